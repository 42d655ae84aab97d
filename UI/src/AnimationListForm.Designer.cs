namespace UI
{
    partial class AnimationListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimationListForm));
            this.pnlAnimationList = new System.Windows.Forms.Panel();
            this.timerDialog = new System.Windows.Forms.Timer(this.components);
            this.pbxTipsB = new System.Windows.Forms.PictureBox();
            this.btn_Export = new System.Windows.Forms.Label();
            this.pbxTips = new System.Windows.Forms.PictureBox();
            this.pnlOperation = new System.Windows.Forms.Panel();
            this.picboxDel = new System.Windows.Forms.PictureBox();
            this.lblFestival = new UserControls.ButtonLabel();
            this.lblVent = new UserControls.ButtonLabel();
            this.lblLove = new UserControls.ButtonLabel();
            this.lblGreet = new UserControls.ButtonLabel();
            this.viewAnimation = new UserControls.TemplateView8();
            this.pnlAnimationList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).BeginInit();
            this.pnlOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAnimationList
            // 
            this.pnlAnimationList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlAnimationList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlAnimationList.Controls.Add(this.pbxTipsB);
            this.pnlAnimationList.Controls.Add(this.btn_Export);
            this.pnlAnimationList.Controls.Add(this.pbxTips);
            this.pnlAnimationList.Controls.Add(this.pnlOperation);
            this.pnlAnimationList.Controls.Add(this.viewAnimation);
            this.pnlAnimationList.Location = new System.Drawing.Point(38, 30);
            this.pnlAnimationList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAnimationList.Name = "pnlAnimationList";
            this.pnlAnimationList.Size = new System.Drawing.Size(711, 366);
            this.pnlAnimationList.TabIndex = 5;
            // 
            // timerDialog
            // 
            this.timerDialog.Enabled = true;
            this.timerDialog.Interval = 3000;
            this.timerDialog.Tick += new System.EventHandler(this.timerDialog_Tick);
            // 
            // pbxTipsB
            // 
            this.pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_email_qq;
            this.pbxTipsB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTipsB.Location = new System.Drawing.Point(45, 222);
            this.pbxTipsB.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTipsB.Name = "pbxTipsB";
            this.pbxTipsB.Size = new System.Drawing.Size(205, 93);
            this.pbxTipsB.TabIndex = 13;
            this.pbxTipsB.TabStop = false;
            this.pbxTipsB.Visible = false;
            // 
            // btn_Export
            // 
            this.btn_Export.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Export.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Export.Image = Properties.Resources.btn_export;
            this.btn_Export.Location = new System.Drawing.Point(86, 322);
            this.btn_Export.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(114, 36);
            this.btn_Export.TabIndex = 14;
            this.btn_Export.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Export.Visible = false;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // pbxTips
            // 
            this.pbxTips.BackgroundImage = Properties.Resources.pic_xixi;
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
            // pnlOperation
            // 
            this.pnlOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlOperation.BackgroundImage = Properties.Resources.pic_toolbar_bg;
            this.pnlOperation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlOperation.Controls.Add(this.picboxDel);
            this.pnlOperation.Controls.Add(this.lblFestival);
            this.pnlOperation.Controls.Add(this.lblVent);
            this.pnlOperation.Controls.Add(this.lblLove);
            this.pnlOperation.Controls.Add(this.lblGreet);
            this.pnlOperation.Location = new System.Drawing.Point(5, 3);
            this.pnlOperation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.Size = new System.Drawing.Size(701, 39);
            this.pnlOperation.TabIndex = 0;
            // 
            // picboxDel
            // 
            this.picboxDel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxDel.BackgroundImage = Properties.Resources.btn_delete;
            this.picboxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxDel.Location = new System.Drawing.Point(630, 7);
            this.picboxDel.Margin = new System.Windows.Forms.Padding(0);
            this.picboxDel.Name = "picboxDel";
            this.picboxDel.Size = new System.Drawing.Size(57, 25);
            this.picboxDel.TabIndex = 2;
            this.picboxDel.TabStop = false;
            this.picboxDel.MouseLeave += new System.EventHandler(this.picboxDel_MouseLeave);
            this.picboxDel.Click += new System.EventHandler(this.picboxDel_Click);
            this.picboxDel.MouseEnter += new System.EventHandler(this.picboxDel_MouseEnter);
            // 
            // lblFestival
            // 
            this.lblFestival.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFestival.BackColor = System.Drawing.Color.Transparent;
            this.lblFestival.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblFestival.BackgroundClicked")));
            this.lblFestival.BackGroundImage = null;
            this.lblFestival.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFestival.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFestival.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFestival.Location = new System.Drawing.Point(292, 7);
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
            this.lblVent.BackColor = System.Drawing.Color.Transparent;
            this.lblVent.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblVent.BackgroundClicked")));
            this.lblVent.BackGroundImage = null;
            this.lblVent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVent.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVent.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblVent.Location = new System.Drawing.Point(112, 7);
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
            this.lblLove.BackColor = System.Drawing.Color.Transparent;
            this.lblLove.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblLove.BackgroundClicked")));
            this.lblLove.BackGroundImage = null;
            this.lblLove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLove.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLove.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblLove.Location = new System.Drawing.Point(202, 7);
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
            this.lblGreet.BackColor = System.Drawing.Color.Transparent;
            this.lblGreet.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblGreet.BackgroundClicked")));
            this.lblGreet.BackGroundImage = null;
            this.lblGreet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGreet.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGreet.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblGreet.Location = new System.Drawing.Point(22, 7);
            this.lblGreet.Margin = new System.Windows.Forms.Padding(0);
            this.lblGreet.Name = "lblGreet";
            this.lblGreet.Size = new System.Drawing.Size(90, 27);
            this.lblGreet.TabIndex = 0;
            this.lblGreet.Text = "label1";
            this.lblGreet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGreet.Click += new System.EventHandler(this.lblGreet_Click);
            // 
            // viewAnimation
            // 
            this.viewAnimation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewAnimation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.viewAnimation.ButtonImage = null;
            this.viewAnimation.ButtonText = null;
            this.viewAnimation.IsCheckBoxVisible = true;
            this.viewAnimation.ItemType = UserControls.TemplateItem.TemplateItemType.Normal;
            this.viewAnimation.Location = new System.Drawing.Point(0, 36);
            this.viewAnimation.Margin = new System.Windows.Forms.Padding(0);
            this.viewAnimation.Name = "viewAnimation";
            this.viewAnimation.PageIndex = 0;
            this.viewAnimation.Size = new System.Drawing.Size(711, 330);
            this.viewAnimation.TabIndex = 0;
            this.viewAnimation.ButtonClick += new UserControls.TemplateItem.ButtonClickEventHandler(this.view_ButtonClick);
            // 
            // AnimationListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 487);
            this.Controls.Add(this.pnlAnimationList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AnimationListForm";
            this.Text = "AnimationListForm";
            this.pnlAnimationList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).EndInit();
            this.pnlOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAnimationList;
        private System.Windows.Forms.Panel pnlOperation;
        private System.Windows.Forms.PictureBox picboxDel;
        private UserControls.ButtonLabel lblFestival;
        private UserControls.ButtonLabel lblVent;
        private UserControls.ButtonLabel lblLove;
        private UserControls.ButtonLabel lblGreet;
        public UserControls.TemplateView8 viewAnimation;
        private System.Windows.Forms.Label btn_Export;
        protected System.Windows.Forms.PictureBox pbxTips;
        public System.Windows.Forms.PictureBox pbxTipsB;
        public System.Windows.Forms.Timer timerDialog;
    }
}
