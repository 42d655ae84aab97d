/*
 * Shows the rows of a UserInfoDataTable eight at a time in fixed FriendItem slots, under a bar of
 * ten page markers that belong to one group of ten pages at a time. The navigation handlers change
 * pageIndex and pageListIndex, most of them raise PageChanged, and then they call
 * RefreshFriendView. RefreshFriendView recomputes the page count from the row count, clamps
 * pageIndex, sets which arrows and markers are visible, re-centres the page bar and fills the
 * slots. Events from the slots are re-raised with the clicked item as sender. The constructor must
 * run Init after InitializeComponent, and Load resets to the first page and draws for the first
 * time.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using static Data.AMS;

namespace UserControls
{
	/// <summary>
	/// Panel showing eight users per page from UserInfo, with page markers in groups of ten and
	/// arrows for single pages and whole groups.
	/// </summary>
	public class FriendView : UserControl
	{
		/// <summary>
		/// Carries the zero-based page that the view has just moved to.
		/// </summary>
		public class PageChangedEventArgs : EventArgs
		{
			public readonly int pageIndex;
			public PageChangedEventArgs(int pageIndex)
			{
				this.pageIndex = pageIndex;
			}
		}
		/// <summary>
		/// Unlike the item events, this carries no sender; handlers get only the new zero-based
		/// page index.
		/// </summary>
		public delegate void PageChangedEventHandler(PageChangedEventArgs e);

		/// <summary>
		/// A Label with a page number attached, so that all ten markers can share one click
		/// handler.
		/// </summary>
		private class PageNumberLabel : Label
		{
			/// <summary>
			/// Zero-based page this marker jumps to; RefreshFriendView reassigns it on every
			/// redraw.
			/// </summary>
			public int PageIndex;
		}

		/// <summary>
		/// The eight slots in display order; slot i shows row pageSize * pageIndex + i of UserInfo.
		/// </summary>
		public FriendItem[] friendItems;
		private string friendViewType;                      // フレンドビューのタイプ
		private UserInfoDataTable userInfo;                 // フレンド情報のデータソース
		private int pageIndex;                              // 現在のページ
		/// <summary>
		/// Recomputed only by RefreshFriendView, so the navigation handlers compare against the
		/// count from the last refresh.
		/// </summary>
		private int pageCount;                              // 総ページ数
		/// <summary>
		/// Zero-based group of ten page markers on screen; group g covers pages 10g to 10g+9.
		/// </summary>
		private int pageListIndex;
		/// <summary>
		/// Must not exceed the eight FriendItem slots, or RefreshFriendView indexes past
		/// friendItems.
		/// </summary>
		private int pageSize = 8;                           // 一ページのサイズ
		/// <summary>
		/// Holds the ten markers; its Length of 10 is the group size in every group calculation.
		/// </summary>
		private PageNumberLabel[] pageNumbers;

		private System.ComponentModel.IContainer components;
		private Label btnRight;
		private Label btnLeft;
		private FriendItem friendItem8;
		private FriendItem friendItem7;
		private FriendItem friendItem6;
		private FriendItem friendItem5;
		private FriendItem friendItem4;
		private FriendItem friendItem3;
		private FriendItem friendItem2;
		private FriendItem friendItem1;
		private PictureBox pictureBox3;
		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		private TableLayoutPanel tlpPage;
		private Label lblLastTen;
		private Label lblNextTen;
		private FriendView.PageNumberLabel lblPage1;
		private FriendView.PageNumberLabel lblPage2;
		private FriendView.PageNumberLabel lblPage3;
		private FriendView.PageNumberLabel lblPage4;
		private FriendView.PageNumberLabel lblPage5;
		private FriendView.PageNumberLabel lblPage6;
		private FriendView.PageNumberLabel lblPage7;
		private FriendView.PageNumberLabel lblPage8;
		private FriendView.PageNumberLabel lblPage9;
		private FriendView.PageNumberLabel lblPage10;

		/// <summary>
		/// Disposes the designer's component container when disposing, then lets the base class
		/// release the control.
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
		/// Designer layout: ten 21-pixel columns make tlpPage 210 pixels wide, and
		/// RefreshFriendView may later switch columns to AutoSize. Handlers are wired here only for
		/// the arrow and group-label clicks and for Load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FriendView));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.tlpPage = new System.Windows.Forms.TableLayoutPanel();
			this.lblLastTen = new System.Windows.Forms.Label();
			this.lblNextTen = new System.Windows.Forms.Label();
			this.btnLeft = new System.Windows.Forms.Label();
			this.btnRight = new System.Windows.Forms.Label();
			this.friendItem8 = new UserControls.FriendItem();
			this.friendItem7 = new UserControls.FriendItem();
			this.friendItem6 = new UserControls.FriendItem();
			this.friendItem5 = new UserControls.FriendItem();
			this.friendItem4 = new UserControls.FriendItem();
			this.lblPage1 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage2 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage3 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage4 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage5 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage6 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage7 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage8 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage9 = new UserControls.FriendView.PageNumberLabel();
			this.lblPage10 = new UserControls.FriendView.PageNumberLabel();
			this.friendItem3 = new UserControls.FriendItem();
			this.friendItem2 = new UserControls.FriendItem();
			this.friendItem1 = new UserControls.FriendItem();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.tlpPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::UserControls.Properties.Resources.pic_no_temp_tips;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(196, 121);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(337, 119);
			this.pictureBox1.TabIndex = 25;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::UserControls.Properties.Resources.pic_page_right;
			this.pictureBox3.Location = new System.Drawing.Point(460, 324);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(15, 25);
			this.pictureBox3.TabIndex = 22;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::UserControls.Properties.Resources.pic_page_left;
			this.pictureBox2.Location = new System.Drawing.Point(236, 324);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(15, 25);
			this.pictureBox2.TabIndex = 21;
			this.pictureBox2.TabStop = false;
			// 
			// tlpPage
			// 
			this.tlpPage.AllowDrop = true;
			this.tlpPage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tlpPage.AutoSize = true;
			this.tlpPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpPage.BackColor = System.Drawing.Color.Transparent;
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
			this.tlpPage.Location = new System.Drawing.Point(251, 325);
			this.tlpPage.Margin = new System.Windows.Forms.Padding(0);
			this.tlpPage.Name = "tlpPage";
			this.tlpPage.RowCount = 1;
			this.tlpPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPage.Size = new System.Drawing.Size(210, 25);
			this.tlpPage.TabIndex = 20;
			// 
			// lblLastTen
			// 
			this.lblLastTen.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLastTen.BackColor = System.Drawing.Color.Transparent;
			this.lblLastTen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblLastTen.Image = global::UserControls.Properties.Resources.btn_left_move;
			this.lblLastTen.Location = new System.Drawing.Point(208, 325);
			this.lblLastTen.Margin = new System.Windows.Forms.Padding(0);
			this.lblLastTen.Name = "lblLastTen";
			this.lblLastTen.Size = new System.Drawing.Size(25, 23);
			this.lblLastTen.TabIndex = 24;
			this.lblLastTen.Click += new System.EventHandler(this.lblLastTen_Click);
			// 
			// lblNextTen
			// 
			this.lblNextTen.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblNextTen.BackColor = System.Drawing.Color.Transparent;
			this.lblNextTen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblNextTen.Image = global::UserControls.Properties.Resources.btn_right_move;
			this.lblNextTen.Location = new System.Drawing.Point(487, 325);
			this.lblNextTen.Margin = new System.Windows.Forms.Padding(0);
			this.lblNextTen.Name = "lblNextTen";
			this.lblNextTen.Size = new System.Drawing.Size(25, 23);
			this.lblNextTen.TabIndex = 23;
			this.lblNextTen.Click += new System.EventHandler(this.lblNextTen_Click);
			// 
			// btnLeft
			// 
			this.btnLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLeft.Image = global::UserControls.Properties.Resources.btn_left;
			this.btnLeft.Location = new System.Drawing.Point(25, 147);
			this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
			this.btnLeft.Name = "btnLeft";
			this.btnLeft.Size = new System.Drawing.Size(37, 34);
			this.btnLeft.TabIndex = 18;
			this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
			// 
			// btnRight
			// 
			this.btnRight.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRight.Image = global::UserControls.Properties.Resources.btn_right;
			this.btnRight.Location = new System.Drawing.Point(655, 147);
			this.btnRight.Margin = new System.Windows.Forms.Padding(0);
			this.btnRight.Name = "btnRight";
			this.btnRight.Size = new System.Drawing.Size(37, 34);
			this.btnRight.TabIndex = 19;
			this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
			// 
			// friendItem8
			// 
			this.friendItem8.BackColor = System.Drawing.Color.Transparent;
			this.friendItem8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem8.BackgroundImage")));
			this.friendItem8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem8.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem8.Gender = null;
			this.friendItem8.ImageLocation = null;
			this.friendItem8.IsChecked = false;
			this.friendItem8.Location = new System.Drawing.Point(372, 246);
			this.friendItem8.Name = "friendItem8";
			this.friendItem8.NickName = null;
			this.friendItem8.PortraitUrl = null;
			this.friendItem8.Size = new System.Drawing.Size(248, 71);
			this.friendItem8.TabIndex = 7;
			this.friendItem8.UserId = null;
			// 
			// friendItem7
			// 
			this.friendItem7.BackColor = System.Drawing.Color.Transparent;
			this.friendItem7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem7.BackgroundImage")));
			this.friendItem7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem7.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem7.Gender = null;
			this.friendItem7.ImageLocation = null;
			this.friendItem7.IsChecked = false;
			this.friendItem7.Location = new System.Drawing.Point(118, 246);
			this.friendItem7.Name = "friendItem7";
			this.friendItem7.NickName = null;
			this.friendItem7.PortraitUrl = null;
			this.friendItem7.Size = new System.Drawing.Size(248, 71);
			this.friendItem7.TabIndex = 6;
			this.friendItem7.UserId = null;
			// 
			// friendItem6
			// 
			this.friendItem6.BackColor = System.Drawing.Color.Transparent;
			this.friendItem6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem6.BackgroundImage")));
			this.friendItem6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem6.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem6.Gender = null;
			this.friendItem6.ImageLocation = null;
			this.friendItem6.IsChecked = false;
			this.friendItem6.Location = new System.Drawing.Point(372, 167);
			this.friendItem6.Name = "friendItem6";
			this.friendItem6.NickName = null;
			this.friendItem6.PortraitUrl = null;
			this.friendItem6.Size = new System.Drawing.Size(248, 71);
			this.friendItem6.TabIndex = 5;
			this.friendItem6.UserId = null;
			// 
			// friendItem5
			// 
			this.friendItem5.BackColor = System.Drawing.Color.Transparent;
			this.friendItem5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem5.BackgroundImage")));
			this.friendItem5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem5.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem5.Gender = null;
			this.friendItem5.ImageLocation = null;
			this.friendItem5.IsChecked = false;
			this.friendItem5.Location = new System.Drawing.Point(118, 167);
			this.friendItem5.Name = "friendItem5";
			this.friendItem5.NickName = null;
			this.friendItem5.PortraitUrl = null;
			this.friendItem5.Size = new System.Drawing.Size(248, 71);
			this.friendItem5.TabIndex = 4;
			this.friendItem5.UserId = null;
			// 
			// friendItem4
			// 
			this.friendItem4.BackColor = System.Drawing.Color.Transparent;
			this.friendItem4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem4.BackgroundImage")));
			this.friendItem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem4.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem4.Gender = null;
			this.friendItem4.ImageLocation = null;
			this.friendItem4.IsChecked = false;
			this.friendItem4.Location = new System.Drawing.Point(372, 88);
			this.friendItem4.Name = "friendItem4";
			this.friendItem4.NickName = null;
			this.friendItem4.PortraitUrl = null;
			this.friendItem4.Size = new System.Drawing.Size(248, 71);
			this.friendItem4.TabIndex = 3;
			this.friendItem4.UserId = null;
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
			this.lblPage1.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage2.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage3.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage4.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage5.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage6.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage7.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage8.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage9.Size = new System.Drawing.Size(17, 16);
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
			this.lblPage10.Size = new System.Drawing.Size(17, 16);
			this.lblPage10.TabIndex = 4;
			this.lblPage10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// friendItem3
			// 
			this.friendItem3.BackColor = System.Drawing.Color.Transparent;
			this.friendItem3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem3.BackgroundImage")));
			this.friendItem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem3.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem3.Gender = null;
			this.friendItem3.ImageLocation = null;
			this.friendItem3.IsChecked = false;
			this.friendItem3.Location = new System.Drawing.Point(118, 88);
			this.friendItem3.Name = "friendItem3";
			this.friendItem3.NickName = null;
			this.friendItem3.PortraitUrl = null;
			this.friendItem3.Size = new System.Drawing.Size(248, 71);
			this.friendItem3.TabIndex = 2;
			this.friendItem3.UserId = null;
			// 
			// friendItem2
			// 
			this.friendItem2.BackColor = System.Drawing.Color.Transparent;
			this.friendItem2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem2.BackgroundImage")));
			this.friendItem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem2.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem2.Gender = null;
			this.friendItem2.ImageLocation = null;
			this.friendItem2.IsChecked = false;
			this.friendItem2.Location = new System.Drawing.Point(372, 9);
			this.friendItem2.Name = "friendItem2";
			this.friendItem2.NickName = null;
			this.friendItem2.PortraitUrl = null;
			this.friendItem2.Size = new System.Drawing.Size(248, 71);
			this.friendItem2.TabIndex = 1;
			this.friendItem2.UserId = null;
			// 
			// friendItem1
			// 
			this.friendItem1.BackColor = System.Drawing.Color.Transparent;
			this.friendItem1.BackgroundImage = global::UserControls.Properties.Resources.pic_friend_item_bg;
			this.friendItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.friendItem1.friendItemType = UserControls.FriendItem.FriendItemType.Friend;
			this.friendItem1.Gender = null;
			this.friendItem1.ImageLocation = null;
			this.friendItem1.IsChecked = false;
			this.friendItem1.Location = new System.Drawing.Point(118, 9);
			this.friendItem1.Name = "friendItem1";
			this.friendItem1.NickName = null;
			this.friendItem1.PortraitUrl = null;
			this.friendItem1.Size = new System.Drawing.Size(248, 71);
			this.friendItem1.TabIndex = 0;
			this.friendItem1.UserId = null;
			// 
			// FriendView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
			this.Controls.Add(this.friendItem8);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.friendItem7);
			this.Controls.Add(this.friendItem6);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.friendItem5);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.friendItem4);
			this.Controls.Add(this.tlpPage);
			this.Controls.Add(this.friendItem3);
			this.Controls.Add(this.lblLastTen);
			this.Controls.Add(this.friendItem2);
			this.Controls.Add(this.lblNextTen);
			this.Controls.Add(this.friendItem1);
			this.Controls.Add(this.btnLeft);
			this.Controls.Add(this.btnRight);
			this.Name = "FriendView";
			this.Size = new System.Drawing.Size(729, 362);
			this.Load += new System.EventHandler(this.FriendView_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tlpPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Setting this only stores the table; nothing is redrawn until RefreshFriendView is
		/// called.
		/// </summary>
		[Description("データソース"), Browsable(true)]
		public UserInfoDataTable UserInfo
		{
			get { return userInfo; }
			set { userInfo = value; }
		}
		/// <summary>
		/// The setter neither redraws nor moves pageListIndex; RefreshFriendView later clamps an
		/// out-of-range value to the last page.
		/// </summary>
		[Description("現在のページインデックス"), Browsable(true)]
		public int PageIndex
		{
			get { return pageIndex; }
			set { pageIndex = value; }
		}
		[Description("現在のページリストインデックス"), Browsable(true)]
		public int PageListIndex
		{
			get { return pageListIndex; }
			set { pageListIndex = value; }
		}
		/// <summary>
		/// The switch writes to every slot in friendItems, which Init fills in the constructor, so
		/// all eight slots change together.
		/// </summary>
		public string FriendViewType
		{
			get { return friendViewType; }
			set
			{
				friendViewType = value;
				switch (friendViewType)
				{
					case "0":	// フレンド
						// Values other than "0", "1" and "2" store the type but leave every item's
						// type unchanged.
						foreach (FriendItem friendItem in friendItems)
						{
							friendItem.friendItemType = FriendItem.FriendItemType.Friend;
						}
						break;
					case "1":	// フレンド以外
						foreach (FriendItem friendItem in friendItems)
						{
							friendItem.friendItemType = FriendItem.FriendItemType.FriendNot;
						}
						break;
					case "2":	// 対象側
						foreach (FriendItem friendItem in friendItems)
						{
							friendItem.friendItemType = FriendItem.FriendItemType.Select;
						}
						break;
				}
			}
		}
		/// <summary>
		/// The style flags turn on double-buffered, user-drawn painting to cut flicker when many
		/// child images change at once.
		/// </summary>
		public FriendView()
		{
			InitializeComponent();
			//コントロールのDoubleBuffering有効化
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

			// Must follow InitializeComponent, since the arrays read designer-created fields and
			// the centring uses the designed Width.
			Init();
		}
		/// <summary>
		/// Builds the slot and marker arrays, subscribes to their events and centres the page bar.
		/// With the designed width, (729 - 210) / 2 = 259 puts the bar at x 259, the left end image
		/// at 244 and the right one at 469.
		/// </summary>
		private void Init()
		{
			this.friendItems = new FriendItem[] { this.friendItem1, this.friendItem2, this.friendItem3, this.friendItem4, this.friendItem5, this.friendItem6, this.friendItem7, this.friendItem8 };
			this.pageNumbers = new PageNumberLabel[] { lblPage1, lblPage2, lblPage3, lblPage4, lblPage5, lblPage6, lblPage7, lblPage8, lblPage9, lblPage10 };
			// A fresh empty table gives a row count of 0, so the first refresh shows the
			// empty-list hint instead of reading a null source.
			userInfo = new UserInfoDataTable();
			foreach (FriendItem f in friendItems)
			{
				f.ButtonClick += new FriendItem.ButtonClickEventHandler(this.friendItem_ButtonClick);
				f.LinkClick += new FriendItem.LinkClickEventHandler(this.friendItem_LinkClick);
				f.LinkAddClick += new FriendItem.LinkClickEventHandler(this.friendItem_LinkAddClick);
				f.CheckedChanged += new FriendItem.CheckedChangedEventHandler(this.friendItem_CheckedChanged);
			}
			foreach (PageNumberLabel p in pageNumbers)
			{
				// All markers go to one handler, which reads the sender's PageIndex to tell them
				// apart.
				p.Click += new EventHandler(llbPage_LinkClicked);
			}
			//tlpPageの位置調整
			tlpPage.Location = new Point((this.Width - tlpPage.Width) / 2, tlpPage.Location.Y);
			pictureBox2.Location = new Point(tlpPage.Location.X - 15, tlpPage.Location.Y);
			pictureBox3.Location = new Point(tlpPage.Location.X + tlpPage.Width, tlpPage.Location.Y);
		}
		/// <summary>
		/// Runs once when the control is first shown and performs the first draw.
		/// </summary>
		private void FriendView_Load(object sender, EventArgs e)
		{
			// Values assigned to PageIndex or PageListIndex before Load are discarded here.
			pageIndex = 0;
			pageListIndex = 0;
			RefreshFriendView();
		}

		// ボタンクリック
		[Description("ボタンクリック"), Browsable(true), ]
		public event FriendItem.ButtonClickEventHandler ButtonClick;
		// リンククリック
		[Description("ボタンクリック"), Browsable(true)]
		public event FriendItem.LinkClickEventHandler LinkClick;
		[Description("ボタンクリック"), Browsable(true)]
		public event FriendItem.LinkClickEventHandler LinkAddClick;
		[Description("ページチェンジ"), Browsable(true)]
		public event PageChangedEventHandler PageChanged;
		/// <summary>
		/// Raises ButtonClick with this view as sender; PerformFriendItemClick calls it.
		/// </summary>
		protected virtual void OnButtonClick(FriendItem.FriendEventArgs e)
		{
			if (ButtonClick != null)
			{
				ButtonClick(this, e);
			}
		}
		protected virtual void OnLinkClick(FriendItem.FriendEventArgs e)
		{
			if (LinkClick != null)
			{
				LinkClick(this, e);
			}
		}
		protected virtual void OnLinkAddClick(FriendItem.FriendEventArgs e)
		{
			if (LinkAddClick != null)
			{
				LinkAddClick(this, e);
			}
		}

		/// <summary>
		/// Subscribed to every slot in Init; it hands the item's click on to the view's own
		/// subscribers.
		/// </summary>
		void friendItem_ButtonClick(object sender, FriendItem.FriendEventArgs e)
		{
			if (ButtonClick != null)
			{
				// The clicked FriendItem is passed as sender, whereas OnButtonClick passes this
				// view.
				ButtonClick(sender, e);
			}
		}
		/// <summary>
		/// Same forwarding as for ButtonClick, with the slot as sender.
		/// </summary>
		void friendItem_LinkClick(object sender, FriendItem.FriendEventArgs e)
		{
			if (LinkClick != null)
			{
				LinkClick(sender, e);
			}
		}
		/// <summary>
		/// Same forwarding for the add link.
		/// </summary>
		void friendItem_LinkAddClick(object sender, FriendItem.FriendEventArgs e)
		{
			if (LinkAddClick != null)
			{
				LinkAddClick(sender, e);
			}
		}

		/// <summary>
		/// These swap each arrow between its normal image and its hover image.
		/// </summary>
		private void btnLeft_MouseEnter(object sender, EventArgs e)
		{
			btnLeft.Image = Properties.Resources.btn_left_enter;
		}
		private void btnLeft_MouseLeave(object sender, EventArgs e)
		{
			btnLeft.Image = Properties.Resources.btn_left;
		}
		private void btnRight_MouseEnter(object sender, EventArgs e)
		{
			btnRight.Image = Properties.Resources.btn_right_enter;
		}
		private void btnRight_MouseLeave(object sender, EventArgs e)
		{
			btnRight.Image = Properties.Resources.btn_right;
		}

		public void PerformFriendItemClick(string userName)
		{
			// Raises ButtonClick with this view as sender, as if an item with that user name had
			// been clicked.
			this.OnButtonClick(new FriendItem.FriendEventArgs(userName));
		}

		/// <summary>
		/// Nothing happens when the view is already on the last page, or when pageCount is 0, since
		/// 0 &lt; -1 is false. Only pageIndex changes; pageListIndex keeps its value.
		/// </summary>
		private void btnLastPage_Click(object sender, EventArgs e)
		{
			//最終ページチェック
			if (pageIndex < pageCount - 1)
			{
				//最終ページに移動
				pageIndex = pageCount - 1;
				// Raised before the refresh, so a handler that replaces UserInfo is drawn by the
				// refresh below.
				if (PageChanged != null)
				{
					PageChanged(new PageChangedEventArgs(pageIndex));
				}
				RefreshFriendView();
			}

		}
		/// <summary>
		/// RefreshFriendView shows this label only when there are pages beyond the current group.
		/// </summary>
		private void lblNextTen_Click(object sender, EventArgs e)
		{
			pageListIndex++;
			// Jumps to the first page of the new group, e.g. group 2 starts at page 20;
			// PageChanged is not raised here.
			pageIndex = pageNumbers.Length * pageListIndex;
			RefreshFriendView();
		}
		/// <summary>
		/// Moves back one group and lands on its first page, for example from group 1 to page 0; it
		/// does not raise PageChanged, and it is visible only when pageListIndex &gt; 0.
		/// </summary>
		private void lblLastTen_Click(object sender, EventArgs e)
		{
			pageListIndex--;
			pageIndex = pageNumbers.Length * pageListIndex;
			RefreshFriendView();
		}
		/// <summary>
		/// Steps back one page. RefreshFriendView hides this arrow on page 0, and the guard below
		/// ignores clicks there as well.
		/// </summary>
		private void btnLeft_Click(object sender, EventArgs e)
		{
			//先頭ページチェック
			if (pageIndex != 0)
			{
				pageIndex = pageIndex - 1;
				// Crossing a group boundary moves the group too: page 10 back to 9 with group 1
				// gives 9 < 10, so group 0.
				if (pageIndex < pageNumbers.Length * pageListIndex)
				{
					pageListIndex--;
				}
				if (PageChanged != null)
				{
					PageChanged(new PageChangedEventArgs(pageIndex));
				}
				RefreshFriendView();
			}
		}
		/// <summary>
		/// The pageCount &gt; 0 test matters: with no rows, pageCount - 1 is -1, so the != test
		/// alone would let page 0 step forward.
		/// </summary>
		private void btnRight_Click(object sender, EventArgs e)
		{
			//最終ページチェック
			if (pageCount > 0 && pageIndex != pageCount - 1)
			{
				pageIndex = pageIndex + 1;
				// Stepping from page 9 to 10 in group 0 gives 10 >= 10, so the markers move to
				// group 1.
				if (pageIndex >= pageNumbers.Length * (pageListIndex + 1))
				{
					pageListIndex++;
				}
				if (PageChanged != null)
				{
					PageChanged(new PageChangedEventArgs(pageIndex));
				}
				RefreshFriendView();
			}
		}
		/// <summary>
		/// The sender is one of the ten markers, and the last refresh set its PageIndex. Markers
		/// cover only the current group, so pageListIndex stays as it is.
		/// </summary>
		private void llbPage_LinkClicked(object sender, EventArgs e)
		{
			//同じページの呼び出し回避
			int pageIndexTemp = ((PageNumberLabel)sender).PageIndex;
			// Clicking the current page neither raises PageChanged nor redraws.
			if (pageIndexTemp != pageIndex)
			{
				pageIndex = pageIndexTemp;
				if (PageChanged != null)
				{
					PageChanged(new PageChangedEventArgs(pageIndex));
				}
				RefreshFriendView();
			}
		}
		//データと画面の整合性を取る
		public void RefreshFriendView()
		{
			//データからページ総数、最終ページサイズを求める
			pageCount = (int)Math.Ceiling((double)userInfo.Count / (double)pageSize);
			// For example 25 pages in group 1: 25 > 20, so the next-group arrow shows.
			if (pageCount > pageNumbers.Length * (pageListIndex + 1))
			{
				lblNextTen.Visible = true;
			}
			else
			{
				lblNextTen.Visible = false;
			}
			// The previous-group arrow appears for any group after the first.
			if (pageListIndex > 0)
			{
				lblLastTen.Visible = true;
			}
			else
			{
				lblLastTen.Visible = false;
			}
			//ページ数が減っている場合
			if (pageCount == 0)
			{
				// An empty list keeps the index at 0, which the item fill below relies on.
				pageIndex = 0;
			}
			else if (pageIndex + 1 > pageCount)
			{
				// The list may have shrunk since the last refresh; clamp to the new last page.
				pageIndex = pageCount - 1;
			}
			//ページ数の表示
			if (pageCount == 0)
			{
				// With no pages, the page bar and arrows are hidden and pictureBox1 shows the
				// empty-list hint.
				tlpPage.Visible = false;
				pictureBox2.Visible = false;
				pictureBox3.Visible = false;
				pictureBox1.Visible = true;
				btnLeft.Visible = false;
				btnRight.Visible = false;
			}
			else
			{
				tlpPage.Visible = true;
				pictureBox2.Visible = true;
				pictureBox3.Visible = true;
				pictureBox1.Visible = false;
				// The arrows hide at the ends. For example, 17 rows give Ceiling(17 / 8.0) = 3
				// pages, so page 0 hides btnLeft and page 2 hides btnRight.
				if (pageIndex == 0)
				{
					btnLeft.Visible = false;
				}
				else
				{
					btnLeft.Visible = true;
				}
				if (pageIndex == pageCount - 1)
				{
					btnRight.Visible = false;
				}
				else
				{
					btnRight.Visible = true;
				}
			}
			//指定したページNo.に対応するボタンを作成
			if (pageCount > pageNumbers.Length)
			{
				// With more than ten pages, the markers show the current group. In group 1 with 25
				// pages they cover 10 to 19, all of them below 25 and visible; in group 2 they
				// cover 20 to 29, and only 20 to 24 stay visible.
				for (int i = 0; i < pageNumbers.Length; i++)
				{
					// Only the current page shows its one-based number; the other markers get a
					// blank image.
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
				// With ten or fewer pages, markers 0 to pageCount - 1 are shown. This loop leaves
				// the markers after them alone, and the loop below handles those.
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
			}
			// The loop starts at pageCount % 10. With 3 pages it checks markers 3 to 9, and 3 -
			// pageIndex <= 3 holds for pages 0 to 2, so those markers are hidden. With 25 pages it
			// checks markers 5 to 9 and hides them only when pageIndex >= 20. With exactly 10
			// pages the test 10 - pageIndex <= 0 never holds, so none are hidden.
			for (int i = pageCount % pageNumbers.Length; i < pageNumbers.Length; i++)
			{
				if (pageCount - PageIndex <= pageCount % pageNumbers.Length)
				{
					pageNumbers[i].Visible = false;
					// The column is switched to AutoSize so the GrowAndShrink panel narrows before
					// it is re-centred.
					tlpPage.ColumnStyles[tlpPage.GetColumn(pageNumbers[i])].SizeType = SizeType.AutoSize;
				}
			}
			// Re-centred because tlpPage width changes with the number of visible markers; the
			// 15-pixel end images sit flush against both sides.
			tlpPage.Location = new Point((int)Math.Floor((this.Width - tlpPage.Width) / 2.0d), tlpPage.Location.Y);
			pictureBox2.Location = new Point(tlpPage.Location.X - 15, tlpPage.Location.Y);
			pictureBox3.Location = new Point(tlpPage.Location.X + tlpPage.Width, tlpPage.Location.Y);

			//フレンドアイテムの内容変更
			int diff = userInfo.Count - pageSize * pageIndex;
			// diff counts the rows from the first row of the current page onward. For example, 17
			// rows on page 2 give 17 - 16 = 1, so slot 0 is filled and slots 1 to 7 are hidden.
			// With no rows, diff is 0 and every slot is hidden.
			if (diff < pageSize)
			{
				for (int i = 0; i < diff; i++)
				{
					SetFriendItem(friendItems[i], userInfo[pageSize * pageIndex + i]);
					friendItems[i].Visible = true;
				}
				for (int i = diff; i < pageSize; i++)
				{
					friendItems[i].Visible = false;
				}
			}
			else
			{
				// At least a full page remains, so all eight slots are filled from the page's
				// first row.
				for (int i = 0; i < pageSize; i++)
				{
					SetFriendItem(friendItems[i], userInfo[pageSize * pageIndex + i]);
					friendItems[i].Visible = true;
				}
			}
		}

		private void friendItem_CheckedChanged(object sender, FriendItem.FriendEventArgs e)
		{
			FriendItem friendItem = (FriendItem)sender;
		}

		/// <summary>
		/// 指定したフレンドアイテムのパラメータを変更する
		/// </summary>
		/// <param name="friendItem">変更対象のフレンドアイテム</param>
		/// <param name="row">対象のユーザー情報</param>
		private void SetFriendItem(FriendItem friendItem, UserInfoRow row)
		{
			// Slots are reused across pages, so each refresh overwrites these fields with the
			// values from the new row.
			friendItem.UserId = row.UserName;
			friendItem.NickName = row.NickName;
			friendItem.PortraitUrl = row.PortraitUrl;
			// Only portraits whose address starts with "http" are loaded; any other value clears
			// ImageLocation.
			if (row.PortraitUrl.StartsWith("http"))
			{
				friendItem.ImageLocation = row.PortraitUrl;
			}
			else
			{
				friendItem.ImageLocation = string.Empty;
			}
		}
	}
}
