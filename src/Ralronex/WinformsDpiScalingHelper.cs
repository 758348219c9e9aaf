/*
 * Rescales sizes that automatic DPI scaling leaves alone: a form's minimum size, split container
 * panel minimums and splitter distance, and list view column widths. Children are handled
 * depth-first before the control itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Ralronex
{
	public static class WinformsDpiScalingHelper
	{
		public static void Fix(Control control, SizeF factor)
		{
            // A factor of exactly 1 on both axes returns at once, skipping the whole subtree.
            if (factor.Width == 1.0f && factor.Height == 1.0f)
            {
                return;
            }
            foreach (Control child in control.Controls)
			{
				Fix(child, factor);
			}

			if (control is Form)
				control.MinimumSize = new System.Drawing.Size((int)(control.MinimumSize.Width * factor.Width), (int)(control.MinimumSize.Height * factor.Height));
            if (control is SplitContainer)
            {
                var spl = (SplitContainer)control;
                // Horizontal orientation stacks the panels vertically, so the height factor
                // applies; for example, a distance of 200 at 1.5 becomes 300.
                var fct = spl.Orientation == Orientation.Horizontal ? factor.Height : factor.Width;
                spl.Panel1MinSize = (int)Math.Round(spl.Panel1MinSize*fct);
                spl.Panel2MinSize = (int)Math.Round(spl.Panel2MinSize * fct);
                spl.SplitterDistance = (int)Math.Round(spl.SplitterDistance * fct);
            }
            if (control is ListView)
            {
                foreach (ColumnHeader ch in ((ListView)control).Columns)
                {
                    ch.Width = (int)Math.Round(ch.Width * factor.Width);
                }
            }

		}
	}
}
