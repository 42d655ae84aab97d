namespace UI
{
    partial class UploadedListForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadedListForm));
            this.pnlUploadedList = new System.Windows.Forms.Panel();
            this.viewUploaded = new UserControls.TemplateView8();
            this.timerDialog = new System.Windows.Forms.Timer(this.components);
            this.pbxTips = new System.Windows.Forms.PictureBox();
            this.pbxTipsB = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picboxDel = new System.Windows.Forms.PictureBox();
            this.lblFestival = new UserControls.ButtonLabel();
            this.lblLove = new UserControls.ButtonLabel();
            this.lblVent = new UserControls.ButtonLabel();
            this.lblGreet = new UserControls.ButtonLabel();
            this.pnlUploadedList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUploadedList
            // 
            this.pnlUploadedList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlUploadedList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlUploadedList.Controls.Add(this.pbxTips);
            this.pnlUploadedList.Controls.Add(this.pbxTipsB);
            this.pnlUploadedList.Controls.Add(this.panel1);
            this.pnlUploadedList.Controls.Add(this.viewUploaded);
            this.pnlUploadedList.Location = new System.Drawing.Point(9, 9);
            this.pnlUploadedList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUploadedList.Name = "pnlUploadedList";
            this.pnlUploadedList.Size = new System.Drawing.Size(711, 408);
            this.pnlUploadedList.TabIndex = 4;
            // 
            // viewUploaded
            // 
            this.viewUploaded.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewUploaded.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.viewUploaded.ButtonImage = null;
            this.viewUploaded.ButtonText = null;
            this.viewUploaded.IsCheckBoxVisible = true;
            this.viewUploaded.ItemType = UserControls.TemplateItem.TemplateItemType.Delete;
            this.viewUploaded.Location = new System.Drawing.Point(0, 42);
            this.viewUploaded.Margin = new System.Windows.Forms.Padding(0);
            this.viewUploaded.Name = "viewUploaded";
            this.viewUploaded.PageIndex = 0;
            this.viewUploaded.Size = new System.Drawing.Size(711, 361);
            this.viewUploaded.TabIndex = 0;
            this.viewUploaded.ButtonClick += new UserControls.TemplateItem.ButtonClickEventHandler(this.preview_ButtonClick);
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
            this.pbxTips.Location = new System.Drawing.Point(0, 352);
            this.pbxTips.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTips.Name = "pbxTips";
            this.pbxTips.Size = new System.Drawing.Size(68, 51);
            this.pbxTips.TabIndex = 10;
            this.pbxTips.TabStop = false;
            this.pbxTips.Click += new System.EventHandler(this.pbxTips_Click);
            // 
            // pbxTipsB
            // 
            this.pbxTipsB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_send_anim;
            this.pbxTipsB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTipsB.Location = new System.Drawing.Point(46, 277);
            this.pbxTipsB.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTipsB.Name = "pbxTipsB";
            this.pbxTipsB.Size = new System.Drawing.Size(205, 93);
            this.pbxTipsB.TabIndex = 11;
            this.pbxTipsB.TabStop = false;
            this.pbxTipsB.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(203)))), ((int)(((byte)(243)))));
            this.panel1.BackgroundImage = global::UI.Properties.Resources.pic_toolbar_bg;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.picboxDel);
            this.panel1.Controls.Add(this.lblFestival);
            this.panel1.Controls.Add(this.lblLove);
            this.panel1.Controls.Add(this.lblVent);
            this.panel1.Controls.Add(this.lblGreet);
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 41);
            this.panel1.TabIndex = 0;
            // 
            // picboxDel
            // 
            this.picboxDel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxDel.BackgroundImage = global::UI.Properties.Resources.btn_delete;
            this.picboxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxDel.Location = new System.Drawing.Point(632, 4);
            this.picboxDel.Margin = new System.Windows.Forms.Padding(0);
            this.picboxDel.Name = "picboxDel";
            this.picboxDel.Size = new System.Drawing.Size(54, 30);
            this.picboxDel.TabIndex = 2;
            this.picboxDel.TabStop = false;
            this.picboxDel.Click += new System.EventHandler(this.picboxDel_Click);
            // 
            // lblFestival
            // 
            this.lblFestival.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFestival.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.lblFestival.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblFestival.BackgroundClicked")));
            this.lblFestival.BackGroundImage = null;
            this.lblFestival.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFestival.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFestival.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFestival.Location = new System.Drawing.Point(292, 8);
            this.lblFestival.Margin = new System.Windows.Forms.Padding(0);
            this.lblFestival.Name = "lblFestival";
            this.lblFestival.Size = new System.Drawing.Size(90, 27);
            this.lblFestival.TabIndex = 1;
            this.lblFestival.Text = "label1";
            this.lblFestival.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFestival.Click += new System.EventHandler(this.lblFestival_Click);
            // 
            // lblLove
            // 
            this.lblLove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.lblLove.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblLove.BackgroundClicked")));
            this.lblLove.BackGroundImage = null;
            this.lblLove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLove.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLove.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblLove.Location = new System.Drawing.Point(202, 8);
            this.lblLove.Margin = new System.Windows.Forms.Padding(0);
            this.lblLove.Name = "lblLove";
            this.lblLove.Size = new System.Drawing.Size(90, 27);
            this.lblLove.TabIndex = 1;
            this.lblLove.Text = "label1";
            this.lblLove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLove.Click += new System.EventHandler(this.lblLove_Click);
            // 
            // lblVent
            // 
            this.lblVent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.lblVent.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblVent.BackgroundClicked")));
            this.lblVent.BackGroundImage = null;
            this.lblVent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVent.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVent.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblVent.Location = new System.Drawing.Point(112, 8);
            this.lblVent.Margin = new System.Windows.Forms.Padding(0);
            this.lblVent.Name = "lblVent";
            this.lblVent.Size = new System.Drawing.Size(90, 27);
            this.lblVent.TabIndex = 1;
            this.lblVent.Text = "label1";
            this.lblVent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVent.Click += new System.EventHandler(this.lblVent_Click);
            // 
            // lblGreet
            // 
            this.lblGreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGreet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.lblGreet.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblGreet.BackgroundClicked")));
            this.lblGreet.BackGroundImage = null;
            this.lblGreet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGreet.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGreet.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblGreet.Location = new System.Drawing.Point(22, 8);
            this.lblGreet.Margin = new System.Windows.Forms.Padding(0);
            this.lblGreet.Name = "lblGreet";
            this.lblGreet.Size = new System.Drawing.Size(90, 27);
            this.lblGreet.TabIndex = 0;
            this.lblGreet.Text = "label1";
            this.lblGreet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGreet.Click += new System.EventHandler(this.lblGreet_Click);
            // 
            // UploadedListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 491);
            this.Controls.Add(this.pnlUploadedList);
            this.Name = "UploadedListForm";
            this.Text = "UploadedListForm";
            this.pnlUploadedList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private UserControls.ButtonLabel lblFestival;
        private System.Windows.Forms.Panel pnlUploadedList;
        public System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.PictureBox pbxTips;
        public System.Windows.Forms.PictureBox pbxTipsB;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picboxDel;
        private UserControls.ButtonLabel lblLove;
        private UserControls.ButtonLabel lblVent;
        private UserControls.ButtonLabel lblGreet;
        private UserControls.TemplateView8 viewUploaded;
        public System.Windows.Forms.Timer timerDialog;

    }
}
