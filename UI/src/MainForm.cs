using System;
using System.Windows.Forms;
using Util;
using Log;
using UserControls;
using Services;
using HttpServices;
using MessageService;
using UI.Properties;
using static Data.AMS;

namespace UI
{
    /// <summary>
    /// The main window. The screen forms are never shown themselves: each hands its one top-level
    /// panel to this window's content area, and the screens are switched by toggling Visible.
    /// </summary>
    public partial class MainForm : Form
    {
        private static MainForm commonMainForm;

        /// <summary>
        /// The single main window; the screens reach it through this property.
        /// </summary>
        public static MainForm CommonMainForm
        {
            get { return commonMainForm; }
        }

        private WelcomeForm welcomeForm;
        private SNSMainForm snsMainForm;
        private TemplateListForm templateListForm;
        private DownloadTemplateListForm downloadTemplateListForm;
        private AnimationListForm animationListForm;
        private UploadedListForm uploadedListForm;
        private FriendListForm friendListForm;
        private MessageListForm messageListForm;

        private Panel pnlWel;
        private Panel pnlSNSMain;
        private Panel pnlTemplateList;
        private Panel pnlDownLoadList;
        private Panel pnlAnimationList;
        private Panel pnlUploadedList;
        private Panel pnlFriendList;
        private Panel pnlMessageList;
        private Panel[] screenPanels;

        private MainFormService mainFormService = new MainFormService();
        private MessageListService messageListService = new MessageListService();

        private bool isTemplateListLoaded = false;
        private bool isDownloadListLoaded = false;
        private bool isAnimationListLoaded = false;
        /// <summary>
        /// SNSMainForm.FormLoad may run only once: each call adds another DoWork handler.
        /// </summary>
        private bool isSNSMainLoaded = false;

        public MainForm()
        {
            // Set first, so that no screen handler can run before it.
            commonMainForm = this;
            InitializeComponent();
            this.Text = MessageOutput.GetMessageById("M034");
            this.chkTips.Checked = Settings.Default.IsChkDialog;

            this.welcomeForm = new WelcomeForm();
            this.snsMainForm = new SNSMainForm();
            this.templateListForm = new TemplateListForm();
            this.downloadTemplateListForm = new DownloadTemplateListForm();
            this.animationListForm = new AnimationListForm();
            this.uploadedListForm = new UploadedListForm();
            this.friendListForm = new FriendListForm();
            this.messageListForm = new MessageListForm();

            this.pnlWel = this.AddScreen(this.welcomeForm, "pnlWel");
            this.pnlSNSMain = this.AddScreen(this.snsMainForm, "pnlSNSMain");
            this.pnlTemplateList = this.AddScreen(this.templateListForm, "pnlTemplateList");
            this.pnlDownLoadList = this.AddScreen(this.downloadTemplateListForm, "pnlDownLoadList");
            this.pnlAnimationList = this.AddScreen(this.animationListForm, "pnlAnimationList");
            this.pnlUploadedList = this.AddScreen(this.uploadedListForm, "pnlUploadedList");
            this.pnlFriendList = this.AddScreen(this.friendListForm, "pnlFriendList");
            this.pnlMessageList = this.AddScreen(this.messageListForm, "pnlMessageList");
            this.screenPanels = new Panel[] { this.pnlWel, this.pnlSNSMain, this.pnlTemplateList, this.pnlDownLoadList,
                                              this.pnlAnimationList, this.pnlUploadedList, this.pnlFriendList, this.pnlMessageList };
            this.FitScreens();

            // Every screen gets the one shared task list.
            WelcomeForm.FormParam welcomeParam = new WelcomeForm.FormParam();
            welcomeParam.DownloadTaskView = this.downloadTaskView;
            this.welcomeForm.FormParameter = welcomeParam;

            TemplateListForm.FormParam templateParam = new TemplateListForm.FormParam();
            templateParam.animationListForm = this.animationListForm;
            templateParam.DownloadTaskView = this.downloadTaskView;
            this.templateListForm.FormParameter = templateParam;

            DownloadTemplateListForm.FormParam downloadParam = new DownloadTemplateListForm.FormParam();
            downloadParam.DownloadTaskView = this.downloadTaskView;
            this.downloadTemplateListForm.FormParameter = downloadParam;

            AnimationListForm.FormParam animationParam = new AnimationListForm.FormParam();
            animationParam.DownloadTaskView = this.downloadTaskView;
            animationParam.MessageForm = this.messageListForm;
            this.animationListForm.FormParameter = animationParam;

            UploadedListForm.FormParam uploadedParam = new UploadedListForm.FormParam();
            uploadedParam.DownloadTaskView = this.downloadTaskView;
            this.uploadedListForm.FormParameter = uploadedParam;

            MessageListForm.FormParam messageParam = new MessageListForm.FormParam();
            messageParam.DownloadTaskView = this.downloadTaskView;
            this.messageListForm.FormParameter = messageParam;

            // The task list floats over every screen.
            this.downloadTaskView.BringToFront();
        }

