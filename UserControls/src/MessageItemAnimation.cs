/*
 * Shows one animation message row and downloads its animation file on a background thread. The
 * property setters copy values into the labels, with Category choosing the two text labels and
 * TemplateId choosing the button caption. StartDownload works only in the Undo state: it shows a
 * progress label, disables the button and starts doDownload with the Url. doDownload streams the
 * response while posting percentages to the UI, writes a temp file and saves it to the database in
 * one transaction, then re-enables the button. Any failure turns the progress text red, restores
 * the download caption and returns the state to Undo so the download can be started again.
 */
using System;
using System.IO;
using System.Net;
using System.Linq;
using System.Windows.Forms;
using Log;
using Util;

namespace UserControls
{
    public partial class MessageItemAnimation : MessageItem
    {
        /// <summary>
        /// These delegates wrap the private setters below so that the worker thread can post label
        /// and button changes to the UI thread with BeginInvoke.
        /// </summary>
        private delegate void SetProcessDelegate(string process);
        private delegate void SetProcessColorDelegate(System.Drawing.Color color);
        private delegate void SetButtonTextDelegate(string text);
        private delegate void SetButtonEnableDelegate(bool enable);

        /// <summary>
        /// StartDownload acts only when this is Undo. The failure paths in doDownload write the
        /// field back to Undo from the worker thread, and after a success it stays Doing, so a
        /// second start is ignored.
        /// </summary>
        private DownloadTaskItem.TaskState state; // ダウンロード状態
        /// <summary>
        /// These four are built once in the constructor, and every BeginInvoke in doDownload relies
        /// on them being non-null.
        /// </summary>
        private SetProcessDelegate pd;
        private SetProcessColorDelegate pcd;
        private SetButtonTextDelegate btd;
        private SetButtonEnableDelegate bed;
        /// <summary>
        /// Holds the worker of the most recent StartDownload; StopThread aborts it.
        /// </summary>
        private System.Threading.Thread thread;

        public override string Category
        {
            get { return base.Category; }
            set
            {
                base.Category = value;
                // Only the category codes "23" and "24" set the labels. Any other value leaves the
                // designer text in place. TemplateId's setter also reads Category, so Category
                // must be assigned first.
                if (Category == "23")
                {
                    lblText1.Text = MessageService.MessageOutput.GetMessageById("M064");
                    lblText2.Text = MessageService.MessageOutput.GetMessageById("M065");
                }
                else if (Category == "24")
                {
                    lblText1.Text = MessageService.MessageOutput.GetMessageById("M082");
                    lblText2.Text = MessageService.MessageOutput.GetMessageById("M083");
                }
            }
        }

        public override string Content
        {
            get { return base.Content; }
            set
            {
                base.Content = value;
                lblAnimationName.Text = value;
            }
        }

        public override string NickName
        {
            get { return base.NickName; }
            set
            {
                base.NickName = value;
                lblNickName.Text = value;
            }
        }

        public override string ProcessText
        {
            get { return base.ProcessText; }
            set
            {
                base.ProcessText = value;
                lblProcess.Text = value;
            }
        }

        public override string Time
        {
            get { return base.Time; }
            set
            {
                base.Time = value;
                lblDate.Text = value;
            }
        }

        public override string PortraitUrl
        {
            get { return base.PortraitUrl; }
            set
            {
                base.PortraitUrl = value;
                // A null or empty URL shows the bundled default portrait; otherwise the PictureBox
                // loads the image from the given location.
                if (string.IsNullOrEmpty(value))
                {
                    this.picPortrait.Image = Properties.Resources.pic_portrait_default;
                }
                else
                {
                    this.picPortrait.ImageLocation = value;
                }
            }
        }

        public override int TemplateId
        {
            get { return base.TemplateId; }
            set
            {
                base.TemplateId = value;
                // For category "23", a positive TemplateId means a stored animation exists, so the
                // caption is M061; zero or a negative value gives M062. Category "24" always shows
                // M084.
                if (Category == "23")
                {
                    if (TemplateId > 0)
                    {
                        // doDownload assigns TemplateId on the worker thread, so the caption must
                        // be posted through btd rather than set directly.
                        if (btnExecute.InvokeRequired)
                        {
                            this.BeginInvoke(btd, new object[] { MessageService.MessageOutput.GetMessageById("M061") });
                        }
                        else
                        {
                            ButtonText = MessageService.MessageOutput.GetMessageById("M061");
                        }
                    }
                    else
                    {
                        if (btnExecute.InvokeRequired)
                        {
                            this.BeginInvoke(btd, new object[] { MessageService.MessageOutput.GetMessageById("M062") });
                        }
                        else
                        {
                            ButtonText = MessageService.MessageOutput.GetMessageById("M062");
                        }
                    }
                }
                else if (Category == "24")
                {
                    ButtonText = MessageService.MessageOutput.GetMessageById("M084");
                }
            }
        }

