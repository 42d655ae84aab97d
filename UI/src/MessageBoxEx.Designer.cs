namespace UI
{
    partial class MessageBoxEx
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
            this.myMessageBox = new UserControls.MyMessageBox();
            this.SuspendLayout();
            // 
            // myMessageBox
            // 
            this.myMessageBox.BackColor = System.Drawing.Color.White;
            this.myMessageBox.Location = new System.Drawing.Point(0, 0);
            this.myMessageBox.Margin = new System.Windows.Forms.Padding(0);
            this.myMessageBox.Name = "myMessageBox";
            this.myMessageBox.Size = new System.Drawing.Size(292, 112);
            this.myMessageBox.TabIndex = 0;
            this.myMessageBox.OKButtonClick += new UserControls.MyMessageBox.OKButtonClickEventHandler(this.myMessageBox_OKButtonClick);
            this.myMessageBox.CancelButtonClick += new UserControls.MyMessageBox.CancelButtonClickEventHandler(this.myMessageBox_CancelButtonClick);
            // 
            // MessageBoxEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 112);
            this.Controls.Add(this.myMessageBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxEx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageBoxEx";
            this.ResumeLayout(false);

        }

        #endregion

        public UserControls.MyMessageBox myMessageBox;
    }
}
