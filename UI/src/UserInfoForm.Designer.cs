using System;
using System.Drawing;
using System.Windows.Forms;
using HttpServices;

namespace UI
{
    partial class UserInfoForm : Form
    {
        #region param set

        public UserInfoParam UserInfoParameter
        {
            get
            {
                return this.userInfoParameter;
            }
            set
            {
                this.userInfoParameter = value;
            }
        }

        public struct UserInfoParam
        {
            public string UserId;
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Label lblNickName;
        private Label lblGender;
        private Label lblBirthday;
        private Label lblMail;
        private Label lblHomePage;
        private Label usrNickName;
        private PictureBox picPortrait;
        private Label usrGender;
        private Label usrBirthday;
        private Label usrEmail;
        private Label usrHomePage;
        private PictureBox picClose;
        
        /// <summary>
        /// param from parent form
        /// </summary>
        private UserInfoParam userInfoParameter;
        private HttpServiceManager.UserInfo userInfo;       

        private bool formMove = false;
        private Point formPoint;        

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserInfoForm));
            this.lblNickName = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblBirthday = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.lblHomePage = new System.Windows.Forms.Label();
            this.usrNickName = new System.Windows.Forms.Label();
            this.usrGender = new System.Windows.Forms.Label();
            this.usrBirthday = new System.Windows.Forms.Label();
            this.usrEmail = new System.Windows.Forms.Label();
            this.usrHomePage = new System.Windows.Forms.Label();
            this.picPortrait = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNickName
            // 
            this.lblNickName.AutoSize = true;
            this.lblNickName.BackColor = System.Drawing.Color.Transparent;
            this.lblNickName.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNickName.Location = new System.Drawing.Point(25, 51);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new System.Drawing.Size(65, 13);
            this.lblNickName.TabIndex = 0;
            this.lblNickName.Text = "NickName:";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.BackColor = System.Drawing.Color.Transparent;
            this.lblGender.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGender.Location = new System.Drawing.Point(25, 77);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(31, 13);
            this.lblGender.TabIndex = 1;
            this.lblGender.Text = "Sex:";
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.BackColor = System.Drawing.Color.Transparent;
            this.lblBirthday.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBirthday.Location = new System.Drawing.Point(25, 103);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(56, 13);
            this.lblBirthday.TabIndex = 2;
            this.lblBirthday.Text = "Birthday:";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.BackColor = System.Drawing.Color.Transparent;
            this.lblMail.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMail.Location = new System.Drawing.Point(25, 134);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(46, 13);
            this.lblMail.TabIndex = 6;
            this.lblMail.Text = "E-mail:";
            // 
            // lblHomePage
            // 
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.BackColor = System.Drawing.Color.Transparent;
            this.lblHomePage.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHomePage.Location = new System.Drawing.Point(25, 160);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.Size = new System.Drawing.Size(69, 13);
            this.lblHomePage.TabIndex = 7;
            this.lblHomePage.Text = "HomePage:";
            // 
            // usrNickName
            // 
            this.usrNickName.AutoSize = true;
            this.usrNickName.BackColor = System.Drawing.Color.Transparent;
            this.usrNickName.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.usrNickName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.usrNickName.Location = new System.Drawing.Point(107, 52);
            this.usrNickName.Name = "usrNickName";
            this.usrNickName.Size = new System.Drawing.Size(39, 13);
            this.usrNickName.TabIndex = 8;
            this.usrNickName.Text = "label9";
            // 
            // usrGender
            // 
            this.usrGender.AutoSize = true;
            this.usrGender.BackColor = System.Drawing.Color.Transparent;
            this.usrGender.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.usrGender.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.usrGender.Location = new System.Drawing.Point(107, 77);
            this.usrGender.Name = "usrGender";
            this.usrGender.Size = new System.Drawing.Size(46, 13);
            this.usrGender.TabIndex = 10;
            this.usrGender.Text = "label10";
            // 
            // usrBirthday
            // 
            this.usrBirthday.AutoSize = true;
            this.usrBirthday.BackColor = System.Drawing.Color.Transparent;
            this.usrBirthday.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.usrBirthday.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.usrBirthday.Location = new System.Drawing.Point(107, 103);
            this.usrBirthday.Name = "usrBirthday";
            this.usrBirthday.Size = new System.Drawing.Size(46, 13);
            this.usrBirthday.TabIndex = 11;
            this.usrBirthday.Text = "label11";
            // 
            // usrEmail
            // 
            this.usrEmail.AutoSize = true;
            this.usrEmail.BackColor = System.Drawing.Color.Transparent;
            this.usrEmail.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.usrEmail.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.usrEmail.Location = new System.Drawing.Point(107, 134);
            this.usrEmail.Name = "usrEmail";
            this.usrEmail.Size = new System.Drawing.Size(46, 13);
            this.usrEmail.TabIndex = 15;
            this.usrEmail.Text = "label15";
            // 
            // usrHomePage
            // 
            this.usrHomePage.AutoSize = true;
            this.usrHomePage.BackColor = System.Drawing.Color.Transparent;
            this.usrHomePage.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.usrHomePage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.usrHomePage.Location = new System.Drawing.Point(107, 160);
            this.usrHomePage.MaximumSize = new System.Drawing.Size(228, 30);
            this.usrHomePage.Name = "usrHomePage";
            this.usrHomePage.Size = new System.Drawing.Size(228, 13);
            this.usrHomePage.TabIndex = 16;
            this.usrHomePage.Text = "label1611111111111111111111111111";
            // 
            // picPortrait
            // 
            this.picPortrait.BackgroundImage = global::UI.Properties.Resources.pic_default_portrait;
            this.picPortrait.Location = new System.Drawing.Point(234, 52);
            this.picPortrait.Name = "picPortrait";
            this.picPortrait.Size = new System.Drawing.Size(61, 60);
            this.picPortrait.TabIndex = 9;
            this.picPortrait.TabStop = false;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(99)))), ((int)(((byte)(122)))));
            this.picClose.BackgroundImage = global::UI.Properties.Resources.btn_close;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Location = new System.Drawing.Point(318, 3);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(25, 22);
            this.picClose.TabIndex = 17;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // UserInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::UI.Properties.Resources.pic_login_userinfo_bg1;
            this.ClientSize = new System.Drawing.Size(345, 219);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.usrHomePage);
            this.Controls.Add(this.usrEmail);
            this.Controls.Add(this.usrBirthday);
            this.Controls.Add(this.usrGender);
            this.Controls.Add(this.picPortrait);
            this.Controls.Add(this.usrNickName);
            this.Controls.Add(this.lblHomePage);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.lblBirthday);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.lblNickName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UserInfo";
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
