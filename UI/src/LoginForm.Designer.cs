namespace UI
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.CheckBox chkDefaultLoad;
        private UserControls.TextBoxPassword txtboxPassword;
        private System.Windows.Forms.Label labLoginErrorInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labUserID;
        private System.Windows.Forms.Panel panel1;
        private UserControls.ButtonLabel lblLogin;
        private System.Windows.Forms.Label btnClose;
        public System.Windows.Forms.CheckBox chkRememberInfo;
        public System.Windows.Forms.ComboBox comboBox1;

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
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.lblLogin = new UserControls.ButtonLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.chkDefaultLoad = new System.Windows.Forms.CheckBox();
            this.chkRememberInfo = new System.Windows.Forms.CheckBox();
            this.txtboxPassword = new UserControls.TextBoxPassword();
            this.labLoginErrorInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labUserID = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Label();
            this.pnlLogin.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLogin
            // 
            this.pnlLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlLogin.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin.Controls.Add(this.lblLogin);
            this.pnlLogin.Controls.Add(this.comboBox1);
            this.pnlLogin.Controls.Add(this.chkDefaultLoad);
            this.pnlLogin.Controls.Add(this.chkRememberInfo);
            this.pnlLogin.Controls.Add(this.txtboxPassword);
            this.pnlLogin.Controls.Add(this.labLoginErrorInfo);
            this.pnlLogin.Controls.Add(this.label1);
            this.pnlLogin.Controls.Add(this.labUserID);
            this.pnlLogin.Location = new System.Drawing.Point(2, 30);
            this.pnlLogin.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(300, 209);
            this.pnlLogin.TabIndex = 12;
            // 
            // lblLogin
            // 
            this.lblLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.BackgroundClicked = global::UI.Properties.Resources.btn_login_down;
            this.lblLogin.BackGroundImage = null;
            this.lblLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogin.ForeColor = System.Drawing.Color.White;
            this.lblLogin.Image = global::UI.Properties.Resources.btn_login;
            this.lblLogin.Location = new System.Drawing.Point(200, 166);
            this.lblLogin.Margin = new System.Windows.Forms.Padding(0);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(83, 33);
            this.lblLogin.TabIndex = 4;
            this.lblLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLogin.MouseLeave += new System.EventHandler(this.lblLogin_MouseLeave);
            this.lblLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.lblLogin.MouseEnter += new System.EventHandler(this.lblLogin_MouseEnter);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(82, 67);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(196, 24);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // chkDefaultLoad
            // 
            this.chkDefaultLoad.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDefaultLoad.AutoSize = true;
            this.chkDefaultLoad.BackColor = System.Drawing.Color.Transparent;
            this.chkDefaultLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkDefaultLoad.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefaultLoad.ForeColor = System.Drawing.SystemColors.Desktop;
            this.chkDefaultLoad.Location = new System.Drawing.Point(192, 143);
            this.chkDefaultLoad.Margin = new System.Windows.Forms.Padding(0);
            this.chkDefaultLoad.Name = "chkDefaultLoad";
            this.chkDefaultLoad.Size = new System.Drawing.Size(86, 18);
            this.chkDefaultLoad.TabIndex = 3;
            this.chkDefaultLoad.Text = "自動ログイン";
            this.chkDefaultLoad.UseVisualStyleBackColor = false;
            this.chkDefaultLoad.CheckedChanged += new System.EventHandler(this.chkDefaultLoad_CheckedChanged);
            // 
            // chkRememberInfo
            // 
            this.chkRememberInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkRememberInfo.AutoSize = true;
            this.chkRememberInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkRememberInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkRememberInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRememberInfo.ForeColor = System.Drawing.SystemColors.Desktop;
            this.chkRememberInfo.Location = new System.Drawing.Point(82, 143);
            this.chkRememberInfo.Margin = new System.Windows.Forms.Padding(0);
            this.chkRememberInfo.Name = "chkRememberInfo";
            this.chkRememberInfo.Size = new System.Drawing.Size(104, 18);
            this.chkRememberInfo.TabIndex = 2;
            this.chkRememberInfo.Text = "ユーザ情報記憶";
            this.chkRememberInfo.UseVisualStyleBackColor = false;
            this.chkRememberInfo.CheckedChanged += new System.EventHandler(this.chkRememberInfo_CheckedChanged);
            // 
            // txtboxPassword
            // 
            this.txtboxPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtboxPassword.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtboxPassword.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxPassword.Location = new System.Drawing.Point(82, 102);
            this.txtboxPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtboxPassword.Name = "txtboxPassword";
            this.txtboxPassword.PasswordChar = '*';
            this.txtboxPassword.Size = new System.Drawing.Size(196, 26);
            this.txtboxPassword.TabIndex = 1;
            this.txtboxPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxPassword_KeyDown);
            // 
            // labLoginErrorInfo
            // 
            this.labLoginErrorInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labLoginErrorInfo.BackColor = System.Drawing.Color.Transparent;
            this.labLoginErrorInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labLoginErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.labLoginErrorInfo.Location = new System.Drawing.Point(83, 37);
            this.labLoginErrorInfo.Margin = new System.Windows.Forms.Padding(0);
            this.labLoginErrorInfo.Name = "labLoginErrorInfo";
            this.labLoginErrorInfo.Size = new System.Drawing.Size(181, 24);
            this.labLoginErrorInfo.TabIndex = 4;
            this.labLoginErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(6, 105);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Password:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labUserID
            // 
            this.labUserID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labUserID.BackColor = System.Drawing.Color.Transparent;
            this.labUserID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUserID.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labUserID.Location = new System.Drawing.Point(6, 69);
            this.labUserID.Margin = new System.Windows.Forms.Padding(0);
            this.labUserID.Name = "labUserID";
            this.labUserID.Size = new System.Drawing.Size(76, 19);
            this.labUserID.TabIndex = 2;
            this.labUserID.Text = "UserID  :";
            this.labUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CausesValidation = false;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 29);
            this.panel1.TabIndex = 11;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::UI.Properties.Resources.btn_close;
            this.btnClose.Location = new System.Drawing.Point(275, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = global::UI.Properties.Resources.pic_login_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(303, 240);
            this.Controls.Add(this.pnlLogin);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LoginForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LoginForm";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
