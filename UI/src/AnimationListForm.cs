/*
 * Runs a screen that lists downloaded animations in four categories for the configured user.
 * FormLoad fetches four tables from AnimationListViewService into viewData, and the category label
 * handlers show one of them in viewAnimation while recording it in selectedIndex; an item's button
 * swaps the grid for a preview panel borrowed from AnimationPreviewForm. Delete, AddViewRow and
 * export change the tables and keep each label's "(count)" text in step. Many handlers show the
 * tip bubble pbxTipsB, which timerDialog hides after 3 seconds. Init must run after
 * InitializeComponent, and FormLoad must run before any handler that indexes viewData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UserControls;
using Data;
using Services;

using Log;
using MessageService;
using Util;

namespace UI
{
    public partial class AnimationListForm : Form
    {

        /// <summary>
        /// Holds the collaborators passed in from outside: the download task view, which is handed
        /// on to the preview form, and the message form, which is told when animations are deleted;
        /// MessageForm may be null.
        /// </summary>
        public struct FormParam
        {
            
            public DownloadTaskListView DownloadTaskView;
            public MessageListForm MessageForm;         
        }

        private FormParam formParam;

        /// <summary>
        /// Because FormParam is a struct, the getter returns a copy, so callers must assign a whole
        /// FormParam; setting one field through this property does not compile.
        /// </summary>
        public FormParam FormParameter
        {
            get
            {
                return this.formParam;
            }
            set
            {
                this.formParam = value;
            }
        }

        /// <summary>
        /// The preview form is created once and reused for every preview; only its pnlPreview panel
        /// is put on this form, in Init.
        /// </summary>
        private AnimationPreviewForm animationPreviewForm = new AnimationPreviewForm();
        private AnimationListViewService animationListService = new AnimationListViewService();
        /// <summary>
        /// Taken from animationPreviewForm in Init and placed over viewAnimation; only one of the
        /// two is visible at a time.
        /// </summary>
        private Panel pnlPreview;
        /// <summary>
        /// Starts as All, which means no category has been chosen yet; code that indexes viewData
        /// by this value first checks that it is not All.
        /// </summary>
        private Constants.ViewList selectedIndex = Constants.ViewList.All;
        /// <summary>
        /// Holds one table per category in the order that SetViewData and the click handlers use
        /// (0, 1, 2, 3); it stays null until FormLoad succeeds.
        /// </summary>
        private AMSView.TemplateViewDataTable[] viewData;

        public AnimationListForm()
        {
            // InitializeComponent must come first, because Init moves and positions controls that
            // it creates (viewAnimation, pnlAnimationList).
            InitializeComponent();
            this.Init();
            // ExportFile runs on its own thread (see btn_Export_Click), so this handler is called
            // off the UI thread.
            this.animationListService.ExportSucceeded += new EventHandler(this.animationListService_ExportSucceeded);
        }

        /// <summary>
        /// エクスポート成功: raised on the export thread, so the box is shown through the export
        /// button, whose window belongs to the UI thread (this form itself is never shown).
        /// </summary>
        private void animationListService_ExportSucceeded(object sender, EventArgs e)
        {
            this.btn_Export.BeginInvoke(new MethodInvoker(delegate
            {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ExportSuccess;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }));
        }

        /// <summary>
        /// Reloads all four category tables, shows the list instead of the preview, and, when
        /// labels switch the view, reselects the last category. On the first load selectedIndex is
        /// All, so the default branch selects the greet label. Any exception, whether AMSException
        /// or not, is logged and shown as the ServerLost box.
        /// </summary>
        public void FormLoad()
        {
            try
            {
                //viewData[0]——问候视图数据, viewData[1]——表白视图数据
                //viewData[2]——吐槽视图数据, viewData[3]——节日视图数据
                viewData = animationListService.GetViewData(Config.GetConfig().UserName);
                // Writes each table's row count into its label's text, for example "(5)" after the
                // message text when viewData[0] has five rows.
                this.SetViewData(viewData);
                this.viewAnimation.Visible = true;
                this.pnlPreview.Visible = false;
                this.picboxDel.Visible = true;

                // IsClickAnimationLabel decides whether clicking a category label reloads the
                // grid; the click handlers check it again, so PerformClick here reloads only when
                // it is true.
                if (Config.GetConfig().IsClickAnimationLabel)
                {
                    switch (selectedIndex)
                    {
                        case Constants.ViewList.Festival:
                            lblFestival.PerformClick();
                            break;
                        case Constants.ViewList.Greet:
                            lblGreet.PerformClick();
                            break;
                        case Constants.ViewList.Love:
                            lblLove.PerformClick();
                            break;
                        case Constants.ViewList.Vent:
                            lblVent.PerformClick();
                            break;
                        default:
                            lblGreet.PerformClick();
                            break;
                    }
                }

                UtilFunc.ControlTrans(this.pbxTipsB, this.pbxTipsB.BackgroundImage); //添加控件透明(2009-06-25)
                // Skipped while selectedIndex is All, because All has no table in viewData;
                // otherwise the bubble image depends on whether the chosen category is empty.
                if ((Properties.Settings.Default.IsChkDialog == true) && (selectedIndex != Constants.ViewList.All))
                {
                    if (viewData[(int)selectedIndex].Count == 0)
                    {
                      
                        // Turning the timer off and on again restarts its 3-second countdown, so
                        // the bubble gets the full interval before timerDialog_Tick hides it.
                        this.timerDialog.Enabled = false;                        
                        pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_nai;
                        pbxTipsB.Visible = true;
                        this.timerDialog.Enabled = true;                       
                    }
                    else
                    {
                        this.timerDialog.Enabled = false;                       
                        pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_email_qq;
                        pbxTipsB.Visible = true;
                        this.timerDialog.Enabled = true;
                    }
                }

            }
            catch (AMSException amsEx)
            {
                Logger.Output(amsEx.Message + "\r\n" + amsEx.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();               

            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();               
                
            }
        }


        /// <summary>
        /// Chooses the category that uses viewData[0]. When IsClickAnimationLabel is true it shows
        /// that table from page 0 and returns from preview to the list. It then shows the empty or
        /// non-empty bubble if IsChkDialog is set, and hides it otherwise. The other three label
        /// handlers follow the same steps with their own table index.
        /// </summary>
        private void lblGreet_Click(object sender, EventArgs e)
        {
            selectedIndex = Constants.ViewList.Greet;

            if (Config.GetConfig().IsClickAnimationLabel)
            {
                viewAnimation.DataSource = viewData[0];
                viewAnimation.PageIndex = 0;
                viewAnimation.RefreshTemplateView();
                this.DisplayListForm();
            }

            // The timer is stopped before the branch, so when IsChkDialog is off the bubble is
            // hidden and no pending tick is left.
            this.timerDialog.Enabled = false;                    
            if (Properties.Settings.Default.IsChkDialog == true)
            {             
                // selectedIndex was just set to Greet, so this indexes viewData by the numeric
                // value of that enum member.
                if (viewData[(int)selectedIndex].Count == 0)
                {
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_nai;
                    pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
                else
                {
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_email_qq;
                    pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
            }
            else
            {
                pbxTipsB.Visible = false;
            }
        }

        /// <summary>
        /// Uses viewData[2]; AddViewRow and the delete handler send template type 3 to this label.
        /// </summary>
        private void lblVent_Click(object sender, EventArgs e)
        {
            selectedIndex = Constants.ViewList.Vent;

            if (Config.GetConfig().IsClickAnimationLabel)
            {
                viewAnimation.DataSource = viewData[2];
                viewAnimation.PageIndex = 0;
                viewAnimation.RefreshTemplateView();
                this.DisplayListForm();
            }

            this.timerDialog.Enabled = false;
                   
            if (Properties.Settings.Default.IsChkDialog == true)
            {
                if (viewData[(int)selectedIndex].Count == 0)
                {
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_nai;
                   
                    pbxTipsB.Visible = true;                    
                    this.timerDialog.Enabled = true;
                }
                else
                {                   
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_email_qq;
                    pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
            }
            else
            {
                pbxTipsB.Visible = false;
            }
        }

        /// <summary>
        /// Uses viewData[1]; template type 4 maps to this label.
        /// </summary>
        private void lblLove_Click(object sender, EventArgs e)
        {
            selectedIndex = Constants.ViewList.Love;

            if (Config.GetConfig().IsClickAnimationLabel)
            {
                viewAnimation.DataSource = viewData[1];
                viewAnimation.PageIndex = 0;                
                viewAnimation.RefreshTemplateView();
                this.DisplayListForm();
            }

            this.timerDialog.Enabled = false;
            if (Properties.Settings.Default.IsChkDialog == true)
            {
                if (viewData[(int)selectedIndex].Count == 0)
                {
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_nai;
                    
                    pbxTipsB.Visible = true;                   
                    this.timerDialog.Enabled = true;
                }
                else
                {                   
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_email_qq;                   
                    pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
            }
            else
            {
                pbxTipsB.Visible = false;
            }
        }

        

        /// <summary>
        /// Uses viewData[3]; template type 2 maps to this label.
        /// </summary>
        private void lblFestival_Click(object sender, EventArgs e)
        {
            selectedIndex = Constants.ViewList.Festival;

            if (Config.GetConfig().IsClickAnimationLabel)
            {
                viewAnimation.DataSource = viewData[3];
                viewAnimation.PageIndex = 0;
                viewAnimation.RefreshTemplateView();
                this.DisplayListForm();
            }

            this.timerDialog.Enabled = false;
            if (Properties.Settings.Default.IsChkDialog == true)
            {
                if (viewData[(int)selectedIndex].Count == 0)
                {
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_nai;
                    
                    pbxTipsB.Visible = true;                   
                    this.timerDialog.Enabled = true;
                }
                else
                {                   
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_email_qq;                    
                    pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
            }
            else
            {
                pbxTipsB.Visible = false;
            }
        }

        /// <summary>
        /// Opens the preview for the clicked item. It loads AnimationPreviewForm with the item's
        /// user, type and id, then hides the grid and delete button and shows pnlPreview. Errors
        /// are reported like FormLoad's.
        /// </summary>
        public void view_ButtonClick(object sender, TemplateItem.TemplateEventArgs e)
        {
            try
            {

                // When labels do not reload the grid, the label handler here only updates
                // selectedIndex and the bubble; for example a type 4 item sets selectedIndex to
                // Love. The bubble it sets is then replaced by pic_bubble_anim below.
                if (!Config.GetConfig().IsClickAnimationLabel)
                {
                    switch (e.TemplateType)
                    {
                        case 1:  //问候
                            lblGreet.PerformClick();
                            break;
                        case 4:  //表白
                            lblLove.PerformClick();
                            break;
                        case 3:  //吐槽
                            lblVent.PerformClick();
                            break;
                        case 2:  //节日
                            lblFestival.PerformClick();
                            break;
                        default:
                            break;
                    }
                }

                //预览画面
                AnimationPreviewForm.FormParam parameter = new AnimationPreviewForm.FormParam();
                parameter.UserName = e.UserName;
                parameter.Type = e.TemplateType;
                parameter.Id = e.TemplateId;
                // The preview form gets the same download task view this form was given, through
                // FormParameter.
                parameter.DownloadTaskView = this.FormParameter.DownloadTaskView;
                this.animationPreviewForm.FormParameter = parameter;

                // FormLoad must run after FormParameter is set, because it reads that parameter.
                this.animationPreviewForm.FormLoad();
                this.viewAnimation.Visible = false;
                this.pnlPreview.Visible = true;
                this.picboxDel.Visible = false;

                if (Properties.Settings.Default.IsChkDialog == true)
                {
                    this.timerDialog.Enabled = false;
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim;
                    pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
   

            }
            catch (AMSException amsEx)
            {
                Logger.Output(amsEx.Message + "\r\n" + amsEx.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();               

            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();              
 
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the checked items after a confirmation box. Each one is copied into an
        /// AnimationFileDataTable row for the service. After the service call, each item is removed
        /// from the shown table and from the view's cache, the message form is told each one is no
        /// longer downloaded, and one label's count is updated. If nothing is checked, only the
        /// NoneSelected box is shown.
        /// </summary>
        private void picboxDel_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedTemplateItems is kept as a separate table: its rows are used after their
                // matches are removed from DataSource, for the later lookups and for the label
                // update.
                AMSView.TemplateViewDataTable selectedView = viewAnimation.SelectedTemplateItems;
                MessageBoxEx msg = new MessageBoxEx();
                if (selectedView.Count == 0)
                {
                    msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.NoneSelected;
                    msg.myMessageBox.RefreshMyMessageBox();
                    msg.ShowDialog();                  
                }
                else
                {
                    msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.DeleteAnimation;
                    msg.myMessageBox.RefreshMyMessageBox();
                    // Only OK deletes anything; any other result of the confirmation box leaves
                    // everything as it was.
                    if (msg.ShowDialog() == DialogResult.OK)
                    {
                        AMS.AnimationFileDataTable animationFileTable = new AMS.AnimationFileDataTable();
                        foreach (AMSView.TemplateViewRow selectRow in selectedView)
                        {
                            AMS.AnimationFileRow row = animationFileTable.NewAnimationFileRow();
                            row.UserName = selectRow.UserName;
                            row.Type = selectRow.TemplateType;
                            row.Id = selectRow.TemplateId;
                            row.Path = selectRow.TemplatePicture;
                            animationFileTable.AddAnimationFileRow(row);
                        }
                        // The service runs before the view changes, so if it throws, the catch
                        // below reports the error and the grid still shows every item.
                        this.animationListService.DeleteAnimation(animationFileTable);
                        foreach (AMSView.TemplateViewRow selectRow in selectedView)
                        {
                            // Each row is found by the key (TemplateId, TemplateType, UserName),
                            // because the selected rows belong to a different table than
                            // DataSource.
                            this.viewAnimation.DataSource.RemoveTemplateViewRow(this.viewAnimation.DataSource.FindByTemplateIdTemplateTypeUserName(selectRow.TemplateId, selectRow.TemplateType, selectRow.UserName));
                            this.viewAnimation.ClearCache(selectRow.TemplateId);
                        }
                        this.viewAnimation.RefreshTemplateView();
                        //改变在下载列表里的状态
                        if (this.formParam.MessageForm != null)
                        {
                            foreach (AMSView.TemplateViewRow selectRow in selectedView)
                            {
                                this.formParam.MessageForm.SetNotDownloadState(selectRow.TemplateType, selectRow.TemplateId);
                            }
                        }
                        // Only the label for the first selected row's type is updated, using the
                        // count of the table now shown; for example, deleting 2 of 7 type 1 items
                        // sets the greet label to "(5)".
                        switch (selectedView[0].TemplateType)
                        {
                            case 1:
                                lblGreet.Text = MessageOutput.GetMessageById("M091") + "(" + this.viewAnimation.DataSource.Count.ToString() + ")";
                                break;
                            case 4:
                                lblLove.Text = MessageOutput.GetMessageById("M093") + "(" + this.viewAnimation.DataSource.Count.ToString() + ")";
                                break;
                            case 3:
                                lblVent.Text = MessageOutput.GetMessageById("M092") + "(" + this.viewAnimation.DataSource.Count.ToString() + ")";
                                break;
                            case 2:
                                lblFestival.Text = MessageOutput.GetMessageById("M094") + "(" + this.viewAnimation.DataSource.Count.ToString() + ")";
                                break;
                            default:
                                break;
                        }


                        msg.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.DeletedSuccessfully;
                        msg.myMessageBox.RefreshMyMessageBox();
                        msg.ShowDialog();
                    }
                }

            }
            catch (AMSException amsEx)
            {
                Logger.Output(amsEx.Message + "\r\n" + amsEx.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();               

            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();                
            }
        }

        /// <summary>
        /// 增加下载完毕的表情视图行
        /// </summary>
        /// <param name="animationRow"></param>
        public void AddViewRow(AMS.AnimationFileRow animationRow)
        {
            // Type codes map to viewData slots as 1→0, 4→1, 3→2 and 2→3, the same mapping the
            // label handlers use.
            AMSView.TemplateViewDataTable tTable = null;
            
            switch (animationRow.Type)
            {
                case 1:
                    tTable = this.viewData[0];
                    break;
                case 4:
                    tTable = this.viewData[1];
                    break;
                case 3:
                    tTable = this.viewData[2];
                    break;
                case 2:
                    tTable = this.viewData[3];
                    break;
            }
            

            // The new row is unselected, has a GoldCoin of 0, and its picture path is the stored
            // relative path with ApplicationPath put in front.
            AMSView.TemplateViewRow tRow = tTable.NewTemplateViewRow();
            tRow.UserName = animationRow.UserName;
            tRow.TemplateType = animationRow.Type;
            tRow.TemplateId = animationRow.Id;
            tRow.TemplateName = animationRow.Name;
            tRow.TemplatePicture = Config.GetConfig().ApplicationPath + animationRow.Path;
            
            tRow.GoldCoin = 0;
            tRow.IsSelected = false;
            // Inserting at 0 puts the newest download first on page 0.
            tTable.Rows.InsertAt(tRow, 0);
            // DataSource is set even when IsClickAnimationLabel is false, in which case the label
            // click below does not refresh the grid itself.
            this.viewAnimation.DataSource = tTable;

            // The label text is updated with the new count before PerformClick selects that
            // category, so the label shows the new total right away.
            switch (animationRow.Type)
            {
                case 1:
                    lblGreet.Text = MessageOutput.GetMessageById("M091") + "(" + tTable.Count.ToString() + ")"; 
                    lblGreet.PerformClick();
                    break;
                case 4:
                    lblLove.Text = MessageOutput.GetMessageById("M093") + "(" + tTable.Count.ToString() + ")";
                    lblLove.PerformClick();
                    break;
                case 3:
                    lblVent.Text = MessageOutput.GetMessageById("M092") + "(" + tTable.Count.ToString() + ")";
                    lblVent.PerformClick();
                    break;
                case 2:
                    lblFestival.Text = MessageOutput.GetMessageById("M094") + "(" + tTable.Count.ToString() + ")";
                    lblFestival.PerformClick();
                    break;
            }
            // Set after the click, so the view is always left on the first page, where the
            // inserted row is.
            this.viewAnimation.PageIndex = 0;       
        }

        #region 从配置文件初始化界面
        /// <summary>
        /// Applies control settings from AnimationListForm.xml, then moves the preview form's
        /// pnlPreview into this form. Adding it to pnlAnimationList takes it out of its old parent,
        /// and giving it viewAnimation's location makes the two overlap, so switching between them
        /// is just a change of visibility.
        /// </summary>
        private void Init()
        {
            FormControlsSetting.SetFormControls(this, "AnimationListForm.xml");
            this.pnlPreview = (Panel)this.animationPreviewForm.Controls["pnlPreview"];
            this.pnlAnimationList.Controls.Add(this.pnlPreview);
            this.pnlPreview.Location = this.viewAnimation.Location;
            this.pnlPreview.Visible = false;
        }
        #endregion

        /// <summary>
        /// The message ids give each category's label text; the number in brackets is the row count
        /// of that table.
        /// </summary>
        private void SetViewData(AMSView.TemplateViewDataTable[] viewData)
        {
            lblGreet.Text = MessageOutput.GetMessageById("M091") + "(" + viewData[0].Count.ToString() + ")";
            lblLove.Text = MessageOutput.GetMessageById("M093") + "(" + viewData[1].Count.ToString() + ")";
            lblVent.Text = MessageOutput.GetMessageById("M092") + "(" + viewData[2].Count.ToString() + ")";
            lblFestival.Text = MessageOutput.GetMessageById("M094") + "(" + viewData[3].Count.ToString() + ")";          
        }

        /// <summary>
        /// Forwards to the preview form; DisplayListForm calls it before releasing the preview's
        /// memory.
        /// </summary>
        public void StopAnimation()
        {
            this.animationPreviewForm.StopAnimation();
        }

        /// <summary>
        /// Goes back from preview to list: first the animation is stopped, then its memory is
        /// released, and only then is the grid shown again.
        /// </summary>
        private void DisplayListForm()
        {
            this.StopAnimation();
            this.animationPreviewForm.ReleaseMemory();
            this.viewAnimation.Visible = true;
            this.pnlPreview.Visible = false;
            this.picboxDel.Visible = true;
        }

        /// <summary>
        /// Toggles the tip bubble. If a category is chosen and its table is empty, the empty bubble
        /// is flipped on or off and the timer restarts either way. Otherwise a visible bubble is
        /// hidden and the timer stopped, or a hidden bubble is shown with pic_bubble_anim and the
        /// timer restarted.
        /// </summary>
        private void pbxTips_Click(object sender, EventArgs e)
        {
            // The All check comes first, so viewData is not indexed with All; for example, before
            // any label click this goes to the else branch.
            if ((selectedIndex != Constants.ViewList.All) && (viewData[(int)selectedIndex].Count == 0))
            {
                this.timerDialog.Enabled = false;
                this.pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim_nai;
             
                this.pbxTipsB.Visible = !(this.pbxTipsB.Visible);
                this.timerDialog.Enabled = true;
            }
            else
            {   //添加气泡的显示控制
                if (pbxTipsB.Visible == true)
                {
                    this.pbxTipsB.Visible = false;
                    this.timerDialog.Enabled = false;
                }
                else
                {
                    pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_anim;
                    this.timerDialog.Enabled = false;
                    this.pbxTipsB.Visible = true;
                    this.timerDialog.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Hides the bubble once, about 3 seconds after the last restart, and stops the timer so it
        /// does not keep firing.
        /// </summary>
        private void timerDialog_Tick(object sender, EventArgs e)
        {
            if (pbxTipsB.Visible == true)
            {
                this.pbxTipsB.Visible = false;
                this.timerDialog.Enabled = false;
            }
        }

        public void ReleaseMemory()
        {
            this.animationPreviewForm.ReleaseMemory();
        }

        /// <summary>
        /// Exports the checked items to a folder chosen in SelectPathDialog. If nothing is checked,
        /// it only shows the select-first bubble, when IsChkDialog is set. Otherwise it builds one
        /// ExportParam per item with the path and the GIF and MP4 choices, unchecks the items, and
        /// runs the export on a new thread.
        /// </summary>
        private void btn_Export_Click(object sender, EventArgs e)
        {
            try
            {
                // DataSource and SelectedTemplateItems are separate tables; the IsSelected flag is
                // cleared on the DataSource rows, found by their key.
                AMSView.TemplateViewDataTable originalTable = this.viewAnimation.DataSource;
                AMSView.TemplateViewDataTable selectedTable = this.viewAnimation.SelectedTemplateItems;

                if (selectedTable.Count == 0)
                {
                    if (Properties.Settings.Default.IsChkDialog == true)
                    {
                        this.timerDialog.Enabled = false;
                        this.pbxTipsB.BackgroundImage = Properties.Resources.pic_bubble_select_first;
                        this.pbxTipsB.Visible = true;
                        this.timerDialog.Enabled = true;
                    }
                    return;
                }
                SelectPathDialog spd = new SelectPathDialog();
                if (spd.ShowDialog() == DialogResult.OK)
                {
                    // The array is sized to the selected count, so each index 0..Count-1 is filled
                    // exactly once by the loop.
                    AnimationListViewService.ExportParam[] exportParamArray = new AnimationListViewService.ExportParam[selectedTable.Count];
                    string exportPath = spd.SelectedExportPath;                   
                    for (int i = 0; i < selectedTable.Count; i++)
                    {
                        AMSView.TemplateViewRow eRow = selectedTable[i];
                        AnimationListViewService.ExportParam eParam = new AnimationListViewService.ExportParam();
                        eParam.path = exportPath;
                        eParam.userName = eRow.UserName;
                        eParam.type = eRow.TemplateType;
                        eParam.id = eRow.TemplateId;
                        eParam.exportGIF = spd.ExportGIF;
                        eParam.exportMP4 = spd.ExportMP4;
                        exportParamArray[i] = eParam;
                        originalTable.FindByTemplateIdTemplateTypeUserName(eRow.TemplateId, eRow.TemplateType, eRow.UserName).IsSelected = false;
                    }
                    // Refreshes so the cleared checkboxes show before the export starts.
                    this.viewAnimation.RefreshTemplateView();
                    // ExportFile receives the array as its object argument; this handler returns
                    // at once, and completion is reported by ExportSucceeded.
                    System.Threading.Thread tExport = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.animationListService.ExportFile));
                    tExport.Start(exportParamArray);                  
                }
            }
            catch (AMSException amsEx)
            {
                Logger.Output(amsEx.Message + "\r\n" + amsEx.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();               

            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgStart = new MessageBoxEx();
                msgStart.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ServerLost;
                msgStart.myMessageBox.RefreshMyMessageBox();
                msgStart.ShowDialog();
            }
        }

        /// <summary>
        /// MouseEnter and MouseLeave switch the image between the pressed and normal delete
        /// pictures.
        /// </summary>
        private void picboxDel_MouseEnter(object sender, EventArgs e)
        {
            this.picboxDel.Image = Properties.Resources.btn_delete_down;
        }

        private void picboxDel_MouseLeave(object sender, EventArgs e)
        {
            this.picboxDel.Image = Properties.Resources.btn_delete;
        }
    }
}
