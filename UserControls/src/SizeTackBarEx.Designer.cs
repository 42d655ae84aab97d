namespace UserControls
{
    partial class SizeTackBarEx
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbxTrack;
        private System.Windows.Forms.PictureBox pbxBtn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbxTrack = new System.Windows.Forms.PictureBox();
            this.pbxBtn = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxTrack
            // 
            this.pbxTrack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbxTrack.BackgroundImage = global::UserControls.Properties.Resources.trackbar;
            this.pbxTrack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTrack.Location = new System.Drawing.Point(6, 6);
            this.pbxTrack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbxTrack.Name = "pbxTrack";
            this.pbxTrack.Size = new System.Drawing.Size(8, 146);
            this.pbxTrack.TabIndex = 0;
            this.pbxTrack.TabStop = false;
            // 
            // pbxBtn
            // 
            this.pbxBtn.BackColor = System.Drawing.Color.Transparent;
            this.pbxBtn.BackgroundImage = global::UserControls.Properties.Resources.btn_track_button;
            this.pbxBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxBtn.Location = new System.Drawing.Point(3, 72);
            this.pbxBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbxBtn.Name = "pbxBtn";
            this.pbxBtn.Size = new System.Drawing.Size(14, 14);
            this.pbxBtn.TabIndex = 2;
            this.pbxBtn.TabStop = false;
            this.pbxBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxBtn_MouseMove);
            this.pbxBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxBtn_MouseDown);
            this.pbxBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxBtn_MouseUp);
            // 
            // SizeTackBarEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pbxBtn);
            this.Controls.Add(this.pbxTrack);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SizeTackBarEx";
            this.Size = new System.Drawing.Size(20, 158);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBtn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
