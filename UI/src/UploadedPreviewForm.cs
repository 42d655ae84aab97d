/*
 * Shows the details of one uploaded animation and plays it on demand. The caller assigns
 * FormParameter and then calls FormLoad, which fills the labels and thumbnail. A click on the play
 * button checks that the URL answers, then starts bwAnimDownload. Its DoWork saves the bytes as a
 * .cpf file in a new temp folder and builds animationService. When the worker finishes, the
 * animation plays if the preview panel is still visible. PlayAnim starts timerPreview, and each
 * tick shows one frame and sets the delay before the next. HttpServiceManager.DownloadFlag and
 * animationService are shared between the UI thread and the worker, and StopAnimation and
 * ReleaseMemory reset them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Util;
using Services;
using UserControls;
using System.IO;
using AudioManager;
using Log;
using System.Threading;
using System.Drawing.Imaging;
using HttpServices;
using System.Net;

namespace UI
{
    /// <summary>
    /// Preview window for one uploaded animation. Set FormParameter before calling FormLoad,
    /// because FormLoad reads every field from it.
    /// </summary>
    public class UploadedPreviewForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container that owns timerPreview, so disposing it in Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Drives frame playback; its Interval is rewritten on every tick from the current frame's
        /// delay.
        /// </summary>
        private System.Windows.Forms.Timer timerPreview;
        /// <summary>
        /// Values supplied through FormParameter. FormLoad reads the name, size, create time,
        /// thumbnail and description, the play button reads AnimationUrl, and the send button reads
        /// AnimationId.
        /// </summary>
        public struct FormParam
        {
            //实体编号
            public int AnimationId;
            //用户名
            public string UserName;
            //实体下载地址
            public string AnimationUrl;
            //缩略图地址
            public string Thumbnail;
            //实体大小
            public string AnimationSize;
            //创建时间
            public string CreateTime;
            //实体名称
            public string AnimationName;
            //实体描述
            public string AnimationDescription;
            //实体类型
            public int AnimationType;
            //下载动画界面初始化时需要
            public DownloadTaskListView DownloadTaskView;
        }
        #region 控件
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picThumbnail;
        private System.Windows.Forms.Label lblTemplateInfo;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Panel pnlRight;
        /// <summary>
        /// Play button; its click starts a download or replays an animation already loaded.
        /// </summary>
        private System.Windows.Forms.PictureBox picboxAnimeView;
        private System.Windows.Forms.PictureBox picboxAnimeInfo;
        /// <summary>
        /// Shows the thumbnail until playback starts, then each frame; StopAnimation puts
        /// TemplateBitmaps[0] back once a download exists.
        /// </summary>
        private System.Windows.Forms.PictureBox picAnimation;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Label lblSend;
        #endregion
        /// <summary>
        /// Music and sound get separate random ids so each can be stopped on its own through
        /// AudioDeviceManager.
        /// </summary>
        private string soundId = System.Guid.NewGuid().ToString();
        private string musicId = System.Guid.NewGuid().ToString();
        /// <summary>
        /// Holds default values until FormParameter is set; FormLoad on the default throws because
        /// AnimationSize is null.
        /// </summary>
        private FormParam formParam = new FormParam();
        /// <summary>
        /// Runs the download off the UI thread. DoWork assigns animationService on the worker
        /// thread, and RunWorkerCompleted reads it back on the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwAnimDownload;
        /// <summary>
        /// Spinner laid over picAnimation; it is shown while downloading and hidden when the worker
        /// completes either way.
        /// </summary>
        private UserControls.CircleProgressBar circleProgressBar1;
        private Label lblDisDownloadDate;
        private Label lblDownloadDate;
        /// <summary>
        /// Index of the next frame that timerPreview_Tick will show.
        /// </summary>
        private int index = 0;
        /// <summary>
        /// Null until a download finishes and is accepted; non-null means the play button replays
        /// without downloading. ReleaseMemory and a dropped download set it back to null.
        /// </summary>
        private AnimationService animationService = null;
        /// <summary>
        /// Per-download folder under the system temp path, ending in a backslash; set anew by each
        /// DoWork run.
        /// </summary>
        public string tempPath;
        /// <summary>
        /// Full path of the saved .cpf file inside tempPath; AnimationService is built from this
        /// path.
        /// </summary>
        public string cpfPath;
        /// <summary>
        /// 构造函数
        /// </summary>
        public UploadedPreviewForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Must follow InitializeComponent, because Init reads picboxAnimeView.BackgroundImage,
            // which the designer code assigns.
            Init();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path disposes the container; base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Lays out the two panels and wires the timer tick, the play and send clicks, and both
        /// worker events. The worker is created with WorkerSupportsCancellation set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPreview = new System.Windows.Forms.Timer(this.components);
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblTemplateInfo = new System.Windows.Forms.Label();
            this.picboxAnimeView = new System.Windows.Forms.PictureBox();
            this.picboxAnimeInfo = new System.Windows.Forms.PictureBox();
            this.picAnimation = new System.Windows.Forms.PictureBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picThumbnail = new System.Windows.Forms.PictureBox();
            this.lblSend = new System.Windows.Forms.Label();
            this.bwAnimDownload = new System.ComponentModel.BackgroundWorker();
            this.circleProgressBar1 = new UserControls.CircleProgressBar();
            this.lblDownloadDate = new System.Windows.Forms.Label();
            this.lblDisDownloadDate = new System.Windows.Forms.Label();
            this.pnlPreview.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPreview
            // 
            this.timerPreview.Tick += new System.EventHandler(this.timerPreview_Tick);
            // 
            // pnlPreview
            // 
            this.pnlPreview.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPreview.Controls.Add(this.pnlRight);
            this.pnlPreview.Controls.Add(this.pnlLeft);
            this.pnlPreview.Controls.Add(this.lblSend);
            this.pnlPreview.Location = new System.Drawing.Point(35, 27);
            this.pnlPreview.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(711, 439);
            this.pnlPreview.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BackgroundImage = global::UI.Properties.Resources.pic_preview_bg;
            this.pnlRight.Controls.Add(this.circleProgressBar1);
            this.pnlRight.Controls.Add(this.lblTemplateInfo);
            this.pnlRight.Controls.Add(this.picboxAnimeView);
            this.pnlRight.Controls.Add(this.picboxAnimeInfo);
            this.pnlRight.Controls.Add(this.picAnimation);
            this.pnlRight.Location = new System.Drawing.Point(312, 57);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(371, 325);
            this.pnlRight.TabIndex = 9;
            // 
            // lblTemplateInfo
            // 
            this.lblTemplateInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTemplateInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateInfo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTemplateInfo.Location = new System.Drawing.Point(62, 246);
            this.lblTemplateInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTemplateInfo.Name = "lblTemplateInfo";
            this.lblTemplateInfo.Size = new System.Drawing.Size(205, 49);
            this.lblTemplateInfo.TabIndex = 12;
            this.lblTemplateInfo.Text = "label1";
            // 
            // picboxAnimeView
            // 
            this.picboxAnimeView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxAnimeView.BackgroundImage = global::UI.Properties.Resources.btn_play;
            this.picboxAnimeView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxAnimeView.Location = new System.Drawing.Point(290, 231);
            this.picboxAnimeView.Margin = new System.Windows.Forms.Padding(0);
            this.picboxAnimeView.Name = "picboxAnimeView";
            this.picboxAnimeView.Size = new System.Drawing.Size(51, 43);
            this.picboxAnimeView.TabIndex = 11;
            this.picboxAnimeView.TabStop = false;
            this.picboxAnimeView.Click += new System.EventHandler(this.picboxAnimeView_Click);
            // 
            // picboxAnimeInfo
            // 
            this.picboxAnimeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxAnimeInfo.Location = new System.Drawing.Point(29, 199);
            this.picboxAnimeInfo.Margin = new System.Windows.Forms.Padding(0);
            this.picboxAnimeInfo.Name = "picboxAnimeInfo";
            this.picboxAnimeInfo.Size = new System.Drawing.Size(300, 108);
            this.picboxAnimeInfo.TabIndex = 10;
            this.picboxAnimeInfo.TabStop = false;
            // 
            // picAnimation
            // 
            this.picAnimation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picAnimation.BackColor = System.Drawing.Color.Transparent;
            this.picAnimation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picAnimation.Location = new System.Drawing.Point(29, 16);
            this.picAnimation.Margin = new System.Windows.Forms.Padding(0);
            this.picAnimation.Name = "picAnimation";
            this.picAnimation.Size = new System.Drawing.Size(300, 170);
            this.picAnimation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAnimation.TabIndex = 9;
            this.picAnimation.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.BackgroundImage = global::UI.Properties.Resources.pic_pnl_left_bg;
            this.pnlLeft.Controls.Add(this.lblName);
            this.pnlLeft.Controls.Add(this.lblDisDownloadDate);
            this.pnlLeft.Controls.Add(this.lblSize);
            this.pnlLeft.Controls.Add(this.lblDownloadDate);
            this.pnlLeft.Controls.Add(this.label2);
            this.pnlLeft.Controls.Add(this.picThumbnail);
            this.pnlLeft.Location = new System.Drawing.Point(28, 68);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(249, 296);
            this.pnlLeft.TabIndex = 5;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(21, 47);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(200, 28);
            this.lblName.TabIndex = 31;
            this.lblName.Text = "名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSize
            // 
            this.lblSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSize.AutoSize = true;
            this.lblSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSize.Location = new System.Drawing.Point(120, 158);
            this.lblSize.Margin = new System.Windows.Forms.Padding(0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(0, 14);
            this.lblSize.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label2.Location = new System.Drawing.Point(48, 158);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "大小：";
            // 
            // picThumbnail
            // 
            this.picThumbnail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picThumbnail.BackColor = System.Drawing.Color.Transparent;
            this.picThumbnail.Location = new System.Drawing.Point(65, 79);
            this.picThumbnail.Margin = new System.Windows.Forms.Padding(0);
            this.picThumbnail.Name = "picThumbnail";
            this.picThumbnail.Size = new System.Drawing.Size(120, 68);
            this.picThumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picThumbnail.TabIndex = 0;
            this.picThumbnail.TabStop = false;
            // 
            // lblSend
            // 
            this.lblSend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSend.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSend.Image = global::UI.Properties.Resources.btn_anim_send;
            this.lblSend.Location = new System.Drawing.Point(75, 380);
            this.lblSend.Margin = new System.Windows.Forms.Padding(0);
            this.lblSend.Name = "lblSend";
            this.lblSend.Size = new System.Drawing.Size(150, 46);
            this.lblSend.TabIndex = 32;
            this.lblSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSend.Click += new System.EventHandler(this.lblSend_Click);
            // 
            // bwAnimDownload
            // 
            this.bwAnimDownload.WorkerSupportsCancellation = true;
            this.bwAnimDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAnimDownload_DoWork);
            this.bwAnimDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwAnimDownload_RunWorkerCompleted);
            // 
            // circleProgressBar1
            // 
            this.circleProgressBar1.Active = true;
            this.circleProgressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.circleProgressBar1.Color = System.Drawing.Color.Lime;
            this.circleProgressBar1.InnerCircleRadius = 5;
            this.circleProgressBar1.Location = new System.Drawing.Point(29, 17);
            this.circleProgressBar1.Name = "circleProgressBar1";
            this.circleProgressBar1.NumberSpoke = 12;
            this.circleProgressBar1.OuterCircleRadius = 11;
            this.circleProgressBar1.RotationSpeed = 100;
            this.circleProgressBar1.Size = new System.Drawing.Size(297, 169);
            this.circleProgressBar1.SpokeThickness = 2;
            this.circleProgressBar1.StylePreset = UserControls.CircleProgressBar.StylePresets.Custom;
            this.circleProgressBar1.TabIndex = 13;
            this.circleProgressBar1.Visible = false;
            // 
            // lblDownloadDate
            // 
            this.lblDownloadDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDownloadDate.AutoSize = true;
            this.lblDownloadDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDownloadDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadDate.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblDownloadDate.Location = new System.Drawing.Point(48, 188);
            this.lblDownloadDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDownloadDate.Name = "lblDownloadDate";
            this.lblDownloadDate.Size = new System.Drawing.Size(37, 14);
            this.lblDownloadDate.TabIndex = 2;
            this.lblDownloadDate.Text = "大小：";
            // 
            // lblDisDownloadDate
            // 
            this.lblDisDownloadDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDisDownloadDate.AutoSize = true;
            this.lblDisDownloadDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDisDownloadDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisDownloadDate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblDisDownloadDate.Location = new System.Drawing.Point(120, 188);
            this.lblDisDownloadDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDisDownloadDate.Name = "lblDisDownloadDate";
            this.lblDisDownloadDate.Size = new System.Drawing.Size(0, 14);
            this.lblDisDownloadDate.TabIndex = 2;
            // 
            // UploadedPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 492);
            this.Controls.Add(this.pnlPreview);
            this.Name = "UploadedPreviewForm";
            this.Text = "UploadedPreviewForm";
            this.pnlPreview.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxAnimeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void Init()
        {
            //设置预览按钮透明样式
            UtilFunc.ControlTrans(picboxAnimeView, picboxAnimeView.BackgroundImage);

            //设置窗体各控件属性
            FormControlsSetting.SetFormControls(this, @"UploadedPreviewForm.xml");
        }

        /// <summary>
        /// 动画界面出现前的一些数据的初始化
        /// </summary>
        public void FormLoad()
        {
            // Fills the controls in order from formParam. picThumbnail.Load runs synchronously and
            // throws if the thumbnail path or URL cannot be loaded, and picAnimation then shares
            // the same Image object.
            lblName.Text = formParam.AnimationName;
            // AnimationSize holds a byte count as text, e.g. "1572864" / 1048576 gives "1.5M".
            // double.Parse throws on null, empty or non-numeric text.
            lblSize.Text = ((double.Parse(formParam.AnimationSize)) / (1024 * 1024)).ToString("0.##") + "M";
            // Holds CreateTime, e.g. "202401021530xx" is read as 2024, 01, 02, 15, 30 joined by
            // the Constants marks.
            string downloadTime = formParam.CreateTime;
            if (!string.IsNullOrEmpty(downloadTime))
            {
                // CreateTime must have at least 12 characters, read as groups of 4,2,2,2,2 digits.
                // Shorter text makes Substring throw. Null or empty leaves the label as it was.
                lblDisDownloadDate.Text = downloadTime.Substring(0, 4) + Constants.MARK_SLASH + downloadTime.Substring(4, 2)
                    + Constants.MARK_SLASH + downloadTime.Substring(6, 2) + " " + downloadTime.Substring(8, 2) + Constants.MARK_COLON + downloadTime.Substring(10, 2);
            }
            //设置显示缩略图
            picThumbnail.Load(formParam.Thumbnail);
            //设置显示动画背景
            picAnimation.Image = picThumbnail.Image;
            //设置动图信息
            lblTemplateInfo.Text = formParam.AnimationDescription;
            //刷新一下界面
            this.Refresh();
        }
        /// <summary>
        /// 预览图片时显示，仅动画预览界面调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picboxAnimeView_Click(object sender, System.EventArgs e)
        {
            // Any exception here, including from the reachability check or RunWorkerAsync, is
            // logged and shown as a generic operation tip.
            try
            {
                // A null service means nothing is downloaded yet. Otherwise the file already
                // loaded is replayed without downloading again.
                if (this.animationService == null)
                {
                    // This check runs on the UI thread and can block it for up to the 10 second
                    // request timeout.
                    if (this.TestFileExist(this.formParam.AnimationUrl))
                    {
                        // The spinner is shown before the worker starts, so it covers the whole
                        // download.
                        this.circleProgressBar1.Visible = true;
                        // RunWorkerAsync throws while the worker is busy, so repeated clicks only
                        // show the spinner again.
                        if (!bwAnimDownload.IsBusy)
                        {
                            // The flag must be true before the worker starts. StopAnimation clears
                            // it so DoWork discards the download.
                            HttpServiceManager.DownloadFlag = true;
                            // DoWork runs on a thread-pool thread; RunWorkerCompleted comes back
                            // on the UI thread.
                            this.bwAnimDownload.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        //动画文件不存在，请重新传送！
                        MessageBoxEx msgBox = new MessageBoxEx();
                        // Shown when the URL check fails, whatever the cause, since TestFileExist
                        // returns false for every error.
                        msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Tip_FileNotFound;
                        msgBox.myMessageBox.RefreshMyMessageBox();
                        msgBox.ShowDialog();
                    }
                }
                else
                {
                    // Sets the flag again even though nothing is downloaded on this path; PlayAnim
                    // restarts from frame 0.
                    HttpServices.HttpServiceManager.DownloadFlag = true;
                    this.PlayAnim();
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace before showing the tip, so the user sees no
                // detail.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Tip_Operation;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// 测试文件(URL)是否可以访问
        /// </summary>
        /// <param name="URL">要测试的文件路径(URL)</param>
        /// <returns>文件是否可以访问</returns>
        private bool TestFileExist(string URL)
        {
            try
            {
                // WebRequest.Create picks the handler from the URL scheme; an unknown scheme or
                // malformed URL throws and ends in the catch.
                WebRequest WebReq = WebRequest.Create(URL);
                // The timeout is in milliseconds. Any failure counts as missing, including a bad
                // URL, a timeout or an HTTP error status.
                WebReq.Timeout = 10000;
                // A response counts as success; the body is never read, and the request is aborted
                // and the response closed at once.
                WebResponse WebRes = WebReq.GetResponse();
                WebReq.Abort();
                WebRes.Close();
                return true;
            }
            catch
            {
                // The catch is bare, so every exception type gives false.
                return false;
            }
        }
        /// <summary>
        /// 显示动画时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerPreview_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each frame's own delay becomes the interval before the next tick. So Delay[i]
                // sets how long frame i stays on screen. Each delay must be at least 1 ms, or
                // setting Interval throws.
                picAnimation.Image = animationService.AnimationBitmaps[index];
                // Trace with Delay {100, 200, 50} and three frames: the first tick shows frame 0
                // and sets 100, the next shows frame 1 and sets 200, the next shows frame 2 and
                // reaches the end, so the last delay is never waited on. Delay needs at least as
                // many entries as AnimationBitmaps.
                timerPreview.Interval = animationService.Delay[index];
                index++;
                // The last frame was just shown, so playback ends here without another tick.
                if (index == animationService.AnimationBitmaps.Length)
                {
                    timerPreview.Stop();
                    // Music is stopped together with the frames, so the sound never runs past the
                    // last frame.
                    AudioManager.AudioDeviceManager.Stop(musicId);
                    // Sound is only started when a sound name exists, so it is only stopped under
                    // the same test.
                    if (!string.IsNullOrEmpty(animationService.Sound))
                    {
                        AudioManager.AudioDeviceManager.Stop(soundId);
                    }
                    picAnimation.Image = animationService.AnimationBitmaps[animationService.AnimationBitmaps.Length - 1];
                }
            }
            catch (Exception ex)
            {
                // Errors such as a missing frame or a zero delay are logged and shown, and the
                // tick returns.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Tip_Operation;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// 释放动画窗体使用的全部资源
        /// </summary>
        public void StopAnimation()
        {
            //InterruptDownload
            if (bwAnimDownload.IsBusy)
            {
                // Cleared before CancelAsync because DoWork never reads CancellationPending; only
                // this flag, checked after DownLoad returns, stops the file from being saved.
                HttpServices.HttpServiceManager.DownloadFlag = false;
                bwAnimDownload.WorkerSupportsCancellation = true;
                bwAnimDownload.CancelAsync();
            }
            //stop animePlaying
            timerPreview.Stop();
            AudioManager.AudioDeviceManager.Stop(musicId);

            // The service is null until a download finishes, so it is checked before Sound is
            // read.
            if (this.animationService != null
            && !string.IsNullOrEmpty(this.animationService.Sound))
            {
                // Stops only what PlayAnim started, under the same Sound test.
                AudioManager.AudioDeviceManager.Stop(soundId);
            }

            //ResetAnimation
            if (this.animationService != null)
                this.picAnimation.Image = animationService.TemplateBitmaps[0];
        }

        /// <summary>
        /// 释放当前使用的对象实例
        /// </summary>
        public void ReleaseMemory()
        {
            // Does nothing when no animation is loaded, so calling it twice is harmless.
            if (this.animationService != null)
            {
                //释放动图对象、及所有字节
                this.animationService.ReleaseMemory();
                // Clearing the reference makes the next play click download the file again.
                this.animationService = null;
                // Forces prompt reclaiming of the frame bitmaps just released.
                GC.Collect();
            }
        }
        /// <summary>
        /// 下载动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAnimDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            //创建下载目录
            this.tempPath = Path.GetTempPath().TrimEnd(@"\".ToCharArray()) + @"\" + System.Guid.NewGuid().ToString() + @"\";
            // Each download gets a fresh Guid folder, so FileMode.CreateNew below does not hit an
            // existing file. Path.GetFileName keeps only the last path segment of AnimationName +
            // ".cpf", so the file stays inside that folder.
            this.cpfPath = this.tempPath + Path.GetFileName(formParam.AnimationName + ".cpf");

            // Blocks the worker thread until the bytes arrive; the UI thread stays free, and
            // StopAnimation can run meanwhile.
            byte[] msgBytes = HttpServices.HttpServiceManager.DownLoad(this.formParam.AnimationUrl);
            // Checked after DownLoad returns. If StopAnimation cleared the flag meanwhile, nothing
            // is written and animationService stays null.
            if (HttpServices.HttpServiceManager.DownloadFlag)
            {
                //写动画到硬盘
                MemoryStream memStream = new MemoryStream(msgBytes);
                // The folder is created only once the download is accepted, so a dropped download
                // leaves no folder.
                Directory.CreateDirectory(this.tempPath);
                // CreateNew throws if the file exists. Any exception in DoWork reaches
                // RunWorkerCompleted, which then finds animationService null and hides the
                // spinner.
                FileStream fileStream = new FileStream(this.cpfPath, FileMode.CreateNew, FileAccess.ReadWrite);
                memStream.WriteTo(fileStream);
                memStream.Close();
                // Both streams are closed before AnimationService opens cpfPath, so the file is no
                // longer held open for writing.
                fileStream.Close();

                //读取动画
                this.animationService = new AnimationService(this.cpfPath, null, null);
            }
        }
        /// <summary>
        /// 下载动画完毕且预览Panel同时显示时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAnimDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The download only plays if the preview is still visible. Otherwise it is dropped, so
            // a later click downloads again.
            if (this.pnlPreview.Visible && this.animationService != null)
            {
                // The spinner is hidden before playback, so the first frame is not covered.
                this.circleProgressBar1.Visible = false;
                this.PlayAnim();
            }
            else
            {
                // Drops the result when the panel was hidden during the download, so the next
                // click downloads the file again.
                this.animationService = null;
                this.circleProgressBar1.Visible = false;
            }
        }
        /// <summary>
        /// 开始播放动画
        /// </summary>
        private void PlayAnim()
        {
            //取出音乐信息
            string musicBytes = animationService.MusicWave;

            //取出声音信息
            string soundBytes = null;
            // MusicWave is always read, but SoundWave only when a sound name exists.
            if (!string.IsNullOrEmpty(animationService.Sound))
            {
                soundBytes = animationService.SoundWave;
            }

            // 开始执行动画
            this.index = 0;
            // A 1 ms first interval shows frame 0 almost at once. Later intervals come from Delay.
            this.timerPreview.Interval = 1;
            // The timer starts before the audio, so the first frame and the music begin together.
            this.timerPreview.Start();

            // 播放音乐
            AudioManager.AudioDeviceManager.Play(animationService.Music, musicId);

            //播放声音
            if (!string.IsNullOrEmpty(animationService.Sound))
            {
                // soundId is played separately so the tick handler and StopAnimation can stop it
                // on its own.
                AudioManager.AudioDeviceManager.Play(animationService.Sound, soundId);
            }
        }
        /// <summary>
        /// 发送动画给好友
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblSend_Click(object sender, EventArgs e)
        {
            try
            {
                // A new modal dialog is opened for each click.
                SelectFriendDialog selectFriendDialog = new SelectFriendDialog();
                // This local shadows the field, so the id is read through this.formParam.
                SelectFriendDialog.FormParam formParam = new SelectFriendDialog.FormParam();
                // Only the animation id is passed on; the other FormParam fields of this form are
                // not used for sending.
                formParam.AnimationId = this.formParam.AnimationId;
                selectFriendDialog.FormParameter = formParam;
                // FormLoad runs before ShowDialog, matching the order this form itself needs.
                selectFriendDialog.FormLoad();
                selectFriendDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure in the dialog is logged and shown as a tip, leaving this preview open.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Tip_Operation;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }

        /// <summary>
        /// FormParam is a struct, so the getter returns a copy. Changing fields on that copy does
        /// not change the form; assign a whole value instead.
        /// </summary>
        public FormParam FormParameter
        {
            get
            {
                return formParam;
            }
            set
            {
                // The setter replaces every field at once; the controls show the new values only
                // after FormLoad is called again.
                formParam = value;
            }
        }
    }
}
