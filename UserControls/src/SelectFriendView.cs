/*
 * Shows a user list six entries per page, with a strip of up to ten page labels and buttons that
 * step through groups of ten pages. The constructor builds the arrays of the six items and ten
 * labels and wires their events, and RefreshFriendView then works out the page count from
 * UserInfo, clamps the current page, lays out the labels and copies that page's rows into the
 * items. Item button and link clicks are passed on to subscribers of the view's own events.
 * Checked user names are kept in SelectUserIdList across page changes, so a revisited page shows
 * its earlier ticks.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Data;

#endregion

namespace UserControls
{
    public partial class SelectFriendView : UserControl
    {

        /// <summary>
        /// A page label that remembers which zero-based page it opens; RefreshFriendView sets
        /// PageIndex and llbPage_LinkClicked reads it.
        /// </summary>
        private class PageNumberLabel : Label
        {
            #region Public Fileds

            public int PageIndex;

            #endregion
        }

        #region Public Fields

        /// <summary>
        /// The six designer items in display order; RefreshFriendView fills slot i with row
        /// pageSize * pageIndex + i.
        /// </summary>
        public FriendItem[] friendItems;
        /// <summary>
        /// User names ticked on any page; SetFriendItem reads it to restore ticks when a page is
        /// shown again.
        /// </summary>
        public List<string> SelectUserIdList;
        #region SelectAllButtonClickEvent

        public delegate void SelectAllEventHandler(Object sender, EventArgs e);

        /// <summary>
        /// Raised after any item tick changes, with the sender argument set to a bool that is true
        /// when the checked visible items equal pageShowSize.
        /// </summary>
        public event SelectAllEventHandler SelectAllCheckedChanged;

        #endregion

        #endregion

        #region Private Fields

        private Data.AMS.UserInfoDataTable userInfo;
        /// <summary>
        /// Zero-based current page; RefreshFriendView clamps it into 0 to pageCount - 1.
        /// </summary>
        public int pageIndex;
        private int pageCount;
        /// <summary>
        /// Which group of ten page labels is shown: group g covers pages 10g to 10g + 9.
        /// </summary>
        private int pageListIndex;
        /// <summary>
        /// Rows per page; it must not exceed friendItems.Length, because RefreshFriendView indexes
        /// friendItems up to pageSize - 1.
        /// </summary>
        private int pageSize = 6;
        /// <summary>
        /// Rows placed on the current page, counted by SetFriendItem and reset in
        /// RefreshFriendView.
        /// </summary>
        private int pageShowSize;
        private int pageCheckSize;
        PageNumberLabel[] pageNumbers;

        #region friendEvents


        private FriendItem.ButtonClickEventHandler buttonClickEventHandler;
        private FriendItem.LinkClickEventHandler linkClickEventHandler;
        private FriendItem.LinkClickEventHandler linkAddClickEventHandler;
        private PageChangedEventHandler pageChangedEventHandler;
        private string friendViewType;

        #endregion


        #endregion

        #region Public Properties

        [Browsable(true),
        Description("データソース")]
        public Data.AMS.UserInfoDataTable UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }

        /// <summary>
        /// Setting this does not redraw; call RefreshFriendView afterwards.
        /// </summary>
        [Browsable(true),
        Description("現在のページインデックス")]
        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }
        public string FriendViewType
        {
            get { return friendViewType; }
            // Reads friendItems, which Init builds in the constructor. "0", "1" and "2" set each
            // item's type; any other value is stored but leaves the items as they were.
            set
            {
                friendViewType = value;
                switch (friendViewType)
                {
                    case "0":
                        foreach (FriendItem friendItem in friendItems)
                        { friendItem.friendItemType = FriendItem.FriendItemType.Friend; }
                        break;
                    case "1":
                        foreach (FriendItem friendItem in friendItems)
                        { friendItem.friendItemType = FriendItem.FriendItemType.FriendNot; }
                        break;
                    case "2":
                        foreach (FriendItem friendItem in friendItems)
                        { friendItem.friendItemType = FriendItem.FriendItemType.Select; }
                        break;
                }
            }

        }
        #endregion

        public SelectFriendView()
        {
            // Must run before Init, which puts the designer-created controls into arrays.
            InitializeComponent();
            this.SetStyle(ControlStyles.ResizeRedraw
               | ControlStyles.OptimizedDoubleBuffer
               | ControlStyles.AllPaintingInWmPaint
               | ControlStyles.Selectable
               | ControlStyles.UserPaint
               | ControlStyles.SupportsTransparentBackColor, true);
            Init();
        }

        #region Private Methods

        private void Init()
        {
            friendItems = new FriendItem[] { friendItem1, friendItem2, friendItem3, friendItem4, friendItem5, friendItem6 };
            pageNumbers = new PageNumberLabel[] { lblPage1, lblPage2, lblPage3, lblPage4, lblPage5, lblPage6, lblPage7, lblPage8, lblPage9, lblPage10 };
            userInfo = new Data.AMS.UserInfoDataTable();
            SelectUserIdList = new List<string>();
            foreach (FriendItem friendItem in friendItems)
            {
                friendItem.ButtonClick += new FriendItem.ButtonClickEventHandler(friendItem_ButtonClick);
                friendItem.LinkClick += new FriendItem.LinkClickEventHandler(friendItem_LinkClick);
                friendItem.LinkAddClick += new FriendItem.LinkClickEventHandler(friendItem_LinkAddClick);
                friendItem.CheckedChanged += new FriendItem.CheckedChangedEventHandler(friendItem_CheckedChanged);
            }
            foreach (PageNumberLabel pageLabel in pageNumbers)
            {
                pageLabel.Click += new EventHandler(llbPage_LinkClicked);
            }
            // Centres the label strip: with Width 423 and a strip 210 wide, X = 213 / 2 = 106,
            // which puts the left arrow (15 wide) at 91 and the right arrow at 316.
            tlpPage.Location = new Point((this.Width - tlpPage.Width) / 2, tlpPage.Location.Y);
            pictureBox2.Location = new Point(tlpPage.Location.X - 15, tlpPage.Location.Y);
            pictureBox3.Location = new Point(tlpPage.Location.X + tlpPage.Width, tlpPage.Location.Y);
        }
        private void FriendView_Load(object sender, EventArgs e)
        {
            // Every load starts again at the first page.
            pageIndex = 0;
            RefreshFriendView();
        }
        #region friendEvents

        [Browsable(true),
        Description("ボタンクリック")]
        public event FriendItem.ButtonClickEventHandler ButtonClick
        {
            // Handlers go into a private delegate so both the item forwarders and OnButtonClick
            // can invoke it.
            add { buttonClickEventHandler += value; }
            remove { buttonClickEventHandler -= value; }
        }
        [Browsable(true),
        Description("ボタンクリック")]
        public event FriendItem.LinkClickEventHandler LinkClick
        {
            add { linkClickEventHandler += value; }
            remove { linkClickEventHandler -= value; }
        }
        [Browsable(true),
        Description("ボタンクリック")]
        public event FriendItem.LinkClickEventHandler LinkAddClick
        {
            add { linkAddClickEventHandler += value; }
            remove { linkAddClickEventHandler -= value; }
        }
        [Browsable(true),
        Description("ページチェンジ")]
        public event PageChangedEventHandler PageChanged
        {
            add { pageChangedEventHandler += value; }
            remove { pageChangedEventHandler -= value; }
        }
        /// <summary>
        /// Raises ButtonClick with this view as sender, whereas friendItem_ButtonClick passes on
        /// the clicked FriendItem as sender.
        /// </summary>
        protected virtual void OnButtonClick(FriendItem.FriendEventArgs e)
        {
            if (buttonClickEventHandler != null)
                buttonClickEventHandler(this, e);
        }
        protected virtual void OnLinkClick(FriendItem.FriendEventArgs e)
        {
            if (linkClickEventHandler != null)
                linkClickEventHandler(this, e);
        }
        protected virtual void OnLinkAddClick(FriendItem.FriendEventArgs e)
        {
            if (linkAddClickEventHandler != null)
                linkAddClickEventHandler(this, e);
        }
        private void friendItem_ButtonClick(object sender, FriendItem.FriendEventArgs e)
        {
            if (buttonClickEventHandler != null)
                buttonClickEventHandler(sender, e);
        }
        private void friendItem_LinkClick(object sender, FriendItem.FriendEventArgs e)
        {
            if (linkClickEventHandler != null)
                linkClickEventHandler(sender, e);
        }
        private void friendItem_LinkAddClick(object sender, FriendItem.FriendEventArgs e)
        {
            if (linkAddClickEventHandler != null)
                linkAddClickEventHandler(sender, e);
        }
        /// <summary>
        /// Raises ButtonClick for the given user name as if an item had been clicked, with the view
        /// as sender.
        /// </summary>
        public void PerformFriendItemClick(String userName)
        {
            OnButtonClick(new FriendItem.FriendEventArgs(userName));
        }
        #endregion

        #region pageEvents

        /// <summary>
        /// Jumps to page 0 and label group 0, raises PageChanged and redraws; it does nothing when
        /// already on the first page.
        /// </summary>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            if (pageIndex > 0)
            {
                pageIndex = 0;
                pageListIndex = 0;
                if (pageChangedEventHandler != null)
                {
                    pageChangedEventHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshFriendView();
            }
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            if (pageIndex < pageCount - 1)
            {
                pageIndex = pageCount - 1;
                // The last page's group is found by integer division: with 23 pages, page 22 / 10
                // = group 2.
                pageListIndex = pageIndex / pageNumbers.Length;
                if (pageChangedEventHandler != null)
                {
                    pageChangedEventHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshFriendView();
            }
        }
        private void lblNextTen_Click(object sender, EventArgs e)
        {
            // Moves to the first page of the next group, for example from group 0 to page 10, and
            // redraws without raising PageChanged.
            pageListIndex++;
            pageIndex = pageNumbers.Length * pageListIndex;
            RefreshFriendView();
        }
        private void lblLastTen_Click(object sender, EventArgs e)
        {
            pageListIndex--;
            pageIndex = pageNumbers.Length * (pageListIndex);
            RefreshFriendView();
        }
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (pageIndex != 0)
            {
                pageIndex--;
                // Stepping back across a group edge moves the labels too: page 10 becomes 9, and 9
                // < 10 * 1 brings back group 0.
                if (pageIndex < pageNumbers.Length * pageListIndex)
                {
                    pageListIndex--;
                }
                if (pageChangedEventHandler != null)
                {
                    pageChangedEventHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshFriendView();
            }
        }
        private void btnRight_Click(object sender, EventArgs e)
        {
            // The pageCount check stops any move when there are no pages; otherwise it steps
            // forward until the last page.
            if (pageCount > 0 && pageIndex != pageCount - 1)
            {
                pageIndex++;
                // Crossing into the next group: page 9 becomes 10, and 10 >= 10 * (0 + 1) moves to
                // group 1.
                if (pageIndex >= pageNumbers.Length * (pageListIndex + 1))
                {
                    pageListIndex++;
                }
                if (pageChangedEventHandler != null)
                {
                    pageChangedEventHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshFriendView();
            }
        }
        private void llbPage_LinkClicked(object sender, EventArgs e)
        {
            // Leaves pageListIndex alone, since the clicked label is always in the group already
            // on show.
            int index = ((PageNumberLabel)sender).PageIndex;
            if (index != pageIndex)
            {
                pageIndex = index;
                if (pageChangedEventHandler != null)
                {
                    pageChangedEventHandler(new PageChangedEventArgs(pageIndex));
                }
                RefreshFriendView();
            }
        }

        /// <summary>
        /// Carries the zero-based page index that was moved to.
        /// </summary>
        public class PageChangedEventArgs : EventArgs
        {
            public readonly int pageIndex;
            public PageChangedEventArgs(int pageIndex)
            {
                this.pageIndex = pageIndex;
            }
        }
        public delegate void PageChangedEventHandler(
                PageChangedEventArgs e);

        #endregion
        public void RefreshFriendView()
        {
            // Rounds up so a partial last page counts: 20 rows / 6 = 3.33, giving 4 pages; no rows
            // gives 0 pages.
            pageCount = (int)Math.Ceiling((double)userInfo.Count / (double)pageSize);

            // The next-ten button shows only when pages lie beyond this group: 11 pages in group 0
            // gives 11 > 10, so it is visible.
            if (pageCount > pageNumbers.Length * (pageListIndex + 1))
            {
                lblNextTen.Visible = true;
            }
            else
            {
                lblNextTen.Visible = false;
            }
            if (pageListIndex > 0)
            {
                lblLastTen.Visible = true;
            }
            else
            {
                lblLastTen.Visible = false;
            }
            if (pageCount == 0)
            {
                pageIndex = 0;
            }
            else
                if (pageIndex + 1 > pageCount)
            {
                pageIndex = pageCount - 1;
            }
            if (pageCount == 0)
            {
                tlpPage.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
            }
            else
            {
                tlpPage.Visible = true;
                pictureBox2.Visible = true;
                pictureBox3.Visible = true;
            }
            // With more than ten pages, the labels show the current group, and labels past the
            // last page are hidden; only the current page shows its number, the others a blank
            // marker image.
            if (pageCount > pageNumbers.Length)
            {
                for (int i = 0; i < pageNumbers.Length; i++)
                {
                    pageNumbers[i].PageIndex = pageNumbers.Length * pageListIndex + i;
                    pageNumbers[i].Visible = pageNumbers[i].PageIndex < pageCount;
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
            }
            else
            {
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
                for (int i = pageCount; i < pageNumbers.Length; i++)
                {
                    pageNumbers[i].Visible = false;
                    // Hidden labels' columns switch to AutoSize so the strip can shrink before it
                    // is centred again below.
                    tlpPage.ColumnStyles[tlpPage.GetColumn(pageNumbers[i])].SizeType = SizeType.AutoSize;
                }
            }
            tlpPage.Location = new Point((int)Math.Floor((this.Width - tlpPage.Width) / 2.0), tlpPage.Location.Y);
            pictureBox2.Location = new Point(tlpPage.Location.X - 15, tlpPage.Location.Y);
            pictureBox3.Location = new Point(tlpPage.Location.X + tlpPage.Width, tlpPage.Location.Y);
            // Rows left from this page on: 20 rows on page 3 gives 20 - 18 = 2, so items 0 and 1
            // are filled and items 2 to 5 are hidden.
            int last = userInfo.Count - pageSize * pageIndex;
            pageShowSize = 0;
            if (last < pageSize)
            {
                for (int i = 0; i < last; i++)
                {
                    // Clearing UserId and the tick first means a hidden slot does not keep the
                    // previous page's user.
                    friendItems[i].UserId = string.Empty;
                    friendItems[i].IsChecked = false;
                    SetFriendItem(friendItems[i], userInfo[pageSize * pageIndex + i]);
                    friendItems[i].Visible = true;
                }
                for (int i = last; i < pageSize; i++)
                {
                    friendItems[i].UserId = string.Empty;
                    friendItems[i].IsChecked = false;
                    friendItems[i].Visible = false;
                }
            }
            else
            {
                // A full page fills all six items; SetFriendItem sets each name and tick itself.
                for (int i = 0; i < pageSize; i++)
                {
                    SetFriendItem(friendItems[i], userInfo[pageSize * pageIndex + i]);
                    friendItems[i].Visible = true;
                }
            }
        }
        private void friendItem_CheckedChanged(object sender, FriendItem.FriendEventArgs e)
        {
            FriendItem fi = (FriendItem)sender;
            pageCheckSize = 0;
            // Only visible items are counted, so hidden slots on a short last page cannot make the
            // page look unticked.
            foreach (FriendItem friend in friendItems)
            {
                if (friend.IsChecked && friend.Visible)
                {
                    pageCheckSize++;
                }
            }
            if (SelectAllCheckedChanged != null)
            {
                SelectAllCheckedChanged(pageCheckSize == pageShowSize, new EventArgs());
            }
            if (fi.IsChecked)
            {
                // IndexOf guards against the same user name being added twice.
                if (SelectUserIdList.IndexOf(fi.UserId) < 0)
                {
                    SelectUserIdList.Add(fi.UserId);
                }
            }
            else
            {
                SelectUserIdList.Remove(fi.UserId);
            }
        }
        private void SetFriendItem(FriendItem friendItem, Data.AMS.UserInfoRow row)
        {
            // Each filled item adds one to the count that friendItem_CheckedChanged compares
            // against.
            pageShowSize++;
            friendItem.UserId = row.UserName;
            friendItem.NickName = row.NickName;
            friendItem.PortraitUrl = row.PortraitUrl;
            // Only a value beginning with "http" is loaded as an image location; anything else
            // clears it.
            if (row.PortraitUrl.StartsWith("http"))
            {
                friendItem.ImageLocation = row.PortraitUrl;
            }
            else
            {
                friendItem.ImageLocation = string.Empty;
            }
            // Restores the tick from SelectUserIdList so selections survive paging.
            if (SelectUserIdList.IndexOf(friendItem.UserId) >= 0)
            {
                friendItem.IsChecked = true;
            }
            else
            {
                friendItem.IsChecked = false;
            }
        }
        public void SetAllSelect(Boolean checkd)
        {
            foreach (FriendItem fi in friendItems)
            {
                // Detaching the handler while ticking keeps friendItem_CheckedChanged from running
                // once per item, recounting and raising SelectAllCheckedChanged; it is attached
                // again at the end of each pass.
                fi.CheckedChanged -= new FriendItem.CheckedChangedEventHandler(friendItem_CheckedChanged);
                fi.IsChecked = checkd;
                if (fi.IsChecked)
                {
                    // Items with an empty UserId, such as hidden slots on a short page, are not
                    // added to the list.
                    if (!string.IsNullOrEmpty(fi.UserId) && SelectUserIdList.IndexOf(fi.UserId) < 0)
                    {
                        SelectUserIdList.Add(fi.UserId);
                    }
                }
                else
                {
                    SelectUserIdList.Remove(fi.UserId);
                }
                fi.CheckedChanged += new FriendItem.CheckedChangedEventHandler(friendItem_CheckedChanged);
            }
        }
        #endregion
    }
}
