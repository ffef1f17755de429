/*
 * Pairs Coupang Eats order papers that arrive from a serial print parser into one order.
 * ReceivedPageCoupangEatsEventHandler can first reprint the raw page on a serial printer. It then
 * parses the page and passes the result to receiveCoupangEatsOrderPaper, which keeps it in
 * mCoupangEatsLastOrder as either the customer half or the store half. When the matching half
 * arrives, the pair is flushed through receiveCoupangEatsLasterOrder; if it does not arrive within
 * the 3-second Forms timer, the tick flushes the lone half instead. Both entry points re-invoke
 * themselves on the UI thread, so the pending order and the timer are only touched there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using QUADARIO.MyCall.App.CoupangEats;
using QUADARIO.MyCall.App.CoupangEats.Model;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyBell.App3;

namespace QUADARIO.MyCall.App
{
    public partial class FrmMain : Form, KTOpenApi.KtCallManagerEvent, lgu.LgUCallManagerEvent
    {
        /// <summary>
        /// Lets receiveCoupangEatsOrderPaper hand itself to Control.Invoke when it is called off
        /// the UI thread.
        /// </summary>
        private delegate void receiveCoupangEatsOrderPaperDelegate(OrderPaper orderPaper);

        /// <summary>
        /// Keeps one pending order and flushes it as soon as it has both halves. Example: a
        /// customer paper arrives with nothing pending, so a new Order gets the customer half and
        /// the 3 s timer starts. A store paper then fills the empty store slot, stops the timer,
        /// flushes the pair and clears the pending order. If a second customer paper arrives
        /// instead, the old order is flushed without its store half, and the new paper starts a
        /// fresh pending order.
        /// </summary>
        private void receiveCoupangEatsOrderPaper(OrderPaper orderPaper)
        {
            // Invoke is synchronous, so the calling thread waits until the UI thread has finished
            // handling this paper.
            if (InvokeRequired)
            {
                this.Invoke(new receiveCoupangEatsOrderPaperDelegate(this.receiveCoupangEatsOrderPaper), new object[] { orderPaper });
                return;
            }

            try
            {
                if (orderPaper == null)
                {
                    return;
                }

                if (orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.CUSTOMER)
                {
                    // Nothing is pending, so this paper opens a new order and the timer bounds how
                    // long it waits for its store half.
                    if (mCoupangEatsLastOrder == null)
                    {
                        mCoupangEatsLastOrder = new CoupangEats.Model.Order();
                        mCoupangEatsLastOrder.customer = orderPaper;
                        mCoupangEatsLastOrder.store = null;
                        startCoupangEatsOrderTimer();
                    }
                    else
                    {
                        // An Order with both halves empty is treated like no order: the paper
                        // fills it instead of flushing it.
                        if ((mCoupangEatsLastOrder.customer == null) && (mCoupangEatsLastOrder.store == null))
                        {
                            mCoupangEatsLastOrder.customer = orderPaper;
                            startCoupangEatsOrderTimer();
                        }
                        else
                        {
                            // The pending order holds only a store half, so this customer paper
                            // completes it.
                            if (mCoupangEatsLastOrder.customer == null)
                            {
                                mCoupangEatsLastOrder.customer = orderPaper;
                                stopCoupangEatsOrderTimer();
                                receiveCoupangEatsLasterOrder();
                                mCoupangEatsLastOrder = null;
                            }
                            else
                            {
                                // A customer half is already pending, so that order is flushed
                                // alone rather than overwritten, and this paper starts a new one.
                                stopCoupangEatsOrderTimer();
                                receiveCoupangEatsLasterOrder();
                                mCoupangEatsLastOrder = null;

                                mCoupangEatsLastOrder = new CoupangEats.Model.Order();
                                mCoupangEatsLastOrder.customer = orderPaper;
                                mCoupangEatsLastOrder.store = null;
                                startCoupangEatsOrderTimer();
                            }
                        }
                    }
                }
                else
                {
                    if (orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.STORE)
                    {
                        if (mCoupangEatsLastOrder == null)
                        {
                            // Mirrors the customer branch with the halves swapped.
                            mCoupangEatsLastOrder = new CoupangEats.Model.Order();
                            mCoupangEatsLastOrder.customer = null;
                            mCoupangEatsLastOrder.store = orderPaper;
                            startCoupangEatsOrderTimer();
                        }
                        else
                        {
                            if ((mCoupangEatsLastOrder.customer == null) && (mCoupangEatsLastOrder.store == null))
                            {
                                mCoupangEatsLastOrder.store = orderPaper;
                                startCoupangEatsOrderTimer();
                            }
                            else
                            {
                                // The pending order holds only a customer half, so this store
                                // paper completes it.
                                if (mCoupangEatsLastOrder.store == null)
                                {
                                    mCoupangEatsLastOrder.store = orderPaper;
                                    stopCoupangEatsOrderTimer();
                                    receiveCoupangEatsLasterOrder();
                                    mCoupangEatsLastOrder = null;
                                }
                                else
                                {
                                    // A store half is already pending, so that order is flushed
                                    // alone before this paper starts a new one.
                                    stopCoupangEatsOrderTimer();
                                    receiveCoupangEatsLasterOrder();
                                    mCoupangEatsLastOrder = null;

                                    mCoupangEatsLastOrder = new CoupangEats.Model.Order();
                                    mCoupangEatsLastOrder.customer = null;
                                    mCoupangEatsLastOrder.store = orderPaper;
                                    startCoupangEatsOrderTimer();
                                }
                            }
                        }
                    }
                    else
                    {
                        // A paper that is neither customer nor store still flushes whatever is
                        // pending, so it is not held back.
                        if (mCoupangEatsLastOrder != null)
                        {
                            stopCoupangEatsOrderTimer();
                            receiveCoupangEatsLasterOrder();
                            mCoupangEatsLastOrder = null;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Callback for one raw page from the serial parser; it may be called off the UI thread.
        /// </summary>
        public void ReceivedPageCoupangEatsEventHandler(byte[] receivedPage)
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new ReceivedPageCoupangEatsEventHandlerDelegate(this.ReceivedPageCoupangEatsEventHandler), new object[] { receivedPage });
                    return;
                }

                try
                {
                    // Reprinting happens before parsing, so the raw page is printed even if
                    // parsing fails. A printer error is only toasted so that parsing still runs.
                    if (Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT)
                    {
                        // An empty port name or a baud rate below 1 counts as unconfigured.
                        if (string.IsNullOrEmpty(Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT) || (Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE < 1))
                        {
                            Notification.ToastsManager.toastsError("쿠팡이츠 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 10000);
                        }
                        else
                        {
                            // 시리얼 프린터로 원본 인쇄한다. 
                            SerialPrintDeliveryAppOrder.print(Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT
                                , Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE
                                , SerialPrintDeliveryAppOrder.defaultParity
                                , SerialPrintDeliveryAppOrder.defaultDataBits
                                , SerialPrintDeliveryAppOrder.defaultStopBits, receivedPage, false);
                        }
                    }
                }
                catch (Exception oe) { Notification.ToastsManager.toastsError(oe.ToString(), 10000); }

                bool useTestPrint = false;
                // A null result means the page is not an order; useTestPrint then tells apart a
                // test print from an unreadable page.
                OrderPaper orderPaper = CoupangEatsOrderParser.parser(receivedPage, out useTestPrint);

                if (orderPaper != null)
                {
                    // The paper is paired before it is validated, so an incomplete paper is still
                    // processed. The check below only decides whether to send a diagnosis report.
                    receiveCoupangEatsOrderPaper(orderPaper);

                    // Reports the raw page when the type is unknown, there is no payment, no menu
                    // or a non-positive amount, or a customer paper lacks its order number, date
                    // or store.
                    if (
                        (orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.UNKNOWN)
                        || (orderPaper.payment == DeliveryAppOrderPaper.Payment.NONE)
                        || (orderPaper.listMenu == null)
                        || (orderPaper.listMenu.Count < 1)
                        || (orderPaper.amount < 1)
                        || ((orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.CUSTOMER) && (string.IsNullOrEmpty(orderPaper.orderNumber) || string.IsNullOrEmpty(orderPaper.orderDateTime) || string.IsNullOrEmpty(orderPaper.orderStore)))
                        || ((orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.CUSTOMER) && (orderPaper.amount < 1))
                        )
                    {
                        RequestDiagnoseAPI.requestDiagnoseAsyncCoupangEatsSerial(Program.gMyInfo.UID
                            , receivedPage
                            , Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis
                            , CommonUtil.GetMACAddress(), "email", null);
                    }
                }
                else
                {
                    // A test print only confirms the link: the user gets a toast and a
                    // confirmation slip.
                    if (useTestPrint)
                    {
                        Notification.ToastsManager.toastsInformation("쿠팡이츠 테스트 인쇄 확인 하였습니다.\r\n쿠팡이츠 연동이 정상적으로 연결 되었습니다.", 5000);

                        // 테스트 인쇄.
                        string title = "마이벨";
                        List<string> lstString = new List<string>();
                        lstString.Add("쿠팡이츠 테스트 인쇄 확인 하였습니다.");
                        lstString.Add("쿠팡이츠 연동이 정상적으로 연결 되었습니다.");
                        Program.testPrint(title, lstString);
                    }
                    else
                    {
                        // A page that is neither an order nor a test print is sent for diagnosis
                        // with its raw bytes.
                        RequestDiagnoseAPI.requestDiagnoseAsyncCoupangEatsSerial(Program.gMyInfo.UID
                            , receivedPage
                            , Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis
                            , CommonUtil.GetMACAddress(), "email", null);
                    }
                }
            }
            catch (Exception) {
                // Any exception in the handler, including one raised by Invoke, also reports the
                // raw page.
                RequestDiagnoseAPI.requestDiagnoseAsyncCoupangEatsSerial(Program.gMyInfo.UID
                            , receivedPage
                            , Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis
                            , CommonUtil.GetMACAddress(), "email", null);
            }
        }

        /// <summary>
        /// Fires 3 s after a lone half was stored, and flushes it without waiting any longer for
        /// its partner.
        /// </summary>
        public void CoupangEatsOrerTimerTick(object Sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the tick fire only once per pending order.
                stopCoupangEatsOrderTimer();
                if (mCoupangEatsLastOrder != null)
                {
                    receiveCoupangEatsLasterOrder();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// stopCoupangEatsOrderTimer clears the field, so each call builds a new 3000 ms timer and
        /// the 3-second window starts again from now.
        /// </summary>
        private void startCoupangEatsOrderTimer()
        {
            stopCoupangEatsOrderTimer();
            if (mCoupangEatsOrerTimer == null)
            {
                mCoupangEatsOrerTimer = new System.Windows.Forms.Timer();
                mCoupangEatsOrerTimer.Interval = 3000;
                mCoupangEatsOrerTimer.Tick += new EventHandler(this.CoupangEatsOrerTimerTick);
            }
            mCoupangEatsOrerTimer.Start();
        }

        /// <summary>
        /// Setting the field to null makes the next start create a new timer instead of reusing
        /// this one.
        /// </summary>
        private void stopCoupangEatsOrderTimer()
        {
            if (mCoupangEatsOrerTimer != null)
            {
                mCoupangEatsOrerTimer.Stop();
                mCoupangEatsOrerTimer = null;
            }
        }
    }
}
