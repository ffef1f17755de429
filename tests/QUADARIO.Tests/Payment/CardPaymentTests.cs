using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Properties;
using Xunit;

namespace QUADARIO.Tests.Payment
{
    /// <summary>
    /// Card payments through CPaymentMgr on the configured terminal, the KICC daemon, reached at the
    /// daemon stand-in on 127.0.0.1 (port from Settings.KICC_DEAMON_PORT).
    /// </summary>
    public class CardPaymentTests : System.IDisposable
    {
        /// <summary>
        /// Started in the constructor and stopped in Dispose.
        /// </summary>
        readonly CardTerminalDaemon.CardTerminalDaemon m_Daemon;

        public CardPaymentTests()
        {
            // Borrows the free-port helper from the order socket tests.
            int port = OrderApps.OrderSocketClientTests.FreePort();

            m_Daemon = new CardTerminalDaemon.CardTerminalDaemon(port);
            m_Daemon.Start();

            // These Settings are global, so every test rewrites them to point at its own daemon's
            // port before any payment call.
            Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX = (int)EPAYMENT_DEVICE_COMPANY.KICC;
            Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX = 1;     // "KICC 데몬 지원 기기용"
            Settings.Default.KICC_DEAMON_PORT = port;
        }

        public void Dispose()
        {
            m_Daemon.Stop();
        }

        static ECOMMON_PAYMENT_RETURN Approve(string amount, CApprovalResultMgr rmgr, ref PaymentDetail pd, ref string msg)
        {
            // Sends a credit card approval for the given amount. The order number passed here is
            // expected back in the PaymentDetail's ORDER_NO.
            return CPaymentMgr.Approval(PAYMENT_TYPE.APPROVAL_CREDIT_CARD, 0, amount, "0", "0", "", rmgr, null, "20261213-D0001", ref pd, ref msg);
        }

        [Fact]
        public void CardApprovalIsParsedAndItsCancelSucceedsOnce()
        {
            CApprovalResultMgr rmgr = new CApprovalResultMgr();
            PaymentDetail pd = null;
            string msg = "";

            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, Approve("12000", rmgr, ref pd, ref msg));

            string approvalNo = "", amount = "", company = "";
            Assert.True(rmgr.FindResult(CPaymentStatic.APPROVAL_NO, ref approvalNo));
            Assert.True(rmgr.FindResult(CPaymentStatic.AMOUNT, ref amount));
            Assert.True(rmgr.FindResult(CPaymentStatic.COMPANY_NAME, ref company));
            Assert.Equal("12000", amount);
            Assert.Equal(CardTerminalDaemon.CardTerminalDaemon.CARD_COMPANY, company);
            Assert.Equal("20261213-D0001", pd.ORDER_NO);
            Assert.Equal((int)PAYMENT_TYPE.APPROVAL_CREDIT_CARD, pd.APPROVAL_TYPE);
            Assert.Equal(approvalNo, pd.APPROVAL_NO);
            Assert.Equal("12000", pd.APPROVAL_AMOUNT);
            // Only the length of the deal date is checked, since its value depends on when the
            // daemon answers.
            Assert.Equal(14, pd.DEAL_DATE.Length);

            PaymentDetail cancelPD = null;
            // Cancelling takes the approval's PaymentDetail and returns a new one, marked as a
            // cancel, with the same amount.
            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CPaymentMgr.Cancel(pd, 0, new CApprovalResultMgr(), null, ref cancelPD, ref msg));
            Assert.Equal((int)PAYMENT_TYPE.APPROVAL_CANCEL, cancelPD.APPROVAL_CHANGE_TYPE);
            Assert.Equal("12000", cancelPD.APPROVAL_AMOUNT);

            // the daemon answers a cancel only once per approval
            PaymentDetail again = null;
            Assert.Equal(ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG, CPaymentMgr.Cancel(pd, 0, new CApprovalResultMgr(), null, ref again, ref msg));
            Assert.Null(again);
        }

        [Fact]
        public void CashReceiptApprovalAndItsCancelGoThroughTheTerminal()
        {
            CApprovalResultMgr rmgr = new CApprovalResultMgr();
            PaymentDetail pd = null;
            string msg = "";

            // The "1" passed here is expected back as the cash deal separation.
            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CPaymentMgr.Approval(PAYMENT_TYPE.APPROVAL_RECEIPT_CASH, 0, "8000", "0", "727", "1", rmgr, null, "20261213-T0002", ref pd, ref msg));
            Assert.Equal((int)PAYMENT_TYPE.APPROVAL_RECEIPT_CASH, pd.APPROVAL_TYPE);
            Assert.Equal("8000", pd.APPROVAL_AMOUNT);
            Assert.Equal("1", pd.APPROVAL_CASH_DEAL_SEPARATION);

            PaymentDetail cancelPD = null;
            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CPaymentMgr.Cancel(pd, 0, new CApprovalResultMgr(), null, ref cancelPD, ref msg));
            // A cash receipt cancel keeps the cash receipt approval type, while a card cancel
            // reports APPROVAL_CANCEL in its change type.
            Assert.Equal((int)PAYMENT_TYPE.APPROVAL_RECEIPT_CASH, cancelPD.APPROVAL_TYPE);
        }

        [Fact]
        public void RefusedApprovalReturnsTheTerminalMessageAndNoPayment()
        {
            PaymentDetail pd = null;
            string msg = "";

            Assert.Equal(ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG, Approve("9000000", new CApprovalResultMgr(), ref pd, ref msg));
            Assert.Null(pd);
            Assert.Contains("ERROR CODE:8002", msg);
        }

        [Fact]
        public void ApprovalWithoutTheDaemonEndsInTheDriversError()
        {
            // With the daemon stopped, the connection fails and the result is UNKNOWN_ERROR with a
            // non-empty message instead of a payment.
            m_Daemon.Stop();
            PaymentDetail pd = null;
            string msg = "";

            Assert.Equal(ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR, Approve("12000", new CApprovalResultMgr(), ref pd, ref msg));
            Assert.Null(pd);
            Assert.False(string.IsNullOrEmpty(msg));
        }
    }
}
