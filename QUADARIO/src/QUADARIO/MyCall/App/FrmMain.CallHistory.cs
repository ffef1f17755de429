using System;
using System.Collections;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 전화 주문 이력: each incoming call is recorded in CID_History (the order later saved for it fills
    /// its ORDER_NO, FormOrder2.UpdateCIDHistory); the phone icon lists them, and a call picked there
    /// opens the order screen with its number.
    /// </summary>
    public partial class FrmMain
    {
        private void InsertCIDHistory(string cid)
        {
            Hashtable param = new Hashtable();
            param.Add("CUSTOMER_TEL_NUM", cid);
            param.Add("MOMO", null);
            mDao.InsertData("Order.InsertCIDHistory", param);
        }

        private void m_pboxPhoneIcon_Click(object sender, EventArgs e)
        {
            using (FormCallHistory form = new FormCallHistory(mDao))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    Goto_OrderFormByCID(form.mSelectedTelNum);
            }
        }
    }
}
