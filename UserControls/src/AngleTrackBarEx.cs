/*
 * A horizontal slider control in which a button picture is dragged along, or clicked onto, a track
 * picture, and the signed offset of the button's center from the middle is turned into rate,
 * either an angle or a scale factor depending on regulateType. MouseDown stores the screen X and
 * sets clickFlag, MouseMove shifts the button by the cursor delta while that flag is set, and
 * MouseUp clears it. Both dragging and a click on the track recompute rate and raise RateChanged.
 * SetValue works the other way, placing the button from a given rate without raising the event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UserControls
{
    public partial class AngleTrackBarEx : UserControl
    {
        /// <summary>
        /// Values of regulateType that pick the formula used to convert between button offset and
        /// rate.
        /// </summary>
        private const int TypeSize = 0;
        private const int TypeAngle = 1;

        public AngleTrackBarEx()
        {
            InitializeComponent();
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |    // 繧ｵ繧､繧ｺ螟画峩譎ゅ↓蜀肴緒逕ｻ
                     ControlStyles.Selectable |
                     ControlStyles.SupportsTransparentBackColor | // 閭梧勹濶ｲ縺ｮ騾城℃譛ｰ縺ｮ謖・ｮ壼庄蟇ｾ蠢・
                     ControlStyles.AllPaintingInWmPaint |         // 閭梧勹縺ｮ謠冗判謨ｴ逅・ｼ医メ繝ｩ縺､縺阪ｒ謚大宛・・
                     ControlStyles.OptimizedDoubleBuffer,         // 迚ｹ谿翫°縺､驕・ｫ倥↑繝繝悶Ν繝舌ャ繝輔い譁ｹ蠑・
                     true);
            UpdateStyles();
        }

        public int trackBarLength;
        public double multiple;
        private int regulateType;
        private int minimum, maximum = 100;
        /// <summary>
        /// rate starts at 1, which in size mode matches the button sitting at the center.
        /// </summary>
        private double maxRate = 1, rate = 1;

        public int Minimum
        {
            get
            {
                return this.minimum;
            }
            set
            {
                this.minimum = value;
            }
        }
        public int Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
            }
        }
        public double MaxRate
        {
            get
            {
                return maxRate;
            }
            set
            {
                maxRate = value;
            }
        }
        public double Rate
        {
            get
            {
                return rate;
            }
            set
            {
                rate = value;
            }
        }

        /// <summary>
        /// 繝懊ち繝ｳ縺ｮ菴咲ｽｮ
        /// </summary>
        public int ButtonLocation
        {
            get
            {
                return pbxBtn.Location.X;
            }

            set
            {
                // Only the horizontal position changes; the button keeps its current Y.
                pbxBtn.Location = new Point(value, pbxBtn.Location.Y);
            }
        }

        /// <summary>
        /// 繝懊ち繝ｳ逕ｻ蜒城Κ蛻・
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Description("ボタンのイメージ")]
        public Bitmap ButtonImage
        {
            set
            {
                if (value != null)
                {
                    // A null value is ignored and the current image stays; otherwise a copy scaled
                    // to the button's size is used.
                    pbxBtn.BackgroundImage = new Bitmap(value, pbxBtn.Width, pbxBtn.Height);
                }
            }
        }

        /// <summary>
        /// 隱ｿ謨ｴ蟇ｾ雎｡0謌匁怙蟆丞､画峩 1閭瑚肩
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Description("調整対象")]
        public int RegulateType
        {
            get
            {
                return this.regulateType;
            }
            set
            {
                this.regulateType = value;
            }
        }

        /// <summary>
        /// 繧ｯ繝ｪ繝・け繧､繝吶Φ繝
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Description("マウス移動")]
        public event RateChangeEventHandler RateChanged;
        protected virtual void OnRateChanged(EventArgs e)
        {
            if (RateChanged != null)
            {
                RateChanged(this, e);
            }
        }

        private int oldX, oldY;
        /// <summary>
        /// distance is the signed pixel offset of the button's center from the track's center; it
        /// persists between moves, so a rejected move reuses the last value.
        /// </summary>
        private double distance;
        private bool clickFlag;

        private void pbxBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Screen coordinates are stored so that the delta computed in MouseMove does not
                // depend on the button's own changing position.
                oldX = MousePosition.X;
                oldY = MousePosition.Y;
                clickFlag = true;
            }
        }

        private void pbxBtn_MouseMove(object sender, MouseEventArgs e)
        {
            if (clickFlag)
            {
                Point p = MousePosition;

                int nowlocation;
                nowlocation = pbxBtn.Location.X + p.X - oldX;

                // The button's center may range from the track's left end to its right end; with
                // the designer sizes (track at 6, width 252, button 14) the left edge may go from
                // -1 to 251.
                if (nowlocation >= pbxTrack.Location.X - pbxBtn.Width / 2)
                {
                    if (nowlocation <= pbxTrack.Location.X + pbxTrack.Width - pbxBtn.Width / 2)
                    {
                        pbxBtn.Location = new Point(pbxBtn.Location.X + p.X - oldX, pbxBtn.Location.Y);
                        // With the button at 123, its center is 123 + 7 = 130 and the track center
                        // is 6 + 126 = 132, giving a distance of -2.
                        distance = pbxBtn.Location.X + pbxBtn.Width / 2 - pbxTrack.Location.X - pbxTrack.Width / 2.0;
                    }
                }
                if (regulateType == TypeAngle)
                {
                    // Half the track width maps to 180, so with width 252 a distance of 63 gives
                    // 63 / 126 * 180 = 90.
                    rate = distance / (pbxTrack.Width / 2) * 180;
                }
                else if (regulateType == TypeSize)
                {
                    // The right half maps to 1 through 2 and the left half to 1 down to 0.5; a
                    // distance of -63 gives 1 - 0.5 * 0.5 = 0.75.
                    if (distance >= 0)
                    {
                        rate = 1 + (distance / (pbxTrack.Width / 2));
                    }
                    else if (distance < 0)
                    {
                        rate = 1 - 0.5 * (-distance / (pbxTrack.Width / 2));
                    }
                }
                OnRateChanged(e);
                // oldX is updated even when the move was rejected, so cursor travel past the ends
                // is dropped rather than caught up later.
                oldX = p.X;
            }
        }

        private void pbxBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (clickFlag)
            {
                clickFlag = false;
            }
        }

        /// <summary>
        /// The parameter hides the rate field, which this method leaves unchanged; positions are
        /// measured from the control's center, so with width 264 and a 14-pixel button the base is
        /// 125, and an angle of 90 adds 126 * 90 / 180 = 63.
        /// </summary>
        public void SetValue(double rate)
        {
            if (regulateType == TypeAngle)
            {
                pbxBtn.Location = new Point((int)((Width - pbxBtn.Width) / 2 +
                    pbxTrack.Width / 2 * rate / 180), pbxBtn.Location.Y);
            }
            else if (regulateType == TypeSize)
            {
                if (rate >= 1)
                {
                    pbxBtn.Location = new Point((int)((Width - pbxBtn.Width) / 2 +
                        pbxTrack.Width / 2 * (rate - 1)), pbxBtn.Location.Y);
                }
                else
                {
                    // Below 1 the offset is the full track width times (1 - rate), the inverse of
                    // the drag formula: rate 0.75 moves the button 252 * 0.25 = 63 pixels left.
                    pbxBtn.Location = new Point((int)((Width - pbxBtn.Width) / 2 -
                        pbxTrack.Width * (1 - rate)), pbxBtn.Location.Y);
                }

            }
        }

        /// <summary>
        /// The button is re-centered without changing rate; in size mode the track is also
        /// stretched to the control's height minus 12, starting at 6, which gives 8 for a height of
        /// 20.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (regulateType == TypeAngle)
            {
                base.OnSizeChanged(e);
                pbxBtn.Location = new Point((Width - pbxBtn.Width) / 2, (Height - pbxBtn.Height) / 2);
            }
            else if (regulateType == TypeSize)
            {
                base.OnSizeChanged(e);
                pbxBtn.Location = new Point((Width - pbxBtn.Width) / 2, (Height - pbxBtn.Height) / 2);
                pbxTrack.Height = Height - 12;
                pbxTrack.Location = new Point(pbxTrack.Location.X, 6);

            }
        }

        private void pbxTrack_Click(object sender, EventArgs e)
        {
            // Client coordinates of this control, not of the track, so they compare directly with
            // pbxTrack.Location.
            Point p = PointToClient(Control.MousePosition);
            // A value of int.MinValue means no clamping applied.
            int pbxBtnLocation = int.MinValue;

            // Clicks before the track's start or past its end snap the button's center to that
            // end.
            if (p.X <= pbxTrack.Location.X)
            {
                pbxBtnLocation = pbxTrack.Location.X - pbxBtn.Width / 2;
            }
            if (p.X >= pbxTrack.Location.X + pbxTrack.Width)
            {
                pbxBtnLocation = pbxTrack.Location.X + pbxTrack.Width - pbxBtn.Width / 2;
            }
            if (pbxBtnLocation != int.MinValue)
            {
                pbxBtn.Location = new Point(pbxBtnLocation, pbxBtn.Location.Y);
            }
            else
            {
                // Inside the track the button is centered under the cursor.
                pbxBtn.Location = new Point(p.X - pbxBtn.Width / 2, pbxBtn.Location.Y);
            }

            double distance;
            // Here distance is measured from the control's center rather than the track's; with
            // the designer sizes both are 132.
            distance = pbxBtn.Location.X + pbxBtn.Width / 2 - Width / 2.0;
            if (RegulateType == TypeSize)
            {              
                if (distance >= 0)
                {
                    rate = 1 + (distance / (pbxTrack.Width / 2));
                }
                else if (distance < 0)
                {
                    rate = 1 - 0.5 * (-distance / (pbxTrack.Width / 2));
                }
            }
            else if (RegulateType == TypeAngle)
            {
                rate = distance / (pbxTrack.Width / 2) * 180;
            }
            // The click's EventArgs are passed on to RateChanged handlers.
            OnRateChanged(e);
        }

        /// <summary>
        /// 繝ｦ繝ｼ繧ｶ繝ｼ縺ｫ繧医ｋ蜀咲ｨｮ豎ｺ繧､繝吶Φ繝育畑縺ｮ髱咏噪繝・Μ繧ｲ繝ｼ繝・
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void RateChangeEventHandler(object sender, EventArgs e);


    }
}
