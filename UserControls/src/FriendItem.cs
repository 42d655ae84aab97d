using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UserControls
{
    /// <summary>
    /// One user on FriendView or SelectFriendView: portrait, nickname and the action of the item
    /// type. Friend shows a delete button (ButtonClick), FriendNot an add-friend button
    /// (LinkAddClick) and Select a check box (CheckedChanged); the nickname is a link to the
    /// user's information (LinkClick). Every event is raised with this item as sender and its
    /// UserId in the arguments.
    /// </summary>
    public class FriendItem : UserControl
    {
        public enum FriendItemType
        {
            Friend,
            FriendNot,
            Select
        }

        public class FriendEventArgs : EventArgs
        {
            public readonly string UserId;

            public FriendEventArgs(string userName)
            {
                this.UserId = userName;
            }
        }

        public delegate void ButtonClickEventHandler(object sender, FriendEventArgs e);
        public delegate void LinkClickEventHandler(object sender, FriendEventArgs e);
        public delegate void CheckedChangedEventHandler(object sender, FriendEventArgs e);

        private System.ComponentModel.IContainer components = null;
        private PictureBox picPortrait;
        private LinkLabel lnkNickName;
        private Label btnDelete;
        private Label btnAdd;
        private CheckBox chkCheck;

        private FriendItemType itemType;
        private string userId;
        private string portraitUrl;
        private string gender;

        [Description("ボタンクリック"), Browsable(true)]
        public event ButtonClickEventHandler ButtonClick;
        [Description("リンククリック"), Browsable(true)]
        public event LinkClickEventHandler LinkClick;
        [Description("フレンド追加リンククリック"), Browsable(true)]
        public event LinkClickEventHandler LinkAddClick;
        [Description("選択改変"), Browsable(true)]
        public event CheckedChangedEventHandler CheckedChanged;

        [Description("フレンドアイテムのタイプ"), Browsable(true)]
        public FriendItemType friendItemType
        {
            get { return itemType; }
            set
            {
                itemType = value;
                btnDelete.Visible = itemType == FriendItemType.Friend;
                btnAdd.Visible = itemType == FriendItemType.FriendNot;
                chkCheck.Visible = itemType == FriendItemType.Select;
            }
        }

        /// <summary>
        /// The user's login name, handed on in the event arguments.
        /// </summary>
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        public string NickName
        {
            get { return lnkNickName.Text; }
            set { lnkNickName.Text = value; }
        }

        public string PortraitUrl
        {
            get { return portraitUrl; }
            set { portraitUrl = value; }
        }

        /// <summary>
        /// Where the portrait is loaded from; an empty value shows the default portrait.
        /// </summary>
        public string ImageLocation
        {
            get { return picPortrait.ImageLocation; }
            set
            {
                picPortrait.ImageLocation = value;
                if (string.IsNullOrEmpty(value))
                {
                    picPortrait.Image = Properties.Resources.pic_portrait_default;
                }
            }
        }

        public bool IsChecked
        {
            get { return chkCheck.Checked; }
            set { chkCheck.Checked = value; }
        }

        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }

        public FriendItem()
        {
            InitializeComponent();
            friendItemType = FriendItemType.Friend;
        }

        protected virtual void OnButtonClick(FriendEventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(this, e);
            }
        }

        protected virtual void OnLinkClick(FriendEventArgs e)
        {
            if (LinkClick != null)
            {
                LinkClick(this, e);
            }
        }

        protected virtual void OnLinkAddClick(FriendEventArgs e)
        {
            if (LinkAddClick != null)
            {
                LinkAddClick(this, e);
            }
        }

        protected virtual void OnCheckedChanged(FriendEventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            OnButtonClick(new FriendEventArgs(userId));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OnLinkAddClick(new FriendEventArgs(userId));
        }

        private void lnkNickName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnLinkClick(new FriendEventArgs(userId));
        }

        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            OnCheckedChanged(new FriendEventArgs(userId));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picPortrait = new System.Windows.Forms.PictureBox();
            this.lnkNickName = new System.Windows.Forms.LinkLabel();
            this.btnDelete = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Label();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picPortrait)).BeginInit();
            this.SuspendLayout();
            // 
            // picPortrait
            // 
            this.picPortrait.BackColor = System.Drawing.Color.Transparent;
            this.picPortrait.Image = global::UserControls.Properties.Resources.pic_portrait_default;
            this.picPortrait.Location = new System.Drawing.Point(8, 8);
            this.picPortrait.Name = "picPortrait";
            this.picPortrait.Size = new System.Drawing.Size(55, 55);
            this.picPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPortrait.TabIndex = 0;
            this.picPortrait.TabStop = false;
            // 
            // lnkNickName
            // 
            this.lnkNickName.AutoEllipsis = true;
            this.lnkNickName.BackColor = System.Drawing.Color.Transparent;
            this.lnkNickName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkNickName.Location = new System.Drawing.Point(70, 12);
            this.lnkNickName.Name = "lnkNickName";
            this.lnkNickName.Size = new System.Drawing.Size(100, 18);
            this.lnkNickName.TabIndex = 1;
            this.lnkNickName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNickName_LinkClicked);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Image = global::UserControls.Properties.Resources.btn_item_del;
            this.btnDelete.Location = new System.Drawing.Point(223, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::UserControls.Properties.Resources.btn_msg_button;
            this.btnAdd.Location = new System.Drawing.Point(180, 35);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 30);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "+";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkCheck
            // 
            this.chkCheck.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkCheck.AutoSize = true;
            this.chkCheck.BackColor = System.Drawing.Color.Transparent;
            this.chkCheck.Location = new System.Drawing.Point(224, 28);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(15, 14);
            this.chkCheck.TabIndex = 4;
            this.chkCheck.UseVisualStyleBackColor = false;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // FriendItem
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkCheck);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lnkNickName);
            this.Controls.Add(this.picPortrait);
            this.Name = "FriendItem";
            this.Size = new System.Drawing.Size(248, 71);
            ((System.ComponentModel.ISupportInitialize)(this.picPortrait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