        public string ButtonText
        {
            set { btnExecute.Text = value; }
        }

        public bool ButtonEnable
        {
            set { btnExecute.Enabled = value; }
        }

        public string AnimationName
        {
            set { lblAnimationName.Text = value; }
        }

        public DownloadTaskItem.TaskState State
        {
            get { return state; }
            set { state = value; }
        }

        [System.ComponentModel.Description("選択されているか")]
        [System.ComponentModel.Browsable(true)]
        public override bool IsChecked
        {
            get { return chkCheck.Checked; }
            set { chkCheck.Checked = value; }
        }

        /// <summary>
        /// 進捗状況表示処理
        /// </summary>
        private void SetProcess(string process)
        {
            lblProcess.Text = process;
        }

        /// <summary>
        /// 進捗状況色変更処理
        /// </summary>
        private void SetProcessColor(System.Drawing.Color color)
        {
            lblProcess.ForeColor = color;
        }

        /// <summary>
        /// 実行ボタン テキスト変更処理
        /// </summary>
        private void SetButtonText(string text)
        {
            btnExecute.Text = text;
        }

        /// <summary>
        /// 実行ボタン 有効無効設定処理
        /// </summary>
        private void SetButtonEnable(bool enable)
        {
            btnExecute.Enabled = enable;
        }

        /// <summary>
        /// The delegates are created after InitializeComponent, and they must exist before
        /// StartDownload can run.
        /// </summary>
        public MessageItemAnimation()
        {
            this.InitializeComponent();
            this.pd = new SetProcessDelegate(this.SetProcess);
            this.pcd = new SetProcessColorDelegate(this.SetProcessColor);
            this.btd = new SetButtonTextDelegate(this.SetButtonText);
            this.bed = new SetButtonEnableDelegate(this.SetButtonEnable);
        }

        /// <summary>
        /// 未ダウンロード状態に初期化
        /// </summary>
        public void SetNotDownloadState()
        {
            // Setting TemplateId to 0 also runs its setter. The explicit caption below then forces
            // M062 for any category.
            TemplateCategory = 0;
            TemplateId = 0;
            this.lblProcess.Text = "";
            this.btnExecute.Text = MessageService.MessageOutput.GetMessageById("M062");
            this.State = DownloadTaskItem.TaskState.Undo;
        }

        /// <summary>
        /// ダウンロード処理
        /// </summary>
        public void StartDownload()
        {
            // Url is read on the UI thread and passed as the thread's start argument.
            string[] args = { Url };

            // Clicks while a download is Doing, or after a download has succeeded, do nothing.
            if (this.State == DownloadTaskItem.TaskState.Undo)
            {
                // 進捗状況
                this.lblProcess.Visible = true;
                this.lblProcess.Text = "0%";
                this.lblProcess.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                // 実行ボタン
                this.btnExecute.Text = MessageService.MessageOutput.GetMessageById("M063");
                // The button stays disabled until the worker re-enables it through bed on success
                // or failure.
                this.btnExecute.Enabled = false;
                // タスクスレッド生成
                this.thread = new System.Threading.Thread(doDownload);
                this.thread.Start(args);
                this.State = DownloadTaskItem.TaskState.Doing;
            }
        }

