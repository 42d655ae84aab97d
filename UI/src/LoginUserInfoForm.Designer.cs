namespace UI
{
    partial class LoginUserInfoForm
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
            this.pnlLoginUserInfo = new System.Windows.Forms.Panel();
            this.lblNickName = new System.Windows.Forms.Label();
            this.usrNickName = new System.Windows.Forms.Label();
            this.lblGoldCoin = new System.Windows.Forms.Label();
            this.usrGoldCoin = new System.Windows.Forms.Label();
            this.lblMemorySpace = new System.Windows.Forms.Label();
            this.usrMemorySpace = new System.Windows.Forms.Label();
            this.lnkHomePage = new System.Windows.Forms.LinkLabel();
            this.lnkLogOff = new System.Windows.Forms.LinkLabel();
            this.pnlLoginUserInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLoginUserInfo
            // 
            this.pnlLoginUserInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlLoginUserInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlLoginUserInfo.BackgroundImage = global::UI.Properties.Resources.pic_login_userinfo_bg1;
            this.pnlLoginUserInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLoginUserInfo.Controls.Add(this.lnkLogOff);
            this.pnlLoginUserInfo.Controls.Add(this.lnkHomePage);
            this.pnlLoginUserInfo.Controls.Add(this.usrMemorySpace);
            this.pnlLoginUserInfo.Controls.Add(this.lblMemorySpace);
            this.pnlLoginUserInfo.Controls.Add(this.usrGoldCoin);
            this.pnlLoginUserInfo.Controls.Add(this.lblGoldCoin);
            this.pnlLoginUserInfo.Controls.Add(this.usrNickName);
            this.pnlLoginUserInfo.Controls.Add(this.lblNickName);
            this.pnlLoginUserInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlLoginUserInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLoginUserInfo.Name = "pnlLoginUserInfo";
            this.pnlLoginUserInfo.Size = new System.Drawing.Size(322, 230);
            this.pnlLoginUserInfo.TabIndex = 0;
            // 
            // lblNickName
            // 
            this.lblNickName.AutoSize = true;
            this.lblNickName.BackColor = System.Drawing.Color.Transparent;
            this.lblNickName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNickName.Location = new System.Drawing.Point(30, 55);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new System.Drawing.Size(65, 16);
            this.lblNickName.TabIndex = 0;
            this.lblNickName.Text = "Nickname:";
            // 
            // usrNickName
            // 
            this.usrNickName.AutoSize = true;
            this.usrNickName.BackColor = System.Drawing.Color.Transparent;
            this.usrNickName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usrNickName.ForeColor = System.Drawing.Color.SteelBlue;
            this.usrNickName.Location = new System.Drawing.Point(120, 55);
            this.usrNickName.MaximumSize = new System.Drawing.Size(180, 0);
            this.usrNickName.Name = "usrNickName";
            this.usrNickName.Size = new System.Drawing.Size(0, 16);
            this.usrNickName.TabIndex = 1;
            // 
            // lblGoldCoin
            // 
            this.lblGoldCoin.AutoSize = true;
            this.lblGoldCoin.BackColor = System.Drawing.Color.Transparent;
            this.lblGoldCoin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoldCoin.Location = new System.Drawing.Point(30, 85);
            this.lblGoldCoin.Name = "lblGoldCoin";
            this.lblGoldCoin.Size = new System.Drawing.Size(70, 16);
            this.lblGoldCoin.TabIndex = 2;
            this.lblGoldCoin.Text = "Gold coins:";
            // 
            // usrGoldCoin
            // 
            this.usrGoldCoin.AutoSize = true;
            this.usrGoldCoin.BackColor = System.Drawing.Color.Transparent;
            this.usrGoldCoin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usrGoldCoin.ForeColor = System.Drawing.Color.SteelBlue;
            this.usrGoldCoin.Location = new System.Drawing.Point(120, 85);
            this.usrGoldCoin.Name = "usrGoldCoin";
            this.usrGoldCoin.Size = new System.Drawing.Size(0, 16);
            this.usrGoldCoin.TabIndex = 3;
            // 
            // lblMemorySpace
            // 
            this.lblMemorySpace.AutoSize = true;
            this.lblMemorySpace.BackColor = System.Drawing.Color.Transparent;
            this.lblMemorySpace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMemorySpace.Location = new System.Drawing.Point(30, 115);
            this.lblMemorySpace.Name = "lblMemorySpace";
            this.lblMemorySpace.Size = new System.Drawing.Size(44, 16);
            this.lblMemorySpace.TabIndex = 4;
            this.lblMemorySpace.Text = "Space:";
            // 
            // usrMemorySpace
            // 
            this.usrMemorySpace.AutoSize = true;
            this.usrMemorySpace.BackColor = System.Drawing.Color.Transparent;
            this.usrMemorySpace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usrMemorySpace.ForeColor = System.Drawing.Color.SteelBlue;
            this.usrMemorySpace.Location = new System.Drawing.Point(120, 115);
            this.usrMemorySpace.Name = "usrMemorySpace";
            this.usrMemorySpace.Size = new System.Drawing.Size(0, 16);
            this.usrMemorySpace.TabIndex = 5;
            // 
            // lnkHomePage
            // 
            this.lnkHomePage.AutoSize = true;
            this.lnkHomePage.BackColor = System.Drawing.Color.Transparent;
            this.lnkHomePage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkHomePage.Location = new System.Drawing.Point(30, 150);
            this.lnkHomePage.Name = "lnkHomePage";
            this.lnkHomePage.Size = new System.Drawing.Size(90, 16);
            this.lnkHomePage.TabIndex = 6;
            this.lnkHomePage.TabStop = true;
            this.lnkHomePage.Text = "My home page";
            this.lnkHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHomePage_LinkClicked);
            // 
            // lnkLogOff
            // 
            this.lnkLogOff.AutoSize = true;
            this.lnkLogOff.BackColor = System.Drawing.Color.Transparent;
            this.lnkLogOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLogOff.Location = new System.Drawing.Point(235, 195);
            this.lnkLogOff.Name = "lnkLogOff";
            this.lnkLogOff.Size = new System.Drawing.Size(58, 16);
            this.lnkLogOff.TabIndex = 7;
            this.lnkLogOff.TabStop = true;
            this.lnkLogOff.Text = "Sign out";
            this.lnkLogOff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogOff_LinkClicked);
            // 
            // LoginUserInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(322, 230);
            this.Controls.Add(this.pnlLoginUserInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoginUserInfoForm";
            this.Text = "LoginUserInfoForm";
            this.pnlLoginUserInfo.ResumeLayout(false);
            this.pnlLoginUserInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLoginUserInfo;
        private System.Windows.Forms.Label lblNickName;
        private System.Windows.Forms.Label usrNickName;
        private System.Windows.Forms.Label lblGoldCoin;
        private System.Windows.Forms.Label usrGoldCoin;
        private System.Windows.Forms.Label lblMemorySpace;
        private System.Windows.Forms.Label usrMemorySpace;
        private System.Windows.Forms.LinkLabel lnkHomePage;
        private System.Windows.Forms.LinkLabel lnkLogOff;
    }
}
