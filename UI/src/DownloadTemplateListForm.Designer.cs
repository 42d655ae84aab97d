namespace UI
{
    partial class DownloadTemplateListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadTemplateListForm));
            this.pnlDownLoadList = new System.Windows.Forms.Panel();
            this.timerDialog = new System.Windows.Forms.Timer(this.components);
            this.pbxTips = new System.Windows.Forms.PictureBox();
            this.pbxTipsB = new System.Windows.Forms.PictureBox();
            this.pnlOperation = new System.Windows.Forms.Panel();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.txtSearchCondition = new System.Windows.Forms.TextBox();
            this.lblDownload = new System.Windows.Forms.Label();
            this.lblSearchResult = new UserControls.ButtonLabel();
            this.lblFestival = new UserControls.ButtonLabel();
            this.lblVent = new UserControls.ButtonLabel();
            this.lblLove = new UserControls.ButtonLabel();
            this.lblGreet = new UserControls.ButtonLabel();
            this.viewTemplate = new UserControls.TemplateView18();
            this.pnlDownLoadList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).BeginInit();
            this.pnlOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDownLoadList
            // 
            this.pnlDownLoadList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlDownLoadList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlDownLoadList.Controls.Add(this.pbxTips);
            this.pnlDownLoadList.Controls.Add(this.pbxTipsB);
            this.pnlDownLoadList.Controls.Add(this.pnlOperation);
            this.pnlDownLoadList.Controls.Add(this.lblDownload);
            this.pnlDownLoadList.Controls.Add(this.viewTemplate);
            this.pnlDownLoadList.Location = new System.Drawing.Point(19, 19);
            this.pnlDownLoadList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDownLoadList.Name = "pnlDownLoadList";
            this.pnlDownLoadList.Size = new System.Drawing.Size(711, 366);
            this.pnlDownLoadList.TabIndex = 0;
            // 
            // timerDialog
            // 
            this.timerDialog.Interval = 3000;
            this.timerDialog.Tick += new System.EventHandler(this.timerDialog_Tick);
            // 
            // pbxTips
            // 
            this.pbxTips.BackgroundImage = global::UI.Properties.Resources.pic_xixi;
            this.pbxTips.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxTips.Location = new System.Drawing.Point(0, 315);
            this.pbxTips.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTips.Name = "pbxTips";
            this.pbxTips.Size = new System.Drawing.Size(68, 51);
            this.pbxTips.TabIndex = 12;
            this.pbxTips.TabStop = false;
            this.pbxTips.Click += new System.EventHandler(this.pbxTips_Click);
            // 
            // pbxTipsB
            // 
            this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download;
            this.pbxTipsB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTipsB.Location = new System.Drawing.Point(45, 222);
            this.pbxTipsB.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTipsB.Name = "pbxTipsB";
            this.pbxTipsB.Size = new System.Drawing.Size(205, 93);
            this.pbxTipsB.TabIndex = 13;
            this.pbxTipsB.TabStop = false;
            this.pbxTipsB.Visible = false;
            // 
            // pnlOperation
            // 
            this.pnlOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlOperation.BackColor = System.Drawing.Color.Transparent;
            this.pnlOperation.BackgroundImage = global::UI.Properties.Resources.pic_toolbar_bg;
            this.pnlOperation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlOperation.Controls.Add(this.picSearch);
            this.pnlOperation.Controls.Add(this.txtSearchCondition);
            this.pnlOperation.Controls.Add(this.lblSearchResult);
            this.pnlOperation.Controls.Add(this.lblFestival);
            this.pnlOperation.Controls.Add(this.lblVent);
            this.pnlOperation.Controls.Add(this.lblLove);
            this.pnlOperation.Controls.Add(this.lblGreet);
            this.pnlOperation.Location = new System.Drawing.Point(5, 3);
            this.pnlOperation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.Size = new System.Drawing.Size(701, 30);
            this.pnlOperation.TabIndex = 10;
            // 
            // picSearch
            // 
            this.picSearch.BackgroundImage = global::UI.Properties.Resources.btn_search;
            this.picSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearch.Location = new System.Drawing.Point(659, 2);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(30, 30);
            this.picSearch.TabIndex = 7;
            this.picSearch.TabStop = false;
            this.picSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearchCondition
            // 
            this.txtSearchCondition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSearchCondition.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSearchCondition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchCondition.Location = new System.Drawing.Point(539, 4);
            this.txtSearchCondition.Margin = new System.Windows.Forms.Padding(0);
            this.txtSearchCondition.Name = "txtSearchCondition";
            this.txtSearchCondition.Size = new System.Drawing.Size(117, 21);
            this.txtSearchCondition.TabIndex = 6;
            this.txtSearchCondition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchCondition_KeyDown);
            // 
            // lblDownload
            // 
            this.lblDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDownload.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownload.Image = global::UI.Properties.Resources.btn_list_download;
            this.lblDownload.Location = new System.Drawing.Point(81, 322);
            this.lblDownload.Margin = new System.Windows.Forms.Padding(0);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(114, 36);
            this.lblDownload.TabIndex = 9;
            this.lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDownload.MouseLeave += new System.EventHandler(this.lblDownload_MouseLeave);
            this.lblDownload.Click += new System.EventHandler(this.lblDownload_Click);
            this.lblDownload.MouseEnter += new System.EventHandler(this.lblDownload_MouseEnter);
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSearchResult.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblSearchResult.BackgroundClicked")));
            this.lblSearchResult.BackGroundImage = null;
            this.lblSearchResult.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSearchResult.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchResult.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblSearchResult.Location = new System.Drawing.Point(382, 2);
            this.lblSearchResult.Margin = new System.Windows.Forms.Padding(0);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(90, 27);
            this.lblSearchResult.TabIndex = 5;
            this.lblSearchResult.Text = "label1";
            this.lblSearchResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSearchResult.Click += new System.EventHandler(this.lblSearchResult_Click);
            // 
            // lblFestival
            // 
            this.lblFestival.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFestival.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblFestival.BackgroundClicked")));
            this.lblFestival.BackGroundImage = null;
            this.lblFestival.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFestival.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFestival.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFestival.Location = new System.Drawing.Point(292, 3);
            this.lblFestival.Margin = new System.Windows.Forms.Padding(0);
            this.lblFestival.Name = "lblFestival";
            this.lblFestival.Size = new System.Drawing.Size(90, 27);
            this.lblFestival.TabIndex = 1;
            this.lblFestival.Text = "label1";
            this.lblFestival.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFestival.Click += new System.EventHandler(this.lblFestival_Click);
            // 
            // lblVent
            // 
            this.lblVent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVent.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblVent.BackgroundClicked")));
            this.lblVent.BackGroundImage = null;
            this.lblVent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVent.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVent.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblVent.Location = new System.Drawing.Point(112, 3);
            this.lblVent.Margin = new System.Windows.Forms.Padding(0);
            this.lblVent.Name = "lblVent";
            this.lblVent.Size = new System.Drawing.Size(90, 27);
            this.lblVent.TabIndex = 1;
            this.lblVent.Text = "label1";
            this.lblVent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVent.Click += new System.EventHandler(this.lblVent_Click);
            // 
            // lblLove
            // 
            this.lblLove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLove.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblLove.BackgroundClicked")));
            this.lblLove.BackGroundImage = null;
            this.lblLove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLove.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLove.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblLove.Location = new System.Drawing.Point(202, 3);
            this.lblLove.Margin = new System.Windows.Forms.Padding(0);
            this.lblLove.Name = "lblLove";
            this.lblLove.Size = new System.Drawing.Size(90, 27);
            this.lblLove.TabIndex = 1;
            this.lblLove.Text = "label1";
            this.lblLove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLove.Click += new System.EventHandler(this.lblLove_Click);
            // 
            // lblGreet
            // 
            this.lblGreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGreet.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblGreet.BackgroundClicked")));
            this.lblGreet.BackGroundImage = null;
            this.lblGreet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGreet.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGreet.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblGreet.Location = new System.Drawing.Point(22, 3);
            this.lblGreet.Margin = new System.Windows.Forms.Padding(0);
            this.lblGreet.Name = "lblGreet";
            this.lblGreet.Size = new System.Drawing.Size(90, 27);
            this.lblGreet.TabIndex = 0;
            this.lblGreet.Text = "label1";
            this.lblGreet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGreet.Click += new System.EventHandler(this.lblGreet_Click);
            // 
            // viewTemplate
            // 
            this.viewTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.viewTemplate.ButtonImage = null;
            this.viewTemplate.ButtonText = null;
            this.viewTemplate.IsCheckBoxVisible = true;
            this.viewTemplate.ItemType = UserControls.TemplateItem.TemplateItemType.Download;
            this.viewTemplate.Location = new System.Drawing.Point(0, 36);
            this.viewTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.viewTemplate.Name = "viewTemplate";
            this.viewTemplate.PageIndex = 0;
            this.viewTemplate.Size = new System.Drawing.Size(711, 330);
            this.viewTemplate.TabIndex = 8;
            this.viewTemplate.ButtonClick += new UserControls.TemplateItem.ButtonClickEventHandler(this.preview_ButtonClick);
            // 
            // DownloadTemplateListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(797, 504);
            this.Controls.Add(this.pnlDownLoadList);
            this.Name = "DownloadTemplateListForm";
            this.Text = "InternetTemplateList";
            this.pnlDownLoadList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).EndInit();
            this.pnlOperation.ResumeLayout(false);
            this.pnlOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDownLoadList;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.Panel pnlOperation;
        private System.Windows.Forms.TextBox txtSearchCondition;
        private System.Windows.Forms.PictureBox pbxTips;
        public UserControls.TemplateView18 viewTemplate;
        public System.Windows.Forms.PictureBox picSearch;
        public UserControls.ButtonLabel lblSearchResult;
        public UserControls.ButtonLabel lblFestival;
        public UserControls.ButtonLabel lblVent;
        public UserControls.ButtonLabel lblLove;
        public UserControls.ButtonLabel lblGreet;
        public System.Windows.Forms.PictureBox pbxTipsB;
        public System.Windows.Forms.Timer timerDialog;
    }
}
