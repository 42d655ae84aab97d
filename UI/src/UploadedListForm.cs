/*
 * Shows the user's uploaded animations in four category lists and lets the user preview or delete
 * them. FormLoad fetches the upload list once, and RefreshAnimationView splits it by type into
 * four view tables and writes each count into its category label. A label click then binds one of
 * those tables to viewUploaded. Clicking an item looks it up in the table chosen by selectedIndex
 * and hands its fields to the embedded UploadedPreviewForm, whose panel takes the list's place
 * until DisplayListForm swaps back. Deletion calls the server once per selected row, removes each
 * successful row from the bound table and rewrites that category's label count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MessageService;
using Log;
using UploadAnimationFileDataTable = Data.AMS.UploadAnimationFileDataTable;
using UploadAnimationFileRow = Data.AMS.UploadAnimationFileRow;
using TemplateViewDataTable = Data.AMSView.TemplateViewDataTable;
using TemplateViewRow = Data.AMSView.TemplateViewRow;
using HttpServiceManager = HttpServices.HttpServiceManager;
using UserControls;
using static UserControls.TemplateItem;
using MyMessageBox = UserControls.MyMessageBox;
using Util;
using UI.Properties;

namespace UI
{
    public partial class UploadedListForm : Form
    {
        #region FormParam
        /// <summary>
        /// Carries references that this form passes on to the preview form. Because it is a struct,
        /// the FormParameter getter returns a copy, so change it by assigning a whole new value.
        /// </summary>
        public struct FormParam
        {
            /// <summary>
            /// 下载任务列表UI引用
            /// </summary>
            public DownloadTaskListView DownloadTaskView;

        }
        private FormParam formParam;

        /// <summary>
        /// Only DownloadTaskView is read, in preview_ButtonClick, which copies it into the
        /// preview's own parameter. Set this before any item is previewed, or the preview gets
        /// whatever value is stored here at that moment.
        /// </summary>
        public FormParam FormParameter
        {
            get { return formParam; }
            set { formParam = value; }
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// One preview form instance is built with this form and reused for every preview. Only its
        /// pnlPreview panel is shown, after Init moves it into this form.
        /// </summary>
        Services.UploadedListService uploadedListService = new Services.UploadedListService();
        UploadedPreviewForm uploadedPreviewForm = new UploadedPreviewForm();

        /// <summary>
        /// Holds every uploaded animation from FormLoad. The four category tables below are rebuilt
        /// from it by type.
        /// </summary>
        UploadAnimationFileDataTable dtUploadedAnimation = new UploadAnimationFileDataTable();
        /// <summary>
        /// Per-category view tables. Deletions remove rows from whichever one is bound to
        /// viewUploaded, and that bound table's count then drives the label text.
        /// </summary>
        TemplateViewDataTable dataSourceGreet = new TemplateViewDataTable();
        TemplateViewDataTable dataSourceLove = new TemplateViewDataTable();
        TemplateViewDataTable dataSourceVent = new TemplateViewDataTable();
        TemplateViewDataTable dataSourceFestival = new TemplateViewDataTable();

        /// <summary>
        /// Set by each label click and read by preview_ButtonClick to choose which table to search.
        /// While it stays None, clicking an item finds no row and nothing is shown.
        /// </summary>
        public Constants.ViewList selectedIndex = Constants.ViewList.None;
        #endregion


        #region Init
        /// <summary>
        /// 构造函数
        /// </summary>
        public UploadedListForm()
        {
            // InitializeComponent must run first, because Init reads controls it creates, such as
            // pbxTipsB and viewUploaded.
            InitializeComponent();
            Init();
        }


        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void Init()
        {
            // Applies control settings from the XML file to this form's controls before the
            // adjustments below.
            FormControlsSetting.SetFormControls(this, "UploadedListForm.xml");

            UtilFunc.ControlTrans(pbxTipsB, pbxTipsB.BackgroundImage);
            UtilFunc.ControlTrans(pbxTips, pbxTips.BackgroundImage);
            // Adding the preview form's panel to pnlUploadedList takes it out of the preview
            // form's own control tree. The panel sits exactly over viewUploaded and starts hidden.
            // DisplayListForm and preview_ButtonClick show one of the two and hide the other.
            pnlPreview = (Panel)uploadedPreviewForm.Controls["pnlPreview"];
            pnlUploadedList.Controls.Add(pnlPreview);
            pnlPreview.Location = viewUploaded.Location;
            pnlPreview.Visible = false;
            pnlPreview.VisibleChanged += new EventHandler(Preview_VisibleCheanged);
        }


        /// <summary>
        /// FormLoad
        /// </summary>
        public void FormLoad()
        {
            // Errors from the service call, table building or the first label click all land in
            // the outer handler. That handler only shows a server-data failure dialog and does not
            // log the exception.
            try
            {
                try
                {
                    HttpServiceManager.TemplateInfo[] uploadedAmimationArray = uploadedListService.GetUploadedAnimation(
                        HttpServiceManager.Category.Category1, HttpServiceManager.SortType.Sort3, 0, int.MaxValue);
                    // dtUploadedAnimation is replaced only when both the fetch and the conversion
                    // succeed. On failure the previous table stays.
                    dtUploadedAnimation = uploadedListService.CreateUploadedAnimationDataTable(uploadedAmimationArray);
                }
                catch
                {
                    throw;
                }
                // Counts are refreshed even when the flag below is off, so the labels show totals
                // before any list is bound.
                RefreshAnimationView();
                if (Config.GetConfig().IsClickDownloadTemplateLabel)
                {
                    // With the flag on, the Greet list opens first because its label's click
                    // handler is raised here.
                    lblGreet.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.RecvServerDataFailed;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// 刷新视图
        /// </summary>
        private void RefreshAnimationView()
        {
            #region Add Row

            // Each category is picked with a filter on the Type column, written as the enum's
            // integer in quotes. A row whose Type matches none of the four categories appears in
            // no list. Each call builds a new table, so viewUploaded keeps showing the old table
            // object until a label click binds the new one.
            dataSourceGreet = CreateAnimationViewDataTable(
                (UploadAnimationFileRow[])dtUploadedAnimation.Select("Type='" + ((int)Constants.TemplateCtgTypes.Greet).ToString() + "'", ""));

            dataSourceLove = CreateAnimationViewDataTable(
                (UploadAnimationFileRow[])dtUploadedAnimation.Select("Type='" + ((int)Constants.TemplateCtgTypes.Love).ToString() + "'", ""));

            dataSourceVent = CreateAnimationViewDataTable(
                (UploadAnimationFileRow[])dtUploadedAnimation.Select("Type='" + ((int)Constants.TemplateCtgTypes.Vent).ToString() + "'", ""));

            dataSourceFestival = CreateAnimationViewDataTable(
                (UploadAnimationFileRow[])dtUploadedAnimation.Select("Type='" + ((int)Constants.TemplateCtgTypes.Festival).ToString() + "'", ""));

            // Each label shows the message text for its id followed by the count in parentheses.
            // For example, with 3 Love rows, lblLove ends in "(3)". Love uses M093 and Vent uses
            // M092, and picboxDel_Click must keep the same pairing when it rewrites a label.
            lblGreet.Text = MessageOutput.GetMessageById("M091", null) + "(" + dataSourceGreet.Count.ToString() + ")";
            lblLove.Text = MessageOutput.GetMessageById("M093", null) + "(" + dataSourceLove.Count.ToString() + ")";
            lblVent.Text = MessageOutput.GetMessageById("M092", null) + "(" + dataSourceVent.Count.ToString() + ")";
            lblFestival.Text = MessageOutput.GetMessageById("M094", null) + "(" + dataSourceFestival.Count.ToString() + ")";

            #endregion
        }


        /// <summary>
        /// 创建动画视图数据表
        /// </summary>
        private TemplateViewDataTable CreateAnimationViewDataTable(UploadAnimationFileRow[] animationRows)
        {
            // Converts upload rows into view rows one to one, in the order given. An empty array
            // gives an empty table with a count of 0.
            TemplateViewDataTable dtTemp = new TemplateViewDataTable();
            TemplateViewRow templateRow;
            foreach (UploadAnimationFileRow animationFile in animationRows)
            {
                templateRow = dtTemp.NewTemplateViewRow();
                // UserName, TemplateType and TemplateId are the three values later passed to
                // FindByTemplateIdTemplateTypeUserName. The user name set here is therefore the
                // one a clicked item must report for the lookup to match.
                templateRow.UserName = "";
                templateRow.TemplateType = animationFile.Type;
                templateRow.TemplateId = animationFile.UploadAnimationId;
                templateRow.TemplateName = animationFile.Name;
                // The second preview URL is used when it is non-empty. Otherwise the first URL is
                // used, even if it is empty too.
                if (!string.IsNullOrEmpty(animationFile.PreviewImgUrl2))
                {
                    templateRow.TemplatePicture = animationFile.PreviewImgUrl2;
                }
                else
                {
                    templateRow.TemplatePicture = animationFile.PreviewImgUrl1;
                }

                templateRow.TemplateUrl = animationFile.DownloadUrl;
                // Size is stored as text, and the preview form receives it as AnimationSize.
                templateRow.TemplateSize = animationFile.Size.ToString();
                templateRow.Description = animationFile.Description;
                templateRow.UploadTime = animationFile.UploadTime;
                // Every row starts unselected, with a coin value of 0 and not downloaded.
                templateRow.IsSelected = false;
                templateRow.GoldCoin = 0;
                templateRow.IsDownloaded = false;
                dtTemp.AddTemplateViewRow(templateRow);
            }
            return dtTemp;
        }
        #endregion


        #region Button event handlers

        /// <summary>
        /// 祝福
        /// </summary>
        private void lblGreet_Click(object sender, EventArgs e)
        {
            // All four label handlers follow the same steps and differ only in the enum value and
            // the table they bind, so a change to one should be made to all four.
            selectedIndex = Constants.ViewList.Greet;
            HttpServiceManager.DownloadFlag = false;
            // With IsClickDownloadTemplateLabel off, the click records the category and clears the
            // temp folder, but leaves the bound table and the visible panel as they were.
            if (Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                viewUploaded.DataSource = dataSourceGreet;
                // Page 0 is set before RefreshTemplateView so the newly bound table starts on its
                // first page.
                viewUploaded.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    // Disabling and then re-enabling the timer restarts its countdown. The bubble
                    // therefore stays up for a full interval after each click before
                    // timerDialog_Tick hides it.
                    timerDialog.Enabled = false;
                    pbxTipsB.BackgroundImage = Resources.pic_bubble_send_anim;
                    pbxTipsB.Visible = true;
                    timerDialog.Enabled = true;
                }
                viewUploaded.RefreshTemplateView();
                DisplayListForm();
            }

            // Clears the preview form's temp folder. Each top-level file is deleted first, then
            // the folder itself is deleted along with anything left, including subfolders. Any IO
            // error is swallowed, so a locked file leaves the folder partly cleared and the click
            // carries on.
            string strTempPath = uploadedPreviewForm.tempPath;
            if (System.IO.Directory.Exists(strTempPath))
            {
                try
                {
                    foreach (string path in System.IO.Directory.GetFileSystemEntries(strTempPath))
                    {
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                        }
                    }
                    System.IO.Directory.Delete(strTempPath, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 烦恼
        /// </summary>
        private void lblVent_Click(object sender, EventArgs e)
        {
            // Same sequence as lblGreet_Click, but binds dataSourceVent.
            selectedIndex = Constants.ViewList.Vent;
            HttpServiceManager.DownloadFlag = false;

            if (Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                viewUploaded.DataSource = dataSourceVent;
                viewUploaded.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    timerDialog.Enabled = false;
                    pbxTipsB.BackgroundImage = Resources.pic_bubble_send_anim;
                    pbxTipsB.Visible = true;
                    timerDialog.Enabled = true;
                }
                viewUploaded.RefreshTemplateView();
                DisplayListForm();
            }

            string strTempPath = uploadedPreviewForm.tempPath;
            if (System.IO.Directory.Exists(strTempPath))
            {
                try
                {
                    foreach (string path in System.IO.Directory.GetFileSystemEntries(strTempPath))
                    {
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                        }
                    }
                    System.IO.Directory.Delete(strTempPath, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 情感
        /// </summary>
        private void lblLove_Click(object sender, EventArgs e)
        {
            // Same sequence as lblGreet_Click, but binds dataSourceLove.
            selectedIndex = Constants.ViewList.Love;
            HttpServiceManager.DownloadFlag = false;
            if (Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                viewUploaded.DataSource = dataSourceLove;
                viewUploaded.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    timerDialog.Enabled = false;
                    pbxTipsB.BackgroundImage = Resources.pic_bubble_send_anim;
                    pbxTipsB.Visible = true;
                    timerDialog.Enabled = true;
                }
                viewUploaded.RefreshTemplateView();
                DisplayListForm();
            }

            string strTempPath = uploadedPreviewForm.tempPath;
            if (System.IO.Directory.Exists(strTempPath))
            {
                try
                {
                    foreach (string path in System.IO.Directory.GetFileSystemEntries(strTempPath))
                    {
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                        }
                    }
                    System.IO.Directory.Delete(strTempPath, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 节日
        /// </summary>
        private void lblFestival_Click(object sender, EventArgs e)
        {
            // Same sequence as lblGreet_Click, but binds dataSourceFestival.
            selectedIndex = Constants.ViewList.Festival;
            HttpServiceManager.DownloadFlag = false;

            if (Config.GetConfig().IsClickDownloadTemplateLabel)
            {
                viewUploaded.DataSource = dataSourceFestival;
                viewUploaded.PageIndex = 0;
                if (Settings.Default.IsChkDialog)
                {
                    timerDialog.Enabled = false;
                    pbxTipsB.BackgroundImage = Resources.pic_bubble_send_anim;
                    pbxTipsB.Visible = true;
                    timerDialog.Enabled = true;
                }
                viewUploaded.RefreshTemplateView();
                DisplayListForm();
            }
            string strTempPath = uploadedPreviewForm.tempPath;
            if (System.IO.Directory.Exists(strTempPath))
            {
                try
                {
                    foreach (string path in System.IO.Directory.GetFileSystemEntries(strTempPath))
                    {
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                        }
                    }
                    System.IO.Directory.Delete(strTempPath, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 显示列表
        /// </summary>
        private void DisplayListForm()
        {
            //stop player for preview
            StopAnimation();

            //释放浏览窗口的图片缓存内存
            uploadedPreviewForm.ReleaseMemory();

            // The list, the delete button and the preview panel are toggled together.
            // preview_ButtonClick flips the same three the other way, after reloading the preview
            // through its FormLoad.
            viewUploaded.Visible = true;
            picboxDel.Visible = true;
            pnlPreview.Visible = false;    
        }

        /// <summary>
        /// 停止动画
        /// </summary>
        public void StopAnimation()
        {
            // Delegates to the preview form. It is also called on every switch back to the list
            // through DisplayListForm.
            uploadedPreviewForm.StopAnimation();
        }

        #endregion
        /// <summary>
        /// 点击模板预览事件代理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void preview_ButtonClick(object sender, TemplateEventArgs e)
        {
            try
            {
                // With the flag off, label clicks never rebind the list, so the item's category
                // label is clicked only to set selectedIndex and clear the temp folder. With the
                // flag on, selectedIndex already matches the bound table.
                if (!Config.GetConfig().IsClickDownloadTemplateLabel)
                {
                    switch (e.TemplateType)
                    {
                        case (int)Constants.TemplateCtgTypes.Greet:
                            lblGreet.PerformClick();
                            break;

                        case (int)Constants.TemplateCtgTypes.Love:
                            lblLove.PerformClick();
                            break;

                        case (int)Constants.TemplateCtgTypes.Vent:
                            lblVent.PerformClick();
                            break;

                        case (int)Constants.TemplateCtgTypes.Festival:
                            lblFestival.PerformClick();
                            break;
                        default:
                            break;
                    }
                }
                // Looks up the clicked item by id, type and user name in the table chosen by
                // selectedIndex. If nothing matches, or selectedIndex is None, the view does not
                // change.
                TemplateViewRow findedTemplate = null;
                //首先找到将要传过去的模板信息对象
                switch (selectedIndex)
                {
                    case Constants.ViewList.Greet:
                        findedTemplate = dataSourceGreet.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    case Constants.ViewList.Love:
                        findedTemplate = dataSourceLove.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    case Constants.ViewList.Vent:
                        findedTemplate = dataSourceVent.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    case Constants.ViewList.Festival:
                        findedTemplate = dataSourceFestival.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
                        break;
                    default:
                        break;
                }
                //找到了则执行预览页定义的赋值事件
                if (findedTemplate != null)
                {
                    // Copies every field the preview needs from the found row. DownloadTaskView
                    // comes from this form's FormParameter.
                    UploadedPreviewForm.FormParam param = new UploadedPreviewForm.FormParam();
                    param.AnimationUrl = findedTemplate.TemplateUrl;
                    param.Thumbnail = findedTemplate.TemplatePicture;
                    param.AnimationName = findedTemplate.TemplateName;
                    param.AnimationSize = findedTemplate.TemplateSize;
                    param.AnimationDescription = findedTemplate.Description;
                    param.CreateTime = findedTemplate.UploadTime;
                    param.AnimationId = findedTemplate.TemplateId;
                    param.UserName = findedTemplate.UserName;
                    param.AnimationType = findedTemplate.TemplateType;
                    param.DownloadTaskView = formParam.DownloadTaskView;
                    uploadedPreviewForm.FormParameter = param;

                    // The preview form loads its new parameter before its panel is shown over the
                    // list.
                    uploadedPreviewForm.FormLoad();
                    viewUploaded.Visible = false;
                    picboxDel.Visible = false;
                    pnlPreview.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with its stack trace and reported with the same
                // server-data failure dialog that FormLoad uses.
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                //模板详情窗口实例化异常时弹框
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.RecvServerDataFailed;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
        }


        /// <summary>
        /// 定时器，控制小灰图的显示
        /// </summary>
        private void timerDialog_Tick(object sender, EventArgs e)
        {
            // Hides the bubble and stops the timer on the first tick that finds the bubble shown.
            // A tick that finds the bubble already hidden leaves the timer running.
            if (pbxTipsB.Visible)
            {
                pbxTipsB.Visible = false;
                timerDialog.Enabled = false;
            }

        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void picboxDel_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBoxEx messageBoxEx = new MessageBoxEx();
                // Without a session key, no server call is made. If IsChkDialog is on, the login
                // bubble shows. Otherwise a NonLogin dialog shows and the selection is cleared.
                if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    if (Settings.Default.IsChkDialog)
                    {
                        timerDialog.Enabled = false;
                        pbxTipsB.BackgroundImage = Resources.pic_bubble_download_login;
                        pbxTipsB.Visible = true;
                        timerDialog.Enabled = true;
                        return;
                    }
                    else
                    {
                        messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.NonLogin;
                        messageBoxEx.myMessageBox.RefreshMyMessageBox();
                        messageBoxEx.ShowDialog();
                        CheckedCancel();
                        return;
                    }
                }
                // An empty selection ends the handler with either a bubble or a dialog, chosen by
                // IsChkDialog in the same way as the login check above.
                TemplateViewDataTable dtSelectedAnimation = viewUploaded.SelectedTemplateItems;

                if (Settings.Default.IsChkDialog)
                {
                    if (dtSelectedAnimation.Count == 0)
                    {
                        timerDialog.Enabled = false;
                        pbxTipsB.BackgroundImage = Resources.pic_bubble_download;
                        pbxTipsB.Visible = true;
                        timerDialog.Enabled = true;
                        return;
                    }
                }
                else
                {
                    if (dtSelectedAnimation.Count == 0)
                    {
                        messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.IfDelCheckFile;
                        messageBoxEx.myMessageBox.RefreshMyMessageBox();
                        messageBoxEx.ShowDialog();
                        return;
                    }
                }
                // The same MessageBoxEx is reused for the confirmation. If it returns anything but
                // OK, nothing is deleted, but the selection is still cleared and the label
                // rewritten below.
                messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.IfDelAnimation;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                if (messageBoxEx.ShowDialog() == DialogResult.OK)
                {
                    string strReturnCode = "";
                    foreach (TemplateViewRow row in dtSelectedAnimation)
                    {
                        // Each selected item is deleted on the server with its own call. A non-empty
                        // code is kept for the check below, and that row stays in the list.
                        string strCode = HttpServiceManager.DelMyAnimation(Config.GetConfig().SessionKey, row.TemplateId.ToString());
                        if (!string.IsNullOrEmpty(strCode))
                        {
                            strReturnCode = strCode;
                            continue;
                        }

                        // A successfully deleted row is found again in the bound table by its
                        // three key values and removed. This lowers the count used for the label.
                        TemplateViewRow findRow = viewUploaded.DataSource.FindByTemplateIdTemplateTypeUserName(row.TemplateId, row.TemplateType, row.UserName);
                        viewUploaded.DataSource.RemoveTemplateViewRow(findRow);
                    }
                    // The success dialog shows only when every call returned an empty code.
                    if (string.IsNullOrEmpty(strReturnCode))
                    {

                        messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.DelSuccessed;
                        messageBoxEx.myMessageBox.RefreshMyMessageBox();
                        messageBoxEx.ShowDialog();
                    }

                }
                // Clears the selection marks on whatever is still bound and redraws the view.
                CheckedCancel();

                // The label to update is chosen by the first selected row's type, and its count is
                // taken from viewUploaded.DataSource after the removals. For example, deleting 2
                // of 6 Love items leaves lblLove ending in "(4)". dtUploadedAnimation is not
                // changed here.
                switch (dtSelectedAnimation[0].TemplateType)
                {
                    case (int)Constants.TemplateCtgTypes.Greet:
                        lblGreet.Text = MessageOutput.GetMessageById("M091", null) + "(" + viewUploaded.DataSource.Count.ToString() + ")";
                        break;
                    case (int)Constants.TemplateCtgTypes.Love:
                        lblLove.Text = MessageOutput.GetMessageById("M093", null) + "(" + viewUploaded.DataSource.Count.ToString() + ")";
                        break;
                    case (int)Constants.TemplateCtgTypes.Vent:
                        lblVent.Text = MessageOutput.GetMessageById("M092", null) + "(" + viewUploaded.DataSource.Count.ToString() + ")";
                        break;
                    case (int)Constants.TemplateCtgTypes.Festival:
                        lblFestival.Text = MessageOutput.GetMessageById("M094", null) + "(" + viewUploaded.DataSource.Count.ToString() + ")";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and reported with the server-data failure dialog, as in
                // preview_ButtonClick.
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                //移除模板项异常时弹框
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.RecvServerDataFailed;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// 模板选中清空
        /// </summary>
        private void CheckedCancel()
        {
            // Resets IsSelected on every row of the bound table, then RefreshTemplateView redraws
            // the view from it.
            foreach (TemplateViewRow  row in viewUploaded.DataSource)
            {
                if (row.IsSelected)
                {
                    row.IsSelected = false;
                }
            }
            viewUploaded.RefreshTemplateView();
        }

        /// <summary>
        /// PBS固定提示点击
        /// </summary>
        private void pbxTips_Click(object sender, EventArgs e)
        {
            // Toggles the bubble by hand and restarts the timer, so a bubble shown this way also
            // hides after one interval.
            timerDialog.Enabled = false;
            pbxTipsB.Visible = !pbxTipsB.Visible;
            timerDialog.Enabled = true;
        }


        private void Preview_VisibleCheanged(object sender, EventArgs e)
        {

        }

    }
}
