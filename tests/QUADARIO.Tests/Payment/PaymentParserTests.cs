/*
 * Feeds replies written for the test to three drivers' static ParseResultData methods and reads
 * the results back from a CApprovalResultMgr with FindResult under the CPaymentStatic keys.
 * CKICC_Deamon takes its reply as the string argument. CKCP_Deamon and CKCP_C3100 instead read a
 * static field (m_sResDaemonData, m_ResData), so each of those tests fills that shared state
 * before it calls the parse and passes an empty string.
 */
using QUADARIO.MyCall.App.Payment;
using Xunit;

namespace QUADARIO.Tests.Payment
{
    /// <summary>
    /// The drivers' reply parsers on replies written for the test.
    /// </summary>
    public class PaymentParserTests
    {
        [Fact]
        public void KiccDaemonReplyFieldsGoUnderTheirTitles()
        {
            // The date and the approval number carry trailing spaces, and the date is twelve
            // digits; the asserts below expect both trimmed and the date read back as fourteen
            // digits that start with 20.
            string rep = "{\"SUC\":\"00\",\"RS04\":\"0000\",\"RS07\":\"261213153000  \",\"RS09\":\"10000007 \",\"RS12\":\"TEST CARD \",\"RQ04\":\"9410-12**-****-345*\",\"RQ06\":\"03\",\"RQ07\":\"45000\",\"RQ13\":\"4090\"}";
            CApprovalResultMgr rmgr = new CApprovalResultMgr();
            string explain = "";

            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CKICC_Deamon.ParseResultData(PAYMENT_TYPE.APPROVAL_CREDIT_CARD, rep, rmgr, ref explain, null));

            string date = "", no = "", month = "";
            rmgr.FindResult(CPaymentStatic.DEAL_DATE, ref date);
            rmgr.FindResult(CPaymentStatic.APPROVAL_NO, ref no);
            rmgr.FindResult(CPaymentStatic.MONTH, ref month);
            Assert.Equal("20261213153000", date);
            Assert.Equal("10000007", no);
            Assert.Equal("03", month);
            // The parse fills the explanation through the ref argument, and this checks the text
            // it wrote for this successful reply.
            Assert.Equal("정상 승인", explain);
        }

        [Fact]
        public void KcpDaemonAmountsAboveShortRangeParse()
        {
            // FS-split reply fields: [1] code, [6] card, [10] issuer, [12] date, [14] month, [15] amount, [19] tax, [21] approval no
            string[] f = new string[22];
            // Every slot of the 22 starts as an empty string, so no index the parser reads beyond
            // those set below is null.
            for (int i = 0; i < f.Length; i++) f[i] = "";
            f[1] = "0000"; f[6] = "9410-12**-****-345*"; f[10] = "TEST CARD"; f[12] = "261213153000";
            f[14] = "00"; f[15] = "45000"; f[19] = "4090"; f[21] = "12345678";
            CKCP_Deamon.m_sResDaemonData = f;
            CApprovalResultMgr rmgr = new CApprovalResultMgr();
            string explain = "";

            // The reply string is empty because this driver reads the static array set above, not
            // its argument.
            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CKCP_Deamon.ParseResultData(PAYMENT_TYPE.APPROVAL_CREDIT_CARD, "", rmgr, ref explain, null));

            string amount = "", tax = "";
            rmgr.FindResult(CPaymentStatic.AMOUNT, ref amount);
            rmgr.FindResult(CPaymentStatic.TAX, ref tax);
            // 45000 is above the 32767 limit of a short, which is the range the test name refers
            // to.
            Assert.Equal("45000", amount);
            Assert.Equal("4090", tax);
            // a reply is parsed once
            Assert.Equal(ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR, CKCP_Deamon.ParseResultData(PAYMENT_TYPE.APPROVAL_CREDIT_CARD, "", new CApprovalResultMgr(), ref explain, null));
        }

        [Fact]
        public void KcpC3100ApprovalWithoutTaxParses()
        {
            // m_ResData is static, so it is reset before it is filled; otherwise keys from an
            // earlier test could stay in it.
            CKCP_C3100.ResetResultData();
            CKCP_C3100.m_ResData["app_no"] = "12345678";
            CKCP_C3100.m_ResData["tot_amt"] = "000000045000";
            CKCP_C3100.m_ResData["tax_amt"] = "";
            CApprovalResultMgr rmgr = new CApprovalResultMgr();
            string explain = "";

            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CKCP_C3100.ParseResultData(PAYMENT_TYPE.APPROVAL_CREDIT_CARD, "", rmgr, ref explain, null));

            string amount = "", tax = "";
            rmgr.FindResult(CPaymentStatic.AMOUNT, ref amount);
            rmgr.FindResult(CPaymentStatic.TAX, ref tax);
            Assert.Equal("45000", amount);
            // The twelve-digit, zero-padded total comes back as 45000, and the empty tax field
            // comes back as "0" rather than as an empty string.
            Assert.Equal("0", tax);
        }
    }
}
