using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A row header that shows its Image value (dark / default aspect marks) instead of text.
    /// </summary>
    public class MyDataGridViewRowHeaderCell : DataGridViewRowHeaderCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // an image has no text form
            if (value is Image) return null;
            // Values that are not images keep the normal text formatting.
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Image image = value as Image;
            if (image == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // Background, border and selection are still painted by the base, but without
            // ContentForeground and with no formatted value, so no text lands under the image.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, null, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~DataGridViewPaintParts.ContentForeground);
            // If the caller did not ask for the foreground, only the background is painted.
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0) return;

            // fit the image into the cell, aspect kept, never enlarged, centred
            float scale = Math.Min(1f, Math.Min((float)(cellBounds.Width - 4) / image.Width, (float)(cellBounds.Height - 4) / image.Height));
            // Scale is zero or negative when the cell is 4 px or less across, and then nothing is
            // drawn.
            if (scale <= 0) return;
            // For example, a 100x20 image in a 50x24 cell gives min(1, 46/100, 20/20) = 0.46,
            // which draws 46x9.
            int w = (int)(image.Width * scale);
            int h = (int)(image.Height * scale);
            graphics.DrawImage(image, new Rectangle(cellBounds.X + (cellBounds.Width - w) / 2, cellBounds.Y + (cellBounds.Height - h) / 2, w, h));
        }
    }
}
