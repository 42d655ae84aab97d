/*
 * Shows a table of message rows as a paged grid of animated message items, six per page, with a
 * row of ten page-number labels that can step through blocks of ten pages. Setting messageInfo
 * builds one item per row into Items, in row order, and wires its hover events. RefreshMessageView
 * recomputes the page count, the visible page labels and buttons, centres the pager, and then
 * moves the current page's slice of Items into the six fixed slots. Navigation handlers change
 * pageIndex or pageListIndex and then call RefreshMessageView, and RemoveMessageItem keeps Items
 * and the table rows aligned so that this slicing stays correct.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Data.AMS;
using static Data.AMSView;
using DataManager;
using MessageService;
using Services;
using UserControls.Properties;
#endregion

namespace UserControls
{
    public class MessageAnimationView : MessageView
    {
        /// <summary>
        /// The six item slots on the current page; an entry is null when the page has fewer than
        /// six messages.
        /// </summary>
        private MessageItem[] messageItems;

        // Empty until messages are shown, so that marking a deleted animation finds nothing.
        private List<MessageItemAnimation> Items = new List<MessageItemAnimation>();

        /// <summary>
        /// Locations of the six designer-placed items, captured once in the constructor, so that
        /// slot i is always drawn at the i-th original position.
        /// </summary>
        private List<Point> pointList;
        private MessageViewDataTable messageInfoTable;
        /// <summary>
        /// Setting the table replaces Items with one new MessageItemAnimation per row, so Items[k]
        /// matches Rows[k]; the value must not be null because its Count is read. Nothing is
        /// displayed until RefreshMessageView runs.
        /// </summary>
        public MessageViewDataTable messageInfo
        {
            get { return messageInfoTable; }
            set
            {
                messageInfoTable = value;

                Items = new List<MessageItemAnimation>(messageInfoTable.Count);
                MessageItemAnimation messageItem;
                foreach (MessageViewRow row in messageInfoTable.Rows)
                {
                    messageItem = new MessageItemAnimation();
                    SetMessageItem(messageItem, row);
                    messageItem.MouseHang += new MessageItem.MouseHangEventHandler(messageItem_MouseHang);
                    messageItem.MouseHangOver += new MessageItem.MouseHangOverEventHandler(messageItem_MouseHangOver);
                    Items.Add(messageItem);
                    // The item's control name is the message id, so each item can be told apart by
                    // name.
                    messageItem.Name = row.MessageId.ToString();
                }

            }
        }

        public override MessageItem[] MessageItems
        {
            get { return messageItems; }
            set { }
        }

        /// <summary>
        /// Zero-based index of the page on screen.
        /// </summary>
        private int pageIndex;
        private int pageCount;
        /// <summary>
        /// Zero-based block of ten page labels in view; block 1 shows pages 11 to 20, that is
        /// pageIndex 10 to 19.
        /// </summary>
        private int pageListIndex;
        private PageNumberLabel[] pageNumbers;
        /// <summary>
        /// Items per page; it equals the six slots and six stored locations, which the slicing in
        /// RefreshMessageView relies on.
        /// </summary>
        private int pageSize = 6;
        #region ButtonClick

        /// <summary>
        /// Receives clicks from every item whose category wires ButtonClick1 in SetMessageItem,
        /// through messageItem_ButtonClick.
        /// </summary>
        private MessageItem.ButtonClickEventHandler buttonClick1Handler = null;

        /// <summary>
        ///     ボタン1クリック
        /// </summary>
        [Browsable(true), Description("ボタン1クリック")]
        public event MessageItem.ButtonClickEventHandler ButtonClick1
        {
            add
            {
                buttonClick1Handler += value;
            }
            remove
            {
                buttonClick1Handler -= value;
            }

        }
        #endregion


        public MessageAnimationView()
        {
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true);

            UpdateStyles();

            pointList = new List<Point>();
            // The slot order interleaves the designer items (1, 4, 2, 5, 3, 6), so consecutive
            // messages fill the positions in that order.
            messageItems = new MessageItem[] { messageItem1, messageItem4, messageItem2, messageItem5, messageItem3, messageItem6 };
            for (int i = 0; i < messageItems.Length; i++)
            {
                pointList.Add(messageItems[i].Location);
            }
            // Ten labels, so pageNumbers.Length is the block size in all the paging arithmetic.
            pageNumbers = new PageNumberLabel[] { lblPage1, lblPage2, lblPage3, lblPage4, lblPage5, lblPage6, lblPage7, lblPage8, lblPage9, lblPage10 };
        }

        public delegate void PageChangedEventHandler(PageChangedEventArgs e);

        #region PageChanged
        /// <summary>
        /// Raised by the first, last, left, right and page-number handlers with the new pageIndex,
        /// before RefreshMessageView clamps it against the page count.
        /// </summary>
        private PageChangedEventHandler pageChangedHandler;

        /// <summary>
        ///     ページチェンジ
        /// </summary>
        [Description("ページチェンジ"), Browsable(true)]
        public event PageChangedEventHandler PageChanged
        {
            add
            {
                pageChangedHandler += value;
            }
            remove
            {
                pageChangedHandler -= value;
            }
        }
        #endregion

        private void btnLeft_MouseEnter(object sender, EventArgs e)
        {
            btnLeft.Image = Resources.btn_left_enter;
        }

        private void btnLeft_MouseLeave(object sender, EventArgs e)
        {
            btnLeft.Image = Resources.btn_left;
        }

        private void btnRight_MouseEnter(object sender, EventArgs e)
        {
            btnRight.Image = Resources.btn_right_enter;
        }

        private void btnRight_MouseLeave(object sender, EventArgs e)
        {
            btnRight.Image = Resources.btn_right;
        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            // Does nothing on the first page, so no redundant PageChanged event is raised.
            if (pageIndex > 0)
            {
                pageIndex = 0;
                if (pageChangedHandler != null)
                {
                    pageChangedHandler(new PageChangedEventArgs(pageIndex));
                }

                RefreshMessageView();
            }
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            if (pageIndex < pageCount - 1)
            {
                pageIndex = pageCount - 1;
                if (pageChangedHandler != null)
                {
                    pageChangedHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshMessageView();
            }
        }

        private void lblNextTen_Click(object sender, EventArgs e)
        {
            // Moves to the next block of ten and jumps to its first page; from block 0 this gives
            // pageIndex 10.
            pageListIndex++;
            pageIndex = pageNumbers.Length * pageListIndex;
            RefreshMessageView();
        }

        private void lblLastTen_Click(object sender, EventArgs e)
        {
            // Moves to the previous block and jumps to its first page; from block 2 this gives
            // pageIndex 10.
            pageListIndex--;
            pageIndex = pageNumbers.Length * pageListIndex;
            RefreshMessageView();
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (pageIndex != 0)
            {
                pageIndex--;
                // Stepping back across a block edge moves the label block too: from pageIndex 10
                // in block 1, pageIndex becomes 9 and 9 < 10, so the block becomes 0.
                if (pageIndex < pageNumbers.Length * pageListIndex)
                {
                    pageListIndex--;
                }
                if (pageChangedHandler != null)
                {
                    pageChangedHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshMessageView();
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // The pageCount check stops any step forward when there are no pages.
            if (pageCount > 0 && pageIndex != pageCount - 1)
            {
                pageIndex++;
                // From pageIndex 9 in block 0, pageIndex becomes 10 and 10 >= 10 * 1, so block 1
                // is shown.
                if (pageIndex >= pageNumbers.Length * (pageListIndex + 1))
                {
                    pageListIndex++;
                }
                if (pageChangedHandler != null)
                {
                    pageChangedHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshMessageView();
            }
        }

        private void llbPage_LinkClicked(object sender, EventArgs e)
        {
            // Each label carries the page index given to it by RefreshMessageView, so a click
            // needs no position arithmetic.
            int index = ((PageNumberLabel)sender).PageIndex;
            if (index != pageIndex)
            {
                pageIndex = index;
                if (pageChangedHandler != null)
                {
                    pageChangedHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshMessageView();
            }
        }

        public override void RefreshMessageView()
        {
            // Rounds up: 13 messages give ceil(13 / 6) = 3 pages, and no messages give 0.
            pageCount = (int)Math.Ceiling((double)messageInfo.Count / pageSize);
            // When rows were removed and the block is now past the end, it is pulled back to the
            // block holding the last page: with 15 pages and block 2, 20 >= 15, so the block
            // becomes (15 - 1) / 10 = 1.
            if (pageListIndex > 0 && pageNumbers.Length * pageListIndex >= pageCount)
            {
                pageListIndex = Math.Max(0, (pageCount - 1) / pageNumbers.Length);
            }

            #region 页码显示
            // The next-ten label only appears when pages exist beyond this block: 25 pages in
            // block 1 gives 25 > 20.
            if (pageCount > pageNumbers.Length * (this.pageListIndex + 1))
            {
                this.lblNextTen.Visible = true;
            }
            else
            {
                this.lblNextTen.Visible = false;
            }

            if (pageListIndex > 0)
            {
                this.lblLastTen.Visible = true;
            }
            else
            {
                this.lblLastTen.Visible = false;
            }

            // Clamps pageIndex after the count shrank, for example pageIndex 4 with 3 pages
            // becomes 2.
            if (pageCount == 0)
            {
                pageIndex = 0;
            }
            else if (pageIndex + 1 > pageCount)
            {
                pageIndex = pageCount - 1;
            }

            // With no messages the whole pager and both arrows are hidden and the no-message
            // picture is shown instead.
            if (pageCount == 0)
            {
                tlpPage.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pbxNoMsg.Visible = true;
                chkPageAll.Visible = false;
                btnLeft.Visible = false;
                btnRight.Visible = false;
            }
            else
            {
                tlpPage.Visible = true;
                pictureBox2.Visible = true;
                pictureBox3.Visible = true;
                pbxNoMsg.Visible = false;
                chkPageAll.Visible = true;
                if (this.pageIndex == 0)
                {
                    this.btnLeft.Visible = false;
                }
                else
                {
                    this.btnLeft.Visible = true;
                }
                if (this.pageIndex == this.pageCount - 1)
                {
                    this.btnRight.Visible = false;
                }
                else
                {
                    this.btnRight.Visible = true;
                }
            }

            // More than ten pages: each label takes the index block * 10 + i and is hidden past
            // the last page, so block 2 with 25 pages shows labels for pageIndex 20 to 24 only.
            if (pageCount > pageNumbers.Length)
            {
                for (int i = 0; i < pageNumbers.Length; i++)
                {
                    pageNumbers[i].PageIndex = pageNumbers.Length * pageListIndex + i;
                    pageNumbers[i].Visible = pageNumbers[i].PageIndex < pageCount;
                    // Only the current page's label shows its one-based number and the highlight
                    // image; the others show the other image with no text.
                    if (pageNumbers[i].PageIndex == this.pageIndex)
                    {
                        pageNumbers[i].Image = Resources.pic_page_num_bg;
                        pageNumbers[i].Text = (pageNumbers[i].PageIndex + 1).ToString();
                    }
                    else
                    {
                        pageNumbers[i].Image = Resources.pic_page_no_num;
                        pageNumbers[i].Text = "";
                    }
                }


            }
            else
            {
                for (int i = 0; i < pageCount; i++)
                {
                    pageNumbers[i].PageIndex = i;
                    pageNumbers[i].Visible = true;
                    if (pageNumbers[i].PageIndex == this.pageIndex)
                    {
                        pageNumbers[i].Image = Resources.pic_page_num_bg;
                        pageNumbers[i].Text = (pageNumbers[i].PageIndex + 1).ToString();
                    }
                    else
                    {
                        pageNumbers[i].Image = Resources.pic_page_no_num;
                        pageNumbers[i].Text = "";
                    }
                }

                // Unused labels are hidden and their table columns switched to AutoSize, so the
                // width no longer comes from a fixed column style.
                for (int i = pageCount; i < pageNumbers.Length;i++  )
                {
                    pageNumbers[i].Visible = false;
                    tlpPage.ColumnStyles[tlpPage.GetColumn(pageNumbers[i])].SizeType = SizeType.AutoSize;
                }
            }

            #endregion

            #region 分面
            // Centres the pager after its width changed: a width of 800 and a pager of 301 give x
            // = floor(499 / 2) = 249.
            tlpPage.Location = new Point((int)Math.Floor((Width - tlpPage.Width) / 2d), tlpPage.Location.Y);
            // The two side pictures sit 15 pixels left of the pager and flush against its right
            // edge.
            pictureBox2.Location = new Point(tlpPage.Location.X - 15, tlpPage.Location.Y);
            pictureBox3.Location = new Point(tlpPage.Location.X + tlpPage.Width, tlpPage.Location.Y);

            #endregion

            #region 信息列表
            // Messages from the start of this page to the end: 13 messages on pageIndex 2 give 13
            // - 12 = 1.
            int messageItemCount = this.messageInfo.Count - this.pageSize * this.pageIndex;
            // Every item currently in a slot is removed from the control tree first, so items from
            // the previous page do not stay visible.
            for (int i = 0; i < MessageItems.Length; i++)
            {
                if (MessageItems[i] != null)
                {
                    Controls.Remove(MessageItems[i]);
                }
            }
            // A short last page fills only the first slots; the rest are set to null so the
            // check-all box and later refreshes skip them.
            if (messageItemCount < pageSize)
            {
                for (int i = 0; i < messageItemCount; i++)
                {
                    // Items[pageSize * pageIndex + i] assumes Items and the table rows are still
                    // in step, which RemoveMessageItem keeps.
                    Controls.Add(Items[pageSize * pageIndex + i]);
                    messageItems[i] = Items[pageSize * pageIndex + i];
                    messageItems[i].Location = pointList[i];
                }
                for (int i = messageItemCount; i < pageSize; i++)
                {
                    messageItems[i] = null;
                }
            }
            else
            {
                for (int i = 0; i < pageSize; i++)
                {
                    Controls.Add(Items[pageSize * pageIndex + i]);
                    messageItems[i] = Items[pageSize * pageIndex + i];
                    messageItems[i].Location = pointList[i];
                }

            }

            #endregion
        }

        /// <summary>
        /// Copies the row's fields onto the item and, for the listed categories except 22, routes
        /// the item's first button to this view's ButtonClick1 event; other category codes get no
        /// button handler.
        /// </summary>
        public override void SetMessageItem(MessageItem messageItem, MessageViewRow row)
        {
            AnimationListViewService service = new AnimationListViewService();
            messageItem.MessageRow = row;
            messageItem.UserName = row.UserName;

            messageItem.MessageId = row.MessageId;
            messageItem.Category = row.Category;
            messageItem.Content = row.Content;
            messageItem.From = row.FromUserName;
            messageItem.UserId = row.UserId;

            messageItem.NickName = row.FromNickName;

            // Reformats a compact time string by position; a value "000011223344" becomes
            // "0000/11/22 33:44". Time must be at least 12 characters or Substring throws
            // ArgumentOutOfRangeException.
            messageItem.Time = row.Time.Substring(0, 4) + "/" +
                               row.Time.Substring(4, 2) + "/" +
                               row.Time.Substring(6, 2) + " " +
                               row.Time.Substring(8, 2) + ":" +
                               row.Time.Substring(10, 2);
            messageItem.Url = row.Url;
            messageItem.TemplateSize = row.TemplateSize;
            messageItem.PortraitUrl = row.PortraitUrl;
            messageItem.TemplateId = row.TemplateId;
            messageItem.TemplateCategory = row.TemplateCategory;
            messageItem.Response = row.Response;
            messageItem.ProcessText = "";
            switch (messageItem.Category)
            {
                case "12":
                    {
                        //发送返信
                        messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                        break;
                    }
                case "13":
                    {
                        //返信
                        messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                        break;
                    }
                case "14":
                    {
                        //发送转发
                        messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                        break;
                    }
                case "15":
                    {
                        //转发
                        messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                        break;
                    }
                case "21":
                    {
                        //发送DIY表情
                        messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                        break;
                    }
                case "22":
                    {
                        //发送模块
                        break;
                    }
                case "23":
                    {
                        //感谢信
                        messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                        break;
                    }
                case "24":
                    {
                        //寄语
                        messageItem.ButtonClick1 += new MessageItem.ButtonClickEventHandler(messageItem_ButtonClick);
                        break;
                    }
            }
        }

        /// <summary>
        /// Searches all items, not just the current page, and marks only the first one matching
        /// both template category and id.
        /// </summary>
        public override void SetNotDownloadState(int templateCategory, int templateId)
        {
            foreach (MessageItem m in Items)
            {
                if (((MessageItemAnimation)m).TemplateCategory == templateCategory && ((MessageItemAnimation)m).TemplateId == templateId)
                {
                    ((MessageItemAnimation)m).SetNotDownloadState();
                    break;
                }
            }
        }

        /// <summary>
        /// Drops the item from Items and its row from the table together, keeping the two in step;
        /// the screen changes only on the next RefreshMessageView.
        /// </summary>
        public override void RemoveMessageItem(MessageItem messageItem)
        {
            Items.Remove((MessageItemAnimation)messageItem);
            messageInfo.Rows.Remove(messageItem.MessageRow);
        }

        /// <summary>
        /// Forwards the clicked item and its event data unchanged to this view's ButtonClick1
        /// subscribers.
        /// </summary>
        private void messageItem_ButtonClick(object sender, MessageItem.MessageEventArgs e)
        {
            if (buttonClick1Handler != null) buttonClick1Handler(sender, e);
        }

        /// <summary>
        /// Looks up the user table rows for one user name through a freshly opened connection,
        /// closed after the query returns.
        /// </summary>
        private UserInfoDataTable GetUserInfo(string userName)
        {
            DBCommon dbCommon = new DBCommon();
            UserInfoTableAdapter ta = new UserInfoTableAdapter();
            dbCommon.Open();
            UserInfoDataTable userInfo = dbCommon.ExecuteQuery<UserInfoDataTable>(ta.PrepareSelectByUserNameCommand(dbCommon, userName));
            dbCommon.Close();
            return userInfo;
        }

        #region  防止窗口闪烁
        /// <summary>
        /// Adds one extended-style bit to the parameters produced by the base class, keeping every
        /// base style.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result = base.CreateParams;
                result.ExStyle |= 0x02000000;
                return result;
            }
        }
        #endregion

        /// <summary>
        /// Click handlers for paging and the check-all box are wired on load, so they work only
        /// after the control has loaded.
        /// </summary>
        protected override void MessageView_Load(object sender, EventArgs e)
        {
            this.lblLastTen.Click += new System.EventHandler(this.lblLastTen_Click);
            this.lblNextTen.Click += new System.EventHandler(this.lblNextTen_Click);
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.chkPageAll.CheckedChanged += new System.EventHandler(this.chkPageAll_CheckedChanged);
            // All ten page labels share one handler, which reads the page index stored on the
            // clicked label.
            foreach (PageNumberLabel lbl in pageNumbers)
            {
                lbl.Click += new System.EventHandler(this.llbPage_LinkClicked);
            }

            tlpPage.Location = new Point((Width - tlpPage.Width) / 2, tlpPage.Location.Y);
            pictureBox2.Location = new Point(tlpPage.Location.X - 15, tlpPage.Location.Y);
            pictureBox3.Location = new Point(tlpPage.Location.X + tlpPage.Width, tlpPage.Location.Y);

            // The check-all caption comes from message resource "M120".
            chkPageAll.Text = MessageOutput.GetMessageById("M120", null);            
        }

        /// <summary>
        /// Applies the check-all state to the items on the current page only; null slots are
        /// skipped.
        /// </summary>
        private void chkPageAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.messageItems.Length; i++)
            {
                if (this.messageItems[i] != null)
                {
                    this.messageItems[i].IsChecked = this.chkPageAll.Checked;
                }
            }
        }

        /// <summary>
        /// Shows the hover panel with the hovered item's content, time and category text, placed
        /// near the cursor by GetHangPoint.
        /// </summary>
        private void messageItem_MouseHang(object sender, MessageItem.MessageEventArgs e)
        {
            if (e.item != null)
            {
                panHang.Location = GetHangPoint();
                lblContent.Text = e.item.Content; 
                lblDate.Text = e.item.Time; 
                lblType.Text = e.item.CategoryText;
                panHang.Visible = true;
            }
        }

        /// <summary>
        /// Hides the hover panel when the pointer leaves the item.
        /// </summary>
        private void messageItem_MouseHangOver(object sender, MessageItem.MessageEventArgs e)
        {
            panHang.Visible = false;
        }

        /// <summary>
        /// Cursor position in this control's coordinates, shifted so the panel stays inside: with x
        /// = 500 and a panel 200 wide, x becomes 299, while x at or below 360 becomes x + 1. If the
        /// panel's bottom would reach the control's height, it is moved up by its own height.
        /// </summary>
        private Point GetHangPoint()
        {
            Point p = PointToClient(Control.MousePosition);
            if (p.X > 360)
            {
                p.X = p.X - panHang.Width - 1;
            }
            else
            {
                p.X = p.X + 1;
            }
            if (p.Y + panHang.Height >= Height) { p.Y = p.Y - panHang.Height; }
            return p;
        }
    }
}
