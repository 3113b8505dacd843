using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A button with a drop-down part on its right that opens SplitMenuStrip. With DrawSplit the
    /// two parts are divided by a line and only the arrow part opens the menu; without it the
    /// whole button opens the menu.
    /// </summary>
    public class SplitButton : Button
    {
        const int SplitWidth = 18;

        bool drawSplit = true;
        bool showSplit = true;

        /// <summary>
        /// The menu opened by the drop-down part.
        /// </summary>
        public ContextMenuStrip SplitMenuStrip { get; set; }

        /// <summary>
        /// True: the button has a separate arrow part. False: the whole button opens the menu.
        /// </summary>
        public bool DrawSplit
        {
            get { return drawSplit; }
            set { drawSplit = value; Invalidate(); }
        }

        /// <summary>
        /// False hides the drop-down part; the button then acts as a plain button.
        /// </summary>
        public bool ShowSplit
        {
            get { return showSplit; }
            set { showSplit = value; Invalidate(); }
        }

        bool HasSplit
        {
            get { return showSplit && SplitMenuStrip != null; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (HasSplit && (!drawSplit || PointToClient(Control.MousePosition).X >= Width - SplitWidth))
                SplitMenuStrip.Show(this, new Point(0, Height));
            else
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!HasSplit) return;

            // arrow pointing down, centred in the split part
            int x = Width - SplitWidth / 2;
            int y = Height / 2;
            Brush brush = Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
            pevent.Graphics.FillPolygon(brush, new Point[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            if (drawSplit)
                pevent.Graphics.DrawLine(SystemPens.ButtonShadow, Width - SplitWidth, 4, Width - SplitWidth, Height - 5);
        }
    }
}
