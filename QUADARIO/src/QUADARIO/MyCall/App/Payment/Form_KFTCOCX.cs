using System.ComponentModel;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Hidden form that hosts the KFTC terminal control for CKFTC; closing it releases the control.
    /// </summary>
    class Form_KFTCOCX : Form
    {
        private AxNortaTra.AxVALVITRA_AsyncforPOS m_ocxKFTC;

        public Form_KFTCOCX()
        {
            m_ocxKFTC = new AxNortaTra.AxVALVITRA_AsyncforPOS();

            ((ISupportInitialize)(m_ocxKFTC)).BeginInit();
            this.SuspendLayout();
            m_ocxKFTC.Name = "m_ocxKFTC";
            this.Controls.Add(m_ocxKFTC);
            this.ShowInTaskbar = false;
            this.Text = "Form_KFTCOCX";
            ((ISupportInitialize)(m_ocxKFTC)).EndInit();
            this.ResumeLayout(false);
        }

        public AxNortaTra.AxVALVITRA_AsyncforPOS GetOCX()
        {
            return m_ocxKFTC;
        }
    }
}
