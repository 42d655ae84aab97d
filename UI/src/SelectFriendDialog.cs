using System;
using System.Windows.Forms;
using HttpServices;
using Log;
using Services;
using UserControls;
using Util;

namespace UI
{
    /// <summary>
    /// Sends one of the user's uploaded animations to friends: FormLoad lists the friends, the
    /// user ticks some, and the send button asks the server to pass the animation to each of them.
    /// </summary>
    public partial class SelectFriendDialog : Form
    {
        public struct FormParam
        {
            //上传动画的编号
            public int AnimationId;
        }

        private FormParam formParam;
        private MessageListService messageListService = new MessageListService();

        public SelectFriendDialog()
        {
            InitializeComponent();
        }

        public FormParam FormParameter
        {
            get
            {
                return this.formParam;
            }
            set
            {
                this.formParam = value;
            }
        }

        /// <summary>
        /// Reads the user's friends from the server into the friend view. A failure is thrown to
        /// the caller.
        /// </summary>
        public void FormLoad()
        {
            this.selectFriendView.UserInfo = messageListService.GetFriendsData();
            this.selectFriendView.PageIndex = 0;
            this.selectFriendView.RefreshFriendView();
        }

        /// <summary>
        /// Sends the animation to every ticked friend (on all pages); the first refusal stops.
        /// With nobody ticked nothing happens.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.selectFriendView.SelectUserIdList.Count == 0)
                {
                    return;
                }
                string result = "";
                foreach (string userId in this.selectFriendView.SelectUserIdList)
                {
                    result = HttpServiceManager.SendAnimation(Config.GetConfig().SessionKey, this.formParam.AnimationId.ToString(), userId);
                    if (!string.IsNullOrEmpty(result))
                    {
                        break;
                    }
                }

                if (string.IsNullOrEmpty(result))
                {
                    ShowMessage(MyMessageBox.MessageBoxType.SendAnimSuccessTips);
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == "213")
                {
                    // The session has ended, as in AnimationPreviewForm's upload.
                    this.DialogResult = DialogResult.Cancel;
                    MainForm.CommonMainForm.LogOff();
                    ShowMessage(MyMessageBox.MessageBoxType.MsgNotLogin);
                }
                else
                {
                    ShowMessage(MyMessageBox.MessageBoxType.Tip_Operation);
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                ShowMessage(MyMessageBox.MessageBoxType.ServiceError);
            }
        }

        private void ShowMessage(MyMessageBox.MessageBoxType type)
        {
            MessageBoxEx msgBox = new MessageBoxEx();
            msgBox.myMessageBox.MsgType = type;
            msgBox.myMessageBox.RefreshMyMessageBox();
            msgBox.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
