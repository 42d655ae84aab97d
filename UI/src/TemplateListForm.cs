/*
 * Shows the user's templates in four tabs and lets them preview or delete them.
 * ConfigureTemplateList loads one data table per tab into viewData. Each tab click binds one of
 * those tables to the grid. A single preview panel, taken from a TemplateViewForm, sits in the
 * grid's place, and the two swap by toggling Visible. FormParameter and selectedIndex are set
 * before FormLoad, which reloads the data and then opens a tab. Deleting clears database rows,
 * local files and empty folders, and purchased templates stay listed as not downloaded. A tip
 * bubble shown on tab switches and previews is hidden by a 3-second timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Services;
using Data;
using static Data.AMSView;
using static Data.AMS;
using UserControls;
using System.Drawing.Imaging;
using Util;
using UI.Properties;
using MessageService;
using System.IO;

namespace UI
{
    /// <summary>
    /// 处理模式界面
    /// </summary>
    public class TemplateListForm : Form
    {
        /// <summary>
        /// One preview form is created with this screen and reused for every template; only its
        /// pnlTemplate panel is shown, inside this form.
        /// </summary>
        private TemplateViewForm templateViewForm = new TemplateViewForm();

		/// <summary>
		/// Supplies the per-tab tables and the database delete. Purchase records are read from its
		/// static buyTemplateInfoDataTable rather than through this instance.
		/// </summary>
		private TemplateListService templateListService = new TemplateListService();

        /// <summary>
        /// One table per tab, indexed by the int value of Constants.ViewList. It is null until
        /// ConfigureTemplateList succeeds for the first time.
        /// </summary>
        private TemplateViewDataTable[] viewData;

        /// <summary>
        /// Holds a copy of the struct set through FormParameter. Its two fields are passed to the
        /// preview each time a downloaded template is opened.
        /// </summary>
        private FormParam formParam;

        /// <summary>
        /// The preview panel taken from templateViewForm in Init. It is shown in place of
        /// viewTemplate while a template is previewed.
        /// </summary>
        private Panel panelView;

        private Panel panelAnime;

        /// <summary>
        /// Hidden in Init. Nothing in this form shows it again.
        /// </summary>
        private Panel panelNoFaceView;

		/// <summary>
		/// Set this before FormLoad to choose the opening tab. MODIFY is not one of the four tabs,
		/// so it falls to the default case and opens Greet.
		/// </summary>
		public Constants.ViewList selectedIndex = Constants.ViewList.MODIFY;

        /// <summary>
        /// Init runs last because it reads viewTemplate.Location and pbxTipsB, which
        /// InitializeComponent creates and SetFormControls then configures.
        /// </summary>
        public TemplateListForm()
        {
            InitializeComponent();
            FormControlsSetting.SetFormControls(this, "TemplateListForm.xml");
            Init();
        }

        private void Init()
        {
            UtilFunc.ControlTrans(this.pbxTipsB, this.pbxTipsB.BackgroundImage);

            // Adding the panel to pnlTemplateList moves it out of templateViewForm, since a
            // control has only one parent. Placing it at viewTemplate's location lets the list and
            // the preview swap in the same spot by toggling Visible.
            panelView = (Panel)templateViewForm.Controls["pnlTemplate"];
            panelView.Location = viewTemplate.Location;
            pnlTemplateList.Controls.Add(panelView);
            // A lookup by name returns null when no child has that name. These names must
            // therefore match the preview form's controls, or setting panelNoFaceView.Visible
            // below throws.
            panelAnime = (Panel)panelView.Controls["panelAnime"];
            panelNoFaceView = (Panel)panelView.Controls["panelNoFaceView"];
            panelView.Visible = false;
            panelNoFaceView.Visible = false;
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        public FormParam FormParameter
        {
            // FormParam is a struct, so this stores a copy. Changing the caller's variable
            // afterwards has no effect here.
            set { formParam = value; }
            get { return formParam; }
        }

        /// <summary>
        /// Can be called again to reload. It resets the view to the list, re-reads all four tab
        /// counts, and then reopens the tab in selectedIndex.
        /// </summary>
        public void FormLoad()
        {
            this.viewTemplate.Visible = true;
            this.panelView.Visible = false;
            // Runs before PerformClick because the click handlers index viewData, which this call
            // fills.
            this.ConfigureTemplateList();
			// Each tab opens through its label's PerformClick, so the same handler that serves a
			// user click binds the data and resets the view.
			switch (selectedIndex)
			{
				case Constants.ViewList.GREET:
					this.lblGreet.PerformClick();
					break;
				case Constants.ViewList.LOVE:
					this.lblLove.PerformClick();
					break;
				case Constants.ViewList.VENT:
					this.lblVent.PerformClick();
					break;
				case Constants.ViewList.FESTIVAL:
					this.lblFestival.PerformClick();
					break;
				default:
					this.lblGreet.PerformClick();
					break;
			}
        }

        /// <summary>
        /// Confirms and deletes the checked templates. Any exception is logged and shown as a
        /// generic error. Steps already done, such as the database delete, are not undone.
        /// </summary>
        private void picboxDel_Click(object sender, EventArgs e)
        {
            try
            {
                //prompt is none selected
                TemplateViewDataTable dataTable = this.viewTemplate.SelectedTemplateItems;

                // One box is reused for the empty-selection notice, the confirmation and the
                // success message. Each use sets MsgType and calls RefreshMyMessageBox before
                // ShowDialog.
                MessageBoxEx messageBoxEx = new MessageBoxEx();

                // An empty selection returns here, which the later dataTable[0] relies on.
                if (dataTable.Count == 0)
                {
					messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.CheckNone;
                    messageBoxEx.myMessageBox.RefreshMyMessageBox();
                    messageBoxEx.ShowDialog();
                    return;
                }

                messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.TemplateDel;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();

                // Only OK continues. Any other result leaves the database, the files and the list
                // unchanged.
                if (messageBoxEx.ShowDialog() == DialogResult.OK)
                {
                    //Delete DB
                    templateListService.DeleteTemplate(dataTable);
                    
                    foreach (TemplateViewRow row in dataTable)
                    {
                        // Finds the grid's own row for the same id, type and user name, so the
                        // changes below show in the current tab's table.
                        TemplateViewRow tempRow = viewTemplate.DataSource.FindByTemplateIdTemplateTypeUserName(row.TemplateId,row.TemplateType,row.UserName);

                        // A template with a purchase record stays in the list as not downloaded
                        // and shows its preview image URL. Any other template is removed from the
                        // list.
                        BuyTemplateInfoRow buyTemplateInfoRow = TemplateListService.buyTemplateInfoDataTable.FindByUserNameTypeId(row.UserName, row.TemplateType, row.TemplateId);
                        if (null != buyTemplateInfoRow)
                        {
                            tempRow.TemplatePicture = TemplateListService.buyTemplateInfoDataTable.FindByUserNameTypeId(row.UserName, row.TemplateType, row.TemplateId).PreviewImgUrl1;
                            tempRow.IsDownloaded = false;
                            tempRow.IsSelected = false;
                        }
                        else
                        {
                            viewTemplate.DataSource.RemoveTemplateViewRow(tempRow);
                        }
                        // Clears the grid's cached data for this template id so a later redraw
                        // does not reuse it.
                        this.viewTemplate.ClearCache(row.TemplateId);
                        // The path comes from the selected row, so the local file is deleted even
                        // when tempRow's picture has just been set to the preview URL.
                        File.Delete(row.TemplatePicture);

                        // Takes the folder that held the picture. For a picture at A\B\pic.png,
                        // directory is B and directory.Parent is A.
                        DirectoryInfo directory = new FileInfo(row.TemplatePicture).Directory;
                        // Directory.Delete() without recursion only removes an empty folder. The
                        // template folder is removed only when no files are left, and its parent
                        // only when it has no subfolders left.
                        if(directory.GetFiles().Length == 0)
                        {
                            directory.Delete();

                            if(directory.Parent.GetDirectories().Length == 0)
                            {
                                directory.Parent.Delete();
                            }
                        }

                        
                    }

                    // Redraws once after the loop, so all removals and downgrades appear together.
                    this.viewTemplate.RefreshTemplateView();

                    // Only the label of the first selected row's type is updated, so this assumes
                    // every selected row comes from the current tab. The type numbers map as 1
                    // Greet, 2 Festival, 3 Vent, 4 Love, which is not the order of ViewList. The
                    // count is taken after removals, so purchased templates still count.
                    switch (dataTable[0].TemplateType)
                    {
                        case 1:
                            this.lblGreet.Text = MessageOutput.GetMessageById("M091", null) + "(" + viewTemplate.DataSource.Count + ")";
                            break;
                        case 4:
                            this.lblLove.Text = MessageOutput.GetMessageById("M093", null) + "(" + viewTemplate.DataSource.Count + ")";
                            break;
                        case 3:
                            this.lblVent.Text = MessageOutput.GetMessageById("M092", null) + "(" + viewTemplate.DataSource.Count + ")";
                            break;
                        case 2:
                            this.lblFestival.Text = MessageOutput.GetMessageById("M094", null) + "(" + viewTemplate.DataSource.Count + ")";
                            break;
                    }

                    // Success is shown only after the loop and the label update have finished
                    // without an exception.
                    messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.TemplateDelSuccess;
                    messageBoxEx.myMessageBox.RefreshMyMessageBox();
                    messageBoxEx.ShowDialog();
                }

            }
            catch (System.Exception ex)
            {
                // Logs the message and stack trace, then shows the generic error box.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx messageBoxEx = new MessageBoxEx();
                messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.Normal_Error;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }
        }

        /// <summary>
        /// Raised by the grid when an item's button is clicked. The event carries the id, type and
        /// user name used to find the row.
        /// </summary>
        private void templateView_ButtonClick(object sender, TemplateItem.TemplateEventArgs e)
        {
            try
            {
                TemplateViewRow row = this.viewTemplate.DataSource.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType,e.UserName);
                // A downloaded template opens in the built-in preview panel. Any other template
                // goes to the download preview instead.
                if (row.IsDownloaded)
                {
                    // A fresh parameter struct is built on each open, so nothing from the previous
                    // preview is carried over.
                    TemplateViewForm.TemplateViewParam formParam = new TemplateViewForm.TemplateViewParam();

                    formParam.UserName = e.UserName;
                    formParam.TemplateType = e.TemplateType;
                    formParam.TemplateId = e.TemplateId;
                    // These come from FormParameter, which must be set before a template is
                    // clicked. FormParam is a struct, so unset fields are null.
                    formParam.animationListForm = this.formParam.animationListForm;
                    formParam.DownloadTaskView = this.formParam.DownloadTaskView;
                    templateViewForm.ViewFormParameter = formParam;
                    // FormLoad runs after ViewFormParameter is assigned, so the preview loads the
                    // template just chosen.
                    templateViewForm.FormLoad();

                    this.viewTemplate.Visible = false;
                    this.panelView.Visible = true;
                    if (Settings.Default.IsChkDialog)
                    {
                        // Turning the timer off and back on restarts its 3000 ms interval, so the
                        // new bubble stays up a full 3 seconds.
                        this.timerDialog.Enabled = false;
                        this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_make;
                        this.pbxTipsB.Visible = true;
                        this.timerDialog.Enabled = true;
                    }
                    
                    // Deleting is not offered while the preview is shown. DisplayListForm shows
                    // the button again.
                    this.picboxDel.Visible = false;
                }
                else
                {
                    // Not-downloaded templates are handed to the main form's download preview, and
                    // this form's view stays on the list.
                    MainForm.CommonMainForm.ShowDownloadTemplatePreviewForm(e.TemplateType, e.TemplateId);
                }
            }
            catch (System.Exception ex)
            {
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx messageBoxEx = new MessageBoxEx();
                messageBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.Normal_Error;
                messageBoxEx.myMessageBox.RefreshMyMessageBox();
                messageBoxEx.ShowDialog();
            }
            
        }

        /// <summary>
        /// Closes the preview's save dialog only if one exists. A null saveDailog is skipped.
        /// </summary>
        public void FormClose()
        {
            if (this.templateViewForm.saveDailog != null)
            {
                this.templateViewForm.saveDailog.Close();
            }
        }

        /// <summary>
        /// All four tab handlers do the same things for their own table: remember the tab, bind its
        /// table, go to page 0, show the tip bubble if enabled, redraw, and leave any preview.
        /// </summary>
        private void lblGreet_Click(object sender, EventArgs e)
        {
            this.selectedIndex = Constants.ViewList.GREET;
            // viewData is indexed by the ViewList value, so GetViewData must return one table at
            // each of these positions.
            this.viewTemplate.DataSource = viewData[(int)Constants.ViewList.GREET];
            // Resets to the first page, so a new tab does not open on a page number carried over
            // from the previous tab.
            this.viewTemplate.PageIndex = 0;
            if (Settings.Default.IsChkDialog)
            {
                this.timerDialog.Enabled = false;
                // An empty tab shows a different tip bubble than a tab that has templates.
                if (viewTemplate.DataSource.Count == 0)
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_temp_nai;
                }
                else
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_make_siyou;
                }
                this.pbxTipsB.Visible = true;
                this.timerDialog.Enabled = true;
            }
            // Redraws after DataSource and PageIndex are both set, so the grid shows page 0 of the
            // new table.
            this.viewTemplate.RefreshTemplateView();
            // Also closes any open preview, because a tab click returns to the list.
            DisplayListForm();
        }

        /// <summary>
        /// Same steps as lblGreet_Click, bound to the LOVE table.
        /// </summary>
        private void lblLove_Click(object sender, EventArgs e)
        {
            this.selectedIndex = Constants.ViewList.LOVE;
            this.viewTemplate.DataSource = viewData[(int)Constants.ViewList.LOVE];
            this.viewTemplate.PageIndex = 0;
            if (Settings.Default.IsChkDialog)
            {
                this.timerDialog.Enabled = false;
                if (viewTemplate.DataSource.Count == 0)
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_temp_nai;
                }
                else
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_make_siyou;
                }
                this.pbxTipsB.Visible = true;
                this.timerDialog.Enabled = true;
            }
            this.viewTemplate.RefreshTemplateView();
            DisplayListForm();
        }

        /// <summary>
        /// Same steps as lblGreet_Click, bound to the VENT table.
        /// </summary>
        private void lblVent_Click(object sender, EventArgs e)
        {
            this.selectedIndex = Constants.ViewList.VENT;
            this.viewTemplate.DataSource = viewData[(int)Constants.ViewList.VENT];
            this.viewTemplate.PageIndex = 0;
            if (Settings.Default.IsChkDialog)
            {
                this.timerDialog.Enabled = false;
                if (viewTemplate.DataSource.Count == 0)
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_temp_nai;
                }
                else
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_make_siyou;
                }
                this.pbxTipsB.Visible = true;
                this.timerDialog.Enabled = true;
            }
            this.viewTemplate.RefreshTemplateView();
            DisplayListForm();
        }

        /// <summary>
        /// Same steps as lblGreet_Click, bound to the FESTIVAL table. PageIndex is set later here,
        /// but still before the redraw, so the result is the same.
        /// </summary>
        private void lblFestival_Click(object sender, EventArgs e)
        {
            this.selectedIndex = Constants.ViewList.FESTIVAL;
            this.viewTemplate.DataSource = viewData[(int)Constants.ViewList.FESTIVAL];
            if (Settings.Default.IsChkDialog)
            {
                this.timerDialog.Enabled = false;
                if (viewTemplate.DataSource.Count == 0) 
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_temp_nai;
                }
                else
                {
                    this.pbxTipsB.BackgroundImage = UI.Properties.Resources.pic_bubble_make_siyou;
                }
                this.pbxTipsB.Visible = true;
                this.timerDialog.Enabled = true;
            }
            this.viewTemplate.PageIndex = 0;
            this.viewTemplate.RefreshTemplateView();
            DisplayListForm();
        }

        /// <summary>
        /// The one path back from the preview to the list. It also brings back the delete button
        /// that templateView_ButtonClick hides.
        /// </summary>
        private void DisplayListForm()
        {
            // Stops the preview animation and frees its memory before returning to the list, so a
            // hidden preview does not keep running.
            StopAnimation();
            this.templateViewForm.ReleaseMemory();
            this.picboxDel.Visible = true;
            this.viewTemplate.Visible = true;
            this.panelView.Visible = false;
        }

        /// <summary>
        /// Loads the tables for the user name in the current config and writes each tab's count
        /// into its label.
        /// </summary>
        private void ConfigureTemplateList()
        {
            try
            {
                // Each tab label reads as its message text plus the count, e.g. "Greetings(3)" for
                // three templates.
                this.viewData = this.templateListService.GetViewData(Config.GetConfig().UserName);
                // Each label uses a fixed message id: M091 Greet, M093 Love, M092 Vent and M094
                // Festival. picboxDel_Click reuses these ids when it updates a count.
                this.lblGreet.Text = MessageOutput.GetMessageById("M091", null) + "(" + viewData[(int)Constants.ViewList.GREET].Count + ")";
                this.lblLove.Text = MessageOutput.GetMessageById("M093", null) + "(" + viewData[(int)Constants.ViewList.LOVE].Count + ")";
                this.lblVent.Text = MessageOutput.GetMessageById("M092", null) + "(" + viewData[(int)Constants.ViewList.VENT].Count + ")";
                this.lblFestival.Text = MessageOutput.GetMessageById("M094", null) + "(" + viewData[(int)Constants.ViewList.FESTIVAL].Count + ")";
            }
            catch (System.Exception ex)
            {
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                // On failure the labels keep their earlier text and viewData keeps its earlier
                // value.
                MessageService.MessageOutput.ShowDialog("E001", null);
            }
          
        }

        /// <summary>
        /// Public so the owner can stop the preview animation without reaching into
        /// templateViewForm.
        /// </summary>
        public void StopAnimation()
        {
            this.templateViewForm.StopAnimation();
        }

        /// <summary>
        /// Clicking toggles the bubble. The timer restarts either way, and its tick does nothing
        /// when the bubble is already hidden.
        /// </summary>
        private void pbxTips_Click(object sender, EventArgs e)
        {
            this.timerDialog.Enabled = false;
            this.pbxTipsB.Visible = !this.pbxTipsB.Visible;
            this.timerDialog.Enabled = true;
        }

        /// <summary>
        /// Raised by the grid once an item's picture has loaded. The sender is the TemplateItem
        /// that holds the picture.
        /// </summary>
        private void viewTemplate_ImageLoadCompleted(object sender, TemplateItem.TemplateEventArgs e)
        {
            TemplateViewRow row = this.viewTemplate.DataSource.FindByTemplateIdTemplateTypeUserName(e.TemplateId, e.TemplateType, e.UserName);
            // For a template that is not downloaded, the loaded picture moves to the background
            // and a download marker, scaled to the picture box, is drawn over it.
            if (!row.IsDownloaded)
            {
                TemplateItem item2 = (TemplateItem)sender;
                item2.PicImage.BackgroundImage = item2.PicImage.Image;
                // This Bitmap constructor scales the resource to the given size. A 120 by 90
                // picture box gets a 120 by 90 overlay, which covers the background picture.
                item2.PicImage.Image = new Bitmap(Resources.pic_download_nai, item2.PicImage.Width, item2.PicImage.Height);
            }
        }
        
		/// <summary>
		/// Public pass-through that lets the owner free the preview's memory.
		/// </summary>
		public void ReleaseMemory()
		{
			this.templateViewForm.ReleaseMemory();
		}

        /// <summary>
        /// Fires every 3000 ms while enabled. Tab clicks, template opens and tip clicks re-enable
        /// it.
        /// </summary>
        private void timerDialog_Tick(object sender, EventArgs e)
        {
            // The timer stops only after it hides a visible bubble. Otherwise it keeps ticking
            // until the bubble is hidden.
            if (this.pbxTipsB.Visible)
            {
                this.pbxTipsB.Visible = false;
                this.timerDialog.Enabled = false;
            }
        }

        private void picboxDel_MouseEnter(object sender, EventArgs e)
        {
            // The hover image is set on Image. The designer's btn_delete stays underneath as
            // BackgroundImage.
            this.picboxDel.Image = Resources.btn_delete_down;
        }

        private void picboxDel_MouseLeave(object sender, EventArgs e)
        {
            this.picboxDel.Image = Resources.btn_delete;
        }

        /// <summary>
        /// Owns timerDialog, so disposing this container in Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTemplateList;
        private UserControls.TemplateView8 viewTemplate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picboxDel;
        private UserControls.ButtonLabel lblFestival;
        private UserControls.ButtonLabel lblLove;
        private UserControls.ButtonLabel lblVent;
        private UserControls.ButtonLabel lblGreet;
        private System.Windows.Forms.PictureBox pbxTips;
        /// <summary>
        /// Starts hidden, with a fully transparent back color (alpha 0). Its bubble image is
        /// swapped per tab and on preview.
        /// </summary>
        public System.Windows.Forms.PictureBox pbxTipsB;
        /// <summary>
        /// Set to a 3000 ms interval in InitializeComponent.
        /// </summary>
        public System.Windows.Forms.Timer timerDialog;

        /// <summary>
        /// Disposes the component container, which holds the timer. base.Dispose then disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The 90-pixel tab labels sit at x 22, 112, 202 and 292: Greet, Vent,
        /// Love, Festival. The grid sits at y 36, below the 42-pixel toolbar. Each label's "label1"
        /// text is replaced by ConfigureTemplateList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateListForm));
            this.pnlTemplateList = new System.Windows.Forms.Panel();
            this.timerDialog = new System.Windows.Forms.Timer(this.components);
            this.pbxTips = new System.Windows.Forms.PictureBox();
            this.pbxTipsB = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picboxDel = new System.Windows.Forms.PictureBox();
            this.lblFestival = new UserControls.ButtonLabel();
            this.lblLove = new UserControls.ButtonLabel();
            this.lblVent = new UserControls.ButtonLabel();
            this.lblGreet = new UserControls.ButtonLabel();
            this.viewTemplate = new UserControls.TemplateView8();
            this.pnlTemplateList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTemplateList
            // 
            this.pnlTemplateList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlTemplateList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlTemplateList.Controls.Add(this.pbxTips);
            this.pnlTemplateList.Controls.Add(this.pbxTipsB);
            this.pnlTemplateList.Controls.Add(this.panel1);
            this.pnlTemplateList.Controls.Add(this.viewTemplate);
            this.pnlTemplateList.Location = new System.Drawing.Point(9, 8);
            this.pnlTemplateList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTemplateList.Name = "pnlTemplateList";
            this.pnlTemplateList.Size = new System.Drawing.Size(711, 366);
            this.pnlTemplateList.TabIndex = 3;
            // 
            // timerDialog
            // 
            this.timerDialog.Interval = 3000;
            this.timerDialog.Tick += new System.EventHandler(this.timerDialog_Tick);
            // 
            // pbxTips
            // 
            this.pbxTips.BackgroundImage = global::UI.Properties.Resources.pic_xixi;
            this.pbxTips.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxTips.Location = new System.Drawing.Point(0, 315);
            this.pbxTips.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTips.Name = "pbxTips";
            this.pbxTips.Size = new System.Drawing.Size(68, 51);
            this.pbxTips.TabIndex = 10;
            this.pbxTips.TabStop = false;
            this.pbxTips.Click += new System.EventHandler(this.pbxTips_Click);
            // 
            // pbxTipsB
            // 
            this.pbxTipsB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pbxTipsB.BackgroundImage = global::UI.Properties.Resources.pic_bubble_make_siyou;
            this.pbxTipsB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxTipsB.Location = new System.Drawing.Point(45, 222);
            this.pbxTipsB.Margin = new System.Windows.Forms.Padding(0);
            this.pbxTipsB.Name = "pbxTipsB";
            this.pbxTipsB.Size = new System.Drawing.Size(205, 93);
            this.pbxTipsB.TabIndex = 11;
            this.pbxTipsB.TabStop = false;
            this.pbxTipsB.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(203)))), ((int)(((byte)(243)))));
            this.panel1.BackgroundImage = global::UI.Properties.Resources.pic_toolbar_bg;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.picboxDel);
            this.panel1.Controls.Add(this.lblFestival);
            this.panel1.Controls.Add(this.lblLove);
            this.panel1.Controls.Add(this.lblVent);
            this.panel1.Controls.Add(this.lblGreet);
            this.panel1.Location = new System.Drawing.Point(5, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 42);
            this.panel1.TabIndex = 0;
            // 
            // picboxDel
            // 
            this.picboxDel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxDel.BackgroundImage = global::UI.Properties.Resources.btn_delete;
            this.picboxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxDel.Location = new System.Drawing.Point(657, 9);
            this.picboxDel.Margin = new System.Windows.Forms.Padding(0);
            this.picboxDel.Name = "picboxDel";
            this.picboxDel.Size = new System.Drawing.Size(30, 25);
            this.picboxDel.TabIndex = 2;
            this.picboxDel.TabStop = false;
            this.picboxDel.MouseLeave += new System.EventHandler(this.picboxDel_MouseLeave);
            this.picboxDel.Click += new System.EventHandler(this.picboxDel_Click);
            this.picboxDel.MouseEnter += new System.EventHandler(this.picboxDel_MouseEnter);
            // 
            // lblFestival
            // 
            this.lblFestival.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFestival.BackColor = System.Drawing.Color.Transparent;
            this.lblFestival.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblFestival.BackgroundClicked")));
            this.lblFestival.BackGroundImage = null;
            this.lblFestival.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFestival.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFestival.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFestival.Location = new System.Drawing.Point(292, 9);
            this.lblFestival.Margin = new System.Windows.Forms.Padding(0);
            this.lblFestival.Name = "lblFestival";
            this.lblFestival.Size = new System.Drawing.Size(90, 27);
            this.lblFestival.TabIndex = 1;
            this.lblFestival.Text = "label1";
            this.lblFestival.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFestival.Click += new System.EventHandler(this.lblFestival_Click);
            // 
            // lblLove
            // 
            this.lblLove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLove.BackColor = System.Drawing.Color.Transparent;
            this.lblLove.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblLove.BackgroundClicked")));
            this.lblLove.BackGroundImage = null;
            this.lblLove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLove.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLove.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblLove.Location = new System.Drawing.Point(202, 9);
            this.lblLove.Margin = new System.Windows.Forms.Padding(0);
            this.lblLove.Name = "lblLove";
            this.lblLove.Size = new System.Drawing.Size(90, 27);
            this.lblLove.TabIndex = 1;
            this.lblLove.Text = "label1";
            this.lblLove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLove.Click += new System.EventHandler(this.lblLove_Click);
            // 
            // lblVent
            // 
            this.lblVent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVent.BackColor = System.Drawing.Color.Transparent;
            this.lblVent.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblVent.BackgroundClicked")));
            this.lblVent.BackGroundImage = null;
            this.lblVent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVent.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVent.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblVent.Location = new System.Drawing.Point(112, 9);
            this.lblVent.Margin = new System.Windows.Forms.Padding(0);
            this.lblVent.Name = "lblVent";
            this.lblVent.Size = new System.Drawing.Size(90, 27);
            this.lblVent.TabIndex = 1;
            this.lblVent.Text = "label1";
            this.lblVent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVent.Click += new System.EventHandler(this.lblVent_Click);
            // 
            // lblGreet
            // 
            this.lblGreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGreet.BackColor = System.Drawing.Color.Transparent;
            this.lblGreet.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblGreet.BackgroundClicked")));
            this.lblGreet.BackGroundImage = null;
            this.lblGreet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGreet.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGreet.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblGreet.Location = new System.Drawing.Point(22, 9);
            this.lblGreet.Margin = new System.Windows.Forms.Padding(0);
            this.lblGreet.Name = "lblGreet";
            this.lblGreet.Size = new System.Drawing.Size(90, 27);
            this.lblGreet.TabIndex = 0;
            this.lblGreet.Text = "label1";
            this.lblGreet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGreet.Click += new System.EventHandler(this.lblGreet_Click);
            // 
            // viewTemplate
            // 
            this.viewTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.viewTemplate.ButtonImage = null;
            this.viewTemplate.ButtonText = null;
            this.viewTemplate.IsCheckBoxVisible = true;
            this.viewTemplate.ItemType = UserControls.TemplateItem.TemplateItemType.Operate;
            this.viewTemplate.Location = new System.Drawing.Point(0, 36);
            this.viewTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.viewTemplate.Name = "viewTemplate";
            this.viewTemplate.PageIndex = 0;
            this.viewTemplate.Size = new System.Drawing.Size(711, 330);
            this.viewTemplate.TabIndex = 0;
            this.viewTemplate.ButtonClick += new UserControls.TemplateItem.ButtonClickEventHandler(this.templateView_ButtonClick);
            this.viewTemplate.ImageLoadCompleted += new UserControls.TemplateItem.ImageLoadCompletedEventHandler(this.viewTemplate_ImageLoadCompleted);
            // 
            // TemplateListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1286, 806);
            this.Controls.Add(this.pnlTemplateList);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TemplateListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TemplateList";
            this.pnlTemplateList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTipsB)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 自定义参数
        /// </summary>
        public struct FormParam
        {
            /// <summary>
            /// Passed through to the preview form on each open.
            /// </summary>
            public AnimationListForm animationListForm;
            /// <summary>
            /// Passed to the preview together with animationListForm. It is null if FormParameter
            /// was never set.
            /// </summary>
            public DownloadTaskListView DownloadTaskView;
        }
    }
}
