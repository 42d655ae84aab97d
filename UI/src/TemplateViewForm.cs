using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Services;
using Log;
using UserControls;
using System.Runtime.InteropServices;
using DataAccess = Data.AMS;
using System.IO;
using UI.Properties;
namespace UI
{
    /// <summary>
    /// 动画显示画面
    /// </summary>
    public partial class TemplateViewForm : Form
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// 初始化控件
        /// 加载Xml文件
        /// </summary>
        public TemplateViewForm()
        {
            // InitializeComponent has to run first, because SetFormControls and Init both work on
            // the controls it creates.
            InitializeComponent();
            Util.FormControlsSetting.SetFormControls(this, "TemplateViewForm.xml");
            this.Init();
        }

        #region 方法

        /// <summary>
        /// Step in pixels of the face region that btnUp, btnDown, btnLeft and btnRight_Click add to
        /// or subtract from FaceLeftTopX or FaceLeftTopY per click.
        /// </summary>
        private const int moveQuantity = 1;
        //动画预览控件
        private AnimationService animationService;
        private const int faceImageLine = 5;
        /// <summary>
        /// Per-slot face geometry and colour settings, taken from
        /// animationService.ThumbnailConfig.Faces by TemplateAnalyz. Index j here matches
        /// operateFaceArray[j] and faceRange[j], and the lum and sat entries are what the two seek
        /// bars edit.
        /// </summary>
        private AnimationManager.AnimationInfo.FaceInfo[] faceInfo;
        /// <summary>
        /// True while a left-button drag of the selected face is in progress. MouseDown sets it
        /// only for a real click on a slot that already has a picture, MouseUp clears it, and
        /// MouseMove moves the face only while it is set.
        /// </summary>
        private bool clickFlag;
        /// <summary>
        /// Set by lblMakeAnime_Click and cleared by the first FaceImageClick. While it is true,
        /// skb_ValueChanged ignores seek bar changes and initSeekBar keeps the bars disabled at
        /// value 2.
        /// </summary>
        private bool FirstMake = false;//判断是否第一次合成
        /// <summary>
        /// Temporary .mp3 path that timerVoice_Tick records into on the last frame. lblView_Click
        /// plays it and the save dialog receives it; StopAnimation deletes the file and CloseForm
        /// clears the path.
        /// </summary>
        private string soundPath;
        /// <summary>
        /// Frame cursor shared by timerPreview, timerVoice and timerAnime. Each start handler
        /// resets it to 0, and each tick reads AnimationBitmaps[index] and Delay[index] before
        /// advancing, so only one of these timers can run at a time without disturbing the others.
        /// </summary>
        private int index = 0;
        /// <summary>
        /// The composite without the red selection outline. RefreshTemplateImage stores it before
        /// drawing the outline and MouseDown copies it to draw a new outline. Clearing a selection
        /// or starting playback puts it back into picboxMake.
        /// </summary>
        private Image thumbnailPicBak;
        /// <summary>
        /// Dialog built by lblSaveDailog_Click. After an OK result, its FormParameter supplies the
        /// template type and animation id that are shown next.
        /// </summary>
        public TemplateSaveDailogForm saveDailog;
        /// <summary>
        /// True while recording or playback of the edited animation runs. picboxMake_MouseDown and
        /// FaceImageClick return at once while it is set; the timers' end branches and
        /// StopAnimation reset it.
        /// </summary>
        private bool animaEnabledStatus = false;

        /// <summary>
        /// Supplies the template's file rows to ConfigureDetailView.
        /// </summary>
        private TemplateListService templateListService = new TemplateListService();
        /// <summary>
        /// 当前选中的人脸索引号
        /// </summary>
        private int chooseFaceIndex = -1;

        /// <summary>
        /// 选中人脸的名称
        /// </summary>
        private string chooseFaceImageControlNm = "";

        /// <summary>
        /// 动画预览ID
        /// </summary>
        private string musicId = Guid.NewGuid().ToString();

        /// <summary>
        /// 合成声音ID
        /// </summary>
        private string soundId = Guid.NewGuid().ToString();

        /// <summary>
        /// First frame of the template, kept so StopAnimation can put the still image back into
        /// picboxNoFaceView after a preview.
        /// </summary>
        private Bitmap bmNoFaceView;

        /// <summary>
        /// Incremented once per thumbnail added by AddPictureBox and reset to -1 when making
        /// starts.
        /// </summary>
        private int faceNmIndex = -1;

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void Init()
        {
            Util.UtilFunc.ControlTrans(this.picboxFaceAdd, this.picboxFaceAdd.Image);
        }
        /// <summary>
        /// 合成用的人脸列表
        /// </summary>
        private string[] animationFaces = new string[] { };
        /// <summary>
        /// 上次点击界面时的位置
        /// </summary>
        private Point oldPoint = new Point();
        /// <summary>
        /// Axis-aligned hit and outline rectangles, one per face slot, in the 300x200 thumbnail
        /// coordinate space. SetFaceRange builds them, and the mouse handlers and
        /// RefreshTemplateImage read them. The field is null until the first TemplateAnalyz, so the
        /// picboxMake mouse handlers assume making has started.
        /// </summary>
        private FaceRange[] faceRange = null;
        /// <summary>
        /// Editing state for every face slot, with the same length and order as faceInfo.
        /// OperateFace is a struct, so handlers change it through the array element
        /// (operateFaceArray[i].Field = ...); editing a copy held in a local would leave the array
        /// unchanged. A slot counts as filled when its BaseBitmap is not null.
        /// </summary>
        public OperateFace[] operateFaceArray;


        #endregion
        #endregion
        #region 方法
        /// <summary>
        /// 初始化
        /// </summary>
        public void FormLoad()
        {
            // CloseForm goes first. It stops any playback or recording, deletes temporary face
            // files and resets the selection state left from a previous template. Only then does
            // ConfigureDetailView replace animationService with the service for the template named
            // in ViewFormParameter.
            CloseForm();
            //创建动画
            this.ConfigureDetailView();
        }



