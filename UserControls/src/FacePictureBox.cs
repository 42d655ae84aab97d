/*
 * A 48-by-48 tile that shows a face image with a small delete button in its corner. It passes
 * clicks on its two inner picture boxes on as FacePictureBoxClick and DeletePictureBoxClick. The
 * image click is passed on only after the inner PictureBox has reported an asynchronous load
 * through LoadCompleted. Callers reach the inner box through PictureBoxFace to load the image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;

namespace UserControls
{
	public class FacePictureBox : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox picFaceImage;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.PictureBox picDelete;
		/// <summary>
		/// Set by the load handler and never cleared, so once a load finishes, clicks stay enabled
		/// for the life of the tile.
		/// </summary>
		System.Boolean isLoadCompleted;

        #region Component Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法;不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.picFaceImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceImage)).BeginInit();
            this.SuspendLayout();
            // 
            // picDelete
            // 
            this.picDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete.Image = global::UserControls.Properties.Resources.btn_item_del1;
            this.picDelete.Location = new System.Drawing.Point(30, 0);
            this.picDelete.Margin = new System.Windows.Forms.Padding(0);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(18, 18);
            this.picDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDelete.TabIndex = 1;
            this.picDelete.TabStop = false;
            this.picDelete.Click += new System.EventHandler(this.picDelete_Click);
            // 
            // picFaceImage
            // 
            this.picFaceImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFaceImage.Location = new System.Drawing.Point(3, 5);
            this.picFaceImage.Margin = new System.Windows.Forms.Padding(0);
            this.picFaceImage.Name = "picFaceImage";
            this.picFaceImage.Size = new System.Drawing.Size(40, 40);
            this.picFaceImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFaceImage.TabIndex = 0;
            this.picFaceImage.TabStop = false;
            this.picFaceImage.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.picFaceImage_LoadCompleted);
            this.picFaceImage.Click += new System.EventHandler(this.picFaceImage_Click);
            // 
            // FacePictureBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::UserControls.Properties.Resources.pic_face_item_bg;
            this.Controls.Add(this.picDelete);
            this.Controls.Add(this.picFaceImage);
            this.DoubleBuffered = true;
            this.Name = "FacePictureBox";
            this.Size = new System.Drawing.Size(48, 48);
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

		public FacePictureBox()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
			UtilFunc.ControlTrans(this.picDelete,this.picDelete.Image);
			//双缓冲,防止窗口闪动

			this.DoubleBuffered = true;
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
			   ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
			   ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			UpdateStyles();
		}
		#region 图片框单击事件绑定
		private EventHandler FacePictureBoxClickEvent;
		/// <summary>
		/// 点击图片框事件
		/// </summary>
		public event EventHandler FacePictureBoxClick
		{
			add { FacePictureBoxClickEvent += value; }
			remove { FacePictureBoxClickEvent -= value; }
		}
		protected virtual void OnFacePictureBoxClick(EventArgs e)
		{
			if (FacePictureBoxClickEvent != null)
			{
				FacePictureBoxClickEvent(this, e);
			}
		}
		#endregion

		#region 删除按钮单击事件绑定
		private EventHandler DeletePictureBoxClickEvent;
		/// <summary>
		/// 点击删除按钮事件
		/// </summary>
		public event EventHandler DeletePictureBoxClick
		{
			add { DeletePictureBoxClickEvent += value; }
			remove { DeletePictureBoxClickEvent -= value; }
		}
		protected virtual void OnDeletePictureBoxClick(EventArgs e)
		{
			if (DeletePictureBoxClickEvent != null)
			{
				DeletePictureBoxClickEvent(this, e);
			}
		}
		#endregion

		/// <summary>
		/// 图片框的单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void picFaceImage_Click(object sender, EventArgs e)
		{
			// Clicks that arrive before the asynchronous load finishes are dropped.
			if (this.isLoadCompleted)
			{
				OnFacePictureBoxClick(e);
			}
		}

		/// <summary>
		/// 删除按钮的单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void picDelete_Click(object sender, EventArgs e)
		{
			// Delete clicks are passed on without waiting for the image to load.
			OnDeletePictureBoxClick(e);
		}
		
		/// <summary>
		/// 获取拍照片图片框
		/// </summary>
		public PictureBox PictureBoxFace
		{
			get
			{
				return this.picFaceImage;
			}
		}

		private void picFaceImage_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// Set whatever the result in e, so a failed or cancelled load also enables clicks.
			this.isLoadCompleted = true;
		}
	}
}
