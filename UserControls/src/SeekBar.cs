/*
 * Implements a horizontal seek bar that draws a track image and a draggable thumb image and keeps
 * an integer Value between Minimum and Maximum. Dragging the thumb or clicking the track turns a
 * pixel X into a value through SetValue, which clamps it and raises ValueChanged. Property setters
 * and resizing go the other way, turning a value into a thumb X through SetLayer. SetLayer reuses
 * the last pixel X when asked for the same value again. When Enable is false, mouse input is
 * ignored and ValueChanged is not raised.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Security.Permissions;

#endregion

namespace UserControls
{
	/// <summary>
	/// SeekerBar の概要の説明です。
	/// </summary>
	public class SeekBar : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		private int mMinNum = 0;
		private int mMaxNum = 100;

        /// <summary>
        /// Track area: the X of 7 and the resize width of control width minus 14 place the thumb's
        /// centre, at thumb X plus 7, exactly along the track.
        /// </summary>
        Rectangle mBackRect = new Rectangle(7, 5, 100, 8);
        Rectangle mFrontRect = new Rectangle(7, 5, 0, 11);
        /// <summary>
        /// Thumb is 14 pixels square; its X runs from 0 to the track width and is the pixel form of
        /// the value.
        /// </summary>
        Rectangle mThumbRect = new Rectangle(0, 2, 14, 14);

        private int mValue;

		/// <summary>
		/// When false, mouse input is ignored and SetValue raises no ValueChanged, though Value can
		/// still be set in code.
		/// </summary>
		private bool mEnable = true;
	
		#region 簡易コード

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // SeekBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "SeekBar";
            this.SizeChanged += new System.EventHandler(this.SeekBar_SizeChanged);
            this.ResumeLayout(false);
        }

		#endregion



		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SeekBar()
		{
			InitializeComponent();

            // Double-buffered user painting keeps the thumb from flickering while it repaints on
            // each mouse move; ResizeRedraw repaints the whole control after a size change.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();        
        }


		/// <summary>
		/// コントロール調整可能	
		/// </summary>
		[
		Description("コントロール調整可能"),
		Browsable(true)    
		]      
		public bool Enable 
		{
			get 
			{
				return mEnable;
			}
			set 
			{
				if (mEnable != value)
				{
					mEnable = value;
				}
			}
		}
	

		/// <summary>
		/// コントロールの最小値
		/// </summary>
		 [
         Browsable(true),
		 Description("コントロールの範囲の最小値")
		 ]
		public int Minimum
		{
			get { return mMinNum; }
			set
			{
				// A minimum above the maximum is pulled down to it, so Minimum never exceeds
				// Maximum; the current value is then raised into range if needed.
				if (value > mMaxNum) 
				{
					value = mMaxNum;
				}

				mMinNum = value;
				
				if (mMinNum > mValue) 
				{
					mValue = mMinNum;
				}
                // The bitwise complement of an int never equals it, so SetLayer cannot take its
                // cached X and recomputes the thumb for the new range.
                oldValue = ~mValue;
                SetLayer(mValue);
			}
		}	

		/// <summary>
		/// コントロールの最大値
		/// </summary>
		[
		Description("コントロールの範囲の最大値"),
		Browsable(true)    
		]      
		public int Maximum 
		{
			get 
			{
				return mMaxNum;
			}
			set
			{
				// Mirrors Minimum: the maximum is kept at least the minimum and the value is
				// lowered into range.
				if (value < mMinNum) 
				{
					value = mMinNum;
				}
				mMaxNum = value;
				if (mMaxNum < mValue)
				{
					mValue = mMaxNum;
				}
                oldValue = ~mValue;
                SetLayer(mValue);
            }
		}

		/// <summary>
		/// コントロールの値
		/// </summary>
		[
		Description("現在位置"),
		Browsable(true)    
		]      
		public int Value 
		{
			get 
			{
				return mValue;
			}
			set 
			{
                // SetValue clamps and may raise ValueChanged; SetLayer then positions the thumb
                // for the value passed in.
                SetValue(value);

                SetLayer(value);
            }
		}

		#region 独自イベント

		/// <summary>
		///設定値が変更された時のイベント定義
		/// </summary>
		[
         Browsable(true),
		 Description("設定値変更")
		]
		public event System.EventHandler ValueChanged;

		#endregion

		#region マウスイベント

		protected override void OnMouseDown(MouseEventArgs e)
		{
            base.OnMouseDown(e);

            if (!mEnable)
			{
				return;
			}

			if (e.Button == MouseButtons.Left) 
			{                    
				Point mousePoint = this.PointToClient(MousePosition);

                // Only a press on the thumb starts a drag; mMouseX records the start so later
                // moves apply as offsets.
                if (mThumbRect.Contains(mousePoint))
				{
                    mMouseX = mousePoint.X;
                    mMoving = true;
                }
			}
		}

		/// <summary>
		/// Last client X of the mouse during a drag, and whether a drag is in progress.
		/// </summary>
		private int mMouseX;
		private bool mMoving;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (!mEnable)
			{
				return;
			}
            if (mMoving)
			{
                int backWidth = mBackRect.Width;

                int mousePosX = this.PointToClient(MousePosition).X;
                // The thumb moves by the mouse's horizontal change since the last event, clamped
                // to 0 through the track width.
                int thumbPosX = mThumbRect.X + mousePosX - mMouseX;
                if (thumbPosX < 0) thumbPosX = 0;
                if (thumbPosX > backWidth) thumbPosX = backWidth;

                // With track width 200, range 10 to 60 and thumb X 50: 50/200*50 = 12.5, truncated
                // to 12, plus 10 gives 22.
                int intValue = (int)((float)thumbPosX / backWidth * (mMaxNum - mMinNum)) + mMinNum;
                SetValue(intValue);

                // The thumb follows the pixel position directly rather than going through
                // SetLayer, so it stays under the mouse despite the truncated value.
                mThumbRect.X = thumbPosX;
                mMouseX = mousePosX;
                mFrontRect.Width = thumbPosX;
                Refresh();
			}
		}

        /// <summary>
        /// Last value laid out by SetLayer or chosen by a click, and its thumb X.
        /// </summary>
        private int oldValue;
        private int oldX;

		protected override void OnMouseUp(MouseEventArgs e)
		{
            base.OnMouseUp(e);

			//排他制御
			if (mMoving)
			{
				mMoving = false;
			}
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (!mEnable)
            {
                return;
            }


            Point holdPoint = this.PointToClient(MousePosition);
            //バーが押された場合
            if (mBackRect.Contains(holdPoint))
            {
                int backWidth = mBackRect.Width;
                // Subtracting half the thumb width centres the thumb on the click point before the
                // same clamping as a drag.
                int posX = holdPoint.X - (mThumbRect.Width / 2);
                if (posX < 0) posX = 0;
                if (posX > backWidth) posX = backWidth;

                int intValue = (int)((float)posX / (float)backWidth * (mMaxNum - mMinNum)) + mMinNum;
                SetValue(intValue);

                // Caching the clicked value and X lets a later SetLayer for that value keep this
                // exact position instead of a rounded one.
                oldValue = intValue;
                oldX = posX;

                mThumbRect.X = posX;
                mFrontRect.Width = posX;
                Refresh();
            }

        }
        #endregion

        #region VALUE設定

        /// <summary>
        /// 値を設定
        /// </summary>
        /// <param name="value"></param>
        private void SetValue(int value)
        {
            if (value > mMaxNum)
            {
                value = mMaxNum;
            }
            if (value < mMinNum)
            {
                value = mMinNum;
            }

            int oldvalue = mValue;
            mValue = value;

            // The event fires only when the stored value actually changes and the control is
            // enabled.
            if ((oldvalue != value) & mEnable)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, new EventArgs());
                }
            }
        }



        /// <summary>
        /// 表示レイヤーの設定
        /// </summary>
        /// <param name="value"></param>
        private void SetLayer(int value)
        {
            int backWidth = mBackRect.Width;
            // Inverse of the drag mapping: with width 200, range 10 to 60 and value 22,
            // (12/50)*200 gives 48, not the clicked 50, which is why a repeated value takes oldX
            // instead.
            int posX = (int)((float)(value - mMinNum) / (float)(mMaxNum - mMinNum) * backWidth);

            //パフォーマンスをUP
            if (value == oldValue)
            {
                posX = oldX;
            }
            oldValue = value;
            oldX = posX;

            mThumbRect.X = posX;
            mFrontRect.Width = posX;
            Refresh();

        }

        #endregion

        #region Paintイベント

        // バーの描画ルーチン
        protected override void OnPaint(PaintEventArgs e)
        {
            //background
            e.Graphics.DrawImage(Properties.Resources.pic_track_bg, mBackRect);

            //thumb

            e.Graphics.DrawImage(Properties.Resources.btn_track_button, mThumbRect);
        }

        #endregion

        private void SeekBar_SizeChanged(object sender, EventArgs e)
        {
            // After the track is resized the cache is invalidated, so the thumb is repositioned
            // for the new width.
            mBackRect.Width = this.Size.Width - 14;
            oldValue = ~mValue;
            SetLayer(mValue);
        }
    }
}
