namespace UI
{
    partial class AnimationPreviewForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPreview = new System.Windows.Forms.Timer(this.components);
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.btn_Export = new System.Windows.Forms.Label();
            this.lblUpload = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblTemplateInfo = new System.Windows.Forms.Label();
            this.picboxAnimeView = new System.Windows.Forms.PictureBox();
            this.picboxAnimeInfo = new System.Windows.Forms.PictureBox();
            this.picAnimation = new System.Windows.Forms.PictureBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCreateTime = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblTips2 = new System.Windows.Forms.Label();
            this.lblTips1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picThumbnail = new System.Windows.Forms.PictureBox();
            this.pnlPreview.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPreview
            // 
            this.timerPreview.Tick += new System.EventHandler(this.timerPreview_Tick);
            // 
            // pnlPreview
            // 
            this.pnlPreview.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlPreview.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPreview.Controls.Add(this.btn_Export);
            this.pnlPreview.Controls.Add(this.lblUpload);
            this.pnlPreview.Controls.Add(this.pnlRight);
            this.pnlPreview.Controls.Add(this.pnlLeft);
            this.pnlPreview.Location = new System.Drawing.Point(7, 9);
            this.pnlPreview.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(711, 381);
            this.pnlPreview.TabIndex = 0;
            // 
            // btn_Export
            // 
            this.btn_Export.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Export.BackColor = System.Drawing.Color.Transparent;
            this.btn_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Export.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Export.Image = global::UI.Properties.Resources.btn_export;
            this.btn_Export.Location = new System.Drawing.Point(77, 341);
            this.btn_Export.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(92, 36);
            this.btn_Export.TabIndex = 15;
            this.btn_Export.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Export.MouseLeave += new System.EventHandler(this.btn_Export_MouseLeave);
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            this.btn_Export.MouseEnter += new System.EventHandler(this.btn_Export_MouseEnter);
            // 
            // lblUpload
            // 
            this.lblUpload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUpload.BackColor = System.Drawing.Color.Transparent;
            this.lblUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUpload.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUpload.Image = global::UI.Properties.Resources.btn_preview_upload;
            this.lblUpload.Location = new System.Drawing.Point(174, 335);
            this.lblUpload.Margin = new System.Windows.Forms.Padding(0);
            this.lblUpload.Name = "lblUpload";
            this.lblUpload.Size = new System.Drawing.Size(103, 46);
            this.lblUpload.TabIndex = 32;
            this.lblUpload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpload.MouseLeave += new System.EventHandler(this.lblUpload_MouseLeave);
            this.lblUpload.Click += new System.EventHandler(this.lblUpload_Click);
            this.lblUpload.MouseEnter += new System.EventHandler(this.lblUpload_MouseEnter);
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BackgroundImage = global::UI.Properties.Resources.pic_preview_bg;
            this.pnlRight.Controls.Add(this.lblTemplateInfo);
            this.pnlRight.Controls.Add(this.picboxAnimeView);
            this.pnlRight.Controls.Add(this.picboxAnimeInfo);
            this.pnlRight.Controls.Add(this.picAnimation);
            this.pnlRight.Location = new System.Drawing.Point(312, 28);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(371, 325);
            this.pnlRight.TabIndex = 9;
            // 
            // lblTemplateInfo
            // 
            this.lblTemplateInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTemplateInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblTemplateInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateInfo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTemplateInfo.Location = new System.Drawing.Point(62, 246);
            this.lblTemplateInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTemplateInfo.Name = "lblTemplateInfo";
            this.lblTemplateInfo.Size = new System.Drawing.Size(205, 49);
            this.lblTemplateInfo.TabIndex = 12;
            this.lblTemplateInfo.Text = "label1";
            // 
            // picboxAnimeView
            // 
            this.picboxAnimeView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxAnimeView.BackColor = System.Drawing.Color.Transparent;
            this.picboxAnimeView.BackgroundImage = global::UI.Properties.Resources.btn_play;
            this.picboxAnimeView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxAnimeView.Location = new System.Drawing.Point(290, 231);
            this.picboxAnimeView.Margin = new System.Windows.Forms.Padding(0);
            this.picboxAnimeView.Name = "picboxAnimeView";
            this.picboxAnimeView.Size = new System.Drawing.Size(51, 43);
            this.picboxAnimeView.TabIndex = 11;
            this.picboxAnimeView.TabStop = false;
            this.picboxAnimeView.MouseLeave += new System.EventHandler(this.picboxAnimeView_MouseLeave);
            this.picboxAnimeView.Click += new System.EventHandler(this.picboxAnimeView_Click);
            this.picboxAnimeView.MouseEnter += new System.EventHandler(this.picboxAnimeView_MouseEnter);
            // 
            // picboxAnimeInfo
            // 
            this.picboxAnimeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxAnimeInfo.BackColor = System.Drawing.Color.Transparent;
            this.picboxAnimeInfo.Location = new System.Drawing.Point(29, 199);
            this.picboxAnimeInfo.Margin = new System.Windows.Forms.Padding(0);
            this.picboxAnimeInfo.Name = "picboxAnimeInfo";
            this.picboxAnimeInfo.Size = new System.Drawing.Size(300, 108);
            this.picboxAnimeInfo.TabIndex = 10;
            this.picboxAnimeInfo.TabStop = false;
            // 
            // picAnimation
            // 
            this.picAnimation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picAnimation.BackColor = System.Drawing.Color.Transparent;
            this.picAnimation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picAnimation.Location = new System.Drawing.Point(29, 16);
            this.picAnimation.Margin = new System.Windows.Forms.Padding(0);
            this.picAnimation.Name = "picAnimation";
            this.picAnimation.Size = new System.Drawing.Size(300, 170);
            this.picAnimation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAnimation.TabIndex = 9;
            this.picAnimation.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.BackgroundImage = global::UI.Properties.Resources.pic_pnl_left_bg;
            this.pnlLeft.Controls.Add(this.lblName);
            this.pnlLeft.Controls.Add(this.lblCreateTime);
            this.pnlLeft.Controls.Add(this.lblSize);
            this.pnlLeft.Controls.Add(this.lblTips2);
            this.pnlLeft.Controls.Add(this.lblTips1);
            this.pnlLeft.Controls.Add(this.label3);
            this.pnlLeft.Controls.Add(this.label2);
            this.pnlLeft.Controls.Add(this.picThumbnail);
            this.pnlLeft.Location = new System.Drawing.Point(28, 39);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(249, 296);
            this.pnlLeft.TabIndex = 5;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(22, 20);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(200, 28);
            this.lblName.TabIndex = 31;
            this.lblName.Text = "名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateTime.Location = new System.Drawing.Point(120, 209);
            this.lblCreateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(0, 14);
            this.lblCreateTime.TabIndex = 2;
            // 
            // lblSize
            // 
            this.lblSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSize.AutoSize = true;
            this.lblSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.Location = new System.Drawing.Point(120, 181);
            this.lblSize.Margin = new System.Windows.Forms.Padding(0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(0, 14);
            this.lblSize.TabIndex = 2;
            // 
            // lblTips2
            // 
            this.lblTips2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTips2.AutoSize = true;
            this.lblTips2.BackColor = System.Drawing.Color.Transparent;
            this.lblTips2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTips2.ForeColor = System.Drawing.Color.DimGray;
            this.lblTips2.Location = new System.Drawing.Point(14, 270);
            this.lblTips2.Margin = new System.Windows.Forms.Padding(0);
            this.lblTips2.MaximumSize = new System.Drawing.Size(230, 100);
            this.lblTips2.Name = "lblTips2";
            this.lblTips2.Size = new System.Drawing.Size(61, 14);
            this.lblTips2.TabIndex = 2;
            this.lblTips2.Text = "作成日時：";
            // 
            // lblTips1
            // 
            this.lblTips1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTips1.AutoSize = true;
            this.lblTips1.BackColor = System.Drawing.Color.Transparent;
            this.lblTips1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTips1.ForeColor = System.Drawing.Color.DimGray;
            this.lblTips1.Location = new System.Drawing.Point(14, 249);
            this.lblTips1.Margin = new System.Windows.Forms.Padding(0);
            this.lblTips1.Name = "lblTips1";
            this.lblTips1.Size = new System.Drawing.Size(61, 14);
            this.lblTips1.TabIndex = 2;
            this.lblTips1.Text = "作成日時：";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label3.Location = new System.Drawing.Point(48, 209);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "作成日時：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label2.Location = new System.Drawing.Point(48, 181);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "大小：";
            // 
            // picThumbnail
            // 
            this.picThumbnail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picThumbnail.BackColor = System.Drawing.Color.Transparent;
            this.picThumbnail.Location = new System.Drawing.Point(41, 70);
            this.picThumbnail.Margin = new System.Windows.Forms.Padding(0);
            this.picThumbnail.Name = "picThumbnail";
            this.picThumbnail.Size = new System.Drawing.Size(156, 102);
            this.picThumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picThumbnail.TabIndex = 0;
            this.picThumbnail.TabStop = false;
            // 
            // AnimationPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 399);
            this.Controls.Add(this.pnlPreview);
            this.Name = "AnimationPreviewForm";
            this.Text = "AnimationPreviewForm";
            this.pnlPreview.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Label lblCreateTime;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picThumbnail;
        private System.Windows.Forms.Timer timerPreview;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblUpload;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Label lblTemplateInfo;
        private System.Windows.Forms.PictureBox picboxAnimeView;
        private System.Windows.Forms.PictureBox picboxAnimeInfo;
        private System.Windows.Forms.PictureBox picAnimation;
        private System.Windows.Forms.Label btn_Export;
        private System.Windows.Forms.Label lblTips2;
        private System.Windows.Forms.Label lblTips1;
    }
}
