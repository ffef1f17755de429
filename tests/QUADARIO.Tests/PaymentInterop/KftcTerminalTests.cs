/*
 * Drives the KFTC payment ActiveX wrapper directly: approve, cancel, a second cancel that must
 * fail, a cancel of an unknown approval, and a send on a closed port. Request opens COM3, sends
 * one command, and waits up to 5 s for OnRecvCatData. The handler reads the answer, replies with
 * TransactCom and closes the port. Because the port closes after every answer, each Request must
 * open it again.
 */
using System;
using System.Threading;
using AxNortaTra;
using Xunit;

namespace QUADARIO.Tests.PaymentInterop
{
    /// <summary>
    /// The KFTC terminal through part 006's wrapper, driven the way Payment/CKFTC.cs drives it:
    /// open the port, send the request, and read the answer in the OnRecvCatData handler.
    /// </summary>
    public class KftcTerminalTests
    {
        static string Request(AxVALVITRA_AsyncforPOS ocx, Func<string> send, out short reqType)
        {
            var answered = new ManualResetEvent(false);
            string code = null;
            short type = 0;
            // The handler writes code and type before it sets the event, and the waiting thread
            // reads them only after WaitOne returns.
            _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler handler = (s, e) =>
            {
                code = ocx.GetResponseCode();
                type = e.req_type;
                ocx.TransactCom("06");
                ocx.CloseComPort();
                answered.Set();
            };
            // Subscribed before the port opens and the command is sent, so an early answer cannot
            // be missed.
            ocx.OnRecvCatData += handler;
            Assert.Equal("SUCCESS", ocx.OpenComPort("3", "115200", "8", "0", "0"));
            ocx.SetComTimeOut("60000");
            Assert.Equal("SUCCESS", send());
            Assert.True(answered.WaitOne(5000));
            // Unsubscribed so a later Request on the same control does not run two handlers.
            ocx.OnRecvCatData -= handler;
            reqType = type;
            return code;
        }

        [Fact]
        public void CreditApprovalAnswersWithApprovalAndItsCancelSucceeds()
        {
            var ocx = new AxVALVITRA_AsyncforPOS();
            short req;

            // The request is 10000 plus 1000, and the terminal reports a combined amount of 11000.
            Assert.Equal("000", Request(ocx, () => ocx.TransactCreditApp("", "03", "10000", "1000"), out req));
            Assert.NotEqual(1000, req);
            string appNo = ocx.GetAppNumber();
            // The assertion compares "20" plus the value to the 8-digit date, so the control must
            // return exactly a 6-digit yyMMdd.
            string date = "20" + ocx.GetAppDateTime();
            Assert.False(string.IsNullOrEmpty(appNo));
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), date);
            Assert.Equal("11000", ocx.GetAmount());
            Assert.Equal("03", ocx.GetMonth());
            Assert.Equal("941012**********", ocx.GetCardNumber());

            // The cancel sends the combined 11000 amount, the approval number, and the MMdd taken
            // from characters 4 to 7 of the yyyyMMdd date.
            Assert.Equal("000", Request(ocx, () => ocx.TransactCreditCan("", "03", "11000", appNo, date.Substring(4, 4)), out req));
            // The same approval cannot be canceled twice.
            Assert.NotEqual("000", Request(ocx, () => ocx.TransactCreditCan("", "03", "11000", appNo, date.Substring(4, 4)), out req));
        }

        [Fact]
        public void CancelOfUnknownApprovalIsRefusedAndClosedPortFails()
        {
            var ocx = new AxVALVITRA_AsyncforPOS();
            short req;

            Assert.NotEqual("000", Request(ocx, () => ocx.TransactCreditCan("", "00", "5000", "99999999", DateTime.Now.ToString("MMdd")), out req));
            // A refused request leaves no approval number behind.
            Assert.Equal("", ocx.GetAppNumber());

            // CKFTC maps the control's last error after a FAIL; the port is closed after each answer.
            Assert.Equal("FAIL", ocx.TransactCreditApp("", "00", "5000", "0"));
            Assert.Equal("E01", ocx.GetLastErrorCode());
        }
    }
}
