/*
 * Shows one stored animation and lets the user play it, upload it or export it. FormLoad looks up
 * the record by the user name, type and id in FormParameter, builds an AnimationService from its
 * file path and fills the labels and thumbnails. The play button starts timerPreview, which shows
 * one bitmap per tick and stops the music and sound after the last frame. Upload adds a task to
 * the shared DownloadTaskView, and export runs animationListViewService.ExportFile on a new
 * thread, whose ExportSucceeded event shows a message box. FormParameter must be assigned before
 * FormLoad, and FormLoad must run before the play, tick or upload handlers, which read
 * animationService.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;
using Services;

namespace UI
{
    /// <summary>
    /// アニメプレビュー画面のクラスです。
    /// </summary>
    public partial class AnimationPreviewForm : Form
    {
        # region メンバ

        /// <summary>
        /// フォームのパラメータ
        /// </summary>
        private FormParam formParam;

        /// <summary>
        /// Built in FormLoad from the record's file path. It stays null before that and after
        /// CloseForm or ReleaseMemory, and the upload, play and tick handlers use it without a null
        /// check.
        /// </summary>
        AnimationService animationService;

        /// <summary>
        /// アニメのインデックス
        /// </summary>
        private int index = 0;

        /// <summary>
        /// Set at the end of FormLoad. It is the path handed to AddUploadTask, and its extension is
        /// stripped from the template name for the upload entry.
        /// </summary>
        private string filePath;
        /// <summary>
        /// File size in bytes, read in FormLoad. It is shown in megabytes and passed as a decimal
        /// string to the upload task.
        /// </summary>
        private long fileLength;

        /// <summary>
        /// 音声を再生する際に、音声のインスタンスのキーを作成する
        /// </summary>
        private string soundId = Guid.NewGuid().ToString();

        /// <summary>
        /// 音楽を再生する際に、音楽のインスタンスのキーを作成する
        /// </summary>
        private string musicId = Guid.NewGuid().ToString();

        /// <summary>
        /// アニメ一覧のサービス
        /// </summary>
        private AnimationListViewService animationListViewService = new AnimationListViewService();

        # endregion

        /// <summary>
        /// アニメプレビュー画面のコンストラクタです。
        /// </summary>
        public AnimationPreviewForm()
        {
            // Creates the controls and wires the timer and button events, so it has to run before
            // the XML style settings are applied to the form.
            InitializeComponent();

            //コントロールのスタイルを設定する
            FormControlsSetting.SetFormControls(this, "AnimationPreviewForm.xml");
            // Subscribed once per form instance. Nothing in this form removes the handler.
            this.animationListViewService.ExportSucceeded += new EventHandler(this.animationListViewService_ExportSucceeded);
        }

        /// <summary>
        /// エクスポート成功: raised on the export thread, so the box is shown through the export
        /// button, whose window belongs to the UI thread (this form itself is never shown).
        /// </summary>
        private void animationListViewService_ExportSucceeded(object sender, EventArgs e)
        {
            // BeginInvoke queues the box on the button's owning thread and returns at once, so the
            // thread running ExportFile does not wait for the modal dialog to close.
            this.btn_Export.BeginInvoke(new MethodInvoker(delegate
            {
                // Each box in this form follows the same order: set MsgType, call
                // RefreshMyMessageBox so the box takes on that type, then ShowDialog.
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ExportSuccess;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }));
        }

        # region フォーム初期化処理

        /// <summary>
        /// フォームにパラメータを設定します。
        /// </summary>
        public FormParam FormParameter
        {
            get { return formParam; }
            // FormParam is a struct, so callers fill a local value and assign it whole. Its
            // DownloadTaskView field still refers to the one shared list view.
            set { formParam = value; }
        }

        /// <summary>
        /// AnimationPreviewFormが開く時に初期化する
        /// </summary>
        public void FormLoad()
        {
            // Only row 0 of the result is used. If no record matches, the index access throws.
            Data.AMS.AnimationFileDataTable animationFileDataTable = animationListViewService.SearchAnimationByKey(FormParameter.UserName, FormParameter.Type, FormParameter.Id);
            // The service supplies the description, thumbnails, frame bitmaps, delays and audio
            // used by every later handler.
            animationService = new AnimationService(animationFileDataTable[0].Path);

            //名前を表示する
            lblName.Text = animationService.Description.TemplateName;
            
            //ファイルの大きさを表示する
            fileLength = new System.IO.FileInfo(animationFileDataTable[0].Path).Length;
            // 1048576 is 1024 × 1024. For example, 3670016 bytes gives 3.5, shown as "3.5M", and
            // 1000000 bytes gives "0.95M"; the trailing M is copied as literal text.
            lblSize.Text = (fileLength / 1048576.0).ToString("0.##M");

            // MakeTime is sliced by position: characters 0–3, 4–5 and 6–7 are joined with slashes,
            // and 8–9 and 10–11 with a colon. Anything after 12 characters is ignored, and a
            // shorter string makes Substring throw.
            String time = animationFileDataTable[0].MakeTime;
            //作成日時を表示
            lblCreateTime.Text = time.Substring(0, 4) + "/" + time.Substring(4, 2) + "/" + time.Substring(6, 2) +
                " " + time.Substring(8, 2) + ":" + time.Substring(10, 2);
            
            //顔のサムネイル
            picThumbnail.Image = animationService.ThumbnailFace;

            //アニメのサムネイル
            picAnimation.Image = animationService.AnimationBitmaps[0];
            
            //テンプレートの情報を表示
            lblTemplateInfo.Text = animationService.Description.Description;

            //選んだファイルのパスを取得
            filePath = animationFileDataTable[0].Path;
        }

        /// <summary>
        /// AnimationPreviewFormが閉じる時にメモリのリソースを解放する
        /// </summary>
        public void CloseForm()
        {
            animationService = null;
            StopAnimation();
        }

        # endregion

        # region ボタンのイベント処理

        /// <summary>
        /// 送信ボタンを押したイベントです。
        /// </summary>
        private void lblUpload_Click(object sender, EventArgs e)
        {
            // The checks run in this order: session key, duplicate task in the list, then the
            // server check. Each failure shows a box and returns before anything is queued.
            try
            {
                // sessionkey取り出し
                string sessionKey = Util.Config.GetConfig().SessionKey;
                // A null or empty session key shows LoginNG and stops here.
                if (string.IsNullOrEmpty(sessionKey))
                {
                    //userが．ログインしていないこと
                    //「処理を中止します（IDロス）。再起動してください。」
                    MessageBoxEx messageBoxEx = new MessageBoxEx();
                    messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.LoginNG;
                    messageBoxEx.myMessageBox.RefreshMyMessageBox();
                    messageBoxEx.ShowDialog();
                    return;
                }

                //同じ送信タスクが既にあるかどうか
                bool addupload = false;
                //送信タスクを作る
                UserControls.DownloadTaskListView.DownloadingTask newtask = new UserControls.DownloadTaskListView.DownloadingTask();
                // newtask is only a comparison key for the loop below; the real entry is created
                // by AddUploadTask.
                newtask.userName = Util.Config.GetConfig().UserName;
                newtask.id = animationService.Description.TemplateId;
                newtask.type = animationService.Description.TemplateType;
                //送信を連続にクリックした場合、タスクを書き込んでいるタスクがある場合、送信を中止する
                for (int i = 0; i < FormParameter.DownloadTaskView.downloadTaskItemList.Count; i++)
                {
                    //今送っているテンプレートと同じものは
                    UserControls.DownloadTaskListView.DownloadingTask temptask = (UserControls.DownloadTaskListView.DownloadingTask)FormParameter.DownloadTaskView.downloadTaskItemList[i];
                    // A task matches only when id, type and user name are all equal. The loop
                    // keeps scanning after a match, but the outcome is the same.
                    if (temptask.id == newtask.id && temptask.type == newtask.type && temptask.userName == newtask.userName)
                    {
                        addupload = true;
                    }
                }

                //何か送っているもの
                if (addupload)
                {
                    MessageBoxEx messageBoxEx = new MessageBoxEx();
                    //「送信中案件」
                    messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SendTemplate;
                    messageBoxEx.myMessageBox.RefreshMyMessageBox();
                    messageBoxEx.ShowDialog();
                    return;
                }

                //アップロードされたの情報をSessionKeyから取得する
                String check = animationListViewService.CheckAnimationUploaded(sessionKey, animationService.Description.TemplateId, animationService.Description.TemplateName);
                // The server's answer is a code string. "213" logs off the main form and asks for
                // a new login, "211" reports that a file with the same name is already uploaded,
                // and any other value continues to the upload.
                if (check == "213")
                {
                    // Logging off happens before the box is shown, so the main form is already
                    // logged off while the user reads it.
                    MainForm.CommonMainForm.LogOff();
                    MessageBoxEx messageBoxEx = new MessageBoxEx();
                    //長時間操作がなかったため、自動でログオフしました。再度ログインしてください。
                    messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Exception01;
                    messageBoxEx.myMessageBox.RefreshMyMessageBox();
                    messageBoxEx.ShowDialog();
                    return;
                }
                else if (check == "211")
                {
                    MessageBoxEx messageBoxEx = new MessageBoxEx();
                    //既に同名のファイルがアップが済みのため、送信をキャンセルしました。
                    messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SendNG;
                    messageBoxEx.myMessageBox.RefreshMyMessageBox();
                    messageBoxEx.ShowDialog();
                    return;
                }

                //サムネイルの画像を作成
                Image thumbnail = new Bitmap(picThumbnail.Image);

                //送信タスクに追加する
                FormParameter.DownloadTaskView.AddUploadTask(animationService.Description.TemplateId,
                     animationService.Description.TemplateName.Replace(System.IO.Path.GetExtension(filePath), ""),
                    animationService.Description.TemplateType, filePath, fileLength.ToString(), newtask.userName);

                // The task above is queued with every occurrence of filePath's extension removed
                // from the template name, so "intro.swf" with a path ending in ".swf" becomes
                // "intro". If the path has no extension, Replace gets an empty string and throws,
                // which lands in the general catch. Making the list view visible reveals the new
                // entry.
                FormParameter.DownloadTaskView.Visible = true;
            }
            catch (AMSException ex)
            {
                // Both catch branches do the same thing: write the message and stack trace to the
                // log, then show the generic AError box.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);

                MessageBoxEx messageBoxEx = new MessageBoxEx();
                //処理中にエラーが発生し、正常に処理が完了しませんでした。
                messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.AError;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }

            catch (Exception ex)
            {
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);

                MessageBoxEx messageBoxEx = new MessageBoxEx();
                //処理中にエラーが発生し、正常に処理が完了しませんでした。
                messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.AError;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }
        }

        /// <summary>
        /// 再生ボタンを押したイベントです。
        /// </summary>
        private void picboxAnimeView_Click(object sender, EventArgs e)
        {
            try
            {
                //Previewのタイマーをスタートさせ、同時に音楽を再生する
                var musicSize = animationService.MusicWave;
                if (!string.IsNullOrEmpty(animationService.Sound))
                {
                    //選択音声があるもの
                    var soundSize = animationService.SoundWave;
                }

                // Resetting index makes a second click restart from frame 0. An interval of 1 ms
                // lets the first tick fire almost at once; each tick then sets its own interval
                // from Delay.
                index = 0;
                timerPreview.Interval = 1;
                timerPreview.Start();

                // The same musicId and soundId are reused, so the Stop calls in the tick handler
                // and in StopAnimation reach these instances. Sound plays only when the service
                // names one.
                AudioManager.AudioDeviceManager.Play(animationService.Music, musicId);
                if (!string.IsNullOrEmpty(animationService.Sound))
                {
                    AudioManager.AudioDeviceManager.Play(animationService.Sound, soundId);
                }
            }
            catch (Exception ex)
            {
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx messageBoxEx = new MessageBoxEx();
                //処理中にエラーが発生し、正常に処理が完了しませんでした。
                messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.AError;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }
        }

        /// <summary>
        /// フォームの情報
        /// </summary>
        public struct FormParam
        {
            /// <summary>
            /// swfの作者のユーザー名
            /// </summary>
            public string UserName;

            /// <summary>
            /// swfの種類
            /// </summary>
            public int Type;

            /// <summary>
            /// ダウンロードが成功したtemplateのID
            /// </summary>
            public int Id;

            /// <summary>
            /// 送信タスク(UserControls.DownloadTaskListView)項目
            /// </summary>
            public UserControls.DownloadTaskListView DownloadTaskView;
        }

        /// <summary>
        /// プレビューのタイマーがタイマーした時に発生する
        /// </summary>
        private void timerPreview_Tick(object sender, EventArgs e)
        {
            try
            {
                // Delay[index] becomes the wait in milliseconds after frame index. With three
                // frames and delays 100, 200 and 300, tick 1 shows frame 0 and waits 100, and tick
                // 2 shows frame 1 and waits 200. Tick 3 shows frame 2, index reaches 3 and
                // playback ends, so the last delay is never waited. Delay needs at least as many
                // entries as there are frames.
                picAnimation.Image = animationService.AnimationBitmaps[index];
                timerPreview.Interval = animationService.Delay[index];

                index++;

                if (index == animationService.AnimationBitmaps.Length)
                {
                    // At the end, the timer and audio stop and the picture returns to frame 0, the
                    // same state FormLoad left.
                    timerPreview.Stop();
                    AudioManager.AudioDeviceManager.Stop(musicId);
                    if (!string.IsNullOrEmpty(animationService.Sound))
                    {
                        AudioManager.AudioDeviceManager.Stop(soundId);
                    }
                    picAnimation.Image = animationService.AnimationBitmaps[0];
                }
            }
            catch (Exception ex)
            {
                // Errors raised while showing a frame are logged and reported with the generic
                // AError box.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);

                MessageBoxEx messageBoxEx = new MessageBoxEx();
                //処理中にエラーが発生し、正常に処理が完了しませんでした。
                messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.AError;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }
        }

        /// <summary>
        /// エクスポートボタンを押したイベントです。
        /// </summary>
        private void btn_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SelectPathDialog selectPathDialog = new SelectPathDialog();
                SelectPathDialog.FormParam param = new SelectPathDialog.FormParam();
                param.UserName = FormParameter.UserName;
                param.Id = FormParameter.Id;
                param.Type = FormParameter.Type;
                selectPathDialog.FormParameter = param;
                // Only OK continues; cancelling the dialog does nothing.
                if (selectPathDialog.ShowDialog() == DialogResult.OK)
                {
                    // A one-element array, because ExportFile receives an array of export requests
                    // as its thread argument. Its fields are written directly into that single
                    // element.
                    AnimationListViewService.ExportParam[] exportParams = new AnimationListViewService.ExportParam[1];
                    
                    String selectPath = selectPathDialog.SelectedExportPath;
                    exportParams[0].path = selectPath;
                    exportParams[0].userName = FormParameter.UserName;
                    exportParams[0].type = FormParameter.Type;
                    exportParams[0].id = FormParameter.Id;
                    exportParams[0].exportGIF = selectPathDialog.ExportGIF;
                    exportParams[0].exportMP4 = selectPathDialog.ExportMP4;

                    // エクスポートを行う
                    System.Threading.Thread thread = new System.Threading.Thread(
                        new System.Threading.ParameterizedThreadStart(animationListViewService.ExportFile));
                    // Start returns at once and the export runs on a new foreground thread, so the
                    // process stays alive until the export ends. Exceptions on that thread are not
                    // caught by this try block; success comes back through ExportSucceeded.
                    thread.Start(exportParams);
                }
            }
            catch (AMSException ex)
            {
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);

                MessageBoxEx messageBoxEx = new MessageBoxEx();
                //処理中にエラーが発生し、正常に処理が完了しませんでした。
                messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.AError;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);

                MessageBoxEx messageBoxEx = new MessageBoxEx();
                //処理中にエラーが発生し、正常に処理が完了しませんでした。
                messageBoxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.AError;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }
        }

        /// <summary>
        /// 再生を停止する
        /// </summary>
        public void StopAnimation()
        {
            // Music is stopped by musicId alone. The null checks let this run after CloseForm or
            // ReleaseMemory have cleared the service; in that case only the timer and music are
            // stopped.
            timerPreview.Stop();
            AudioManager.AudioDeviceManager.Stop(musicId);

            if (animationService != null && !string.IsNullOrEmpty(animationService.Sound))
            {
                AudioManager.AudioDeviceManager.Stop(soundId);
            }

            if (animationService != null)
            {
                // Returns the picture to the first frame, matching the state after FormLoad.
                picAnimation.Image = animationService.AnimationBitmaps[0];
            }
        }
        # endregion

        # region メモリリソースを解放する
        /// <summary>
        /// 画像アニメ情報のリソースを解放する
        /// </summary>
        public void ReleaseMemory()
        {
            // Lets the service free its own resources, drops the reference and forces a
            // collection. Afterwards the play and upload handlers need FormLoad to run again.
            if (animationService != null)
            {
                animationService.ReleaseMemory();
                animationService = null;
                GC.Collect();
            }
        }
        # endregion

        #region ボタンイベント

        //送信ボタンのイベント
        private void lblUpload_MouseEnter(object sender, EventArgs e)
        {
            // Each of the three image buttons swaps to its pressed image on mouse enter and
            // restores the normal image on mouse leave.
            lblUpload.Image = Properties.Resources.btn_preview_upload_down;
        }

        private void lblUpload_MouseLeave(object sender, EventArgs e)
        {
            lblUpload.Image = Properties.Resources.btn_preview_upload;
        }

        //エクスポートボタンのイベント
        private void btn_Export_MouseEnter(object sender, EventArgs e)
        {
            btn_Export.Image = Properties.Resources.btn_export_down;
        }

        private void btn_Export_MouseLeave(object sender, EventArgs e)
        {
            btn_Export.Image = Properties.Resources.btn_export;
        }

        //再生ボタンのイベント
        private void picboxAnimeView_MouseEnter(object sender, EventArgs e)
        {
            picboxAnimeView.Image = Properties.Resources.btn_play_down;
        }

        private void picboxAnimeView_MouseLeave(object sender, EventArgs e)
        {
            picboxAnimeView.Image = Properties.Resources.btn_play;
        }
        #endregion
    }
}
