/*
 * Displays one template tile: a stretched preview image, a name, a check box, a label used as an
 * execute button and an optional gold-coin price. Callers fill it through properties such as
 * ImageLocation or TemplatePicture, TemplateName, UserName, TemplateType, TemplateId and ItemType,
 * then call RefreshTemplateItemControl to show or hide the coin parts. Button clicks, check
 * changes and finished image loads are each raised as an event whose TemplateEventArgs copies
 * UserName, TemplateType and TemplateId at that moment. Clicking the image or the name toggles the
 * check box, so it raises CheckedChanged too.
 */
namespace UserControls
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;

	public class TemplateItem : UserControl
	{
		private IContainer components;
		private Label lblCoin;
		private PictureBox picCoin;
		private Label lblName;
		private CheckBox chkCheck;
		private PictureBox picImage;
		private Label btnExecute;
		private string userName;
		private int templateType;
		private int templateId;
		/// <summary>
		/// Read only by RefreshTemplateItemControl, so a new value has no visible effect until that
		/// method runs.
		/// </summary>
		private TemplateItem.TemplateItemType itemType;
		private TemplateItem.ButtonClickEventHandler buttonClick;
		private TemplateItem.CheckedChangedEventHandler checkedChanged;
		private TemplateItem.ImageLoadCompletedEventHandler imageLoadCompleted;

		public string ImageLocation
		{
			get
			{
				return this.picImage.ImageLocation;
			}
			set
			{
				this.picImage.ImageLocation = value;
			}
		}

		[Description("テンプレートアイテムのタイプ"), Browsable(true)]
		public TemplateItem.TemplateItemType ItemType
		{
			get
			{
				return this.itemType;
			}
			set
			{
				this.itemType = value;
			}
		}

		[Description("ユーザー名"), Browsable(true)]
		public string UserName
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
			}
		}

		[Browsable(true), Description("テンプレートの種類")]
		public int TemplateType
		{
			get
			{
				return this.templateType;
			}
			set
			{
				this.templateType = value;
			}
		}

		[Browsable(true), Description("テンプレートのID")]
		public int TemplateId
		{
			get
			{
				return this.templateId;
			}
			set
			{
				this.templateId = value;
			}
		}

		[Description("テンプレートのイメージ"), Browsable(true)]
		public Bitmap TemplatePicture
		{
			get
			{
				// Returns null when no image is set; an image that is not a Bitmap makes this cast
				// throw InvalidCastException.
				return (Bitmap)this.picImage.Image;
			}
			set
			{
				// Null is ignored, so this property cannot clear the image.
				if (value != null)
				{
					this.picImage.Image = value;
				}
			}
		}

		[Browsable(true), Description("テンプレートの名前")]
		public string TemplateName
		{
			get
			{
				return this.lblName.Text;
			}
			set
			{
				this.lblName.Text = value;
			}
		}

		[Description("選択されているか"), Browsable(true)]
		public bool IsChecked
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

		[Description("ボタンのテキスト"), Browsable(true)]
		public string ButtonText
		{
			set
			{
				this.btnExecute.Text = value;
			}
		}

		[Description("ボタンのイメージ"), Browsable(true)]
		public Bitmap ButtonImage
		{
			set
			{
				if (value != null)
				{
					// The copy is scaled to the label's current size, 40 by 20 as designed; the
					// hover handlers later replace it with the fixed play images.
					this.btnExecute.Image = new Bitmap(value, this.btnExecute.Width, this.btnExecute.Height);
				}
			}
		}

		[Browsable(true), Description("金貨の数")]
		public string GoldCoin
		{
			set
			{
				this.lblCoin.Text = value;
			}
		}

		public PictureBox PicImage
		{
			get
			{
				return this.picImage;
			}
		}

		public bool IsCheckBoxVisible
		{
			get
			{
				return this.chkCheck.Visible;
			}
			set
			{
				this.chkCheck.Visible = value;
			}
		}

		[Description("ボタンクリック"), Browsable(true)]
		public event TemplateItem.ButtonClickEventHandler ButtonClick
		{
			// Synchronized accessors lock on the instance, so concurrent subscriptions cannot lose
			// a handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.buttonClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.buttonClick -= value;
			}
		}

		[Description("選択改変"), Browsable(true)]
		public event TemplateItem.CheckedChangedEventHandler CheckedChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.checkedChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.checkedChanged -= value;
			}
		}

		[Description("イメージロード完了"), Browsable(true)]
		public event TemplateItem.ImageLoadCompletedEventHandler ImageLoadCompleted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.imageLoadCompleted += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.imageLoadCompleted -= value;
			}
		}

		public TemplateItem()
		{
			this.InitializeComponent();
			// UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer paints the tile
			// off-screen in one pass, and SupportsTransparentBackColor lets BackColor carry alpha.
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
		}

		protected virtual void OnButtonClick(TemplateItem.TemplateEventArgs e)
		{
			if (this.buttonClick != null)
			{
				this.buttonClick(this, e);
			}
		}

		protected virtual void OnCheckedChanged(TemplateItem.TemplateEventArgs e)
		{
			if (this.checkedChanged != null)
			{
				this.checkedChanged(this, e);
			}
		}

		protected virtual void OnImageLoadCompleted(TemplateItem.TemplateEventArgs e)
		{
			if (this.imageLoadCompleted != null)
			{
				this.imageLoadCompleted(this, e);
			}
		}

		private void btnExecute_Click(object sender, System.EventArgs e)
		{
			// The arguments are built from the properties at click time, so later changes to the
			// tile do not alter them.
			this.OnButtonClick(new TemplateItem.TemplateEventArgs(this.UserName, this.TemplateType, this.TemplateId));
		}

		private void chkCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			this.OnCheckedChanged(new TemplateItem.TemplateEventArgs(this.UserName, this.TemplateType, this.TemplateId));
		}

		public void RefreshTemplateItemControl()
		{
			// Only CoinTemplateItem, aliased as Download, shows the coin. Other types hide it and
			// center the button horizontally: width 100 with a 40-wide button gives x = ceil(60 /
			// 2) = 30, and width 101 gives ceil(61 / 2) = 31. The coin branch leaves the button
			// wherever it already is.
			if (this.itemType == TemplateItem.TemplateItemType.CoinTemplateItem)
			{
				this.lblCoin.Visible = true;
				this.picCoin.Visible = true;
			}
			else
			{
				this.lblCoin.Visible = false;
				this.picCoin.Visible = false;
				this.btnExecute.Location = new Point((int)System.Math.Ceiling((double)(base.Width - this.btnExecute.Width) / 2.0), this.btnExecute.Location.Y);
			}
		}

		private void picImage_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			this.OnImageLoadCompleted(new TemplateItem.TemplateEventArgs(this.UserName, this.TemplateType, this.TemplateId));
		}

		private void picImage_Click(object sender, System.EventArgs e)
		{
			// Toggling the check box raises CheckedChanged through chkCheck_CheckedChanged.
			if (this.chkCheck.Checked)
			{
				this.chkCheck.Checked = false;
			}
			else
			{
				this.chkCheck.Checked = true;
			}
		}

		private void lblName_Click(object sender, System.EventArgs e)
		{
			// Same toggle as picImage_Click, so the name acts as part of the check area.
			if (this.chkCheck.Checked)
			{
				this.chkCheck.Checked = false;
			}
			else
			{
				this.chkCheck.Checked = true;
			}
		}

		private void btnExecute_MouseEnter(object sender, System.EventArgs e)
		{
			// Entering shows the pressed image and leaving restores the normal one, overwriting
			// any image set through ButtonImage.
			this.btnExecute.Image = global::UserControls.Properties.Resources.btn_temp_item_play_down;
		}

		private void btnExecute_MouseLeave(object sender, System.EventArgs e)
		{
			this.btnExecute.Image = global::UserControls.Properties.Resources.btn_temp_item_play;
		}

		private void TemplateItem_Load(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The bottom-anchored check box, name and coin parts stay on the bottom edge when the tile
		/// is resized, the name also stretches with the right edge, and the unanchored image keeps
		/// its relative position.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCoin = new Label();
			this.picCoin = new PictureBox();
			this.lblName = new Label();
			this.chkCheck = new CheckBox();
			this.picImage = new PictureBox();
			this.btnExecute = new Label();
			((ISupportInitialize)this.picCoin).BeginInit();
			((ISupportInitialize)this.picImage).BeginInit();
			this.SuspendLayout();
			this.lblCoin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.lblCoin.AutoSize = true;
			this.lblCoin.BackColor = Color.Transparent;
			this.lblCoin.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.lblCoin.ForeColor = Color.DarkSlateGray;
			this.lblCoin.Location = new Point(23, 90);
			this.lblCoin.Name = "lblCoin";
			this.lblCoin.Size = new Size(0, 15);
			this.lblCoin.TabIndex = 17;
			this.lblCoin.TextAlign = ContentAlignment.MiddleLeft;
			this.picCoin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.picCoin.BackColor = Color.Transparent;
			this.picCoin.Image = global::UserControls.Properties.Resources.pic_gold_coin;
			this.picCoin.Location = new Point(8, 90);
			this.picCoin.Name = "picCoin";
			this.picCoin.Size = new Size(15, 14);
			this.picCoin.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picCoin.TabIndex = 16;
			this.picCoin.TabStop = false;
			this.lblName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblName.BackColor = Color.Transparent;
			this.lblName.Font = new Font("Arial", 8f);
			this.lblName.ForeColor = Color.DarkSlateGray;
			this.lblName.Location = new Point(19, 64);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(81, 21);
			this.lblName.TabIndex = 14;
			this.lblName.TextAlign = ContentAlignment.MiddleLeft;
			this.lblName.Click += new EventHandler(this.lblName_Click);
			this.chkCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.chkCheck.AutoSize = true;
			this.chkCheck.BackColor = Color.Transparent;
			this.chkCheck.Location = new Point(6, 68);
			this.chkCheck.Name = "chkCheck";
			this.chkCheck.Size = new Size(15, 14);
			this.chkCheck.TabIndex = 13;
			this.chkCheck.UseVisualStyleBackColor = false;
			this.chkCheck.CheckedChanged += new EventHandler(this.chkCheck_CheckedChanged);
			this.picImage.Anchor = AnchorStyles.None;
			this.picImage.BackColor = Color.Transparent;
			this.picImage.BackgroundImageLayout = ImageLayout.Stretch;
			this.picImage.Location = new Point(8, 5);
			this.picImage.Name = "picImage";
			this.picImage.Size = new Size(82, 55);
			this.picImage.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picImage.TabIndex = 12;
			this.picImage.TabStop = false;
			this.picImage.LoadCompleted += new AsyncCompletedEventHandler(this.picImage_LoadCompleted);
			this.picImage.Click += new EventHandler(this.picImage_Click);
			this.btnExecute.Cursor = Cursors.Hand;
			this.btnExecute.Image = global::UserControls.Properties.Resources.btn_temp_item_play;
			this.btnExecute.Location = new Point(49, 86);
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.Size = new Size(40, 20);
			this.btnExecute.TabIndex = 18;
			this.btnExecute.MouseLeave += new EventHandler(this.btnExecute_MouseLeave);
			this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
			this.btnExecute.MouseEnter += new EventHandler(this.btnExecute_MouseEnter);
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.SkyBlue;
			this.BackgroundImage = global::UserControls.Properties.Resources.itembg;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.Controls.Add(this.btnExecute);
			this.Controls.Add(this.lblCoin);
			this.Controls.Add(this.picCoin);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.chkCheck);
			this.Controls.Add(this.picImage);
			this.DoubleBuffered = true;
			this.Margin = new Padding(0);
			this.Name = "TemplateItem";
			this.Size = new Size(100, 110);
			this.Load += new EventHandler(this.TemplateItem_Load);
			((ISupportInitialize)this.picCoin).EndInit();
			((ISupportInitialize)this.picImage).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public class TemplateEventArgs : System.EventArgs
		{
			/// <summary>
			/// Read-only copies of the tile's values taken when the event was raised.
			/// </summary>
			public readonly string UserName;
			public readonly int TemplateType;
			public readonly int TemplateId;

			public TemplateEventArgs(string UserName, int TemplateType, int templateId)
			{
				this.UserName = UserName;
				this.TemplateType = TemplateType;
				this.TemplateId = templateId;
			}
		}

		public delegate void ButtonClickEventHandler(object sender, TemplateItem.TemplateEventArgs e);

		public delegate void CheckedChangedEventHandler(object sender, TemplateItem.TemplateEventArgs e);

		public delegate void ImageLoadCompletedEventHandler(object sender, TemplateItem.TemplateEventArgs e);

		/// <summary>
		/// RefreshTemplateItemControl compares only against CoinTemplateItem, so every value other
		/// than 1 is treated as normal.
		/// </summary>
		public enum TemplateItemType
		{
			NormalTemplateItem = 0,
			CoinTemplateItem = 1,
			// The names the list screens use: only the download list shows the coin price.
			Normal = NormalTemplateItem,
			Download = CoinTemplateItem,
			Operate = NormalTemplateItem,
			Delete = NormalTemplateItem
		}
	}
}
