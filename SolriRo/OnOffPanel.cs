using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// An LED on the module picture. It shows image 0 of its ImageList at rest and image 1 while
    /// a flash is on (power LED: 0 on, 1 off; activity LED: 0 off, 1 on).
    /// </summary>
    public class OnOffPanel : Control
    {
        ImageList imageList;
        int imageIndex;
        int flashPeriod;
        int flashToggles;
        Timer flashTimer = new Timer();

        public OnOffPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            flashTimer.Tick += new EventHandler(flashTimer_Tick);
        }

        /// <summary>
        /// The two LED images.
        /// </summary>
        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; Invalidate(); }
        }

        /// <summary>
        /// After delay ms, shows image 1 for period ms and image 0 for period ms, count times.
        /// A new call restarts the sequence.
        /// </summary>
        public void Flash(int period, int count, int delay)
        {
            flashTimer.Stop();
            flashPeriod = Math.Max(1, period);
            flashToggles = count * 2;
            SetImage(0);
            if (delay > 0)
            {
                flashTimer.Interval = delay;
                flashTimer.Start();
            }
            else
                flashTimer_Tick(this, EventArgs.Empty);
        }

        private void flashTimer_Tick(object sender, EventArgs e)
        {
            flashTimer.Stop();
            if (flashToggles > 0)
            {
                flashToggles--;
                SetImage(imageIndex == 0 ? 1 : 0);
                flashTimer.Interval = flashPeriod;
                flashTimer.Start();
            }
        }

        private void SetImage(int index)
        {
            imageIndex = index;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (imageList != null && imageIndex < imageList.Images.Count)
                e.Graphics.DrawImage(imageList.Images[imageIndex], ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                flashTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
