/*
 * Exercises order forms and managers against a new temp data folder per test. Private handlers and
 * fields are reached by reflection. A WinForms Timer answers modal dialogs the code opens by
 * polling Application.OpenForms, and its Tick runs inside the dialog's message loop. A printer
 * listener or card terminal daemon on a local port receives the printing or card approval. Each
 * test reads the stored order back through DaoBaseCRM. Global settings a test changes are
 * restored, or reset to defaults, in finally or Dispose, because Settings.Default is shared by
 * every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.PackageOrder;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.V2.Forms;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.OrderEntry
{
    /// <summary>
    /// The order jobs through the forms' and managers' own save code on a temp database: a takeout
    /// order saved before payment, one paid at once printing its 주문서, goods added to an ordered one printing when paid, an order with an option and a discount, a cancel with points, a
    /// courier run.
    /// </summary>
    public class OrderJobsTests
    {
        /// <summary>
        /// Each call points XDG_DATA_HOME at a new, uniquely named temp folder before building the
        /// DAO. Tests that discard the returned DAO still rely on this and on the mAppPath
        /// assignment.
        /// </summary>
        internal static DaoBaseCRM NewDao()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-order-" + Guid.NewGuid().ToString("N")));
            // TrimEnd before appending one separator gives exactly one trailing separator, whether
            // or not BaseDirectory already ends in one.
            Program.mAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return new DaoBaseCRM();
        }

        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField does not return
        /// a private field declared on a base class. The first match wins, so a same-named field on
        /// a derived type hides the base one. When no type in the chain has the field,
        /// MissingFieldException is thrown with its name.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Only non-public instance fields declared on the runtime type itself are searched, not
        /// those of its base classes.
        /// </summary>
        static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        /// <summary>
        /// Overloads are told apart only by argument count. The first non-public instance method
        /// with that name and number of parameters is invoked, whatever its parameter types. Its
        /// result comes back boxed, or as null for void, and any exception it throws arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        internal static object Call(object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Saves a one-line delivery order in status S for caller 01012345678, with AMOUNT, PAYMENT
        /// and the line amount all equal to payment. The header is saved by ref and its result
        /// asserted before its single detail line is saved.
        /// </summary>
        static Order SavedDeliveryOrder(DaoBaseCRM dao, string orderNo, int payment, string method)
        {
            Order order = new Order
            {
                ORDER_NO = orderNo, ORDER_TYPE = "D", ORDER_STATUS = "S", CUSTOMER_TEL_NUM = "01012345678",
                CUSTOMER_ADDRESS_1 = "Seoul Gangnam Yeoksam", CUSTOMER_ADDRESS_2 = "101", ADDRESS_GUBUN = "D",
                AMOUNT = payment, PAYMENT = payment, PAYMENT_METHOD = method, ORDER_DATE = DateTime.Now,
                mLstOrderDetail = new List<OrderDetail> { new OrderDetail { ORDER_NO = orderNo, NO = 1, GOODS_CODE = "001001001", QTY = 1, AMOUNT = payment } }
            };
            Assert.True(dao.SaveOrderInfor(ref order, false));
            dao.SaveOrderDetail(order.mLstOrderDetail[0]);
            return order;
        }

        [Fact]
        public void TakeoutOrderSavedBeforePaymentIsUnpaid()
        {
            DaoBaseCRM dao = NewDao();
            using (FormShopOrder form = new FormShopOrder(null))
            {
                // The takeout tests use a table number one past TABLE_VIRTUAL_START_ID. The
                // table-order tests below use plain numbers such as 3 and 4.
                form.Table = new ShopTable { TABLE_NUMBER = PackageOrderDefine.TABLE_VIRTUAL_START_ID + 1, TABLE_NAME = "포장1" };
                Call(form, "DoAddOrderMenu", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000 });
                Call(form, "DoAddOrderMenu", new Goods { GOODS_CODE = "001001002", GOODS_NAME = "짬뽕", GOODS_AMOUNT = 8000 });

                Assert.True((bool)Call(form, "SaveOrderInfo"));

                Order saved = dao.SelectOrderByOrderID(Field<Order>(form, "mNewOrder").ORDER_NO);
                Assert.Equal(new[] { "S", "T", "N" }, new[] { saved.ORDER_TYPE, saved.ORDER_TYPE_SUB, saved.PAYMENT_METHOD });
                // 7000 + 8000 = 15000 for both amount and payment. Nothing is paid yet, so all
                // 15000 is unpaid, which matches method N.
                Assert.Equal(new[] { 15000, 15000, 0, 15000 }, new[] { saved.AMOUNT, saved.PAYMENT, saved.PAID, saved.UNPAID });
                Assert.Equal(2, dao.SelectOrderDetail(saved).Count);
            }
        }

        [Fact]
        public void OpenPriceGoodsAskTheirPriceAtEachPick()
        {
            NewDao();
            // each 시가 pad answered with the next price and [확인]
            Queue<string> prices = new Queue<string>(new[] { "12000", "15000" });
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                // Only modal dialogs whose DialogResult is still None are answered, so a dialog
                // already closed by OK is not given a second price on a later tick. ToList copies
                // the set because closing forms changes OpenForms.
                foreach (FormInputPrice f in Application.OpenForms.OfType<FormInputPrice>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                {
                    f.Controls.Find("m_tbAmount", true)[0].Text = prices.Dequeue();
                    // The handler is looked up on FormV2InputPrice and invoked on a
                    // FormInputPrice, which works only because the invoke target must be of the
                    // declaring type or derive from it.
                    typeof(FormV2InputPrice).GetMethod("imgBtnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                }
            };
            try
            {
                using (FormShopOrder form = new FormShopOrder(null))
                {
                    form.Table = new ShopTable { TABLE_NUMBER = PackageOrderDefine.TABLE_VIRTUAL_START_ID + 1, TABLE_NAME = "포장1" };
                    Goods fish = new Goods { GOODS_CODE = "001001001", GOODS_NAME = "광어", GOODS_AMOUNT = 0, MARKET_PRICE = "Y" };
                    SetField(form, "mLstMenuGoods", new List<Goods> { fish });
                    var button = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton { Name = "imgBtnMenu11", Text1 = "광어", mTag = fish };
                    timer.Start();
                    Call(form, "imgBtnMenu_Click", button, EventArgs.Empty);
                    Call(form, "imgBtnMenu_Click", button, EventArgs.Empty);
                    // Each pick of the same button asked for its own price, so the two lines keep
                    // 12000 and 15000 rather than the goods' 0.
                    Assert.Equal(new long[] { 12000, 15000 }, Field<Order>(form, "mNewOrder").mLstOrderGoods.Select(g => g.GOODS_AMOUNT));
                }
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>A PrinterListener writing to file as printer slot 0, printing the shop's 주문서.</summary>
        static PrinterListener.PrinterListener OrderSheetPrinter(string file)
        {
            PrinterListener.PrinterListener listener = new PrinterListener.PrinterListener(0, file);
            listener.Start();
            // Options are reset to defaults first, so the four slot-0 values below (printer name,
            // server, the listener's port, and order-sheet print type) are the only changes on top
            // of them.
            QUADARIO.Tests.Printing.PrinterListenerTest.UseDefaultOptions();
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, 0, "시리얼네트워크프린터");
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER, 0, "127.0.0.1");
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT, 0, listener.Port.ToString());
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, 0, (int)EPRINT_SHOP_TYPE.ORDER_INFO);
            return listener;
        }

        /// <summary>The printed text (EUC-KR) of the listener's file, read until done holds (at most 5 s).</summary>
        static string Printed(string file, Func<string, bool> done)
        {
            Encoding eucKr = Encoding.GetEncoding(51949);
            // The predicate sees the bytes received so far decoded as EUC-KR, so callers can wait
            // for readable text such as a goods name.
            return eucKr.GetString(QUADARIO.Tests.Printing.PrinterListenerTest.Received(file, b => done(eucKr.GetString(b))));
        }

        [Fact]
        public void TakeoutOrderPaidAtOncePrintsItsOrderSheet()
        {
            DaoBaseCRM dao = NewDao();
            string file = Path.GetTempFileName();
            PrinterListener.PrinterListener listener = OrderSheetPrinter(file);
            // 결제 without 주문 first: [아니오] (cash) in the question box
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.No; };
            Order order;
            try
            {
                using (FormShopOrder form = new FormShopOrder(null))
                {
                    form.Table = new ShopTable { TABLE_NUMBER = PackageOrderDefine.TABLE_VIRTUAL_START_ID + 1, TABLE_NAME = "포장1" };
                    Goods goods = new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" };
                    // Unlike the save-only test, this goods is also stored in the database before
                    // it is added. Its category codes 001/001/001 join to make its code 001001001.
                    dao.mSqlMapper.Insert("Manager.AddGoodsItem2", goods);
                    Call(form, "DoAddOrderMenu", goods);
                    order = Field<Order>(form, "mNewOrder");
                    // The timer starts only right before DoPayment, so the order-taking steps run
                    // with no box dismissed. Every modal form is then answered No on each tick.
                    timer.Start();
                    Call(form, "DoPayment", false);
                }
                Assert.Equal("F", dao.SelectOrderByOrderID(order.ORDER_NO).ORDER_STATUS);
                // The file is polled until the goods name shows up rather than read once, and only
                // after the form has been disposed.
                string printed = Printed(file, text => text.Contains("짜장면"));
                Assert.Contains("[주 문 서 - 포장1]", printed);
                Assert.Contains("짜장면", printed);
            }
            finally
            {
                timer.Dispose();
                listener.Stop();
                QUADARIO.Tests.Printing.PrinterListenerTest.UseDefaultOptions();
                File.Delete(file);
            }
        }

        [Fact]
        public void GoodsAddedToAnOrderedTableOrderPrintWhenPaidAtOnce()
        {
            DaoBaseCRM dao = NewDao();
            string file = Path.GetTempFileName();
            PrinterListener.PrinterListener listener = OrderSheetPrinter(file);
            Func<string, string> printed = part => Printed(file, text => text.Contains(part));
            // Every question box and payment dialog answered [아니오]: 결제 pays in cash, 복합결제 is left unpaid
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.No; };
            Goods jjajang = new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" };
            Goods jjamppong = new Goods { GOODS_CODE = "001001002", GOODS_NAME = "짬뽕", GOODS_AMOUNT = 8000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" };
            dao.mSqlMapper.Insert("Manager.AddGoodsItem2", jjajang);
            dao.mSqlMapper.Insert("Manager.AddGoodsItem2", jjamppong);
            string orderNo;
            try
            {
                using (FormShopOrder form = new FormShopOrder(null))
                {
                    // Table 3 is an ordinary table, so imgBtnDoOrder_Click places the order
                    // without payment, and the first sheet printed holds 짜장면.
                    form.Table = new ShopTable { TABLE_NUMBER = 3, TABLE_NAME = "3번" };
                    Call(form, "DoAddOrderMenu", jjajang);
                    Order order = Field<Order>(form, "mNewOrder");
                    Call(form, "imgBtnDoOrder_Click", null, EventArgs.Empty);
                    orderNo = order.ORDER_NO;
                }
                Assert.Contains("짜장면", printed("짜장면"));
                // Answering starts only after the first order, so that order is placed with no box
                // dismissed.
                timer.Start();
                // reopened, 짬뽕 added, 복합결제: the change prints; reopened with no change since, 결제: nothing prints
                Func<FormShopOrder> reopen = () =>
                {
                    // Each reopen reads the order and its detail lines back from the database and
                    // opens an edit form. Each step therefore sees only what earlier steps saved.
                    FormShopOrder form = new FormShopOrder(null);
                    Order order = dao.SelectOrderByOrderID(orderNo);
                    order.mLstOrderDetail = dao.SelectOrderDetail(order).ToList();
                    form.SetEditing(true, order);
                    return form;
                };
                using (FormShopOrder form = reopen())
                {
                    Call(form, "DoAddOrderMenu", jjamppong);
                    Call(form, "DoPayment", true);
                }
                // The pattern needs the change header with (변경), then no 짜 before 짬뽕 with quantity
                // 1 and 추가. The unchanged 짜장면 line must therefore not be printed between the
                // header and the added line.
                Assert.Matches(@"\[주 문 서 - 3번\] \(변경\)[^짜]*짬뽕 +1 +추가", printed("추가"));
                // a second change, 주문: its sheet holds that change alone (a change group of its own)
                using (FormShopOrder form = reopen())
                {
                    Call(form, "DoAddOrderMenu", jjajang);
                    Call(form, "imgBtnDoOrder_Click", null, EventArgs.Empty);
                }
                // This waits until two (변경) headers exist, then keeps the text from the last one
                // on. The asserts thus see only the second change sheet: 짜장면 added and 짬뽕 not
                // repeated.
                string second = Printed(file, text => System.Text.RegularExpressions.Regex.Matches(text, @"\(변경\)").Count >= 2);
                second = second.Substring(second.LastIndexOf("(변경)"));
                Assert.Contains("짜장면", second);
                Assert.DoesNotContain("짬뽕", second);
                using (FormShopOrder form = reopen())
                    Call(form, "DoPayment", false);
                // The final 결제 has no change since the last sheet. The 1-second sleep gives any
                // further print time to arrive before the count of exactly three sheets: the first
                // order and the two change sheets.
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(printed("주 문 서"), "주 문 서").Count);
                Assert.Equal("F", dao.SelectOrderByOrderID(orderNo).ORDER_STATUS);
            }
            finally
            {
                timer.Dispose();
                listener.Stop();
                QUADARIO.Tests.Printing.PrinterListenerTest.UseDefaultOptions();
                File.Delete(file);
            }
        }

        /// <summary>The KICC daemon stand-in on a free port as the configured card terminal; Dispose stops it and puts the settings back.</summary>
        sealed class KiccTerminal : IDisposable
        {
            /// <summary>
            /// The daemon is created on a free port in the constructor, and KICC_DEAMON_PORT is set
            /// to that port.
            /// </summary>
            readonly CardTerminalDaemon.CardTerminalDaemon _daemon;
            /// <summary>
            /// These hold the three payment settings as they were before the constructor replaced
            /// them, so Dispose can put them back.
            /// </summary>
            readonly int _company, _device, _port;

            public KiccTerminal()
            {
                Settings s = Settings.Default;
                _company = s.PAYMENT_DEVICE_COMPANY_INDEX; _device = s.PAYMENT_DEVICE_NAME_SUB_INDEX; _port = s.KICC_DEAMON_PORT;
                _daemon = new CardTerminalDaemon.CardTerminalDaemon(QUADARIO.Tests.OrderApps.OrderSocketClientTests.FreePort());
                _daemon.Start();
                s.PAYMENT_DEVICE_COMPANY_INDEX = (int)EPAYMENT_DEVICE_COMPANY.KICC;
                s.PAYMENT_DEVICE_NAME_SUB_INDEX = 1;     // "KICC 데몬 지원 기기용"
                s.KICC_DEAMON_PORT = _daemon.Port;
            }

            public void Dispose()
            {
                _daemon.Stop();
                Settings s = Settings.Default;
                s.PAYMENT_DEVICE_COMPANY_INDEX = _company; s.PAYMENT_DEVICE_NAME_SUB_INDEX = _device; s.KICC_DEAMON_PORT = _port;
            }
        }

        [Fact]
        public void DeliveryOrderByCardIsSavedThenPaidOnTheTerminal()
        {
            DaoBaseCRM dao = NewDao();
            KiccTerminal terminal = new KiccTerminal();
            // the payment dialog opened by the save: its 카드 button; any other box is closed and reported
            string unexpected = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                // OpenForms is copied to a list so forms can close during the loop without
                // breaking the enumeration.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (f is FormOrderPayment)
                    {
                        // Stopping the timer once FormOrderPayment is found means 카드 is clicked
                        // only once while the approval runs. Any other modal form's title and
                        // control texts are kept in unexpected, which must stay null.
                        timer.Stop();
                        f.Controls.OfType<Button>().First(b => b.Text == "카드").PerformClick();
                    }
                    else if (f.Modal)
                    {
                        unexpected = f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                        f.Close();
                    }
                }
            };
            try
            {
                CommonResources.initialize();
                using (FormOrder2 form = new FormOrder2(null))
                {
                    form.SetCID("01012345678");
                    Field<TextBox>(form, "tbAddress1").Text = "Seoul Gangnam Yeoksam";
                    Field<TextBox>(form, "tbAddress2").Text = "101";
                    Field<TextBox>(form, "tbDispAddress1").Text = "Yeoksam";
                    Call(form, "DoAddOrderMenu", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000 });
                    Call(form, "DoAddOrderMenu", new Goods { GOODS_CODE = "001001002", GOODS_NAME = "짬뽕", GOODS_AMOUNT = 8000 });
                    // Card is chosen before the save. The asserts then show 7000 + 8000 = 15000
                    // fully paid by card (PAID and MPAIDCARD 15000, UNPAID 0), with the terminal's
                    // approval stored as 15000.
                    Call(form, "imgradioBtnCard_Click", form, EventArgs.Empty);
                    timer.Start();

                    Assert.True((bool)Call(form, "SaveOrderInfo"));
                    Assert.Null(unexpected);

                    Order saved = dao.SelectOrderByOrderID(Field<Order>(form, "mNewOrder").ORDER_NO);
                    Assert.Equal(new[] { "D", "C" }, new[] { saved.ORDER_TYPE, saved.PAYMENT_METHOD });
                    Assert.Equal(new[] { 15000, 15000, 0, 15000 }, new[] { saved.PAYMENT, saved.PAID, saved.UNPAID, saved.MPAIDCARD });
                    PaymentDetail approval = dao.SelectLastPaymentInfo(saved.ORDER_NO);
                    Assert.Equal("15000", approval.APPROVAL_AMOUNT);
                }
            }
            finally
            {
                timer.Dispose();
                terminal.Dispose();
            }
        }

        [Fact]
        public void V2DeliveryOrderPaidInAdvanceKeepsThePickedCompany()
        {
            DaoBaseCRM dao = NewDao();
            // The prepaid companies are synced first so the picker has buttons to list. The stored
            // company code asserted below is what picking 요기요 saves.
            Assert.True(new FormInputPrepaidCompany().SyncPrepaidComp());   // as at login
            // 선입금: the company picker lists the registered companies; 요기요 is picked
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (f is FormPickPrepaidType)
                    {
                        timer.Stop();
                        // The company button is found by its text inside panelCompany and clicked
                        // once, after the timer has been stopped.
                        Field<Panel>(f, "panelCompany").Controls.OfType<Button>().First(b => b.Text == "요기요").PerformClick();
                    }
                }
            };
            try
            {
                CommonResources.initialize();
                using (FormV2Order2 form = new FormV2Order2(null))
                {
                    form.SetCID("01012345678");
                    Field<TextBox>(form, "tbAddress1").Text = "Seoul Gangnam Yeoksam";
                    Field<TextBox>(form, "tbAddress2").Text = "101";
                    Field<TextBox>(form, "tbDispAddress1").Text = "Yeoksam";
                    Call(form, "DoAddOrderMenu", new V2Goods { GOODS_ID = "G1", GOODS_NAME = "후라이드", GOODS_PRICE = 18000 });
                    timer.Start();
                    Call(form, "imgradioBtnPrePaid_Click", form, EventArgs.Empty);

                    Assert.True((bool)Call(form, "SaveOrderInfo"));

                    Order saved = dao.SelectOrderByOrderID(Field<Order>(form, "mNewOrder").ORDER_NO);
                    Assert.Equal(new[] { "D", "P", "PP002" }, new[] { saved.ORDER_TYPE, saved.PAYMENT_METHOD, saved.PREPAIDCMPCODE });
                }
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void V2DeliveryOrderFormOpensBeforeTheMenusAreLoaded()
        {
            NewDao();
            CommonResources.initialize();
            // The shared static is cleared so the form opens with no menus loaded, and finally
            // puts the saved value back.
            V2OrderDisplayMenus saved = Program.gV2OrderDisplayMenus;
            Program.gV2OrderDisplayMenus = null;
            try
            {
                using (FormV2Order2 form = new FormV2Order2(null))
                {
                    form.SetCID("01012345678");
                    bool shown = false;
                    Timer timer = new Timer { Interval = 300 };
                    // The tick runs inside ShowDialog's message loop. It records whether the form
                    // is visible 300 ms after showing, then closes the form so ShowDialog returns.
                    timer.Tick += (o, e) => { timer.Stop(); shown = form.Visible; form.Close(); };
                    timer.Start();
                    form.ShowDialog();
                    timer.Dispose();

                    Assert.True(shown);
                }
            }
            finally
            {
                Program.gV2OrderDisplayMenus = saved;
            }
        }

        [Fact]
        public void V2EditedOrderKeepsItsOwnPaymentMethod()
        {
            DaoBaseCRM dao = NewDao();
            SavedDeliveryOrder(dao, "20261213-D0001", 10000, "C");
            // The same caller has a card order, which is the one edited, and a later prepaid
            // order. The form must show the edited order's own method, not the caller's last one.
            SavedDeliveryOrder(dao, "20261213-D0002", 10000, "P");     // the caller's last order: prepaid
            dao.InsertData("Order.InsertCustomer", new System.Collections.Hashtable { { "CUSTOMER_TEL_NUM", "01012345678" }, { "CUSTOMER_ADDRESS_1", "Seoul Gangnam Yeoksam" }, { "CUSTOMER_ADDRESS_2", "101" }, { "ADDRESS_GUBUN", "D" } });
            CommonResources.initialize();
            // Menus are loaded into the shared static before the form opens, unlike the test
            // above, which clears it.
            dao.V2SelectDisplayMenu(out V2OrderDisplayMenus menus);
            Program.gV2OrderDisplayMenus = menus;
            using (FormV2Order2 form = new FormV2Order2(null))
            {
                Order edit = dao.SelectOrderByOrderID("20261213-D0001");
                form.SetCID(edit.CUSTOMER_TEL_NUM);
                form.SetEditing(true, edit);
                bool[] cardPrepaid = null;
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (o, e) =>
                {
                    timer.Stop();
                    // The radio states are read while the dialog is shown, after its load code has
                    // run, and then the form is closed.
                    cardPrepaid = new[] { Field<JalreLin.TRNinePatchRadioButton>(form, "imgradioBtnCard").Checked, Field<JalreLin.TRNinePatchRadioButton>(form, "imgradioBtnPrePaid").Checked };
                    form.Close();
                };
                timer.Start();
                form.ShowDialog();
                timer.Dispose();

                Assert.Equal(new[] { true, false }, cardPrepaid);
                // The Order object passed to SetEditing still holds C after the form has closed.
                Assert.Equal("C", edit.PAYMENT_METHOD);
            }
        }

        [Fact]
        public void V2TakeoutOrderPaidByCardIsApprovedOnTheTerminal()
        {
            DaoBaseCRM dao = NewDao();
            KiccTerminal terminal = new KiccTerminal();
            // 결제: [예] (card) in the question box, then 카드 in the payment dialog
            string orderNo = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (f is FormOrderPayment)
                    {
                        timer.Stop();
                        // The order number is taken from the payment dialog's order, since the
                        // test has no other handle on the order that DoPayment saves.
                        orderNo = Field<Order>(f, "m_Order").ORDER_NO;
                        f.Controls.OfType<Button>().First(b => b.Text == "카드").PerformClick();
                    }
                    else if (f.Modal)
                    {
                        f.DialogResult = DialogResult.Yes;
                    }
                }
            };
            try
            {
                using (FormV2ShopOrder2 form = new FormV2ShopOrder2(null))
                {
                    form.Table = new ShopTable { TABLE_NUMBER = PackageOrderDefine.TABLE_VIRTUAL_START_ID + 1, TABLE_NAME = "포장1" };
                    V2OrderGoods cola = new V2OrderGoods { ORDER_ITEM_ID = "I1", DISPLAY_ORDER = 1, GOODS_ID = "G2", NAME = "콜라", PRICE = 2000, QUANTITY = 2, options = new List<V2OrderGoodsOption>() };
                    // mNewOrder is replaced by reflection with a single line of two 2000 colas,
                    // and UpdateOrderItems(true) refreshes the form from it. 2 × 2000 = 4000 is
                    // what is later paid, approved and left 0 unpaid.
                    SetField(form, "mNewOrder", new Order { OrderGoodsList = new List<V2OrderGoods> { cola } });
                    Call(form, "UpdateOrderItems", true);
                    timer.Start();

                    Call(form, "DoPayment", false);

                    Order saved = dao.SelectOrderByOrderID(orderNo);
                    Assert.Equal(new[] { "C", "F" }, new[] { saved.PAYMENT_METHOD, saved.ORDER_STATUS });
                    Assert.Equal(new[] { 4000, 0 }, new[] { saved.PAID, saved.UNPAID });
                    Assert.Equal("4000", dao.SelectLastPaymentInfo(orderNo).APPROVAL_AMOUNT);
                }
            }
            finally
            {
                timer.Dispose();
                terminal.Dispose();
            }
        }

        [Fact]
        public void OrderOfTwoGoodsWithAnOptionAndATenPercentDiscountSavesItsTotalsAndLines()
        {
            DaoBaseCRM dao = NewDao();
            using (FormV2ShopOrder2 form = new FormV2ShopOrder2(null))
            {
                form.Table = new ShopTable { TABLE_NUMBER = 3, TABLE_NAME = "3번" };
                V2OrderGoods chicken = new V2OrderGoods { ORDER_ITEM_ID = "I1", DISPLAY_ORDER = 1, GOODS_ID = "G1", NAME = "후라이드", PRICE = 18000, QUANTITY = 1,
                    options = new List<V2OrderGoodsOption> { new V2OrderGoodsOption { ORDER_ITEM_ID = "I1", GOODS_ID = "G1", GOODS_OPTION_ID = "O1", NAME = "치즈", DISPLAY_ORDER = 1, OPTION_DISPLAY_ORDER = 0, PRICE = 2000, QUANTITY = 1 } } };
                V2OrderGoods cola = new V2OrderGoods { ORDER_ITEM_ID = "I2", DISPLAY_ORDER = 2, GOODS_ID = "G2", NAME = "콜라", PRICE = 2000, QUANTITY = 2, options = new List<V2OrderGoodsOption>() };
                // 후라이드 18000 plus 치즈 2000 makes a 20000 line, and 콜라 2 × 2000 makes 4000, for
                // 24000 in all. DISCOUNT 10 with type % takes off 2400, leaving 21600 to pay.
                SetField(form, "mNewOrder", new Order { DISCOUNT = 10, DISCOUNT_TYPE = "%", OrderGoodsList = new List<V2OrderGoods> { chicken, cola } });
                Call(form, "UpdateOrderItems", true);

                Assert.True((bool)Call(form, "SaveOrderInfo"));

                Order saved = dao.SelectOrderByOrderID(Field<Order>(form, "mNewOrder").ORDER_NO);
                Assert.Equal(new[] { 24000, 21600 }, new[] { saved.AMOUNT, saved.PAYMENT });
                // saved before payment: unpaid, on its table
                Assert.Equal(new object[] { "N", 21600, "3번" }, new object[] { saved.PAYMENT_METHOD, saved.UNPAID, saved.TABLE_NAME });
                // The lines come back in DISPLAY_ORDER. The first line's total of 20000 includes
                // its option, which is stored under that line with its own price.
                List<V2OrderGoods> lines = dao.V2SelectOrderGoods(saved);
                Assert.Equal(new[] { "G1", "G2" }, new[] { lines[0].GOODS_ID, lines[1].GOODS_ID });
                Assert.Equal(new[] { 20000, 4000 }, new[] { lines[0].TOTAL_AMOUNT, lines[1].TOTAL_AMOUNT });
                V2OrderGoodsOption cheese = Assert.Single(lines[0].options);
                Assert.Equal(new object[] { "O1", 2000 }, new object[] { cheese.GOODS_OPTION_ID, cheese.PRICE });
            }
        }

        [Fact]
        public void RemovingALineKeepsTheOptionsOfTheLinesAfterItWithThem()
        {
            DaoBaseCRM dao = NewDao();
            using (FormV2ShopOrder2 form = new FormV2ShopOrder2(null))
            {
                form.Table = new ShopTable { TABLE_NUMBER = 4, TABLE_NAME = "4번" };
                // The removed cola comes before chicken in the list. The asserts check that the
                // cheese option stays attached to chicken (I2), with a saved amount of 18000 +
                // 2000 = 20000.
                V2OrderGoods cola = new V2OrderGoods { ORDER_ITEM_ID = "I1", DISPLAY_ORDER = 0, GOODS_ID = "G2", NAME = "콜라", PRICE = 2000, QUANTITY = 1, options = new List<V2OrderGoodsOption>() };
                V2OrderGoods chicken = new V2OrderGoods { ORDER_ITEM_ID = "I2", DISPLAY_ORDER = 1, GOODS_ID = "G1", NAME = "후라이드", PRICE = 18000, QUANTITY = 1,
                    options = new List<V2OrderGoodsOption> { new V2OrderGoodsOption { ORDER_ITEM_ID = "I2", GOODS_ID = "G1", GOODS_OPTION_ID = "O1", NAME = "치즈", DISPLAY_ORDER = 1, PRICE = 2000, QUANTITY = 1 } } };
                SetField(form, "mNewOrder", new Order { OrderGoodsList = new List<V2OrderGoods> { cola, chicken } });

                Call(form, "removeOrderGoods", cola);
                Assert.True((bool)Call(form, "SaveOrderInfo"));

                Order saved = dao.SelectOrderByOrderID(Field<Order>(form, "mNewOrder").ORDER_NO);
                Assert.Equal(20000, saved.AMOUNT);
                V2OrderGoods line = Assert.Single(dao.V2SelectOrderGoods(saved));
                Assert.Equal("O1", Assert.Single(line.options).GOODS_OPTION_ID);
            }
        }

        [Fact]
        public void CancelSetsStatusCAndGivesTheUsedPointsBack()
        {
            DaoBaseCRM dao = NewDao();
            Settings s = Settings.Default;
            // The four reward settings are saved and then set to: system on,
            // RD_REWARD_TARGET2_CASH on, ratio 10 and minimum 0. finally restores all four.
            bool use = s.RD_USE_REWARD_SYSTEM, cash = s.RD_REWARD_TARGET2_CASH;
            double ratio = s.RD_REWARD_RATIO;
            uint min = s.RD_REWARD_MIN_MONEY;
            s.RD_USE_REWARD_SYSTEM = true; s.RD_REWARD_TARGET2_CASH = true; s.RD_REWARD_RATIO = 10; s.RD_REWARD_MIN_MONEY = 0;
            try
            {
                MypointMgr points = new MypointMgr(dao);
                Assert.True(points.ChargeMyPoint(SavedDeliveryOrder(dao, "20261213-D0001", 20000, "S"), false));
                // A 20000 order at ratio 10 charges 2000 points.
                Assert.Equal(2000, MypointMgr.SUM_RewardPoint(dao, "01012345678"));

                Order order = SavedDeliveryOrder(dao, "20261213-D0002", 9000, "S");
                order.MPAIDPOINT = 1500;
                Assert.True(points.UseMyPoint(order));
                // Using 1500 of those points leaves 2000 − 1500 = 500.
                Assert.Equal(500, MypointMgr.SUM_RewardPoint(dao, "01012345678"));

                Assert.True(COrderMgr.CancelOrder(dao, order, false, true));

                Assert.Equal("C", dao.SelectOrderByOrderID(order.ORDER_NO).ORDER_STATUS);
                // The cancel gives the 1500 used points back, so the total returns to 2000 and the
                // first order's charge is kept.
                Assert.Equal(2000, MypointMgr.SUM_RewardPoint(dao, "01012345678"));
            }
            finally
            {
                s.RD_USE_REWARD_SYSTEM = use; s.RD_REWARD_TARGET2_CASH = cash; s.RD_REWARD_RATIO = ratio; s.RD_REWARD_MIN_MONEY = min;
            }
        }

        [Fact]
        public void CourierRunStartsAWaitingOrderAndFinishesItPartlyPaid()
        {
            DaoBaseCRM dao = NewDao();
            Order order = SavedDeliveryOrder(dao, "20261213-D0001", 15000, "S");
            // On show, the form for courier 1 lists the saved S order as its only waiting order,
            // already selected.
            using (FormDeliveryProc form = new FormDeliveryProc("1", "Kim"))
            {
                form.Show();
                ListView waiting = Field<ListView>(form, "listViewDelWait");
                Assert.Single(waiting.Items);
                Assert.True(waiting.Items[0].Selected);

                // Starting the run sets status D and DELIVERY_MAN 1, and moves the order from the
                // waiting list to the running list.
                Call(form, "btnDelStart_Click", form, EventArgs.Empty);

                Order started = dao.SelectOrderByOrderID(order.ORDER_NO);
                Assert.Equal(new[] { "D", "1" }, new[] { started.ORDER_STATUS, started.DELIVERY_MAN });
                Assert.Empty(waiting.Items);
                ListView running = Field<ListView>(form, "listViewDelSalesClose");
                Assert.Single(running.Items);

                // 미수: 10,000 of the 15,000 collected (the amount pad's entry)
                running.Items[0].Selected = true;
                // The handler is called with no arguments. The paid text includes a thousands
                // separator and must be read as 10000, leaving 15000 − 10000 = 5000 unpaid with
                // method N.
                Call(form, "imgradioBtnUnpaidOn");
                Field<TextBox>(form, "tbPaid").Text = "10,000";
                Call(form, "btnDelFin_Click", form, EventArgs.Empty);

                Order finished = dao.SelectOrderByOrderID(order.ORDER_NO);
                Assert.Equal(new[] { "F", "N" }, new[] { finished.ORDER_STATUS, finished.PAYMENT_METHOD });
                Assert.Equal(new[] { 10000, 5000 }, new[] { finished.PAID, finished.UNPAID });
                form.Close();
            }
        }

        [Fact]
        public void DeliveryViewOpensTheDetailOfAnOrderWhoseCourierIsOffDuty()
        {
            DaoBaseCRM dao = NewDao();
            dao.mSqlMapper.Insert("Manager.AddGoodsItem2", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 15000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" });
            Order order = SavedDeliveryOrder(dao, "20261213-D0001", 15000, "S");
            // Courier 1 is stored with EMPLOYEE_WORK N, and the order is started for him directly
            // through Delivery.Start, which gives the view an order whose courier is off duty.
            Assert.True(dao.InsertDeliveryMan(new DeliveryMan { EMPLOYEE_NO = "1", EMPLOYEE_NAME = "Kim", EMPLOYEE_WORK = "N" }));
            Assert.True(dao.UpdateData("Delivery.Start", new System.Collections.Hashtable { { "ORDER_NO", order.ORDER_NO }, { "DELIVERY_MAN", "1" }, { "ORDER_STATUS", "D" } }));
            // the detail window the order opens: counted and closed
            int details = 0;
            Timer timer = new Timer { Interval = 200 };
            // Each tick counts every open modal detail form and cancels it, so details is 1 only
            // if ViewDetail opened exactly one.
            timer.Tick += (o, e) => { foreach (FormOrderDeliveryDetail f in Application.OpenForms.OfType<FormOrderDeliveryDetail>().Where(f => f.Modal).ToList()) { details++; f.DialogResult = DialogResult.Cancel; } };
            try
            {
                using (FormOrderDeliveryStatus form = new FormOrderDeliveryStatus())
                {
                    form.Show();
                    // Switching the view to DELIVERY fills the delivery list, which must hold
                    // exactly this one order before it is selected.
                    Call(form, "updateOrderType", FormOrderDeliveryStatus.ORDER_TYPE.DELIVERY);
                    ListView list = Field<ListView>(form, "listViewOrderDelivery");
                    ((ListViewItem)Assert.Single(list.Items)).Selected = true;
                    timer.Start();
                    Call(form, "ViewDetail");
                    Assert.Equal(1, details);
                    form.Close();
                }
            }
            finally
            {
                timer.Dispose();
            }
        }
    }
}
