/*
 * Drives the settings window (FormManager) against a real FrmMain to check two capture paths end
 * to end. The field initialisers record the static Program.gMyInfo and the open forms before the
 * constructor points XDG_DATA_HOME at a fresh temp folder and installs a paid MyInfo. Dispose
 * closes only the forms the test added, restores MyInfo, resets the shared Settings.Default values
 * the tests change and saves them. The first test sets the driver and the app's port through the
 * window, reloads the settings and sends a print job over TCP, expecting an order row. The second
 * ticks the order-server box and checks which kiosk orders arrive.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.OrderServer;
using QUADARIO.MyCall.App.Port;
using QUADARIO.Tests.Parsers;
using Xunit;
using Settings = QUADARIO.MyCall.App.Properties.Settings;

namespace QUADARIO.Tests.Admin
{
    /// <summary>
    /// Delivery-app capture and the order server set up through the settings window (a paid account, as the
    /// test's own MyInfo): the driver box and an app's connect button save the port the receiver then reads,
    /// and the order server's box connects the main window, whose kiosk orders are saved.
    /// </summary>
    public class CaptureSettingsTests : IDisposable
    {
        private readonly QUADARIO.Tests.Start.ProgramFolder _programFolder = new QUADARIO.Tests.Start.ProgramFolder();
        /// <summary>
        /// Initialisers run before the constructor body, so this holds the value from before the
        /// test and Dispose can put it back.
        /// </summary>
        private readonly MyInfo _savedInfo = Program.gMyInfo;
        /// <summary>
        /// Snapshot of the forms open before this test, so Dispose closes only the ones the test
        /// left behind.
        /// </summary>
        private readonly Form[] _formsBefore = Application.OpenForms.Cast<Form>().ToArray();

        public CaptureSettingsTests()
        {
            // The Guid in "N" format is 32 hex digits with no dashes, so each test instance gets
            // its own uniquely named folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-capture-settings-" + Guid.NewGuid().ToString("N")));
            Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y" };
        }

        public void Dispose()
        {
            // Except compares each form by reference against the snapshot. ToList copies the
            // result first, because closing a form changes Application.OpenForms while it is being
            // enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Except(_formsBefore).ToList())
                form.Close();
            Program.gMyInfo = _savedInfo;
            Settings s = Settings.Default;
            // Settings.Default is shared by the whole process, so the values the tests touch are
            // set to fixed values and saved rather than restored to whatever they held before.
            s.VIRTUAL_SERIAL_PORT = "FabulaTech";
            s.DELIVERY_APP_USE_COUPANGEATS = false;
            s.DELIVERY_APP_COUPANGEATS_IN = s.DELIVERY_APP_COUPANGEATS_OUT = string.Empty;
            s.USE_ORDER_SERVER = false;
            s.Save();
            Environment.SetEnvironmentVariable("FTVSPC_TCP_BASE", null);
            _programFolder.Dispose();
        }

        /// <summary>
        /// Searches the whole control tree, nested containers included. Single throws when no
        /// control or more than one has the name, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick an unused loopback port. The listener is stopped
        /// right away, so the port is only likely, not certain, to still be free when it is used.
        /// </summary>
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Runs the windows' message loop until found gives something or the wait is over.</summary>
        private static T Pump<T>(Func<T> found, int ms, Action each = null) where T : class
        {
            // Runs on the UI thread. Each pass checks found, then runs the optional each action,
            // processes pending window messages and sleeps 50 ms. It returns the first non-null
            // result, or null once ms milliseconds have passed; with ms = 1500 that is roughly 30
            // passes.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            T result;
            while ((result = found()) == null && DateTime.Now < end)
            {
                if (each != null) each();
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return result;
        }

        [Fact]
        public void ChosenDriverAndAppPortAreSavedAndTheReceiverReadsThatPort()
        {
            Settings s = Settings.Default;
            s.VIRTUAL_SERIAL_PORT = string.Empty;   // com0com, until the box says otherwise
            s.DELIVERY_APP_USE_COUPANGEATS = false;
            s.DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT = false;
            s.Save();
            // the connect button takes the first free COM name; the stand-in port's local input is its base + n
            string port = SerialPortUtils.getFirstNotUsePortName();
            int input = FreePort();
            // The base is chosen so that base + n equals the free TCP port. For example, with
            // "COM5" Substring(3) gives 5, and a free port of 40005 gives a base of 40000.
            Environment.SetEnvironmentVariable("FTVSPC_TCP_BASE", (input - int.Parse(port.Substring(3))).ToString());

            using (FrmMain main = new FrmMain())
            using (FormManager mgr = new FormManager())
            {
                IntPtr handle = main.Handle;   // the receiver hands its pages to this window's thread
                mgr.SetMainfrom(main);
                mgr.SetActiveTabIdx(10);
                mgr.Show();
                try
                {
                    // Index 1 of the driver box is the entry saved as "FabulaTech", as the check
                    // after the reload shows. The app's checkbox is ticked before the auto-port
                    // button is clicked.
                    Find<ComboBox>(mgr, "comboBoxVirtualSerialPort").SelectedIndex = 1;
                    Find<CheckBox>(mgr, "checkBoxDeliveryAppUseCoupangEats").Checked = true;
                    Find<Button>(mgr, "buttonDeliveryAppCoupangEatsPortAuto").PerformClick();

                    s.Reload();   // as the next start reads them
                    Assert.Equal("FabulaTech", s.VIRTUAL_SERIAL_PORT);
                    Assert.Equal(port, s.DELIVERY_APP_COUPANGEATS_IN);
                    Assert.Equal(port, s.DELIVERY_APP_COUPANGEATS_OUT);

                    // The job goes to the local TCP input computed above, and disposing the client
                    // closes the connection. The job joins two slips with the same body, one
                    // ending in a GS V cut and one ending in an ESC i cut.
                    using (var client = new TcpClient("127.0.0.1", input))
                    {
                        byte[] job = PrintJob.Join(
                            PrintJob.Slip("coupang eats 샘플 [고객용]\n" + DeliveryAppParserTests.CoupangEatsBody, PrintJob.CutGS_V1),
                            PrintJob.Slip("coupang eats 샘플 [매장용]\n" + DeliveryAppParserTests.CoupangEatsBody, PrintJob.CutESC_i));
                        client.GetStream().Write(job, 0, job.Length);
                    }
                    DaoBaseCRM dao = new DaoBaseCRM();
                    // Polls for up to 10 s while the message loop runs, because the receiver hands
                    // its pages to the main window's thread. The id ABC123XYZ, the source and the
                    // amount 17000 are all expected to come from
                    // DeliveryAppParserTests.CoupangEatsBody.
                    Order order = Pump(() => dao.SelectOrderListInProcessingAppOrder("ABC123XYZ", null, null).FirstOrDefault(), 10000);
                    Assert.NotNull(order);
                    Assert.Equal("쿠팡이츠", order.ORDER_FROM);
                    Assert.Equal(17000, order.AMOUNT);
                }
                finally
                {
                    // In finally, so the receiver started through the settings window is closed
                    // even when an assertion fails.
                    main.closeDeliveryAppOrderReceiver();
                }
            }
        }

        [Fact]
        public void OrderServerBoxConnectsAndAKioskOrderIsSavedUntilItIsCleared()
        {
            // Folder for the local order server's files; finally deletes it recursively.
            string folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            var server = new StandInServer.Server(folder, FreePort(), 0, 0);
            server.Start();
            // The shared order-server address is saved, then pointed at the local server's order
            // port; finally restores it.
            OrderServerData saved = QUADARIO.MyCall.App.Common.Settings.Data.OrderServer;
            QUADARIO.MyCall.App.Common.Settings.Data.OrderServer = new OrderServerData { Server = "127.0.0.1", Port = server.Orders.Port };
            // The setting starts false, so the check after ticking shows that the box itself wrote
            // true.
            Settings.Default.USE_ORDER_SERVER = false;
            // windows of earlier tests were disposed unclosed and still listen to the main-window events
            typeof(QUADARIO.MyCall.App.events.MainFormEvents).GetField("OnMainFormEvents", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            try
            {
                using (FrmMain main = new FrmMain())
                using (FormManager mgr = new FormManager())
                {
                    IntPtr handle = main.Handle;
                    mgr.SetMainfrom(main);
                    mgr.SetActiveTabIdx(9);
                    mgr.Show();
                    CheckBox use = Find<CheckBox>(mgr, "checkBoxUseOrderServer");
                    // Builds one kiosk order sheet. Only the id differs between calls: order_id is
                    // "K-" + id and order_id_2 is the bare id, which findOrder looks up below. The
                    // amount 6000 is 2 × 3000 for the one detail line.
                    Func<string, JObject> sheet = id => new JObject
                    {
                        ["name"] = "키오스크", ["order_from"] = "KIOSK", ["order_type"] = 3, ["order_type_detail"] = 1, ["sheet_type"] = 1,
                        ["order_id"] = "K-" + id, ["order_id_2"] = id, ["order_datetime"] = "2024-01-05 12:30:00", ["order_pay"] = 2, ["order_amount"] = 6000,
                        ["order_detail"] = new JArray(new JObject { ["name"] = "아메리카노", ["quantity"] = 2, ["price"] = 3000, ["amount"] = 6000 }),
                    };
                    OrderServerOrderManager orders = new OrderServerOrderManager();
                    DateTime placed = DateTime.MinValue;
                    // Pump calls this on every pass, but the placed timestamp limits it to one
                    // order a second. Because placed starts at MinValue, the first pass places an
                    // order at once.
                    Action placeEachSecond = () =>
                    {
                        if (DateTime.Now - placed < TimeSpan.FromSeconds(1)) return;
                        placed = DateTime.Now;
                        server.Orders.PlaceOrder(1, 3, sheet("71"));   // again until the connection has registered
                    };

                    // Ticking the box both saves USE_ORDER_SERVER and starts the connection that
                    // the polling below waits on.
                    use.Checked = true;
                    Assert.True(Settings.Default.USE_ORDER_SERVER);
                    // Polls for up to 15 s and places order 71 each second until it is found.
                    Order order = Pump(() => orders.findOrder("71"), 15000, placeEachSecond);
                    Assert.NotNull(order);
                    Assert.Equal(6000, order.AMOUNT);

                    // asked to close, the main window drops the connection though the box stays ticked
                    Assert.Equal(0, QUADARIO.MyCall.App.events.MainFormEvents.OrderServerManage(QUADARIO.MyCall.App.events.OrderServerManageParm1.STOP));
                    server.Orders.PlaceOrder(1, 4, sheet("72"));
                    Assert.Null(Pump(() => orders.findOrder("72"), 1500));

                    // Unticking saves false; order 73 must likewise not arrive within 1.5 s.
                    use.Checked = false;
                    Assert.False(Settings.Default.USE_ORDER_SERVER);
                    server.Orders.PlaceOrder(1, 5, sheet("73"));
                    Assert.Null(Pump(() => orders.findOrder("73"), 1500));
                }
            }
            finally
            {
                // The address is restored before the server is stopped and its folder removed.
                QUADARIO.MyCall.App.Common.Settings.Data.OrderServer = saved;
                server.Stop();
                Directory.Delete(folder, true);
            }
        }
    }
}
