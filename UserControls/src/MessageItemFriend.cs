namespace UserControls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using MessageService;

	/// <summary>
	/// Friend-request message tile (categories "21" and "22"): the sender's portrait and nickname,
	/// the request text and a button that raises ButtonClick1. Resting the pointer on the content
	/// or the date raises OnMouseHang, as on MessageItemSystem.
	/// </summary>
	public class MessageItemFriend : MessageItem
	{
		private int iTime;
		private IContainer components;
		private Label lblDate;
		private Label lblText1;
		private Label lblNickName;
		public Label btnExecute;
		private System.Windows.Forms.Timer timeHang;
		public Label lblContent;

		public override bool IsChecked
		{
			get
			{
				return this.chkCheck.Checked;
			}
			set
			{
				this.chkCheck.Checked = value;
			}
		}

		public override string Content
		{
			get
			{
				return base.Content;
			}
			set
			{
				base.Content = value;
				this.lblContent.Text = value;
			}
		}

		public override string NickName
		{
			get
			{
				return base.NickName;
			}
			set
			{
				base.NickName = value;
				this.lblNickName.Text = value;
			}
		}

		public override string Time
		{
			get
			{
				return base.Time;
			}
			set
			{
				base.Time = value;
				this.lblDate.Text = value;
			}
		}

		public override string PortraitUrl
		{
			get
			{
				return base.PortraitUrl;
			}
			set
			{
				base.PortraitUrl = value;
				// Without an address the bundled default portrait is shown.
				if (string.IsNullOrEmpty(value))
				{
					this.picPortrait.Image = global::UserControls.Properties.Resources.pic_portrait_default;
				}
				else
				{
					this.picPortrait.ImageLocation = value;
				}
			}
		}

		public override string CategoryText
		{
			get
			{
				return this.lblText1.Text;
			}
		}

		public MessageItemFriend()
		{
			this.InitializeComponent();
			this.picPortrait.Image = global::UserControls.Properties.Resources.pic_portrait_default;
			// The friend-request tab's caption and the "view" button text.
			this.lblText1.Text = MessageOutput.GetMessageById("M097");
			this.btnExecute.Text = MessageOutput.GetMessageById("M084");
		}

		public void btnExecute_Click(object sender, System.EventArgs e)
		{
			this.OnButtonClick1(e);
		}

		private void lblContent_SizeChanged(object sender, System.EventArgs e)
		{
			base.Height = this.lblContent.Location.Y + this.lblContent.Height + 9;
		}

		protected void MessageItem_MouseHover(object sender, System.EventArgs e)
		{
			this.iTime = 0;
			this.timeHang.Enabled = true;
		}

		protected void MessageItem_MouseLeave(object sender, System.EventArgs e)
		{
			this.OnMouseHangOver(e);
		}

		protected override void OnMouseHangOver(System.EventArgs e)
		{
			this.timeHang.Enabled = false;
			base.OnMouseHangOver(e);
		}

		private void timeHang_Tick(object sender, System.EventArgs e)
		{
			this.iTime++;
			if (this.iTime == 20)
			{
				this.timeHang.Enabled = false;
				this.iTime = 0;
				this.OnMouseHang(e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.lblContent = new Label();
			this.lblDate = new Label();
			this.lblText1 = new Label();
			this.lblNickName = new Label();
			this.btnExecute = new Label();
			this.timeHang = new System.Windows.Forms.Timer(this.components);
			((ISupportInitialize)this.picPortrait).BeginInit();
			this.SuspendLayout();
			this.lblContent.Anchor = AnchorStyles.None;
			this.lblContent.BackColor = Color.Transparent;
			this.lblContent.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.lblContent.ForeColor = Color.Lime;
			this.lblContent.Location = new Point(90, 47);
			this.lblContent.Margin = new Padding(0);
			this.lblContent.Name = "lblContent";
			this.lblContent.Size = new Size(135, 49);
			this.lblContent.TabIndex = 15;
			this.lblContent.MouseLeave += new EventHandler(this.MessageItem_MouseLeave);
			this.lblContent.MouseHover += new EventHandler(this.MessageItem_MouseHover);
			this.lblDate.Anchor = AnchorStyles.None;
			this.lblDate.AutoSize = true;
			this.lblDate.BackColor = Color.Transparent;
			this.lblDate.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.lblDate.ForeColor = Color.LightCyan;
			this.lblDate.Location = new Point(178, 10);
			this.lblDate.Margin = new Padding(0);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new Size(33, 15);
			this.lblDate.TabIndex = 12;
			this.lblDate.MouseLeave += new EventHandler(this.MessageItem_MouseLeave);
			this.lblDate.MouseHover += new EventHandler(this.MessageItem_MouseHover);
			this.lblText1.Anchor = AnchorStyles.None;
			this.lblText1.AutoSize = true;
			this.lblText1.BackColor = Color.Transparent;
			this.lblText1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.lblText1.ForeColor = Color.Cyan;
			this.lblText1.Location = new Point(110, 30);
			this.lblText1.Margin = new Padding(0);
			this.lblText1.Name = "lblText1";
			this.lblText1.Size = new Size(41, 15);
			this.lblText1.TabIndex = 11;
			this.lblNickName.Anchor = AnchorStyles.None;
			this.lblNickName.AutoSize = true;
			this.lblNickName.BackColor = Color.Transparent;
			this.lblNickName.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.lblNickName.ForeColor = SystemColors.ControlLightLight;
			this.lblNickName.Location = new Point(90, 10);
			this.lblNickName.Margin = new Padding(0);
			this.lblNickName.Name = "lblNickName";
			this.lblNickName.Size = new Size(41, 15);
			this.lblNickName.TabIndex = 10;
			this.btnExecute.BackColor = Color.Transparent;
			this.btnExecute.Cursor = Cursors.Hand;
			this.btnExecute.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnExecute.ForeColor = Color.White;
			this.btnExecute.Image = global::UserControls.Properties.Resources.btn_msg_button;
			this.btnExecute.Location = new Point(222, 66);
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.Size = new Size(60, 30);
			this.btnExecute.TabIndex = 17;
			this.btnExecute.TextAlign = ContentAlignment.MiddleCenter;
			this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
			this.timeHang.Interval = 25;
			this.timeHang.Tick += new EventHandler(this.timeHang_Tick);
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.FromArgb(80, 0, 0, 0);
			this.Controls.Add(this.btnExecute);
			this.Controls.Add(this.lblContent);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.lblText1);
			this.Controls.Add(this.lblNickName);
			this.Name = "MessageItemFriend";
			this.SizeChanged += new EventHandler(this.lblContent_SizeChanged);
			this.Controls.SetChildIndex(this.picPortrait, 0);
			this.Controls.SetChildIndex(this.lblNickName, 0);
			this.Controls.SetChildIndex(this.lblText1, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.lblContent, 0);
			this.Controls.SetChildIndex(this.btnExecute, 0);
			this.Controls.SetChildIndex(this.chkCheck, 0);
			((ISupportInitialize)this.picPortrait).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
