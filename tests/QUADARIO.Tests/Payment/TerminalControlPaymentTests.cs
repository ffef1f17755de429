using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Properties;
using Xunit;

namespace QUADARIO.Tests.Payment
{
    /// <summary>
    /// Card payments through CPaymentMgr on the terminals driven by an ActiveX control: KFTC (parts
    /// 004/006 over stubs/KFTCAsyncforPOS, on a COM port) and the KIS POS agent (part 008 over
    /// stubs/TorleLix). The payment path creates the control, approves, and the approval is cancelled
    /// once; a box the drivers open is closed and reported.
    /// </summary>
    public class TerminalControlPaymentTests : IDisposable
    {
        readonly int m_iCompany = Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX, m_iDevice = Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX;
        readonly List<string> m_Boxes = new List<string>();
        readonly Timer m_Timer = new Timer { Interval = 200 };

        public TerminalControlPaymentTests()
        {
            m_Timer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // a message box's text is not a control under Mono
                    m_Boxes.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f));
                    f.Close();
                }
            };
            m_Timer.Start();
        }

        public void Dispose()
        {
            m_Timer.Dispose();
            Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX = m_iCompany;
            Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX = m_iDevice;
        }

        /// <summary> Approves 11000 (1000 tax) on the configured terminal, cancels it, then cancels it again. </summary>
        void ApproveAndCancel(int iComPort, string strOrderNo, PAYMENT_TYPE type = PAYMENT_TYPE.APPROVAL_CREDIT_CARD)
        {
            PaymentDetail pd = null;
            string msg = "";

            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CPaymentMgr.Approval(type, iComPort, "11000", "0", "1000", "", new CApprovalResultMgr(), null, strOrderNo, ref pd, ref msg));
            Assert.Empty(m_Boxes);
            Assert.Equal(new[] { strOrderNo, "11000", "1000", "941012**********" }, new[] { pd.ORDER_NO, pd.APPROVAL_AMOUNT, pd.APPROVAL_TAX, pd.APPROVAL_CARD_NO });
            Assert.False(string.IsNullOrEmpty(pd.APPROVAL_NO));
            Assert.StartsWith(DateTime.Now.ToString("yyyyMMdd"), pd.DEAL_DATE);

            PaymentDetail cancelPD = null;
            Assert.Equal(ECOMMON_PAYMENT_RETURN.SUCCESS, CPaymentMgr.Cancel(pd, iComPort, new CApprovalResultMgr(), null, ref cancelPD, ref msg));
            Assert.Equal((int)PAYMENT_TYPE.APPROVAL_CANCEL, cancelPD.APPROVAL_CHANGE_TYPE);
            Assert.Equal("11000", cancelPD.APPROVAL_AMOUNT);

            // the terminal cancels an approval once
            PaymentDetail again = null;
            Assert.NotEqual(ECOMMON_PAYMENT_RETURN.SUCCESS, CPaymentMgr.Cancel(pd, iComPort, new CApprovalResultMgr(), null, ref again, ref msg));
            Assert.Null(again);
            Assert.Empty(m_Boxes);
        }

        [Fact]
        public void KftcCardApprovalAndItsCancelRunThroughTheTerminalControl()
        {
            Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX = (int)EPAYMENT_DEVICE_COMPANY.KFTC;
            Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX = 0;     // "JTEC310"

            ApproveAndCancel(3, "20261213-D0001");
            Assert.Null(CKFTC.m_ocxKFTC);       // released after each request
        }

        [Theory]
        [InlineData(PAYMENT_TYPE.APPROVAL_CREDIT_CARD)]
        [InlineData(PAYMENT_TYPE.APPROVAL_RECEIPT_CASH)]
        public void KisPosAgentCardAndCashApprovalsAndTheirCancelsRunThroughTheAgentControl(PAYMENT_TYPE type)
        {
            Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX = (int)EPAYMENT_DEVICE_COMPANY.KIS;
            Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX = 1;     // "KIS-POS-AGENT 지원 기기용"

            ApproveAndCancel(0, "20261213-D0002", type);
            Assert.Null(CKIS_Pos_Agent.m_ocxPosAgent);
        }

        [Fact]
        public void NiceIcCardCancelIsSentAsACancel()
        {
            var pd = new PaymentDetail { APPROVAL_MONTH = 0, APPROVAL_AMOUNT = "11000", APPROVAL_NO = "12345678", DEAL_DATE = "20261213120000" };
            string strIn = "", strOut = "";

            // the frame is made before the terminal's DLL (not here) is called
            CNice.Cancel_ICCard(1, pd, false, false, "", false, ref strIn, ref strOut);
            Assert.StartsWith("A2" + CNice.m_FS, strIn);
        }

        [Fact]
        public void KisPosAgentConnectionTestReportsWhetherTheAgentAnswers()
        {
            Form parent = new Form();
            Func<string> test = () =>
            {
                m_Boxes.Clear();
                Assert.True(CKIS_Pos_Agent.ConnectionTest(0, parent));
                // the result box, then the module's release
                for (int i = 0; i < 100 && (m_Boxes.Count == 0 || CKIS_Pos_Agent.m_ocxPosAgent != null); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                return string.Join("|", m_Boxes);
            };

            Assert.Contains("단말기 연결 테스트 성공", test());
            short agentPort = TorleLix.DravezaPosAgentClass.AgentPort;
            TorleLix.DravezaPosAgentClass.AgentPort = (short)(agentPort + 1);     // the agent listens elsewhere
            try
            {
                Assert.Contains("[단말기 연결 테스트 실패]", test());
            }
            finally
            {
                TorleLix.DravezaPosAgentClass.AgentPort = agentPort;
            }
            Assert.True(parent.Enabled);
        }
    }
}
