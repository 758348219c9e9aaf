// Stand-in for wyDay.Controls.SplitButton, an outside library that no registry serves here: a
// Button with a drop-down part at its right edge. A click on that part shows SplitMenuStrip under
// the button and raises no Click; a click elsewhere is an ordinary Click.
using System.Drawing;
using System.Windows.Forms;

namespace wyDay.Controls
{
    public class SplitButton : Button
    {
        private const int SplitWidth = 18;

        private bool splitPressed;

        public ContextMenuStrip SplitMenuStrip { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            return new Size(size.Width + SplitWidth, size.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            splitPressed = SplitMenuStrip != null && e.Button == MouseButtons.Left && e.X >= Width - SplitWidth;
            if (splitPressed)
            {
                SplitMenuStrip.Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (splitPressed)
            {
                splitPressed = false;
                return;
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - SplitWidth / 2;
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ButtonShadow, Width - SplitWidth, 4, Width - SplitWidth, Height - 5);
            e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
                new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }
    }
}
