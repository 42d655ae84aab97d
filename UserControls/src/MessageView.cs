/*
 * Shows a list of messages as pages of six cards, with a strip of ten page-number labels that
 * moves through the pages in groups of ten. RefreshMessageView is the central routine. It works
 * out pageCount from messageInfo.Count, pulls the group index (pageListIndex) and pageIndex back
 * into range, shows or hides the navigation controls, numbers and centres the page strip, then
 * fills the visible cards through SetMessageItem. Each navigation handler changes pageIndex and
 * sometimes pageListIndex, may raise PageChanged, and then calls RefreshMessageView, so these
 * three fields are the state they all share. Button clicks on a card are passed on through
 * ButtonClick1, and hover events from the cards fill and place a popup panel. The constructor
 * builds the card and label arrays after InitializeComponent, MessageView_Load attaches the card
 * and label handlers, and messageInfo must be assigned before the first refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using System.Drawing;
using static Data.AMS;
using static Data.AMSView;
using Services;
using UserControls;
using Util;
using Log;

namespace UserControls
{
    /// <summary>
    /// A control with six fixed message cards and ten page labels created by the designer, reused
    /// for every page rather than created per message.
    /// </summary>
    public class MessageView : UserControl
    {
        /// <summary>
        /// Holds the six cards in reading order, so slot i of a page shows message pageSize *
        /// pageIndex + i.
        /// </summary>
        private MessageItem[] messageItems;
        /// <summary>
        /// This must be set before RefreshMessageView runs, because the refresh reads Count and
        /// rows from it.
        /// </summary>
        public MessageViewDataTable messageInfo;
        /// <summary>
        /// pageSize must equal the length of messageItems, because the refresh loops index the
        /// cards up to pageSize.
        /// </summary>
        int pageIndex = 0, pageSize = 6;
        /// <summary>
        /// Holds ceil(messageInfo.Count / pageSize) and is recomputed on each refresh. It stays 0
        /// until the first refresh, and btnRight_Click relies on that to refuse to move.
        /// </summary>
        int pageCount = 0;

        /// <summary>
        /// The length of this array (10) is the group size used by every page and group
        /// calculation.
        /// </summary>
        PageNumberLabel[] pageNumbers;
        /// <summary>
        /// 現在のTen番号
        /// </summary>
        private int pageListIndex = 0;
        //**************************************************************************
        // プロパティ
        //**************************************************************************
        public virtual MessageItem[] MessageItems
        {
            get
            {
                return messageItems;
            }
            set
            {
                // value must have at least as many entries as messageItems; extra entries are
                // ignored. Each new card takes the old card's slot location. MessageView_Load
                // attaches hover handlers to the cards present when it runs, so cards set after
                // loading get none.
                foreach (MessageItem item in messageItems)
                {
                    // The old cards are taken off the control first, so they do not stay on screen
                    // under their replacements, which take the same positions.
                    this.Controls.Remove(item);
                }
                for (int i = 0; i < messageItems.Length; i++)
                {
                    value[i].Location = messageItems[i].Location;
                    // The array object itself is kept and only its six slots change, so pageSize
                    // and the refresh loops still match its length.
                    messageItems[i] = value[i];
                }
                // The replacement cards keep whatever content and visibility the caller gave them
                // until the next RefreshMessageView fills them.
                this.Controls.AddRange(messageItems);
            }
        }

        /// <summary>
        /// ボタン1クリック
        /// </summary>
        [Description("ボタン1クリック")]
        [Browsable(true)]
        public event MessageItem.ButtonClickEventHandler ButtonClick1;

        //**************************************************************************
        // pageIndex
        //**************************************************************************

        ///<summary>
        /// 現在のページインデックス
        ///</summary>
        [Description("現在のページインデックス")]
        [Browsable(true)]
        public int PageIndex
        {
            get
            {
                return pageIndex;
            }
            set
            {
                // Nothing is redrawn, clamped or regrouped here. The next RefreshMessageView
                // clamps the value into 0..pageCount-1.
                pageIndex = value;
            }
        }

        ///<summary>
        /// コントロール構造器
        ///</summary>
        public MessageView()
        {
            // These style flags take effect through UpdateStyles below. Together with
            // DoubleBuffered in InitializeComponent and the CreateParams override, they limit
            // flicker while repainting.
            this.SetStyle(ControlStyles.UserPaint, true);
            //ダブルバッファを使用して再描画する
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //ユーザ描画
            this.SetStyle(ControlStyles.UserPaint, true);
            //背景を透過にする
            this.SetStyle(ControlStyles.AllPaintingInWmPaint
                                                | ControlStyles.SupportsTransparentBackColor, true);
            //一つ前のWM_PAINTメッセージが処理された後で再描画する
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //リサイズで再描画
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            this.SetStyle(ControlStyles.ResizeRedraw, true);
            //Selectableプロパティの値がtrueかどうかを設定
            this.SetStyle(ControlStyles.Selectable, true);
            //スタイルをオペレーティングシステムに適用
            this.UpdateStyles();
            // Creates every child control, including the six cards and ten labels that the two
            // arrays below refer to.
            InitializeComponent();
            // Cards are listed row by row, left then right (the 1/4, 2/5 and 3/6 pairs share a
            // row), so message i of a page fills the cards in reading order. This must run after
            // InitializeComponent, which creates the fields.
            this.messageItems = new MessageItem[6] { this.messageItem1, this.messageItem4, this.messageItem2, this.messageItem5, this.messageItem3, this.messageItem6 };
            // Label i sits in tlpPage column i, so hiding the trailing labels shrinks the strip
            // from the right.
            this.pageNumbers = new PageNumberLabel[10] { this.lblPage1, this.lblPage2, this.lblPage3, this.lblPage4, this.lblPage5, this.lblPage6, this.lblPage7, this.lblPage8, this.lblPage9, this.lblPage10 };
        }

        //**************************************************************************
        // PageIndexChanded
        //**************************************************************************
        ///<summary>
        /// ページチェンジ
        ///</summary>
        [Description("ページチェンジ")]
        [Browsable(true)]
        public event PageChangedEventHandler PageChanged;

        /// <summary>
        /// 左侧ボタン移行_マウス移動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_MouseEnter(object sender, EventArgs e)
        {
            // Shows the highlighted image while the pointer is over the button, and
            // btnLeft_MouseLeave puts the normal image back. The btnRight pair does the same on
            // the other side.
            btnLeft.Image = Properties.Resources.btn_left_enter;
        }

        /// <summary>
        /// 左侧ボタン移行_マウス移動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_MouseLeave(object sender, EventArgs e)
        {
            btnLeft.Image = Properties.Resources.btn_left;
        }

        /// <summary>
        /// 右侧ボタン移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_MouseEnter(object sender, EventArgs e)
        {
            btnRight.Image = Properties.Resources.btn_right_enter;
        }

        /// <summary>
        /// 右侧ボタン移動_マウス移動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_MouseLeave(object sender, EventArgs e)
        {
            btnRight.Image = Properties.Resources.btn_right;
        }

        /// <summary>
        /// 先頭のページをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            // This does nothing when already on the first page, so no redundant event is raised.
            if (pageIndex > 0)
            {
                // Only pageIndex is reset here. pageListIndex keeps its value, and
                // RefreshMessageView changes it only when the group starts at or past pageCount.
                pageIndex = 0;

                // PageChanged is raised before the refresh, so handlers see the new index while
                // the cards still show the previous page.
                if (PageChanged != null)
                    PageChanged(new PageChangedEventArgs(pageIndex));

                RefreshMessageView();
            }
        }

        /// <summary>
        /// 最後のページをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // With no pages, pageCount - 1 is -1, so this never fires.
            if (pageIndex < pageCount - 1)
            {
                // For example, 13 messages give 3 pages, so this jumps to pageIndex 2.
                pageIndex = pageCount - 1;

                if (PageChanged != null)
                    PageChanged(new PageChangedEventArgs(pageIndex));

                RefreshMessageView();
            }
        }

        /// <summary>
        /// 次の10ページをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblNextTen_Click(object sender, EventArgs e)
        {
            // There is no upper check here. The link is only visible when RefreshMessageView finds
            // pages beyond the current group, and that keeps the group in range.
            pageListIndex++;
            // This jumps to the first page of the new group. For example, group 2 starts at page
            // 20.
            pageIndex = pageNumbers.Length * pageListIndex;
            RefreshMessageView();
        }

        /// <summary>
        /// 先頭10ページをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLastTen_Click(object sender, EventArgs e)
        {

            // The link is visible only while pageListIndex is above 0, so the group cannot drop
            // below 0 through it. Neither group link raises PageChanged.
            pageListIndex--;
            // This lands on the first page of the new group. Going from group 2 to group 1 gives
            // pageIndex 10.
            pageIndex = pageNumbers.Length * pageListIndex;
            RefreshMessageView();
        }

        /// <summary>
        /// 前のページをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // RefreshMessageView already hides this button on page 0, and this check stops the
            // index going negative if the handler runs anyway.
            if (pageIndex != 0)
            {

                pageIndex--;

                // Stepping back past the first page of a group moves to the previous group. For
                // example, page 10 in group 1 becomes page 9, so the group becomes 0.
                if (pageIndex < pageNumbers.Length * pageListIndex)
                {
                    pageListIndex--;
                }

                if (PageChanged != null)
                    PageChanged(new PageChangedEventArgs(pageIndex));

                RefreshMessageView();
            }
        }

        /// <summary>
        /// 次のページをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            // The pageCount check matters: with no pages, 0 != -1 would otherwise step to page 1.
            if (pageCount > 0 && pageIndex != pageCount - 1)
            {

                pageIndex++;

                // For example, page 9 becomes page 10, and 10 >= 10 * (0 + 1), so the group
                // becomes 1.
                if (pageIndex >= pageNumbers.Length * (pageListIndex + 1))
                {
                    pageListIndex++;
                }

                if (PageChanged != null)
                    PageChanged(new PageChangedEventArgs(pageIndex));

                RefreshMessageView();
            }
        }
        /// <summary>
        /// 任意ページ単位をクリック　
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llbPage_LinkClicked(object sender, EventArgs e)
        {
            // Only PageNumberLabel instances are wired to this handler, in MessageView_Load.
            PageNumberLabel label = (PageNumberLabel)sender;
            // The value comes from the label's PageIndex as last set by RefreshMessageView, so it
            // is a zero-based page number in the group on display.
            int clickIndex = label.PageIndex;
            // Clicking the page already shown raises nothing and does not redraw.
            if (clickIndex != this.pageIndex)
            {
                this.pageIndex = clickIndex;
                if (PageChanged != null)
                {
                    PageChanged(new PageChangedEventArgs(pageIndex));
                }
                RefreshMessageView();
            }
        }


        #region 画面を更新

        /// <summary>
        /// 画面を更新
        /// </summary>
        public virtual void RefreshMessageView()
        {
            // For example, 13 messages give 3 pages and 0 messages give 0 pages.
            pageCount = (int)Math.Ceiling(((double)messageInfo.Count) / this.pageSize);
            // After rows are removed, the current group can start at or past the last page. For
            // example, pageCount 15 with group 2 gives 20 >= 15, so the group becomes (15 - 1) /
            // 10 = 1. With pageCount 0, (0 - 1) / 10 truncates to 0, and Max keeps the result at
            // 0.
            if (pageListIndex > 0 && pageNumbers.Length * pageListIndex >= pageCount)
            {
                pageListIndex = Math.Max(0, (pageCount - 1) / pageNumbers.Length);
            }
            
            // The next-ten link shows only when pages exist past the current group. With group 0
            // and 11 pages, 11 > 10, so it shows.
            if(pageCount>pageNumbers.Length * (pageListIndex + 1))
            {
                lblNextTen.Visible = true;
            }
            else
            {
                lblNextTen.Visible = false;
            }

            // The previous-ten link shows for any group after the first.
            if (pageListIndex > 0)
            {
                lblLastTen.Visible = true;
            }
            else 
            {
                lblLastTen.Visible = false;
            }

            // This pulls pageIndex back into range after rows were removed. For example, page 2
            // with 12 messages left (2 pages) falls back to page 1.
            if (pageCount == 0)
            {
                pageIndex = 0;
            }
            else if (pageIndex + 1 > pageCount)
            {
                pageIndex = pageCount - 1;
            }

            // With no messages only the placeholder picture is shown. The cards are hidden further
            // down, because showMessageCount comes out as 0.
            if (pageCount == 0)
            {
                this.tlpPage.Visible = false;
                this.pictureBox2.Visible=false;
                this.pictureBox3.Visible = false;
                this.pbxNoMsg.Visible = true;
                this.chkPageAll.Visible = false;
                this.btnLeft.Visible = false;
                this.btnRight.Visible = false;
            }
            else
            {
                this.tlpPage.Visible = true;
                this.pictureBox2.Visible = true;
                this.pictureBox3.Visible = true;
                this.pbxNoMsg.Visible = false;
                this.chkPageAll.Visible = true;

                // With exactly one page, both arrows are hidden, because pageIndex is both 0 and
                // pageCount - 1.
                if (pageIndex == 0)
                {
                    this.btnLeft.Visible = false;
                }
                else
                {
                    this.btnLeft.Visible = true;

                }

                if (pageIndex == pageCount - 1)
                {
                    this.btnRight.Visible = false;
                }
                else
                {
                    this.btnRight.Visible = true;
                }
            }

            // With more than ten pages, the labels show the current group. Group 1 gives page
            // indexes 10..19. Only the current page's label carries its one-based number; the
            // others show a blank image.
            if (pageCount > this.pageNumbers.Length)
            {
                // For example, with 13 pages and group 1 the labels get indexes 10 to 19. Only 10,
                // 11 and 12 stay visible, since they are below 13.
                for (int i = 0; i < pageNumbers.Length; i++)
                {
                    pageNumbers[i].PageIndex = pageNumbers.Length * this.pageListIndex + i;
                    pageNumbers[i].Visible = pageNumbers[i].PageIndex < pageCount;


                    if (pageNumbers[i].PageIndex == pageIndex)
                    {
                        // The current page's label gets the numbered background image, and every
                        // other label gets the plain one.
                        pageNumbers[i].Image = Properties.Resources.pic_page_num_bg;
                        // The displayed number is one-based: PageIndex 0 shows "1".
                        pageNumbers[i].Text = (pageNumbers[i].PageIndex + 1).ToString();
                    }
                    else
                    {
                        pageNumbers[i].Image = Properties.Resources.pic_page_no_num;
                        pageNumbers[i].Text = "";
                    }

                }
            }
            else
            {
                // Ten or fewer pages fit in one strip, so labels 0 to pageCount - 1 map directly
                // to pages and the group index plays no part.
                for (int i = 0; i < pageCount; i++)
                {
                    pageNumbers[i].PageIndex = i;
                    pageNumbers[i].Visible = true;

                    if (pageNumbers[i].PageIndex == pageIndex)
                    {
                        pageNumbers[i].Image = Properties.Resources.pic_page_num_bg;
                        pageNumbers[i].Text = (pageNumbers[i].PageIndex + 1).ToString();
                    }
                    else
                    {
                        pageNumbers[i].Image = Properties.Resources.pic_page_no_num;
                        pageNumbers[i].Text = "";
                    }
                }

                //remove non used
                for (int i = pageCount; i < pageNumbers.Length; i++)
                {
                    pageNumbers[i].Visible = false;
                    // Hidden columns are switched to AutoSize so the AutoSize table shrinks to the
                    // visible labels. The centring below reads tlpPage.Width, so it must run after
                    // this.
                    tlpPage.ColumnStyles[tlpPage.GetColumn(pageNumbers[i])].SizeType = System.Windows.Forms.SizeType.AutoSize;
                }
            }
            // This centres the page strip. For example, (729 - 210) / 2 = 259.5, floored to 259.
            tlpPage.Location = new Point((int)Math.Floor((double)(this.Width - this.tlpPage.Width) / 2), this.tlpPage.Location.Y);

            // pictureBox2 is 15 wide and sits flush left of the strip. pictureBox3 sits flush
            // right.
            pictureBox2.Location = new Point(this.tlpPage.Location.X - 15, this.tlpPage.Location.Y);
            // pictureBox3 is placed at X + Width, so it starts exactly where the strip ends.
            pictureBox3.Location = new Point(this.tlpPage.Location.X + this.tlpPage.Width, this.tlpPage.Location.Y);


            // For example, 13 messages on page 2 give 13 - 12 = 1 card shown and 5 hidden. On
            // earlier pages the count is 6 or more, so all cards are filled.
            int showMessageCount = messageInfo.Count - this.pageSize * pageIndex;

            // A short last page fills only the first showMessageCount cards and hides the rest.
            // With no messages the count is 0, so all six are hidden.
            if (showMessageCount < pageSize)
            {
                for (int i = 0; i < showMessageCount; i++)
                {
                    // For example, on page 2 the cards read rows 12, 13 and so on. The row index
                    // is always below messageInfo.Count because of showMessageCount.
                    SetMessageItem(messageItems[i], messageInfo[this.pageSize * pageIndex + i]);
                    
                    messageItems[i].Visible = true;
                }
                for (int i = showMessageCount; i < pageSize; i++)
                {
                    messageItems[i].Visible = false;
                }
            }
            else
            {
                // On a full page, all six cards take rows pageSize * pageIndex to pageSize *
                // pageIndex + 5.
                for (int i = 0; i < pageSize; i++)
                {
                    SetMessageItem(messageItems[i], messageInfo[this.pageSize * pageIndex + i]);
                    messageItems[i].Visible = true;
                }
            }
        }

        /// <summary>
        /// MessageItemに値をセットする
        /// </summary> 
        /// <param name="messageItem">値をセットするMessageItem</param>
        /// <param name="row">MessageViewRow</param>
        public virtual void SetMessageItem(MessageItem messageItem, MessageViewRow row)
        {
            AnimationListViewService alvs = new AnimationListViewService();

            // The row is kept on the card so that RemoveMessageItem can later remove exactly this
            // row from messageInfo.
            messageItem.MessageRow = row;
            messageItem.UserName = row.UserName;
            messageItem.MessageId = row.MessageId;
            messageItem.Category = row.Category;
            messageItem.Content = row.Content;
            messageItem.From = row.FromUserName;
            messageItem.UserId = row.UserId;
            messageItem.NickName = row.FromNickName;
            // Time must hold at least 12 characters laid out as YYYYMMDDhhmm, which becomes
            // "YYYY/MM/DD hh:mm". A shorter string makes Substring throw
            // ArgumentOutOfRangeException.
            messageItem.Time = row.Time.Substring(0, 4) + "/" + row.Time.Substring(4, 2) + "/" + row.Time.Substring(6, 2) + " " + row.Time.Substring(8, 2) + ":" + row.Time.Substring(10, 2);
            messageItem.Url = row.Url;
            messageItem.TemplateSize = row.TemplateSize;
            messageItem.PortraitUrl = row.PortraitUrl;
            messageItem.TemplateId = row.TemplateId;
            messageItem.TemplateCategory = row.TemplateCategory;
            messageItem.Response = row.Response;
            // Cards are reused across pages, so this text is cleared to stop text from the
            // previous message showing through.
            messageItem.ProcessText = "";

            switch (row.Category)
            {
                case MessageCategory.REQUEST_USER_PORTRAIT:
                    // Removing before adding keeps one subscription per card, since cards are
                    // reused on every refresh. Removing a handler that is not attached does
                    // nothing. A category outside this list adds nothing but leaves any handler
                    // from an earlier message in place.
                    messageItem.ButtonClick1 -= new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    break;
                case MessageCategory.REQUEST_ANIMATION_DOWNLOAD:
                    messageItem.ButtonClick1 -= new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    break;
                case MessageCategory.REQUEST_ANIMATION_PRESENT:
                    messageItem.ButtonClick1 -= new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    break;
                case MessageCategory.REPLY_ANIMATION_PRESENT:
                    messageItem.ButtonClick1 -= new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    break;
                case MessageCategory.REQUEST_ANIMATION_CHANGE:
                    messageItem.ButtonClick1 -= new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    break;
                case MessageCategory.REQUEST_ANIMATION_DESIGN:
                    messageItem.ButtonClick1 -= new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    break;
                case MessageCategory.REPLY_ANIMATION_DESIGN:
                    messageItem.ButtonClick1 -= new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                    break;
            }
        }

        /// <summary>
        /// Cards hidden on a short last page are searched as well, and they still hold the template
        /// values of the last message they showed. A card that was never filled has the designer's
        /// TemplateId of -1.
        /// </summary>
        public virtual void SetNotDownloadState(int templateCategory, int templateId)
        {
            foreach (MessageItem item in messageItems)
            {
                // Every card must be a MessageItemAnimation, or the cast throws
                // InvalidCastException. Only the first card that matches is updated.
                MessageItemAnimation itemAni = (MessageItemAnimation)item;
                if (itemAni.TemplateCategory == templateCategory && itemAni.TemplateId == templateId)
                {
                    itemAni.SetNotDownloadState();
                    break;
                }
            }
        }


        /// <summary>
        /// MessageItemを削除する
        /// </summary>
        /// <param name="messageItem"></param>
        public virtual void RemoveMessageItem(MessageItem messageItem)
        {
            // The cards are not redrawn here. RefreshMessageView has to run afterwards to re-page
            // and clamp pageIndex.
            messageInfo.Rows.Remove(messageItem.MessageRow);
        }

        /// <summary>
        /// 表示中のMessageItemを全て削除する
        /// </summary>
        public void ClearAll()
        {
            // Only the cards' threads and two visibility flags change here. messageInfo and the
            // paging state are left alone, so the next RefreshMessageView rebuilds the view from
            // whatever rows remain.
            foreach (MessageItem item in messageItems)
            {
                MessageItemAnimation itemAni = (MessageItemAnimation)item;
                // Every card must be a MessageItemAnimation here as well.
                itemAni.StopThread();
            }
            pbxNoMsg.Visible = true;
            chkPageAll.Visible = false;
        }

        #endregion

        #region MessageItemのイベント

        /// <summary>
        /// MessageItemボタン1クリック
        /// </summary>
        void messageItem_ButtonClick(object sender, MessageItem.MessageEventArgs e)
        {
            // The card's sender and event arguments are passed through unchanged, so subscribers
            // can tell which card was clicked.
            if (this.ButtonClick1 != null)
            {
                this.ButtonClick1(sender, e);
            }
        }

        #endregion

        #region その他

        /// <summary>
        /// ユーザー情報取得
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        private UserInfoDataTable GetUserInfo(string userName)
        {
            // Opens a connection, runs the select by user name, then closes the connection before
            // returning the filled table.
            DataManager.DBCommon db = new DataManager.DBCommon();
            DataManager.UserInfoTableAdapter adp = new DataManager.UserInfoTableAdapter();
            db.Open();
            UserInfoDataTable userInfo = db.ExecuteQuery<UserInfoDataTable>(adp.PrepareSelectByUserNameCommand(db, userName));
            db.Close();

            return userInfo;
        }

        /// <summary>
        /// メッセージ画面入会
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageView_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Every child control is painted as part of this control's composited pass, because the
        /// style is set on this top-level user control.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                //WS_EX_COMPOSITED
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED paints the control and all its children bottom to top in one
                // double-buffered pass, which limits flicker when many cards repaint.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        #endregion

        #region PageNumberLabel

        /// <summary>
        /// A label that remembers which zero-based page it stands for. RefreshMessageView writes
        /// PageIndex and llbPage_LinkClicked reads it.
        /// </summary>
        protected class PageNumberLabel : Label
        {
            public int PageIndex = 0;
            public PageNumberLabel() { }
        }

        #endregion

        #region 时间内容Hang
        /// <summary>
        /// MessageView_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void MessageView_Load(object sender, EventArgs e)
        {
            // Handlers are attached only to the cards in messageItems when Load runs.
            foreach (MessageItem item in messageItems)
            {
                item.MouseHang += new MessageItem.MouseHangEventHandler(messageItem_MouseHang);
                item.MouseHangOver += new MessageItem.MouseHangOverEventHandler(messageItem_MouseHangOver);
            }
            // All ten labels share one click handler, which tells them apart by the PageIndex each
            // one carries.
            foreach (PageNumberLabel item in pageNumbers)
            {
                item.Click += new EventHandler(llbPage_LinkClicked);
            }
            // Integer division here matches the floor used in RefreshMessageView for non-negative
            // widths.
            tlpPage.Location = new Point((this.Width - this.tlpPage.Width) / 2, this.tlpPage.Location.Y);

            // The 15-pixel end caps are placed on each side of the strip, using the same
            // arithmetic as RefreshMessageView.
            pictureBox2.Location = new Point(this.tlpPage.Location.X - 15, this.tlpPage.Location.Y);
            pictureBox3.Location = new Point(this.tlpPage.Location.X + this.tlpPage.Width, this.tlpPage.Location.Y);
        }

        /// <summary>
        /// チェックボックスが全変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPageAll_CheckedChanged(object sender, EventArgs e)
        {
            // This applies to all six cards, including ones hidden on a short last page.
            foreach (MessageItem item in messageItems)
            {
                item.IsChecked = chkPageAll.Checked;
            }
        }

        /// <summary>
        /// HANG
        /// </summary>
        /// <param name="sender"></param>
        private void messageItem_MouseHang(object sender, MessageItem.MessageEventArgs e)
        {
            // A hover that carries no item changes nothing, so the popup keeps its previous state.
            if (e.item != null)
            {

                // The popup is positioned and filled on every hover, even when it then stays
                // hidden.
                panHang.Location = GetHangPoint();

                // The popup takes its text, time and category label from the hovered item.
                this.lblContent.Text = e.item.Content;

                this.lblDate.Text = e.item.Time;

                this.lblType.Text = e.item.CategoryText;

                // Content of 34 characters or fewer leaves the popup hidden, though its labels
                // still change.
                if (lblContent.Text.Length >34)
                {
                    panHang.Visible = true;
                }               
            }
        }

        /// <summary>
        /// HANGOVER
        /// </summary>
        /// <param name="sender"></param>
        private void messageItem_MouseHangOver(object sender,MessageItem.MessageEventArgs e)
        {
            // Any hover-over from any card hides the popup, whichever card showed it.
            panHang.Visible = false;
        }

        private Point GetHangPoint()
        {
            // MousePosition is in screen coordinates, and PointToClient turns it into this
            // control's coordinates, where panHang is placed.
            Point p= this.PointToClient(MousePosition) ;
            
            // Past x = 360 the popup opens to the left of the pointer. For example, x = 500 gives
            // 500 - 338 - 1 = 161. The 1-pixel gap keeps the pointer outside the popup.
            if (p.X > 360)
            {
                p.X = p.X - panHang.Width-1;
            }
            else
            {
                // On the left side the popup opens one pixel to the right of the pointer.
                p.X = p.X + 1;
            }

            // The popup flips upward when it would reach the bottom edge. For example, y = 300
            // with height 132 gives 432 >= 394, so y becomes 168.
            if (p.Y + panHang.Height >= this.Height)
            {
                // Only vertical overflow at the bottom is handled. The horizontal choice depends
                // only on the fixed threshold above.
                p.Y = p.Y - panHang.Height;
            }

            return p;

        }
        #endregion

        #region PageChangedEventArgs
        /// <summary>
        /// PageChangedEventArgs
        /// </summary>
        public class PageChangedEventArgs : EventArgs
        {
            /// <summary>
            /// This is the zero-based page index after the change.
            /// </summary>
            public readonly int pageIndex;

            public PageChangedEventArgs(int pageIndex)
            {
                // The index is stored in a readonly field, so handlers cannot change it.
                this.pageIndex = pageIndex;
            }            
        }

        /// <summary>
        /// The handler receives no sender, only the new page index.
        /// </summary>
        public delegate void PageChangedEventHandler(PageChangedEventArgs e);
        #endregion

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container when disposing, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the sizes the paging code depends on: the control is 729 by 394, and tlpPage has
        /// ten 21-pixel columns, so it starts 210 wide. The cards sit in two columns at X 67 and
        /// 368 and three rows at Y 4, 120 and 236.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageView));
            this.chkPageAll = new System.Windows.Forms.CheckBox();
            this.panHang = new System.Windows.Forms.Panel();
            this.lblType = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tlpPage = new System.Windows.Forms.TableLayoutPanel();
            this.lblLastTen = new System.Windows.Forms.Label();
            this.lblNextTen = new System.Windows.Forms.Label();
            this.btnLeft = new System.Windows.Forms.Label();
            this.btnRight = new System.Windows.Forms.Label();
            this.pbxNoMsg = new System.Windows.Forms.PictureBox();
            this.lblPage1 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage2 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage3 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage4 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage5 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage6 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage7 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage8 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage9 = new UserControls.MessageView.PageNumberLabel();
            this.lblPage10 = new UserControls.MessageView.PageNumberLabel();
            this.messageItem1 = new UserControls.MessageItem();
            this.messageItem2 = new UserControls.MessageItem();
            this.messageItem3 = new UserControls.MessageItem();
            this.messageItem4 = new UserControls.MessageItem();
            this.messageItem5 = new UserControls.MessageItem();
            this.messageItem6 = new UserControls.MessageItem();
            this.panHang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tlpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNoMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // chkPageAll
            // 
            this.chkPageAll.AutoSize = true;
            this.chkPageAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPageAll.Location = new System.Drawing.Point(73, 351);
            this.chkPageAll.Name = "chkPageAll";
            this.chkPageAll.Size = new System.Drawing.Size(80, 18);
            this.chkPageAll.TabIndex = 38;
            this.chkPageAll.Text = "checkBox1";
            this.chkPageAll.UseVisualStyleBackColor = true;
            this.chkPageAll.CheckedChanged += new System.EventHandler(this.chkPageAll_CheckedChanged);
            // 
            // panHang
            // 
            this.panHang.BackColor = System.Drawing.Color.Azure;
            this.panHang.Controls.Add(this.lblType);
            this.panHang.Controls.Add(this.lblContent);
            this.panHang.Controls.Add(this.lblDate);
            this.panHang.Location = new System.Drawing.Point(195, 57);
            this.panHang.Name = "panHang";
            this.panHang.Size = new System.Drawing.Size(338, 132);
            this.panHang.TabIndex = 39;
            this.panHang.Visible = false;
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Azure;
            this.lblType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblType.Location = new System.Drawing.Point(25, 4);
            this.lblType.Margin = new System.Windows.Forms.Padding(0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(72, 18);
            this.lblType.TabIndex = 18;
            this.lblType.Text = "Category";
            // 
            // lblContent
            // 
            this.lblContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblContent.AutoEllipsis = true;
            this.lblContent.BackColor = System.Drawing.Color.Azure;
            this.lblContent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContent.ForeColor = System.Drawing.Color.Blue;
            this.lblContent.Location = new System.Drawing.Point(20, 22);
            this.lblContent.Margin = new System.Windows.Forms.Padding(0);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(308, 107);
            this.lblContent.TabIndex = 17;
            this.lblContent.Text = "ああああああ20000000";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Azure;
            this.lblDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblDate.Location = new System.Drawing.Point(190, 7);
            this.lblDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 15);
            this.lblDate.TabIndex = 16;
            this.lblDate.Text = "Date";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::UserControls.Properties.Resources.pic_page_right;
            this.pictureBox3.Location = new System.Drawing.Point(467, 346);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 25);
            this.pictureBox3.TabIndex = 29;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::UserControls.Properties.Resources.pic_page_left;
            this.pictureBox2.Location = new System.Drawing.Point(243, 346);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 25);
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;
            // 
            // tlpPage
            // 
            this.tlpPage.AllowDrop = true;
            this.tlpPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpPage.AutoSize = true;
            this.tlpPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tlpPage.BackgroundImage")));
            this.tlpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPage.ColumnCount = 10;
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpPage.Controls.Add(this.lblPage1, 0, 0);
            this.tlpPage.Controls.Add(this.lblPage2, 1, 0);
            this.tlpPage.Controls.Add(this.lblPage3, 2, 0);
            this.tlpPage.Controls.Add(this.lblPage4, 3, 0);
            this.tlpPage.Controls.Add(this.lblPage5, 4, 0);
            this.tlpPage.Controls.Add(this.lblPage6, 5, 0);
            this.tlpPage.Controls.Add(this.lblPage7, 6, 0);
            this.tlpPage.Controls.Add(this.lblPage8, 7, 0);
            this.tlpPage.Controls.Add(this.lblPage9, 8, 0);
            this.tlpPage.Controls.Add(this.lblPage10, 9, 0);
            this.tlpPage.Location = new System.Drawing.Point(258, 346);
            this.tlpPage.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPage.Name = "tlpPage";
            this.tlpPage.RowCount = 1;
            this.tlpPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPage.Size = new System.Drawing.Size(210, 25);
            this.tlpPage.TabIndex = 27;
            // 
            // lblLastTen
            // 
            this.lblLastTen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLastTen.BackColor = System.Drawing.Color.Transparent;
            this.lblLastTen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLastTen.Image = global::UserControls.Properties.Resources.btn_left_move;
            this.lblLastTen.Location = new System.Drawing.Point(215, 346);
            this.lblLastTen.Margin = new System.Windows.Forms.Padding(0);
            this.lblLastTen.Name = "lblLastTen";
            this.lblLastTen.Size = new System.Drawing.Size(25, 25);
            this.lblLastTen.TabIndex = 31;
            this.lblLastTen.Click += new System.EventHandler(this.lblLastTen_Click);
            // 
            // lblNextTen
            // 
            this.lblNextTen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNextTen.BackColor = System.Drawing.Color.Transparent;
            this.lblNextTen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNextTen.Image = global::UserControls.Properties.Resources.btn_right_move;
            this.lblNextTen.Location = new System.Drawing.Point(483, 346);
            this.lblNextTen.Margin = new System.Windows.Forms.Padding(0);
            this.lblNextTen.Name = "lblNextTen";
            this.lblNextTen.Size = new System.Drawing.Size(25, 25);
            this.lblNextTen.TabIndex = 30;
            this.lblNextTen.Click += new System.EventHandler(this.lblNextTen_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft.Image = global::UserControls.Properties.Resources.btn_left;
            this.btnLeft.Location = new System.Drawing.Point(19, 154);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(37, 37);
            this.btnLeft.TabIndex = 25;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight.Image = global::UserControls.Properties.Resources.btn_right;
            this.btnRight.Location = new System.Drawing.Point(670, 154);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(37, 37);
            this.btnRight.TabIndex = 26;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // pbxNoMsg
            // 
            this.pbxNoMsg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxNoMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(212)))), ((int)(((byte)(240)))));
            this.pbxNoMsg.BackgroundImage = global::UserControls.Properties.Resources.pic_no_temp_tips;
            this.pbxNoMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxNoMsg.Location = new System.Drawing.Point(195, 98);
            this.pbxNoMsg.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNoMsg.Name = "pbxNoMsg";
            this.pbxNoMsg.Size = new System.Drawing.Size(316, 147);
            this.pbxNoMsg.TabIndex = 6;
            this.pbxNoMsg.TabStop = false;
            // 
            // lblPage1
            // 
            this.lblPage1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPage1.BackColor = System.Drawing.Color.Transparent;
            this.lblPage1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage1.Image = ((System.Drawing.Image)(resources.GetObject("lblPage1.Image")));
            this.lblPage1.Location = new System.Drawing.Point(2, 4);
            this.lblPage1.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblPage1.Name = "lblPage1";
            this.lblPage1.Size = new System.Drawing.Size(17, 17);
            this.lblPage1.TabIndex = 4;
            this.lblPage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage2
            // 
            this.lblPage2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage2.BackColor = System.Drawing.Color.Transparent;
            this.lblPage2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage2.Image = ((System.Drawing.Image)(resources.GetObject("lblPage2.Image")));
            this.lblPage2.Location = new System.Drawing.Point(23, 4);
            this.lblPage2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage2.Name = "lblPage2";
            this.lblPage2.Size = new System.Drawing.Size(17, 17);
            this.lblPage2.TabIndex = 4;
            this.lblPage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage3
            // 
            this.lblPage3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage3.BackColor = System.Drawing.Color.Transparent;
            this.lblPage3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage3.Image = ((System.Drawing.Image)(resources.GetObject("lblPage3.Image")));
            this.lblPage3.Location = new System.Drawing.Point(44, 4);
            this.lblPage3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage3.Name = "lblPage3";
            this.lblPage3.Size = new System.Drawing.Size(17, 17);
            this.lblPage3.TabIndex = 4;
            this.lblPage3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage4
            // 
            this.lblPage4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage4.BackColor = System.Drawing.Color.Transparent;
            this.lblPage4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage4.Image = ((System.Drawing.Image)(resources.GetObject("lblPage4.Image")));
            this.lblPage4.Location = new System.Drawing.Point(65, 4);
            this.lblPage4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage4.Name = "lblPage4";
            this.lblPage4.Size = new System.Drawing.Size(17, 17);
            this.lblPage4.TabIndex = 4;
            this.lblPage4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage5
            // 
            this.lblPage5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage5.BackColor = System.Drawing.Color.Transparent;
            this.lblPage5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage5.Image = ((System.Drawing.Image)(resources.GetObject("lblPage5.Image")));
            this.lblPage5.Location = new System.Drawing.Point(86, 4);
            this.lblPage5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage5.Name = "lblPage5";
            this.lblPage5.Size = new System.Drawing.Size(17, 17);
            this.lblPage5.TabIndex = 4;
            this.lblPage5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage6
            // 
            this.lblPage6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage6.BackColor = System.Drawing.Color.Transparent;
            this.lblPage6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage6.Image = ((System.Drawing.Image)(resources.GetObject("lblPage6.Image")));
            this.lblPage6.Location = new System.Drawing.Point(107, 4);
            this.lblPage6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage6.Name = "lblPage6";
            this.lblPage6.Size = new System.Drawing.Size(17, 17);
            this.lblPage6.TabIndex = 4;
            this.lblPage6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage7
            // 
            this.lblPage7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage7.BackColor = System.Drawing.Color.Transparent;
            this.lblPage7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage7.Image = ((System.Drawing.Image)(resources.GetObject("lblPage7.Image")));
            this.lblPage7.Location = new System.Drawing.Point(128, 4);
            this.lblPage7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage7.Name = "lblPage7";
            this.lblPage7.Size = new System.Drawing.Size(17, 17);
            this.lblPage7.TabIndex = 4;
            this.lblPage7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage8
            // 
            this.lblPage8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage8.BackColor = System.Drawing.Color.Transparent;
            this.lblPage8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage8.Image = ((System.Drawing.Image)(resources.GetObject("lblPage8.Image")));
            this.lblPage8.Location = new System.Drawing.Point(149, 4);
            this.lblPage8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage8.Name = "lblPage8";
            this.lblPage8.Size = new System.Drawing.Size(17, 17);
            this.lblPage8.TabIndex = 4;
            this.lblPage8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage9
            // 
            this.lblPage9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPage9.BackColor = System.Drawing.Color.Transparent;
            this.lblPage9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage9.Image = ((System.Drawing.Image)(resources.GetObject("lblPage9.Image")));
            this.lblPage9.Location = new System.Drawing.Point(170, 4);
            this.lblPage9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPage9.Name = "lblPage9";
            this.lblPage9.Size = new System.Drawing.Size(17, 17);
            this.lblPage9.TabIndex = 4;
            this.lblPage9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPage10
            // 
            this.lblPage10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPage10.BackColor = System.Drawing.Color.Transparent;
            this.lblPage10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage10.Image = ((System.Drawing.Image)(resources.GetObject("lblPage10.Image")));
            this.lblPage10.Location = new System.Drawing.Point(191, 4);
            this.lblPage10.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblPage10.Name = "lblPage10";
            this.lblPage10.Size = new System.Drawing.Size(17, 17);
            this.lblPage10.TabIndex = 4;
            this.lblPage10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // messageItem1
            // 
            this.messageItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.messageItem1.Category = null;
            this.messageItem1.Content = null;
            this.messageItem1.From = null;
            this.messageItem1.IsChecked = false;
            this.messageItem1.ItemMessageType = UserControls.MessageItem.MessageType.SiteEvent;
            this.messageItem1.Location = new System.Drawing.Point(67, 4);
            this.messageItem1.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.messageItem1.MessageId = 0;
            this.messageItem1.MessageRow = null;
            this.messageItem1.Name = "messageItem1";
            this.messageItem1.NickName = null;
            this.messageItem1.PortraitUrl = null;
            this.messageItem1.ProcessText = null;
            this.messageItem1.Response = null;
            this.messageItem1.Size = new System.Drawing.Size(290, 105);
            this.messageItem1.TabIndex = 32;
            this.messageItem1.TemplateCategory = 0;
            this.messageItem1.TemplateId = -1;
            this.messageItem1.TemplateSize = 0;
            this.messageItem1.Time = null;
            this.messageItem1.Url = null;
            this.messageItem1.UserId = null;
            this.messageItem1.UserName = null;
            // 
            // messageItem2
            // 
            this.messageItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.messageItem2.Category = null;
            this.messageItem2.Content = null;
            this.messageItem2.From = null;
            this.messageItem2.IsChecked = false;
            this.messageItem2.ItemMessageType = UserControls.MessageItem.MessageType.SiteEvent;
            this.messageItem2.Location = new System.Drawing.Point(67, 120);
            this.messageItem2.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.messageItem2.MessageId = 0;
            this.messageItem2.MessageRow = null;
            this.messageItem2.Name = "messageItem2";
            this.messageItem2.NickName = null;
            this.messageItem2.PortraitUrl = null;
            this.messageItem2.ProcessText = null;
            this.messageItem2.Response = null;
            this.messageItem2.Size = new System.Drawing.Size(290, 105);
            this.messageItem2.TabIndex = 33;
            this.messageItem2.TemplateCategory = 0;
            this.messageItem2.TemplateId = -1;
            this.messageItem2.TemplateSize = 0;
            this.messageItem2.Time = null;
            this.messageItem2.Url = null;
            this.messageItem2.UserId = null;
            this.messageItem2.UserName = null;
            // 
            // messageItem3
            // 
            this.messageItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.messageItem3.Category = null;
            this.messageItem3.Content = null;
            this.messageItem3.From = null;
            this.messageItem3.IsChecked = false;
            this.messageItem3.ItemMessageType = UserControls.MessageItem.MessageType.SiteEvent;
            this.messageItem3.Location = new System.Drawing.Point(67, 236);
            this.messageItem3.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.messageItem3.MessageId = 0;
            this.messageItem3.MessageRow = null;
            this.messageItem3.Name = "messageItem3";
            this.messageItem3.NickName = null;
            this.messageItem3.PortraitUrl = null;
            this.messageItem3.ProcessText = null;
            this.messageItem3.Response = null;
            this.messageItem3.Size = new System.Drawing.Size(290, 105);
            this.messageItem3.TabIndex = 34;
            this.messageItem3.TemplateCategory = 0;
            this.messageItem3.TemplateId = -1;
            this.messageItem3.TemplateSize = 0;
            this.messageItem3.Time = null;
            this.messageItem3.Url = null;
            this.messageItem3.UserId = null;
            this.messageItem3.UserName = null;
            // 
            // messageItem4
            // 
            this.messageItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.messageItem4.Category = null;
            this.messageItem4.Content = null;
            this.messageItem4.From = null;
            this.messageItem4.IsChecked = false;
            this.messageItem4.ItemMessageType = UserControls.MessageItem.MessageType.SiteEvent;
            this.messageItem4.Location = new System.Drawing.Point(368, 4);
            this.messageItem4.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.messageItem4.MessageId = 0;
            this.messageItem4.MessageRow = null;
            this.messageItem4.Name = "messageItem4";
            this.messageItem4.NickName = null;
            this.messageItem4.PortraitUrl = null;
            this.messageItem4.ProcessText = null;
            this.messageItem4.Response = null;
            this.messageItem4.Size = new System.Drawing.Size(290, 105);
            this.messageItem4.TabIndex = 35;
            this.messageItem4.TemplateCategory = 0;
            this.messageItem4.TemplateId = -1;
            this.messageItem4.TemplateSize = 0;
            this.messageItem4.Time = null;
            this.messageItem4.Url = null;
            this.messageItem4.UserId = null;
            this.messageItem4.UserName = null;
            // 
            // messageItem5
            // 
            this.messageItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.messageItem5.Category = null;
            this.messageItem5.Content = null;
            this.messageItem5.From = null;
            this.messageItem5.IsChecked = false;
            this.messageItem5.ItemMessageType = UserControls.MessageItem.MessageType.SiteEvent;
            this.messageItem5.Location = new System.Drawing.Point(368, 120);
            this.messageItem5.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.messageItem5.MessageId = 0;
            this.messageItem5.MessageRow = null;
            this.messageItem5.Name = "messageItem5";
            this.messageItem5.NickName = null;
            this.messageItem5.PortraitUrl = null;
            this.messageItem5.ProcessText = null;
            this.messageItem5.Response = null;
            this.messageItem5.Size = new System.Drawing.Size(290, 105);
            this.messageItem5.TabIndex = 36;
            this.messageItem5.TemplateCategory = 0;
            this.messageItem5.TemplateId = -1;
            this.messageItem5.TemplateSize = 0;
            this.messageItem5.Time = null;
            this.messageItem5.Url = null;
            this.messageItem5.UserId = null;
            this.messageItem5.UserName = null;
            // 
            // messageItem6
            // 
            this.messageItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.messageItem6.Category = null;
            this.messageItem6.Content = null;
            this.messageItem6.From = null;
            this.messageItem6.IsChecked = false;
            this.messageItem6.ItemMessageType = UserControls.MessageItem.MessageType.SiteEvent;
            this.messageItem6.Location = new System.Drawing.Point(368, 236);
            this.messageItem6.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.messageItem6.MessageId = 0;
            this.messageItem6.MessageRow = null;
            this.messageItem6.Name = "messageItem6";
            this.messageItem6.NickName = null;
            this.messageItem6.PortraitUrl = null;
            this.messageItem6.ProcessText = null;
            this.messageItem6.Response = null;
            this.messageItem6.Size = new System.Drawing.Size(290, 105);
            this.messageItem6.TabIndex = 37;
            this.messageItem6.TemplateCategory = 0;
            this.messageItem6.TemplateId = -1;
            this.messageItem6.TemplateSize = 0;
            this.messageItem6.Time = null;
            this.messageItem6.Url = null;
            this.messageItem6.UserId = null;
            this.messageItem6.UserName = null;
            // 
            // MessageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(212)))), ((int)(((byte)(240)))));
            this.Controls.Add(this.panHang);
            this.Controls.Add(this.chkPageAll);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tlpPage);
            this.Controls.Add(this.lblLastTen);
            this.Controls.Add(this.lblNextTen);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.messageItem1);
            this.Controls.Add(this.messageItem2);
            this.Controls.Add(this.messageItem3);
            this.Controls.Add(this.messageItem4);
            this.Controls.Add(this.messageItem5);
            this.Controls.Add(this.messageItem6);
            this.Controls.Add(this.pbxNoMsg);
            this.DoubleBuffered = true;
            this.Name = "MessageView";
            this.Size = new System.Drawing.Size(729, 394);
            this.Load += new System.EventHandler(this.MessageView_Load);
            this.Enter += new System.EventHandler(this.MessageView_Enter);
            this.panHang.ResumeLayout(false);
            this.panHang.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tlpPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxNoMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.PictureBox pbxNoMsg;
        protected System.Windows.Forms.PictureBox pictureBox3;
        protected System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Ten columns, one per page label. RefreshMessageView switches the unused columns to
        /// AutoSize so the strip's width follows the number of visible labels.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tlpPage;
        protected System.Windows.Forms.Label lblLastTen;
        protected System.Windows.Forms.Label lblNextTen;
        protected System.Windows.Forms.Label btnLeft;
        protected System.Windows.Forms.Label btnRight;
        /// <summary>
        /// The ten page labels that back the pageNumbers array, in column order.
        /// </summary>
        protected PageNumberLabel lblPage1;
        protected PageNumberLabel lblPage2;
        protected PageNumberLabel lblPage3;
        protected PageNumberLabel lblPage4;
        protected PageNumberLabel lblPage5;
        protected PageNumberLabel lblPage6;
        protected PageNumberLabel lblPage7;
        protected PageNumberLabel lblPage8;
        protected PageNumberLabel lblPage9;
        protected PageNumberLabel lblPage10;
        /// <summary>
        /// The six cards, with messageItem1 to 3 in the left column and 4 to 6 in the right. The
        /// constructor interleaves them into reading order.
        /// </summary>
        protected MessageItem messageItem1;
        protected MessageItem messageItem2;
        protected MessageItem messageItem3;
        protected MessageItem messageItem4;
        protected MessageItem messageItem5;
        protected MessageItem messageItem6;
        /// <summary>
        /// Checking or unchecking this sets IsChecked on all six cards through
        /// chkPageAll_CheckedChanged.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkPageAll;
        /// <summary>
        /// The hover popup, 338 by 132 and hidden at first. GetHangPoint uses its width and height
        /// to keep it on the control.
        /// </summary>
        protected System.Windows.Forms.Panel panHang;
        protected System.Windows.Forms.Label lblContent;
        protected System.Windows.Forms.Label lblDate;
        protected System.Windows.Forms.Label lblType;

        #endregion
    }
}
