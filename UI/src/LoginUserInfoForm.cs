using System;
using System.Windows.Forms;
using HttpServices;
using Log;
using Services;

namespace UI
{
    /// <summary>
    /// The signed-in user on the welcome page. Only its panel pnlLoginUserInfo is used: WelcomeForm
    /// takes it in place of the login panel, and MainForm fills it through ShowUserInfo.
    /// </summary>
    public partial class LoginUserInfoForm : Form
    {
        /// <summary>
        /// The user's page on the site, with "|" already turned into "&amp;".
        /// </summary>
        private string homePage;

        private MainFormService mainFormService = new MainFormService();

        public LoginUserInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows nickname, gold coins, space and the home page link of the user. Any field can be
        /// null, for example after registering, when only these four are filled.
        /// </summary>
        public void ShowUserInfo(HttpServiceManager.UserInfo userInfo)
        {
            this.usrNickName.Text = userInfo.NickName;
            this.usrGoldCoin.Text = userInfo.Gold;
            this.usrMemorySpace.Text = userInfo.MemorySpace;
            // The server writes "&" as "|" in the home page, as LoginService does for Config.UserPage.
            this.homePage = userInfo.HomePage == null ? null : userInfo.HomePage.Replace("|", "&");
            this.lnkHomePage.Enabled = !string.IsNullOrEmpty(this.homePage);
        }

        private void lnkHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.mainFormService.OpenLink(this.homePage);
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx messageBox = new MessageBoxEx();
                messageBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.BlogUrlNotExist;
                messageBox.myMessageBox.RefreshMyMessageBox();
                messageBox.ShowDialog();
            }
        }

        /// <summary>
        /// Ends the session; MainForm brings back the login panel.
        /// </summary>
        private void lnkLogOff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.CommonMainForm.LogOff();
        }
    }
}
