/*
 * A Button that hides the dotted focus rectangle and instead marks focus by switching its
 * background to the light system control color on focus and back to the normal control color when
 * focus leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brilaren.Controls
{
    public class SharpButton : Button
    {
        public SharpButton()
            : base()
        {
        }

        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            BackColor = SystemColors.ControlLight;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            BackColor = SystemColors.Control;
            base.OnLostFocus(e);
        }

    }
}
