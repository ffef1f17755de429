/*
 * Charges the whole remaining amount of one order in a fixed dialog. The amount is read once from
 * RemainAmount, so this dialog cannot take a partial payment. The card and cash-receipt buttons go
 * through CPaymentMgr.Approval and change the order only when it returns SUCCESS. The cash button
 * changes the order at once. Every successful path ends in Paid, which saves the order through the
 * shared DaoBaseCRM and closes the dialog with DialogResult.OK. Closing by any other means leaves
 * the order untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Takes the remaining amount of one order: by card or cash receipt on the configured terminal
    /// (CPaymentMgr.Approval, which stores the PaymentDetail and prints the slip) or in cash, then
    /// stores the order's payment (DaoBaseCRM.SavePaymentInfo). DialogResult.OK once paid.
    /// </summary>
    class FormOrderPayment : Form
    {
        readonly Order m_Order;
        readonly DaoBaseCRM m_Dao;
        readonly int m_iAmount;
        readonly ComboBox m_cbMonth = new ComboBox();
        readonly Label m_lblMessage = new Label();

        public FormOrderPayment(Order order, DaoBaseCRM Dao)
        {
            m_Order = order;
            m_Dao = Dao;
            // Captured at construction, so a later change to the order's RemainAmount does not
            // change what the buttons charge or add to the totals.
            m_iAmount = order.RemainAmount;

            this.Text = "결제";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(360, 230);

            AddLabel(string.Format("주문번호 : {0}", order.ORDER_NO), 20);
            AddLabel(string.Format("결제금액 : {0:#,0}원", m_iAmount), 50);
            AddLabel("할부", 84).Width = 60;

            m_cbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cbMonth.Items.Add("일시불");
            for (int i = 2; i <= 12; i++)
            {
                m_cbMonth.Items.Add(i + "개월");
            }
            // Index 0 is a single payment. Index i is i+1 months, because the list goes straight
            // from 일시불 to 2개월.
            m_cbMonth.SelectedIndex = 0;
            m_cbMonth.SetBounds(90, 80, 120, 24);
            this.Controls.Add(m_cbMonth);

            AddButton("카드", 20, (s, e) => PayByTerminal(PAYMENT_TYPE.APPROVAL_CREDIT_CARD));
            AddButton("현금영수증", 105, (s, e) => PayByTerminal(PAYMENT_TYPE.APPROVAL_RECEIPT_CASH));
            AddButton("현금", 190, (s, e) => PayInCash());
            AddButton("닫기", 275, (s, e) => this.Close());

            m_lblMessage.SetBounds(20, 160, 320, 60);
            this.Controls.Add(m_lblMessage);
        }

        Label AddLabel(string strText, int y)
        {
            Label lbl = new Label();
            lbl.Text = strText;
            lbl.SetBounds(20, y, 320, 24);
            this.Controls.Add(lbl);
            return lbl;
        }

        void AddButton(string strText, int x, EventHandler onClick)
        {
            Button btn = new Button();
            btn.Text = strText;
            btn.SetBounds(x, 118, 75, 32);
            btn.Click += onClick;
            this.Controls.Add(btn);
        }

        void PayByTerminal(PAYMENT_TYPE eType)
        {
            // Instalments apply only to card approvals; a cash receipt always sends "0". Example:
            // index 0 gives "0", and index 5 ("6개월") gives "6".
            string strMonth = eType == PAYMENT_TYPE.APPROVAL_CREDIT_CARD && m_cbMonth.SelectedIndex > 0 ? (m_cbMonth.SelectedIndex + 1).ToString() : "0";
            string strMsg = "";
            PaymentDetail PD = null;

            // 부가세 포함 금액의 1/11, 현금영수증은 소득공제용(1)
            ECOMMON_PAYMENT_RETURN eRet = CPaymentMgr.Approval(eType, Properties.Settings.Default.PAYMENT_DEVICE_PORT, m_iAmount.ToString(), strMonth, (m_iAmount / 11).ToString(),
                ((int)PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION).ToString(), new CApprovalResultMgr(), m_Dao, m_Order.ORDER_NO, ref PD, ref strMsg);

            // The terminal's message is shown whether or not the approval succeeded, so a failure
            // reason stays visible in the dialog.
            m_lblMessage.Text = strMsg;

            // On failure the order is left unchanged and the dialog stays open, so the user can
            // retry or pick another method.
            if (eRet != ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                return;
            }

            // A card approval is booked as card money with method "C". A cash receipt is booked as
            // cash with "S", the same as the plain cash button.
            if (eType == PAYMENT_TYPE.APPROVAL_CREDIT_CARD)
            {
                m_Order.PAYMENT_METHOD = "C";
                m_Order.MPAIDCARD += m_iAmount;
            }
            else
            {
                m_Order.PAYMENT_METHOD = "S";
                m_Order.MPAIDCASH += m_iAmount;
            }

            Paid();
        }

        void PayInCash()
        {
            m_Order.PAYMENT_METHOD = "S";
            m_Order.MPAIDCASH += m_iAmount;

            Paid();
        }

        void Paid()
        {
            // The whole charged amount is added to PAID and UNPAID is cleared, because this dialog
            // always settles the full remaining amount.
            m_Order.PAID += m_iAmount;
            m_Order.UNPAID = 0;
            m_Order.ORDER_PACKAGE_FLAG = "";

            // The order is stored before DialogResult is set, so a caller that sees OK is looking
            // at a saved payment.
            m_Dao.SavePaymentInfo(m_Order);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
