/*
 * Drives the agent control directly. SetRequest calls Init and fills the in* request properties,
 * Run starts KIS_ICApproval and blocks until OnApprovalEnd fires, and the test then reads the out*
 * reply properties. One test approves a sale and then cancels it using that sale's date and
 * approval number. The other checks a cancel the agent refuses, and a request sent to a port the
 * agent does not listen on.
 */
using System;
using System.Threading;
using AxTorleLix;
using Xunit;

namespace QUADARIO.Tests.PaymentInterop
{
    /// <summary>
    /// The KIS POS agent through part 008's wrapper, driven the way Payment/CKIS_Pos_Agent.cs drives
    /// it: Init, the in* request, KIS_ICApproval, then the out* reply when OnApprovalEnd comes.
    /// </summary>
    public class KisPosAgentTests
    {
        /// <summary>
        /// Init runs before any in* value is set, so a second SetRequest on the same control writes
        /// every field again, including orgDate and orgNo, which are empty for an approval.
        /// </summary>
        static void SetRequest(AxDravezaPosAgent ocx, string tradeType, string amount, string orgDate, string orgNo)
        {
            ocx.Init();
            ocx.inAgentIP = "127.0.0.1";
            ocx.inAgentPort = 1515;
            ocx.inUnitUIMode = "1";
            ocx.inTradeType = tradeType;
            ocx.inVanId = "09";
            ocx.inTranCode = "NV";
            ocx.inTranAmt = amount;
            ocx.inVatAmt = "1000";
            ocx.inSvcAmt = "0";
            // The "03" installment is echoed back and checked through outInstallment.
            ocx.inInstallment = "03";
            ocx.inOrgAuthDate = orgDate;
            ocx.inOrgAuthNo = orgNo;
        }

        static void Run(AxDravezaPosAgent ocx)
        {
            var ended = new ManualResetEvent(false);
            // The handler is attached before KIS_ICApproval so that an end raised during the call
            // is not missed. WaitOne returns false after 5000 ms, and the assert then fails the
            // test.
            EventHandler handler = (s, e) => ended.Set();
            ocx.OnApprovalEnd += handler;
            Assert.Equal(0, ocx.KIS_ICApproval());
            Assert.True(ended.WaitOne(5000));
            ocx.OnApprovalEnd -= handler;
        }

        [Fact]
        public void CreditApprovalRepliesWithApprovalAndItsCancelSucceeds()
        {
            var ocx = new AxDravezaPosAgent();
            string changed = null;
            // Captures outArrivedData at the moment the reply arrives; the test only requires that
            // it is not empty.
            ocx.OnApprovalChanged += (s, e) => changed = ocx.outArrivedData;

            SetRequest(ocx, "D1", "11000", "", "");
            Run(ocx);
            Assert.Equal(0, ocx.outRtn);
            Assert.Equal("0000", ocx.outAgentCode);
            Assert.Equal("0000", ocx.outReplyCode);
            Assert.False(string.IsNullOrEmpty(changed));
            Assert.Equal("11000", ocx.outTranAmt);
            Assert.Equal("1000", ocx.outVatAmt);
            Assert.Equal("03", ocx.outInstallment);
            Assert.Equal("941012**********", ocx.outCardNo);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), ocx.outReplyDate);
            string authNo = ocx.outAuthNo;
            Assert.False(string.IsNullOrEmpty(authNo));

            // CKIS stores the reply date with the time and sends its characters 2..7 on cancel.
            string dealDate = ocx.outReplyDate + "120000";
            // The reply date is eight digits, yyyyMMdd, and "120000" is appended to it, so
            // Substring(2, 6) gives yyMMdd. That is the same form the refused-cancel test builds
            // from DateTime.Now.
            SetRequest(ocx, "D2", "11000", dealDate.Substring(2, 6), authNo);
            Run(ocx);
            Assert.Equal("0000", ocx.outReplyCode);
        }

        [Fact]
        public void CancelOfUnknownApprovalAndWrongAgentAddressAreRefused()
        {
            var ocx = new AxDravezaPosAgent();

            SetRequest(ocx, "D2", "5000", DateTime.Now.ToString("yyMMdd"), "99999999");
            Run(ocx);
            Assert.Equal("0000", ocx.outAgentCode);
            Assert.NotEqual("0000", ocx.outReplyCode);
            Assert.False(string.IsNullOrEmpty(ocx.outReplyMsg1));
            // The agent code stays 0000 while the reply code is not 0000, so the agent was reached
            // and the refusal is in the reply; a refused cancel carries no approval number.
            Assert.Equal("", ocx.outAuthNo);

            // A request the agent never receives: CKIS reads the "NV23" code as a socket error.
            SetRequest(ocx, "D1", "5000", "", "");
            // Set after SetRequest so that it replaces the 1515 that SetRequest wrote.
            ocx.inAgentPort = 1516;
            Run(ocx);
            Assert.Equal("NV23", ocx.outAgentCode);
        }
    }
}
