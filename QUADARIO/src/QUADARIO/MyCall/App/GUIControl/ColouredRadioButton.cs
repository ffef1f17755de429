using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// A radio button whose background is OnColour while checked and OffColour (or the parent's
    /// colour when empty) while not.
    /// </summary>
    public class ColouredRadioButton : RadioButton
    {
        private Color m_onColour = Color.Empty;
        private Color m_offColour = Color.Empty;

        public Color OnColour
        {
            get { return m_onColour; }
            set { m_onColour = value; ApplyColour(); }
        }

        public Color OffColour
        {
            get { return m_offColour; }
            set { m_offColour = value; ApplyColour(); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ApplyColour();
            base.OnCheckedChanged(e);
        }

        private void ApplyColour()
        {
            Color c = Checked ? m_onColour : m_offColour;
            BackColor = c.IsEmpty ? Color.Transparent : c;
        }
    }
}
