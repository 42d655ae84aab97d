using System;
using System.Windows.Forms;

namespace UI
{
    partial class TemplateEvaluateDialog : Form
    {
        #region param set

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

        public struct FormParam
        {
            public int Type;
            public int Id;
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private PictureBox pic_star_1;
        private PictureBox pic_star_2;
        private PictureBox pic_star_3;
        private PictureBox pic_star_4;
        private PictureBox pic_star_5;
        private TextBox txtComment;
        private PictureBox btn_commit;
        private PictureBox btnClose;

        private string level;
        private string comment;       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateEvaluateDialog));
            this.pic_star_1 = new System.Windows.Forms.PictureBox();
            this.pic_star_2 = new System.Windows.Forms.PictureBox();
            this.pic_star_3 = new System.Windows.Forms.PictureBox();
            this.pic_star_4 = new System.Windows.Forms.PictureBox();
            this.pic_star_5 = new System.Windows.Forms.PictureBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btn_commit = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_commit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_star_1
            // 
            this.pic_star_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(219)))), ((int)(((byte)(244)))));
            this.pic_star_1.Image = ((System.Drawing.Image)(resources.GetObject("pic_star_1.Image")));
            this.pic_star_1.Location = new System.Drawing.Point(24, 77);
            this.pic_star_1.Name = "pic_star_1";
            this.pic_star_1.Size = new System.Drawing.Size(33, 33);
            this.pic_star_1.TabIndex = 0;
            this.pic_star_1.TabStop = false;
            this.pic_star_1.Click += new System.EventHandler(this.pic_star_1_Click);
            // 
            // pic_star_2
            // 
            this.pic_star_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(219)))), ((int)(((byte)(244)))));
            this.pic_star_2.Image = ((System.Drawing.Image)(resources.GetObject("pic_star_2.Image")));
            this.pic_star_2.Location = new System.Drawing.Point(74, 77);
            this.pic_star_2.Name = "pic_star_2";
            this.pic_star_2.Size = new System.Drawing.Size(33, 33);
            this.pic_star_2.TabIndex = 0;
            this.pic_star_2.TabStop = false;
            this.pic_star_2.Click += new System.EventHandler(this.pic_star_2_Click);
            // 
            // pic_star_3
            // 
            this.pic_star_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(219)))), ((int)(((byte)(244)))));
            this.pic_star_3.Image = ((System.Drawing.Image)(resources.GetObject("pic_star_3.Image")));
            this.pic_star_3.Location = new System.Drawing.Point(123, 77);
            this.pic_star_3.Name = "pic_star_3";
            this.pic_star_3.Size = new System.Drawing.Size(33, 33);
            this.pic_star_3.TabIndex = 0;
            this.pic_star_3.TabStop = false;
            this.pic_star_3.Click += new System.EventHandler(this.pic_star_3_Click);
            // 
            // pic_star_4
            // 
            this.pic_star_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(219)))), ((int)(((byte)(244)))));
            this.pic_star_4.Image = ((System.Drawing.Image)(resources.GetObject("pic_star_4.Image")));
            this.pic_star_4.Location = new System.Drawing.Point(174, 77);
            this.pic_star_4.Name = "pic_star_4";
            this.pic_star_4.Size = new System.Drawing.Size(33, 33);
            this.pic_star_4.TabIndex = 0;
            this.pic_star_4.TabStop = false;
            this.pic_star_4.Click += new System.EventHandler(this.pic_star_4_Click);
            // 
            // pic_star_5
            // 
            this.pic_star_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(219)))), ((int)(((byte)(244)))));
            this.pic_star_5.Image = ((System.Drawing.Image)(resources.GetObject("pic_star_5.Image")));
            this.pic_star_5.Location = new System.Drawing.Point(225, 77);
            this.pic_star_5.Name = "pic_star_5";
            this.pic_star_5.Size = new System.Drawing.Size(33, 33);
            this.pic_star_5.TabIndex = 0;
            this.pic_star_5.TabStop = false;
            this.pic_star_5.Click += new System.EventHandler(this.pic_star_5_Click);
            // 
            // txtComment
            // 
            this.txtComment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComment.Location = new System.Drawing.Point(24, 148);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(234, 119);
            this.txtComment.TabIndex = 1;
            // 
            // btn_commit
            // 
            this.btn_commit.BackColor = System.Drawing.Color.Transparent;
            this.btn_commit.Image = global::UI.Properties.Resources.btn_commit;
            this.btn_commit.Location = new System.Drawing.Point(166, 273);
            this.btn_commit.Name = "btn_commit";
            this.btn_commit.Size = new System.Drawing.Size(94, 34);
            this.btn_commit.TabIndex = 0;
            this.btn_commit.TabStop = false;
            this.btn_commit.MouseLeave += new System.EventHandler(this.btn_commit_MouseLeave);
            this.btn_commit.Click += new System.EventHandler(this.btn_commit_Click);
            this.btn_commit.MouseEnter += new System.EventHandler(this.btn_commit_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = global::UI.Properties.Resources.btn_close;
            this.btnClose.Location = new System.Drawing.Point(251, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TemplateEvaluateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::UI.Properties.Resources.pic_dialog_bg;
            this.ClientSize = new System.Drawing.Size(282, 310);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.pic_star_5);
            this.Controls.Add(this.pic_star_4);
            this.Controls.Add(this.pic_star_3);
            this.Controls.Add(this.pic_star_2);
            this.Controls.Add(this.pic_star_1);
            this.Controls.Add(this.btn_commit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TemplateEvaluateDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TemplateEvaluateDialog";
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_star_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_commit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
