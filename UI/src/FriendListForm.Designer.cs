namespace UI
{
    partial class FriendListForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FriendListForm));
            this.pnlFriendList = new System.Windows.Forms.Panel();
            this.pnlOperation = new System.Windows.Forms.Panel();
            this.lblSearchResult = new UserControls.ButtonLabel();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.txtSearchCondition = new System.Windows.Forms.TextBox();
            this.lblFriendList = new UserControls.ButtonLabel();
            this.viewFriend = new UserControls.FriendView();
            this.pnlFriendList.SuspendLayout();
            this.pnlOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFriendList
            // 
            this.pnlFriendList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlFriendList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlFriendList.Controls.Add(this.pnlOperation);
            this.pnlFriendList.Controls.Add(this.viewFriend);
            this.pnlFriendList.Location = new System.Drawing.Point(19, 52);
            this.pnlFriendList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFriendList.Name = "pnlFriendList";
            this.pnlFriendList.Size = new System.Drawing.Size(729, 468);
            this.pnlFriendList.TabIndex = 1;
            // 
            // pnlOperation
            // 
            this.pnlOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlOperation.BackgroundImage = global::UI.Properties.Resources.pic_toolbar_bg;
            this.pnlOperation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlOperation.Controls.Add(this.lblSearchResult);
            this.pnlOperation.Controls.Add(this.picSearch);
            this.pnlOperation.Controls.Add(this.txtSearchCondition);
            this.pnlOperation.Controls.Add(this.lblFriendList);
            this.pnlOperation.Location = new System.Drawing.Point(14, 21);
            this.pnlOperation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.Size = new System.Drawing.Size(701, 33);
            this.pnlOperation.TabIndex = 3;
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSearchResult.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchResult.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblSearchResult.BackgroundClicked")));
            this.lblSearchResult.BackGroundImage = null;
            this.lblSearchResult.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSearchResult.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchResult.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblSearchResult.Location = new System.Drawing.Point(126, 0);
            this.lblSearchResult.Margin = new System.Windows.Forms.Padding(0);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(110, 33);
            this.lblSearchResult.TabIndex = 11;
            this.lblSearchResult.Text = "label1";
            this.lblSearchResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSearchResult.Click += new System.EventHandler(this.lblSearchResult_Click);
            // 
            // picSearch
            // 
            this.picSearch.BackgroundImage = global::UI.Properties.Resources.btn_search;
            this.picSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearch.Location = new System.Drawing.Point(666, 0);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(30, 29);
            this.picSearch.TabIndex = 9;
            this.picSearch.TabStop = false;
            this.picSearch.Click += new System.EventHandler(this.btnSearchResult_Click);
            // 
            // txtSearchCondition
            // 
            this.txtSearchCondition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSearchCondition.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSearchCondition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchCondition.Location = new System.Drawing.Point(536, 7);
            this.txtSearchCondition.Margin = new System.Windows.Forms.Padding(0);
            this.txtSearchCondition.Name = "txtSearchCondition";
            this.txtSearchCondition.Size = new System.Drawing.Size(117, 21);
            this.txtSearchCondition.TabIndex = 8;
            this.txtSearchCondition.Tag = "1";
            this.txtSearchCondition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchCondition_KeyDown);
            // 
            // lblFriendList
            // 
            this.lblFriendList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFriendList.BackColor = System.Drawing.Color.Transparent;
            this.lblFriendList.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblFriendList.BackgroundClicked")));
            this.lblFriendList.BackGroundImage = null;
            this.lblFriendList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFriendList.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFriendList.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFriendList.Location = new System.Drawing.Point(13, 0);
            this.lblFriendList.Margin = new System.Windows.Forms.Padding(0);
            this.lblFriendList.Name = "lblFriendList";
            this.lblFriendList.Size = new System.Drawing.Size(110, 29);
            this.lblFriendList.TabIndex = 1;
            this.lblFriendList.Text = "label1";
            this.lblFriendList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFriendList.Click += new System.EventHandler(this.lblFriendList_Click);
            // 
            // viewFriend
            // 
            this.viewFriend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewFriend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.viewFriend.FriendViewType = null;
            this.viewFriend.Location = new System.Drawing.Point(3, 58);
            this.viewFriend.Name = "viewFriend";
            this.viewFriend.PageIndex = 0;
            this.viewFriend.PageListIndex = 0;
            this.viewFriend.Size = new System.Drawing.Size(729, 394);
            this.viewFriend.TabIndex = 0;
            this.viewFriend.ButtonClick += new UserControls.FriendItem.ButtonClickEventHandler(this.btnDelFriend_Click);
            this.viewFriend.LinkAddClick += new UserControls.FriendItem.LinkClickEventHandler(this.lnkAddFriend_Click);
            this.viewFriend.LinkClick += new UserControls.FriendItem.LinkClickEventHandler(this.lnkUserInfo_Click);
            // 
            // FriendListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(773, 605);
            this.Controls.Add(this.pnlFriendList);
            this.DoubleBuffered = true;
            this.Name = "FriendListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FriendListForm";
            this.pnlFriendList.ResumeLayout(false);
            this.pnlOperation.ResumeLayout(false);
            this.pnlOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFriendList;
        private System.Windows.Forms.Panel pnlOperation;
        private UserControls.ButtonLabel lblFriendList;
        public System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.TextBox txtSearchCondition;
        private UserControls.ButtonLabel lblSearchResult;
        private UserControls.FriendView viewFriend;

    }
}
