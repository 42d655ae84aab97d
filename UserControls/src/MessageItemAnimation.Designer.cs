namespace UserControls {
    partial class MessageItemAnimation {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.lblProcess = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblText2 = new System.Windows.Forms.Label();
            this.lblAnimationName = new System.Windows.Forms.Label();
            this.lblText1 = new System.Windows.Forms.Label();
            this.lblNickName = new System.Windows.Forms.Label();
            this.btnExecute = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picPortrait)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProcess
            // 
            this.lblProcess.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProcess.AutoSize = true;
            this.lblProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblProcess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcess.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProcess.Location = new System.Drawing.Point(226, 48);
            this.lblProcess.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(53, 15);
            this.lblProcess.TabIndex = 17;
            this.lblProcess.Text = "Process";
            this.lblProcess.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.LightCyan;
            this.lblDate.Location = new System.Drawing.Point(178, 10);
            this.lblDate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(103, 15);
            this.lblDate.TabIndex = 14;
            this.lblDate.Text = "2008/08/08 08:08";
            // 
            // lblText2
            // 
            this.lblText2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblText2.AutoSize = true;
            this.lblText2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblText2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblText2.Location = new System.Drawing.Point(90, 78);
            this.lblText2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(41, 15);
            this.lblText2.TabIndex = 13;
            this.lblText2.Text = "label1";
            // 
            // lblAnimationName
            // 
            this.lblAnimationName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAnimationName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAnimationName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnimationName.ForeColor = System.Drawing.Color.Lime;
            this.lblAnimationName.Location = new System.Drawing.Point(100, 45);
            this.lblAnimationName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblAnimationName.Name = "lblAnimationName";
            this.lblAnimationName.Size = new System.Drawing.Size(123, 30);
            this.lblAnimationName.TabIndex = 12;
            this.lblAnimationName.Text = "ああああああ200000003000000000";
            // 
            // lblText1
            // 
            this.lblText1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblText1.AutoSize = true;
            this.lblText1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblText1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblText1.Location = new System.Drawing.Point(90, 27);
            this.lblText1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(41, 15);
            this.lblText1.TabIndex = 11;
            this.lblText1.Text = "label1";
            // 
            // lblNickName
            // 
            this.lblNickName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNickName.AutoSize = true;
            this.lblNickName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNickName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNickName.ForeColor = System.Drawing.Color.Cyan;
            this.lblNickName.Location = new System.Drawing.Point(90, 10);
            this.lblNickName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new System.Drawing.Size(41, 15);
            this.lblNickName.TabIndex = 10;
            this.lblNickName.Text = "label1";
            // 
            // btnExecute
            // 
            this.btnExecute.AutoEllipsis = true;
            this.btnExecute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExecute.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExecute.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExecute.ForeColor = System.Drawing.Color.White;
            this.btnExecute.Image = global::UserControls.Properties.Resources.btn_msg_button;
            this.btnExecute.Location = new System.Drawing.Point(214, 66);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(76, 30);
            this.btnExecute.TabIndex = 19;
            this.btnExecute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // MessageItemAnimation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.lblProcess);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblText2);
            this.Controls.Add(this.lblAnimationName);
            this.Controls.Add(this.lblText1);
            this.Controls.Add(this.lblNickName);
            this.Name = "MessageItemAnimation";
            this.Controls.SetChildIndex(this.picPortrait, 0);
            this.Controls.SetChildIndex(this.lblNickName, 0);
            this.Controls.SetChildIndex(this.lblText1, 0);
            this.Controls.SetChildIndex(this.lblAnimationName, 0);
            this.Controls.SetChildIndex(this.lblText2, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblProcess, 0);
            this.Controls.SetChildIndex(this.btnExecute, 0);
            this.Controls.SetChildIndex(this.chkCheck, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPortrait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblAnimationName;
        private System.Windows.Forms.Label lblText1;
        private System.Windows.Forms.Label lblNickName;
        private System.Windows.Forms.Label lblText2;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblProcess;
        private System.Windows.Forms.Label btnExecute;
    }
}
