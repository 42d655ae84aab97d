namespace UI {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using AnimationManager;

    using Log;
    using Services;

    using UserControls;

    using Util;

    /// <summary>
    /// The Template save dialog form.
    /// </summary>
    public class TemplateSaveDailogForm : Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The input panel.
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// The save button.
        /// </summary>
        private Label label1;

        /// <summary>
        /// The title panel.
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// The close button.
        /// </summary>
        private PictureBox picboxClose;

        /// <summary>
        /// The file info textBox.
        /// </summary>
        private TextBox txtFileInfo;

        /// <summary>
        /// The file name textBox.
        /// </summary>
        private TextBox txtFileName;

        /// <summary>
        /// The file info label.
        /// </summary>
        private Label label3;

        /// <summary>
        /// The file name label.
        /// </summary>
        private Label label2;

        /// <summary>
        /// Template list service.
        /// </summary>
        private TemplateListService templateListService = new TemplateListService();

        /// <summary>
        /// The save file path.
        /// </summary>
        private string saveFilePath;

        /// <summary>
        /// The id of max.
        /// </summary>
        private int maxId;

        /// <summary>
        /// The File nm.
        /// </summary>
        private string fileNm;

        /// <summary>
        /// The File info.
        /// </summary>
        private string fileInfo;

        /// <summary>
        /// The system date.
        /// </summary>
        private string systemDate;

        /// <summary>
        /// The Form param.
        /// </summary>
        private FormParam formParam;

        /// <summary>
        /// Is allowed to move or not.
        /// </summary>
        private bool formMove;

        /// <summary>
        /// The form point.
        /// </summary>
        private Point formPoint;

        /// <summary>
        /// The form parameter.
        /// </summary>
        public FormParam FormParameter {
            // FormParam is a struct, so this getter returns a copy. Writing a member through
            // FormParameter would not change the stored value, so updates must go to the formParam
            // field.
            get {
                return this.formParam;
            }

            set {
                this.formParam = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateSaveDailogForm"/> class.
        /// </summary>
        public TemplateSaveDailogForm() {
            this.InitializeComponent();
            // This runs after InitializeComponent, so it finds every designer control already
            // created.
            FormControlsSetting.SetFormControls(this, "TemplateSaveDailogForm.xml");
        }

        #region Overridden
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Overridden

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new Panel();
            this.txtFileInfo = new TextBox();
            this.txtFileName = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.picboxClose = new PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.picboxClose).BeginInit();
            this.SuspendLayout();

            // panel1
            this.panel1.Anchor = AnchorStyles.None;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.txtFileInfo);
            this.panel1.Controls.Add(this.txtFileName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(0, 25);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(317, 313);
            this.panel1.TabIndex = 5;

            // txtFileInfo
            this.txtFileInfo.Anchor = AnchorStyles.None;
            this.txtFileInfo.BackColor = Color.White;
            this.txtFileInfo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFileInfo.Location = new Point(91, 97);
            this.txtFileInfo.Margin = new Padding(0);
            this.txtFileInfo.Multiline = true;
            this.txtFileInfo.Name = "txtFileInfo";
            this.txtFileInfo.Size = new Size(206, 162);
            this.txtFileInfo.TabIndex = 18;

            // txtFileName
            this.txtFileName.Anchor = AnchorStyles.None;
            this.txtFileName.BackColor = Color.White;
            this.txtFileName.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFileName.Location = new Point(91, 62);
            this.txtFileName.Margin = new Padding(0);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(206, 22);
            this.txtFileName.TabIndex = 17;

            // label3
            this.label3.Anchor = AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.SteelBlue;
            this.label3.Location = new Point(14, 132);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 18);
            this.label3.TabIndex = 15;
            this.label3.Text = "作品説明";

            // label2
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.SteelBlue;
            this.label2.Location = new Point(14, 62);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 18);
            this.label2.TabIndex = 16;
            this.label2.Text = "作品名称";

            // label1
            this.label1.Anchor = AnchorStyles.None;
            this.label1.Cursor = Cursors.Hand;
            this.label1.ForeColor = SystemColors.ControlLightLight;
            this.label1.Image = Properties.Resources.btn_save;
            this.label1.Location = new Point(177, 267);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(120, 37);
            this.label1.TabIndex = 14;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.MouseLeave += new EventHandler(this.label1_MouseLeave);
            this.label1.Click += new EventHandler(this.label1_Click);
            this.label1.MouseEnter += new EventHandler(this.label1_MouseEnter);

            // panel2
            this.panel2.Anchor = AnchorStyles.None;
            this.panel2.BackColor = Color.Transparent;
            this.panel2.CausesValidation = false;
            this.panel2.Controls.Add(this.picboxClose);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(317, 25);
            this.panel2.TabIndex = 12;
            this.panel2.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            this.panel2.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
            this.panel2.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);

            // picboxClose
            this.picboxClose.Anchor = AnchorStyles.None;
            this.picboxClose.Cursor = Cursors.Hand;
            this.picboxClose.Image = Properties.Resources.btn_close;
            this.picboxClose.Location = new Point(293, 1);
            this.picboxClose.Margin = new Padding(0);
            this.picboxClose.Name = "picboxClose";
            this.picboxClose.Size = new Size(25, 25);
            this.picboxClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picboxClose.TabIndex = 7;
            this.picboxClose.TabStop = false;
            this.picboxClose.MouseLeave += new EventHandler(this.picboxClose_MouseLeave);
            this.picboxClose.Click += new EventHandler(this.picboxClose_Click);
            this.picboxClose.MouseEnter += new EventHandler(this.picboxClose_MouseEnter);

            // TemplateSaveDailogForm
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.pic_save_bg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(317, 338);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "TemplateSaveDailogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TemplateSaveDailogForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.picboxClose).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The form load.
        /// </summary>
        public void FormLoad() {
            // get template name
            string templateName = this.FormParameter.animationService.Description.TemplateName;
            
            // get system date
            this.systemDate = DateTime.Now.ToString("yyyyMMddHHmmss");

            // Set text of file name textBox
            this.txtFileName.Text = templateName + Constants.MARK_UNDER_LINE + this.systemDate;

            // Set text of file info
            this.txtFileInfo.Text = this.FormParameter.animationService.Description.Description;
        }

        #region Control event

        /// <summary>
        /// The form mouse down.
        /// </summary>
        /// <param name="sender">
        /// Sender
        /// </param>
        /// <param name="e">
        /// The event.
        /// </param>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e) {
            // The form position initialize.
            this.formPoint = new Point();
            if (e.Button == MouseButtons.Left) {
                // Store the negated click point inside the title panel. The panel sits at (0, 0)
                // of a borderless form, so this is the cursor's offset from the form's top-left
                // corner.
                int newX = 0 - e.X;
                int newY = 0 - e.Y;

                // Get the position of the form.
                this.formPoint = new Point(newX, newY);

                // form move state
                this.formMove = true;
            }
        }

        /// <summary>
        /// Form mouse move.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event.
        /// </param>
        private void panelTitle_MouseMove(object sender, MouseEventArgs e) {
            // form move
            if (this.formMove) {
                Point point = Control.MousePosition;
                // Shifting the screen cursor position by that offset keeps the grabbed point under
                // the cursor. Example: a click at (40, 10) gives (-40, -10), so a cursor at (500,
                // 300) places the form at (460, 290).
                point.Offset(this.formPoint.X, this.formPoint.Y);
                this.Location = point;
            }
        }

        /// <summary>
        /// Form mouse up.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event.
        /// </param>
        private void panelTitle_MouseUp(object sender, MouseEventArgs e) {
            // Only a left-button release ends the drag, just as only a left-button press starts
            // it.
            if (e.Button == MouseButtons.Left) {
                // close move
                this.formMove = false;
            }
        }

        /// <summary>
        /// Close click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picboxClose_Click(object sender, EventArgs e) {
            // Closing through the picture box reports Cancel, so the caller can tell it apart from
            // a completed save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Save button mouse click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void label1_Click(object sender, EventArgs e) {
            // checkInfo returns true when the input is invalid. The dialog then stays open with
            // nothing saved.
            if (this.checkInfo()) {
                return;
            }

            // Save animation info.
            if (this.SaveAnimationInfo()) {
                // OK is set only when both the file and the database row were saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Close button mouse enter.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picboxClose_MouseEnter(object sender, EventArgs e) {
            this.picboxClose.Image = Properties.Resources.btn_close_down;
        }

        /// <summary>
        /// Close button mouse leave.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picboxClose_MouseLeave(object sender, EventArgs e) {
            this.picboxClose.Image = Properties.Resources.btn_close;
        }

        /// <summary>
        /// Save button mouse enter.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void label1_MouseEnter(object sender, EventArgs e) {
            this.label1.Image = Properties.Resources.btn_save_down;
        }

        /// <summary>
        /// Save button mouse leave.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void label1_MouseLeave(object sender, EventArgs e) {
            this.label1.Image = Properties.Resources.btn_save;
        }
        #endregion Control event

        #region Private
        /// <summary>
        /// Save animation info.
        /// </summary>
        /// <returns>
        /// If success or not.
        /// </returns>
        private bool SaveAnimationInfo() {
            bool flag = false;
            Data.AMS.AnimationFileRow animationFileRow = null;
            try {
                // Save animation file
                if (this.SaveFile()) {
                    // The application path is stripped so the stored path is relative. Example:
                    // with ApplicationPath "C:\App\" and saveFilePath "C:\App\anim\a.cpf", the
                    // stored value is "anim\a.cpf". Replace removes every occurrence, not just a
                    // leading one.
                    flag = this.templateListService.InsDataInfo(
                    this.FormParameter.templateType,
                    this.saveFilePath.Replace(Config.GetConfig().ApplicationPath, ""),
                    this.fileNm,
                    this.FormParameter.soundPath,
                    this.fileInfo,
                    this.maxId,
                    this.FormParameter.animationService,
                    this.FormParameter.templateId,
                    this.systemDate, 
                    out animationFileRow);
                    // This is written to the field rather than through FormParameter so that the
                    // caller can read animationId and userName back after the dialog closes.
                    this.formParam.animationId = this.maxId;
                    this.formParam.userName = Config.GetConfig().UserName;
                    
                    // When the database insert fails, the encrypted file written by SaveFile is
                    // removed, so no animation file is left without a row.
                    if (!flag) {
                        if (File.Exists(this.saveFilePath)) {
                            // Delete animation file
                            File.Delete(this.saveFilePath);
                        }

                        MessageBoxEx msg = new MessageBoxEx();
                        msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.FailedAnimationInfo;
                        msg.myMessageBox.RefreshMyMessageBox();
                        msg.ShowDialog();
                    } else if (this.FormParameter.animationListForm != null) {
                        // The list view gets the new row only when the insert succeeded and a list
                        // form was supplied.
                        this.FormParameter.animationListForm.AddViewRow(animationFileRow);
                    }
                }
            } catch (Exception ex) {
                // An exception from the insert or the list update lands here with the same failure
                // message, and flag keeps whatever value it had before the throw.
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.FailedAnimationInfo;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
            }

            // This is false when SaveFile failed (it has already shown its own message), when the
            // insert failed, or when an exception was thrown.
            return flag;
        }

        /// <summary>
        /// Save animation file.
        /// </summary>
        /// <returns>
        /// If success or not.
        /// </returns>
        private bool SaveFile() {
            bool flag;

            try {
                // Get max animation id.
                this.maxId = this.templateListService.GetMaxId();

                // Get file name.
                this.fileNm = this.txtFileName.Text.Trim();

                // Get file info.
                this.fileInfo = this.txtFileInfo.Text.Trim();
                // The values below are trimmed, matching the trimmed lengths that checkInfo
                // validated.
                AnimationInfo info = new AnimationInfo();

                info.Faces = this.FormParameter.facesArrayPath;
                info.Sound = this.FormParameter.soundPath;

                // Set save path
                this.saveFilePath = Config.GetConfig().AnimationPath + Constants.ANIMATION_TYPE_NAME[this.FormParameter.templateType]
                    + "\\" + this.FormParameter.animationService.Description.TemplateName
                    + Constants.MARK_UNDER_LINE + this.FormParameter.templateId
                    + "\\" + this.FormParameter.animationService.Description.TemplateName
                    + Constants.MARK_UNDER_LINE + DateTime.Now.ToString("yyyyMMddHHmmss") 
                    + Constants.FILE_CPF;
                info.SavePath = this.saveFilePath;
                // The template's data file is written together with the faces and sound into the
                // encrypted animation.
                info.Template = this.FormParameter.animationService.DataFile;
                info.AnimationName = this.fileNm;
                info.Description = this.fileInfo;
                // The current user name is recorded in the file, and again in formParam after the
                // insert.
                info.UserId = Config.GetConfig().UserName;
                info.AnimationType = AnimationInfo.DataType.Template;
                info.TemplateId = this.FormParameter.templateId;

                // Encrypt animation
                AnimationFileManager.EncryptAnimation(info);

                flag = true;
            } catch (Exception ex) {
                // On failure, delete any file left at the save path. File.Exists returns false for
                // a null path, so this also holds if the path was never built.
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);

                // If file already exists, delete it.
                if (File.Exists(this.saveFilePath)) {
                    // Delete animation file
                    File.Delete(this.saveFilePath);
                }

                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.FailedAnimationInfo;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
                flag = false;
            }

            // return result
            return flag;
        }

        /// <summary>
        /// Check information input.
        /// </summary>
        /// <returns>
        /// True if the input is incorrect.
        /// </returns>
        private bool checkInfo() {
            // 作品名称が未記入状態である場合，エラーメッセージを表示
            if (string.IsNullOrEmpty(this.txtFileName.Text.Trim())) {
                MessageBoxEx msg = new MessageBoxEx();

                // 作品名称を未記入状態で保存しようとした際のメッセージ
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.ErrorNull;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
                // Checks stop at the first failure, so only one message is shown per click.
                return true;
            }

            // 作品名称の入力文字数が32文字を超えている状態であった場合，エラーメッセージを表示
            if (this.txtFileName.Text.Trim().Length > 32) {
                MessageBoxEx msg = new MessageBoxEx();

                // 作品名称で使用できる文字数が規定文字数より超過した際のメッセージ
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.ErrInputAnimationNameNum;

                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
                return true;
            }

            // ファイル名において使用できない禁止文字が使用されている場合，エラーメッセージを表示
            Regex regex1 = new Regex(@"[\\\\/:*?\""<>|&]");
            // This rejects \ / : * ? " < > | and &. It tests the untrimmed text, though spaces are
            // not in the set.
            if (regex1.IsMatch(this.txtFileName.Text)) {
                MessageBoxEx msg = new MessageBoxEx();
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.ErrIllCharAnimationName;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
                return true;
            }

            // 作品説明の入力文字数が200文字を超えている状態であった場合，エラーメッセージを表示
            if (this.txtFileInfo.Text.Trim().Length > 200) {
                MessageBoxEx msg = new MessageBoxEx();

                // 作品説明で使用できる文字数が規定文字数より超過した際のメッセージ
                msg.myMessageBox.MsgType = MyMessageBox.MessageBoxType.ErrInputAnimationDescriptionNum;
                msg.myMessageBox.RefreshMyMessageBox();
                msg.ShowDialog();
                return true;
            }

            return false;
        }
        #endregion Private

        /// <summary>
        /// The Form Paramater.
        /// </summary>
        public struct FormParam {
            /// <summary>
            /// Face array path. Pictures paths used in animation
            /// </summary>
            public string[] facesArrayPath;

            /// <summary>
            /// Template type.
            /// </summary>
            public int templateType;

            /// <summary>
            /// Audio path.
            /// </summary>
            public string soundPath;

            /// <summary>
            /// Animation service object.
            /// </summary>
            public AnimationService animationService;

            /// <summary>
            /// Template id.
            /// </summary>
            public int templateId;

            /// <summary>
            /// User name.
            /// </summary>
            public string userName;

            /// <summary>
            /// Animation id.
            /// </summary>
            public int animationId;

            /// <summary>
            /// animation list form.
            /// </summary>
            public AnimationListForm animationListForm;

            /// <summary>
            /// The download task view.
            /// </summary>
            public DownloadTaskListView DownloadTaskView;
        }
    }
}
