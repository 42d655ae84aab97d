/*
 * Windows Forms window that shows either the user's friends or a nickname search for people who
 * are not friends, in one shared FriendView that two tab labels switch between. FormLoad must be
 * called after construction to fill friendList: it copies the service's rows that have a non-empty
 * NickName, sorted by NickName. selectedIndex records which list is shown (0 friends, 1 search),
 * so a deletion relabels the right tab. Deleting calls the HTTP service and removes the row
 * locally only on an empty reply. Adding reports the outcome in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Util;
using Services;
using HttpServices;
using UI.Properties;
using AnimationManager;
using System.Drawing.Imaging;
using DataManager;
using Log;
using MessageService;

namespace UI
{
    /// <summary>
    /// 好友列表窗口
    /// </summary>
    public partial class FriendListForm : System.Windows.Forms.Form
    {
        #region 成员变量

        /// <summary>
        /// 消息列表服务
        /// </summary>
        private MessageListService messageListService;

        /// <summary>
        /// 好友列表
        /// </summary>
        private Data.AMS.UserInfoDataTable friendList;

        /// <summary>
        /// 查询结果列表
        /// </summary>
        private Data.AMS.UserInfoDataTable searchList;

        /// <summary>
        /// 用户空间服务
        /// </summary>
        private UserZoneService userZoneService;

        /// <summary>
        /// 当前所显示的列表指标
        /// </summary>
        private int selectedIndex;

        #endregion

        #region 构造函数及初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public FriendListForm()
        {
            InitializeComponent();
            //初始化
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Only layout settings come from the XML file here; no friend data is loaded until
            // FormLoad runs.
            FormControlsSetting.SetFormControls(this, "FriendListForm.xml");
        }

        #endregion

        #region 窗体初始显示设置
        /// <summary>
        /// 窗体初始显示设置
        /// </summary>
        public void FormLoad()
        {
            // Any failure while loading is logged with its stack trace and shown as the M0011
            // message box instead of propagating, so the lists stay as far as they got.
            try
            {
                messageListService = new MessageListService();
                friendList = new Data.AMS.UserInfoDataTable();
                searchList = new Data.AMS.UserInfoDataTable();
                //读取好友信息 
                this.messageListService = new MessageListService();
                // Select("NickName<>''", "NickName") keeps rows whose NickName is not empty and
                // orders them by NickName; the matching values are then copied into friendList.
                CreateTempDataTable(this.friendList, this.messageListService.GetFriendsData().Select("NickName<>''", "NickName"));
                //好友视图显示
                this.viewFriend.FriendViewType = "0";
                this.viewFriend.UserInfo = this.friendList;
                this.viewFriend.PageIndex = 0;
                this.viewFriend.RefreshFriendView();
                //列表名称显示
                this.lblFriendList.Text = MessageOutput.GetMessageById("M115") + "(" + this.friendList.Rows.Count.ToString() + ")";
                // searchList was just created empty, so the search tab reads M119 followed by (0).
                this.lblSearchResult.Text = MessageOutput.GetMessageById("M119") + "(" + this.searchList.Rows.Count.ToString() + ")";
                this.lblFriendList.PerformClick();
                //记录当前所显示的列表指标为0
                this.selectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.M0011;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }
        #endregion

        #region 查询好友
        /// <summary>
        /// 查询好友
        /// </summary>
        private void lblFriendList_Click(object sender, EventArgs e)
        {
            // A fresh table is built on every reload, so rows copied in earlier are not added a
            // second time.
            this.friendList = new Data.AMS.UserInfoDataTable();
            this.messageListService = new MessageListService();
            CreateTempDataTable(this.friendList, this.messageListService.GetFriendsData().Select("NickName<>''", "NickName"));
            //好友视图显示
            this.viewFriend.FriendViewType = "0";
            this.viewFriend.UserInfo = this.friendList;
            this.viewFriend.PageIndex = 0;
            // Both page indexes are reset so that switching tabs always starts the view on its
            // first page.
            this.viewFriend.PageListIndex = 0;
            this.viewFriend.RefreshFriendView();
            //列表名称显示
            this.lblFriendList.Text = MessageOutput.GetMessageById("M115") + "(" + this.friendList.Rows.Count.ToString() + ")";
            //记录当前所显示的列表指标为0
            this.selectedIndex = 0;
        }
        #endregion

        #region 删除好友
        /// <summary>
        /// 删除好友
        /// </summary>
        private void btnDelFriend_Click(object sender, UserControls.FriendItem.FriendEventArgs e)
        {
            MessageBoxEx msgBox = new MessageBoxEx();
            msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.M0012;
            msgBox.myMessageBox.RefreshMyMessageBox();
            if (msgBox.ShowDialog() == DialogResult.OK)
            {
                // A null or empty reply from DelFriend counts as success; any other text leaves
                // the local list unchanged.
                string message = HttpServiceManager.DelFriend(Config.GetConfig().SessionKey, e.UserId);
                if (string.IsNullOrEmpty(message))
                {
                    DeleteUserInfo(e.UserId);
                }
                // The view is re-bound and refreshed whether or not the server accepted the
                // deletion.
                this.viewFriend.UserInfo = this.friendList;
                this.viewFriend.RefreshFriendView();
                // Only the label of the list recorded in selectedIndex is recounted; for example,
                // with 1 the search tab shows the searchList row count.
                switch (this.selectedIndex)
                {
                    case 0: this.lblFriendList.Text = MessageOutput.GetMessageById("M115") + "(" + this.friendList.Rows.Count.ToString() + ")"; break;
                    case 1: this.lblSearchResult.Text = MessageOutput.GetMessageById("M119") + "(" + this.searchList.Rows.Count.ToString() + ")"; break;
                    default: break;
                }
            }
        }
        #endregion

        #region 查看好友信息
        /// <summary>
        /// 查看好友信息
        /// </summary>
        private void lnkUserInfo_Click(object sender, UserControls.FriendItem.FriendEventArgs e)
        {
            // ShowUserInfo runs after the parameter is set and before the modal ShowDialog, so the
            // window opens already filled for the clicked user.
            UserInfoForm userInfoForm = new UserInfoForm();
            UserInfoForm.UserInfoParam param = new UserInfoForm.UserInfoParam();
            param.UserId = e.UserId;
            userInfoForm.UserInfoParameter = param;
            userInfoForm.ShowUserInfo();
            userInfoForm.ShowDialog();
        }
        #endregion

        #region 查询陌生人
        /// <summary>
        /// 查询陌生人
        /// </summary>
        private void lblSearchResult_Click(object sender, EventArgs e)
        {
            // searchList is null only if FormLoad has not run; an empty table here lets the tab
            // still show a count of (0).
            if (this.searchList == null)
            {
                this.searchList = new Data.AMS.UserInfoDataTable();
            }
            // Shows the last search results again without querying the service.
            this.viewFriend.FriendViewType = "1";
            this.viewFriend.UserInfo = this.searchList;
            this.viewFriend.PageIndex = 0;
            this.viewFriend.PageListIndex = 0;
            this.viewFriend.RefreshFriendView();
            this.lblSearchResult.Text = MessageOutput.GetMessageById("M119") + "(" + this.searchList.Rows.Count.ToString() + ")";
            this.selectedIndex = 1;
        } 
        #endregion

        #region 添加好友
        /// <summary>
        /// 添加好友
        /// </summary>
        private void lnkAddFriend_Click(object sender, UserControls.FriendItem.FriendEventArgs e)
        {
            // A null or empty reply from AddFriend shows M0018, any other reply shows M0025;
            // neither list is changed here.
            string message = HttpServiceManager.AddFriend(Config.GetConfig().SessionKey, e.UserId, null);
            if (string.IsNullOrEmpty(message))
            {
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.M0018;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
            else
            {
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.M0025;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }
        #endregion

        #region 按公话网名查询陌生人
        /// <summary>
        /// 按公话网名查询陌生人
        /// </summary>
        private void btnSearchResult_Click(object sender, EventArgs e)
        {
            SearchUserByNickName();
        }

        private void SearchUserByNickName()
        {
            // The text is used as entered, so a click on the search picture can search with an
            // empty nickname, while the Enter key path cannot.
            string nickName = this.txtSearchCondition.Text;
            this.searchList = new Data.AMS.UserInfoDataTable();
            userZoneService = new UserZoneService();
            this.viewFriend.FriendViewType = "1";
            // Only the nickname argument is passed to the search service; its rows are filtered
            // and sorted the same way as the friend list.
            CreateTempDataTable(this.searchList, this.userZoneService.GetFriendNotSearchResult(null, nickName, null).Select("NickName<>''", "NickName"));
            this.viewFriend.UserInfo = this.searchList;
            this.viewFriend.PageIndex = 0;
            this.viewFriend.PageListIndex = 0;
            this.viewFriend.RefreshFriendView();
            this.lblSearchResult.Text = MessageOutput.GetMessageById("M119") + "(" + this.searchList.Rows.Count.ToString() + ")";
            this.lblSearchResult.PerformClick();
            // Recording 1 makes a later deletion update the search tab's label.
            this.selectedIndex = 1;
        } 
        #endregion

        #region 复制DataRow
        /// <summary>
        /// 复制DataRow
        /// </summary>
        /// <param name="rows"></param>
        private void CreateTempDataTable(DataTable dt, DataRow[] rows)
        {
            // Values are copied through ItemArray because a DataRow that already belongs to
            // another table cannot be added directly; dt must have the same column order. For
            // example, 3 source rows append 3 new rows, and an empty array adds nothing.
            for (int i = 0; i < rows.Length; i++)
            {
                dt.Rows.Add(rows[i].ItemArray);
            }
        } 
        #endregion

        #region 删除好友时在内存中的修改
        /// <summary>
        /// 删除好友时在内存中的修改
        /// </summary>
        public void DeleteUserInfo(string userName)
        {
            // Rows.Find matches on the table's primary key, so the UserInfo table must define one;
            // btnDelFriend_Click passes the deleted user's id here.
            Data.AMS.UserInfoRow row = (Data.AMS.UserInfoRow)this.friendList.Rows.Find(userName);
            this.friendList.Rows.Remove(row);
        } 
        #endregion

        #region Override属性
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED has Windows paint the form and all its child controls
                // double-buffered, which reduces flicker when the view is redrawn.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        private void txtSearchCondition_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search only when the box has text.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !string.IsNullOrEmpty(this.txtSearchCondition.Text))
            {
                SearchUserByNickName();
            }
        }
    }
}
