/*
 * Builds a borderless welcome screen: one panel of pictures, plus two panels taken from a
 * LoginForm and a LoginUserInfoForm and placed at the spot marked by the hidden label lblLogin.
 * The constructor lays out the controls, calls FormControlsSetting.SetFormControls with
 * "WelcomeForm.xml", then moves the two borrowed panels in. FormLoad is called after that to pass
 * the tip pictures to UtilFunc.ControlTrans and to forward skipAutoLogin to the login form. Two
 * timers run from construction. One hides the tip bubble every 3 s, and the other swaps the
 * enter-site picture every 200 ms. Picture clicks open the home page, a download URL or a
 * registration dialog.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Util;
using Log;
using HttpServices;
using UI;
using UserControls;
using MessageService;
#endregion

namespace UI
{
    public partial class WelcomeForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlWel;
        private System.Windows.Forms.PictureBox pbxDownload;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbxTips;
        public System.Windows.Forms.PictureBox pbxTipsB;
        public System.Windows.Forms.Timer timerDialog;
        private System.Windows.Forms.PictureBox pbxSite;
        private System.Windows.Forms.PictureBox pbxEnterSite;
        private System.Windows.Forms.Timer timerEnterSite;
        private System.Windows.Forms.PictureBox pbxSiteAddress;
        private System.Windows.Forms.PictureBox pbRegiste;
        /// <summary>
        /// The form is kept after its "pnlLogin" panel has been moved, because FormLoad still calls
        /// loginForm.FormLoad.
        /// </summary>
        public LoginForm loginForm;
        /// <summary>
        /// This refers to the same Panel object that loginForm looked up as "pnlLogin", so the code
        /// here and loginForm's own code work on one control.
        /// </summary>
        public System.Windows.Forms.Panel pnlUserLogin;
        public System.Windows.Forms.Panel pnlLoginUserInfo;

        protected override void Dispose(bool disposing)
        {
            // components owns both timers, so disposing it stops their ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both timers are created with the components container, so Dispose releases them, and
        /// both are enabled here, so they run from construction onward. pbxSiteAddress and
        /// pbxEnterSite share the pictureBox3_Click handler. SuspendLayout and BeginInit come
        /// before the property settings, and EndInit and ResumeLayout come after, so layout is not
        /// redone for each setting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeForm));
            this.pnlWel = new System.Windows.Forms.Panel();
            this.pbxDownload = new System.Windows.Forms.PictureBox();
            this.pbxSiteAddress = new System.Windows.Forms.PictureBox();
            this.pbRegiste = new System.Windows.Forms.PictureBox();
            this.pbxEnterSite = new System.Windows.Forms.PictureBox();
            this.pbxSite = new System.Windows.Forms.PictureBox();
            this.pbxTipsB = new System.Windows.Forms.PictureBox();
            this.pbxTips = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.timerDialog = new System.Windows.Forms.Timer(this.components);
            this.timerEnterSite = new System.Windows.Forms.Timer(this.components);
            this.pnlWel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSiteAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegiste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEnterSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWel
            // 
            this.pnlWel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlWel.BackColor = System.Drawing.Color.FromArgb(178, 213, 243);
            this.pnlWel.Controls.Add(this.pbxDownload);
            this.pnlWel.Controls.Add(this.pbxSiteAddress);
            this.pnlWel.Controls.Add(this.pbRegiste);
            this.pnlWel.Controls.Add(this.pbxEnterSite);
            this.pnlWel.Controls.Add(this.pbxSite);
            this.pnlWel.Controls.Add(this.pbxTipsB);
            this.pnlWel.Controls.Add(this.pbxTips);
            this.pnlWel.Controls.Add(this.pictureBox1);
            this.pnlWel.Controls.Add(this.lblLogin);
            this.pnlWel.Location = new System.Drawing.Point(0, 0);
            this.pnlWel.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWel.Name = "pnlWel";
            this.pnlWel.Size = new System.Drawing.Size(702, 427);
            this.pnlWel.TabIndex = 5;
            this.pnlWel.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlWel_Paint);
            // 
            // pbxDownload
            // 
            this.pbxDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxDownload.BackColor = System.Drawing.Color.FromArgb(216, 234, 248);
            this.pbxDownload.BackgroundImage = global::UI.Properties.Resources.btn_android_download;
            this.pbxDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxDownload.Location = new System.Drawing.Point(603, 369);
            this.pbxDownload.Margin = new System.Windows.Forms.Padding(0);
            this.pbxDownload.Name = "pbxDownload";
            this.pbxDownload.Size = new System.Drawing.Size(82, 36);
            this.pbxDownload.TabIndex = 2;
            this.pbxDownload.TabStop = false;
            this.pbxDownload.MouseLeave += new System.EventHandler(this.pbxDownload_MouseLeave);
            this.pbxDownload.Click += new System.EventHandler(this.pbxDownload_Click);
            this.pbxDownload.MouseEnter += new System.EventHandler(this.pbxDownload_MouseEnter);
            // 
            // pbxSiteAddress
            // 
            this.pbxSiteAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxSiteAddress.Image = global::UI.Properties.Resources.pic_site_address;
            this.pbxSiteAddress.Location = new System.Drawing.Point(492, 324);
            this.pbxSiteAddress.Name = "pbxSiteAddress";
            this.pbxSiteAddress.Size = new System.Drawing.Size(173, 21);
            this.pbxSiteAddress.TabIndex = 13;
            this.pbxSiteAddress.TabStop = false;
            this.pbxSiteAddress.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pbRegiste
            // 
            this.pbRegiste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRegiste.Image = ((System.Drawing.Image)(resources.GetObject("pbRegiste.Image")));
            this.pbRegiste.Location = new System.Drawing.Point(585, 252);
            this.pbRegiste.Name = "pbRegiste";
            this.pbRegiste.Size = new System.Drawing.Size(100, 23);
            this.pbRegiste.TabIndex = 14;
            this.pbRegiste.TabStop = false;
            this.pbRegiste.Click += new System.EventHandler(this.pbRegiste_Click);
            // 
            // pbxEnterSite
            // 
            this.pbxEnterSite.BackColor = System.Drawing.Color.FromArgb(216, 234, 248);
            this.pbxEnterSite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxEnterSite.Image = global::UI.Properties.Resources.pic_enter_site_1;
            this.pbxEnterSite.Location = new System.Drawing.Point(409, 351);
            this.pbxEnterSite.Name = "pbxEnterSite";
            this.pbxEnterSite.Size = new System.Drawing.Size(109, 62);
            this.pbxEnterSite.TabIndex = 12;
            this.pbxEnterSite.TabStop = false;
            this.pbxEnterSite.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pbxSite
            // 
            this.pbxSite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxSite.Image = global::UI.Properties.Resources.pic_wel_site;
            this.pbxSite.Location = new System.Drawing.Point(398, 243);
            this.pbxSite.Name = "pbxSite";
            this.pbxSite.Size = new System.Drawing.Size(296, 175);
            this.pbxSite.TabIndex = 11;
            this.pbxSite.TabStop = false;
            // 
            // pbxTipsB
            // 
            this.pbxTipsB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxTipsB.BackColor = System.Drawing.Color.FromArgb(178, 213, 243);
            this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_wel;
            this.pbxTipsB.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbxTipsB.ErrorImage = null;
            this.pbxTipsB.Location = new System.Drawing.Point(70, 260);
            this.pbxTipsB.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTipsB.Name = "pbxTipsB";
            this.pbxTipsB.Size = new System.Drawing.Size(284, 128);
            this.pbxTipsB.TabIndex = 2;
            this.pbxTipsB.TabStop = false;
            this.pbxTipsB.Visible = false;
            // 
            // pbxTips
            // 
            this.pbxTips.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxTips.BackColor = System.Drawing.Color.FromArgb(178, 213, 243);
            this.pbxTips.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxTips.BackgroundImage")));
            this.pbxTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxTips.ErrorImage = null;
            this.pbxTips.Location = new System.Drawing.Point(-4, 369);
            this.pbxTips.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTips.Name = "pbxTips";
            this.pbxTips.Size = new System.Drawing.Size(70, 60);
            this.pbxTips.TabIndex = 2;
            this.pbxTips.TabStop = false;
            this.pbxTips.Click += new System.EventHandler(this.pbxTips_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(178, 213, 243);
            this.pictureBox1.BackgroundImage = global::UI.Properties.Resources.pic_wel_description;
            this.pictureBox1.Location = new System.Drawing.Point(17, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(363, 408);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // lblLogin
            // 
            this.lblLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLogin.BackColor = System.Drawing.Color.FromArgb(178, 213, 243);
            this.lblLogin.Location = new System.Drawing.Point(373, 10);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(322, 230);
            this.lblLogin.TabIndex = 9;
            this.lblLogin.Visible = false;
            // 
            // timerDialog
            // 
            this.timerDialog.Enabled = true;
            this.timerDialog.Interval = 3000;
            this.timerDialog.Tick += new System.EventHandler(this.timerDialog_Tick);
            // 
            // timerEnterSite
            // 
            this.timerEnterSite.Enabled = true;
            this.timerEnterSite.Interval = 200;
            this.timerEnterSite.Tick += new System.EventHandler(this.timerEnterSite_Tick);
            // 
            // WelcomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(711, 566);
            this.Controls.Add(this.pnlWel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WelcomeForm";
            this.Text = "WelcomeForm";
            this.pnlWel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSiteAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegiste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEnterSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so the user info form and its
        /// panel already exist when the constructor looks up "pnlLoginUserInfo". Assigning a new
        /// form through the property later leaves pnlLoginUserInfo pointing at the old form's
        /// panel.
        /// </summary>
        private LoginUserInfoForm loginUserInfoForm = new LoginUserInfoForm();
        public LoginUserInfoForm LoginUserInfoForm
        {
            get { return loginUserInfoForm; }
            set { loginUserInfoForm = value; }
        }

        /// <summary>
        /// FormParam is a struct, so the getter returns a copy. To change DownloadTaskView, assign
        /// a whole new FormParam to this property.
        /// </summary>
        public FormParam FormParameter { get => formParam; set => formParam = value; }

        public WelcomeForm()
        {
            // InitializeComponent must run first, because the lines below read lblLogin.Location
            // and add controls to pnlWel.
            InitializeComponent();

            // This runs before the two borrowed panels are added to pnlWel.
            FormControlsSetting.SetFormControls(this, "WelcomeForm.xml");

            // 加入登录自定义控件的界面容器
            loginForm = new LoginForm();
            // The cast throws if "pnlLogin" is not a Panel. If no control has that name, the next
            // line throws a NullReferenceException.
            this.pnlUserLogin = (Panel)this.loginForm.Controls["pnlLogin"];
            // lblLogin is hidden and only marks where the panel goes. The login panel sits 10 px
            // right of that spot, and the user info panel sits exactly on it.
            pnlUserLogin.Location = new Point(this.lblLogin.Location.X + 10, this.lblLogin.Location.Y);
            // The login panel's background is replaced with the welcome-page picture while it is
            // shown on this form.
            pnlUserLogin.BackgroundImage = global::UI.Properties.Resources.pic_wel_login;
            // Adding the panel to pnlWel takes it out of loginForm's control collection, because a
            // control has only one parent.
            this.pnlWel.Controls.Add(this.pnlUserLogin);

            // 已登录用户信息
            this.pnlLoginUserInfo = (Panel)this.loginUserInfoForm.Controls["pnlLoginUserInfo"];
            pnlLoginUserInfo.Location = this.lblLogin.Location;
            this.pnlWel.Controls.Add(this.pnlLoginUserInfo);
            // The login panel is shown first and the user info panel starts hidden.
            pnlUserLogin.Visible = true;
            pnlLoginUserInfo.Visible = false;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String url = null;
            String appVersion = null;
            // url and appVersion start as null and are filled through ref with the value "-1".
            // Only url is read afterward.
            HttpServiceManager.GetApkDownloadPath("-1", ref url, ref appVersion);
            // A null or empty path shows a message and returns without starting a process.
            if (string.IsNullOrEmpty(url))
            {
                MessageBoxEx messageBox = new MessageBoxEx();
                messageBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.DownloadHuaweiClient;
                messageBox.myMessageBox.RefreshMyMessageBox();
                messageBox.ShowDialog();
                return;
            }
            // Each '|' in the path becomes '&', so "a?x=1|y=2" opens as "a?x=1&y=2".
            url = url.Replace("|", "&");
            // The final url string is passed to Process.Start.
            Process.Start(url);
        }

        /// <summary>
        /// Each tip picture is passed to ControlTrans with the background image it has at this
        /// moment. pbxTips_Click swaps pbxTipsB's image again later.
        /// </summary>
        public void FormLoad(bool skipAutoLogin)
        {
            UtilFunc.ControlTrans(pbxTips, pbxTips.BackgroundImage);

            UtilFunc.ControlTrans(pbxTipsB, pbxTipsB.BackgroundImage);

            loginForm.FormLoad(skipAutoLogin);
        }

        #region 超链接
        private void linkLabelJaltador_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The home page constant is opened through Help.ShowHelp with this form as parent, the
            // same call that pictureBox3_Click makes.
            Help.ShowHelp(this, Constants.LINK_HOME_PAGE);
        }
        #endregion

        private void pnlWel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labAndroid_Click(object sender, EventArgs e)
        {


        }

        private void labDescription_Click(object sender, EventArgs e)
        {

        }

        private void labWelcome_Click(object sender, EventArgs e)
        {

        }

        private void pbxWelcome_Click(object sender, EventArgs e)
        {

        }

        private void pbxDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // The URL is Constants.ROOT followed by a fixed download query.
                string url = Constants.ROOT + "?app=download&act=download";
                Process.Start(url);
            }
            catch (AMSException ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx messageBox = new MessageBoxEx();
                messageBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.DownloadHuawei;
                messageBox.myMessageBox.RefreshMyMessageBox();
                messageBox.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx messageBox = new MessageBoxEx();
                messageBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.DownloadHuaweiClient;
                messageBox.myMessageBox.RefreshMyMessageBox();
                messageBox.ShowDialog();
            }
        }

        private void pbRegiste_Click(object sender, EventArgs e)
        {
            RegisteDialogForm registeDialog = new RegisteDialogForm();
            // ShowDialog blocks this form until the registration dialog closes.
            registeDialog.ShowDialog();
        }

        /// <summary>
        /// The hover picture stays until the mouse leaves again.
        /// </summary>
        private void pbxDownload_MouseEnter(object sender, EventArgs e)
        {
            pbxDownload.BackgroundImage = global::UI.Properties.Resources.btn_android_download_down;
        }

        private void pbxDownload_MouseLeave(object sender, EventArgs e)
        {
            // This restores the normal button picture that InitializeComponent set.
            pbxDownload.BackgroundImage = global::UI.Properties.Resources.btn_android_download;
        }

        private void pbxTips_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pbxTips_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turning timerDialog off and on again restarts its 3000 ms countdown, so the bubble hides
        /// about 3 s after the latest click. Without the restart, it could vanish almost at once.
        /// </summary>
        private void pbxTips_Click(object sender, EventArgs e)
        {
            this.timerDialog.Enabled = false;
            // A click on a visible bubble only hides it. The picture is swapped only when the
            // bubble is about to be shown, so each showing alternates between the two pictures.
            if (pbxTipsB.Visible == true)
            {
                pbxTipsB.Visible = false;
            }
            else
            {
                // Trace: the first click with ClickTime 0 shows pic_bubble_wel_reg and sets
                // ClickTime to 1. A second click hides the bubble. A third click shows
                // pic_bubble_wel and sets ClickTime back to 0. A value other than 0 or 1 would
                // match neither branch, so the bubble would be shown with its current picture.
                if (ClickTime == 0)
                {
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_wel_reg;
                    ClickTime = 1;
                }
                else if (ClickTime == 1)
                {
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_wel;
                    ClickTime = 0;
                }
                pbxTipsB.Visible = true;
            }
            this.timerDialog.Enabled = true;
        }

        /// <summary>
        /// The timer is never stopped. Every tick hides the bubble, and a tick with the bubble
        /// already hidden does nothing.
        /// </summary>
        private void timerDialog_Tick(object sender, EventArgs e)
        {
            if (pbxTipsB.Visible == true)
            {
                pbxTipsB.Visible = false;
            }
        }

        /// <summary>
        /// This is written only in pbxTips_Click, which moves it between 0 and 1.
        /// </summary>
        private int ClickTime = 0;
       

        /// <summary>
        /// 立即体验动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerEnterSite_Tick(object sender, EventArgs e)
        {
            // The picture flips every 200 ms, so one full two-frame cycle takes 400 ms.
            if (flag == 0)
            {
                this.pbxEnterSite.Image = global::UI.Properties.Resources.pic_enter_site_2;
                flag = 1;
            }
            else
            {
                this.pbxEnterSite.Image = global::UI.Properties.Resources.pic_enter_site_1;
                flag = 0;
            }
        }

        /// <summary>
        /// This is toggled only by timerEnterSite_Tick. 0 means pic_enter_site_2 is shown next, and
        /// 1 means pic_enter_site_1 is.
        /// </summary>
        private int flag = 0;

        /// <summary>
        /// This handles clicks on both pbxSiteAddress and pbxEnterSite.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Constants.LINK_HOME_PAGE);
        }

        private FormParam formParam;

        /// <summary>
        /// Nothing on the welcome page reads it yet; MainForm hands over the shared task list as it
        /// does to the other screens.
        /// </summary>
        public struct FormParam
        {
            /// <summary>
            /// The value is set only through FormParameter, and nothing in this form reads it.
            /// </summary>
            public UserControls.DownloadTaskListView DownloadTaskView;
        }
    }
}
