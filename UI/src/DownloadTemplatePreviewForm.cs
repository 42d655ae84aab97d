using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GifManager;
using HttpServices;
using Log;
using Services;
using UserControls;
using Util;

namespace UI
{
    /// <summary>
    /// Preview of one template of the online store. DownloadTemplateListForm takes its pnlPreview,
    /// sets FormParameter and calls FormLoad. The play button shows the template's movie (a GIF on
    /// the server); the download button queues the template as the list's download button does.
    /// </summary>
    public partial class DownloadTemplatePreviewForm : Form
    {
        public struct FormParam
        {
            //素材下载地址
            public string TemplateUrl;
            //动画(GIF)地址
            public string MovieUrl;
            //缩略图地址或本地路径
            public string Thumbnail;
            public string TemplateName;
            //素材大小(字节数)
            public string TemplateSize;
            public string TemplateDescription;
            //上传时间 yyyyMMddHHmm…
            public string CreateTime;
            public int TemplateId;
            public string UserName;
            public int TemplateType;
            //价格(金币)
            public int TemplateGoldCoin;
            public string RecommendationIndex;
            public string PopularIndex;
            public DownloadTaskListView DownloadTaskView;
        }

        /// <summary>
        /// The frames of one downloaded movie, handed from the worker to the UI thread.
        /// </summary>
        private class Movie
        {
            public string Url;
            public Bitmap[] Bitmaps;
            public int[] Delay;
        }

        private FormParam formParam;
        private DownloadTemplateListService downloadTemplateListService = new DownloadTemplateListService();
        /// <summary>
        /// The movie of the template shown; null until it is downloaded and after ReleaseMemory.
        /// </summary>
        private Movie movie;
        /// <summary>
        /// Index of the next frame that timerPreview_Tick shows.
        /// </summary>
        private int index = 0;

        public DownloadTemplatePreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormParam is a struct, so the getter returns a copy; assign a whole value.
        /// </summary>
        public FormParam FormParameter
        {
            get
            {
                return formParam;
            }
            set
            {
                formParam = value;
            }
        }

        /// <summary>
        /// Shows the template of FormParameter and starts its movie. The movie of a template shown
        /// before is stopped and released first.
        /// </summary>
        public void FormLoad()
        {
            StopAnimation();
            ReleaseMemory();
            lblName.Text = formParam.TemplateName;
            // TemplateSize holds a byte count as text, e.g. "1572864" gives "1.5M".
            lblSize.Text = ((double.Parse(formParam.TemplateSize)) / (1024 * 1024)).ToString("0.##") + "M";
            lblGoldCoin.Text = formParam.TemplateGoldCoin.ToString();
            string createTime = formParam.CreateTime;
            if (!string.IsNullOrEmpty(createTime) && createTime.Length >= 12)
            {
                lblCreateTime.Text = createTime.Substring(0, 4) + Constants.MARK_SLASH + createTime.Substring(4, 2)
                    + Constants.MARK_SLASH + createTime.Substring(6, 2) + " " + createTime.Substring(8, 2) + Constants.MARK_COLON + createTime.Substring(10, 2);
            }
            else
            {
                lblCreateTime.Text = createTime;
            }
            lblPopularIndex.Text = formParam.PopularIndex;
            lblRecommendationIndex.Text = formParam.RecommendationIndex;
            lblTemplateInfo.Text = formParam.TemplateDescription;
            //缩略图(服务器地址或本地缓存路径)
            picThumbnail.Image = null;
            picAnimation.Image = null;
            if (!string.IsNullOrEmpty(formParam.Thumbnail))
            {
                // In the background: a blocking load here can wait for ever for a connection that
                // the list's own picture loads keep until this thread is free again.
                picThumbnail.LoadAsync(formParam.Thumbnail);
            }
            this.Refresh();
            PlayMovie();
        }

        /// <summary>
        /// The thumbnail stands in the movie's place until the movie is there.
        /// </summary>
        private void picThumbnail_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (this.movie == null)
            {
                picAnimation.Image = picThumbnail.Image;
            }
        }

        /// <summary>
        /// Plays the movie, downloading it first when it is not loaded yet.
        /// </summary>
        private void PlayMovie()
        {
            if (this.movie != null)
            {
                this.index = 0;
                // A 1 ms first interval shows frame 0 almost at once; later intervals come from Delay.
                this.timerPreview.Interval = 1;
                this.timerPreview.Start();
            }
            else if (!string.IsNullOrEmpty(formParam.MovieUrl) && !bwMovieDownload.IsBusy)
            {
                // StopAnimation clears the flag, so DownLoad gives up and the worker drops the movie.
                HttpServiceManager.DownloadFlag = true;
                bwMovieDownload.RunWorkerAsync(formParam.MovieUrl);
            }
        }

