/*
 * Loads the list of downloadable templates, from the HTTP service or from local data when that
 * fails, and splits it into four category tables and one search-result table that the category
 * labels switch the TemplateView18 between. FormParameter must be set before a preview or
 * download, since both use its DownloadTaskView. Clicking a template fills a borrowed preview
 * panel that takes the list's place, and picking a label swaps the list back. The download
 * handlers check the session, the task queue, the gold balance and each template's local copy,
 * then queue the rest. A picture bubble that hides after three seconds shows hints.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Text;
using Util;
using UserControls;
using Log;
using Services;
using static Data.AMS;
using HttpServiceManager = HttpServices.HttpServiceManager;
using static Data.AMSView;
using MessageService;
using UI.Properties;

namespace UI
{
    public partial class DownloadTemplateListForm : Form
    {
        public bool ExceptionFlag;
        /// <summary>
        /// Copied in and out whole by FormParameter; the task view inside it is a reference, so the
        /// caller and this form share one DownloadTaskListView.
        /// </summary>
        private FormParam formParam;
        public Panel pnlPreview;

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
        /// Created with this form; Init takes its pnlPreview panel, so the two forms stay paired
        /// for this form's lifetime.
        /// </summary>
        private DownloadTemplatePreviewForm downloadTemplatePreviewForm = new DownloadTemplatePreviewForm();

        private DownloadTemplateListService downloadTemplateListService = new DownloadTemplateListService();
        /// <summary>
        /// Master table of all templates; every category table and search result is filtered from
        /// it, and SaveServerTemplate saves it.
        /// </summary>
        private TemplateDownloadDataTable dtTemplateDownload = new TemplateDownloadDataTable();

        /// <summary>
        /// The five view tables are rebuilt by RefreshTemplateView and btnSearch_Click; the label
        /// handlers only point viewTemplate at one of them.
        /// </summary>
        private TemplateViewDataTable dataSourceGreet = new TemplateViewDataTable();
        private TemplateViewDataTable dataSourceLove = new TemplateViewDataTable();
        private TemplateViewDataTable dataSourceVent = new TemplateViewDataTable();
        private TemplateViewDataTable dataSourceFestival = new TemplateViewDataTable();
        private TemplateViewDataTable dataSourceSearchResult = new TemplateViewDataTable();

        /// <summary>
        /// Last search text run; starts empty, so the first non-empty search always queries, and
        /// RefreshTemplateView reruns it only when it is non-empty.
        /// </summary>
        private string condition = "";
        /// <summary>
        /// Which view table is on screen; preview_ButtonClick uses it to pick the table to look a
        /// clicked template up in, and while it is DEFAULT no row is found.
        /// </summary>
        public Util.Constants.ViewList selectedIndex = Constants.ViewList.DEFAULT;

        /// <summary>
        /// Init must come after InitializeComponent because it places the preview panel using
        /// viewTemplate's Location and adds it to pnlDownLoadList.
        /// </summary>
        public DownloadTemplateListForm()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Fills dtTemplateDownload and rebuilds the view tables; network and parse errors fall
        /// back to local data, and any other failure ends in a ServiceError box.
        /// </summary>
        public void FormLoad()
        {
            try
            {
                try
                {
                    // getCategoriesInfo fills the service's categoriesInfo, which the next line
                    // reads, so this call must come first.
                    downloadTemplateListService.getCategoriesInfo();
                    HttpServiceManager.CategoryInfo[] categoryInfos = downloadTemplateListService.categoriesInfo;
                    // Sums the counts of the first four categories so one request can fetch every
                    // template, e.g. counts "10", "5", "3" and "2" request 20 rows from offset 0;
                    // fewer than four entries or a non-numeric count throws into the fallback
                    // below.
                    int templateCount = int.Parse(categoryInfos[0].TemplateCount) + int.Parse(categoryInfos[1].TemplateCount) + int.Parse(categoryInfos[2].TemplateCount) + int.Parse(categoryInfos[3].TemplateCount);
                    HttpServiceManager.TemplateInfo[] templateInfo = downloadTemplateListService.getTemplate(HttpServiceManager.Category.Web, HttpServiceManager.SortType.Sequence, 0, templateCount, HttpServiceManager.Sort.Desc);
                    dtTemplateDownload = downloadTemplateListService.CreateTemplateDownloadDataTable(templateInfo);
                }
                catch
                {
                    // The bare catch means any failure of the online path, including a parse
                    // error, falls back to the locally stored template data instead of showing an
                    // error.
                    dtTemplateDownload = downloadTemplateListService.GetAllTemplateDownloadData();
                }
                // The category tables must exist before the label click below assigns one to
                // viewTemplate.
                RefreshTemplateView();
                if (Util.Config.GetConfig().IsClickDownloadTemplateLabel)
                {
                    // PerformClick runs lblGreet_Click, which shows the Greet table when the flag
                    // is set.
                    lblGreet.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgbox = new MessageBoxEx();
                msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServiceError;
                msgbox.myMessageBox.RefreshMyMessageBox();
                msgbox.ShowDialog();
            }
        }

        /// <summary>
        /// Handles a template item's button: finds the clicked template's row in the table for
        /// selectedIndex, passes its fields to the preview form, and swaps the list for the preview
        /// panel; when no row matches, only the download label is hidden.
        /// </summary>
        public void preview_ButtonClick(object sender, TemplateItem.TemplateEventArgs e)
        {
            try
            {
                // While the flag is off, the label handlers only set selectedIndex, so these
                // clicks just point the lookup below at the table matching the template's type,
                // using the same type codes as RefreshTemplateView: 1 Greet, 2 Festival, 3 Vent, 4
                // Love.
                if (!Config.GetConfig().IsClickDownloadTemplateLabel)
                {
                    switch (e.TemplateType)
                    {
                        case 1:
                            this.lblGreet.PerformClick();
                            break;
                        case 4:
                            this.lblLove.PerformClick();
                            break;
                        case 3:
                            this.lblVent.PerformClick();
                            break;
                        case 2:
                            this.lblFestival.PerformClick();
                            break;
                        default:
                            break;
                    }
                }
                // Hidden while previewing; DisplayListForm shows it again, and pbxTips_Click
                // checks it to know the list is on screen.
                this.lblDownload.Visible = false;
                TemplateViewRow row = null;
                switch (this.selectedIndex)
                {
                    case Constants.ViewList.Greet:
                        // The key includes UserName, and CreateTemplateViewDataTable writes ""
                        // into every row, so the event must carry an empty user name to match.
                        row = this.dataSourceGreet.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    case Constants.ViewList.Love:
                        row = this.dataSourceLove.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    case Constants.ViewList.Vent:
                        row = this.dataSourceVent.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    case Constants.ViewList.Festival:
                        row = this.dataSourceFestival.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    case Constants.ViewList.SEARCHRESULT:
                        row = this.dataSourceSearchResult.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                }
                if (row != null)
                {
                    DownloadTemplatePreviewForm.FormParam param = new DownloadTemplatePreviewForm.FormParam();
                    param.TemplateUrl = row.TemplateUrl;
                    param.MovieUrl = row.Movie;
                    param.Thumbnail = row.TemplatePicture;
                    param.TemplateName = row.TemplateName;
                    param.TemplateSize = row.TemplateSize;
                    param.TemplateDescription = row.Description;
                    param.CreateTime = row.UploadTime;
                    param.TemplateId = row.TemplateId;
                    param.UserName = row.UserName;
                    param.TemplateType = row.TemplateType;
                    param.TemplateGoldCoin = row.GoldCoin;

                    param.RecommendationIndex = row.Recommend;
                    param.PopularIndex = row.Popularity;
                    // Dereferences formParam.DownloadTaskView, so FormParameter must have been set
                    // before a template is clicked.
                    param.DownloadTaskView = formParam.DownloadTaskView;
                    this.downloadTemplatePreviewForm.FormParameter = param;
                    // FormLoad reads FormParameter, so the parameter has to be assigned first.
                    this.downloadTemplatePreviewForm.FormLoad();
                    this.viewTemplate.Visible = false;
                    // pnlPreview sits where viewTemplate sits (see Init), so hiding one and
                    // showing the other swaps the two in place.
                    this.pnlPreview.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgbox = new MessageBoxEx();
                msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServiceError;
                msgbox.myMessageBox.RefreshMyMessageBox();
                msgbox.ShowDialog();
            }
        }

        /// <summary>
        /// Searches template names for the text box contents, caches the result in
        /// dataSourceSearchResult and shows it through lblSearchResult; also reached with null
        /// arguments from the Enter key.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string conditionStr = this.txtSearchCondition.Text.ToString();
                // Empty text or a repeat of the last search skips the query and just reshows the
                // current result table.
                if (string.IsNullOrEmpty(conditionStr) || condition == conditionStr)
                {
                    lblSearchResult.PerformClick();
                    return;
                }
                // Builds a DataTable filter such as Name like '*abc*', so any name containing the
                // text matches, sorted newest first; user text is escaped so its quotes and
                // wildcards match literally.
                dataSourceSearchResult = CreateTemplateViewDataTable((TemplateDownloadRow[])dtTemplateDownload.Select("Name like '*" + EscapeLikeValue(conditionStr) + "*'", GetSortString()));
                // Stored only after a successful Select, so a failed search is retried next time
                // instead of being skipped as a repeat.
                condition = conditionStr;
                // The label shows the message text with the match count, e.g. five matches give
                // "...(5)".
                this.lblSearchResult.Text = MessageService.MessageOutput.GetMessageById("M095") + "(" + this.dataSourceSearchResult.Count.ToString() + ")";
                lblSearchResult.PerformClick();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgbox = new MessageBoxEx();
                msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServiceError;
                msgbox.myMessageBox.RefreshMyMessageBox();
                msgbox.ShowDialog();
            }
        }

        /// <summary>
        /// Makes text safe inside a quoted DataTable LIKE pattern: the wildcards * and % and the
        /// brackets are wrapped in brackets so they match themselves, and a single quote is doubled
        /// so it cannot end the string literal; e.g. a'b*1% becomes a''b[*]1[%].
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Capacity is only a starting size; escaped characters make the result longer, and the
            // builder grows as needed.
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Hides the download task view when the list page changes; needs FormParameter to have
        /// been set.
        /// </summary>
        private void listView_PageChanged(TemplateView18.PageChangedEventArgs e)
        {
            formParam.DownloadTaskView.Visible = false;
        }

        /// <summary>
        /// Saves the whole master table, so it saves whatever FormLoad last loaded, online or
        /// fallback.
        /// </summary>
        public void SaveServerTemplate()
        {
            downloadTemplateListService.SaveServerTemplate(this.dtTemplateDownload);
        }

        private void Init()
        {
            // Applies the control settings that SetFormControls reads for this form from
            // DownloadTemplateListForm.xml.
            FormControlsSetting.SetFormControls(this, "DownloadTemplateListForm.xml");
            // Both tip pictures get the same ControlTrans treatment with their own background
            // images.
            Util.UtilFunc.ControlTrans(this.pbxTipsB, this.pbxTipsB.BackgroundImage);
            Util.UtilFunc.ControlTrans(this.pbxTips, this.pbxTips.BackgroundImage);

            // Takes the panel named pnlPreview from the preview form's controls; adding it here
            // reparents it, since a WinForms control has one parent, so the preview form's
            // handlers work on a panel shown inside this form.
            pnlPreview = (Panel)(downloadTemplatePreviewForm.Controls["pnlPreview"]);
            this.pnlDownLoadList.Controls.Add(this.pnlPreview);
            // Same spot as the list view, so preview_ButtonClick and DisplayListForm can swap the
            // two by visibility alone.
            pnlPreview.Location = this.viewTemplate.Location;
            pnlPreview.Visible = false;
        }

        /// <summary>
        /// Queues downloads for the checked templates in the same order as lblDownload_Click, but
        /// shows the Timeout box when the gold check returns -1 and MsgNotLogin when it returns -3.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty session key is treated as a timeout: the user is told and the checks
                // are cleared before anything is queued.
                if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Timeout;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                    CheckedCancel();
                    return;
                }
                TemplateViewDataTable dataSource = viewTemplate.SelectedTemplateItems;

                bool IsDownloadTemplateExists = false;
                #region
                // Stops at the first checked template that the download task list already holds
                // for this user, matching id, type and user name; nothing is queued in that case.
                for (int k = 0; k < dataSource.Count; k++)
                {
                    UserControls.DownloadTaskListView.DownloadingTask dtask = new UserControls.DownloadTaskListView.DownloadingTask();
                    dtask.userName = Config.GetConfig().UserName;
                    dtask.id = dataSource[k].TemplateId;
                    dtask.type = dataSource[k].TemplateType;
                    for (int i = 0; i < formParam.DownloadTaskView.downloadTaskItemList.Count; i++)
                    {

                        UserControls.DownloadTaskListView.DownloadingTask dt = (UserControls.DownloadTaskListView.DownloadingTask)formParam.DownloadTaskView.downloadTaskItemList[i];
                        if (dt.id == dtask.id && dt.type == dtask.type && dt.userName == dtask.userName)
                        {
                            IsDownloadTemplateExists = true;

                        }
                    }
                    if (IsDownloadTemplateExists)
                    {
                        MessageBoxEx msgbox = new MessageBoxEx();
                        msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.DownloadTemplateExists;
                        msgbox.myMessageBox.RefreshMyMessageBox();
                        msgbox.ShowDialog();
                        return;
                    }
                }
                #endregion

                // The return codes handled here are -1 (timeout), -3 (the main form is logged off)
                // and 0 (not enough gold); any other value goes on to queue the templates.
                int goldCheck = downloadTemplateListService.CheckGoldEnough(dataSource);

                if (goldCheck == -1)
                {
                    CheckedCancel();
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Timeout;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                    return;
                }
                else if (goldCheck == -3)
                {
                    CheckedCancel();
                    MainForm.CommonMainForm.LogOff();
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.MsgNotLogin;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                    return;
                }
                else if (goldCheck == 0)
                {
                    CheckedCancel();
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.LackOfGold;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                    return;
                }

                bool isExists = false;
                string existsTemplateName = null;
                for (int j = 0; j < dataSource.Count; j++)
                {
                    int templateId = dataSource[j].TemplateId;
                    string userName = dataSource[j].UserName;
                    int templateType = dataSource[j].TemplateType;
                    string templateURL = dataSource[j].TemplateUrl;
                    string templateSize = dataSource[j].TemplateSize;
                    string templatename = dataSource[j].TemplateName;
                    string templatePhoto = dataSource[j].TemplatePicture;
                    bool isDownloadTemplateExists = false;
                    try
                    {
                        // Checks this user's local copy by type and id; a template found there is
                        // listed by name and skipped instead of queued.
                        isDownloadTemplateExists = downloadTemplateListService.CheckTemplateIsExists(Config.GetConfig().UserName, templateType, templateId);
                    }
                    catch (IOException e2)
                    {
                        Logger.Output(e2.Message + "\r\n" + e2.StackTrace);
                        MessageBoxEx msgbox = new MessageBoxEx();
                        msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServiceError;
                        msgbox.myMessageBox.RefreshMyMessageBox();
                        msgbox.ShowDialog();
                    }
                    if (isDownloadTemplateExists)
                    {
                        isExists = true;
                        existsTemplateName += " \"" + templatename + "\"";
                        continue;
                    }

                    isExists = false;

                    // Each template is queued with the current config user, not the row's
                    // UserName, and the task view is made visible.
                    formParam.DownloadTaskView.AddDownloadTask(templateId, templatename, templateType, Config.GetConfig().UserName, templateURL, templateSize);
                    formParam.DownloadTaskView.Visible = true;
                }
                if (isExists)
                {
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.HasDownloadTemplate;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                }

                // Clears the checks after queuing so the same selection is not queued twice.
                CheckedCancel();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgbox = new MessageBoxEx();
                msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServiceError;
                msgbox.myMessageBox.RefreshMyMessageBox();
                msgbox.ShowDialog();
            }
        }

        /// <summary>
        /// Unchecks every row of the table now shown and redraws the view; the other tables are
        /// left as they are.
        /// </summary>
        private void CheckedCancel()
        {
            foreach (TemplateViewRow row in viewTemplate.DataSource)
            {
                if (row.IsSelected)
                {
                    row.IsSelected = false;
                }
            }
            viewTemplate.RefreshTemplateView();
        }

        /// <summary>
        /// Rebuilds the four category tables from the master table by Type code, all sorted newest
        /// first, and writes each count into its label, e.g. twelve rows of type 1 give the Greet
        /// label "...(12)".
        /// </summary>
        private void RefreshTemplateView()
        {
            string sortString = GetSortString();
            dataSourceGreet = CreateTemplateViewDataTable((TemplateDownloadRow[])dtTemplateDownload.Select("Type='1'", sortString));
            dataSourceLove = CreateTemplateViewDataTable((TemplateDownloadRow[])dtTemplateDownload.Select("Type='4'", sortString));
            dataSourceVent = CreateTemplateViewDataTable((TemplateDownloadRow[])dtTemplateDownload.Select("Type='3'", sortString));
            dataSourceFestival = CreateTemplateViewDataTable((TemplateDownloadRow[])dtTemplateDownload.Select("Type='2'", sortString));

            // With no search yet, the earlier result table is kept; at first it is empty, so the
            // label shows (0).
            if (!string.IsNullOrEmpty(condition))
            {
                dataSourceSearchResult = CreateTemplateViewDataTable((TemplateDownloadRow[])dtTemplateDownload.Select("Name like '*" + EscapeLikeValue(condition) + "*'", sortString));
            }

            this.lblGreet.Text = MessageService.MessageOutput.GetMessageById("M091") + "(" + this.dataSourceGreet.Count.ToString() + ")";
            this.lblLove.Text = MessageService.MessageOutput.GetMessageById("M093") + "(" + this.dataSourceLove.Count.ToString() + ")";
            this.lblVent.Text = MessageService.MessageOutput.GetMessageById("M092") + "(" + this.dataSourceVent.Count.ToString() + ")";
            this.lblFestival.Text = MessageService.MessageOutput.GetMessageById("M094") + "(" + this.dataSourceFestival.Count.ToString() + ")";
            this.lblSearchResult.Text = MessageService.MessageOutput.GetMessageById("M095") + "(" + this.dataSourceSearchResult.Count.ToString() + ")";
        }

        /// <summary>
        /// Converts master rows into view rows; an empty array gives an empty table. UserName is
        /// always "", and numeric size and index fields become strings.
        /// </summary>
        private TemplateViewDataTable CreateTemplateViewDataTable(TemplateDownloadRow[] templateRows)
        {
            TemplateViewDataTable dataTable = new TemplateViewDataTable();
            foreach (TemplateDownloadRow row in templateRows)
            {
                TemplateViewRow newRow = dataTable.NewTemplateViewRow();
                newRow.UserName = "";
                newRow.TemplateType = row.Type;
                newRow.TemplateId = row.Id;
                newRow.TemplateName = row.Name;
                // Uses the local preview image path when present, otherwise the remote preview
                // URL.
                if (string.IsNullOrEmpty(row.PreviewImgPath1))
                {
                    newRow.TemplatePicture = row.PreviewImgUrl1;
                }
                else
                {
                    newRow.TemplatePicture = row.PreviewImgPath1;
                }
                newRow.GoldCoin = row.Price;
                newRow.TemplateUrl = row.TemplateUrl;
                newRow.TemplateSize = row.Size.ToString();
                newRow.Movie = row.MovieUrl;
                newRow.Description = row.Description;
                newRow.UploadTime = row.UploadTime;
                newRow.Popularity = row.PopularIndex.ToString();
                newRow.Recommend = row.RecommendationIndex.ToString();
                newRow.IsSelected = false;
                dataTable.AddTemplateViewRow(newRow);
            }
            return dataTable;
        }

        /// <summary>
        /// One sort used by every Select so all tabs and search results order the same way, newest
        /// upload first.
        /// </summary>
        private string GetSortString()
        {
            return "UploadTime Desc";
        }

        /// <summary>
        /// Delegates to the preview form, which owns the animation shown in the borrowed panel.
        /// </summary>
        public void StopAnimation()
        {
            downloadTemplatePreviewForm.StopAnimation();
        }

        #region Events

        /// <summary>
        /// Every tab handler records its tab first; only when the config flag is set does it show
        /// the table, go back to page 0 so a shorter table is not paged past its end, and close any
        /// preview.
        /// </summary>
        private void lblGreet_Click(object sender, EventArgs e)
        {
            this.selectedIndex = Constants.ViewList.Greet;
            if (Util.Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                this.viewTemplate.DataSource = dataSourceGreet;
                this.viewTemplate.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    // Disabling then re-enabling the timer restarts the three-second countdown, so
                    // the new bubble gets a full interval before timerDialog_Tick hides it.
                    this.timerDialog.Enabled = false;
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download_miyou;
                    this.pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
                this.viewTemplate.RefreshTemplateView();
                DisplayListForm();
            }
        }

        private void lblVent_Click(object sender, EventArgs e)
        {
            // Same flow as lblGreet_Click, with the Vent table.
            this.selectedIndex = Constants.ViewList.Vent;
            if (Util.Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                this.viewTemplate.DataSource = dataSourceVent;
                this.viewTemplate.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    this.timerDialog.Enabled = false;
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download_miyou;
                    this.pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
                this.viewTemplate.RefreshTemplateView();
                DisplayListForm();
            }
        }

        private void lblLove_Click(object sender, EventArgs e)
        {
            // Same flow as lblGreet_Click, with the Love table.
            this.selectedIndex = Constants.ViewList.Love;
            if (Util.Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                this.viewTemplate.DataSource = dataSourceLove;
                this.viewTemplate.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    this.timerDialog.Enabled = false;
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download_miyou;
                    this.pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
                this.viewTemplate.RefreshTemplateView();
                DisplayListForm();
            }
        }

        private void lblFestival_Click(object sender, EventArgs e)
        {
            // Same flow as lblGreet_Click, with the Festival table.
            this.selectedIndex = Constants.ViewList.Festival;
            if (Util.Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                this.viewTemplate.DataSource = dataSourceFestival;
                this.viewTemplate.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    this.timerDialog.Enabled = false;
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download_miyou;
                    this.pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
                this.viewTemplate.RefreshTemplateView();
                DisplayListForm();
            }
        }

        private void lblSearchResult_Click(object sender, EventArgs e)
        {
            // Same flow as lblGreet_Click, with the last search result; btnSearch_Click reaches it
            // through PerformClick.
            this.selectedIndex = Constants.ViewList.SEARCHRESULT;
            if (Util.Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                // Shows the table as it stands; it changes only in btnSearch_Click or
                // RefreshTemplateView.
                this.viewTemplate.DataSource = dataSourceSearchResult;
                this.viewTemplate.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    this.timerDialog.Enabled = false;
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download_miyou;
                    this.pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
                this.viewTemplate.RefreshTemplateView();
                DisplayListForm();
            }
        }

        /// <summary>
        /// Leaves preview mode: stops the preview animation, lets the preview form release its
        /// resources, then shows the list and download label again and hides the panel.
        /// </summary>
        private void DisplayListForm()
        {
            StopAnimation();
            this.downloadTemplatePreviewForm.ReleaseMemory();
            this.lblDownload.Visible = true;
            this.viewTemplate.Visible = true;
            this.pnlPreview.Visible = false;
        }

        /// <summary>
        /// The download label's handler: same checks as btnDownload_Click, but a missing session or
        /// an empty selection shows a hint bubble when the dialog setting is on, and a -1 gold
        /// result just clears the checks.
        /// </summary>
        private void lblDownload_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    // With the setting on, the login bubble replaces the Timeout box and the
                    // checks stay as they are.
                    if (Settings.Default.IsChkDialog)
                    {
                        this.timerDialog.Enabled = false;
                        this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download_login;
                        this.pbxTipsB.Visible = true;
                        this.timerDialog.Enabled = true;
                        return;
                    }
                    else
                    {
                        MessageBoxEx msgbox = new MessageBoxEx();
                        msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.Timeout;
                        msgbox.myMessageBox.RefreshMyMessageBox();
                        msgbox.ShowDialog();
                        CheckedCancel();
                        return;
                    }

                }
                TemplateViewDataTable dataSource = viewTemplate.SelectedTemplateItems;

                // An empty selection shows the hint bubble; the loops below then do nothing except
                // ask the service to check gold for no templates.
                if (Settings.Default.IsChkDialog && dataSource.Count == 0)
                {
                    this.timerDialog.Enabled = false;
                    this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_download;
                    this.pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }

                bool IsDownloadTemplateExists = false;
                #region
                for (int k = 0; k < dataSource.Count; k++)
                {
                    UserControls.DownloadTaskListView.DownloadingTask dtask = new UserControls.DownloadTaskListView.DownloadingTask();
                    dtask.userName = Config.GetConfig().UserName;
                    dtask.id = dataSource[k].TemplateId;
                    dtask.type = dataSource[k].TemplateType;
                    for (int i = 0; i < formParam.DownloadTaskView.downloadTaskItemList.Count; i++)
                    {

                        UserControls.DownloadTaskListView.DownloadingTask dt = (UserControls.DownloadTaskListView.DownloadingTask)formParam.DownloadTaskView.downloadTaskItemList[i];
                        if (dt.id == dtask.id && dt.type == dtask.type && dt.userName == dtask.userName)
                        {
                            IsDownloadTemplateExists = true;

                        }
                    }
                    if (IsDownloadTemplateExists)
                    {
                        MessageBoxEx msgbox = new MessageBoxEx();
                        msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.DownloadTemplateExists;
                        msgbox.myMessageBox.RefreshMyMessageBox();
                        msgbox.ShowDialog();
                        return;
                    }
                }
                #endregion

                // Return codes handled as in btnDownload_Click, except -1 clears the checks with
                // no message and -3 shows MsgReLogin.
                int goldCheck = downloadTemplateListService.CheckGoldEnough(dataSource);

                if (goldCheck == -1)
                {
                    CheckedCancel();
                    return;
                }
                else if (goldCheck == -3)
                {
                    CheckedCancel();
                    MainForm.CommonMainForm.LogOff();
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.MsgReLogin;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                    return;

                }
                else if (goldCheck == 0)
                {
                    CheckedCancel();
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.LackOfGold;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                    return;
                }

                bool isExists = false;
                string existsTemplateName = null;
                // Same per-template local check and queuing as btnDownload_Click.
                for (int j = 0; j < dataSource.Count; j++)
                {
                    int templateId = dataSource[j].TemplateId;
                    string userName = dataSource[j].UserName;
                    int templateType = dataSource[j].TemplateType;
                    string templateURL = dataSource[j].TemplateUrl;
                    string templateSize = dataSource[j].TemplateSize;
                    string templatename = dataSource[j].TemplateName;
                    string templatePhoto = dataSource[j].TemplatePicture;
                    bool isDownloadTemplateExists = false;
                    try
                    {
                        isDownloadTemplateExists = downloadTemplateListService.CheckTemplateIsExists(Config.GetConfig().UserName, templateType, templateId);
                    }
                    catch (IOException e2)
                    {
                        Logger.Output(e2.Message + "\r\n" + e2.StackTrace);
                        MessageBoxEx msgbox = new MessageBoxEx();
                        msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServiceError;
                        msgbox.myMessageBox.RefreshMyMessageBox();
                        msgbox.ShowDialog();
                    }
                    if (isDownloadTemplateExists)
                    {
                        isExists = true;
                        existsTemplateName += " \"" + templatename + "\"";
                        continue;
                    }

                    isExists = false;

                    formParam.DownloadTaskView.AddDownloadTask(templateId, templatename, templateType, Config.GetConfig().UserName, templateURL, templateSize);
                    formParam.DownloadTaskView.Visible = true;
                }
                if (isExists)
                {
                    MessageBoxEx msgbox = new MessageBoxEx();
                    msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.HasDownloadTemplate;
                    msgbox.myMessageBox.RefreshMyMessageBox();
                    msgbox.ShowDialog();
                }

                // Clears the checks once the loop is done, whether or not anything was queued.
                CheckedCancel();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgbox = new MessageBoxEx();
                msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServiceError;
                msgbox.myMessageBox.RefreshMyMessageBox();
                msgbox.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles the tip bubble, but only while the list is shown, since lblDownload is hidden
        /// during preview; the timer is enabled so a shown bubble closes on the next tick.
        /// </summary>
        private void pbxTips_Click(object sender, EventArgs e)
        {
            if (this.lblDownload.Visible)
            {
                this.timerDialog.Enabled = true;
                this.pbxTipsB.Visible = !this.pbxTipsB.Visible;
            }
        }

        private void txtSearchCondition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // btnSearch_Click ignores its arguments, so passing nulls is enough to run the
                // search.
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Hides a shown bubble and stops the timer, so each bubble shows for one interval.
        /// </summary>
        private void timerDialog_Tick(object sender, EventArgs e)
        {
            if (pbxTipsB.Visible)
            {
                pbxTipsB.Visible = false;
                timerDialog.Enabled = false;
            }
        }

        #endregion Events 

        /// <summary>
        /// Lets the owner free the preview form's resources without reaching into it.
        /// </summary>
        public void ReleaseMemory()
        {
            downloadTemplatePreviewForm.ReleaseMemory();
        }

        /// <summary>
        /// MouseEnter and MouseLeave swap the label's image for a hover effect; both images come
        /// from the project resources.
        /// </summary>
        private void lblDownload_MouseEnter(object sender, EventArgs e)
        {
            lblDownload.Image = global::UI.Properties.Resources.btn_list_download_down;
        }

        private void lblDownload_MouseLeave(object sender, EventArgs e)
        {
            lblDownload.Image = global::UI.Properties.Resources.btn_list_download;
        }

        /// <summary>
        /// A struct, so FormParameter hands out copies; the DownloadTaskView reference inside is
        /// still shared, and preview and download code dereference it without a null check.
        /// </summary>
        public struct FormParam
        {
            public UserControls.DownloadTaskListView DownloadTaskView;
        }
    }
}
