using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A small round lamp for one feedback address: lit while its State is On.
    /// </summary>
    public class FeedbackButtonSmall : Control
    {
        private ToolTip toolTip;
        private OnOff _state = OnOff.Off;

        public FeedbackButtonSmall()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public decimal Feedback { get; set; }

        public OnOff State
        {
            get { return _state; }
            set { _state = value; Invalidate(); }
        }

        /// <summary>
        /// The form's tooltip text for this control.
        /// </summary>
        public void SetToolTip(string text)
        {
            if (toolTip == null)
                toolTip = new ToolTip();
            toolTip.SetToolTip(this, text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillEllipse(State == OnOff.On ? Brushes.LimeGreen : Brushes.DimGray, 1, 1, Width - 3, Height - 3);
            base.OnPaint(e);
        }
    }
}
