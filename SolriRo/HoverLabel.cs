using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A label over a part of the module picture. It lights up while the mouse is over it and
    /// opens its ClickForm when clicked.
    /// </summary>
    public class HoverLabel : Label
    {
        /// <summary>
        /// Faint highlight shown while the mouse is over the label.
        /// </summary>
        static readonly Color HoverColor = Color.FromArgb(64, Color.Orange);

        bool hovering;
        Color leaveColor = Color.Transparent;

        /// <summary>
        /// Position, size and skew as placed by the designer; recorded when the label is first
        /// added to its parent. Module_Main scales from these on double-click.
        /// </summary>
        public Point? orgLocation;
        public Size? orgSize;
        public int? orgSkew;

        /// <summary>
        /// The form opened on click, or null. A PropertyForm with PropertyModal is shown modal.
        /// </summary>
        public Form ClickForm { get; set; }

        /// <summary>
        /// Slant of the picture part under the label; only scaled with the label.
        /// </summary>
        public int Skew { get; set; }

        /// <summary>
        /// The colour the label takes when the mouse leaves it. Setting it while the mouse is
        /// elsewhere shows it at once.
        /// </summary>
        public Color LeaveColor
        {
            get { return leaveColor; }
            set
            {
                leaveColor = value;
                if (!hovering) BackColor = value;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && !orgLocation.HasValue)
            {
                orgLocation = Location;
                orgSize = Size;
                orgSkew = Skew;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovering = true;
            BackColor = HoverColor;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovering = false;
            BackColor = leaveColor;
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ClickForm == null) return;

            // A form already on screen only comes to the front.
            if (ClickForm.Visible)
            {
                ClickForm.BringToFront();
                ClickForm.Activate();
            }
            else if (ClickForm is PropertyForm && (ClickForm as PropertyForm).PropertyModal)
                ClickForm.ShowDialog(FindForm());
            else
                ClickForm.Show(FindForm());
        }
    }
}
