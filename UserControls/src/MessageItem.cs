/*
 * A WinForms user control for one message entry: it stores the message's fields in virtual
 * properties, maps the string category code to a MessageType, and raises click and hover events
 * that hand the control itself to subscribers through MessageEventArgs. The constructor first runs
 * InitializeComponent, which adds a check box and a 60×60 portrait box, and then switches the
 * control to double-buffered user painting with a semi-transparent silver background. The
 * CreateParams override removes child clipping when the window handle is created, so the control
 * paints over its child areas too.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Util;
using Log;

namespace UserControls {
	public class MessageItem : System.Windows.Forms.UserControl {
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created and placed in InitializeComponent; protected, so derived controls can reach them
		/// directly.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkCheck;
		protected System.Windows.Forms.PictureBox picPortrait;

		//--------------------------------------------------
		// メンバ
		//--------------------------------------------------
		#region メンバ
		/// <summary>メッセージ種別</summary>
		private MessageItem.MessageType messageType = new MessageType();
		/// <summary>メッセージRecordの保持用</summary>
		private DataRow dr = null;
		/// <summary>ユーザ名</summary>
		private string userName = null;
		/// <summary>メッセージID</summary>
		private int messageId;
		/// <summary>カテゴリ</summary>
		private string category;
		/// <summary>カテゴリ表示文字列</summary>
		private string categoryText;
		/// <summary>本文</summary>
		private string content;
		/// <summary>送信者名</summary>
		private string from;
		/// <summary>送信者のユーザID</summary>
		private string userId;
		/// <summary>ニックネーム</summary>
		private string nickName;
		/// <summary>処理ステータス</summary>
		private string processText;
		/// <summary>返信</summary>
		private string response;
		private int templateCategory;
		private int templateSize;
		/// <summary>発信日時</summary>
		private string time;
		/// <summary>URL</summary>
		private string url;
		/// <summary>送信者のポートレート</summary>
		private string portraitUrl = null;
		/// <summary>チェック状態</summary>
		private bool isChecked = false;
		#endregion

		public virtual bool IsChecked {
			get { return isChecked; }
			set { isChecked = value; }
		}

		public MessageType ItemMessageType {
			get { return messageType; }
			set { messageType = value; }
		}

		public DataRow MessageRow {
			get { return dr; }
			set { dr = value; }
		}

		public virtual string UserName {
			get { return userName; }
			set { userName = value; }
		}

		public virtual int MessageId {
			get { return messageId; }
			set { messageId = value; }
		}

		/// <summary>
		/// Setting a code also sets ItemMessageType, for example "23" gives AnimationFromFriend
		/// (6). An unknown code such as "99", or null, leaves ItemMessageType at its previous value
		/// while category still stores the new string.
		/// </summary>
		public virtual string Category {
			get { return category; }
			set {
				category = value;
				switch (category) {
					case "12":
						this.ItemMessageType = MessageType.SiteEvent;
						break;
					case "13":
						this.ItemMessageType = MessageType.NewTemplate;
						break;
					case "14":
						this.ItemMessageType = MessageType.RecommendEvent;
						break;
					case "15":
						this.ItemMessageType = MessageType.PushTemplate;
						break;
					case "21":
						this.ItemMessageType = MessageType.FriendRequest;
						break;
					case "22":
						this.ItemMessageType = MessageType.FriendRequestResult;
						break;
					case "23":
						this.ItemMessageType = MessageType.AnimationFromFriend;
						break;
					case "24":
						this.ItemMessageType = MessageType.TemplateFromFriend;
						break;
					default:
						break;
				}
			}
		}

		public virtual string CategoryText {
			get { return String.Empty; }
		}

		public virtual string Content {
			get { return content; }
			set { content = value; }
		}

		public virtual string From {
			get { return from; }
			set { from = value; }
		}

		public virtual string UserId {
			get { return userId; }
			set { userId = value; }
		}

		public virtual string NickName {
			get { return nickName; }
			set { nickName = value; }
		}

		public virtual string ProcessText {
			get { return processText; }
			set { processText = value; }
		}

		public virtual string Response {
			get { return response; }
			set { response = value; }
		}

		public virtual string Time {
			get { return time; }
			set { time = value; }
		}

		public virtual string Url {
			get { return url; }
			set { url = value; }
		}

		public virtual int TemplateCategory {
			get { return templateCategory; }
			set { templateCategory = value; }
		}

		/// <summary>
		/// テンプレートID
		/// </summary>
		private int templateId = -1;
		/// <summary>
		/// The field's default of -1 is what callers see until a template ID is assigned.
		/// </summary>
		public virtual int TemplateId {
			get { return templateId; }
			set { templateId = value; }
		}

		public virtual int TemplateSize {
			get { return templateSize; }
			set { templateSize = value; }
		}

		public virtual string PortraitUrl {
			get { return portraitUrl; }
			set { portraitUrl = value; }
		}
		#region ボタンイベント登録メソッド-----------------------------
		/// <summary>
		/// ボタンクリックイベント
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("ボタン1クリック")]
		public event ButtonClickEventHandler ButtonClick1;
		/// <summary>
		/// ボタンクリックイベント
		/// </summary>
		[System.ComponentModel.Description("ボタン2クリック")]
		[System.ComponentModel.Browsable(true)]
		public event ButtonClickEventHandler ButtonClick2;
		#endregion

		#region ホバーイベント登録メソッド
		public event MouseHangEventHandler MouseHang;
		public event MouseHangOverEventHandler MouseHangOver;
		#endregion

		#region ボタンイベントハンドラ定義--------------------------
		/// <summary>
		/// ボタンクリックイベントハンドラ
		/// </summary>
		public delegate void ButtonClickEventHandler(Object sender, MessageEventArgs e);

		/// <summary>
		/// イベント引数を拡張しParameterを渡す
		/// </summary>
		public class MessageEventArgs: EventArgs {
			/// <summary>
			/// The control that raised the event, so a handler can read its properties without
			/// casting sender.
			/// </summary>
			public readonly MessageItem item;

			public MessageEventArgs(MessageItem item) {
				this.item = item;
			}
		}
		#endregion 

		/// <summary>
		/// メッセージ種別
		/// </summary>
		public enum MessageType : int {
			/// <summary>
			/// Category codes "12" to "15" map to 0 to 3 and "21" to "24" map to 4 to 7, in the
			/// order listed.
			/// </summary>
			SiteEvent = 0,
			NewTemplate = 1,
			RecommendEvent = 2,
			PushTemplate = 3,
			FriendRequest = 4,
			FriendRequestResult = 5,
			AnimationFromFriend = 6,
			TemplateFromFriend = 7,
		}

		#region マウスホバーイベントハンドラー定義--------------------------
		/// <summary>
		/// ホバーイベントハンドラ
		/// </summary>
		public delegate void MouseHangEventHandler(Object sender, MessageEventArgs e);
		/// <summary>
		/// ホバーアウトイベントハンドラ
		/// </summary>
		public delegate void MouseHangOverEventHandler(Object sender, MessageEventArgs e);

		#endregion

		#region プロテクト / プライベートメソッド

		/// <summary>
		/// The EventArgs parameter is ignored; each raise builds a new MessageEventArgs wrapping
		/// this control. With no subscribers the event field is null and nothing happens.
		/// </summary>
		protected virtual void OnButtonClick1(EventArgs e) {
			if (ButtonClick1 != null) {
				ButtonClick1(this, new MessageEventArgs(this));
			}
		}

		protected virtual void OnButtonClick2(EventArgs e) {
			if (ButtonClick2 != null) {
				ButtonClick2(this, new MessageEventArgs(this));
			}
		}

		/// <summary>
		/// MouseHang and MouseHangOver follow the same pattern as the button events.
		/// </summary>
		protected virtual void OnMouseHang(EventArgs e) {
			if (MouseHang != null) {
				MouseHang(this, new MessageEventArgs(this));
			}
		}
		protected virtual void OnMouseHangOver(EventArgs e) {
			if (MouseHangOver != null) {
				MouseHangOver(this, new MessageEventArgs(this));
			}
		}
		#endregion

		
		/// <summary>
		/// MessageItem クラスのインスタンスを初期化します。
		/// </summary>
		public MessageItem() : base() {
			// Runs first because it creates the child controls and sets an opaque Silver BackColor
			// that the last constructor line replaces.
			InitializeComponent();

			// このフォームは、ダブルバッファを使用し、
			// OnPaintBackground ではなく OnPaint で背景を描画します。
			this.SetStyle(ControlStyles.UserPaint
				| ControlStyles.ResizeRedraw
				| ControlStyles.Selectable
				| ControlStyles.SupportsTransparentBackColor
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer  , true);
			
			// Applies the styles just set so they take effect on an existing window handle.
			this.UpdateStyles();

			// Alpha 200 makes the background partly transparent; WinForms accepts a BackColor with
			// alpha below 255 only when SupportsTransparentBackColor is set, so this line must
			// stay after SetStyle.
			this.BackColor = Color.FromArgb(200, Color.Silver);
		}

		/// <summary>
		/// 使用されているリソースにすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only the designer container is disposed here; the child controls are in Controls and
			// go through base.Dispose.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.chkCheck = new System.Windows.Forms.CheckBox();
			this.picPortrait = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picPortrait)).BeginInit();
			this.SuspendLayout();
			// 
			// chkCheck
			// 
			this.chkCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chkCheck.AutoSize = true;
			this.chkCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.chkCheck.Location = new System.Drawing.Point(6, 46);
			this.chkCheck.Margin = new System.Windows.Forms.Padding(0);
			this.chkCheck.Name = "chkCheck";
			this.chkCheck.Size = new System.Drawing.Size(15, 14);
			this.chkCheck.TabIndex = 17;
			this.chkCheck.UseVisualStyleBackColor = false;
			// 
			// picPortrait
			// 
			this.picPortrait.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.picPortrait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.picPortrait.Location = new System.Drawing.Point(25, 23);
			this.picPortrait.Margin = new System.Windows.Forms.Padding(0);
			this.picPortrait.Name = "picPortrait";
			this.picPortrait.Size = new System.Drawing.Size(60, 60);
			this.picPortrait.TabIndex = 18;
			this.picPortrait.TabStop = false;
			// 
			// MessageItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Silver;
			this.Controls.Add(this.picPortrait);
			this.Controls.Add(this.chkCheck);
			this.DoubleBuffered = true;
			this.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
			this.Name = "MessageItem";
			this.Size = new System.Drawing.Size(290, 105);
			((System.ComponentModel.ISupportInitialize)(this.picPortrait)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// CreateParams
		/// WS_CLIPCHILDRENスタイルをスタイルから無くします。
		/// これは子コントロール領域のクリッピングを無効にします。
		/// 透明コントロールの出来上がりです。
		/// </summary>
		protected override CreateParams CreateParams {
			get {
				// Clearing the bit with &= ~ keeps every other style bit that the base class
				// computed.
				CreateParams cp = base.CreateParams;
				cp.Style &= (~0x02000000);
				return cp;
			}
		}
		#endregion
	}
}
