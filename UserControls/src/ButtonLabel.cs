using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UserControls
{
    /// <summary>
    /// Label used as a tab or button. A click shows BackgroundClicked behind the text and puts the
    /// other ButtonLabels of the same parent back to BackGroundImage, so one tab of a row looks
    /// selected.
    /// </summary>
    public class ButtonLabel : Label
    {
        private Bitmap backgroundClicked;
        private Image backGroundImage;
        private bool isClicked;

        [Description("クリック時の背景イメージ"), Browsable(true)]
        public Bitmap BackgroundClicked
        {
            get { return backgroundClicked; }
            set
            {
                backgroundClicked = value;
                RefreshBackground();
            }
        }

        [Description("通常時の背景イメージ"), Browsable(true)]
        public Image BackGroundImage
        {
            get { return backGroundImage; }
            set
            {
                backGroundImage = value;
                RefreshBackground();
            }
        }

        public ButtonLabel()
        {
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Raises Click as a mouse click would, selected look included.
        /// </summary>
        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (this.Parent != null)
            {
                foreach (Control control in this.Parent.Controls)
                {
                    ButtonLabel label = control as ButtonLabel;
                    if (label != null && label != this)
                    {
                        label.isClicked = false;
                        label.RefreshBackground();
                    }
                }
            }
            isClicked = true;
            RefreshBackground();
            base.OnClick(e);
        }

        private void RefreshBackground()
        {
            this.BackgroundImage = isClicked ? backgroundClicked : backGroundImage;
        }
    }
}
