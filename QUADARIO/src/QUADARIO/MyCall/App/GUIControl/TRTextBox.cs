/*
 * A TextBox that keeps a second copy of its text, Text2. Text2 is updated when Text is set, on
 * each TextChanged, and when a WM_IME_CHAR message arrives. That last update happens before the
 * base control handles the message, so Text2 already holds the composed character at the caret.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    public class TRTextBox : TextBox
    {
        //https://stackoverflow.com/questions/1657875/getting-keypress-event-when-the-key-is-a-turkish-q-1-%C4%B1s%C4%B1/1665247#1665247
        private const int WM_IME_SETCONTEXT = 0x0281;
        private const int WM_IME_CHAR = 0x0286;
        private const int WM_IME_STARTCOMPOSITION = 0x10D;
        private const int WM_IME_COMPOSITION = 0x10F;
        private const int WM_IME_ENDCOMPOSITION = 0x10E;

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Text2 = value;
            }
        }

        public string Text2 { get; private set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Text2 = this.Text;
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_IME_CHAR)
            {
                string s = System.Convert.ToString(((char)m.WParam.ToInt32()));
                // Example: Text "ab", caret at 1, IME character 'c' gives Text2 "acb". Text itself
                // changes only in base.WndProc.
                Text2 = base.SelectionStart < 0 ? Text + s : Text.Insert(base.SelectionStart, s);
            }
            base.WndProc(ref m);
        }
    }
}