        /// <summary>
        /// Takes the screen form's top-level panel into the content area, hidden. The form stays
        /// alive, because the panel's handlers are its instance methods.
        /// </summary>
        private Panel AddScreen(Form form, string panelName)
        {
            Panel panel = (Panel)form.Controls[panelName];
            panel.Location = new System.Drawing.Point(0, 0);
            panel.Visible = false;
            this.pnlContent.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// Sizes the content area to the largest screen. The editor and the previews that the list
        /// screens lay over their lists are taller than the list panels, so every panel takes the
        /// content area's height; its children keep their places while it grows (with Anchor None
        /// they would move by half the growth). Screens scaled to the system font fit as well.
        /// </summary>
        private void FitScreens()
        {
            System.Drawing.Size size = this.pnlContent.Size;
            foreach (Panel panel in this.screenPanels)
            {
                size.Width = Math.Max(size.Width, panel.Width);
                size.Height = Math.Max(size.Height, panel.Height);
                foreach (Control child in panel.Controls)
                {
                    size.Height = Math.Max(size.Height, child.Bottom);
                }
            }
            this.pnlContent.Size = size;
            this.ClientSize = new System.Drawing.Size(size.Width, this.pnlContent.Top + size.Height);
            this.pnlNavi.Width = size.Width;
            this.downloadTaskView.Left = size.Width - this.downloadTaskView.Width;
            foreach (Panel panel in this.screenPanels)
            {
                AnchorStyles[] anchors = new AnchorStyles[panel.Controls.Count];
                for (int i = 0; i < anchors.Length; i++)
                {
                    anchors[i] = panel.Controls[i].Anchor;
                    panel.Controls[i].Anchor = AnchorStyles.Top | AnchorStyles.Left;
                }
                panel.Height = size.Height;
                for (int i = 0; i < anchors.Length; i++)
                {
                    panel.Controls[i].Anchor = anchors[i];
                }
            }
        }

        /// <summary>
        /// Shows one screen and hides the others. Animations of the list screens stop.
        /// </summary>
        private void ShowPanel(Panel panel)
        {
            this.templateListForm.StopAnimation();
            this.downloadTemplateListForm.StopAnimation();
            this.animationListForm.StopAnimation();
            this.uploadedListForm.StopAnimation();
            foreach (Panel screen in this.screenPanels)
            {
                screen.Visible = (screen == panel);
            }
            this.downloadTaskView.BringToFront();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            this.ShowWelcome();
            // Signs in by itself when the user chose that.
            this.welcomeForm.FormLoad(false);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.templateListForm.StopAnimation();
            this.downloadTemplateListForm.StopAnimation();
            this.animationListForm.StopAnimation();
            this.uploadedListForm.StopAnimation();
            this.templateListForm.FormClose();
            // Stops the running downloads and uploads.
            this.downloadTaskView.ClearAllTask();
            try
            {
                // Keeps the store's list for the next start without the server.
                if (this.isDownloadListLoaded)
                {
                    this.downloadTemplateListForm.SaveServerTemplate();
                }
                if (!string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    this.mainFormService.LogOff();
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        #region Navigation

        public void ShowWelcome()
        {
            this.ShowPanel(this.pnlWel);
        }

        public void ShowTemplateList()
        {
            this.ShowPanel(this.pnlTemplateList);
            if (!this.isTemplateListLoaded || Config.GetConfig().IsTemplateUpdated)
            {
                this.isTemplateListLoaded = true;
                Config.GetConfig().IsTemplateUpdated = false;
                this.templateListForm.FormLoad();
            }
            // An animation saved in the editor is added to the loaded animation list.
            this.LoadAnimationList();
        }

        public void ShowDownloadTemplateList()
        {
            this.ShowPanel(this.pnlDownLoadList);
            if (!this.isDownloadListLoaded)
            {
                this.isDownloadListLoaded = true;
                this.downloadTemplateListForm.FormLoad();
            }
        }

        public void ShowAnimationList()
        {
            this.ShowPanel(this.pnlAnimationList);
            this.LoadAnimationList();
        }

        private void LoadAnimationList()
        {
            if (!this.isAnimationListLoaded || Config.GetConfig().IsAnimationUpdated)
            {
                this.isAnimationListLoaded = true;
                Config.GetConfig().IsAnimationUpdated = false;
                this.animationListForm.FormLoad();
            }
        }

        public void ShowSNSMain()
        {
            this.ShowPanel(this.pnlSNSMain);
            // The news worker writes to the page through BeginInvoke, so the page must be shown first.
            if (!this.isSNSMainLoaded)
            {
                this.isSNSMainLoaded = true;
                this.snsMainForm.FormLoad();
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            this.ShowWelcome();
        }

        private void btnTemplateList_Click(object sender, EventArgs e)
        {
            this.ShowTemplateList();
        }

        private void btnDownloadList_Click(object sender, EventArgs e)
        {
            this.ShowDownloadTemplateList();
        }

        private void btnAnimationList_Click(object sender, EventArgs e)
        {
            this.ShowAnimationList();
        }

        private void btnSNSMain_Click(object sender, EventArgs e)
        {
            this.ShowSNSMain();
        }

        private void btnTask_Click(object sender, EventArgs e)
        {
            this.downloadTaskView.Visible = !this.downloadTaskView.Visible;
            this.downloadTaskView.BringToFront();
        }

        private void chkTips_CheckedChanged(object sender, EventArgs e)
        {
            if (Settings.Default.IsChkDialog != this.chkTips.Checked)
            {
                Settings.Default.IsChkDialog = this.chkTips.Checked;
                Settings.Default.Save();
            }
        }

        #endregion

        #region Members the screens call

        /// <summary>
        /// Ends the session and brings back the login panel. LoginForm calls this in the middle of
        /// a login and goes on reading its own inputs, so those are left as they are.
        /// </summary>
        public void LogOff()
        {
            try
            {
                this.mainFormService.LogOff();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
            }
            Config.ResetConfig();
            // The lists belong to the user who signed out.
            Config.GetConfig().IsTemplateUpdated = true;
            Config.GetConfig().IsAnimationUpdated = true;
            this.messageListForm.IsLoad = false;
            // Shown again after a sign-out, the login panel reads the saved accounts anew (no automatic
            // sign-in); a call from the middle of a login finds it shown and keeps the user's inputs.
            if (!this.welcomeForm.pnlUserLogin.Visible)
            {
                this.welcomeForm.FormLoad(true);
            }
            this.welcomeForm.pnlLoginUserInfo.Visible = false;
            this.welcomeForm.pnlUserLogin.Visible = true;
            this.ShowWelcome();
        }

        /// <summary>
        /// Shows the signed-in user on the welcome page in place of the login panel.
        /// </summary>
        public void ShowLoginUserInfo(HttpServiceManager.UserInfo userInfo)
        {
            this.welcomeForm.LoginUserInfoForm.ShowUserInfo(userInfo);
            this.welcomeForm.pnlUserLogin.Visible = false;
            this.welcomeForm.pnlLoginUserInfo.Visible = true;
            // Another user: templates, animations and messages are read again.
            Config.GetConfig().IsTemplateUpdated = true;
            Config.GetConfig().IsAnimationUpdated = true;
            this.messageListForm.IsLoad = false;
            // The store's download addresses of priced templates carry the session they were read with.
            this.isDownloadListLoaded = false;
        }

        public void ShowUploadAnimList()
        {
            this.ShowPanel(this.pnlUploadedList);
            this.uploadedListForm.FormLoad();
        }

        public void ShowFriendsList()
        {
            this.ShowPanel(this.pnlFriendList);
            this.friendListForm.FormLoad();
        }

        /// <summary>
        /// Fetches the new messages from the server and shows them with the stored ones.
        /// </summary>
        public void ShowMessageList()
        {
            SNSMessageDataTable messageData = null;
            try
            {
                // The ids of the new rows are taken from here on.
                Config.GetConfig().MessageId = this.messageListService.GetNewMessageId();
                HttpServiceManager.MessageInfo[] messageInfo;
                this.messageListService.GetSNSMessageFromServer(out messageInfo);
                messageData = this.messageListService.CreateSNSMessageDataTable(messageInfo);
            }
            catch (Exception ex)
            {
                // The stored messages are still shown.
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx messageBox = new MessageBoxEx();
                messageBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.NetworkErrorTips;
                messageBox.myMessageBox.RefreshMyMessageBox();
                messageBox.ShowDialog();
            }
            MessageListForm.FormParam messageParam = new MessageListForm.FormParam();
            messageParam.DownloadTaskView = this.downloadTaskView;
            messageParam.MessageData = messageData;
            this.messageListForm.FormParameter = messageParam;
            this.ShowPanel(this.pnlMessageList);
            this.messageListForm.FormLoad();
        }

        /// <summary>
        /// Opens one store template's preview on the store screen.
        /// </summary>
        public void ShowDownloadTemplatePreviewForm(int templateCategory, int templateId)
        {
            this.ShowDownloadTemplateList();
            // With the flag off the category labels only pick the category for the lookup.
            Config.GetConfig().IsClickDownloadTemplateLabel = false;
            // The store's rows carry an empty user name.
            this.downloadTemplateListForm.preview_ButtonClick(this, new TemplateItem.TemplateEventArgs("", templateCategory, templateId));
            Config.GetConfig().IsClickDownloadTemplateLabel = true;
        }

        /// <summary>
        /// Opens one of the user's animations on the animation screen.
        /// </summary>
        public void ShowAnimationPreviewForm(int templateType, int animationId)
        {
            this.ShowAnimationList();
            Config.GetConfig().IsClickAnimationLabel = false;
            this.animationListForm.view_ButtonClick(this, new TemplateItem.TemplateEventArgs(Config.GetConfig().UserName, templateType, animationId));
            Config.GetConfig().IsClickAnimationLabel = true;
        }

        #endregion
    }
}
