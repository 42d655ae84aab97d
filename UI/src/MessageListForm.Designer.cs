namespace UI
{
    partial class MessageListForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageListForm));
            this.pnlMessageList = new System.Windows.Forms.Panel();
            this.pnlOperation = new System.Windows.Forms.Panel();
            this.picboxDel = new System.Windows.Forms.PictureBox();
            this.lblFriends = new UserControls.ButtonLabel();
            this.lblSystem = new UserControls.ButtonLabel();
            this.lblAnim = new UserControls.ButtonLabel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.viewRequest = new UserControls.MessageView();
            this.viewSystem = new UserControls.MessageView();
            this.viewAnimation = new UserControls.MessageAnimationView();
            this.pnlMessageList.SuspendLayout();
            this.pnlOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).BeginInit();
            this.pnlView.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMessageList
            // 
            this.pnlMessageList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlMessageList.BackColor = System.Drawing.Color.FromArgb(177, 212, 240);
            this.pnlMessageList.Controls.Add(this.pnlOperation);
            this.pnlMessageList.Controls.Add(this.pnlView);
            this.pnlMessageList.Location = new System.Drawing.Point(9, 8);
            this.pnlMessageList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMessageList.Name = "pnlMessageList";
            this.pnlMessageList.Size = new System.Drawing.Size(749, 502);
            this.pnlMessageList.TabIndex = 1;
            // 
            // pnlOperation
            // 
            this.pnlOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlOperation.BackColor = System.Drawing.Color.Transparent;
            this.pnlOperation.BackgroundImage = global::UI.Properties.Resources.pic_toolbar_bg;
            this.pnlOperation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlOperation.Controls.Add(this.picboxDel);
            this.pnlOperation.Controls.Add(this.lblFriends);
            this.pnlOperation.Controls.Add(this.lblSystem);
            this.pnlOperation.Controls.Add(this.lblAnim);
            this.pnlOperation.Location = new System.Drawing.Point(24, 61);
            this.pnlOperation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.Size = new System.Drawing.Size(701, 30);
            this.pnlOperation.TabIndex = 3;
            // 
            // picboxDel
            // 
            this.picboxDel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picboxDel.BackgroundImage = global::UI.Properties.Resources.btn_delete;
            this.picboxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxDel.Location = new System.Drawing.Point(630, 2);
            this.picboxDel.Margin = new System.Windows.Forms.Padding(0);
            this.picboxDel.Name = "picboxDel";
            this.picboxDel.Size = new System.Drawing.Size(57, 28);
            this.picboxDel.TabIndex = 2;
            this.picboxDel.TabStop = false;
            this.picboxDel.MouseLeave += new System.EventHandler(this.picboxDel_MouseLeave);
            this.picboxDel.Click += new System.EventHandler(this.btnDelete_Click);
            this.picboxDel.MouseEnter += new System.EventHandler(this.picboxDel_MouseEnter);
            // 
            // lblFriends
            // 
            this.lblFriends.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFriends.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblFriends.BackgroundClicked")));
            this.lblFriends.BackGroundImage = null;
            this.lblFriends.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFriends.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFriends.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFriends.Location = new System.Drawing.Point(112, 3);
            this.lblFriends.Margin = new System.Windows.Forms.Padding(0);
            this.lblFriends.Name = "lblFriends";
            this.lblFriends.Size = new System.Drawing.Size(90, 27);
            this.lblFriends.TabIndex = 1;
            this.lblFriends.Text = "label1";
            this.lblFriends.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFriends.Click += new System.EventHandler(this.lblFriends_Click);
            // 
            // lblSystem
            // 
            this.lblSystem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSystem.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblSystem.BackgroundClicked")));
            this.lblSystem.BackGroundImage = null;
            this.lblSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSystem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystem.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblSystem.Location = new System.Drawing.Point(202, 3);
            this.lblSystem.Margin = new System.Windows.Forms.Padding(0);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(90, 27);
            this.lblSystem.TabIndex = 1;
            this.lblSystem.Text = "label1";
            this.lblSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSystem.Click += new System.EventHandler(this.lblSystem_Click);
            // 
            // lblAnim
            // 
            this.lblAnim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAnim.BackgroundClicked = ((System.Drawing.Bitmap)(resources.GetObject("lblAnim.BackgroundClicked")));
            this.lblAnim.BackGroundImage = null;
            this.lblAnim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnim.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnim.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblAnim.Location = new System.Drawing.Point(22, 3);
            this.lblAnim.Margin = new System.Windows.Forms.Padding(0);
            this.lblAnim.Name = "lblAnim";
            this.lblAnim.Size = new System.Drawing.Size(90, 27);
            this.lblAnim.TabIndex = 0;
            this.lblAnim.Text = "label1";
            this.lblAnim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnim.Click += new System.EventHandler(this.lblAnim_Click);
            // 
            // pnlView
            // 
            this.pnlView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlView.BackColor = System.Drawing.Color.FromArgb(177, 212, 240);
            this.pnlView.Controls.Add(this.viewRequest);
            this.pnlView.Controls.Add(this.viewSystem);
            this.pnlView.Controls.Add(this.viewAnimation);
            this.pnlView.Location = new System.Drawing.Point(10, 95);
            this.pnlView.Margin = new System.Windows.Forms.Padding(0);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(729, 390);
            this.pnlView.TabIndex = 1;
            // 
            // viewRequest
            // 
            this.viewRequest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewRequest.BackColor = System.Drawing.Color.FromArgb(177, 212, 240);
            this.viewRequest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.viewRequest.Location = new System.Drawing.Point(0, 15);
            this.viewRequest.Margin = new System.Windows.Forms.Padding(0);
            this.viewRequest.Name = "viewRequest";
            this.viewRequest.PageIndex = 0;
            this.viewRequest.Size = new System.Drawing.Size(715, 392);
            this.viewRequest.TabIndex = 0;
            this.viewRequest.Visible = false;
            this.viewRequest.ButtonClick1 += new UserControls.MessageItem.ButtonClickEventHandler(this.messageView_ButtonClick1);
            // 
            // viewSystem
            // 
            this.viewSystem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewSystem.BackColor = System.Drawing.Color.FromArgb(177, 212, 240);
            this.viewSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.viewSystem.Location = new System.Drawing.Point(0, 15);
            this.viewSystem.Margin = new System.Windows.Forms.Padding(0);
            this.viewSystem.Name = "viewSystem";
            this.viewSystem.PageIndex = 0;
            this.viewSystem.Size = new System.Drawing.Size(729, 361);
            this.viewSystem.TabIndex = 0;
            this.viewSystem.Visible = false;
            this.viewSystem.ButtonClick1 += new UserControls.MessageItem.ButtonClickEventHandler(this.messageView_ButtonClick1);
            // 
            // viewAnimation
            // 
            this.viewAnimation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.viewAnimation.BackColor = System.Drawing.Color.FromArgb(177, 212, 240);
            this.viewAnimation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.viewAnimation.Location = new System.Drawing.Point(0, 15);
            this.viewAnimation.Margin = new System.Windows.Forms.Padding(0);
            this.viewAnimation.Name = "viewAnimation";
            this.viewAnimation.PageIndex = 0;
            this.viewAnimation.Size = new System.Drawing.Size(729, 361);
            this.viewAnimation.TabIndex = 0;
            this.viewAnimation.ButtonClick1 += new UserControls.MessageItem.ButtonClickEventHandler(this.messageView_ButtonClick1);
            // 
            // MessageListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 519);
            this.Controls.Add(this.pnlMessageList);
            this.DoubleBuffered = true;
            this.Name = "MessageListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MessageListForm";
            this.pnlMessageList.ResumeLayout(false);
            this.pnlOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxDel)).EndInit();
            this.pnlView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMessageList;
        private System.Windows.Forms.Panel pnlView;
        private UserControls.MessageAnimationView viewAnimation;
        private UserControls.MessageView viewRequest;
        private UserControls.MessageView viewSystem;
        private System.Windows.Forms.Panel pnlOperation;
        private System.Windows.Forms.PictureBox picboxDel;
        private UserControls.ButtonLabel lblFriends;
        private UserControls.ButtonLabel lblSystem;
        private UserControls.ButtonLabel lblAnim;
    }
}