        /// <summary>
        /// ダウンロード処理
        /// </summary>
        private void doDownload(object obj)
        {
            WebResponse response = null;
            try
            {
                string[] args = (string[])obj;
                // A malformed Url throws here. That is not a WebException, so the bare catch below
                // reports it as M030.
                WebRequest request = WebRequest.Create(new Uri(args[0]));
                request.Method = "GET";
                response = request.GetResponse();
                Stream input = response.GetResponseStream();
                // Reads are made in chunks of at most 102400 bytes.
                byte[] buffer = new byte[1024 * 100];
                int read;
                MemoryStream full = new MemoryStream();
                int allRead = 0;
                while ((read = input.Read(buffer, 0, 1024 * 100)) > 0)
                {
                    // This copies only the first read bytes of the reused buffer into the full
                    // result.
                    MemoryStream ms = new MemoryStream(buffer, 0, read);
                    ms.WriteTo(full);
                    ms.Close();
                    allRead = allRead + read;
                    // Progress is measured against TemplateSize. For example, a TemplateSize of
                    // 250000 with 102400 bytes read gives 40.96, shown as "41%". If TemplateSize
                    // is 0, the division yields infinity, which the clamp turns into 100.
                    double p = (double)allRead / (double)this.TemplateSize * 100;
                    if (p > 100)
                        p = 100;
                    this.BeginInvoke(this.pd, new object[] { p.ToString("0") + "%" });
                    // This adds 10 ms per chunk, roughly 0.1 s for each megabyte downloaded.
                    System.Threading.Thread.Sleep(10);
                }
                // Gives the connection back: an open response holds one of the two per server.
                response.Close();
                byte[] arrayData = full.ToArray();
                // The name is the temp folder with any trailing backslash trimmed, then a new GUID
                // and the FILE_CPF extension, so concurrent downloads do not collide.
                string filePath = Path.GetTempPath().TrimEnd("\\".ToCharArray()) + "\\" + Guid.NewGuid() + Constants.FILE_CPF;
                FileStream fs = new FileStream(filePath, FileMode.Create);
                fs.Write(arrayData, 0, arrayData.Length);
                fs.Close();

                // Saving the animation, updating the message and committing share one DBCommon. An
                // exception anywhere in the block rolls all of it back.
                DataManager.DBCommon db = new DataManager.DBCommon();
                try
                {
                    db.Open();
                    Services.AnimationListViewService ser = new Services.AnimationListViewService();
                    Data.AMS.AnimationFileRow animationInfo = ser.SaveAnimation(db, filePath, this.UserName);
                    System.IO.File.Delete(filePath);
                    Services.MessageListService msgser = new Services.MessageListService();
                    // These run on the worker thread. The TemplateId setter marshals its caption
                    // change for category "23".
                    this.TemplateCategory = animationInfo.Type;
                    this.TemplateId = animationInfo.Id;
                    msgser.UpdateMessage(db, this.UserName, this.MessageId, TemplateCategory, TemplateId);
                    // Commit comes before the update flag and the success captions, so the UI
                    // reports success only for committed data.
                    db.Commit();
                    // アニメーションを更新したフラグをたてる
                    Config.GetConfig().IsAnimationUpdated = true;

                    // On success the button shows M061, progress shows M011 and the button is
                    // re-enabled; State is left as Doing.
                    this.BeginInvoke(this.btd, new object[] { MessageService.MessageOutput.GetMessageById("M061") });
                    this.BeginInvoke(this.pd, new object[] { MessageService.MessageOutput.GetMessageById("M011") });
                    this.BeginInvoke(this.bed, new object[] { true });
                }
                catch (Exception ex)
                {
                    // After the rollback the error is logged, and the row is reset to a retryable
                    // Undo state with red M030 text.
                    db.RollBack();
                    Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                    this.BeginInvoke(this.pd, new object[] { MessageService.MessageOutput.GetMessageById("M030") });
                    this.BeginInvoke(this.pcd, new object[] { System.Drawing.Color.Red });
                    this.BeginInvoke(this.btd, new object[] { MessageService.MessageOutput.GetMessageById("M062") });
                    this.BeginInvoke(this.bed, new object[] { true });
                    this.state = DownloadTaskItem.TaskState.Undo;
                }
                finally
                {
                    db.Close();
                }
            }
            catch (WebException e)
            {
                // 404エラー
                if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    // ProtocolError covers HTTP error statuses such as 404 and is shown as W020.
                    // Other web failures, such as connection errors, show M030.
                    this.BeginInvoke(this.pd, new object[] { MessageService.MessageOutput.GetMessageById("W020") });
                    this.BeginInvoke(this.pcd, new object[] { System.Drawing.Color.Red });
                    this.BeginInvoke(this.btd, new object[] { MessageService.MessageOutput.GetMessageById("M062") });
                    this.BeginInvoke(this.bed, new object[] { true });
                    this.state = DownloadTaskItem.TaskState.Undo;
                }
                // その他エラー
                else
                {
                    this.BeginInvoke(this.pd, new object[] { MessageService.MessageOutput.GetMessageById("M030") });
                    this.BeginInvoke(this.pcd, new object[] { System.Drawing.Color.Red });
                    this.BeginInvoke(this.btd, new object[] { MessageService.MessageOutput.GetMessageById("M062") });
                    this.BeginInvoke(this.bed, new object[] { true });
                    this.state = DownloadTaskItem.TaskState.Undo;
                }
            }
            catch
            {
                // This catches everything else outside the database block, such as a bad Uri or a
                // failure writing the temp file.
                this.BeginInvoke(this.pd, new object[] { MessageService.MessageOutput.GetMessageById("M030") });
                this.BeginInvoke(this.pcd, new object[] { System.Drawing.Color.Red });
                this.BeginInvoke(this.btd, new object[] { MessageService.MessageOutput.GetMessageById("M062") });
                this.BeginInvoke(this.bed, new object[] { true });
                this.state = DownloadTaskItem.TaskState.Undo;
            }
            finally
            {
                // A failed read also gives the connection back.
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        private void UpdateMessage()
        {
            DataManager.DBCommon db = new DataManager.DBCommon();

        }

        /// <summary>
        /// スレッドをストップする
        /// </summary>
        public void StopThread()
        {
            // Does nothing if no download was ever started.
            if(this.thread != null)
                this.thread.Abort();
        }

        /// <summary>
        /// 実行ボタン押下処理
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Forwards the click to the base class's OnButtonClick1, which passes it on to
            // listeners of the row.
            OnButtonClick1(e);
        }
    }
}
