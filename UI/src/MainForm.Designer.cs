namespace UI
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlNavi;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnTemplateList;
        private System.Windows.Forms.Button btnDownloadList;
        private System.Windows.Forms.Button btnAnimationList;
        private System.Windows.Forms.Button btnSNSMain;
        private System.Windows.Forms.Button btnTask;
        private System.Windows.Forms.CheckBox chkTips;
        private System.Windows.Forms.Panel pnlContent;
        private UserControls.DownloadTaskListView downloadTaskView;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlNavi = new System.Windows.Forms.Panel();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnTemplateList = new System.Windows.Forms.Button();
            this.btnDownloadList = new System.Windows.Forms.Button();
            this.btnAnimationList = new System.Windows.Forms.Button();
            this.btnSNSMain = new System.Windows.Forms.Button();
            this.btnTask = new System.Windows.Forms.Button();
            this.chkTips = new System.Windows.Forms.CheckBox();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.downloadTaskView = new UserControls.DownloadTaskListView();
            this.pnlNavi.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNavi
            // 
            this.pnlNavi.BackColor = System.Drawing.Color.FromArgb(216, 234, 248);
            this.pnlNavi.Controls.Add(this.btnHome);
            this.pnlNavi.Controls.Add(this.btnTemplateList);
            this.pnlNavi.Controls.Add(this.btnDownloadList);
            this.pnlNavi.Controls.Add(this.btnAnimationList);
            this.pnlNavi.Controls.Add(this.btnSNSMain);
            this.pnlNavi.Controls.Add(this.btnTask);
            this.pnlNavi.Controls.Add(this.chkTips);
            this.pnlNavi.Location = new System.Drawing.Point(0, 0);
            this.pnlNavi.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNavi.Name = "pnlNavi";
            this.pnlNavi.Size = new System.Drawing.Size(752, 40);
            this.pnlNavi.TabIndex = 0;
            // 
            // btnHome
            // 
            this.btnHome.Location = new System.Drawing.Point(6, 5);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(110, 30);
            this.btnHome.TabIndex = 0;
            this.btnHome.Text = "Home";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnTemplateList
            // 
            this.btnTemplateList.Location = new System.Drawing.Point(120, 5);
            this.btnTemplateList.Name = "btnTemplateList";
            this.btnTemplateList.Size = new System.Drawing.Size(110, 30);
            this.btnTemplateList.TabIndex = 1;
            this.btnTemplateList.Text = "My templates";
            this.btnTemplateList.UseVisualStyleBackColor = true;
            this.btnTemplateList.Click += new System.EventHandler(this.btnTemplateList_Click);
            // 
            // btnDownloadList
            // 
            this.btnDownloadList.Location = new System.Drawing.Point(234, 5);
            this.btnDownloadList.Name = "btnDownloadList";
            this.btnDownloadList.Size = new System.Drawing.Size(110, 30);
            this.btnDownloadList.TabIndex = 2;
            this.btnDownloadList.Text = "Template store";
            this.btnDownloadList.UseVisualStyleBackColor = true;
            this.btnDownloadList.Click += new System.EventHandler(this.btnDownloadList_Click);
            // 
            // btnAnimationList
            // 
            this.btnAnimationList.Location = new System.Drawing.Point(348, 5);
            this.btnAnimationList.Name = "btnAnimationList";
            this.btnAnimationList.Size = new System.Drawing.Size(110, 30);
            this.btnAnimationList.TabIndex = 3;
            this.btnAnimationList.Text = "My animations";
            this.btnAnimationList.UseVisualStyleBackColor = true;
            this.btnAnimationList.Click += new System.EventHandler(this.btnAnimationList_Click);
            // 
            // btnSNSMain
            // 
            this.btnSNSMain.Location = new System.Drawing.Point(462, 5);
            this.btnSNSMain.Name = "btnSNSMain";
            this.btnSNSMain.Size = new System.Drawing.Size(110, 30);
            this.btnSNSMain.TabIndex = 4;
            this.btnSNSMain.Text = "Community";
            this.btnSNSMain.UseVisualStyleBackColor = true;
            this.btnSNSMain.Click += new System.EventHandler(this.btnSNSMain_Click);
            // 
            // btnTask
            // 
            this.btnTask.Location = new System.Drawing.Point(590, 5);
            this.btnTask.Name = "btnTask";
            this.btnTask.Size = new System.Drawing.Size(80, 30);
            this.btnTask.TabIndex = 5;
            this.btnTask.Text = "Tasks";
            this.btnTask.UseVisualStyleBackColor = true;
            this.btnTask.Click += new System.EventHandler(this.btnTask_Click);
            // 
            // chkTips
            // 
            this.chkTips.Location = new System.Drawing.Point(680, 10);
            this.chkTips.Name = "chkTips";
            this.chkTips.Size = new System.Drawing.Size(66, 20);
            this.chkTips.TabIndex = 6;
            this.chkTips.Text = "Tips";
            this.chkTips.UseVisualStyleBackColor = true;
            this.chkTips.CheckedChanged += new System.EventHandler(this.chkTips_CheckedChanged);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(178, 213, 243);
            this.pnlContent.Controls.Add(this.downloadTaskView);
            this.pnlContent.Location = new System.Drawing.Point(0, 40);
            this.pnlContent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(752, 505);
            this.pnlContent.TabIndex = 1;
            // 
            // downloadTaskView
            // 
            this.downloadTaskView.Location = new System.Drawing.Point(462, 0);
            this.downloadTaskView.Name = "downloadTaskView";
            this.downloadTaskView.TabIndex = 0;
            this.downloadTaskView.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(178, 213, 243);
            this.ClientSize = new System.Drawing.Size(752, 545);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlNavi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.pnlNavi.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
