/*
 * Saves printer settings through their dialogs and prints through PrinterMgr to a PrinterListener
 * on a loopback port, which writes the bytes it receives to a temporary file that the test reads
 * back as text. Each test gets a new instance, so the constructor starts a new listener and resets
 * the printer options, and Dispose resets them again, turns the receipt tail off and removes the
 * file. The collection attribute keeps these tests in one serial group, since they change shared
 * printer settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.Tests.Printing;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>
    /// The settings tab's printer dialogs (slot names, receipt tail): what is saved there is what
    /// the next print shows, read back from the stand-in network printer.
    /// </summary>
    [Collection("Printer settings")]
    public class PrinterDialogTests : IDisposable
    {
        static readonly Encoding EucKr = Encoding.GetEncoding(51949);
        readonly string m_File = Path.Combine(Path.GetTempPath(), "printer_" + Guid.NewGuid().ToString("N") + ".bin");
        readonly PrinterListener.PrinterListener m_Listener;

        public PrinterDialogTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-printdlg-" + Guid.NewGuid().ToString("N")));
            NetworkPrinterTests.UseDefaultOptions();
            // Port 0 leaves the choice of a free port to the system; Print reads the real one from
            // m_Listener.Port.
            m_Listener = new PrinterListener.PrinterListener(0, m_File);
            m_Listener.Start();
        }

        public void Dispose()
        {
            NetworkPrinterTests.UseDefaultOptions();
            QUADARIO.MyCall.App.Properties.Settings.Default.USE_RECEIPT_TAIL = false;
            m_Listener.Stop();
            File.Delete(m_File);
        }

        static void Save(Form dialog, Action<Form> edit)
        {
            // Showing the dialog first creates its controls before the edit and the click.
            dialog.Show();
            edit(dialog);
            // Exactly one button must carry the 저장 caption.
            dialog.Controls.OfType<Button>().Single(b => b.Text == "저장").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }

        string Print(Action<PrinterMgr> print)
        {
            PrinterMgr mgr = new PrinterMgr(EPRINTER_NO.NO_0);
            Assert.True(mgr.ConnectSerialNetworkPrinter("127.0.0.1", m_Listener.Port));
            print(mgr);
            mgr.DeInitPrinter();
            // the job ends with the paper cut
            byte[] bytes = new byte[0];
            // Polls up to 100 times at 50 ms, about five seconds, until the file ends with the
            // paper-cut bytes; on timeout it returns whatever was read.
            for (int i = 0; i < 100 && !(bytes.Length > 4 && bytes.Skip(bytes.Length - 4).SequenceEqual(new byte[] { 0x1D, 0x56, 0x42, 0x00 })); i++)
            {
                System.Threading.Thread.Sleep(50);
                if (File.Exists(m_File)) bytes = File.ReadAllBytes(m_File);
            }
            return EucKr.GetString(bytes);
        }

        [Fact]
        public void ARenamedSlotIsNamedOnItsTestPage()
        {
            // The name is typed with spaces around it; the property read below expects it trimmed.
            Save(new FormManager_ChangePrinterNoName(), f => f.Controls.OfType<TextBox>().First().Text = " 카운터 ");

            Assert.Equal("카운터", CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NO_STRING, 0).GetStringVal());
            // Slot 0 is printed as [1] on the test page.
            Assert.Contains("프린터 : [1] 카운터", Print(mgr => mgr.TestPrint()));
        }

        [Fact]
        public void TheReceiptTailSavedInItsDialogIsReadAgainAndPrintedAtTheFootOfTheReceipt()
        {
            Save(new FormManager_ReceiptTail(), f =>
            {
                f.Controls.OfType<CheckBox>().Single().Checked = true;
                f.Controls.OfType<TextBox>().Single().Text = "다음 주문 10% 할인";
            });

            // as at the next start: the tail is read from its file
            Program.g_ReceiptExtMgr = new CReceiptExtMgr();
            // A new manager loading the tail shows it was stored in its file, not only held in
            // memory.
            Program.g_ReceiptExtMgr.LoadTail();
            Assert.Equal("다음 주문 10% 할인", Program.g_ReceiptExtMgr.GetStringTail());

            Order order = new Order { ORDER_NO = "202612130001", ORDER_DATE = DateTime.Now, AMOUNT = 9000, PAYMENT = 9000, PAYMENT_METHOD = "S" };
            string text = Print(mgr => { mgr.T_StartPrint(); mgr.PrintReceipt(order, false, false); mgr.T_EndPrint(); });
            int paid = text.IndexOf("결제 금액");
            int tail = text.IndexOf("다음 주문 10% 할인");
            // IndexOf gives -1 when text is missing, so the tail must exist and follow the
            // paid-amount label; the message shows both positions on failure.
            Assert.True(paid >= 0 && tail > paid, paid + " " + tail);
        }
    }
}
