using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// A radio button whose text takes OnColour while checked and OffColour while not; an empty
    /// colour keeps the button's own ForeColor.
    /// </summary>
    public class ColouredRadioButton : RadioButton
    {
        private Color mForeColor = Color.Empty;

        public Color OnColour { get; set; }
        public Color OffColour { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (mForeColor.IsEmpty)
            {
                mForeColor = this.ForeColor;
            }

            Color colour = this.Checked ? OnColour : OffColour;
            this.ForeColor = colour.IsEmpty ? mForeColor : colour;

            base.OnCheckedChanged(e);
        }
    }
}
