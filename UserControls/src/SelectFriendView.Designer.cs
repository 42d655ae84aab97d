namespace UserControls
{
    partial class SelectFriendView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFriendView));
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tlpPage = new System.Windows.Forms.TableLayoutPanel();
            this.lblPage1 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage2 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage3 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage4 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage5 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage6 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage7 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage8 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage9 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblPage10 = new UserControls.SelectFriendView.PageNumberLabel();
            this.lblLastTen = new System.Windows.Forms.Label();
            this.lblNextTen = new System.Windows.Forms.Label();
            this.friendItem6 = new UserControls.FriendItem();
            this.friendItem5 = new UserControls.FriendItem();
            this.friendItem4 = new UserControls.FriendItem();
            this.friendItem3 = new UserControls.FriendItem();
            this.friendItem2 = new UserControls.FriendItem();
            this.friendItem1 = new UserControls.FriendItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tlpPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox3.Image = global::UserControls.Properties.Resources.pic_page_right;
            this.pictureBox3.Location = new System.Drawing.Point(312, 260);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 23);
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Image = global::UserControls.Properties.Resources.pic_page_left;
            this.pictureBox2.Location = new System.Drawing.Point(88, 260);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 23);
            this.pictureBox2.TabIndex = 21;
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
            this.tlpPage.Location = new System.Drawing.Point(102, 260);
            this.tlpPage.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPage.Name = "tlpPage";
            this.tlpPage.RowCount = 1;
            this.tlpPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpPage.Size = new System.Drawing.Size(210, 23);
            this.tlpPage.TabIndex = 20;
            // 
            // lblPage1
            // 
            this.lblPage1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPage1.BackColor = System.Drawing.Color.Transparent;
            this.lblPage1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPage1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPage1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPage1.Image = ((System.Drawing.Image)(resources.GetObject("lblPage1.Image")));
            this.lblPage1.Location = new System.Drawing.Point(2, 3);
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
            this.lblPage2.Location = new System.Drawing.Point(23, 3);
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
            this.lblPage3.Location = new System.Drawing.Point(44, 3);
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
            this.lblPage4.Location = new System.Drawing.Point(65, 3);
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
            this.lblPage5.Location = new System.Drawing.Point(86, 3);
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
            this.lblPage6.Location = new System.Drawing.Point(107, 3);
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
            this.lblPage7.Location = new System.Drawing.Point(128, 3);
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
            this.lblPage8.Location = new System.Drawing.Point(149, 3);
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
            this.lblPage9.Location = new System.Drawing.Point(170, 3);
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
            this.lblPage10.Location = new System.Drawing.Point(191, 3);
            this.lblPage10.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblPage10.Name = "lblPage10";
            this.lblPage10.Size = new System.Drawing.Size(17, 16);
            this.lblPage10.TabIndex = 4;
            this.lblPage10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastTen
            // 
            this.lblLastTen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLastTen.BackColor = System.Drawing.Color.Transparent;
            this.lblLastTen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLastTen.Image = global::UserControls.Properties.Resources.btn_left_move;
            this.lblLastTen.Location = new System.Drawing.Point(59, 261);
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
            this.lblNextTen.Location = new System.Drawing.Point(331, 261);
            this.lblNextTen.Margin = new System.Windows.Forms.Padding(0);
            this.lblNextTen.Name = "lblNextTen";
            this.lblNextTen.Size = new System.Drawing.Size(25, 23);
            this.lblNextTen.TabIndex = 23;
            this.lblNextTen.Click += new System.EventHandler(this.lblNextTen_Click);
            // 
            // friendItem6
            // 
            this.friendItem6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.friendItem6.BackColor = System.Drawing.Color.Transparent;
            this.friendItem6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem6.BackgroundImage")));
            this.friendItem6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.friendItem6.friendItemType = UserControls.FriendItem.FriendItemType.Select;
            this.friendItem6.Gender = null;
            this.friendItem6.ImageLocation = null;
            this.friendItem6.IsChecked = false;
            this.friendItem6.Location = new System.Drawing.Point(214, 173);
            this.friendItem6.Name = "friendItem6";
            this.friendItem6.NickName = null;
            this.friendItem6.PortraitUrl = null;
            this.friendItem6.Size = new System.Drawing.Size(201, 79);
            this.friendItem6.TabIndex = 5;
            this.friendItem6.UserId = null;
            // 
            // friendItem5
            // 
            this.friendItem5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.friendItem5.BackColor = System.Drawing.Color.Transparent;
            this.friendItem5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem5.BackgroundImage")));
            this.friendItem5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.friendItem5.friendItemType = UserControls.FriendItem.FriendItemType.Select;
            this.friendItem5.Gender = null;
            this.friendItem5.ImageLocation = null;
            this.friendItem5.IsChecked = false;
            this.friendItem5.Location = new System.Drawing.Point(7, 173);
            this.friendItem5.Name = "friendItem5";
            this.friendItem5.NickName = null;
            this.friendItem5.PortraitUrl = null;
            this.friendItem5.Size = new System.Drawing.Size(201, 79);
            this.friendItem5.TabIndex = 4;
            this.friendItem5.UserId = null;
            // 
            // friendItem4
            // 
            this.friendItem4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.friendItem4.BackColor = System.Drawing.Color.Transparent;
            this.friendItem4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem4.BackgroundImage")));
            this.friendItem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.friendItem4.friendItemType = UserControls.FriendItem.FriendItemType.Select;
            this.friendItem4.Gender = null;
            this.friendItem4.ImageLocation = null;
            this.friendItem4.IsChecked = false;
            this.friendItem4.Location = new System.Drawing.Point(214, 88);
            this.friendItem4.Name = "friendItem4";
            this.friendItem4.NickName = null;
            this.friendItem4.PortraitUrl = null;
            this.friendItem4.Size = new System.Drawing.Size(201, 79);
            this.friendItem4.TabIndex = 3;
            this.friendItem4.UserId = null;
            // 
            // friendItem3
            // 
            this.friendItem3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.friendItem3.BackColor = System.Drawing.Color.Transparent;
            this.friendItem3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem3.BackgroundImage")));
            this.friendItem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.friendItem3.friendItemType = UserControls.FriendItem.FriendItemType.Select;
            this.friendItem3.Gender = null;
            this.friendItem3.ImageLocation = null;
            this.friendItem3.IsChecked = false;
            this.friendItem3.Location = new System.Drawing.Point(7, 88);
            this.friendItem3.Name = "friendItem3";
            this.friendItem3.NickName = null;
            this.friendItem3.PortraitUrl = null;
            this.friendItem3.Size = new System.Drawing.Size(201, 79);
            this.friendItem3.TabIndex = 2;
            this.friendItem3.UserId = null;
            // 
            // friendItem2
            // 
            this.friendItem2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.friendItem2.BackColor = System.Drawing.Color.Transparent;
            this.friendItem2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem2.BackgroundImage")));
            this.friendItem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.friendItem2.friendItemType = UserControls.FriendItem.FriendItemType.Select;
            this.friendItem2.Gender = null;
            this.friendItem2.ImageLocation = null;
            this.friendItem2.IsChecked = false;
            this.friendItem2.Location = new System.Drawing.Point(214, 3);
            this.friendItem2.Name = "friendItem2";
            this.friendItem2.NickName = null;
            this.friendItem2.PortraitUrl = null;
            this.friendItem2.Size = new System.Drawing.Size(201, 79);
            this.friendItem2.TabIndex = 1;
            this.friendItem2.UserId = null;
            // 
            // friendItem1
            // 
            this.friendItem1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.friendItem1.BackColor = System.Drawing.Color.Transparent;
            this.friendItem1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("friendItem1.BackgroundImage")));
            this.friendItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.friendItem1.friendItemType = UserControls.FriendItem.FriendItemType.Select;
            this.friendItem1.Gender = null;
            this.friendItem1.ImageLocation = null;
            this.friendItem1.IsChecked = false;
            this.friendItem1.Location = new System.Drawing.Point(7, 3);
            this.friendItem1.Name = "friendItem1";
            this.friendItem1.NickName = null;
            this.friendItem1.PortraitUrl = null;
            this.friendItem1.Size = new System.Drawing.Size(201, 79);
            this.friendItem1.TabIndex = 0;
            this.friendItem1.UserId = null;
            // 
            // SelectFriendView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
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
            this.Name = "SelectFriendView";
            this.Size = new System.Drawing.Size(423, 288);
            this.Load += new System.EventHandler(this.FriendView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tlpPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FriendItem friendItem6;
        private FriendItem friendItem5;
        private FriendItem friendItem4;
        private FriendItem friendItem3;
        private FriendItem friendItem2;
        private FriendItem friendItem1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TableLayoutPanel tlpPage;
        private System.Windows.Forms.Label lblLastTen;
        private System.Windows.Forms.Label lblNextTen;
        private PageNumberLabel lblPage1;
        private PageNumberLabel lblPage2;
        private PageNumberLabel lblPage3;
        private PageNumberLabel lblPage4;
        private PageNumberLabel lblPage5;
        private PageNumberLabel lblPage6;
        private PageNumberLabel lblPage7;
        private PageNumberLabel lblPage8;
        private PageNumberLabel lblPage9;
        private PageNumberLabel lblPage10;
    }
}
