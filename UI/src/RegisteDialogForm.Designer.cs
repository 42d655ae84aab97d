namespace UI
{
    partial class RegisteDialogForm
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
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(RegisteDialogForm));
            this.timerRegister = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new System.Windows.Forms.PictureBox();
            this.panelRegister = new System.Windows.Forms.Panel();
            this.btnLogin = new System.Windows.Forms.Label();
            this.btnRegiste = new System.Windows.Forms.Label();
            this.lblTipsPassWordConfirm = new System.Windows.Forms.Label();
            this.lblTipsPassWord = new System.Windows.Forms.Label();
            this.lblTipsUserID = new System.Windows.Forms.Label();
            this.lblTipsNickName = new System.Windows.Forms.Label();
            this.lblTipsEmail = new System.Windows.Forms.Label();
            this.txtboxPassword2 = new UserControls.TextBoxPassword();
            this.txtboxPassword1 = new UserControls.TextBoxPassword();
            this.pbxPassword2 = new System.Windows.Forms.PictureBox();
            this.pbxPassword = new System.Windows.Forms.PictureBox();
            this.pbxUserID = new System.Windows.Forms.PictureBox();
            this.pbxNickname = new System.Windows.Forms.PictureBox();
            this.pbxEmail = new System.Windows.Forms.PictureBox();
            this.txtboxEmail = new System.Windows.Forms.TextBox();
            this.txtboxID = new System.Windows.Forms.TextBox();
            this.txtboxNickname = new System.Windows.Forms.TextBox();
            this.labDialogPassword2 = new System.Windows.Forms.Label();
            this.labDialogPasword = new System.Windows.Forms.Label();
            this.labDialogUserID = new System.Windows.Forms.Label();
            this.labDialogEMail = new System.Windows.Forms.Label();
            this.labDialogNickName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labDialogErrorInfo = new System.Windows.Forms.Label();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            this.panelRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPassword2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNickname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerRegister
            // 
            this.timerRegister.Interval = 1500;
            this.timerRegister.Tick += new System.EventHandler(this.timerRegister_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CausesValidation = false;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(437, 21);
            this.panel1.TabIndex = 94;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // btn_close
            // 
            this.btn_close.BackgroundImage = global::UI.Properties.Resources.btn_close;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Location = new System.Drawing.Point(407, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(27, 14);
            this.btn_close.TabIndex = 1;
            this.btn_close.TabStop = false;
            this.btn_close.Click += new System.EventHandler(this.button1_Click);
            this.btn_close.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            this.btn_close.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            // 
            // panelRegister
            // 
            this.panelRegister.BackColor = System.Drawing.Color.Transparent;
            this.panelRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelRegister.Controls.Add(this.btnLogin);
            this.panelRegister.Controls.Add(this.btnRegiste);
            this.panelRegister.Controls.Add(this.lblTipsPassWordConfirm);
            this.panelRegister.Controls.Add(this.lblTipsPassWord);
            this.panelRegister.Controls.Add(this.lblTipsUserID);
            this.panelRegister.Controls.Add(this.lblTipsNickName);
            this.panelRegister.Controls.Add(this.lblTipsEmail);
            this.panelRegister.Controls.Add(this.txtboxPassword2);
            this.panelRegister.Controls.Add(this.txtboxPassword1);
            this.panelRegister.Controls.Add(this.pbxPassword2);
            this.panelRegister.Controls.Add(this.pbxPassword);
            this.panelRegister.Controls.Add(this.pbxUserID);
            this.panelRegister.Controls.Add(this.pbxNickname);
            this.panelRegister.Controls.Add(this.pbxEmail);
            this.panelRegister.Controls.Add(this.txtboxEmail);
            this.panelRegister.Controls.Add(this.txtboxID);
            this.panelRegister.Controls.Add(this.txtboxNickname);
            this.panelRegister.Controls.Add(this.labDialogPassword2);
            this.panelRegister.Controls.Add(this.labDialogPasword);
            this.panelRegister.Controls.Add(this.labDialogUserID);
            this.panelRegister.Controls.Add(this.labDialogEMail);
            this.panelRegister.Controls.Add(this.labDialogNickName);
            this.panelRegister.Controls.Add(this.pictureBox1);
            this.panelRegister.Controls.Add(this.labDialogErrorInfo);
            this.panelRegister.Location = new System.Drawing.Point(0, 21);
            this.panelRegister.Margin = new System.Windows.Forms.Padding(0);
            this.panelRegister.Name = "panelRegister";
            this.panelRegister.Size = new System.Drawing.Size(437, 342);
            this.panelRegister.TabIndex = 95;
            // 
            // btnLogin
            // 
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
            this.btnLogin.Location = new System.Drawing.Point(325, 307);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 23);
            this.btnLogin.TabIndex = 119;
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnRegiste
            // 
            this.btnRegiste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegiste.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegiste.ForeColor = System.Drawing.Color.White;
            this.btnRegiste.Image = ((System.Drawing.Image)(resources.GetObject("btnRegiste.Image")));
            this.btnRegiste.Location = new System.Drawing.Point(38, 307);
            this.btnRegiste.Name = "btnRegiste";
            this.btnRegiste.Size = new System.Drawing.Size(100, 23);
            this.btnRegiste.TabIndex = 119;
            this.btnRegiste.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRegiste.Click += new System.EventHandler(this.btnRegiste_Click);
            // 
            // lblTipsPassWordConfirm
            // 
            this.lblTipsPassWordConfirm.AutoSize = true;
            this.lblTipsPassWordConfirm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipsPassWordConfirm.ForeColor = System.Drawing.Color.DarkCyan;
            this.lblTipsPassWordConfirm.Location = new System.Drawing.Point(101, 285);
            this.lblTipsPassWordConfirm.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsPassWordConfirm.Name = "lblTipsPassWordConfirm";
            this.lblTipsPassWordConfirm.Size = new System.Drawing.Size(0, 15);
            this.lblTipsPassWordConfirm.TabIndex = 116;
            // 
            // lblTipsPassWord
            // 
            this.lblTipsPassWord.AutoSize = true;
            this.lblTipsPassWord.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipsPassWord.ForeColor = System.Drawing.Color.DarkCyan;
            this.lblTipsPassWord.Location = new System.Drawing.Point(101, 240);
            this.lblTipsPassWord.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsPassWord.Name = "lblTipsPassWord";
            this.lblTipsPassWord.Size = new System.Drawing.Size(0, 15);
            this.lblTipsPassWord.TabIndex = 115;
            // 
            // lblTipsUserID
            // 
            this.lblTipsUserID.AutoSize = true;
            this.lblTipsUserID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipsUserID.ForeColor = System.Drawing.Color.DarkCyan;
            this.lblTipsUserID.Location = new System.Drawing.Point(101, 195);
            this.lblTipsUserID.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsUserID.Name = "lblTipsUserID";
            this.lblTipsUserID.Size = new System.Drawing.Size(0, 15);
            this.lblTipsUserID.TabIndex = 114;
            // 
            // lblTipsNickName
            // 
            this.lblTipsNickName.AutoSize = true;
            this.lblTipsNickName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipsNickName.ForeColor = System.Drawing.Color.DarkCyan;
            this.lblTipsNickName.Location = new System.Drawing.Point(101, 148);
            this.lblTipsNickName.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsNickName.Name = "lblTipsNickName";
            this.lblTipsNickName.Size = new System.Drawing.Size(0, 15);
            this.lblTipsNickName.TabIndex = 113;
            // 
            // lblTipsEmail
            // 
            this.lblTipsEmail.AutoSize = true;
            this.lblTipsEmail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipsEmail.ForeColor = System.Drawing.Color.DarkCyan;
            this.lblTipsEmail.Location = new System.Drawing.Point(101, 100);
            this.lblTipsEmail.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsEmail.Name = "lblTipsEmail";
            this.lblTipsEmail.Size = new System.Drawing.Size(0, 15);
            this.lblTipsEmail.TabIndex = 112;
            // 
            // txtboxPassword2
            // 
            this.txtboxPassword2.BackColor = System.Drawing.SystemColors.Menu;
            this.txtboxPassword2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxPassword2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtboxPassword2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtboxPassword2.Location = new System.Drawing.Point(104, 260);
            this.txtboxPassword2.Margin = new System.Windows.Forms.Padding(0);
            this.txtboxPassword2.MaxLength = 20;
            this.txtboxPassword2.Name = "txtboxPassword2";
            this.txtboxPassword2.Size = new System.Drawing.Size(281, 26);
            this.txtboxPassword2.TabIndex = 101;
            this.txtboxPassword2.TextChanged += new System.EventHandler(this.txtboxPassword2_TextChanged);
            this.txtboxPassword2.Enter += new System.EventHandler(this.txtboxPassword2_Enter);
            this.txtboxPassword2.Validating += new System.ComponentModel.CancelEventHandler(this.txtboxPassword2_Validating);
            // 
            // txtboxPassword1
            // 
            this.txtboxPassword1.BackColor = System.Drawing.SystemColors.Menu;
            this.txtboxPassword1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxPassword1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtboxPassword1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtboxPassword1.Location = new System.Drawing.Point(104, 215);
            this.txtboxPassword1.Margin = new System.Windows.Forms.Padding(0);
            this.txtboxPassword1.MaxLength = 20;
            this.txtboxPassword1.Name = "txtboxPassword1";
            this.txtboxPassword1.Size = new System.Drawing.Size(281, 26);
            this.txtboxPassword1.TabIndex = 100;
            this.txtboxPassword1.TextChanged += new System.EventHandler(this.txtboxPassword1_TextChanged);
            this.txtboxPassword1.Enter += new System.EventHandler(this.txtboxPassword1_Enter);
            this.txtboxPassword1.Validating += new System.ComponentModel.CancelEventHandler(this.txtboxPassword1_Validating);
            // 
            // pbxPassword2
            // 
            this.pbxPassword2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxPassword2.Location = new System.Drawing.Point(399, 260);
            this.pbxPassword2.Margin = new System.Windows.Forms.Padding(0);
            this.pbxPassword2.Name = "pbxPassword2";
            this.pbxPassword2.Size = new System.Drawing.Size(27, 26);
            this.pbxPassword2.TabIndex = 109;
            this.pbxPassword2.TabStop = false;
            // 
            // pbxPassword
            // 
            this.pbxPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxPassword.Location = new System.Drawing.Point(399, 215);
            this.pbxPassword.Margin = new System.Windows.Forms.Padding(0);
            this.pbxPassword.Name = "pbxPassword";
            this.pbxPassword.Size = new System.Drawing.Size(27, 26);
            this.pbxPassword.TabIndex = 108;
            this.pbxPassword.TabStop = false;
            // 
            // pbxUserID
            // 
            this.pbxUserID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxUserID.Location = new System.Drawing.Point(399, 169);
            this.pbxUserID.Margin = new System.Windows.Forms.Padding(0);
            this.pbxUserID.Name = "pbxUserID";
            this.pbxUserID.Size = new System.Drawing.Size(27, 26);
            this.pbxUserID.TabIndex = 111;
            this.pbxUserID.TabStop = false;
            // 
            // pbxNickname
            // 
            this.pbxNickname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxNickname.Location = new System.Drawing.Point(399, 123);
            this.pbxNickname.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNickname.Name = "pbxNickname";
            this.pbxNickname.Size = new System.Drawing.Size(27, 26);
            this.pbxNickname.TabIndex = 110;
            this.pbxNickname.TabStop = false;
            // 
            // pbxEmail
            // 
            this.pbxEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxEmail.Location = new System.Drawing.Point(399, 74);
            this.pbxEmail.Margin = new System.Windows.Forms.Padding(0);
            this.pbxEmail.Name = "pbxEmail";
            this.pbxEmail.Size = new System.Drawing.Size(27, 26);
            this.pbxEmail.TabIndex = 107;
            this.pbxEmail.TabStop = false;
            // 
            // txtboxEmail
            // 
            this.txtboxEmail.BackColor = System.Drawing.SystemColors.Menu;
            this.txtboxEmail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEmail.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtboxEmail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtboxEmail.Location = new System.Drawing.Point(104, 74);
            this.txtboxEmail.Margin = new System.Windows.Forms.Padding(0);
            this.txtboxEmail.Name = "txtboxEmail";
            this.txtboxEmail.Size = new System.Drawing.Size(281, 26);
            this.txtboxEmail.TabIndex = 97;
            this.txtboxEmail.Enter += new System.EventHandler(this.txtboxEmail_Enter);
            this.txtboxEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtboxEmail_Validating);
            // 
            // txtboxID
            // 
            this.txtboxID.BackColor = System.Drawing.SystemColors.Menu;
            this.txtboxID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxID.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtboxID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtboxID.Location = new System.Drawing.Point(104, 169);
            this.txtboxID.Margin = new System.Windows.Forms.Padding(0);
            this.txtboxID.MaxLength = 16;
            this.txtboxID.Name = "txtboxID";
            this.txtboxID.Size = new System.Drawing.Size(281, 26);
            this.txtboxID.TabIndex = 99;
            this.txtboxID.Enter += new System.EventHandler(this.txtboxID_Enter);
            this.txtboxID.Validating += new System.ComponentModel.CancelEventHandler(this.txtboxID_Validating);
            // 
            // txtboxNickname
            // 
            this.txtboxNickname.BackColor = System.Drawing.SystemColors.Menu;
            this.txtboxNickname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxNickname.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtboxNickname.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtboxNickname.Location = new System.Drawing.Point(104, 123);
            this.txtboxNickname.Margin = new System.Windows.Forms.Padding(0);
            this.txtboxNickname.MaxLength = 16;
            this.txtboxNickname.Name = "txtboxNickname";
            this.txtboxNickname.Size = new System.Drawing.Size(281, 26);
            this.txtboxNickname.TabIndex = 98;
            this.txtboxNickname.Enter += new System.EventHandler(this.txtboxNickname_Enter);
            this.txtboxNickname.Validating += new System.ComponentModel.CancelEventHandler(this.txtboxNickname_Validating);
            // 
            // labDialogPassword2
            // 
            this.labDialogPassword2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDialogPassword2.ForeColor = System.Drawing.Color.DarkCyan;
            this.labDialogPassword2.Location = new System.Drawing.Point(11, 262);
            this.labDialogPassword2.Margin = new System.Windows.Forms.Padding(0);
            this.labDialogPassword2.Name = "labDialogPassword2";
            this.labDialogPassword2.Size = new System.Drawing.Size(90, 19);
            this.labDialogPassword2.TabIndex = 103;
            this.labDialogPassword2.Text = "Confirm：";
            this.labDialogPassword2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDialogPasword
            // 
            this.labDialogPasword.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDialogPasword.ForeColor = System.Drawing.Color.DarkCyan;
            this.labDialogPasword.Location = new System.Drawing.Point(11, 218);
            this.labDialogPasword.Margin = new System.Windows.Forms.Padding(0);
            this.labDialogPasword.Name = "labDialogPasword";
            this.labDialogPasword.Size = new System.Drawing.Size(90, 19);
            this.labDialogPasword.TabIndex = 102;
            this.labDialogPasword.Text = "PassWord：";
            this.labDialogPasword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDialogUserID
            // 
            this.labDialogUserID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDialogUserID.ForeColor = System.Drawing.Color.DarkCyan;
            this.labDialogUserID.Location = new System.Drawing.Point(11, 173);
            this.labDialogUserID.Margin = new System.Windows.Forms.Padding(0);
            this.labDialogUserID.Name = "labDialogUserID";
            this.labDialogUserID.Size = new System.Drawing.Size(90, 19);
            this.labDialogUserID.TabIndex = 104;
            this.labDialogUserID.Text = "UserID:";
            this.labDialogUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDialogEMail
            // 
            this.labDialogEMail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDialogEMail.ForeColor = System.Drawing.Color.DarkCyan;
            this.labDialogEMail.Location = new System.Drawing.Point(11, 79);
            this.labDialogEMail.Margin = new System.Windows.Forms.Padding(0);
            this.labDialogEMail.Name = "labDialogEMail";
            this.labDialogEMail.Size = new System.Drawing.Size(90, 19);
            this.labDialogEMail.TabIndex = 106;
            this.labDialogEMail.Text = "E-mail：";
            this.labDialogEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDialogNickName
            // 
            this.labDialogNickName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDialogNickName.ForeColor = System.Drawing.Color.DarkCyan;
            this.labDialogNickName.Location = new System.Drawing.Point(11, 125);
            this.labDialogNickName.Margin = new System.Windows.Forms.Padding(0);
            this.labDialogNickName.Name = "labDialogNickName";
            this.labDialogNickName.Size = new System.Drawing.Size(90, 19);
            this.labDialogNickName.TabIndex = 105;
            this.labDialogNickName.Text = "NickName：";
            this.labDialogNickName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(65, 13);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(306, 36);
            this.pictureBox1.TabIndex = 94;
            this.pictureBox1.TabStop = false;
            // 
            // labDialogErrorInfo
            // 
            this.labDialogErrorInfo.AutoSize = true;
            this.labDialogErrorInfo.BackColor = System.Drawing.Color.Transparent;
            this.labDialogErrorInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Aqua;
            this.labDialogErrorInfo.Location = new System.Drawing.Point(122, 55);
            this.labDialogErrorInfo.Margin = new System.Windows.Forms.Padding(0);
            this.labDialogErrorInfo.Name = "labDialogErrorInfo";
            this.labDialogErrorInfo.Size = new System.Drawing.Size(134, 15);
            this.labDialogErrorInfo.TabIndex = 14;
            this.labDialogErrorInfo.Text = "Input real email adress";
            // 
            // panelMessage
            // 
            this.panelMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMessage.Location = new System.Drawing.Point(0, 21);
            this.panelMessage.Margin = new System.Windows.Forms.Padding(0);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Size = new System.Drawing.Size(437, 342);
            this.panelMessage.TabIndex = 94;
            this.panelMessage.Visible = false;
            // 
            // RegisteDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::UI.Properties.Resources.pic_rigiste_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(437, 363);
            this.Controls.Add(this.panelRegister);
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RegisteDialogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RegisteDialogForm";
            this.Load += new System.EventHandler(this.RegisteDialogForm_Load);
            this.Activated += new System.EventHandler(this.RegisteDialogForm_Activated);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            this.panelRegister.ResumeLayout(false);
            this.panelRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPassword2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNickname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerRegister;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelRegister;
        private System.Windows.Forms.Label lblTipsPassWordConfirm;
        private System.Windows.Forms.Label lblTipsPassWord;
        private System.Windows.Forms.Label lblTipsUserID;
        private System.Windows.Forms.Label lblTipsNickName;
        private System.Windows.Forms.Label lblTipsEmail;
        private UserControls.TextBoxPassword txtboxPassword2;
        private UserControls.TextBoxPassword txtboxPassword1;
        private System.Windows.Forms.PictureBox pbxPassword2;
        private System.Windows.Forms.PictureBox pbxPassword;
        private System.Windows.Forms.PictureBox pbxUserID;
        private System.Windows.Forms.PictureBox pbxNickname;
        private System.Windows.Forms.PictureBox pbxEmail;
        private System.Windows.Forms.TextBox txtboxEmail;
        private System.Windows.Forms.TextBox txtboxID;
        private System.Windows.Forms.TextBox txtboxNickname;
        private System.Windows.Forms.Label labDialogPassword2;
        private System.Windows.Forms.Label labDialogPasword;
        private System.Windows.Forms.Label labDialogUserID;
        private System.Windows.Forms.Label labDialogEMail;
        private System.Windows.Forms.Label labDialogNickName;
        private System.Windows.Forms.Panel panelMessage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labDialogErrorInfo;
        private System.Windows.Forms.PictureBox btn_close;
        private System.Windows.Forms.Label btnLogin;
        private System.Windows.Forms.Label btnRegiste;

    }
}