        /// <summary>
        /// 根据详细画面默认显示第一个形象显示
        /// </summary>
        private void ConfigureDetailView()
        {
            string filePath = "";
            string captureDatetime = "";
            DataAccess.TemplateFileDataTable dt = new DataAccess.TemplateFileDataTable();
            // The service call receives the user name, template type and id in this order and
            // returns the matching file rows. A null result leaves every label and picture as it
            // was.
            Object[] objects = new Object[] { this.ViewFormParameter.UserName, this.ViewFormParameter.TemplateType, this.ViewFormParameter.TemplateId };
            dt = (DataAccess.TemplateFileDataTable)templateListService.ConfigureDetailView(objects);
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count > 0)
            {
                // Only the first row is used. Its Path is the template file that AnimationService
                // opens, and every later handler works on this service.
                filePath = dt[0].Path;
                animationService = new AnimationService(filePath, null, null);
                lblDisPicName.Text = animationService.Description.TemplateName;
                // File size in megabytes with up to two decimals. For example, 2621440 bytes /
                // 1048576 = 2.5, shown as "2.5M", and 1048576 bytes gives "1M".
                lblDisSize.Text = (new FileInfo(filePath).Length / 1048576.000).ToString("0.##M");
                captureDatetime = dt[0].MakeTime;
                // MakeTime is read by fixed positions: characters 0-3, 4-5 and 6-7 are joined by
                // MARK_SLASH, then 8-9 and 10-11 by MARK_COLON. A non-empty value shorter than
                // twelve characters makes Substring throw ArgumentOutOfRangeException, and nothing
                // in this method catches it.
                if (!string.IsNullOrEmpty(captureDatetime))
                {
                    lblDisDownloadDate.Text = captureDatetime.Substring(0, 4) + Util.Constants.MARK_SLASH + captureDatetime.Substring(4, 2) + Util.Constants.MARK_SLASH + captureDatetime.Substring(6, 2) + " " + captureDatetime.Substring(8, 2) + Util.Constants.MARK_COLON + captureDatetime.Substring(10, 2);
                }
                this.picboxFace.Image = animationService.ThumbnailFace;
                // Frame 0 is both shown and remembered in bmNoFaceView, and lblNoFaceInfo receives
                // the row's Description.
                this.picboxNoFaceView.Image = animationService.AnimationBitmaps[0];
                this.bmNoFaceView = animationService.AnimationBitmaps[0];
                this.lblNoFaceInfo.Text = dt[0].Description;
            }
        }
        /// <summary>
        /// 动画效果显示
        /// </summary>
        private void picboxView_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click restarts the preview at frame 0. The first tick comes after 1 ms, and
                // timerPreview_Tick then sets every following interval from Delay. The music
                // starts under musicId, the key that StopAnimation and timerPreview_Tick use to
                // stop it.
                index = 0;
                timerPreview.Interval = 1;
                timerPreview.Start();
                string musicPath = animationService.MusicWave;
                AudioManager.AudioDeviceManager.Play(musicPath, musicId);
            }
            catch (Util.AMSException am)
            {
                // AMSException is reported as FATAL and anything else as SYSTEM_EXCEPTION, each
                // logged with its stack trace first; the other handlers in this form repeat the
                // same pattern.
                Logger.Output(am.Message + "\r\n" + am.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.FATAL;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        /// <summary>
        /// 形象动画制作
        /// </summary>
        private void lblMakeAnime_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing operateFaceArray makes TemplateAnalyz build fresh slots, which drops
                // every face placed in an earlier session.
                operateFaceArray = null;
                faceNmIndex = -1;
                this.TemplateAnalyz();
                // CloseForm runs after TemplateAnalyz. It hides panelAnime, shows panelNoFaceView,
                // sets chooseFaceIndex to -1, rebuilds operateFaceArray because it is now
                // non-null, and refreshes the thumbnail list. The lines below then switch the
                // panels back and enable the making controls.
                this.CloseForm();
                chooseFaceImageControlNm = "";
                this.picboxFaceAdd.Enabled = true;
                animaEnabledStatus = false;
                this.btnEnabledFalse("");
                this.btnVoice.Enabled = true;
                this.flowlpFaceImageList.Enabled = true;
                this.lblView.Enabled = true;
                this.lblSaveDailog.Enabled = true;
                this.panelNoFaceView.Visible = false;
                this.panelAnime.Visible = true;
                // The making panel takes the preview panel's place, 4 px higher: with the designer
                // position (312,67) it lands at (312,63).
                this.panelAnime.Location = new Point(panelNoFaceView.Location.X, panelNoFaceView.Location.Y - 4);
                // FirstMake stays true until a thumbnail is clicked, so initSeekBar(false) below
                // disables the seek bars.
                this.FirstMake = true;
                this.picboxMake.Image = animationService.ThumbnailFaceNoSample;
                thumbnailPicBak = animationService.ThumbnailFaceNoSample;
                // ChooseNullFace must run before initSeekBar. It selects a slot through
                // picboxMake_MouseDown, whereas initSeekBar indexes faceInfo with chooseFaceIndex,
                // which CloseForm left at -1.
                this.ChooseNullFace();
                initSeekBar(false);
            }
            catch (Util.AMSException am)
            {
                Logger.Output(am.Message + "\r\n" + am.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.FATAL;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        /// <summary>
        /// 选中第一个人脸区域
        /// </summary>
        private void ChooseNullFace()
        {
            // The loop has no break, so firstIndex ends as the last slot whose FaceBitmap is null:
            // with slots 0 and 2 empty it picks 2.
            int firstIndex = -1;

            for (int i = 0; i < operateFaceArray.Length; i++)
            {
                if (operateFaceArray[i].FaceBitmap==null)
                {
                    firstIndex = i;
                }
            }

            // Slot 0 is the fallback when every slot has a FaceBitmap, which assumes faceRange has
            // at least one entry. The slot's centre (mean of the left and right X, and of the top
            // and bottom Y) is multiplied by 300/Width and 200/Height of picboxMake. It is sent as
            // a left click with a null sender, so MouseDown selects without starting a drag. With
            // a 314x178 box, a centre of (150,100) is sent as (143,112).
            if (firstIndex == -1)
            {
                firstIndex = 0;
            }
            //如果有会自动选中第一个空人脸
            picboxMake_MouseDown(null, new MouseEventArgs(MouseButtons.Left, 1, (int)(((faceRange[firstIndex].LeftBottomX+faceRange[firstIndex].RightBottomX)/2.00)*300/picboxMake.Width), (int)(((faceRange[firstIndex].LeftBottomY + faceRange[firstIndex].LeftTopY) / 2.00) * 200 / picboxMake.Height), 1));
        }
        /// <summary>
        /// 动画合成，点击图片获得位置
        /// </summary>
        private void picboxMake_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Clicks are ignored during recording or playback, and for any button other than
                // the left one.
                if (animaEnabledStatus || e.Button != MouseButtons.Left)
                {
                    return;
                }
                bool choosedFlag = false;
                // Picture-box pixels are mapped into the 300x200 thumbnail space that faceRange
                // uses. With the designer size 314x178, scaleX is about 1.047 and scaleY 0.89, so
                // a click at (157,89) becomes (150,100).
                double scaleX = picboxMake.Width / 300.00;
                double scaleY = picboxMake.Height / 200.00;
                int thumbY = (int)(e.Y / scaleY);
                int thumbX = (int)(e.X / scaleX);
                //判断选择人脸的索引
                for (int j = 0; j < faceRange.Length; j++)
                {
                    // The loop does not stop at a hit, so where ranges overlap the last matching
                    // slot is selected.
                    if (thumbX >= faceRange[j].LeftBottomX && thumbX <= faceRange[j].RightBottomX && thumbY >= faceRange[j].LeftTopY && thumbY <= faceRange[j].LeftBottomY)
                    {
                        //对点击区域进行划线
                        chooseFaceIndex = j;
                        choosedFlag = true;
                    }
                }
                // A click outside every range clears the selection, shows the outline-free
                // composite, and disables the edit buttons and seek bars.
                if (!choosedFlag)
                {
                    chooseFaceIndex = -1;
                    picboxMake.Image = thumbnailPicBak;
                    this.btnEnabledFalse("");
                    SetSeekBarEnable(false);
                }
                else
                {
                    // The outline is drawn on a copy of thumbnailPicBak, so thumbnailPicBak itself
                    // never carries it. The corners are visited top-left, bottom-left,
                    // bottom-right, top-right and back to top-left, which closes the rectangle.
                    Bitmap tempBitmap = new Bitmap(thumbnailPicBak);
                    Graphics g = Graphics.FromImage(tempBitmap);
                    Pen p = new Pen(Color.Red, 2);
                    Point p1 = new Point(faceRange[chooseFaceIndex].LeftTopX, faceRange[chooseFaceIndex].LeftTopY);
                    Point p2 = new Point(faceRange[chooseFaceIndex].LeftBottomX, faceRange[chooseFaceIndex].LeftBottomY);
                    Point p3 = new Point(faceRange[chooseFaceIndex].RightTopX, faceRange[chooseFaceIndex].RightTopY);
                    Point p4 = new Point(faceRange[chooseFaceIndex].RightBottomX, faceRange[chooseFaceIndex].RightBottomY);
                    g.DrawLines(p, new Point[] { p1, p2, p4, p3, p1 });
                    picboxMake.Image = tempBitmap;
                    // Edit controls and seek bars come on only for a slot that already holds a
                    // picture. A drag starts only for a real mouse event; ChooseNullFace passes a
                    // null sender and so never sets clickFlag.
                    if (operateFaceArray[chooseFaceIndex].BaseBitmap != null)
                    {
                        btnEnabledTrue();
                        if (null != sender)
                        {
                            oldPoint = e.Location;
                            clickFlag = true;
                        }
                        SetSeekBarEnable(true);
                    }
                    else
                    {
                        this.btnEnabledFalse("");
                        SetSeekBarEnable(false);
                    }
                    // Hand marks an empty slot waiting for a picture, and SizeAll marks a filled
                    // slot that can be dragged; MouseMove sets the same cursors on hover.
                    if (operateFaceArray[chooseFaceIndex].BaseBitmap == null)
                    {
                        picboxMake.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        picboxMake.Cursor = Cursors.SizeAll;
                    }
                    // The size bar shows the ratio of face width to region width (FaceWidth 120
                    // over Width 100 gives 1.2), and the angle bar shows the slot's Angle.
                    this.barSize.SetValue(operateFaceArray[chooseFaceIndex].FaceWidth / (double)operateFaceArray[chooseFaceIndex].Width);
                    this.barAngle.SetValue(operateFaceArray[chooseFaceIndex].Angle);
                }
            }
            catch (Util.AMSException am)
            {
                Logger.Output(am.Message + "\r\n" + am.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.msgType = UserControls.MyMessageBox.MessageBoxType.FATAL;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.msgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        /// <summary>
        /// 添加本地人脸
        /// </summary>
        private void picboxFaceAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // bmpPath is a fresh GUID-named .jpg in the temp folder. GetTempPath's trailing
                // backslash is trimmed and then added back, so exactly one separator sits between
                // folder and file name.
                OpenFileDialog opf = new OpenFileDialog();
                opf.Filter = "Image Files(*.bmp;*.jpg;*.png)|*.bmp;*.jpg;*.png";
                string bmpPath = System.IO.Path.GetTempPath().TrimEnd("\\".ToCharArray())+  "\\" + System.Guid.NewGuid().ToString() + ".jpg";


                if (opf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // When CheckManyUImg accepts the file, the face bitmap from
                    // getFaceFromManyUImg is saved twice: once to bmpPath for the list, and once
                    // as a JPEG named by getCalendarTime under the user's DectFace folder. The
                    // face detection below is then skipped.
                    if(FaceDect.ManyuImgChecker.CheckManyUImg(opf.FileName))
                    {
                        Bitmap bmTemp = FaceDect.ManyuImgChecker.getFaceFromManyUImg(opf.FileName);
                        bmTemp.Save(bmpPath);
                        string fileName = Util.Config.GetConfig().ApplicationPath + "Data\\" + Util.Config.GetConfig().UserName + "\\DectFace\\" + Util.UtilFunc.getCalendarTime() + ".jpg";
                        bmTemp.Save(fileName,System.Drawing.Imaging.ImageFormat.Jpeg);
                        AddPictureBox(new string[] { bmpPath });
                        this.ChooseNullFace();
                        return;
                    }
                    //载入图片、
                    Bitmap tempBitmap = new Bitmap(opf.FileName);
                    // A picture larger than PIC_MAX_SIZE on either side is scaled so that its
                    // longer side equals PIC_MAX_SIZE with the aspect ratio kept. For example, a
                    // 4000x3000 picture becomes PIC_MAX_SIZE wide and 0.75 x PIC_MAX_SIZE high,
                    // truncated to whole pixels.
                    if (tempBitmap.Width > Util.Constants.PIC_MAX_SIZE || tempBitmap.Height > Util.Constants.PIC_MAX_SIZE )
                    {
                        if (tempBitmap.Width > tempBitmap.Height)
                        {
                            tempBitmap = new Bitmap(tempBitmap, Util.Constants.PIC_MAX_SIZE, (int)(Util.Constants.PIC_MAX_SIZE * ((double)tempBitmap.Height / (double)tempBitmap.Width)));
                        }
                        else
                        {
                            tempBitmap = new Bitmap(tempBitmap, (int)(Util.Constants.PIC_MAX_SIZE * ((double)tempBitmap.Width / (double)tempBitmap.Height)), Util.Constants.PIC_MAX_SIZE);
                        }
                    }
                    // The resized picture is written to bmpPath and the in-memory bitmap is
                    // released before detection, which reads from that file.
                    tempBitmap.Save(bmpPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    tempBitmap.Dispose();//释放了资源 
                    tempBitmap = null;

                    string[] pathList = null;
                    // Detection is tried on up to four orientations (0, 90, 180 and 270 degrees)
                    // and stops at the first that yields a face. Each rotated copy gets its own
                    // temp file, which is deleted right after detection with delete errors
                    // ignored; the unrotated file at bmpPath stays.
                    for (int i = 0; i < 4; i++)
                    {
                        string tempPl = null;
                        if (i == 0)
                        {
                            tempPl = bmpPath;
                        }
                        else
                        {
                            tempPl = System.IO.Path.GetTempPath().TrimEnd("\\".ToCharArray()) + "\\" + System.Guid.NewGuid().ToString() + ".jpg";
                            //保存图片到本地
                            Bitmap img = new Bitmap(bmpPath);
                            AnimationManager.AnimationFileManager.Rotate(img, 90 * i).Save(tempPl, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        //检测脸部
                        FaceDect.FaceDector fd = new FaceDect.FaceDector(tempPl);
                        // The paths getFacePath returns, not the source picture, are what
                        // AddPictureBox puts into the list.
                        pathList = fd.getFacePath();

                        if (i > 0)
                        {
                            try
                            {
                                System.IO.File.Delete(tempPl);
                            }
                            catch
                            {
                            }
                        }

                        //如果检测到了脸部
                        if (pathList.Length > 0)
                        {
                            break;
                        }
                    }
                    //检测不到脸部
                    if (pathList == null || pathList.Length == 0)
                    {
                        // Reached when none of the four orientations yields a face. Nothing is
                        // added, and the current selection is left as it was.
                        MessageBoxEx mbox = new MessageBoxEx();
                        mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.CAN_NOT_CATCH_FACE;
                        mbox.myMessageBox.RefreshMyMessageBox();
                        mbox.ShowDialog();
                        return;
                    }
                    // The new thumbnails join the list, and ChooseNullFace re-selects the last
                    // empty slot so that a thumbnail click can fill it.
                    AddPictureBox(pathList);
                    this.ChooseNullFace();
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.msgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        /// <summary>
        /// 添加预安装的人脸数据
        /// </summary>
        private void AddPreinstallFacePicture()
        {
            // The two built-in faces live under Data\com\DectFace and are added only if their
            // files exist. They get the fixed names editFace0 and editFace1, which are the control
            // keys FaceImageClick and RefreshFaceList look up, and their delete icon is hidden so
            // the list offers no delete for them.
            string dectFacePath = Util.Config.GetConfig().ApplicationPath + "Data\\com\\DectFace\\editface0.png";
            FacePictureBox myPb;
            if (System.IO.File.Exists(dectFacePath))
            {
                myPb = new FacePictureBox();
                myPb.PictureBoxFace.ImageLocation = dectFacePath;
                myPb.FacePictureBoxClick += new EventHandler(FaceImageClick);
                myPb.DeletePictureBoxClick += new EventHandler(picBox_DeletePictureBoxClick);
                myPb.picDelete.Visible = false;
                myPb.Name = "editFace0";
                flowlpFaceImageList.Controls.Add(myPb);
                flowlpFaceImageList.ScrollControlIntoView(myPb);
            }

            string editFacePath = Util.Config.GetConfig().ApplicationPath + "Data\\com\\DectFace\\editface1.png";
            if (System.IO.File.Exists(editFacePath))
            {
                FacePictureBox picBox = new FacePictureBox();
                picBox.PictureBoxFace.ImageLocation = editFacePath;
                picBox.FacePictureBoxClick += new EventHandler(FaceImageClick);
                picBox.DeletePictureBoxClick += new EventHandler(picBox_DeletePictureBoxClick);
                picBox.picDelete.Visible = false;
                picBox.Name = "editFace1";
                flowlpFaceImageList.Controls.Add(picBox);
                flowlpFaceImageList.ScrollControlIntoView(picBox);
            }
        }
        /// <summary>
        ///显示添加的人脸图片 
        /// </summary>
        /// <param name="picFileName">图片路径</param>
        private void AddPictureBox(string[] picFileName)
        {
            // Each control is named after its file name without extension, which is the key used
            // by Controls[...] and ContainsKey elsewhere. Two files with the same stem in
            // different folders would give two controls with one key, and the string indexer
            // returns the first of them.
            for (int i = 0; i < picFileName.Length; i++)
            {
                faceNmIndex++;
                FacePictureBox picBox = new FacePictureBox();

                picBox.PictureBoxFace.ImageLocation = picFileName[i];
                picBox.FacePictureBoxClick += new EventHandler(FaceImageClick);
                picBox.DeletePictureBoxClick += new EventHandler(picBox_DeletePictureBoxClick);
                picBox.Name = Path.GetFileNameWithoutExtension(picFileName[i]);
                flowlpFaceImageList.Controls.Add(picBox);
                flowlpFaceImageList.ScrollControlIntoView(picBox);
            }
        }
        /// <summary>
        /// 图片列表的鼠标点击事件
        /// </summary>
        private void FaceImageClick(object sender, EventArgs e)
        {
            // Clicks are ignored during recording or playback. The first click after making starts
            // clears FirstMake, and from then on the seek bars take effect.
            if (animaEnabledStatus)
            {
                return;
            }
            if (FirstMake)
            {
                FirstMake = false;
            }
            // Marks the selection. The previously selected thumbnail is reloaded from its file in
            // StretchImage mode. The clicked one gets a copy of its image 6 px smaller in each
            // dimension, centred, which leaves a 3 px margin: a 60x60 box shows a 54x54 image.
            if (chooseFaceImageControlNm != ((FacePictureBox)sender).Name)
            {
                if (!string.IsNullOrEmpty(chooseFaceImageControlNm))
                {
                    FacePictureBox tempPicBox = (FacePictureBox)flowlpFaceImageList.Controls[chooseFaceImageControlNm];
                    tempPicBox.PictureBoxFace.SizeMode = PictureBoxSizeMode.StretchImage;
                    tempPicBox.PictureBoxFace.Load(tempPicBox.PictureBoxFace.ImageLocation);
                }
                chooseFaceImageControlNm = ((FacePictureBox)sender).Name;
                FacePictureBox currentPb = (FacePictureBox)sender;
                currentPb.PictureBoxFace.Image = new Bitmap(currentPb.PictureBoxFace.Image, currentPb.PictureBoxFace.Width - 6, currentPb.PictureBoxFace.Height - 6);
                currentPb.PictureBoxFace.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            // With no face slot selected, a click only changes which thumbnail is highlighted.
            if (chooseFaceIndex == -1)
            {
                return;
            }

            // The slot is rebuilt only when it receives a different picture; clicking the
            // thumbnail already in the slot keeps its position, size and angle. The first
            // FaceBitmap is the picture stretched to the slot's current face size and feeds
            // DisplayBitmap at once. Offset, size and angle are reset after that, and the next
            // edit renders through CreateFaceBitmap.
            if (operateFaceArray[chooseFaceIndex].BitmapPath != ((FacePictureBox)sender).PictureBoxFace.ImageLocation)
            {
                operateFaceArray[chooseFaceIndex].BaseBitmap = Util.UtilFunc.CreateBitmapFromFile(((FacePictureBox)sender).PictureBoxFace.ImageLocation);
                operateFaceArray[chooseFaceIndex].BitmapPath = ((FacePictureBox)sender).PictureBoxFace.ImageLocation;
                operateFaceArray[chooseFaceIndex].FaceBitmap = new Bitmap(Util.UtilFunc.CreateBitmapFromFile(((FacePictureBox)sender).PictureBoxFace.ImageLocation), operateFaceArray[chooseFaceIndex].FaceWidth, operateFaceArray[chooseFaceIndex].FaceHeight);
                operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
                operateFaceArray[chooseFaceIndex].FaceLeftTopX = 0;
                operateFaceArray[chooseFaceIndex].FaceLeftTopY = 0;
                operateFaceArray[chooseFaceIndex].FaceWidth = operateFaceArray[chooseFaceIndex].Width; ;
                operateFaceArray[chooseFaceIndex].FaceHeight = operateFaceArray[chooseFaceIndex].Height;
                operateFaceArray[chooseFaceIndex].Angle = 0;
                // initSeekBar(true) resets this slot's lum and sat to 2, since FirstMake was
                // cleared above. The bars go back to ratio 1 and angle 0 to match the reset slot.
                initSeekBar(true);
                this.barSize.SetValue(1);
                this.barAngle.SetValue(0);
                RefreshTemplateImage();
            }
            // Save is enabled once every slot holds a picture.
            if (operateFaceArray[chooseFaceIndex].BaseBitmap != null)
            {
                btnEnabledTrue();
                if (CheckFaceSelected())
                {
                    lblSaveDailog.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 向上移动按钮
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Each nudge handler checks, in this order: an empty thumbnail list (message W003), no
            // selected slot (silent return), and an empty slot (W003). Subtracting moveQuantity
            // from FaceLeftTopY moves the picture 1 px up inside its region; FaceBitmap and
            // DisplayBitmap are then rebuilt from the new values and the composite is redrawn.
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            if (operateFaceArray[chooseFaceIndex].BaseBitmap == null)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003"); //没有选择人脸
                return;
            }
            operateFaceArray[chooseFaceIndex].FaceLeftTopY = operateFaceArray[chooseFaceIndex].FaceLeftTopY - moveQuantity;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
        }
        /// <summary>
        /// 向下移动按钮
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Same checks as btnUp_Click; adding moveQuantity to FaceLeftTopY moves the picture 1
            // px down.
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            if (operateFaceArray[chooseFaceIndex].BaseBitmap == null)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003"); //没有选择人脸
                return;
            }
            operateFaceArray[chooseFaceIndex].FaceLeftTopY = operateFaceArray[chooseFaceIndex].FaceLeftTopY + moveQuantity;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
        }
        /// <summary>
        /// 向左移动按钮
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Same checks as btnUp_Click; subtracting moveQuantity from FaceLeftTopX moves the
            // picture 1 px left.
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            if (operateFaceArray[chooseFaceIndex].BaseBitmap == null)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003"); //没有选择人脸
                return;
            }
            operateFaceArray[chooseFaceIndex].FaceLeftTopX = operateFaceArray[chooseFaceIndex].FaceLeftTopX - moveQuantity;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
        }
        /// <summary>
        /// 向右移动按钮
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            // Same checks as btnUp_Click; adding moveQuantity to FaceLeftTopX moves the picture 1
            // px right.
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            if (operateFaceArray[chooseFaceIndex].BaseBitmap == null)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003"); //没有选择人脸
                return;
            }
            operateFaceArray[chooseFaceIndex].FaceLeftTopX = operateFaceArray[chooseFaceIndex].FaceLeftTopX + moveQuantity;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
        }
        /// <summary>
        /// 人脸变大按钮
        /// </summary>
        private void btnBig_Click(object sender, EventArgs e)
        {
            // There is no empty-slot check here, and CreateFaceBitmap reads BaseBitmap, so this
            // handler relies on btnEnabledFalse keeping the button disabled while the selected
            // slot is empty.
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            // Growth stops once either side reaches twice the region. A 100x80 region grows 2 px
            // per click and reaches 180x160 after 40 clicks, where the height check stops it.
            if (operateFaceArray[chooseFaceIndex].FaceWidth >= operateFaceArray[chooseFaceIndex].Width * 2 || operateFaceArray[chooseFaceIndex].FaceHeight >= operateFaceArray[chooseFaceIndex].Height * 2)
            {
                return;
            }
            operateFaceArray[chooseFaceIndex].FaceWidth = operateFaceArray[chooseFaceIndex].FaceWidth + 2;
            operateFaceArray[chooseFaceIndex].FaceHeight = operateFaceArray[chooseFaceIndex].FaceHeight + 2;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
            // The size bar then shows FaceWidth/Width; for example, 180/100 shows as 1.8.
            this.barSize.SetValue(operateFaceArray[chooseFaceIndex].FaceWidth / (double)operateFaceArray[chooseFaceIndex].Width);
        }
        /// <summary>
        /// 人脸变小按钮
        /// </summary>
        private void btnSmall_Click(object sender, EventArgs e)
        {
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            // Shrinking stops at half the region, using integer halves. For a 101x80 region the
            // limits are width 50 and height 40, so after 20 clicks the face is 61x40 and the next
            // click returns.
            if (operateFaceArray[chooseFaceIndex].FaceWidth <= operateFaceArray[chooseFaceIndex].Width / 2 || operateFaceArray[chooseFaceIndex].FaceHeight <= operateFaceArray[chooseFaceIndex].Height / 2)
            {
                return;
            }
            operateFaceArray[chooseFaceIndex].FaceWidth = operateFaceArray[chooseFaceIndex].FaceWidth - 2;
            operateFaceArray[chooseFaceIndex].FaceHeight = operateFaceArray[chooseFaceIndex].FaceHeight - 2;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
            this.barSize.SetValue(operateFaceArray[chooseFaceIndex].FaceWidth / (double)operateFaceArray[chooseFaceIndex].Width);
        }
        /// <summary>
        /// 人脸向左转动按钮
        /// </summary>
        private void btnLeftTurn_Click(object sender, EventArgs e)
        {
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            // Rotation moves 1 degree per click and stops at -180; CreateFaceBitmap applies the
            // angle through AnimationFileManager.Rotate.
            if (operateFaceArray[chooseFaceIndex].Angle <= -180)
            {
                return;
            }
            operateFaceArray[chooseFaceIndex].Angle = operateFaceArray[chooseFaceIndex].Angle - 1;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
            this.barAngle.SetValue(operateFaceArray[chooseFaceIndex].Angle);
        }
        /// <summary>
        /// 人脸向右转动按钮
        /// </summary>
        private void btnRightTurn_Click(object sender, EventArgs e)
        {
            if (flowlpFaceImageList.Controls.Count == 0)
            {
                //打出错误信息
                MessageService.MessageOutput.ShowDialog("W003");
                return;
            }
            if (chooseFaceIndex == -1)
            {
                return;
            }
            // Mirror of btnLeftTurn_Click, stopping at +180 degrees.
            if (operateFaceArray[chooseFaceIndex].Angle >= 180)
            {
                return;
            }
            operateFaceArray[chooseFaceIndex].Angle = operateFaceArray[chooseFaceIndex].Angle + 1;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
            this.barAngle.SetValue(operateFaceArray[chooseFaceIndex].Angle);
        }
        /// <summary>
        /// 删除当前人脸
        /// </summary>
        private void btnDelFace_Click(object sender, EventArgs e)
        {
            try
            {
                // Every slot that uses the selected thumbnail's picture loses its BaseBitmap,
                // since one picture can fill several slots. Only BaseBitmap is cleared.
                // RefreshTemplateImage and CheckFaceSelected both test that field, so those slots
                // drop out of the composite and block saving.
                if (!string.IsNullOrEmpty(chooseFaceImageControlNm))
                {
                    for (int i = 0; i < operateFaceArray.Length; i++)
                    {
                        if (((FacePictureBox)flowlpFaceImageList.Controls[chooseFaceImageControlNm]).PictureBoxFace.ImageLocation == operateFaceArray[i].BitmapPath)
                        {
                            operateFaceArray[i].BaseBitmap = null;
                        }
                    }
                    if ((chooseFaceIndex == -1 || operateFaceArray[chooseFaceIndex].BaseBitmap == null))
                    {
                        this.btnEnabledFalse("");
                    }
                    // The picture file itself is deleted, and disposing the control also removes
                    // it from flowlpFaceImageList.Controls.
                    System.IO.File.Delete(((FacePictureBox)flowlpFaceImageList.Controls[chooseFaceImageControlNm]).PictureBoxFace.ImageLocation);
                    flowlpFaceImageList.Controls[chooseFaceImageControlNm].Dispose();
                    chooseFaceImageControlNm = "";
                    RefreshTemplateImage();
                }
            }
            catch (Util.AMSException am)
            {
                Logger.Output(am.Message + "\r\n" + am.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.FATAL;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        /// <summary>
        /// 人脸下的删除图片动作
        /// </summary>
        private void picBox_DeletePictureBoxClick(object sender, EventArgs e)
        {
            try
            {
                // Slots are cleared here only when the deleted thumbnail is the selected one.
                // Slots filled from an unselected thumbnail keep their BaseBitmap until
                // RefreshFaceList runs, which empties any slot whose thumbnail control no longer
                // exists.
                FacePictureBox picBox = (FacePictureBox)sender;
                if (chooseFaceImageControlNm == picBox.Name)
                {
                    for (int i = 0; i < operateFaceArray.Length; i++)
                    {
                        if (picBox.PictureBoxFace.ImageLocation == operateFaceArray[i].BitmapPath)
                        {
                            operateFaceArray[i].BaseBitmap = null;
                        }
                    }
                    this.btnEnabledFalse("");
                    chooseFaceImageControlNm = "";
                    RefreshTemplateImage();
                }
                // The file is deleted and the control disposed whether or not the thumbnail was
                // selected.
                System.IO.File.Delete(picBox.PictureBoxFace.ImageLocation);
                picBox.Dispose();
            }
            catch (Util.AMSException am)
            {
                Logger.Output(am.Message + "\r\n" + am.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.FATAL;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }

        /// <summary>
        /// 录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            try
            {
                // Every control that could change the faces is locked and animaEnabledStatus is
                // set before the frames play. Clicks on picboxMake and on the thumbnails are
                // ignored until timerVoice_Tick finishes or StopAnimation runs.
                this.btnVoice.Enabled = false;
                this.picboxFaceAdd.Enabled = false;
                this.lblSaveDailog.Enabled = false;
                this.lblView.Enabled = false;
                this.flowlpFaceImageList.Enabled = false;
                animaEnabledStatus = true;
                this.btnEnabledFalse("");
                picboxMake.Image = thumbnailPicBak;
                // CreateAnimationFace writes one image file per slot (blank 200x200 for empty
                // slots). The files are loaded back as the service's FaceBitmaps, so the frames
                // shown while recording carry the current faces.
                animationFaces = this.CreateAnimationFace();
                Bitmap[] bm = new Bitmap[animationFaces.Length];
                for (int i = 0; i < animationFaces.Length; i++)
                {
                    bm[i] = Util.UtilFunc.CreateBitmapFromFile(animationFaces[i]);
                }
                animationService.FaceBitmaps = bm;
                this.index = 0;
                this.progressBar.Minimum = 0;
                // The progress bar counts frames: its maximum is the frame count, and
                // timerVoice_Tick adds 1 for each frame shown.
                this.progressBar.Maximum = animationService.AnimationBitmaps.Length;
                this.progressBar.Value = 0;
                timerVoice.Interval = 1;
                // Recording starts just before the first 1 ms tick, and timerVoice_Tick ends it
                // into a new .mp3 on the last frame.
                AudioManager.AudioDeviceManager.RecordStart();
                timerVoice.Start();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        /// <summary>
        /// 动画效果预览
        /// </summary>
        private void lblView_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lock and face preparation as btnRecord_Click, except that the seek bars are
                // also disabled; timerAnime_Tick restores everything when playback ends.
                picboxFaceAdd.Enabled = false;
                animaEnabledStatus = true;
                btnEnabledFalse("");
                this.lblSaveDailog.Enabled = false;
                this.lblView.Enabled = false;
                this.btnVoice.Enabled = false;
                this.flowlpFaceImageList.Enabled = false;
                SetSeekBarEnable(false);
                picboxMake.Image = thumbnailPicBak;
                animationFaces = this.CreateAnimationFace();
                Bitmap[] bm = new Bitmap[animationFaces.Length];
                for (int i = 0; i < animationFaces.Length; i++)
                {
                    bm[i] = Util.UtilFunc.CreateBitmapFromFile(animationFaces[i]);
                }
                animationService.FaceBitmaps = bm;
                this.index = 0;
                this.progressBar.Minimum = 0;
                // Only the range is set here; timerAnime_Tick does not move the bar.
                this.progressBar.Maximum = animationService.AnimationBitmaps.Length;
                timerAnime.Interval = 1;
                timerAnime.Start();
                string musicPath = animationService.MusicWave;
                // The template music and, if a voice was recorded, the recording start together
                // under their own ids, so StopAnimation and timerAnime_Tick can stop each one.
                AudioManager.AudioDeviceManager.Play(musicPath, musicId);
                if (!string.IsNullOrEmpty(soundPath))
                {
                    AudioManager.AudioDeviceManager.Play(soundPath, soundId);
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        /// <summary>
        /// 保存动画按钮
        /// </summary>
        private void lblSaveDailog_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving needs a picture in every slot. Otherwise the ANIMATION_MAKEED message is
                // shown and nothing else happens.
                if (!this.CheckFaceSelected())
                {
                    MessageBoxEx mbox = new MessageBoxEx();
                    mbox.myMessageBox.msgType = UserControls.MyMessageBox.MessageBoxType.ANIMATION_MAKEED;
                    mbox.myMessageBox.RefreshMyMessageBox();
                    mbox.ShowDialog();
                }
                else
                {
                    // The face files are regenerated from the current slots. They go to the dialog
                    // together with the service, template type and id, the recorded voice path,
                    // and the two list views from ViewFormParameter; FormLoad is called once
                    // FormParameter is set and before ShowDialog.
                    animationFaces = this.CreateAnimationFace();
                    saveDailog = new TemplateSaveDailogForm();
                    TemplateSaveDailogForm.FormParam templateViewFormParam;
                    templateViewFormParam = new TemplateSaveDailogForm.FormParam();
                    templateViewFormParam.facesArrayPath = animationFaces;
                    templateViewFormParam.animationService = animationService;
                    templateViewFormParam.templateType = this.ViewFormParameter.TemplateType;
                    templateViewFormParam.soundPath = soundPath;
                    templateViewFormParam.templateId = this.ViewFormParameter.TemplateId;
                    templateViewFormParam.animationListForm = this.ViewFormParameter.animationListForm;
                    templateViewFormParam.DownloadTaskView = this.ViewFormParameter.DownloadTaskView;
                    saveDailog.FormParameter = templateViewFormParam;
                    saveDailog.FormLoad();
                    if (saveDailog.ShowDialog() == DialogResult.OK)
                    {
                        // After an OK result, the composite is reset to the blank template and the
                        // temporary face files are deleted. IsAnimationUpdated is then set, the
                        // form is reset through CloseForm, and the main form opens the preview
                        // with the template type and animationId read back from the dialog's
                        // FormParameter.
                        saveDailog.Visible = false;
                        //清理合成用的图
                        picboxMake.Image = thumbnailPicBak;
                        thumbnailPicBak = animationService.ThumbnailFaceNoSample;
                        foreach (string faceImg in animationFaces)
                        {
                            if (System.IO.File.Exists(faceImg))
                            {
                                System.IO.File.Delete(faceImg);
                            }
                        }
                        Util.Config.GetConfig().IsAnimationUpdated = true;
                        CloseForm();
                        MainForm.CommonMainForm.ShowAnimationPreviewForm(saveDailog.FormParameter.templateType, saveDailog.FormParameter.animationId);
                    }
                }
            }
            catch (Util.AMSException am)
            {
                Logger.Output(am.Message + "\r\n" + am.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.msgType = UserControls.MyMessageBox.MessageBoxType.FATAL;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx mbox = new MessageBoxEx();
                mbox.myMessageBox.msgType = UserControls.MyMessageBox.MessageBoxType.SYSTEM_EXCEPTION;
                mbox.myMessageBox.RefreshMyMessageBox();
                mbox.ShowDialog();
            }
        }
        #region 动画合成

        /// <summary>
        /// 获得人脸范围
        /// </summary>
        private void SetFaceRange()
        {
            // new FaceRange[] starts every element at zero, and because FaceRange is a struct, the
            // assignments below write directly into the array elements.
            faceRange = new FaceRange[faceInfo.Length];//五官提取信息  

            //得到五官提取信息
            //得到前景坐标等
            for (int i = 0; i < faceInfo.Length; i++)
            {
                // Builds the bounding box of the slot's quadrilateral: left is the smaller X of
                // the two left corners and top the smaller Y of the two top corners; right and
                // bottom are the larger of the right X and bottom Y values. Corners LT(40,30),
                // LB(35,90), RT(120,25) and RB(125,95) give X 35..125 and Y 25..95.
                faceRange[i].LeftTopX = GetMin(faceInfo[i].LeftTopX, faceInfo[i].LeftBottomX);
                faceRange[i].LeftTopY = GetMin(faceInfo[i].LeftTopY, faceInfo[i].RightTopY);
                faceRange[i].RightTopX = GetMax(faceInfo[i].RightTopX, faceInfo[i].RightBottomX); ;
                faceRange[i].RightTopY = faceRange[i].LeftTopY;
                faceRange[i].LeftBottomX = faceRange[i].LeftTopX;
                faceRange[i].LeftBottomY = GetMax(faceInfo[i].LeftBottomY, faceInfo[i].RightBottomY);
                faceRange[i].RightBottomX = faceRange[i].RightTopX;
                faceRange[i].RightBottomY = faceRange[i].LeftBottomY;

                // Clamping keeps left within 1..299, top at least 1 and bottom at most 199 of the
                // 300x200 thumbnail; the right X is left as computed. A left of -5 becomes 1, and
                // a bottom of 210 becomes 199.
                if (faceRange[i].LeftTopX <= 0)
                {
                    faceRange[i].LeftTopX = 1;
                    faceRange[i].LeftBottomX = 1;
                }
                if (faceRange[i].LeftTopX >= 300)
                {
                    faceRange[i].LeftTopX = 299;
                    faceRange[i].LeftBottomX = 299;
                }
                if (faceRange[i].LeftTopY <= 0)
                {
                    faceRange[i].LeftTopY = 1;
                    faceRange[i].RightTopY = 1;
                }
                if (faceRange[i].LeftBottomY >= 200)
                {
                    faceRange[i].LeftBottomY = 199;
                    faceRange[i].RightBottomY = 199;
                }
            }
        }
        /// <summary>
        /// 合成动画模板分析（形象，背景图）
        /// </summary>
        private void TemplateAnalyz()
        {
            // faceInfo comes from the thumbnail configuration. operateFaceArray is built only when
            // it is null, so a caller that wants fresh slots sets it to null first, as
            // lblMakeAnime_Click does. faceRange is recomputed on every call.
            faceInfo = animationService.ThumbnailConfig.Faces;
            if (operateFaceArray == null)
            {
                this.CreateOperateFaceArray();
            }
            //得到五官提取信息
            this.SetFaceRange();
        }
        /// <summary>
        /// 获得最大的值
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        private int GetMax(int num1, int num2)
        {
            if (num1 > num2)
            {
                return num1;
            }
            else
            {
                return num2;
            }
        }
        /// <summary>
        /// 获得最小的值
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        private int GetMin(int num1, int num2)
        {
            if (num1 < num2)
            {
                return num1;
            }
            else
            {
                return num2;
            }
        }
        /// <summary>
        /// 重新生成界面上显示的动画图片
        /// </summary>
        private void RefreshTemplateImage()
        {
            // Faces are drawn first on an empty canvas the size of the template thumbnail, each
            // filled slot's DisplayBitmap at the slot's draw point (LeftTopX, LeftTopY). The
            // template is drawn over them, so faces show only where the template is transparent.
            // Slots without a BaseBitmap are skipped.
            Bitmap newBitmap = new Bitmap(animationService.ThumbnailFaceNoSample);
            Bitmap existBitmap = new Bitmap(newBitmap.Width, newBitmap.Height);
            Graphics g = Graphics.FromImage(existBitmap);
            for (int i = 0; i < operateFaceArray.Length; i++)
            {
                if (operateFaceArray[i].BaseBitmap != null)
                {
                    g.DrawImage(operateFaceArray[i].DisplayBitmap, new PointF(operateFaceArray[i].LeftTopX, operateFaceArray[i].LeftTopY));
                }
            }
            g.DrawImage(newBitmap, 0, 0);
            // thumbnailPicBak is copied before the outline is added, which is why it can later be
            // shown as the outline-free composite.
            thumbnailPicBak = new Bitmap(existBitmap);
            // The red outline uses the same corner order and thumbnail coordinates as
            // picboxMake_MouseDown.
            if (chooseFaceIndex != -1)
            {
                Pen p = new Pen(Color.Red, 2);
                Point p1 = new Point(faceRange[chooseFaceIndex].LeftTopX, faceRange[chooseFaceIndex].LeftTopY);
                Point p2 = new Point(faceRange[chooseFaceIndex].LeftBottomX, faceRange[chooseFaceIndex].LeftBottomY);
                Point p3 = new Point(faceRange[chooseFaceIndex].RightTopX, faceRange[chooseFaceIndex].RightTopY);
                Point p4 = new Point(faceRange[chooseFaceIndex].RightBottomX, faceRange[chooseFaceIndex].RightBottomY);
                g.DrawLines(p, new Point[] { p1, p2, p4, p3, p1 });
            }
            picboxMake.Image = existBitmap;
        }
        /// <summary>
        /// 生成合成用的人脸
        /// </summary>
        /// <returns></returns>
        private string[] CreateAnimationFace()
        {
            //清理文件
            foreach (string path in animationFaces)
            {
                // Files from the previous call are removed first. File.Delete does not throw when
                // the file no longer exists, so files already removed by CloseForm or by the save
                // path cause no error.
                System.IO.File.Delete(path);
            }
            animationFaces = new string[operateFaceArray.Length];

            for (int i = 0; i < operateFaceArray.Length; i++)
            {
                // One new temp path per slot, in the same order as operateFaceArray. The name ends
                // in .jpg but the content is written as PNG. Empty slots get a blank 200x200
                // bitmap, so every slot always has a file.
                animationFaces[i] = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString() + ".jpg";
                if (operateFaceArray[i].FaceBitmap == null)
                {
                    Image emptyFace = new Bitmap(200, 200);
                    emptyFace.Save(animationFaces[i], System.Drawing.Imaging.ImageFormat.Png);
                }
                else
                {
                    operateFaceArray[i].FaceBitmap.Save(animationFaces[i], System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            return animationFaces;
        }
        /// <summary>
        /// 生成操作的单一face
        /// </summary>
        /// <param name="index">操作的面数</param>
        /// <returns></returns>
        private Bitmap CreateFaceBitmap(int index)
        {
            // The canvas has the slot's region size and starts transparent. The picture is scaled
            // to FaceWidth x FaceHeight and then rotated by Angle; anything that ends up outside
            // the canvas is clipped.
            Bitmap myBitmap = new Bitmap(operateFaceArray[index].Width, operateFaceArray[index].Height);
            Graphics g = Graphics.FromImage(myBitmap);
            g.Clear(Color.Transparent);
            Bitmap newFace = new Bitmap(operateFaceArray[index].BaseBitmap, operateFaceArray[index].FaceWidth, operateFaceArray[index].FaceHeight);
            Bitmap rotatedFace = AnimationManager.AnimationFileManager.Rotate(newFace, operateFaceArray[index].Angle);
            // Placement is the user offset, plus the centring of the scaled face in the region,
            // plus half the growth caused by rotation. Region 100x80, face 120x96 rotated to
            // 130x110, offset (3,0): x = 3 + (100-120)/2 + (120-130)/2 = -12, y = 0 + (80-96)/2 +
            // (96-110)/2 = -15.
            float x = operateFaceArray[index].FaceLeftTopX+(operateFaceArray[index].Width- operateFaceArray[index].FaceWidth)/2f+(newFace.Width - rotatedFace.Width) / 2f;
            float y = operateFaceArray[index].FaceLeftTopY + (operateFaceArray[index].Height - operateFaceArray[index].FaceHeight) / 2f +(newFace.Height-rotatedFace.Height)/2f;
            // MakeFaceAttr builds the ImageAttributes from this slot's faceInfo entry, the entry
            // whose lum and sat the seek bars write. A colour change therefore shows the next time
            // this method runs.
            g.DrawImage(rotatedFace, new Rectangle((int)x, (int)y, rotatedFace.Width, rotatedFace.Height), 0, 0, rotatedFace.Width, rotatedFace.Height, GraphicsUnit.Pixel, AnimationManager.AnimationFileManager.MakeFaceAttr(faceInfo[index]));
            g.Save();
            return myBitmap;
        }
        /// <summary>
        /// 检测是否选中了人脸
        /// </summary>
        /// <returns></returns>
        private bool CheckFaceSelected()
        {
            // Returns true only when every slot has a BaseBitmap; an array with no slots returns
            // true. operateFaceArray must not be null.
            for (int i = 0; i < operateFaceArray.Length; i++)
            {
                if (operateFaceArray[i].BaseBitmap == null)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region 程序关闭时设定动画预览录像参数释放内存
        /// <summary>
        /// 程序关闭时设定动画预览录像参数释放内存
        /// </summary>
        public void CloseForm()
        {
            // panelAnime is hidden before StopAnimation runs. StopAnimation calls
            // CheckFaceSelected only while panelAnime is visible, so that call is skipped here
            // even when operateFaceArray is still null.
            panelAnime.Visible = false;
            panelNoFaceView.Visible = true;
            this.StopAnimation();
            // Temporary face files are deleted and the service stops using the face bitmaps.
            foreach (string faceImg in animationFaces)
            {
                if (System.IO.File.Exists(faceImg))
                {
                    System.IO.File.Delete(faceImg);
                }
            }

            //动画模板预览
            if (animationService != null)
            {
                animationService.FaceBitmaps = null;
            }
            this.chooseFaceImageControlNm = "";
            this.chooseFaceIndex = -1;

            // Existing slots are replaced by fresh empty ones built from faceInfo; before the
            // first making session the array stays null.
            if (operateFaceArray != null)
            {
                this.CreateOperateFaceArray();
            }
            if (panelAnime.Visible)
            {
                this.btnEnabledFalse("");
            }
            //刷新控件列表
            this.RefreshFaceList();

            // soundPath is cleared after StopAnimation has deleted the recording, and the face
            // path list is emptied after its files are gone, so CreateAnimationFace has nothing
            // stale to delete.
            soundPath = "";
            animationFaces = new string[] { };
        }
        /// <summary>
        /// 初始化待操作的人脸数组
        /// </summary>
        private void CreateOperateFaceArray()
        {
            // Region width is the length of the top edge and height the length of the left edge,
            // so a tilted quadrilateral keeps its true side lengths: a top edge from (0,0) to
            // (30,40) gives width 50. The draw point comes from GetDrawPoint, offsets are 0, face
            // size equals region size and the angle is 0. New struct elements start with all
            // bitmaps and BitmapPath null, so every slot is empty.
            operateFaceArray = new OperateFace[faceInfo.Length];
            for (int j = 0; j < faceInfo.Length; j++)
            {
                int width = (int)Math.Sqrt(Math.Pow(faceInfo[j].RightTopX - faceInfo[j].LeftTopX, 2) + Math.Pow(faceInfo[j].RightTopY - faceInfo[j].LeftTopY, 2));
                int length = (int)Math.Sqrt(Math.Pow(faceInfo[j].LeftBottomX - faceInfo[j].LeftTopX, 2) + Math.Pow(faceInfo[j].LeftBottomY - faceInfo[j].LeftTopY, 2));
                Point p = AnimationManager.AnimationFileManager.GetDrawPoint(faceInfo[j]);
                operateFaceArray[j].LeftTopX = p.X;
                operateFaceArray[j].LeftTopY = p.Y;
                operateFaceArray[j].FaceLeftTopX = 0;
                operateFaceArray[j].FaceLeftTopY = 0;
                operateFaceArray[j].Width = width;
                operateFaceArray[j].Height = length;
                operateFaceArray[j].FaceWidth = width;
                operateFaceArray[j].FaceHeight = length;
                operateFaceArray[j].Angle = 0;
                // lum and sat go back to 2, the same value the seek bars are reset to elsewhere in
                // this form.
                faceInfo[j].lum = 2;
                faceInfo[j].sat = 2;
            }
        }
        /// <summary>
        /// 重新加载预览人脸图片列表
        /// </summary>
        public void RefreshFaceList()
        {

            // The list is rebuilt from scratch: the two built-in faces first, then every .jpg in
            // DectFacePath.
            flowlpFaceImageList.Controls.Clear();
            AddPreinstallFacePicture();
            AddPictureBox(Directory.GetFiles(Util.Config.GetConfig().DectFacePath, "*.jpg"));
            bool hasDel = false;
            if (operateFaceArray != null)
            {
                // A slot whose picture has no matching control is emptied, and the thumbnail
                // selection is dropped if that picture was the selected one. Slots never filled
                // have a null BitmapPath. GetFileNameWithoutExtension returns null for it and
                // ContainsKey is false for a null key, so those slots are set to null again and
                // also trigger the redraw.
                for (int i = 0; i < operateFaceArray.Length; i++)
                {
                    if (!flowlpFaceImageList.Controls.ContainsKey(System.IO.Path.GetFileNameWithoutExtension(operateFaceArray[i].BitmapPath)))
                    {
                        if (chooseFaceImageControlNm == System.IO.Path.GetFileNameWithoutExtension(operateFaceArray[i].BitmapPath))
                        {
                            chooseFaceImageControlNm = "";
                            this.btnEnabledFalse("");
                            this.lblSaveDailog.Enabled = false;
                        }
                        operateFaceArray[i].BaseBitmap = null;
                        hasDel = true;
                    }
                }
                if (hasDel)
                {
                    RefreshTemplateImage();
                }
            }
            // The selected thumbnail is reloaded from its ImageLocation, shrunk by 6 px in width
            // and height based on the FacePictureBox control's own size (FaceImageClick uses the
            // inner picture box), and centred.
            if (!string.IsNullOrEmpty(chooseFaceImageControlNm))
            {

                FacePictureBox tempPicBox = (FacePictureBox)flowlpFaceImageList.Controls[chooseFaceImageControlNm];
                tempPicBox.PictureBoxFace.Load();
                tempPicBox.PictureBoxFace.Image = new Bitmap(tempPicBox.PictureBoxFace.Image, tempPicBox.Width - 6, tempPicBox.Height - 6);
                tempPicBox.PictureBoxFace.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }
        /// <summary>
        /// 停止动画效果
        /// </summary>
        public void StopAnimation()
        {
            // All three timers stop, so whichever playback was running halts mid-run without
            // reaching its end branch; the end-of-run restoration is done here instead.
            this.timerAnime.Stop();
            this.timerPreview.Stop();
            this.timerVoice.Stop();
            this.progressBar.Value = 0;
            AudioManager.AudioDeviceManager.Stop(musicId);
            if (!string.IsNullOrEmpty(soundPath))
            {
                AudioManager.AudioDeviceManager.Stop(soundId);
            }
            // RecordEnd is called without a path, and any voice file already recorded is deleted,
            // so stopping discards the recording. File.Exists returns false for an empty
            // soundPath.
            AudioManager.AudioDeviceManager.RecordEnd();
            if (File.Exists(soundPath))
            {
                File.Delete(soundPath);
            }


            // The still frame and the outline-free composite are shown again, and the locked
            // controls are re-enabled.
            picboxNoFaceView.Image = bmNoFaceView;
            picboxMake.Image = thumbnailPicBak;
            animaEnabledStatus = false;
            picboxFaceAdd.Enabled = true;

            btnVoice.Enabled = true;
            lblView.Enabled = true;
            flowlpFaceImageList.Enabled = true;
            // Save comes back only when the making panel is showing and every slot has a picture.
            if (panelAnime.Visible && CheckFaceSelected())
            {
                lblSaveDailog.Enabled = true;
            }
        }
        #endregion
        #region 按钮状态设置
        /// <summary>
        /// 按钮设置
        /// </summary>
        private void btnEnabledFalse(string btnName)
        {
            // Disables every per-face edit control and sets both bars to 1, whichever slot is
            // selected.
            btnBig.Enabled = false;
            btnSmall.Enabled = false;
            btnLeftRotate.Enabled = false;
            btnRightRotate.Enabled = false;
            this.barAngle.Enabled = false;
            this.barAngle.SetValue(1);
            this.barSize.Enabled = false;
            this.barSize.SetValue(1);
            this.lblReset.Enabled = false;
        }
        /// <summary>
        /// 按钮设置
        /// </summary>
        private void btnEnabledTrue()
        {
            // Also re-enables the add-face button, which btnEnabledFalse leaves alone.
            btnBig.Enabled = true;
            btnSmall.Enabled = true;
            btnLeftRotate.Enabled = true;
            btnRightRotate.Enabled = true;
            this.picboxFaceAdd.Enabled = true;
            this.barAngle.Enabled = true;
            this.barSize.Enabled = true;
            this.lblReset.Enabled = true;

        }
        #endregion

        #region 动画跳动效果
        /// <summary>
        /// 模板动画预览
        /// </summary>
        private void timerPreview_Tick(object sender, EventArgs e)
        {
            // Each tick shows frame index and sets the wait before the next tick to Delay[index],
            // so Delay[i] is how long frame i stays on screen. With three frames, the ticks show
            // frames 0, 1 and 2; the fourth tick, at index 3, stops the timer and the music and
            // shows frame 0 again. Timer.Interval rejects values below 1, so a Delay entry of 0
            // would throw.
            if (index == this.animationService.AnimationBitmaps.Length)
            {
                this.timerPreview.Stop();
                AudioManager.AudioDeviceManager.Stop(musicId);
                this.picboxNoFaceView.Image = animationService.AnimationBitmaps[0];
            }
            else
            {
                this.picboxNoFaceView.Image = animationService.AnimationBitmaps[index];

                timerPreview.Interval = animationService.Delay[index];
                index++;
            }
        }
        /// <summary>
        /// 语音事件
        /// </summary>
        private void timerVoice_Tick(object sender, EventArgs e)
        {
            // Three cases: finished, last frame, and ordinary frame. The last-frame case also ends
            // the recording into a new temp .mp3 and sets no new interval, so the finishing tick
            // follows after the previous frame's delay: with three frames, frame 2 stays on screen
            // for Delay[1]. With a single frame, the first tick takes the last-frame branch; with
            // none, it finishes at once.
            if (index == this.animationService.AnimationBitmaps.Length)
            {
                //winxp系统下最后帧不播,所以要处理
                if (!(Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major == 6))
                {
                    //winxp系统
                    progressBar.Value = 0;
                }
                // The progress bar is reset to 0 except on Windows NT major version 6, where it
                // stays at the full frame count.
                this.timerVoice.Stop();
                animaEnabledStatus = false;
                // The edit controls return according to the selected slot: disabled when there is
                // none or it is empty, otherwise enabled with the bars showing the slot's size
                // ratio and angle.
                if (chooseFaceIndex == -1 || operateFaceArray[chooseFaceIndex].BaseBitmap == null)
                {
                    this.btnEnabledFalse("");
                }
                else
                {
                    this.btnEnabledTrue();
                    barSize.SetValue(operateFaceArray[chooseFaceIndex].FaceWidth / (double)operateFaceArray[chooseFaceIndex].Width);
                    barAngle.SetValue(operateFaceArray[chooseFaceIndex].Angle);
                }
                this.lblView.Enabled = true;
                this.lblSaveDailog.Enabled = true;
                this.btnVoice.Enabled = true;
                this.picboxFaceAdd.Enabled = true; ;
                this.flowlpFaceImageList.Enabled = true;
                // Redrawing the composite replaces the last frame and restores the selection
                // outline.
                RefreshTemplateImage();
            }
            else if (index == this.animationService.AnimationBitmaps.Length - 1)
            {
                picboxMake.Image = animationService.AnimationBitmaps[index++];
                progressBar.Value += 1;
                //录音停止
                soundPath = System.IO.Path.GetTempPath().TrimEnd("\\".ToCharArray())+  "\\" + System.Guid.NewGuid().ToString() + ".mp3";

                // soundPath is set only here, so lblView_Click plays a voice only after a
                // recording run has reached its last frame.
                AudioManager.AudioDeviceManager.RecordEnd(soundPath);
            }
            else
            {
                picboxMake.Image = animationService.AnimationBitmaps[index];
                timerVoice.Interval = animationService.Delay[index];
                index++;
                progressBar.Value += 1;
            }
        }
        /// <summary>
        /// 动画
        /// </summary>
        private void timerAnime_Tick(object sender, EventArgs e)
        {
            //动画要定时一帧帧读取,这样才耗时少
            if (index == this.animationService.AnimationBitmaps.Length)
            {
                // Same frame stepping as timerPreview_Tick, but into picboxMake. The end branch
                // stops both sounds and unlocks the editor.
                this.timerAnime.Stop();
                AudioManager.AudioDeviceManager.Stop(musicId);
                if (!string.IsNullOrEmpty(soundPath))
                {
                    AudioManager.AudioDeviceManager.Stop(soundId);
                }
                animaEnabledStatus = false;
                if (chooseFaceIndex == -1 || operateFaceArray[chooseFaceIndex].BaseBitmap == null)
                {
                    this.btnEnabledFalse("");
                }
                else
                {
                    this.btnEnabledTrue();
                    barSize.SetValue(operateFaceArray[chooseFaceIndex].FaceWidth / (double)operateFaceArray[chooseFaceIndex].Width);
                    barAngle.SetValue(operateFaceArray[chooseFaceIndex].Angle);
                }
                this.lblSaveDailog.Enabled = true;
                this.picboxFaceAdd.Enabled = true;
                this.lblView.Enabled = true;
                this.btnVoice.Enabled = true;
                this.flowlpFaceImageList.Enabled = true;
                // The seek bars come back only if the selected slot is filled; otherwise
                // SetSeekBarEnable(true) does nothing.
                SetSeekBarEnable(true);
                RefreshTemplateImage();
            }
            else
            {
                picboxMake.Image = animationService.AnimationBitmaps[index];
                timerAnime.Interval = animationService.Delay[index];
                index++;
            }
        }
        #endregion
        /// <summary>
        /// 重置当前人脸大小位置参数
        /// </summary>
        private void lblReset_Click(object sender, EventArgs e)
        {
            // Runs only when both a face slot and a thumbnail are selected. Offset, size and angle
            // return to their initial values, and the slot is re-rendered before lum and sat are
            // set back to 2 and written to the seek bars.
            if (chooseFaceIndex != -1 && !string.IsNullOrEmpty(chooseFaceImageControlNm))
            {
                operateFaceArray[chooseFaceIndex].FaceLeftTopX = 0;
                operateFaceArray[chooseFaceIndex].FaceLeftTopY = 0;
                operateFaceArray[chooseFaceIndex].FaceWidth = operateFaceArray[chooseFaceIndex].Width;
                operateFaceArray[chooseFaceIndex].FaceHeight = operateFaceArray[chooseFaceIndex].Height;
                operateFaceArray[chooseFaceIndex].Angle = 0;
                operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
                operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
                RefreshTemplateImage();
                barSize.SetValue(1);
                barAngle.SetValue(0);
                faceInfo[chooseFaceIndex].lum = 2;
                faceInfo[chooseFaceIndex].sat = 2;
                skbLUM.Value = faceInfo[chooseFaceIndex].lum;
                skbSAT.Value = faceInfo[chooseFaceIndex].sat;
            }
        }

        /// <summary>
        /// Face size is the bar's Rate times the region, truncated: a 100x80 region at Rate 1.25
        /// becomes 125x100. Both barSize and barSize1 are wired here, and the value is always read
        /// from barSize. There is no selection check; btnEnabledFalse disables the bar whenever no
        /// filled slot is chosen.
        /// </summary>
        private void barSize_RateChanged(object sender, EventArgs e)
        {
            operateFaceArray[chooseFaceIndex].FaceWidth = (int)(operateFaceArray[chooseFaceIndex].Width * this.barSize.Rate);
            operateFaceArray[chooseFaceIndex].FaceHeight = (int)(operateFaceArray[chooseFaceIndex].Height * this.barSize.Rate);
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
        }

        /// <summary>
        /// The bar's Rate is stored directly as the slot's angle and the face is re-rendered. Like
        /// barSize_RateChanged, this handler assumes a selected, filled slot.
        /// </summary>
        private void barAngle_RateChanged(object sender, System.EventArgs e)
        {
            operateFaceArray[chooseFaceIndex].Angle = (float)this.barAngle.Rate;
            operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
            operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
            RefreshTemplateImage();
        }
        #region MouseMove
        /// <summary>
        /// 鼠标放开
        /// </summary>
        private void picboxMake_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Releasing the button ends a drag, and MouseMove goes back to setting hover cursors.
            if (clickFlag)
            {
                clickFlag = false;
            }
        }
        /// <summary>
        /// 鼠标移动时动画的效果
        /// </summary>
        private void picboxMake_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //判断鼠标所在的区域是否有脸,有鼠标图形为抓手,无则为箭头

            bool tempFlag = false;
            int indexTemp = -1;
            // The hover test compares the raw picture-box coordinates with faceRange and stops at
            // the first hit. It then sets Hand for an empty slot, SizeAll for a filled one, and
            // the default cursor elsewhere.
            if (!clickFlag)
            {
                //判断选择人脸的索引
                for (int j = 0; j < faceRange.Length; j++)
                {
                    if (e.X >= faceRange[j].LeftBottomX && e.X <= faceRange[j].RightBottomX && e.Y >= faceRange[j].LeftTopY && e.Y <= faceRange[j].LeftBottomY)
                    {
                        tempFlag = true;
                        indexTemp = j;
                        break;
                    }
                }
                if (tempFlag)
                {
                    if (operateFaceArray[indexTemp].BaseBitmap == null)
                    {
                        picboxMake.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        picboxMake.Cursor = Cursors.SizeAll;
                    }
                }
                else
                {
                    picboxMake.Cursor = Cursors.Default;
                }
            }
            // During a drag, the mouse movement since oldPoint is added to the face offset: moving
            // from (100,50) to (104,47) shifts the face 4 right and 3 up. Points on or beyond the
            // picture-box edge are ignored and leave oldPoint unchanged, so on coming back inside,
            // the whole distance travelled is applied at once.
            if (clickFlag && e.X > 0 && e.X < picboxMake.Width && e.Y > 0 && e.Y < picboxMake.Height)
            {
                operateFaceArray[chooseFaceIndex].FaceLeftTopX = operateFaceArray[chooseFaceIndex].FaceLeftTopX + (e.X - oldPoint.X);
                operateFaceArray[chooseFaceIndex].FaceLeftTopY = operateFaceArray[chooseFaceIndex].FaceLeftTopY + (e.Y - oldPoint.Y);
                operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
                operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
                RefreshTemplateImage();
                oldPoint = e.Location;
            }
        }
        #endregion
        #region 资源释放
        /// <summary>
        /// 资源释放
        /// </summary>
        public void ReleaseMemory()
        {
            // Drops the service and all slot state and forces a collection. After that, the
            // handlers that use animationService fail until ConfigureDetailView creates a new
            // service on a later FormLoad.
            if (animationService != null)
            {
                animationService.ReleaseMemory();
                animationService = null;
                operateFaceArray = null;
                System.GC.Collect();
            }
        }
        #endregion
        /// <summary>
        /// 待操作的人脸
        /// </summary>
        public struct OperateFace
        {
            //人脸原始图像
            public Bitmap BaseBitmap;
            /// <summary>
            /// 人脸图像
            /// </summary>
            public Bitmap FaceBitmap;
            /// <summary>
            /// 显示图像
            /// </summary>
            public Bitmap DisplayBitmap;
            /// <summary>
            /// 左上角的X坐标
            /// </summary>
            public int LeftTopX;
            /// <summary>
            /// 左上角的Y坐标
            /// </summary>
            public int LeftTopY;
            /// <summary>
            /// 脸部图片的左上角X坐标
            /// </summary>
            public int FaceLeftTopX;
            /// <summary>
            /// 脸部图片的左上角Y坐标
            /// </summary>
            public int FaceLeftTopY;
            /// <summary>
            /// 区域的宽
            /// </summary>
            public int Width;
            /// <summary>
            /// 区域的高
            /// </summary>
            public int Height;
            /// <summary>
            /// 脸部图片的宽
            /// </summary>
            public int FaceWidth;
            /// <summary>
            /// 脸部图片的高
            /// </summary>
            public int FaceHeight;
            /// <summary>
            /// 脸部图片的旋转角度
            /// </summary>
            public float Angle;
            /// <summary>
            /// 脸部图片的旋转会带来X,Y的偏移
            /// </summary>
            public float AngleRoate;
            /// <summary>
            /// 本地图片的路径
            /// </summary>
            public string BitmapPath;
        }

        /// <summary>
        /// Axis-aligned rectangle stored as four corners in 300x200 thumbnail coordinates.
        /// SetFaceRange keeps the corners consistent: the two left corners share X, the two top
        /// corners share Y, and so on.
        /// </summary>
        public struct FaceRange
        {
            /// <summary>
            /// Hit tests read only LeftBottomX, RightBottomX, LeftTopY and LeftBottomY; the outline
            /// uses all four corners.
            /// </summary>
            public int LeftTopX;
            public int LeftTopY;
            public int LeftBottomX;
            public int LeftBottomY;
            public int RightTopX;
            public int RightTopY;
            public int RightBottomX;
            public int RightBottomY;
        }
        /// <summary>
        /// Set by the caller before FormLoad. ConfigureDetailView, the save dialog and the evaluate
        /// dialog read the user name, template type and id from it.
        /// </summary>
        private TemplateViewParam viewFormParameter;
        public TemplateViewParam ViewFormParameter
        {
            get { return viewFormParameter; }
            set { viewFormParameter = value; }
        }
        /// <summary>
        /// A value type, so ViewFormParameter returns a copy. A caller fills a local
        /// TemplateViewParam and assigns it whole, because a field cannot be set through the
        /// property.
        /// </summary>
        public struct TemplateViewParam
        {
            /// <summary>
            /// 用户名称
            /// </summary>
            public string UserName;
            public int TemplateId;
            public int TemplateType;
            /// <summary>
            /// animationListForm and DownloadTaskView are only passed on to the save dialog.
            /// </summary>
            public AnimationListForm animationListForm;
            public DownloadTaskListView DownloadTaskView;
        }
        #region 动画画面鼠标进入离开
        /// <summary>
        /// 动画画面鼠标进入
        /// </summary>
        private void lblMakeAnime_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter/MouseLeave pair from here on swaps its control between the _down
            // resource image and the normal one.
            this.lblMakeAnime.Image = global::UI.Properties.Resources.btn_make_anim_down;
        }
        /// <summary>
        /// 动画画面鼠标离开
        /// </summary>
        private void lblMakeAnime_MouseLeave(object sender, EventArgs e)
        {
            this.lblMakeAnime.Image = global::UI.Properties.Resources.btn_make_anim;
        }
        /// <summary>
        /// 动画预览鼠标进入
        /// </summary>
        private void lblView_MouseEnter(object sender, EventArgs e)
        {
            this.lblView.Image = global::UI.Properties.Resources.btn_preview_down;
        }
        /// <summary>
        /// 动画预览鼠标离开
        /// </summary>
        private void lblView_MouseLeave(object sender, EventArgs e)
        {
            this.lblView.Image = global::UI.Properties.Resources.btn_preview;
        }
        /// <summary>
        /// 动画保存鼠标进入
        /// </summary>
        private void lblSaveDailog_MouseEnter(object sender, EventArgs e)
        {
            this.lblSaveDailog.Image = global::UI.Properties.Resources.btn_save_down;
        }
        /// <summary>
        /// 动画保存鼠标离开
        /// </summary>
        private void lblSaveDailog_MouseLeave(object sender, EventArgs e)
        {
            this.lblSaveDailog.Image = global::UI.Properties.Resources.btn_save;
        }
        /// <summary>
        /// 图片预览鼠标进入
        /// </summary>
        private void picboxTemplateView_MouseEnter(object sender, EventArgs e)
        {
            this.picboxTemplateView.Image = global::UI.Properties.Resources.btn_play_down;
        }
        /// <summary>
        /// 图片预览鼠标离开
        /// </summary>
        private void picboxTemplateView_MouseLeave(object sender, EventArgs e)
        {
            this.picboxTemplateView.Image = global::UI.Properties.Resources.btn_play;
        }
        /// <summary>
        /// 添加人脸按钮鼠标进入
        /// </summary>
        private void picboxFaceAdd_MouseEnter(object sender, EventArgs e)
        {
            this.picboxFaceAdd.Image = global::UI.Properties.Resources.btn_add_face_down;
        }
        /// <summary>
        /// 添加人脸按钮鼠标离开
        /// </summary>
        private void picboxFaceAdd_MouseLeave(object sender, EventArgs e)
        {
            this.picboxFaceAdd.Image = global::UI.Properties.Resources.btn_add_face;
        }
        /// <summary>
        /// 添加声音按钮鼠标进入
        /// </summary>
        private void btnVoice_MouseEnter(object sender, EventArgs e)
        {
            this.btnVoice.Image = global::UI.Properties.Resources.btn_record_down;
        }
        /// <summary>
        /// 添加声音按钮鼠标离开
        /// </summary>
        private void btnVoice_MouseLeave(object sender, EventArgs e)
        {
            this.btnVoice.Image = global::UI.Properties.Resources.btn_record;
        }
        /// <summary>
        /// 变大按钮鼠标进入
        /// </summary>
        private void btnBig_MouseEnter(object sender, EventArgs e)
        {
            this.btnBig.Image = global::UI.Properties.Resources.btn_enlarge_down;
        }
        /// <summary>
        /// 变大按钮鼠标离开
        /// </summary>
        private void btnBig_MouseLeave(object sender, EventArgs e)
        {
            this.btnBig.Image = global::UI.Properties.Resources.btn_enlarge;
        }
        /// <summary>
        /// 变小按钮鼠标进入
        /// </summary>
        private void btnSmall_MouseEnter(object sender, EventArgs e)
        {
            this.btnSmall.Image = global::UI.Properties.Resources.btn_reduce_down;
        }
        /// <summary>
        /// 变小按钮鼠标离开
        /// </summary>
        private void btnSmall_MouseLeave(object sender, EventArgs e)
        {
            this.btnSmall.Image = global::UI.Properties.Resources.btn_reduce;
        }
        /// <summary>
        /// 重置按钮鼠标进入
        /// </summary>
        private void lblReset_MouseEnter(object sender, EventArgs e)
        {
            this.lblReset.Image = global::UI.Properties.Resources.btn_reset_down;
        }
        /// <summary>
        /// 重置按钮鼠标离开
        /// </summary>
        private void lblReset_MouseLeave(object sender, EventArgs e)
        {
            this.lblReset.Image = global::UI.Properties.Resources.btn_reset;
        }
        /// <summary>
        /// 左旋按钮鼠标进入
        /// </summary>
        private void btnLeftRotate_MouseEnter(object sender, EventArgs e)
        {
            this.btnLeftRotate.Image = global::UI.Properties.Resources.btn_left_round_down;
        }
        /// <summary>
        /// 左旋按钮鼠标离开
        /// </summary>
        private void btnLeftRotate_MouseLeave(object sender, EventArgs e)
        {
            this.btnLeftRotate.Image = global::UI.Properties.Resources.btn_left_round;
        }
        /// <summary>
        /// 右旋按钮鼠标进入
        /// </summary>
        private void btnRightRotate_MouseEnter(object sender, EventArgs e)
        {
            this.btnRightRotate.Image = global::UI.Properties.Resources.btn_right_round_down;
        }
        /// <summary>
        /// 右旋按钮鼠标离开
        /// </summary>
        private void btnRightRotate_MouseLeave(object sender, EventArgs e)
        {
            this.btnRightRotate.Image = global::UI.Properties.Resources.btn_right_round;
        }
        /// <summary>
        /// 评价按钮鼠标进入
        /// </summary>
        private void btn_Evaluate_MouseEnter(object sender, EventArgs e)
        {
            btn_Evaluate.Image = global::UI.Properties.Resources.btn_tempEvaluate_down;
        }
        /// <summary>
        /// 评价按钮鼠标离开
        /// </summary>
        private void btn_Evaluate_MouseLeave(object sender, EventArgs e)
        {
            btn_Evaluate.Image = global::UI.Properties.Resources.btn_tempEvaluate;

        }
        /// <summary>
        /// 动画画面置评价
        /// </summary>
        private void btn_Evaluate_Click(object sender, EventArgs e)
        {
            // Without a session key the user is asked to log in. Otherwise the evaluate dialog
            // receives the template type and id, and an OK result shows OPEATION_SUCCESS.
            if (string.IsNullOrEmpty(Util.Config.GetConfig().SessionKey))
            {
                MessageBoxEx UserLogin_msgbox = new MessageBoxEx();
                UserLogin_msgbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.USER_NOT_LOGIN_1;
                UserLogin_msgbox.myMessageBox.RefreshMyMessageBox();
                UserLogin_msgbox.ShowDialog();
            }
            else
            {
                TemplateEvaluateDialog form = new TemplateEvaluateDialog();
                TemplateEvaluateDialog.FormParam formParam;
                formParam = new TemplateEvaluateDialog.FormParam();
                formParam.Type = viewFormParameter.TemplateType;
                formParam.Id = viewFormParameter.TemplateId;
                form.FormParameter = formParam;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    MessageBoxEx mbox = new MessageBoxEx();
                    mbox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.OPEATION_SUCCESS;
                    mbox.myMessageBox.RefreshMyMessageBox();
                    mbox.ShowDialog();
                }
            }
        }
        #endregion
        #region SkbValue_ChangeEvent
        /// <summary>
        /// 色调值改变响应
        /// </summary>
        private void skb_ValueChanged(object sender, EventArgs e)
        {
            // Both seek bars share this handler, and the sender decides whether lum or sat is
            // written. Changes are ignored while FirstMake is set, which also covers the resets
            // initSeekBar makes during lblMakeAnime_Click. Otherwise the selected slot is
            // re-rendered, so chooseFaceIndex must point at a valid slot.
            if (!FirstMake)
            {
                if ((sender as Control).Equals(this.skbLUM))
                {
                    faceInfo[chooseFaceIndex].lum = this.skbLUM.Value;
                }
                else
                {
                    faceInfo[chooseFaceIndex].sat = this.skbSAT.Value;
                }
                operateFaceArray[chooseFaceIndex].FaceBitmap = CreateFaceBitmap(chooseFaceIndex);
                operateFaceArray[chooseFaceIndex].DisplayBitmap = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo[chooseFaceIndex], operateFaceArray[chooseFaceIndex].FaceBitmap);
                RefreshTemplateImage();
            }
        }

        /// <summary>
        /// 初始化饱和度对比度控件
        /// </summary>
        private void initSeekBar(bool replace)
        {
            // replace = true (a new picture was placed) resets lum and sat to 2; false shows the
            // slot's stored values. While FirstMake is set, the bars are disabled and the slot's
            // values are reset to 2 whatever replace says. Every path indexes faceInfo with
            // chooseFaceIndex, so a slot must be selected.
            if (FirstMake == false)
            {
                this.skbLUM.Enable = true;
                this.skbSAT.Enable = true;
                if (replace)
                {
                    faceInfo[chooseFaceIndex].lum = 2;
                    faceInfo[chooseFaceIndex].sat = 2;
                    this.skbLUM.Value = faceInfo[chooseFaceIndex].lum;
                    this.skbSAT.Value = faceInfo[chooseFaceIndex].sat;
                }
                else
                {
                    this.skbLUM.Value = faceInfo[chooseFaceIndex].lum;
                    this.skbSAT.Value = faceInfo[chooseFaceIndex].sat;
                }
            }
            else
            {
                this.skbLUM.Enable = false;
                this.skbSAT.Enable = false;
                faceInfo[chooseFaceIndex].lum = 2;
                faceInfo[chooseFaceIndex].sat = 2;
                this.skbLUM.Value = faceInfo[chooseFaceIndex].lum;
                this.skbSAT.Value = faceInfo[chooseFaceIndex].sat;
            }
        }

        /// <summary>
        /// 饱和度对比度控件的使能方法
        /// </summary>
        /// <param name="enable"></param>
        private void SetSeekBarEnable(bool enable)
        {
            // Enabling happens only for a selected, filled slot and loads that slot's stored lum
            // and sat. Disabling always resets both bars to 2 but leaves faceInfo unchanged.
            if (enable)
            {
                if (chooseFaceIndex != -1 && operateFaceArray[chooseFaceIndex].BaseBitmap != null)
                {
                    this.skbLUM.Enable = true;
                    this.skbSAT.Enable = true;
                    this.skbLUM.Value = faceInfo[chooseFaceIndex].lum;
                    this.skbSAT.Value = faceInfo[chooseFaceIndex].sat;
                }
            }
            else
            {
                this.skbLUM.Enable = false;
                this.skbSAT.Enable = false;
                this.skbLUM.Value= 2;
                this.skbSAT.Value = 2;
            }
        }
        #endregion

        /// <summary>
        /// Clicks on the angle bar do nothing here; angle changes arrive through
        /// barAngle_RateChanged.
        /// </summary>
        private void barAngle_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
