namespace UserControls {
    partial class AngleTrackBarEx {

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The 252-wide track at x=6 in a 264-wide control leaves 6 px on each side, so the centers
        /// match.
        /// </summary>
        private void InitializeComponent() {
            this.pbxBtn = new System.Windows.Forms.PictureBox();
            this.pbxTrack = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrack)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxBtn
            // 
            this.pbxBtn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pbxBtn.BackColor = System.Drawing.Color.Transparent;
            this.pbxBtn.BackgroundImage = global::UserControls.Properties.Resources.btn_track_button;
            this.pbxBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxBtn.Location = new System.Drawing.Point(123, 3);
            this.pbxBtn.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBtn.Name = "pbxBtn";
            this.pbxBtn.Size = new System.Drawing.Size(14, 14);
            this.pbxBtn.TabIndex = 1;
            this.pbxBtn.TabStop = false;
            this.pbxBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxBtn_MouseMove);
            this.pbxBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxBtn_MouseDown);
            this.pbxBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxBtn_MouseUp);
            // 
            // pbxTrack
            // 
            this.pbxTrack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxTrack.BackgroundImage = global::UserControls.Properties.Resources.pic_track_bg;
            this.pbxTrack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTrack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxTrack.Location = new System.Drawing.Point(6, 6);
            this.pbxTrack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbxTrack.Name = "pbxTrack";
            this.pbxTrack.Size = new System.Drawing.Size(252, 8);
            this.pbxTrack.TabIndex = 0;
            this.pbxTrack.TabStop = false;
            this.pbxTrack.Click += new System.EventHandler(this.pbxTrack_Click);
            // 
            // AngleTrackBarEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbxBtn);
            this.Controls.Add(this.pbxTrack);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AngleTrackBarEx";
            this.Size = new System.Drawing.Size(264, 20);
            ((System.ComponentModel.ISupportInitialize)(this.pbxBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrack)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pbxTrack;
        private System.Windows.Forms.PictureBox pbxBtn;
    }
}
