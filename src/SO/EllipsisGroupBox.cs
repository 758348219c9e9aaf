/*
 * A GroupBox that shortens its caption with a trailing "..." when the caption is too wide for the
 * control. On each resize the full caption is measured, and characters are dropped from its end
 * until the shortened text fits; that shortened form is kept in _tempText and _isElipsisOn records
 * that it applies. The Text getter returns the shortened form while that flag is set, and
 * base.Text otherwise.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SO
{
    public class EllipsisGroupBox : GroupBox
    {
        public EllipsisGroupBox()
        {
            AutoEllipsis = true;            
            _tempText = string.Empty;
            _isElipsisOn = false;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (AutoEllipsis)
            {
                // save a copy of Text
                _tempText = base.Text;
                // Returning here skips the flag reset below, so _isElipsisOn keeps its value from
                // the previous resize.
                if (_tempText.Length == 0 || this.Width == 0)
                    return;
                   
                int charIndex = _tempText.Length;

                // The flag is always false at this point: Text was just read from base.Text, so
                // this is the full caption with "..." appended.
                string textWithEllipsis = 
                    _isElipsisOn ? _tempText : _tempText + "...";
                // reverse the flag, so that ...
                // ...the Text property will return real text unless ellipsis is applied
                _isElipsisOn = false;

                // For example, a caption of "Settings" in a 60-pixel-wide box is checked against
                // 46 pixels, then "Setting...", "Settin..." and so on until it fits; at charIndex
                // 0 only "..." remains and the loop stops.
                while ((TextRenderer.MeasureText(textWithEllipsis, this.Font)).Width > this.Width-14)
                {
                    _isElipsisOn = true;
                    textWithEllipsis = 
                        base.Text.Substring(0, charIndex = (charIndex - 1)) + "...";                    
                    if (charIndex == 0)
                        break;
                }

                if (_isElipsisOn)
                    _tempText = textWithEllipsis;
            }
        }

        public override string Text
        {
            get 
            {
                return (AutoEllipsis && _isElipsisOn) ? _tempText : base.Text;
            }
            set 
            {
                base.Text = value;            
                // While the ellipsis is shown, a new value stores the full new caption in
                // _tempText until the next resize measures it again.
                if (AutoEllipsis && _isElipsisOn)
                    _tempText = value;
            }
        }

        [DefaultValue(true)]
        public bool AutoEllipsis { get; set; }

        #region Private variables

            // this variable stores text in all cases, regardless of ...
            // ...whether ellipsis is applied or not
        string _tempText;
        bool _isElipsisOn;

        #endregion
    }
}
