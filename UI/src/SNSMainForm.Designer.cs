namespace UI
{
    partial class SNSMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlSNSMain;
        private System.Windows.Forms.PictureBox pbxTips;
        private System.Windows.Forms.Panel pnlNews;
        private System.Windows.Forms.PictureBox pbxUpload;
        private System.Windows.Forms.PictureBox pbxFriends;
        private System.Windows.Forms.PictureBox pbxMessage;
        private System.Windows.Forms.PictureBox pbxTopTips;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Label lblMsgDate05;
        private System.Windows.Forms.Label lblMsg05;
        private System.Windows.Forms.Label lblMsgDate04;
        private System.Windows.Forms.Label lblMsg04;
        private System.Windows.Forms.Label lblMsgDate03;
        private System.Windows.Forms.Label lblMsg03;
        private System.Windows.Forms.Label lblMsgDate02;
        private System.Windows.Forms.Label lblMsg02;
        private System.Windows.Forms.Label lblMsg01;
        private System.Windows.Forms.Label lblMsgDate01;
        private System.Windows.Forms.PictureBox picLinkDHGF;
        private System.Windows.Forms.PictureBox picLinkQYMY;
        private System.Windows.Forms.PictureBox pbx_app_download;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox btn_info_modify;
        private System.Windows.Forms.PictureBox btn_enter_space;
        private System.Windows.Forms.PictureBox pbxDivider;
        public System.Windows.Forms.PictureBox pbxNewMsg;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SNSMainForm));
            this.pnlSNSMain = new System.Windows.Forms.Panel();
            this.pbxDivider = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_info_modify = new System.Windows.Forms.PictureBox();
            this.btn_enter_space = new System.Windows.Forms.PictureBox();
            this.pbx_app_download = new System.Windows.Forms.PictureBox();
            this.picLinkQYMY = new System.Windows.Forms.PictureBox();
            this.picLinkDHGF = new System.Windows.Forms.PictureBox();
            this.pnlNews = new System.Windows.Forms.Panel();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblMsgDate05 = new System.Windows.Forms.Label();
            this.lblMsg05 = new System.Windows.Forms.Label();
            this.lblMsgDate04 = new System.Windows.Forms.Label();
            this.lblMsg04 = new System.Windows.Forms.Label();
            this.lblMsgDate03 = new System.Windows.Forms.Label();
            this.lblMsg03 = new System.Windows.Forms.Label();
            this.lblMsgDate02 = new System.Windows.Forms.Label();
            this.lblMsg02 = new System.Windows.Forms.Label();
            this.lblMsg01 = new System.Windows.Forms.Label();
            this.lblMsgDate01 = new System.Windows.Forms.Label();
            this.pbxUpload = new System.Windows.Forms.PictureBox();
            this.pbxFriends = new System.Windows.Forms.PictureBox();
            this.pbxMessage = new System.Windows.Forms.PictureBox();
            this.pbxTopTips = new System.Windows.Forms.PictureBox();
            this.pbxTips = new System.Windows.Forms.PictureBox();
            this.pbxNewMsg = new System.Windows.Forms.PictureBox();
            this.pnlSNSMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDivider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_info_modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_enter_space)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_app_download)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLinkQYMY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLinkDHGF)).BeginInit();
            this.pnlNews.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFriends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTopTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSNSMain
            // 
            this.pnlSNSMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSNSMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlSNSMain.Controls.Add(this.pbxNewMsg);
            this.pnlSNSMain.Controls.Add(this.pbxDivider);
            this.pnlSNSMain.Controls.Add(this.pictureBox1);
            this.pnlSNSMain.Controls.Add(this.btn_info_modify);
            this.pnlSNSMain.Controls.Add(this.btn_enter_space);
            this.pnlSNSMain.Controls.Add(this.pbx_app_download);
            this.pnlSNSMain.Controls.Add(this.picLinkQYMY);
            this.pnlSNSMain.Controls.Add(this.picLinkDHGF);
            this.pnlSNSMain.Controls.Add(this.pnlNews);
            this.pnlSNSMain.Controls.Add(this.pbxUpload);
            this.pnlSNSMain.Controls.Add(this.pbxFriends);
            this.pnlSNSMain.Controls.Add(this.pbxMessage);
            this.pnlSNSMain.Controls.Add(this.pbxTopTips);
            this.pnlSNSMain.Controls.Add(this.pbxTips);
            this.pnlSNSMain.Location = new System.Drawing.Point(20, 37);
            this.pnlSNSMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSNSMain.Name = "pnlSNSMain";
            this.pnlSNSMain.Size = new System.Drawing.Size(702, 427);
            this.pnlSNSMain.TabIndex = 6;
            // 
            // pbxDivider
            // 
            this.pbxDivider.Image = global::UI.Properties.Resources.pic_divider;
            this.pbxDivider.Location = new System.Drawing.Point(16, 270);
            this.pbxDivider.Name = "pbxDivider";
            this.pbxDivider.Size = new System.Drawing.Size(428, 39);
            this.pbxDivider.TabIndex = 16;
            this.pbxDivider.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::UI.Properties.Resources.pic_xixi1;
            this.pictureBox1.Location = new System.Drawing.Point(464, 325);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(66, 64);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // btn_info_modify
            // 
            this.btn_info_modify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_info_modify.Image = global::UI.Properties.Resources.pic_info_modify;
            this.btn_info_modify.Location = new System.Drawing.Point(536, 359);
            this.btn_info_modify.Name = "btn_info_modify";
            this.btn_info_modify.Size = new System.Drawing.Size(149, 44);
            this.btn_info_modify.TabIndex = 14;
            this.btn_info_modify.TabStop = false;
            this.btn_info_modify.MouseLeave += new System.EventHandler(this.btn_info_modify_MouseLeave);
            this.btn_info_modify.Click += new System.EventHandler(this.btn_info_modify_Click);
            this.btn_info_modify.MouseEnter += new System.EventHandler(this.btn_info_modify_MouseEnter);
            // 
            // btn_enter_space
            // 
            this.btn_enter_space.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_enter_space.Image = global::UI.Properties.Resources.pic_enter_space;
            this.btn_enter_space.Location = new System.Drawing.Point(536, 309);
            this.btn_enter_space.Name = "btn_enter_space";
            this.btn_enter_space.Size = new System.Drawing.Size(149, 44);
            this.btn_enter_space.TabIndex = 14;
            this.btn_enter_space.TabStop = false;
            this.btn_enter_space.MouseLeave += new System.EventHandler(this.btn_enter_space_MouseLeave);
            this.btn_enter_space.Click += new System.EventHandler(this.btn_enter_space_Click);
            this.btn_enter_space.MouseEnter += new System.EventHandler(this.btn_enter_space_MouseEnter);
            // 
            // pbx_app_download
            // 
            this.pbx_app_download.Image = global::UI.Properties.Resources.pic_app_download;
            this.pbx_app_download.Location = new System.Drawing.Point(33, 331);
            this.pbx_app_download.Name = "pbx_app_download";
            this.pbx_app_download.Size = new System.Drawing.Size(133, 29);
            this.pbx_app_download.TabIndex = 14;
            this.pbx_app_download.TabStop = false;
            // 
            // picLinkQYMY
            // 
            this.picLinkQYMY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLinkQYMY.Image = global::UI.Properties.Resources.QYMY;
            this.picLinkQYMY.Location = new System.Drawing.Point(315, 325);
            this.picLinkQYMY.Name = "picLinkQYMY";
            this.picLinkQYMY.Size = new System.Drawing.Size(105, 79);
            this.picLinkQYMY.TabIndex = 13;
            this.picLinkQYMY.TabStop = false;
            this.picLinkQYMY.Click += new System.EventHandler(this.picLinkDHGF_Click);
            // 
            // picLinkDHGF
            // 
            this.picLinkDHGF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLinkDHGF.Image = global::UI.Properties.Resources.DHGF;
            this.picLinkDHGF.Location = new System.Drawing.Point(171, 325);
            this.picLinkDHGF.Name = "picLinkDHGF";
            this.picLinkDHGF.Size = new System.Drawing.Size(105, 79);
            this.picLinkDHGF.TabIndex = 13;
            this.picLinkDHGF.TabStop = false;
            this.picLinkDHGF.Click += new System.EventHandler(this.picLinkDHGF_Click);
            // 
            // pnlNews
            // 
            this.pnlNews.BackgroundImage = global::UI.Properties.Resources.pic_new_msg_bg;
            this.pnlNews.Controls.Add(this.lblOther);
            this.pnlNews.Controls.Add(this.lblMsgDate05);
            this.pnlNews.Controls.Add(this.lblMsg05);
            this.pnlNews.Controls.Add(this.lblMsgDate04);
            this.pnlNews.Controls.Add(this.lblMsg04);
            this.pnlNews.Controls.Add(this.lblMsgDate03);
            this.pnlNews.Controls.Add(this.lblMsg03);
            this.pnlNews.Controls.Add(this.lblMsgDate02);
            this.pnlNews.Controls.Add(this.lblMsg02);
            this.pnlNews.Controls.Add(this.lblMsg01);
            this.pnlNews.Controls.Add(this.lblMsgDate01);
            this.pnlNews.Location = new System.Drawing.Point(450, 74);
            this.pnlNews.Name = "pnlNews";
            this.pnlNews.Size = new System.Drawing.Size(248, 221);
            this.pnlNews.TabIndex = 12;
            // 
            // lblOther
            // 
            this.lblOther.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOther.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.ForeColor = System.Drawing.Color.Blue;
            this.lblOther.Location = new System.Drawing.Point(147, 196);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(91, 16);
            this.lblOther.TabIndex = 10;
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOther.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // lblMsgDate05
            // 
            this.lblMsgDate05.AutoSize = true;
            this.lblMsgDate05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgDate05.Location = new System.Drawing.Point(173, 163);
            this.lblMsgDate05.Name = "lblMsgDate05";
            this.lblMsgDate05.Size = new System.Drawing.Size(0, 14);
            this.lblMsgDate05.TabIndex = 9;
            // 
            // lblMsg05
            // 
            this.lblMsg05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg05.ForeColor = System.Drawing.Color.Black;
            this.lblMsg05.Location = new System.Drawing.Point(36, 163);
            this.lblMsg05.Name = "lblMsg05";
            this.lblMsg05.Size = new System.Drawing.Size(131, 21);
            this.lblMsg05.TabIndex = 8;
            this.lblMsg05.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // lblMsgDate04
            // 
            this.lblMsgDate04.AutoSize = true;
            this.lblMsgDate04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgDate04.Location = new System.Drawing.Point(173, 133);
            this.lblMsgDate04.Name = "lblMsgDate04";
            this.lblMsgDate04.Size = new System.Drawing.Size(0, 14);
            this.lblMsgDate04.TabIndex = 7;
            // 
            // lblMsg04
            // 
            this.lblMsg04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg04.ForeColor = System.Drawing.Color.Black;
            this.lblMsg04.Location = new System.Drawing.Point(36, 133);
            this.lblMsg04.Name = "lblMsg04";
            this.lblMsg04.Size = new System.Drawing.Size(131, 21);
            this.lblMsg04.TabIndex = 6;
            this.lblMsg04.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // lblMsgDate03
            // 
            this.lblMsgDate03.AutoSize = true;
            this.lblMsgDate03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgDate03.Location = new System.Drawing.Point(173, 103);
            this.lblMsgDate03.Name = "lblMsgDate03";
            this.lblMsgDate03.Size = new System.Drawing.Size(0, 14);
            this.lblMsgDate03.TabIndex = 5;
            // 
            // lblMsg03
            // 
            this.lblMsg03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg03.ForeColor = System.Drawing.Color.Black;
            this.lblMsg03.Location = new System.Drawing.Point(36, 103);
            this.lblMsg03.Name = "lblMsg03";
            this.lblMsg03.Size = new System.Drawing.Size(131, 21);
            this.lblMsg03.TabIndex = 4;
            this.lblMsg03.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // lblMsgDate02
            // 
            this.lblMsgDate02.AutoSize = true;
            this.lblMsgDate02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgDate02.Location = new System.Drawing.Point(173, 72);
            this.lblMsgDate02.Name = "lblMsgDate02";
            this.lblMsgDate02.Size = new System.Drawing.Size(0, 14);
            this.lblMsgDate02.TabIndex = 3;
            // 
            // lblMsg02
            // 
            this.lblMsg02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg02.ForeColor = System.Drawing.Color.Black;
            this.lblMsg02.Location = new System.Drawing.Point(36, 72);
            this.lblMsg02.Name = "lblMsg02";
            this.lblMsg02.Size = new System.Drawing.Size(131, 21);
            this.lblMsg02.TabIndex = 2;
            this.lblMsg02.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // lblMsg01
            // 
            this.lblMsg01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg01.ForeColor = System.Drawing.Color.Black;
            this.lblMsg01.Location = new System.Drawing.Point(36, 42);
            this.lblMsg01.Name = "lblMsg01";
            this.lblMsg01.Size = new System.Drawing.Size(131, 21);
            this.lblMsg01.TabIndex = 1;
            this.lblMsg01.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // lblMsgDate01
            // 
            this.lblMsgDate01.AutoSize = true;
            this.lblMsgDate01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgDate01.Location = new System.Drawing.Point(173, 42);
            this.lblMsgDate01.Name = "lblMsgDate01";
            this.lblMsgDate01.Size = new System.Drawing.Size(0, 14);
            this.lblMsgDate01.TabIndex = 0;
            // 
            // pbxUpload
            // 
            this.pbxUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxUpload.Image = global::UI.Properties.Resources.pic_uploaded;
            this.pbxUpload.Location = new System.Drawing.Point(307, 116);
            this.pbxUpload.Name = "pbxUpload";
            this.pbxUpload.Size = new System.Drawing.Size(112, 112);
            this.pbxUpload.TabIndex = 11;
            this.pbxUpload.TabStop = false;
            this.pbxUpload.MouseLeave += new System.EventHandler(this.pbxUpload_MouseLeave);
            this.pbxUpload.Click += new System.EventHandler(this.pbxUpload_Click);
            this.pbxUpload.MouseEnter += new System.EventHandler(this.pbxUpload_MouseEnter);
            // 
            // pbxFriends
            // 
            this.pbxFriends.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxFriends.Image = global::UI.Properties.Resources.pic_friends;
            this.pbxFriends.Location = new System.Drawing.Point(166, 116);
            this.pbxFriends.Name = "pbxFriends";
            this.pbxFriends.Size = new System.Drawing.Size(112, 112);
            this.pbxFriends.TabIndex = 11;
            this.pbxFriends.TabStop = false;
            this.pbxFriends.MouseLeave += new System.EventHandler(this.pbxFriends_MouseLeave);
            this.pbxFriends.Click += new System.EventHandler(this.pbxFriends_Click);
            this.pbxFriends.MouseEnter += new System.EventHandler(this.pbxFriends_MouseEnter);
            // 
            // pbxMessage
            // 
            this.pbxMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxMessage.Image = global::UI.Properties.Resources.pic_news;
            this.pbxMessage.Location = new System.Drawing.Point(24, 116);
            this.pbxMessage.Name = "pbxMessage";
            this.pbxMessage.Size = new System.Drawing.Size(112, 112);
            this.pbxMessage.TabIndex = 11;
            this.pbxMessage.TabStop = false;
            this.pbxMessage.MouseLeave += new System.EventHandler(this.pbxMessage_MouseLeave);
            this.pbxMessage.Click += new System.EventHandler(this.pbxMessage_Click);
            this.pbxMessage.MouseEnter += new System.EventHandler(this.pbxMessage_MouseEnter);
            // 
            // pbxTopTips
            // 
            this.pbxTopTips.Image = global::UI.Properties.Resources.pic_top_tips;
            this.pbxTopTips.Location = new System.Drawing.Point(4, 6);
            this.pbxTopTips.Name = "pbxTopTips";
            this.pbxTopTips.Size = new System.Drawing.Size(695, 65);
            this.pbxTopTips.TabIndex = 10;
            this.pbxTopTips.TabStop = false;
            // 
            // pbxTips
            // 
            this.pbxTips.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxTips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pbxTips.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxTips.BackgroundImage")));
            this.pbxTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxTips.ErrorImage = null;
            this.pbxTips.Location = new System.Drawing.Point(0, 367);
            this.pbxTips.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTips.Name = "pbxTips";
            this.pbxTips.Size = new System.Drawing.Size(68, 60);
            this.pbxTips.TabIndex = 2;
            this.pbxTips.TabStop = false;
            // 
            // pbxNewMsg
            // 
            this.pbxNewMsg.BackColor = System.Drawing.Color.Transparent;
            this.pbxNewMsg.Image = global::UI.Properties.Resources.pic_new_msg;
            this.pbxNewMsg.Location = new System.Drawing.Point(115, 107);
            this.pbxNewMsg.Name = "pbxNewMsg";
            this.pbxNewMsg.Size = new System.Drawing.Size(30, 30);
            this.pbxNewMsg.TabIndex = 27;
            this.pbxNewMsg.TabStop = false;
            this.pbxNewMsg.Visible = false;
            // 
            // SNSMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 501);
            this.Controls.Add(this.pnlSNSMain);
            this.Name = "SNSMainForm";
            this.Text = "SNSMainForm";
            this.pnlSNSMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxDivider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_info_modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_enter_space)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_app_download)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLinkQYMY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLinkDHGF)).EndInit();
            this.pnlNews.ResumeLayout(false);
            this.pnlNews.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFriends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTopTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewMsg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
