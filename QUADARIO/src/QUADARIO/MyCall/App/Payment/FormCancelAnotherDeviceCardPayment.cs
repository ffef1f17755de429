/*
 * Builds a fixed-size dialog in code, with no designer, to cancel a card payment approved on
 * another terminal. The constructor lays out five labelled text boxes through AddField and adds
 * two buttons. The cancel button runs OnCancelPayment, which checks the entries and passes them as
 * strings to CKICC_Deamon.Cancel_AnotherDeviceCardPayment. It then shows whatever message that
 * call returns. Only on SUCCESS does the dialog close with DialogResult.OK, so a failed cancel
 * leaves the entries in place for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Cancels a card payment approved on another terminal through the KICC daemon: takes the
    /// amount, approval number, approval date (YYMMDD), installment months and the terminal id, and
    /// hands them to CKICC_Deamon.Cancel_AnotherDeviceCardPayment, which stores the cancel.
    /// </summary>
    class FormCancelAnotherDeviceCardPayment : Form
    {
        readonly TextBox m_tbAmount = new TextBox();
        readonly TextBox m_tbApprovalNo = new TextBox();
        readonly TextBox m_tbApprovalDate = new TextBox();
        readonly TextBox m_tbMonth = new TextBox();
        readonly TextBox m_tbTID = new TextBox();

        public FormCancelAnotherDeviceCardPayment()
        {
            this.Text = "다른 단말기 카드 결제 취소";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(340, 250);

            AddField("승인금액", m_tbAmount, 20);
            AddField("승인번호", m_tbApprovalNo, 55);
            AddField("승인일자(YYMMDD)", m_tbApprovalDate, 90);
            AddField("할부개월", m_tbMonth, 125);
            AddField("단말기번호(TID)", m_tbTID, 160);
            m_tbMonth.Text = "0";
            // The TID starts as the KICC daemon device number from settings; the user may
            // overwrite it, and it is sent trimmed.
            m_tbTID.Text = Properties.Settings.Default.KICC_DEAON_DEVICE_NO;

            Button btnCancel = new Button();
            btnCancel.Text = "승인 취소";
            btnCancel.SetBounds(150, 200, 85, 32);
            btnCancel.Click += OnCancelPayment;
            this.Controls.Add(btnCancel);

            Button btnClose = new Button();
            btnClose.Text = "닫기";
            btnClose.SetBounds(245, 200, 75, 32);
            btnClose.Click += (s, e) => this.Close();
            this.Controls.Add(btnClose);
        }

        void AddField(string strTitle, TextBox tb, int y)
        {
            Label lbl = new Label();
            lbl.Text = strTitle;
            // Rows are 35 pixels apart by the callers' y values (20, 55, 90, 125, 160). Each label
            // sits 3 pixels below its box's top and spans x 20 to 150, where the box begins.
            lbl.SetBounds(20, y + 3, 130, 24);
            this.Controls.Add(lbl);

            tb.SetBounds(150, y, 170, 24);
            this.Controls.Add(tb);
        }

        void OnCancelPayment(object sender, EventArgs e)
        {
            int iAmount = 0, iMonth = 0, iDate = 0;
            string strDate = m_tbApprovalDate.Text.Trim();

            // Rejects any of these: an amount ParseText2Int refuses or that is at most zero, a
            // blank approval number, a date not exactly six characters or refused by
            // ParseText2Int, or an unparsed month. For example, 231005 passes while 23105 fails on
            // length. iDate serves only as that check; the trimmed date text is what gets sent.
            if (!CPaymentMgr.ParseText2Int(m_tbAmount.Text, ref iAmount) || iAmount <= 0
                || m_tbApprovalNo.Text.Trim() == "" || strDate.Length != 6 || !CPaymentMgr.ParseText2Int(strDate, ref iDate)
                || !CPaymentMgr.ParseText2Int(m_tbMonth.Text, ref iMonth))
            {
                MsgBox.Inform("승인금액, 승인번호, 승인일자(YYMMDD), 할부개월을 확인해 주세요.");
                return;
            }

            string strOutMsg = "";
            ECOMMON_PAYMENT_RETURN eRet = CKICC_Deamon.Cancel_AnotherDeviceCardPayment(iAmount.ToString(), m_tbApprovalNo.Text.Trim(), strDate,
                iMonth.ToString(), m_tbTID.Text.Trim(), ref strOutMsg);

            MsgBox.Inform(strOutMsg);

            // On any other result, the message has already been shown and the form stays open with
            // its entries kept.
            if (eRet == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