        private void picboxAnimeView_Click(object sender, EventArgs e)
        {
            try
            {
                timerPreview.Stop();
                PlayMovie();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.Tip_Operation;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }

        /// <summary>
        /// Downloads the movie and splits it into frames on the worker thread.
        /// </summary>
        private void bwMovieDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            string url = (string)e.Argument;
            byte[] gif = HttpServiceManager.DownLoad(url);
            if (HttpServiceManager.DownloadFlag && gif != null)
            {
                Movie downloaded = new Movie();
                downloaded.Url = url;
                GifDeviceManager.ReadByBarray(gif);
                downloaded.Bitmaps = new Bitmap[GifDeviceManager.GetFrameCount()];
                downloaded.Delay = new int[downloaded.Bitmaps.Length];
                for (int i = 0; i < downloaded.Bitmaps.Length; i++)
                {
                    downloaded.Bitmaps[i] = GifDeviceManager.GetImageByIndex(i);
                    downloaded.Delay[i] = GifDeviceManager.GetFrameDelay(i);
                }
                GifDeviceManager.ReleaseMemory();
                e.Result = downloaded;
            }
        }

        /// <summary>
        /// Plays the movie only if it still belongs to the template shown and the preview is
        /// visible; otherwise it is dropped, and the next play click downloads it again.
        /// </summary>
        private void bwMovieDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logger.Output(e.Error.Message + "\r\n" + e.Error.StackTrace);
                return;
            }
            Movie downloaded = e.Result as Movie;
            if (downloaded == null)
            {
                return;
            }
            if (this.pnlPreview.Visible && this.movie == null && downloaded.Url == formParam.MovieUrl)
            {
                this.movie = downloaded;
                PlayMovie();
            }
            else
            {
                foreach (Bitmap bitmap in downloaded.Bitmaps)
                {
                    bitmap.Dispose();
                }
            }
        }

        /// <summary>
        /// Each frame's delay becomes the interval before the next tick; the last frame stays.
        /// </summary>
        private void timerPreview_Tick(object sender, EventArgs e)
        {
            if (this.movie == null)
            {
                timerPreview.Stop();
                return;
            }
            picAnimation.Image = movie.Bitmaps[index];
            timerPreview.Interval = movie.Delay[index];
            index++;
            if (index == movie.Bitmaps.Length)
            {
                timerPreview.Stop();
            }
        }

        /// <summary>
        /// Stops the movie and a running movie download, and shows the thumbnail again.
        /// </summary>
        public void StopAnimation()
        {
            if (bwMovieDownload.IsBusy)
            {
                HttpServiceManager.DownloadFlag = false;
            }
            timerPreview.Stop();
            picAnimation.Image = picThumbnail.Image;
        }

        /// <summary>
        /// Releases the movie's frames; the next play downloads it again.
        /// </summary>
        public void ReleaseMemory()
        {
            if (this.movie != null)
            {
                timerPreview.Stop();
                // The picture box must not keep a frame that is disposed below.
                picAnimation.Image = picThumbnail.Image;
                foreach (Bitmap bitmap in this.movie.Bitmaps)
                {
                    bitmap.Dispose();
                }
                this.movie = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Queues this template in the shared task list, with the checks of the list screen's
        /// download button: signed in, not queued already, coins enough for the price (through
        /// the single-template CheckGoldEnough), not downloaded already.
        /// </summary>
        private void lblDownload_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    ShowMessage(MyMessageBox.MessageBoxType.Timeout);
                    return;
                }
                for (int i = 0; i < formParam.DownloadTaskView.downloadTaskItemList.Count; i++)
                {
                    DownloadTaskListView.DownloadingTask task = (DownloadTaskListView.DownloadingTask)formParam.DownloadTaskView.downloadTaskItemList[i];
                    if (task.id == formParam.TemplateId && task.type == formParam.TemplateType && task.userName == Config.GetConfig().UserName)
                    {
                        ShowMessage(MyMessageBox.MessageBoxType.DownloadTemplateExists);
                        return;
                    }
                }

                // 1 = enough, 0 = not enough, -1 = no session, -2 = the check failed (the
                // server refuses the download itself if the coins do not cover the price).
                int result = downloadTemplateListService.CheckGoldEnough(formParam.TemplateId, formParam.TemplateGoldCoin);
                if (result == -1)
                {
                    ShowMessage(MyMessageBox.MessageBoxType.Timeout);
                    return;
                }
                else if (result == 0)
                {
                    ShowMessage(MyMessageBox.MessageBoxType.LackOfGold);
                    return;
                }

                if (downloadTemplateListService.CheckTemplateIsExists(Config.GetConfig().UserName, formParam.TemplateType, formParam.TemplateId))
                {
                    ShowMessage(MyMessageBox.MessageBoxType.HasDownloadTemplate);
                    return;
                }

                // The task is queued under the signed-in user's name, as the list does.
                formParam.DownloadTaskView.AddDownloadTask(formParam.TemplateId, formParam.TemplateName, formParam.TemplateType, Config.GetConfig().UserName, formParam.TemplateUrl, formParam.TemplateSize);
                formParam.DownloadTaskView.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                ShowMessage(MyMessageBox.MessageBoxType.ServiceError);
            }
        }

        private void ShowMessage(MyMessageBox.MessageBoxType type)
        {
            MessageBoxEx msgbox = new MessageBoxEx();
            msgbox.myMessageBox.MsgType = type;
            msgbox.myMessageBox.RefreshMyMessageBox();
            msgbox.ShowDialog();
        }

        private void lblDownload_MouseEnter(object sender, EventArgs e)
        {
            lblDownload.Image = global::UI.Properties.Resources.btn_list_download_down;
        }

        private void lblDownload_MouseLeave(object sender, EventArgs e)
        {
            lblDownload.Image = global::UI.Properties.Resources.btn_list_download;
        }
    }
}
