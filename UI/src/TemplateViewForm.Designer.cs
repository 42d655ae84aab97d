namespace UI
{
    partial class TemplateViewForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateViewForm));
            this.timerVoice = new System.Windows.Forms.Timer(this.components);
            this.timerAnime = new System.Windows.Forms.Timer(this.components);
            this.timerPreview = new System.Windows.Forms.Timer(this.components);
            this.pnlTemplate = new System.Windows.Forms.Panel();
            this.barSize1 = new UserControls.SizeTackBarEx();
            this.btn_Evaluate = new System.Windows.Forms.Label();
            this.lblMakeAnime = new System.Windows.Forms.Label();
            this.panelAnime = new System.Windows.Forms.Panel();
            this.picLum1 = new System.Windows.Forms.PictureBox();
            this.picSat1 = new System.Windows.Forms.PictureBox();
            this.picSiz1 = new System.Windows.Forms.PictureBox();
            this.picAng1 = new System.Windows.Forms.PictureBox();
            this.progressBar = new UserControls.SeekBar();
            this.skbSAT = new UserControls.SeekBar();
            this.skbLUM = new UserControls.SeekBar();
            this.picboxFaceAdd = new System.Windows.Forms.PictureBox();
            this.btnVoice = new System.Windows.Forms.Label();
            this.barSize = new UserControls.AngleTrackBarEx();
            this.barAngle = new UserControls.AngleTrackBarEx();
            this.flowlpFaceImageList = new System.Windows.Forms.FlowLayoutPanel();
            this.lblReset = new System.Windows.Forms.Label();
            this.lblSaveDailog = new System.Windows.Forms.Label();
            this.lblView = new System.Windows.Forms.Label();
            this.picboxMake = new System.Windows.Forms.PictureBox();
            this.panelNoFaceView = new System.Windows.Forms.Panel();
            this.lblNoFaceInfo = new System.Windows.Forms.Label();
            this.picboxTemplateView = new System.Windows.Forms.PictureBox();
            this.picboxTemplateInfo = new System.Windows.Forms.PictureBox();
            this.picboxNoFaceView = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDisDownloadDate = new System.Windows.Forms.Label();
            this.lblDisSize = new System.Windows.Forms.Label();
            this.lblDisPicName = new System.Windows.Forms.Label();
            this.lblDownloadDate = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.picboxFace = new System.Windows.Forms.PictureBox();
            this.btnBig = new System.Windows.Forms.Label();
            this.btnSmall = new System.Windows.Forms.Label();
            this.btnRightRotate = new System.Windows.Forms.Label();
            this.btnLeftRotate = new System.Windows.Forms.Label();
            this.pnlTemplate.SuspendLayout();
            this.panelAnime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSiz1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAng1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxFaceAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxMake)).BeginInit();
            this.panelNoFaceView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxTemplateView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxTemplateInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxNoFaceView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxFace)).BeginInit();
            this.SuspendLayout();
            // 
            // timerVoice
            // 
            this.timerVoice.Tick += new System.EventHandler(this.timerVoice_Tick);
            // 
            // timerAnime
            // 
            this.timerAnime.Tick += new System.EventHandler(this.timerAnime_Tick);
            // 
            // timerPreview
            // 
            this.timerPreview.Tick += new System.EventHandler(this.timerPreview_Tick);
            // 
            // pnlTemplate
            // 
            this.pnlTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(213)))), ((int)(((byte)(243)))));
            this.pnlTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTemplate.Controls.Add(this.btn_Evaluate);
            this.pnlTemplate.Controls.Add(this.lblMakeAnime);
            this.pnlTemplate.Controls.Add(this.panelAnime);
            this.pnlTemplate.Controls.Add(this.panelNoFaceView);
            this.pnlTemplate.Controls.Add(this.panel1);
            this.pnlTemplate.Controls.Add(this.btnBig);
            this.pnlTemplate.Controls.Add(this.btnSmall);
            this.pnlTemplate.Controls.Add(this.btnRightRotate);
            this.pnlTemplate.Controls.Add(this.barSize1);
            this.pnlTemplate.Controls.Add(this.btnLeftRotate);
            this.pnlTemplate.Location = new System.Drawing.Point(9, 36);
            this.pnlTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTemplate.Name = "pnlTemplate";
            this.pnlTemplate.Size = new System.Drawing.Size(711, 459);
            this.pnlTemplate.TabIndex = 23;
            // 
            // barSize1
            // 
            this.barSize1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.barSize1.ButtonLocation = 60;
            this.barSize1.Location = new System.Drawing.Point(683, 300);
            this.barSize1.Margin = new System.Windows.Forms.Padding(0);
            this.barSize1.Maximum = 100;
            this.barSize1.MaxRate = 1D;
            this.barSize1.Minimum = 0;
            this.barSize1.Name = "barSize1";
            this.barSize1.Rate = 1D;
            this.barSize1.Size = new System.Drawing.Size(20, 134);
            this.barSize1.TabIndex = 34;
            this.barSize1.Visible = false;
            this.barSize1.RateChanged += new UserControls.SizeTackBarEx.RateChangeEventHandler(this.barSize_RateChanged);
            // 
            // btn_Evaluate
            // 
            this.btn_Evaluate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Evaluate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Evaluate.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Evaluate.Image = global::UI.Properties.Resources.btn_tempEvaluate;
            this.btn_Evaluate.Location = new System.Drawing.Point(160, 375);
            this.btn_Evaluate.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Evaluate.Name = "btn_Evaluate";
            this.btn_Evaluate.Size = new System.Drawing.Size(103, 46);
            this.btn_Evaluate.TabIndex = 34;
            this.btn_Evaluate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Evaluate.MouseLeave += new System.EventHandler(this.btn_Evaluate_MouseLeave);
            this.btn_Evaluate.Click += new System.EventHandler(this.btn_Evaluate_Click);
            this.btn_Evaluate.MouseEnter += new System.EventHandler(this.btn_Evaluate_MouseEnter);
            // 
            // lblMakeAnime
            // 
            this.lblMakeAnime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMakeAnime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMakeAnime.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMakeAnime.Image = global::UI.Properties.Resources.btn_make_anim;
            this.lblMakeAnime.Location = new System.Drawing.Point(63, 383);
            this.lblMakeAnime.Margin = new System.Windows.Forms.Padding(0);
            this.lblMakeAnime.Name = "lblMakeAnime";
            this.lblMakeAnime.Size = new System.Drawing.Size(90, 33);
            this.lblMakeAnime.TabIndex = 31;
            this.lblMakeAnime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMakeAnime.MouseLeave += new System.EventHandler(this.lblMakeAnime_MouseLeave);
            this.lblMakeAnime.Click += new System.EventHandler(this.lblMakeAnime_Click);
            this.lblMakeAnime.MouseEnter += new System.EventHandler(this.lblMakeAnime_MouseEnter);
            // 
            // panelAnime
            // 
            this.panelAnime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelAnime.BackColor = System.Drawing.Color.Transparent;
            this.panelAnime.BackgroundImage = global::UI.Properties.Resources.pic_make_bg;
            this.panelAnime.Controls.Add(this.picLum1);
            this.panelAnime.Controls.Add(this.picSat1);
            this.panelAnime.Controls.Add(this.picSiz1);
            this.panelAnime.Controls.Add(this.picAng1);
            this.panelAnime.Controls.Add(this.progressBar);
            this.panelAnime.Controls.Add(this.skbSAT);
            this.panelAnime.Controls.Add(this.skbLUM);
            this.panelAnime.Controls.Add(this.picboxFaceAdd);
            this.panelAnime.Controls.Add(this.btnVoice);
            this.panelAnime.Controls.Add(this.barSize);
            this.panelAnime.Controls.Add(this.barAngle);
            this.panelAnime.Controls.Add(this.flowlpFaceImageList);
            this.panelAnime.Controls.Add(this.lblReset);
            this.panelAnime.Controls.Add(this.lblSaveDailog);
            this.panelAnime.Controls.Add(this.lblView);
            this.panelAnime.Controls.Add(this.picboxMake);
            this.panelAnime.Location = new System.Drawing.Point(295, 43);
            this.panelAnime.Margin = new System.Windows.Forms.Padding(0);
            this.panelAnime.Name = "panelAnime";
            this.panelAnime.Size = new System.Drawing.Size(371, 349);
            this.panelAnime.TabIndex = 33;
            this.panelAnime.Visible = false;
            // 
            // picLum1
            // 
            this.picLum1.Image = global::UI.Properties.Resources.pic_lum;
            this.picLum1.Location = new System.Drawing.Point(198, 196);
            this.picLum1.Name = "picLum1";
            this.picLum1.Size = new System.Drawing.Size(23, 15);
            this.picLum1.TabIndex = 47;
            this.picLum1.TabStop = false;
            // 
            // picSat1
            // 
            this.picSat1.Image = global::UI.Properties.Resources.pic_sat;
            this.picSat1.Location = new System.Drawing.Point(198, 213);
            this.picSat1.Name = "picSat1";
            this.picSat1.Size = new System.Drawing.Size(23, 15);
            this.picSat1.TabIndex = 47;
            this.picSat1.TabStop = false;
            // 
            // picSiz1
            // 
            this.picSiz1.Image = global::UI.Properties.Resources.pic_siz;
            this.picSiz1.Location = new System.Drawing.Point(32, 215);
            this.picSiz1.Name = "picSiz1";
            this.picSiz1.Size = new System.Drawing.Size(23, 15);
            this.picSiz1.TabIndex = 47;
            this.picSiz1.TabStop = false;
            // 
            // picAng1
            // 
            this.picAng1.Image = global::UI.Properties.Resources.pic_ang;
            this.picAng1.Location = new System.Drawing.Point(32, 197);
            this.picAng1.Name = "picAng1";
            this.picAng1.Size = new System.Drawing.Size(23, 15);
            this.picAng1.TabIndex = 47;
            this.picAng1.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.progressBar.Enable = false;
            this.progressBar.Location = new System.Drawing.Point(55, 298);
            this.progressBar.Maximum = 100;
            this.progressBar.Minimum = 0;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(284, 15);
            this.progressBar.TabIndex = 46;
            this.progressBar.Value = 0;
            // 
            // skbSAT
            // 
            this.skbSAT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skbSAT.Enable = false;
            this.skbSAT.Location = new System.Drawing.Point(227, 212);
            this.skbSAT.Maximum = 10;
            this.skbSAT.Minimum = 0;
            this.skbSAT.Name = "skbSAT";
            this.skbSAT.Size = new System.Drawing.Size(111, 20);
            this.skbSAT.TabIndex = 45;
            this.skbSAT.Value = 0;
            this.skbSAT.ValueChanged += new System.EventHandler(this.skb_ValueChanged);
            // 
            // skbLUM
            // 
            this.skbLUM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skbLUM.Enable = false;
            this.skbLUM.Location = new System.Drawing.Point(227, 193);
            this.skbLUM.Maximum = 10;
            this.skbLUM.Minimum = 0;
            this.skbLUM.Name = "skbLUM";
            this.skbLUM.Size = new System.Drawing.Size(111, 20);
            this.skbLUM.TabIndex = 45;
            this.skbLUM.Value = 0;
            this.skbLUM.ValueChanged += new System.EventHandler(this.skb_ValueChanged);
            // 
            // picboxFaceAdd
            // 
            this.picboxFaceAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxFaceAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxFaceAdd.Image = global::UI.Properties.Resources.btn_add_face;
            this.picboxFaceAdd.Location = new System.Drawing.Point(332, 246);
            this.picboxFaceAdd.Margin = new System.Windows.Forms.Padding(0);
            this.picboxFaceAdd.Name = "picboxFaceAdd";
            this.picboxFaceAdd.Size = new System.Drawing.Size(33, 33);
            this.picboxFaceAdd.TabIndex = 35;
            this.picboxFaceAdd.TabStop = false;
            this.picboxFaceAdd.MouseLeave += new System.EventHandler(this.picboxFaceAdd_MouseLeave);
            this.picboxFaceAdd.Click += new System.EventHandler(this.picboxFaceAdd_Click);
            this.picboxFaceAdd.MouseEnter += new System.EventHandler(this.picboxFaceAdd_MouseEnter);
            // 
            // btnVoice
            // 
            this.btnVoice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoice.Image = global::UI.Properties.Resources.btn_record;
            this.btnVoice.Location = new System.Drawing.Point(16, 298);
            this.btnVoice.Margin = new System.Windows.Forms.Padding(0);
            this.btnVoice.Name = "btnVoice";
            this.btnVoice.Size = new System.Drawing.Size(20, 20);
            this.btnVoice.TabIndex = 44;
            this.btnVoice.MouseLeave += new System.EventHandler(this.btnVoice_MouseLeave);
            this.btnVoice.Click += new System.EventHandler(this.btnRecord_Click);
            this.btnVoice.MouseEnter += new System.EventHandler(this.btnVoice_MouseEnter);
            // 
            // barSize
            // 
            this.barSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.barSize.BackColor = System.Drawing.Color.Transparent;
            this.barSize.ButtonLocation = 53;
            this.barSize.Location = new System.Drawing.Point(55, 212);
            this.barSize.Margin = new System.Windows.Forms.Padding(0);
            this.barSize.Maximum = 100;
            this.barSize.MaxRate = 1D;
            this.barSize.Minimum = 0;
            this.barSize.Name = "barSize";
            this.barSize.Rate = 1D;
            this.barSize.RegulateType = 0;
            this.barSize.Size = new System.Drawing.Size(120, 20);
            this.barSize.TabIndex = 39;
            this.barSize.RateChanged += new UserControls.AngleTrackBarEx.RateChangeEventHandler(this.barSize_RateChanged);
            // 
            // barAngle
            // 
            this.barAngle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.barAngle.BackColor = System.Drawing.Color.Transparent;
            this.barAngle.ButtonLocation = 53;
            this.barAngle.Location = new System.Drawing.Point(55, 193);
            this.barAngle.Margin = new System.Windows.Forms.Padding(0);
            this.barAngle.Maximum = 100;
            this.barAngle.MaxRate = 4D;
            this.barAngle.Minimum = 0;
            this.barAngle.Name = "barAngle";
            this.barAngle.Rate = 1D;
            this.barAngle.RegulateType = 1;
            this.barAngle.Size = new System.Drawing.Size(120, 20);
            this.barAngle.TabIndex = 39;
            this.barAngle.Click += new System.EventHandler(this.barAngle_Click);
            this.barAngle.RateChanged += new UserControls.AngleTrackBarEx.RateChangeEventHandler(this.barAngle_RateChanged);
            // 
            // flowlpFaceImageList
            // 
            this.flowlpFaceImageList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowlpFaceImageList.AutoScroll = true;
            this.flowlpFaceImageList.BackgroundImage = global::UI.Properties.Resources.pic_facelabel_bg;
            this.flowlpFaceImageList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowlpFaceImageList.ForeColor = System.Drawing.Color.Transparent;
            this.flowlpFaceImageList.Location = new System.Drawing.Point(20, 231);
            this.flowlpFaceImageList.Margin = new System.Windows.Forms.Padding(0);
            this.flowlpFaceImageList.Name = "flowlpFaceImageList";
            this.flowlpFaceImageList.Size = new System.Drawing.Size(300, 60);
            this.flowlpFaceImageList.TabIndex = 36;
            // 
            // lblReset
            // 
            this.lblReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReset.Font = new System.Drawing.Font("NSimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReset.Image = ((System.Drawing.Image)(resources.GetObject("lblReset.Image")));
            this.lblReset.Location = new System.Drawing.Point(334, 196);
            this.lblReset.Margin = new System.Windows.Forms.Padding(0);
            this.lblReset.Name = "lblReset";
            this.lblReset.Size = new System.Drawing.Size(30, 27);
            this.lblReset.TabIndex = 32;
            this.lblReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblReset.MouseLeave += new System.EventHandler(this.lblReset_MouseLeave);
            this.lblReset.Click += new System.EventHandler(this.lblReset_Click);
            this.lblReset.MouseEnter += new System.EventHandler(this.lblReset_MouseEnter);
            // 
            // lblSaveDailog
            // 
            this.lblSaveDailog.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSaveDailog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveDailog.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSaveDailog.ForeColor = System.Drawing.Color.White;
            this.lblSaveDailog.Image = ((System.Drawing.Image)(resources.GetObject("lblSaveDailog.Image")));
            this.lblSaveDailog.Location = new System.Drawing.Point(202, 316);
            this.lblSaveDailog.Margin = new System.Windows.Forms.Padding(0);
            this.lblSaveDailog.Name = "lblSaveDailog";
            this.lblSaveDailog.Size = new System.Drawing.Size(100, 30);
            this.lblSaveDailog.TabIndex = 31;
            this.lblSaveDailog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSaveDailog.MouseLeave += new System.EventHandler(this.lblSaveDailog_MouseLeave);
            this.lblSaveDailog.Click += new System.EventHandler(this.lblSaveDailog_Click);
            this.lblSaveDailog.MouseEnter += new System.EventHandler(this.lblSaveDailog_MouseEnter);
            // 
            // lblView
            // 
            this.lblView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblView.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblView.ForeColor = System.Drawing.Color.White;
            this.lblView.Image = ((System.Drawing.Image)(resources.GetObject("lblView.Image")));
            this.lblView.Location = new System.Drawing.Point(60, 316);
            this.lblView.Margin = new System.Windows.Forms.Padding(0);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(100, 30);
            this.lblView.TabIndex = 31;
            this.lblView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblView.MouseLeave += new System.EventHandler(this.lblView_MouseLeave);
            this.lblView.Click += new System.EventHandler(this.lblView_Click);
            this.lblView.MouseEnter += new System.EventHandler(this.lblView_MouseEnter);
            // 
            // picboxMake
            // 
            this.picboxMake.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxMake.Location = new System.Drawing.Point(18, 15);
            this.picboxMake.Margin = new System.Windows.Forms.Padding(0);
            this.picboxMake.Name = "picboxMake";
            this.picboxMake.Size = new System.Drawing.Size(314, 178);
            this.picboxMake.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxMake.TabIndex = 0;
            this.picboxMake.TabStop = false;
            this.picboxMake.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picboxMake_MouseMove);
            this.picboxMake.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picboxMake_MouseDown);
            this.picboxMake.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picboxMake_MouseUp);
            // 
            // panelNoFaceView
            // 
            this.panelNoFaceView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelNoFaceView.BackColor = System.Drawing.Color.Transparent;
            this.panelNoFaceView.BackgroundImage = global::UI.Properties.Resources.pic_preview_bg;
            this.panelNoFaceView.Controls.Add(this.lblNoFaceInfo);
            this.panelNoFaceView.Controls.Add(this.picboxTemplateView);
            this.panelNoFaceView.Controls.Add(this.picboxTemplateInfo);
            this.panelNoFaceView.Controls.Add(this.picboxNoFaceView);
            this.panelNoFaceView.Location = new System.Drawing.Point(312, 67);
            this.panelNoFaceView.Margin = new System.Windows.Forms.Padding(0);
            this.panelNoFaceView.Name = "panelNoFaceView";
            this.panelNoFaceView.Size = new System.Drawing.Size(371, 325);
            this.panelNoFaceView.TabIndex = 32;
            // 
            // lblNoFaceInfo
            // 
            this.lblNoFaceInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNoFaceInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoFaceInfo.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblNoFaceInfo.Location = new System.Drawing.Point(62, 246);
            this.lblNoFaceInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblNoFaceInfo.Name = "lblNoFaceInfo";
            this.lblNoFaceInfo.Size = new System.Drawing.Size(205, 49);
            this.lblNoFaceInfo.TabIndex = 12;
            this.lblNoFaceInfo.Text = "label1";
            // 
            // picboxTemplateView
            // 
            this.picboxTemplateView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxTemplateView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxTemplateView.Image = global::UI.Properties.Resources.btn_play;
            this.picboxTemplateView.Location = new System.Drawing.Point(290, 231);
            this.picboxTemplateView.Margin = new System.Windows.Forms.Padding(0);
            this.picboxTemplateView.Name = "picboxTemplateView";
            this.picboxTemplateView.Size = new System.Drawing.Size(51, 43);
            this.picboxTemplateView.TabIndex = 11;
            this.picboxTemplateView.TabStop = false;
            this.picboxTemplateView.MouseLeave += new System.EventHandler(this.picboxTemplateView_MouseLeave);
            this.picboxTemplateView.Click += new System.EventHandler(this.picboxView_Click);
            this.picboxTemplateView.MouseEnter += new System.EventHandler(this.picboxTemplateView_MouseEnter);
            // 
            // picboxTemplateInfo
            // 
            this.picboxTemplateInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxTemplateInfo.Location = new System.Drawing.Point(29, 199);
            this.picboxTemplateInfo.Margin = new System.Windows.Forms.Padding(0);
            this.picboxTemplateInfo.Name = "picboxTemplateInfo";
            this.picboxTemplateInfo.Size = new System.Drawing.Size(300, 108);
            this.picboxTemplateInfo.TabIndex = 10;
            this.picboxTemplateInfo.TabStop = false;
            // 
            // picboxNoFaceView
            // 
            this.picboxNoFaceView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxNoFaceView.BackColor = System.Drawing.Color.Transparent;
            this.picboxNoFaceView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picboxNoFaceView.Location = new System.Drawing.Point(29, 16);
            this.picboxNoFaceView.Margin = new System.Windows.Forms.Padding(0);
            this.picboxNoFaceView.Name = "picboxNoFaceView";
            this.picboxNoFaceView.Size = new System.Drawing.Size(300, 170);
            this.picboxNoFaceView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxNoFaceView.TabIndex = 9;
            this.picboxNoFaceView.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lblDisDownloadDate);
            this.panel1.Controls.Add(this.lblDisSize);
            this.panel1.Controls.Add(this.lblDisPicName);
            this.panel1.Controls.Add(this.lblDownloadDate);
            this.panel1.Controls.Add(this.lblSize);
            this.panel1.Controls.Add(this.picboxFace);
            this.panel1.Location = new System.Drawing.Point(28, 78);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(249, 284);
            this.panel1.TabIndex = 31;
            // 
            // lblDisDownloadDate
            // 
            this.lblDisDownloadDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDisDownloadDate.AutoSize = true;
            this.lblDisDownloadDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDisDownloadDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisDownloadDate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblDisDownloadDate.Location = new System.Drawing.Point(97, 176);
            this.lblDisDownloadDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDisDownloadDate.Name = "lblDisDownloadDate";
            this.lblDisDownloadDate.Size = new System.Drawing.Size(0, 14);
            this.lblDisDownloadDate.TabIndex = 28;
            // 
            // lblDisSize
            // 
            this.lblDisSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDisSize.AutoSize = true;
            this.lblDisSize.BackColor = System.Drawing.Color.Transparent;
            this.lblDisSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisSize.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblDisSize.Location = new System.Drawing.Point(97, 153);
            this.lblDisSize.Margin = new System.Windows.Forms.Padding(0);
            this.lblDisSize.Name = "lblDisSize";
            this.lblDisSize.Size = new System.Drawing.Size(0, 14);
            this.lblDisSize.TabIndex = 29;
            // 
            // lblDisPicName
            // 
            this.lblDisPicName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDisPicName.BackColor = System.Drawing.Color.Transparent;
            this.lblDisPicName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisPicName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblDisPicName.Location = new System.Drawing.Point(35, 5);
            this.lblDisPicName.Margin = new System.Windows.Forms.Padding(0);
            this.lblDisPicName.Name = "lblDisPicName";
            this.lblDisPicName.Size = new System.Drawing.Size(200, 28);
            this.lblDisPicName.TabIndex = 30;
            this.lblDisPicName.Text = "名称";
            this.lblDisPicName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDownloadDate
            // 
            this.lblDownloadDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDownloadDate.AutoSize = true;
            this.lblDownloadDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDownloadDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadDate.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblDownloadDate.Location = new System.Drawing.Point(36, 176);
            this.lblDownloadDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDownloadDate.Name = "lblDownloadDate";
            this.lblDownloadDate.Size = new System.Drawing.Size(61, 14);
            this.lblDownloadDate.TabIndex = 27;
            this.lblDownloadDate.Text = "作成日時：";
            // 
            // lblSize
            // 
            this.lblSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSize.AutoSize = true;
            this.lblSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblSize.Location = new System.Drawing.Point(36, 153);
            this.lblSize.Margin = new System.Windows.Forms.Padding(0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(37, 14);
            this.lblSize.TabIndex = 25;
            this.lblSize.Text = "大小：";
            // 
            // picboxFace
            // 
            this.picboxFace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxFace.Location = new System.Drawing.Point(39, 50);
            this.picboxFace.Margin = new System.Windows.Forms.Padding(0);
            this.picboxFace.Name = "picboxFace";
            this.picboxFace.Size = new System.Drawing.Size(138, 97);
            this.picboxFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxFace.TabIndex = 0;
            this.picboxFace.TabStop = false;
            // 
            // btnBig
            // 
            this.btnBig.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBig.Image = global::UI.Properties.Resources.btn_enlarge;
            this.btnBig.Location = new System.Drawing.Point(359, 414);
            this.btnBig.Margin = new System.Windows.Forms.Padding(0);
            this.btnBig.Name = "btnBig";
            this.btnBig.Size = new System.Drawing.Size(20, 20);
            this.btnBig.TabIndex = 40;
            this.btnBig.Visible = false;
            this.btnBig.MouseLeave += new System.EventHandler(this.btnBig_MouseLeave);
            this.btnBig.Click += new System.EventHandler(this.btnBig_Click);
            this.btnBig.MouseEnter += new System.EventHandler(this.btnBig_MouseEnter);
            // 
            // btnSmall
            // 
            this.btnSmall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSmall.Image = global::UI.Properties.Resources.btn_reduce;
            this.btnSmall.Location = new System.Drawing.Point(339, 414);
            this.btnSmall.Margin = new System.Windows.Forms.Padding(0);
            this.btnSmall.Name = "btnSmall";
            this.btnSmall.Size = new System.Drawing.Size(20, 20);
            this.btnSmall.TabIndex = 41;
            this.btnSmall.Visible = false;
            this.btnSmall.MouseLeave += new System.EventHandler(this.btnSmall_MouseLeave);
            this.btnSmall.Click += new System.EventHandler(this.btnSmall_Click);
            this.btnSmall.MouseEnter += new System.EventHandler(this.btnSmall_MouseEnter);
            // 
            // btnRightRotate
            // 
            this.btnRightRotate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRightRotate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRightRotate.Image = global::UI.Properties.Resources.btn_right_round;
            this.btnRightRotate.Location = new System.Drawing.Point(318, 414);
            this.btnRightRotate.Margin = new System.Windows.Forms.Padding(0);
            this.btnRightRotate.Name = "btnRightRotate";
            this.btnRightRotate.Size = new System.Drawing.Size(20, 20);
            this.btnRightRotate.TabIndex = 43;
            this.btnRightRotate.Visible = false;
            this.btnRightRotate.MouseLeave += new System.EventHandler(this.btnRightRotate_MouseLeave);
            this.btnRightRotate.Click += new System.EventHandler(this.btnRightTurn_Click);
            this.btnRightRotate.MouseEnter += new System.EventHandler(this.btnRightRotate_MouseEnter);
            // 
            // btnLeftRotate
            // 
            this.btnLeftRotate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLeftRotate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeftRotate.Image = global::UI.Properties.Resources.btn_left_round;
            this.btnLeftRotate.Location = new System.Drawing.Point(293, 414);
            this.btnLeftRotate.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeftRotate.Name = "btnLeftRotate";
            this.btnLeftRotate.Size = new System.Drawing.Size(20, 20);
            this.btnLeftRotate.TabIndex = 42;
            this.btnLeftRotate.Visible = false;
            this.btnLeftRotate.MouseLeave += new System.EventHandler(this.btnLeftRotate_MouseLeave);
            this.btnLeftRotate.Click += new System.EventHandler(this.btnLeftTurn_Click);
            this.btnLeftRotate.MouseEnter += new System.EventHandler(this.btnLeftRotate_MouseEnter);
            // 
            // TemplateViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 538);
            this.Controls.Add(this.pnlTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TemplateViewForm";
            this.pnlTemplate.ResumeLayout(false);
            this.panelAnime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSiz1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAng1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxFaceAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxMake)).EndInit();
            this.panelNoFaceView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxTemplateView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxTemplateInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxNoFaceView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxFace)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerVoice;
        private System.Windows.Forms.Timer timerAnime;
        private System.Windows.Forms.Timer timerPreview;
        private System.Windows.Forms.Panel pnlTemplate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMakeAnime;
        private System.Windows.Forms.Label lblDisDownloadDate;
        private System.Windows.Forms.Label lblDisSize;
        private System.Windows.Forms.Label lblDisPicName;
        private System.Windows.Forms.Label lblDownloadDate;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.PictureBox picboxFace;
        private System.Windows.Forms.Panel panelNoFaceView;
        private System.Windows.Forms.Label lblNoFaceInfo;
        private System.Windows.Forms.PictureBox picboxTemplateView;
        private System.Windows.Forms.PictureBox picboxTemplateInfo;
        private System.Windows.Forms.PictureBox picboxNoFaceView;
        private System.Windows.Forms.Panel panelAnime;
        private System.Windows.Forms.PictureBox picboxFaceAdd;
        private System.Windows.Forms.FlowLayoutPanel flowlpFaceImageList;
        private System.Windows.Forms.Label lblReset;
        private System.Windows.Forms.Label lblSaveDailog;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.PictureBox picboxMake;
        private UserControls.AngleTrackBarEx barAngle;
        private UserControls.SizeTackBarEx barSize1;
        private System.Windows.Forms.Label btnLeftRotate;
        private System.Windows.Forms.Label btnSmall;
        private System.Windows.Forms.Label btnBig;
        private System.Windows.Forms.Label btnRightRotate;
        private System.Windows.Forms.Label btnVoice;
        private System.Windows.Forms.Label btn_Evaluate;
        private UserControls.SeekBar skbSAT;
        private UserControls.SeekBar skbLUM;
        private UserControls.SeekBar progressBar;
        private UserControls.AngleTrackBarEx barSize;
        private System.Windows.Forms.PictureBox picLum1;
        private System.Windows.Forms.PictureBox picSat1;
        private System.Windows.Forms.PictureBox picSiz1;
        private System.Windows.Forms.PictureBox picAng1;
    }
}
