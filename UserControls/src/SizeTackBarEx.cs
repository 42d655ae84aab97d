/*
 * Implements a vertical slider whose draggable button maps its position to a rate. Dragging the
 * button with the left mouse button moves it along the track and recomputes the rate from the
 * button's distance to the control's vertical centre: 1 at the centre, up to about 2 at the top
 * and down to about 0.5 at the bottom, raising RateChanged on each accepted move. SetValue places
 * the button for a given rate, and resizing recentres the button and stretches the track to the
 * control height minus 6 pixels at top and bottom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UserControls
{
    public partial class SizeTackBarEx : UserControl
    {

        public int trackBarLength;
        public double multiple;
        private int minimum;//最小値
        private int maximum = 100;//最大値
        private double maxRate = 1;
        private double rate = 1;
        public SizeTackBarEx()
        {
            InitializeComponent();

            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // Vertically centres the button, the position that maps to a rate of 1.
            ButtonLocation = (Height - pbxBtn.Height) / 2;
        }

        public int Minimum
        {
            get
            {
                return minimum;
            }

            set
            {
                minimum = value;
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

        /// <summary>
        /// Setting this only stores the value; the button is not moved, which SetValue does.
        /// </summary>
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
        /// Top edge of the button in client coordinates; setting it keeps the current X.
        /// </summary>
        public int ButtonLocation
        {
            get
            {
                return pbxBtn.Location.Y;
            }
            set
            {
                pbxBtn.Location = new Point(pbxBtn.Location.X, value);
            }
        }

        private bool clickFlag = false;//鼠标按键是否按下
        private int oldY;//前回のマウスY座標
        [Description("ボタンのイメージ"), Browsable(true)]
        public Bitmap ButtonImage
        {
            set
            {
                // A null image is ignored; otherwise it is scaled to the button's current size.
                if (value != null)
                {
                    pbxBtn.BackgroundImage = new Bitmap(value, pbxBtn.Width, pbxBtn.Height);
                }
            }
        }
        public delegate void RateChangeEventHandler(object sender, EventArgs e);

        #region レート変更イベント
        /// <summary>
        /// レートが変更されたときに発生するイベント
        /// </summary>
        [Description("マウス移動"), Browsable(true)]
        public event RateChangeEventHandler RateChanged;

        /// <summary>
        /// RateChanged イベントを発生させるメソッド
        /// </summary>
        /// <param name="e">パラメータ</param>
        protected virtual void OnRateChanged(EventArgs e)
        {
            if (RateChanged != null)
            {
                RateChanged(this, e);
            }
        }
        #endregion
        
        private void pbxBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Screen coordinates are used so the drag delta is unaffected by the button moving
                // under the cursor.
                oldY = Control.MousePosition.Y;
                clickFlag = true;
            }
        }
        private void pbxBtn_MouseUp(object sender, MouseEventArgs e)
        {           
            if (clickFlag)
            {
                clickFlag = false;
            }
        }

        private void pbxBtn_MouseMove(object sender, MouseEventArgs e)
        {
            if (clickFlag)
            {               
                Point currentPoint = Control.MousePosition;
                int newY = pbxBtn.Location.Y + currentPoint.Y - oldY;
                
                // The button's top must stay strictly between the track top and the track bottom,
                // each offset by half a button height.
                if (newY > (pbxTrack.Location.Y - pbxBtn.Height / 2) && newY < (pbxTrack.Location.Y + pbxTrack.Height - pbxBtn.Height / 2))
                {
                    pbxBtn.Location = new Point(pbxBtn.Location.X, pbxBtn.Location.Y + currentPoint.Y - oldY);
                    // Example with height 158, track 146 and button 14: top 36 gives centre 43 and
                    // posRate 36, so rate = 1 + 36/73 ≈ 1.49; top 108 gives posRate -36 and rate =
                    // 1 - 0.5·36/73 ≈ 0.75.
                    double posRate = (Height / 2d) - (pbxBtn.Location.Y + pbxBtn.Height / 2);
                    if (posRate >= 0)
                    {
                        rate = 1 + (posRate / (pbxTrack.Height / 2));
                    }
                    else if(posRate < 0)
                    {
                        rate = 1 - (0.50 * (-posRate / (pbxTrack.Height/2)));
                    }
                    OnRateChanged(e);
                }
                // Updated even for a rejected move, so the next delta starts from the cursor's
                // current position.
                oldY = currentPoint.Y;
 
            }

        }
        public void SetValue(double rate)
        {

            pbxBtn.Location = new Point(pbxBtn.Location.X, (int)((Height -pbxBtn.Height)/2 + (pbxTrack.Height/2 )*(1-rate)));

            // Inverts the drag mapping: with track 146, rate 0.75 gives tempData -36.5 and a top
            // of 79 + 36.5 - 7 = 108.5, truncated to 108. RateChanged is not raised here.
            if (rate >= 1)
            {
                double tempData =(rate-1)*(pbxTrack.Height/2);
                ButtonLocation = (int)(Height /2d -tempData - pbxBtn.Height / 2);
            }
            else
            {
                 double tempData = (rate-1) * (pbxTrack.Height);
                 ButtonLocation = (int)(Height / 2d - tempData - pbxBtn.Height / 2);
            }           
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Only the button position is reset; the stored rate is left unchanged and no event is
            // raised.
            pbxBtn.Location = new Point((this.Width-pbxBtn.Width)/2,(this.Height-pbxBtn.Height)/2);
            pbxTrack.Height = this.Height - 12;
            pbxTrack.Location = new Point(pbxTrack.Location.X, 6);
       
        }

      }
}
