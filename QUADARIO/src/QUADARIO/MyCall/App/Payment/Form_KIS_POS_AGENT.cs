using System.ComponentModel;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Hidden form that hosts the KIS POS agent control for CKIS_Pos_Agent; closing it releases the
    /// control.
    /// </summary>
    class Form_KIS_POS_AGENT : Form
    {
        private AxTorleLix.AxDravezaPosAgent m_ocxPosAgent;

        public Form_KIS_POS_AGENT()
        {
            m_ocxPosAgent = new AxTorleLix.AxDravezaPosAgent();

            ((ISupportInitialize)(m_ocxPosAgent)).BeginInit();
            this.SuspendLayout();
            m_ocxPosAgent.Name = "m_ocxPosAgent";
            this.Controls.Add(m_ocxPosAgent);
            this.ShowInTaskbar = false;
            this.Text = "Form_KIS_POS_AGENT";
            ((ISupportInitialize)(m_ocxPosAgent)).EndInit();
            this.ResumeLayout(false);
        }

        public AxTorleLix.AxDravezaPosAgent GetOCX()
        {
            return m_ocxPosAgent;
        }
    }
}
