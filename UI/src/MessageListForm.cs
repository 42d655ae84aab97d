/*
 * Stores incoming social-network messages, reloads every stored message for the configured user,
 * and shows them in three tabbed lists: animation, friend request and system. A caller sets
 * FormParameter and then calls FormLoad. The first call fills every view and resets it to page 0;
 * later calls rebuild the views only when a new batch has arrived. Clicking an item opens a
 * browser page, a template or animation preview, or a download, depending on the item's category.
 * The delete button removes the checked items of the visible view from storage and from the
 * screen, then recounts the tab labels.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Diagnostics;
using Log;
using Util;
using UserControls;
using Services;
using static Data.AMS;
using MessageService;
namespace UI
{
    /// <summary>
    /// MessageListForm
    /// </summary>
    public partial class MessageListForm : Form
    {
        #region 构造函数
        public MessageListForm()
        {
            this.InitializeComponent();
            // Init must run after InitializeComponent, because it sets properties on the views
            // that InitializeComponent creates.
            this.Init();
        }

        private void Init()
        {
            FormControlsSetting.SetFormControls(this, "MessageListForm.xml");
            // Each view gets six item controls of its own kind. btnDelete_Click later scans these
            // controls for checked entries.
            this.viewAnimation.MessageItems = new MessageItem[] { new MessageItemAnimation(), new MessageItemAnimation(), new MessageItemAnimation(), new MessageItemAnimation(), 
                                                                    new MessageItemAnimation(), new MessageItemAnimation()};
            this.viewRequest.MessageItems = new MessageItem[] { new MessageItemFriend(), new MessageItemFriend(), new MessageItemFriend(), new MessageItemFriend(), 
                                                                    new MessageItemFriend(), new MessageItemFriend()};
            this.viewSystem.MessageItems = new MessageItem[] { new MessageItemSystem(), new MessageItemSystem(), new MessageItemSystem(), 
                                                                    new MessageItemSystem(), new MessageItemSystem(), new MessageItemSystem()};
        }
        #endregion

        #region 变量

        /// <summary>
        /// Holds the caller's input. It is a struct, so FormParameter hands out copies, and a
        /// caller must assign a whole FormParam for a change to reach the form.
        /// </summary>
        FormParam formParam;
        /// <summary>
        /// Rows last read from the database for the current user. The three views are filtered out
        /// of this table.
        /// </summary>
        SNSMessageDataTable snsMessageDataLocal;
        private MessageListService messageListService;
        private UserZoneService userZoneService;

        /// <summary>
        /// Stays false until a FormLoad call completes. If FormLoad throws before the end, the next
        /// call repeats the full first-time fill.
        /// </summary>
        public bool IsLoad = false;
        private int currentViewIndex = 0;
        private string animationUrl;
        #endregion

        #region 属性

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
        #endregion

        #region 定义结构体
        public struct FormParam
        {
            /// <summary>
            /// 下载列表
            /// </summary>
            public DownloadTaskListView DownloadTaskView;
            /// <summary>
            /// A new batch of messages to be saved. FormLoad clears this table after using it, so
            /// the same batch is not saved twice.
            /// </summary>
            public SNSMessageDataTable MessageData;
        }

        #endregion

        #region 定义函数


        public void FormLoad()
        {
            try
            {
                // Simulates a click on the animation tab label, which runs lblAnim_Click.
                if (!this.pnlMessageList.Visible)
                {
                    this.lblAnim.PerformClick();
                }
                // A new service is created on every call. btnDelete_Click uses this field, so
                // deleting only works after FormLoad has run.
                this.messageListService = new MessageListService();
	        	// 保存列表消息到数据库
                if (formParam.MessageData != null && formParam.MessageData.Count > 0)
                {
                    this.messageListService.SaveMessage(formParam.MessageData);
                }
                // Reads every stored message for the configured user name, old and new together.
                snsMessageDataLocal = messageListService.GetSNSMessageFromDB(Config.GetConfig().UserName);
                if (!IsLoad)
                {
                    if (formParam.MessageData != null)
                    {
                        formParam.MessageData.Clear();
                    }
                    // Each view receives only rows of its categories. For example, a row with
                    // category "24" goes to the animation view, and a row with "14" goes to the
                    // system view.
                    this.viewAnimation.messageInfo = this.messageListService.GetMessageByCategory(snsMessageDataLocal, new string[] { "23", "24" });
                    this.viewAnimation.PageIndex = 0;
                    this.viewAnimation.RefreshMessageView();

                    this.viewRequest.messageInfo = this.messageListService.GetMessageByCategory(snsMessageDataLocal, new string[] { "21", "22" });
                    this.viewRequest.PageIndex = 0;
                    this.viewRequest.RefreshMessageView();

                    this.viewSystem.messageInfo = this.messageListService.GetMessageByCategory(snsMessageDataLocal, new string[] { "12", "13", "14", "15" });
                    this.viewSystem.PageIndex = 0;
                    this.viewSystem.RefreshMessageView();
                    // Shows the animation view after the first fill, whichever tab was chosen
                    // before.
                    this.lblAnim.PerformClick();
                }
                else
                {
                    // On later calls the views are rebuilt only when a non-empty batch arrived.
                    // PageIndex is not reset here, so each view keeps its current page.
                    if (formParam.MessageData != null && formParam.MessageData.Count > 0)
                    {
                        this.viewAnimation.messageInfo = this.messageListService.GetMessageByCategory(snsMessageDataLocal, new string[] { "23", "24" });
                        this.viewAnimation.RefreshMessageView();

                        this.viewRequest.messageInfo = this.messageListService.GetMessageByCategory(snsMessageDataLocal, new string[] { "21", "22" });
                        this.viewRequest.RefreshMessageView();

                        this.viewSystem.messageInfo = this.messageListService.GetMessageByCategory(snsMessageDataLocal, new string[] { "12", "13", "14", "15" });
                        this.viewSystem.RefreshMessageView();
                        formParam.MessageData.Clear();
                    }
                }
                // Each tab label is a localized text followed by its view's count in parentheses.
                // For example, with three animation messages the label ends in "(3)".
                this.lblAnim.Text = MessageOutput.GetMessageById("M096") + "(" + this.viewAnimation.messageInfo.Count.ToString() + ")";                                 
                this.lblFriends.Text = MessageOutput.GetMessageById("M097") + "(" + this.viewRequest.messageInfo.Count.ToString() + ")";
                this.lblSystem.Text = MessageOutput.GetMessageById("M098") + "(" + this.viewSystem.messageInfo.Count.ToString() + ")";

                IsLoad = true;
            }
            catch (Exception err)
            {
                // Any failure during loading is logged with its stack trace and reported in a
                // generic error box.
                Logger.Output(err.Message + "\r\n" + err.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.ERROR;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }

        void messageView_ButtonClick1(object sender, MessageItem.MessageEventArgs e)
        {
            string url;
            MessageItemSystem messageItem;
            MessageItemSystem messageItemAd;
            MessageItemSystem messageItemPush;
            string acceptUrl;
            string refuseUrl;
            MessageItemAnimation messageItemDowload;
            MessageItemAnimation messageItemEnter;
            try
            {
                // Items whose category matches none of these cases do nothing.
                switch (e.item.Category)
                {
                    case "12":		    // IM
                        // Builds a page address from the configured root and message path, adds
                        // the user name, the session key and client=0 as query parameters, and
                        // opens it in the default browser. Categories 21 and 22 build the same
                        // address.
                        url = Constants.ROOT + Constants.BACK_MESSAGE_URL +
                            "&id=" + Config.GetConfig().UserName + "&skey=" + Config.GetConfig().SessionKey + "&client=" + 0;
                        Help.ShowHelp(this, url);										// 使用本机浏览器打开链接
                        break;
                    case "13":		   // 系统推荐
                        // These casts throw when the item is not a MessageItemSystem. The catch
                        // below then logs the error and shows the error box.
                        messageItem = (MessageItemSystem)e.item;
                        MainForm.CommonMainForm.ShowDownloadTemplatePreviewForm(messageItem.TemplateCategory, messageItem.TemplateId);
                        break;
                    case "14":          // 重要更新
                        messageItemAd = (MessageItemSystem)e.item;
                        MainForm.CommonMainForm.ShowDownloadTemplatePreviewForm(messageItemAd.TemplateCategory, messageItemAd.TemplateId);
                        break;
                    case "15":	      //推荐模板
                        messageItemPush = (MessageItemSystem)e.item;
                        MainForm.CommonMainForm.ShowDownloadTemplatePreviewForm(messageItemPush.TemplateCategory, messageItemPush.TemplateId);
                        break;
                    case "21":		    // 请求添加好友
                        acceptUrl = Constants.ROOT + Constants.BACK_MESSAGE_URL +
                            "&id=" + Config.GetConfig().UserName + "&skey=" + Config.GetConfig().SessionKey + "&client=" + 0;
                        Help.ShowHelp(this, acceptUrl);
                        break;
                    case "22":		   // 请求通过好友
                        refuseUrl = Constants.ROOT + Constants.BACK_MESSAGE_URL +
                            "&id=" + Config.GetConfig().UserName + "&skey=" + Config.GetConfig().SessionKey + "&client=" + 0;
                        Help.ShowHelp(this, refuseUrl);
                        break;
                    case "23":		 // 发送动漫
                        messageItemDowload = (MessageItemAnimation)e.item;
                        // A TemplateId above zero opens the animation preview. Zero or a negative
                        // id starts the item's own download instead.
                        if ((messageItemDowload.TemplateId > 0))
                        {
                            MainForm.CommonMainForm.ShowAnimationPreviewForm(messageItemDowload.TemplateCategory, messageItemDowload.TemplateId);
                        }
                        else
                        {
                            messageItemDowload.StartDownload();
                        }
                        break;
                    case "24":
                        messageItemEnter = (MessageItemAnimation)e.item;
                        MainForm.CommonMainForm.ShowDownloadTemplatePreviewForm(messageItemEnter.TemplateCategory
                            , messageItemEnter.TemplateId);
                        break;
                }
            }
            catch (Exception err)
            {
                Logger.Output(err.Message + "\r\n" + err.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.ERROR;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }
        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                SNSMessageDataTable deleteDt = new SNSMessageDataTable();
                ArrayList aryChecked = new ArrayList();
                MessageView currentMessageView = null;
                // Picks the first visible view in this order. The tab handlers keep only one of
                // them visible at a time.
                if (this.viewAnimation.Visible)
                {
                    currentMessageView = this.viewAnimation;
                }
                else if (this.viewRequest.Visible)
                {
                    currentMessageView = this.viewRequest;
                }
                else if (this.viewSystem.Visible)
                {
                    currentMessageView = this.viewSystem;
                }
                foreach (MessageItem item in currentMessageView.MessageItems)
                {
                    // Only checked items that are currently visible count. A hidden slot is
                    // skipped even if its check state is set.
                    if ((item != null) && (item.IsChecked) && item.Visible)
                    {
                        SNSMessageRow deleteRow = deleteDt.NewSNSMessageRow();
                        deleteRow.UserName = item.UserName;
                        deleteRow.Id = item.MessageId;
                        deleteDt.AddSNSMessageRow(deleteRow);
                        aryChecked.Add(item);
                    }
                }
                MessageBoxEx msgBox = new MessageBoxEx();
                // With nothing selected, a warning is shown and nothing is deleted.
                if (deleteDt.Count == 0)
                {
                    msgBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.WARN;
                    msgBox.myMessageBox.RefreshMyMessageBox();
                    msgBox.ShowDialog();
                    return;
                }
                // The same box object is reused, first to confirm and then to report the result.
                msgBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.CONFIRM_DEL;
                msgBox.myMessageBox.RefreshMyMessageBox();
                if (msgBox.ShowDialog() == DialogResult.OK)
                {
                    // Each row sent for deletion carries only the user name and the message id of
                    // one item.
                    bool isDel = this.messageListService.DeleteMessage(deleteDt);
                    if (isDel)
                    {
                        // Items are removed from the view only when the service reports success.
                        for (int i = 0; i < aryChecked.Count; i++)
                        {
                            currentMessageView.RemoveMessageItem((MessageItem)aryChecked[i]);
                        }
                        currentMessageView.RefreshMessageView();
                    }
                    // These label updates and the success box run after every confirmed delete,
                    // whatever DeleteMessage returned.
                    this.lblAnim.Text = MessageOutput.GetMessageById("M096") + "(" + this.viewAnimation.messageInfo.Count.ToString() + ")";
                    this.lblFriends.Text = MessageOutput.GetMessageById("M097") + "(" + this.viewRequest.messageInfo.Count.ToString() + ")";
                    this.lblSystem.Text = MessageOutput.GetMessageById("M098") + "(" + this.viewSystem.messageInfo.Count.ToString() + ")";
                    
                    msgBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.DEL_OK;
                    msgBox.myMessageBox.RefreshMyMessageBox();
                    msgBox.ShowDialog();
                }
            }
            catch (Exception err)
            {
                Logger.Output(err.Message + "\r\n" + err.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.ERROR;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }
        public void SetNotDownloadState(int templateCategory, int templateId)
        {
            // Passes the call through to the animation view, the only view that starts downloads.
            this.viewAnimation.SetNotDownloadState(templateCategory, templateId);
        }
        #endregion

        #region 事件
        /// <summary>
        /// The tab handlers differ only in the index they set (0 animation, 1 request, 2 system)
        /// and in the view they show. Each handler also shows the view panel and the delete button.
        /// </summary>
        private void lblAnim_Click(object sender, EventArgs e)
        {
            this.pnlView.Visible = true;
            this.picboxDel.Visible = true;
            this.currentViewIndex = 0;
            this.IsVisibleTemplateList(true, false, false);

        }
        private void lblFriends_Click(object sender, EventArgs e)
        {
            this.pnlView.Visible = true;
            this.picboxDel.Visible = true;
            this.currentViewIndex = 1;
            this.IsVisibleTemplateList(false, true, false);
        }
        private void lblSystem_Click(object sender, EventArgs e)
        {
            this.pnlView.Visible = true;
            this.picboxDel.Visible = true;
            this.currentViewIndex = 2;
            this.IsVisibleTemplateList(false, false, true);
        }
        /// <summary>
        /// Each caller passes exactly one true value. btnDelete_Click depends on this to find the
        /// view to delete from.
        /// </summary>
        private void IsVisibleTemplateList(bool bAnim, bool bReq, bool bSystem)
        {
            this.viewAnimation.Visible = bAnim;
            this.viewRequest.Visible = bReq;
            this.viewSystem.Visible = bSystem;
        }

        /// <summary>
        /// Opens a profile window for the user id carried by the event. The window is shown without
        /// blocking this form.
        /// </summary>
        private void lnkUserInfo_Click(object sender, FriendItem.FriendEventArgs e)
        {
            UserInfoForm userInfoForm = new UserInfoForm();
            UserInfoForm.UserInfoParam formParam = new UserInfoForm.UserInfoParam();
            formParam.UserId = e.UserId;
            userInfoForm.UserInfoParameter = formParam;
            userInfoForm.ShowUserInfo();
            userInfoForm.Show();
        }
        #endregion

        #region 防止窗体闪动的类
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this window and its child controls together
                // through double buffering. This reduces flicker when the views are switched.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED 
                return cp;
            }
        }
        #endregion

        /// <summary>
        /// The hover image is set as Image, which is drawn over the fixed BackgroundImage.
        /// MouseLeave puts the normal image back.
        /// </summary>
        private void picboxDel_MouseEnter(object sender, EventArgs e)
        {
            this.picboxDel.Image = global::UI.Properties.Resources.btn_delete_down;
        }

        private void picboxDel_MouseLeave(object sender, EventArgs e)
        {
            this.picboxDel.Image = global::UI.Properties.Resources.btn_delete;
        }
    }
}
