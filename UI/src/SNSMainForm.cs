/*
 * Code-behind for the home screen: image tiles for messages, friends, uploads and links, plus a
 * news box of five message and date rows. The constructor builds the controls, applies settings
 * from SNSMainForm.xml and takes the upload list panel from another form. FormLoad must be called
 * after that. It blanks the rows and starts a background worker that fetches the news URL and
 * list, then posts the result back to the UI thread for display. Click handlers that need an
 * account check Config's SessionKey first, and hover handlers swap tile images.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Util;
using MessageService;
using HttpServices;

namespace UI
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class SNSMainForm : Form
    {
        /// <summary>
        /// Created with this form only so Init can take its pnlUploadedList panel.
        /// </summary>
        private UploadedListForm uploadedListForm = new UploadedListForm();
        /// <summary>
        /// バックグラウンド処理
        /// </summary>
        private BackgroundWorker backWork = new BackgroundWorker();
        /// <summary>
        /// Mainのサービス
        /// </summary>
        private Services.MainFormService mainService = new Services.MainFormService();
        /// <summary>
        /// サーバ接続
        /// </summary>
        private HttpWebRequestManager request = new HttpWebRequestManager();
        
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public SNSMainForm()
        {
            // Must run before Init, which reads pbxNewMsg.Image and pnlSNSMain.Location from the
            // designer-built controls.
            InitializeComponent();

            //初期化
            Init();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init()
        {
            //コントロール設定
            FormControlsSetting.SetFormControls(this, "SNSMainForm.xml");

            // The badge starts hidden from the designer and is hidden again in pbxMessage_Click.
            UtilFunc.ControlTrans(pbxNewMsg,pbxNewMsg.Image);
            // ControlCollection's string indexer returns null for an unknown name, so a missing
            // pnlUploadedList would throw on the next line.
            pnlUpload = (Panel)uploadedListForm.Controls["pnlUploadedList"];
            pnlUpload.Location = pnlSNSMain.Location;
        }

        /// <summary>
        /// フォームの読み込み（サーバーからニュース＆お知らせの取得）
        /// </summary>
        public void FormLoad()
        {
            // The arrays are built here rather than in Init, so ShowMessageList and
            // lblMessage_Click rely on FormLoad having run; index i pairs a message label with its
            // date label.
            msglblList = new Label[] { this.lblMsg01, this.lblMsg02, this.lblMsg03, this.lblMsg04, this.lblMsg05 };
            msgDateList = new Label[] { this.lblMsgDate01, this.lblMsgDate02, this.lblMsgDate03, this.lblMsgDate04, this.lblMsgDate05 };
            for (int i = 0; i < 5; i++)
            {
                this.msglblList[i].Text = string.Empty;
                this.msgDateList[i].Text = string.Empty;
            }

            // Call FormLoad once per form: each call adds another DoWork subscription, and
            // RunWorkerAsync throws InvalidOperationException while the worker is busy.
            backWork.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backWork.RunWorkerAsync();

        }
        
        /// <summary>
        /// アップロード状況ブランチボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxUpload_Click(object sender, EventArgs e)
        {
            // Only AMSException is caught, and it shows the BlogUrlNotExist box instead of the
            // upload list.
            try
            {
                // A null or empty SessionKey refuses the action; the box type is set before
                // RefreshMyMessageBox, then shown modally.
                if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    MessageBoxEx msg = new MessageBoxEx();
                    msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.MsgError;
                    msg.myMessageBox.RefreshMyMessageBox();
                    msg.ShowDialog();
                }
                else
                {
                    MainForm.CommonMainForm.ShowUploadAnimList();
                }
            }
            catch (AMSException)
            {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.BlogUrlNotExist;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// 友だちボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxFriends_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
            {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.MsgError;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
            else
            {
                //メイン画面をフレンドリストに切り替えする
                MainForm.CommonMainForm.ShowFriendsList();
            }
        }

        /// <summary>
        /// ニュース＆お知らせボタンをクリック、新着を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxMessage_Click(object sender, EventArgs e)
        {
            // The badge is cleared before the session check, so it disappears even when the action
            // is refused.
            this.pbxNewMsg.Visible = false;
            if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
            {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.MsgError;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
            else
            {
                //メイン画面をメッセージリストに切り替えする
                MainForm.CommonMainForm.ShowMessageList();
            }
        }

        /// <summary>
        /// サーバーからニュース＆お知らせの情報を取る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            // Runs on the worker thread, so it writes only fields and never touches controls; the
            // address comes from message M122 resolved against Constants.ROOT.
            webMessageUrl = request.GetLinkUrl(MessageOutput.GetMessageById("M122"), Constants.ROOT);
            // A relative result is made absolute, e.g. "./news/" becomes Constants.ROOT + "news/".
            if (webMessageUrl.StartsWith("./"))
            {
                webMessageUrl = Constants.ROOT + webMessageUrl.Substring(2);
            }
            // Kept in a field so lblMessage_Click can map a clicked row to its item's url.
            this.msgList = request.GetMessageList("listpage", webMessageUrl);
            e.Result = this.msgList;
            // Marshals display onto the UI thread. If an earlier call throws, BackgroundWorker
            // captures the exception and this line is not reached, so the rows stay blank.
            this.pnlNews.BeginInvoke(new ShowMessageHandler(ShowMessageList), e);
        }

        private delegate void ShowMessageHandler(DoWorkEventArgs e);
        private string webMessageUrl;
        /// <summary>
        /// 取ったニュース＆お知らせをテキストバーに表示
        /// </summary>
        /// <param name="e"></param>
        private void ShowMessageList(DoWorkEventArgs e)
        {
            List<WebMessageInfo> list = (List<WebMessageInfo>)e.Result;
            // With no items, every row is cleared, the first shows message E003, and lblOther is
            // hidden.
            if (list.Count == 0)
            {
                for (int index = 0; index < 5; index++)
                {
                    this.msglblList[index].Text = string.Empty;
                    this.msgDateList[index].Text = string.Empty;
                }
                this.msglblList[0].Text = MessageOutput.GetMessageById("E003");
                this.lblOther.Visible = false;
                return;
            }
            // At most five rows are filled; with three items, rows 3 and 4 keep the empty text set
            // in FormLoad.
            for (int index = 0; index < 5 && index < list.Count; index++)
            {
                this.msglblList[index].Text = list[index].msg;
                this.msgDateList[index].Text = list[index].date;
            }
            // lblOther shows message M121 and, when clicked, opens webMessageUrl.
            this.lblOther.Text = MessageOutput.GetMessageById("M121");
            this.lblOther.Visible = true;

        }
        private Label[] msglblList;
        private Label[] msgDateList;
        private List<WebMessageInfo> msgList;

        /// <summary>
        /// ニュース＆お知らせをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblMessage_Click(object sender, EventArgs e)
        {
            // lblOther and all five message labels share this handler and are told apart by Name.
            Control control = (Control)sender;
            if (control.Name == this.lblOther.Name)
            {
                this.mainService.OpenLink(this.webMessageUrl);
                return;
            }
            for (int index = 0; index < this.msglblList.Length; index++)
            {
                // The null check covers a click before the worker has stored its list; the Count
                // check makes rows without an item do nothing, e.g. row 4 when three items
                // arrived.
                if (this.msgList != null && index < this.msgList.Count && control.Name == this.msglblList[index].Name)
                {
                    // Item urls are appended to Constants.ROOT, so they are expected to be
                    // relative.
                    this.mainService.OpenLink(Constants.ROOT + this.msgList[index].url);
                    return;
                }
            }

        }

        /// <summary>
        /// picLinkQYMY is wired to this handler too, so both pictures open Constants.DOWNLOAD_URL
        /// through Help.ShowHelp.
        /// </summary>
        private void picLinkDHGF_Click(object sender, EventArgs e)
        {
            //リンクにアクセス
            Help.ShowHelp(this, Constants.DOWNLOAD_URL);
        }

        private void btn_enter_space_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
            {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.MsgError;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
            else
            {
                // Opens the UserPage address held in Config through Help.ShowHelp.
                Help.ShowHelp(this, Config.GetConfig().UserPage);
            }
        }

        private void btn_info_modify_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
            {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.MsgError;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
            else
            {
                // ShowDialog blocks this form until the user info dialog closes.
                SNSUserInfoForm snsUserInfoForm = new SNSUserInfoForm();
                snsUserInfoForm.ShowDialog();
            }
        }

        /// <summary>
        /// Each tile has an Enter/Leave pair: Enter swaps in the "_enter" image and Leave restores
        /// the image the designer set.
        /// </summary>
        private void pbxMessage_MouseEnter(object sender, EventArgs e)
        {
            //マウスホバー
            pbxMessage.Image = global::UI.Properties.Resources.pic_new_msg_enter;
        }

        private void pbxMessage_MouseLeave(object sender, EventArgs e)
        {
            pbxMessage.Image = global::UI.Properties.Resources.pic_news;
        }

        private void pbxFriends_MouseEnter(object sender, EventArgs e)
        {
            //マウスホバー
            pbxFriends.Image = global::UI.Properties.Resources.pic_friends_enter;
        }

        private void pbxFriends_MouseLeave(object sender, EventArgs e)
        {
            pbxFriends.Image = global::UI.Properties.Resources.pic_friends;
        }

        private void pbxUpload_MouseEnter(object sender, EventArgs e)
        {
            //マウスホバー
            pbxUpload.Image = global::UI.Properties.Resources.pic_uploaded_enter;
        }

        private void pbxUpload_MouseLeave(object sender, EventArgs e)
        {
            pbxUpload.Image = global::UI.Properties.Resources.pic_uploaded;
        }

        private void btn_enter_space_MouseEnter(object sender, EventArgs e)
        {
            //マウスホバー
            btn_enter_space.Image = global::UI.Properties.Resources.pic_enter_space_enter;
        }

        private void btn_enter_space_MouseLeave(object sender, EventArgs e)
        {
            btn_enter_space.Image = global::UI.Properties.Resources.pic_enter_space;
        }

        private void btn_info_modify_MouseEnter(object sender, EventArgs e)
        {
            btn_info_modify.Image = global::UI.Properties.Resources.pic_info_modify_enter;
        }

        private void btn_info_modify_MouseLeave(object sender, EventArgs e)
        {
            btn_info_modify.Image = global::UI.Properties.Resources.pic_info_modify;
        }
        /// <summary>
        /// Set in Init from uploadedListForm's panel and moved to pnlSNSMain's location.
        /// </summary>
        private Panel pnlUpload;

    }
}
