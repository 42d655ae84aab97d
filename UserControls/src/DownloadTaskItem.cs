/*
 * Shows one template transfer as a row with name, size, progress bar and status text, and runs the
 * transfer on its own background thread. A caller picks the direction with StartDownload or
 * StartUpload, which create the worker thread only while State is Undo, and then calls
 * StartThread, which starts it and sets State to Doing. The download worker streams the response
 * into memory and pushes size and progress to the UI through BeginInvoke. It then writes the
 * encrypted template to disk and records it in the database inside a transaction. Both workers end
 * by raising DownloadCompleted on the worker thread; the delete button aborts the thread and
 * raises ButtonClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using AnimationManager;
using DataManager;
using HttpServices;
using MessageService;
using Services;
using Util;

namespace UserControls {
public class DownloadTaskItem : UserControl {
  private Uri uri;
  private String fileName;
  private String filePath;
  private int templateType;
  private int templateId;
  private String userName;
  private TaskItemType taskType;
  /// <summary>
  /// Undo until StartThread runs, Doing while the worker runs; the workers set Done on success, and
  /// the public setter lets other code set any value.
  /// </summary>
  public enum TaskState {
    Undo,
    Doing,
    Done,
    UIRefreshed
  }

  private TaskState state;
  public TaskState State {
    get { return this.state; }
    set { this.state = value; }
  }
  
  /// <summary>
  /// These delegate types let the worker thread queue label and progress updates onto the UI thread
  /// through BeginInvoke.
  /// </summary>
  private delegate void MyDelegate(String downloadedSize);
        
  /// <summary>
  /// Besides the downloaded size, refreshes the name and template size labels from the fields, so
  /// changes to FileName or TemplateSize appear on the next progress update.
  /// </summary>
  private void SetText(String downloadedSize) {
      this.labDwnloadedSize.Text = downloadedSize;
      this.labName.Text = this.fileName;
      this.labTempSize.Text = this.templateSize;
  }
    
  private delegate void PrgDelegate(int prgbSize);
        
  private void SetPrgbValue(int prgbSize) {
      this.prgDownloaded.Value = prgbSize;
  }
        
  private delegate void SetDownloadStatus(String status);
  
  /// <summary>
  /// Error text is shown in red; SetSuccessStatus below writes the same label in white.
  /// </summary>
  private void SetStatus(String status) {
    this.labStatus.Text = status;
    this.labStatus.ForeColor = System.Drawing.Color.Red;
  }

  private void SetSuccessStatus(String status) {
    this.labStatus.Text = status;
    this.labStatus.ForeColor = System.Drawing.Color.White;
  }

  /// <summary>
  /// Created by StartDownload or StartUpload; StartThread, StopThread and the delete button all use
  /// it, so one of the two Start methods must run first.
  /// </summary>
  private System.Threading.Thread thread;

  public enum TaskItemType {
    DownloadItem,
    UploadItem
  }
  [Description("テンプレートアイテムのタイプ"), Browsable(true)]
  public TaskItemType TaskType {
    get { return this.taskType; }
    set { this.taskType = value; }
  }

  private byte[] templateData;
  private String templateSize;
    
  [Browsable(true), Description("テンプレートのサズ")]
  public String TemplateSize {
    get {
      return this.templateSize;
    }
    set {
      this.templateSize = value;
    }
  }

  [Description("テンプレートの種類"), Browsable(true)]
  public int TemplateType {
    get {
      return this.templateType;
    }
    set {
      this.templateType = value;
    }
  }
  [Browsable(true), Description("テンプレートアイテムの名前")]
  public String FileName {
    get {
      return this.fileName;
    }
    set {
      this.fileName = value;
    }
  }
     
  [Browsable(true), Description("テンプレートアイテムの名前")]
  public String FilePath {
    get {
      return this.filePath;
    }
    set {
      this.filePath = value;
    }
  }
     
  [Browsable(true), Description("URL")]
  public Uri Uri {
    get {
      return this.uri;
    }
    set {
      this.uri = value;
    }
  }
  [Description("テンプレートのID"), Browsable(true)]
  public int TemplateId {
    get {
      return this.templateId;
    }
    set {
      this.templateId = value;
    }
  }
   public String UserName
    {
        get
        {
            return this.userName;
        }
        set
        {
            this.userName = value;
        }
    }
  /// <summary>
  /// Write-only: the image is copied and scaled to the picture box size, and a null value leaves
  /// the current image in place.
  /// </summary>
  [Browsable(true), Description("タスクタイプのイメージ")]
  public Bitmap TypePicture {
    set {
        if (value != null) {
            this.pbxDwnOrUp.Image = new Bitmap(value, this.pbxDwnOrUp.Width, this.pbxDwnOrUp.Height);
        }
    }
  }

  [Description("ダウンロードのデータ量"), Browsable(true)]
  public String DownloadedSize {
    get {
      return this.labDwnloadedSize.Text;
    }
    set {
      this.labDwnloadedSize.Text = value;
    }
  }

  /// <summary>
  /// Write-only; a finished download overwrites it with the received bytes.
  /// </summary>
  [Browsable(true), Description("ダウンロードのデータ流")]
  public byte[] TemplateData {
    set {
      this.templateData = value;
    }
  }
  /// <summary>
  /// The getter reads the bar's Value but the setter sets Maximum; the download worker sets Value
  /// to the received byte count, so a Maximum given in bytes matches it.
  /// </summary>
  [Description("ダウンロード進度プログレスバー"), Browsable(true)]
  public int ProgressBarValue {
    get {
        return this.prgDownloaded.Value;
    }
    set {
        this.prgDownloaded.Maximum = value;
    }
  }
  
  public delegate void ButtonClickEventHandler(object sender, EventArgs e);
  private ButtonClickEventHandler buttonClickHandler;
  [Browsable(true), Description("ボタンクリック")]
  public event ButtonClickEventHandler ButtonClick {
    // Synchronized accessors lock on this instance while the handler list changes.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      this.buttonClickHandler += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      this.buttonClickHandler -= value;
    }
  }

  public delegate void DownloadCompletedEventHandler(object sender, EventArgs e);
  private DownloadCompletedEventHandler downloadCompletedHandler;
  public event DownloadCompletedEventHandler DownloadCompleted {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      this.downloadCompletedHandler += value;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      this.downloadCompletedHandler -= value;
    }
  }
  DownloadTemplateListService downloadTemplateListService = new DownloadTemplateListService();

  public DownloadTaskItem() {
    this.InitializeComponent();
    // Init runs after InitializeComponent because it overwrites the placeholder caption texts set
    // there.
    this.Init();
  }

  /// <summary>
  /// A download gets a two-element array of URL and file name, of which doDownload reads only the
  /// first; an upload gets the file path.
  /// </summary>
  public void StartThread() {
    if (this.taskType == TaskItemType.DownloadItem) {
      thread.Start(new String[]{uri.ToString(), fileName});
    } else {
      thread.Start(filePath);
    }
    this.state = TaskState.Doing;
  }

  public void StopThread() {
    this.thread.Abort();
  }

  private void Init() {
    this.labTaskName.Text = MessageOutput.GetMessageById("M037");
    this.labDwnloaded.Text = MessageOutput.GetMessageById("M038");
    this.labSize.Text = MessageOutput.GetMessageById("M039");
    // Double buffering together with user painting keeps redraws of the transparent background
    // from flickering.
    this.DoubleBuffered = true;
    this.SetStyle(ControlStyles.UserPaint |
      ControlStyles.ResizeRedraw |
      ControlStyles.Selectable |
      ControlStyles.SupportsTransparentBackColor |
      ControlStyles.AllPaintingInWmPaint |
      ControlStyles.OptimizedDoubleBuffer, true);
    this.UpdateStyles();
  }

  protected virtual void OnButtonClick(EventArgs e) {
    if (this.buttonClickHandler != null) {
      buttonClickHandler(this, e);
    }
  }

  /// <summary>
  /// Called from the worker threads, so DownloadCompleted handlers run off the UI thread.
  /// </summary>
  protected virtual void OnDownloadCompleted(EventArgs e) {
    if (this.downloadCompletedHandler != null) {
      downloadCompletedHandler(this, e);
    }
  }

  private void btnDelete_Click(object sender, EventArgs e) {
    // Abort raises ThreadAbortException in the worker. The bare catch there shows M030 and still
    // raises DownloadCompleted before the abort continues.
    this.thread.Abort();
    OnButtonClick(new EventArgs());
  }

  protected override void OnHandleDestroyed(EventArgs e) {
    base.OnHandleDestroyed(e);
  }

  /// <summary>
  /// Only upload rows react: each 10 ms tick copies the shared HttpServiceManager.ProgressBarValue
  /// into the bar until Value reaches Maximum, then shows M011 and stops the timer. For downloads
  /// the tick does nothing.
  /// </summary>
  private void progressbar_timer_Tick(object sender, EventArgs e) {
    if (taskType == TaskItemType.UploadItem) {
      if (prgDownloaded.Value != prgDownloaded.Maximum) {
        prgDownloaded.Value = HttpServiceManager.ProgressBarValue;
      } else {
        labStatus.Text = MessageOutput.GetMessageById("M011");
        this.progressbar_timer.Stop();
        this.progressbar_timer.Enabled = false;
      }
    }
  }

  public void StartDownload() {
    this.pbxDwnOrUp.Image = Properties.Resources.download;
    // A task that has already left Undo keeps its existing thread, so calling this again does not
    // replace a running worker.
    if (this.State == TaskState.Undo) {
      thread = new Thread(new ParameterizedThreadStart(this.doDownload));
    }
  }

  public void StartUpload() {
    this.pbxDwnOrUp.Image = Properties.Resources.upload;
    if (this.State == TaskState.Undo) {
      thread = new Thread(new ParameterizedThreadStart(this.doUpload));
    }
  }

  private void doDownload(object obj) {
    MyDelegate d = new MyDelegate(this.SetText);
    PrgDelegate prgDelegate = new PrgDelegate(this.SetPrgbValue);
    SetDownloadStatus downloadStatus = new SetDownloadStatus(this.SetStatus);
    SetDownloadStatus successStatus = new SetDownloadStatus(this.SetSuccessStatus);

    try {
      String[] arr = (String[]) obj;
      WebRequest wq = WebRequest.Create(new Uri(arr[0]));
      wq.Method = "GET";
      wq.Timeout = Constants.TIMEOUT_CONNECTION;
      using (WebResponse wr = wq.GetResponse())
      using (Stream reader = wr.GetResponseStream()) {
      // Reads in 102400-byte chunks; each chunk is copied into mstream, which holds the whole file
      // in memory until the loop ends.
      Byte[] buffer = new Byte[102400];
      int count;
      MemoryStream mstream = new MemoryStream();
    int total = 0;
    while ((count = reader.Read(buffer, 0, 102400)) > 0) {
      MemoryStream stream = new MemoryStream(buffer, 0, count);
      stream.WriteTo(mstream);
      stream.Close();
      total += count;
      System.Threading.Thread.Sleep(10);
      String downloadedSize;
      // Whole kilobytes above 1024 switch the display to MB. For example, 2,097,152 bytes is 2048
      // KB and shows 2.00MB, while exactly 1,048,576 bytes is 1024 KB, not above the limit, and
      // shows 1024.00KB.
      if (total / 1024 > 1024) {
        float value = (total / 1024f) /1024f;
        String kb = value.ToString("F2");
        downloadedSize = kb + "MB";
      } else {
        float value = total / 1024f;
        String kb = value.ToString("F2");
        downloadedSize = kb + "KB";
      }
      // Both updates are queued with BeginInvoke, so the worker does not wait for the UI; the
      // progress value is the raw byte total.
      this.BeginInvoke(d, new Object[] {downloadedSize});
      this.BeginInvoke(prgDelegate, new Object[]{total});
    }
    // Gives the connection back: an open response holds one of the two per server.
    wr.Close();
    byte[] file_byte_data = mstream.ToArray();
    this.templateData = file_byte_data;
      // The target is TemplatePath, the type folder name, templateId and TEMPLATE_NAME joined by
      // backslashes, so templateType must be a valid index into ANIMATION_TYPE_NAME; the folder is
      // created if missing.
      string destPath = Config.GetConfig().TemplatePath +
                        Constants.ANIMATION_TYPE_NAME[templateType] +
                        @"\" + templateId + @"\" +
                        Constants.TEMPLATE_NAME;
      String templatePath = new FileInfo(destPath).Directory.ToString();
      if (!Directory.Exists(templatePath)) {
        Directory.CreateDirectory(templatePath.ToString());
      }
    // The file is written before the database row exists, which is why the rollback branch deletes
    // destPath.
    AnimationFileManager.EncrypTemplate(file_byte_data, destPath);

      DBCommon dbCommon = new DBCommon();
      dbCommon.Open();
      // Set only on the rollback branch, so State keeps its previous value when the server reply
      // refuses the result.
      bool undone = false;
      try {
      dbCommon.BeginTransaction();
      // With a session key the server is told the result. An empty reply commits and shows M011 in
      // white. Any other reply rolls back, deletes the file, and shows M012 for 220 or M030
      // otherwise. Without a session key the row is committed and no status text is set.
      if (this.downloadTemplateListService.InsertTemplate(dbCommon, destPath, this.templateType, this.templateId, this.userName)) {
        if(!String.IsNullOrEmpty(Config.GetConfig().SessionKey)) {
            String ret = HttpServiceManager.PostDownLoadResult(
                          Config.GetConfig().SessionKey,
                          this.templateId.ToString(),
                          HttpServiceManager.Result.OK);
          if (String.IsNullOrEmpty(ret)) {
              dbCommon.Commit();
            this.BeginInvoke(successStatus, new Object[] {MessageOutput.GetMessageById("M011")});
          } else {
              dbCommon.RollBack();
              undone = true;
              File.Delete(destPath);
            if (ret == "220") {
                this.BeginInvoke(downloadStatus, new Object[] {MessageOutput.GetMessageById("M012")});
            } else {
              this.BeginInvoke(downloadStatus, new Object[] {MessageOutput.GetMessageById("M030")});
            }
          }
        } else {
            dbCommon.Commit();
        }

      }
      } catch {
        // RollBack does nothing once the transaction was committed or rolled back.
        dbCommon.RollBack();
        throw;
      } finally {
        dbCommon.Close();
      }
      if (!undone) {
        this.State = TaskState.Done;
      }

      // Set on every path that reaches here, including a server refusal.
      Config.GetConfig().IsTemplateUpdated = true;

      OnDownloadCompleted(new EventArgs());
      }
    }
    catch {
      // Any failure, including the abort from the delete button and an error rethrown from the
      // transaction, shows M030 and still raises DownloadCompleted without changing State.
      this.BeginInvoke(downloadStatus, new Object[]{MessageOutput.GetMessageById("M030")});
      OnDownloadCompleted(new EventArgs());
    }
  }

  private void doUpload(object obj) {
    try {
      this.progressbar_timer.Enabled = true;
      this.progressbar_timer.Tick += new EventHandler(this.progressbar_timer_Tick);
      this.progressbar_timer.Start();
      MyDelegate d = new MyDelegate(this.SetText);
      // Passes the size caption text to SetText, which also refreshes the name and template size
      // labels.
      this.BeginInvoke(d, new Object[]{this.labSize.Text});
      String filepath = (String) obj;
      // Swaps the extension for .zip, so a path ending in anim.swf gives anim.zip; a path without
      // an extension makes Replace throw, which ends in the catch with M030.
      String strZipName = Path.GetFileName(filepath).Replace(
          Path.GetExtension(filepath), ".zip"
          );

      // Blocks until the upload returns; an empty string means success.
      string strError = this.downloadTemplateListService.UploadAnimation(strZipName, filepath);
      // Code 210 shows warning W017 but is then treated as success below: the timer stops, State
      // becomes Done and DownloadCompleted is raised. Any other non-empty code shows M030 and
      // returns without changing State.
      if (strError == "210") {
        SetDownloadStatus downloadStatus = new SetDownloadStatus(this.SetStatus);
        this.BeginInvoke(downloadStatus, new Object[] { MessageOutput.GetMessageById("W017") });
      }
      if (!String.IsNullOrEmpty(strError)) {
        this.progressbar_timer.Stop();
        if (strError != "210") {
          SetDownloadStatus errorStatus = new SetDownloadStatus(this.SetStatus);
          this.BeginInvoke(errorStatus, new Object[] { MessageOutput.GetMessageById("M030") });
          OnDownloadCompleted(new EventArgs());
          return;
        }
      }

      this.State = TaskState.Done;
      OnDownloadCompleted(new EventArgs());
    } catch {
      this.progressbar_timer.Stop();
      SetDownloadStatus downloadStatus = new SetDownloadStatus(this.SetStatus);
      this.BeginInvoke(downloadStatus, new Object[] { MessageOutput.GetMessageById("M030") });
      OnDownloadCompleted(new EventArgs());
    }
  }

  private IContainer components;
  private System.Windows.Forms.Timer progressbar_timer;
  private Label labStatus;
  private Label labName;
  private Label labTempSize;
  private Label labDwnloadedSize;
  private Label labSize;
  private Label labDwnloaded;
  private ProgressBar prgDownloaded;
  private Label labTaskName;
  private PictureBox pbxDwnOrUp;
  private PictureBox btnDelete;

  /// <summary>
  /// The designer container owns progressbar_timer, so disposing it also disposes the timer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    if (disposing && (this.components != null)) {
      this.components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Shared setup for the white 8.25pt Arial labels; AutoSize lets the labels created with zero
  /// width grow to fit their text.
  /// </summary>
  private static Label CreateWhiteLabel(String name, Point location, Size size, int tabIndex) {
    Label label = new Label();
    label.AutoSize = true;
    label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    label.ForeColor = Color.White;
    label.Location = location;
    label.Margin = new Padding(0);
    label.Name = name;
    label.Size = size;
    label.TabIndex = tabIndex;
    return label;
  }

  /// <summary>
  /// Builds the fixed 271x70 layout. The three caption texts set here are placeholders that Init
  /// replaces, and the timer starts enabled with a 10 ms interval.
  /// </summary>
  private void InitializeComponent() {
    this.components = new Container();
    this.progressbar_timer = new System.Windows.Forms.Timer(this.components);
    this.labStatus = CreateWhiteLabel("labStatus", new Point(215, 6), new Size(0, 14), 19);
    this.labName = CreateWhiteLabel("labName", new Point(75, 6), new Size(0, 14), 16);
    this.labTempSize = CreateWhiteLabel("labTempSize", new Point(214, 51), new Size(0, 14), 18);
    this.labDwnloadedSize = CreateWhiteLabel("labDwnloadedSize", new Point(93, 51), new Size(0, 14), 17);
    this.labSize = CreateWhiteLabel("labSize", new Point(182, 51), new Size(30, 14), 15);
    this.labDwnloaded = CreateWhiteLabel("labDwnloaded", new Point(45, 51), new Size(51, 14), 13);
    this.prgDownloaded = new ProgressBar();
    this.labTaskName = CreateWhiteLabel("labTaskName", new Point(45, 6), new Size(37, 14), 11);
    this.pbxDwnOrUp = new PictureBox();
    this.btnDelete = new PictureBox();
    ((ISupportInitialize)(this.pbxDwnOrUp)).BeginInit();
    ((ISupportInitialize)(this.btnDelete)).BeginInit();
    this.SuspendLayout();

    this.progressbar_timer.Enabled = true;
    this.progressbar_timer.Interval = 10;
    this.progressbar_timer.Tick += new EventHandler(this.progressbar_timer_Tick);

    this.labName.MaximumSize = new Size(120, 14);
    this.labSize.Text = "size:";
    this.labDwnloaded.Text = "downED:";
    this.labTaskName.Text = "Name:";

    this.prgDownloaded.Location = new Point(48, 28);
    this.prgDownloaded.Margin = new Padding(0);
    this.prgDownloaded.Name = "prgDownloaded";
    this.prgDownloaded.Size = new Size(198, 14);
    this.prgDownloaded.TabIndex = 12;

    this.pbxDwnOrUp.BackColor = Color.Transparent;
    this.pbxDwnOrUp.BackgroundImageLayout = ImageLayout.Stretch;
    this.pbxDwnOrUp.Location = new Point(3, 16);
    this.pbxDwnOrUp.Margin = new Padding(0);
    this.pbxDwnOrUp.Name = "pbxDwnOrUp";
    this.pbxDwnOrUp.Size = new Size(43, 40);
    this.pbxDwnOrUp.SizeMode = PictureBoxSizeMode.StretchImage;
    this.pbxDwnOrUp.TabIndex = 10;
    this.pbxDwnOrUp.TabStop = false;

    this.btnDelete.BackgroundImage = Properties.Resources.btn_item_del;
    this.btnDelete.Cursor = Cursors.Hand;
    this.btnDelete.Location = new Point(249, 25);
    this.btnDelete.Name = "btnDelete";
    this.btnDelete.Size = new Size(19, 19);
    this.btnDelete.TabIndex = 20;
    this.btnDelete.TabStop = false;
    this.btnDelete.Click += new EventHandler(this.btnDelete_Click);

    this.AutoScaleDimensions = new SizeF(96F, 96F);
    this.AutoScaleMode = AutoScaleMode.Dpi;
    this.BackColor = Color.Transparent;
    this.BackgroundImage = Properties.Resources.pic_task_item_bg;
    this.Controls.Add(this.btnDelete);
    this.Controls.Add(this.labStatus);
    this.Controls.Add(this.labName);
    this.Controls.Add(this.labTempSize);
    this.Controls.Add(this.labDwnloadedSize);
    this.Controls.Add(this.labSize);
    this.Controls.Add(this.labDwnloaded);
    this.Controls.Add(this.prgDownloaded);
    this.Controls.Add(this.labTaskName);
    this.Controls.Add(this.pbxDwnOrUp);
    this.Cursor = Cursors.Default;
    this.DoubleBuffered = true;
    this.Margin = new Padding(0);
    this.Name = "DownloadTaskItem";
    this.Padding = new Padding(0, 1, 0, 1);
    this.Size = new Size(271, 70);
    ((ISupportInitialize)(this.pbxDwnOrUp)).EndInit();
    ((ISupportInitialize)(this.btnDelete)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

}
}
