using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A text label on the module picture (product, serial number) that Module_Main scales on
    /// double-click.
    /// </summary>
    public class AutoLabel : Label
    {
        /// <summary>
        /// Position and size as placed by the designer; recorded when the label is first added
        /// to its parent.
        /// </summary>
        public Point? orgLocation;
        public Size? orgSize;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && !orgLocation.HasValue)
            {
                orgLocation = Location;
                orgSize = Size;
            }
        }
    }
}
