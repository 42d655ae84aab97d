/*
 * Shows upload and download tasks as a stacked list of DownloadTaskItem controls and limits how
 * many run at once. AddDownloadTask and AddUploadTask go through AddTask, which records an (id,
 * type, user) key in downloadTaskItemList, queues the new item in undoTaskItemList and adds it to
 * the panel. The once-a-second timerPlan then calls StartThread on queued items while
 * workingItemSum is under the limit. The completion and item-click handlers remove the key and
 * lower workingItemSum, so the collections and the counter must change together. The control grows
 * by one item height per task up to four; from the fifth on it keeps its height and shows a scroll
 * bar.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Services;
using System.Diagnostics;
using DataManager;
using System.Threading;
using Util;

namespace UserControls
{
	public class DownloadTaskListView : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timerPlan;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.FlowLayoutPanel downloadTaskListPanel;
		private System.Windows.Forms.Label lblTaskClear;

		/// <summary>
		/// Key that ties a task to its entry in downloadTaskItemList; the handlers find the entry
		/// by comparing all three fields with the item's TemplateId, TemplateType and UserName.
		/// </summary>
		public struct DownloadingTask
		{
			public string userName;
			public int type;
			public int id;
		}
		/// <summary>
		/// Keys of tasks that were added and have not yet completed or been removed, in the order
		/// they were added.
		/// </summary>
		public ArrayList downloadTaskItemList = new ArrayList();
		/// <summary>
		/// Items created but not yet started by the timer; the click handler checks membership here
		/// to tell a queued item from a running one.
		/// </summary>
		private ArrayList undoTaskItemList = new ArrayList();

		private int itemWidth, itemHeight;//列表项宽高
		public int itemNum;//列表项数目
		private Size defaultSize = Size.Empty;
		/// <summary>
		/// Count of items started by the timer and not yet completed or removed; it is changed only
		/// through Interlocked or by assignment in ClearAllTask.
		/// </summary>
		private int workingItemSum;//打开的线程数目
		private int scrollBarWidth;//滚动条宽度
		private int bottomHeight;//表格底部空白


        #region Component Designer generated code

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPlan = new System.Windows.Forms.Timer(this.components);
            this.downloadTaskListPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTaskClear = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPlan
            // 
            this.timerPlan.Interval = 1000;
            this.timerPlan.Tick += new System.EventHandler(this.timerPlan_Tick);
            // 
            // downloadTaskListPanel
            // 
            this.downloadTaskListPanel.AutoScroll = true;
            this.downloadTaskListPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.downloadTaskListPanel.BackColor = System.Drawing.Color.Transparent;
            this.downloadTaskListPanel.Location = new System.Drawing.Point(9, 4);
            this.downloadTaskListPanel.Margin = new System.Windows.Forms.Padding(0);
            this.downloadTaskListPanel.Name = "downloadTaskListPanel";
            this.downloadTaskListPanel.Size = new System.Drawing.Size(271, 70);
            this.downloadTaskListPanel.TabIndex = 4;
            this.downloadTaskListPanel.Visible = false;
            // 
            // lblTaskClear
            // 
            this.lblTaskClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTaskClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTaskClear.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTaskClear.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTaskClear.Image = global::UserControls.Properties.Resources.btn_task_clear;
            this.lblTaskClear.Location = new System.Drawing.Point(6, 78);
            this.lblTaskClear.Margin = new System.Windows.Forms.Padding(0);
            this.lblTaskClear.Name = "lblTaskClear";
            this.lblTaskClear.Size = new System.Drawing.Size(90, 25);
            this.lblTaskClear.TabIndex = 8;
            this.lblTaskClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTaskClear.Click += new System.EventHandler(this.btnTaskClear_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::UserControls.Properties.Resources.btn_pull_down;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(123, 82);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 15);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::UserControls.Properties.Resources.pic_no_task_tips;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(8, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(271, 70);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // DownloadTaskListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.BackgroundImage = global::UserControls.Properties.Resources.pic_task_list_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lblTaskClear);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.downloadTaskListPanel);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DownloadTaskListView";
            this.Size = new System.Drawing.Size(287, 107);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

		#region ボタンクリックイベントバインド
		private DownloadTaskItem.ButtonClickEventHandler ButtonClickEventHandlerEvent;
		/// <summary>
		/// ボタンクリックイベントオブジェクトに追加した    
		/// </summary>
		[Description("ボタンクリック"), Browsable(true)]
		public event DownloadTaskItem.ButtonClickEventHandler ButtonClick
		{
			add
			{
				ButtonClickEventHandlerEvent += value;
			}
			remove
			{
				ButtonClickEventHandlerEvent -= value;
			}
		}
		#endregion

		public DownloadTaskListView()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
			this.DoubleBuffered = true;
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
			   ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
			   ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			UpdateStyles();
			// A throwaway item is built just to read the item size that every height and width
			// step below uses.
			DownloadTaskItem downloadTaskItem = new DownloadTaskItem();
			itemWidth = downloadTaskItem.Width;
			itemHeight = downloadTaskItem.Height;
			// The extra 16 pixels leave room for the list's scroll bar; ClearAllTask restores this
			// size.
			this.defaultSize = new Size(itemWidth + 16, this.Height);//控件宽度+滚动条
			scrollBarWidth = new VScrollBar().Width;
			//ダウンロード用FIFO配列
			this.downloadTaskItemList = System.Collections.ArrayList.Synchronized(this.downloadTaskItemList);
			this.undoTaskItemList = System.Collections.ArrayList.Synchronized(this.undoTaskItemList);
			this.lblTaskClear.Text = MessageService.MessageOutput.GetMessageById("M040", null);
			// With the designer sizes this is 107 - 70 - 4 = 33 pixels of space below the list.
			this.bottomHeight = this.Height - this.downloadTaskListPanel.Height - this.downloadTaskListPanel.Location.Y;
			this.timerPlan.Enabled = true;//开启计划表
			this.timerPlan.Start();
		}

		private void btnTaskClear_Click(object sender, EventArgs e)
		{
			ClearAllTask();
		}

		public void ClearAllTask()
		{
			// An empty list needs no reset, so the size is left as it is.
			if (this.itemNum == 0)						   
			{
				return;
			}
			// Every control in the panel was added by AddTask, so the cast holds; each item's
			// thread is stopped before its control is dropped.
			foreach (DownloadTaskItem downloadTask in this.downloadTaskListPanel.Controls)
			{
				downloadTask.StopThread();
			}
			this.downloadTaskListPanel.Controls.Clear();
			this.downloadTaskItemList.Clear();
			this.undoTaskItemList.Clear();
			Interlocked.Exchange(ref this.workingItemSum, 0);
			this.itemNum = 0;
			this.pictureBox1.Visible = true;
			this.downloadTaskListPanel.Visible = false;
			this.downloadTaskListPanel.Size = new System.Drawing.Size(itemWidth + 2, itemHeight);
			this.Size = defaultSize;
		}

		private void downloadItem_ButtonClick(Object sender, EventArgs e)
		{
			// Five or more items means the list is at full height with a scroll bar. Removing the
			// fifth takes the scroll bar width back off, and no removal in this branch changes the
			// height.
			if (this.itemNum > 4)
			{
				if (this.itemNum == 5)
				{
					this.downloadTaskListPanel.Width = this.itemWidth;
					this.Width = this.itemWidth + 16;
				}
			   this.downloadTaskListPanel.Controls.Remove((Control)sender);
				this.itemNum--;
			}
			else if (this.itemNum == 1)
			{
				// Removing the last item hides the list and shows the empty-list picture instead
				// of shrinking the control.
				this.itemNum--;
				this.downloadTaskListPanel.Visible = false;
				this.pictureBox1.Visible = true;
				this.downloadTaskListPanel.Controls.Remove((Control)sender);
			}
			else
			{
				// With two to four items, the list and the control each lose one item height.
				this.downloadTaskListPanel.Controls.Remove((Control)sender);
				this.itemNum--;
				this.downloadTaskListPanel.Height = this.downloadTaskListPanel.Height - itemHeight;
				this.Height -= itemHeight;
			}

			DownloadTaskItem item = (DownloadTaskItem)sender;
			// An item still in the queue was never counted by the timer, so removing it must not
			// lower workingItemSum.
			bool wasStarted = !this.undoTaskItemList.Contains(item);
			// Searching from the end removes the newest matching key. If the item already
			// completed, its key is gone, no match is found, and the counter is not lowered a
			// second time.
			for (int i = this.downloadTaskItemList.Count - 1; i >= 0; i--)
			{
				DownloadingTask downloadTask = (DownloadingTask)this.downloadTaskItemList[i];
				if (item.TemplateId == downloadTask.id && item.TemplateType == downloadTask.type && item.UserName == downloadTask.userName)
				{
					this.downloadTaskItemList.RemoveAt(i);
					if (wasStarted)
					{
						Interlocked.Decrement(ref this.workingItemSum);
					}
					break;
				}
			}
			for (int i = this.undoTaskItemList.Count - 1; i >= 0; i--)
			{
				DownloadTaskItem item1 = (DownloadTaskItem)this.undoTaskItemList[i];
				if (item == item1)
				{
					undoTaskItemList.RemoveAt(i);
					break;
				}
			}
			// Outside subscribers hear about the click only after the item is removed and the
			// counts are updated.
			if (ButtonClickEventHandlerEvent != null)
			{
				ButtonClickEventHandlerEvent(sender, e);
			}
		}

		public void AddDownloadTask(int templateID,string name,int templateType,string userName,string url,string tmpSize)
		{
			this.AddTask(templateID, name, DownloadTaskItem.TaskItemType.DownloadItem, templateType, userName, url, tmpSize,"");
		}

		public void AddUploadTask(int templateID, string name,int templateType, string filePath, string tmpSize, string userName)
		{
			this.AddTask(templateID, name, DownloadTaskItem.TaskItemType.UploadItem, templateType, userName,"",tmpSize,filePath);

		}

		private void AddTask(int templateID,string name, DownloadTaskItem.TaskItemType taskType, int templateType, string userName,string url,string tmpSize,string filePath)
		{
			// The timer stops itself once the queue is empty, so each new task restarts it.
			if (!this.timerPlan.Enabled)
			{
				this.timerPlan.Enabled = true;
				this.timerPlan.Start();
			}
			//每次加入队列的活动 = 名字 +类型 + 用户
			DownloadingTask downloadTask;
			downloadTask.id = templateID;
			downloadTask.type = templateType;
			downloadTask.userName = userName;
			this.downloadTaskItemList.Add(downloadTask);

			this.downloadTaskListPanel.Visible = true;
			DownloadTaskItem downloadTaskItem = new DownloadTaskItem();
			// New items wait in the Undo state; the timer starts their threads, not this method.
			downloadTaskItem.State = DownloadTaskItem.TaskState.Undo;
			this.undoTaskItemList.Add(downloadTaskItem);

			if (taskType == DownloadTaskItem.TaskItemType.DownloadItem)
			{
				downloadTaskItem.FileName = name;
				downloadTaskItem.TemplateType = templateType;
				downloadTaskItem.TemplateId = templateID;
				downloadTaskItem.UserName = userName;
				// For downloads the raw size also becomes the progress bar value. int.Parse throws
				// FormatException if tmpSize is not an integer, and that happens before the item
				// reaches the panel.
				downloadTaskItem.ProgressBarValue = int.Parse(tmpSize);
				int fileSize = int.Parse(tmpSize);
				// Integer division picks the unit: 2,621,440 bytes gives 2560, which is over 1024,
				// so the size reads 2.50MB; exactly 1,048,576 bytes gives 1024, which is not over,
				// so it reads 1024.00KB.
				if (fileSize / 1024 > 1024)
				{
					float f = (float)fileSize / 1024 / 1024;
					string temp = f.ToString("F2");
					tmpSize = temp + "MB";
				}
				else
				{
					float f = (float)fileSize / 1024;
					string temp = f.ToString("F2");
					tmpSize = temp + "KB";
				}
				downloadTaskItem.TemplateSize = tmpSize;
				downloadTaskItem.TaskType = taskType;
				Uri uri = new Uri(url);
				downloadTaskItem.Uri = uri;
				downloadTaskItem.StartDownload();
			}
			else if (taskType == DownloadTaskItem.TaskItemType.UploadItem)
			{
				downloadTaskItem.FileName = name;
				downloadTaskItem.TemplateType = templateType;
				downloadTaskItem.TemplateId = templateID;
				downloadTaskItem.UserName = userName;
				// Uploads use a fixed progress bar value of 100 rather than the file size.
				downloadTaskItem.ProgressBarValue = 100;
				int fileSize = int.Parse(tmpSize);
				if (fileSize / 1024 > 1024)
				{
					float k = (float)fileSize / 1024 / 1024;
					string temp = k.ToString("F2");
					tmpSize = temp + "MB";
				}
				else
				{
					float k = (float)fileSize / 1024;
					string temp = k.ToString("F2");
					tmpSize = temp + "KB";
				}
				downloadTaskItem.TemplateSize = tmpSize;
				downloadTaskItem.TaskType = taskType;
				downloadTaskItem.FilePath = filePath;
				// Upload items hide the downloaded-size labels, which are looked up by control
				// name.
				downloadTaskItem.Controls["labDwnloaded"].Visible = false;
				downloadTaskItem.Controls["labDwnloadedSize"].Visible = false;
				downloadTaskItem.StartUpload();
			}

			this.downloadTaskListPanel.Controls.Add(downloadTaskItem);
			this.itemNum++;
			this.pictureBox1.Visible = false;
			if (this.itemNum == 1)
			{
				this.pictureBox1.Visible = false;
			}
			else
			{
				// At the fifth item the list stops growing in height, widens by the scroll bar
				// width and scrolls to the new item; later items only scroll into view.
				if (this.itemNum == 5)
				{
					this.downloadTaskListPanel.Width = this.downloadTaskListPanel.Width + this.scrollBarWidth;
					this.downloadTaskListPanel.AutoScroll = true;
					this.Width += this.scrollBarWidth;
					this.downloadTaskListPanel.ScrollControlIntoView(downloadTaskItem);
				}
				if (this.itemNum < 5)
				{
					this.downloadTaskListPanel.Height = this.downloadTaskListPanel.Height + itemHeight;
					this.Height += itemHeight;
				}
				if (this.itemNum > 5)
				{
					this.downloadTaskListPanel.ScrollControlIntoView(downloadTaskItem);
				}
			}
			// Handlers are attached only after the item is started and added, so an event raised
			// earlier would not reach this list.
			downloadTaskItem.ButtonClick += new DownloadTaskItem.ButtonClickEventHandler(this.downloadItem_ButtonClick);
			downloadTaskItem.DownloadCompleted += new DownloadTaskItem.DownloadCompletedEventHandler(this.downloadTaskItem_DownloadCompleted);
		}

		private void downloadTaskItem_DownloadCompleted(object sender, EventArgs e)
		{
			// Removes the key and lowers the counter, which frees a slot for the timer; the item
			// stays in the panel until its button is clicked or the list is cleared.
			DownloadTaskItem item = (DownloadTaskItem)sender;
			for (int i = this.downloadTaskItemList.Count - 1; i >= 0; i--)
			{
				DownloadingTask downloadTask = (DownloadingTask)this.downloadTaskItemList[i];
				if (item.TemplateId == downloadTask.id && item.TemplateType == downloadTask.type && item.UserName == downloadTask.userName)
				{
					this.downloadTaskItemList.RemoveAt(i);
					Interlocked.Decrement(ref this.workingItemSum);
					break;
				}
			}
			try
			{
				// A failed refresh of the user's coin balance is ignored so it cannot disturb
				// completion handling.
				UpdateUserInfo();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Asks the server for the current user's details using the stored session key, and stores
		/// the returned gold in the config only when the error code is empty; the server time is
		/// read but not used, and exceptions are logged.
		/// </summary>
		private void UpdateUserInfo()
		{
			string sessionKey = "";
			HttpServices.HttpServiceManager.UserInfo userInfo;
			DateTime serviceTime = DateTime.MinValue;//服务器时间
			try
			{
				sessionKey = Config.GetConfig().SessionKey;
				userInfo = new HttpServices.HttpServiceManager.UserInfo();
				string errorCode = HttpServices.HttpServiceManager.GetMyInfo(sessionKey, "",out serviceTime, out userInfo);
				if (String.IsNullOrEmpty(errorCode))
				{
					Config.GetConfig().GoldCoin = userInfo.Gold;
				}
			}
			catch (Exception ex)
			{
				Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// 开始列表上的任务
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerPlan_Tick(object sender, EventArgs e)
		{
			// Each tick moves items from the front of undoTaskItemList into the running state,
			// counting each one in workingItemSum, and leaves once five are running.
			if (this.workingItemSum < Constants.MAX_WORKING_SUM)
			{
				//开始任务项并移除队列，直到线程数限制
				for (int i = 0; i < this.undoTaskItemList.Count; i++)
				{
					// Index 0 is always used because each start removes the head, which keeps the
					// queue first-in, first-out.
					DownloadTaskItem downloadTaskItem = (DownloadTaskItem)this.undoTaskItemList[0];
					downloadTaskItem.StartThread();
					this.undoTaskItemList.RemoveAt(0);
					Interlocked.Increment(ref this.workingItemSum);
					if (this.workingItemSum >= 5)
					{
						return;
					}
				}
			}
			// The timer stops once nothing is queued; AddTask starts it again.
			if (this.undoTaskItemList.Count == 0)
			{
				this.timerPlan.Stop();//所有线程结束，停止检测计时器
			}
		}
	}
}
