using System;
using System.Drawing;
using System.Windows.Forms;

namespace OfficeTranslator
{
    public class ToolStripSpringTextBox : ToolStripTextBox
    {
        public override Size GetPreferredSize(Size constrainingSize)
        {
            // Owner must be set here; on overflow or a vertical strip there is no row width to
            // share.
            if (IsOnOverflow || Owner.Orientation == Orientation.Vertical)
                return DefaultSize;

            // Get width of the Parent minus Margins
            Int32 width = Owner.DisplayRectangle.Width;

            // Subtract width of any other non-Spring items that are displayed
            if (Owner.OverflowButton.Visible)
                width -= Owner.OverflowButton.Width + Owner.OverflowButton.Margin.Horizontal;
            // Only items laid out on the strip count against the free width.
            Int32 springBoxCount = 0;
            foreach (ToolStripItem item in Owner.Items)
            {
                if (item.IsOnOverflow) continue;

                if (item is ToolStripSpringTextBox)
                {
                    // Spring boxes will fight for space, so hold off on their width,
                    springBoxCount++;

                    // but subtract their margin space
                    width -= item.Margin.Horizontal;
                    continue;
                }

                // Subtract the width of the other item.
                width -= item.Width + item.Margin.Horizontal;
            }

            // If there are multiple Spring TextBoxes, divide the remaining space between them
            if (springBoxCount > 1) width /= springBoxCount;

            // If no space is left or too little, just use the default
            if (width < DefaultSize.Width) width = DefaultSize.Width;

            // Keep the base height so only the width stretches.
            Size size = base.GetPreferredSize(constrainingSize);
            size.Width = width;
            return size;
        }
    }
}
