/*
 * Receives delivery-app order printouts that arrive as byte pages on serial ports and turns them
 * into stored orders. Each Ddangyo page is optionally echoed raw to a serial printer, parsed, and
 * held in mDdangyoLastOrder so that a customer copy (New) and a store copy (Store) can be paired.
 * A completed pair, a replacing paper, or expiry of the 3-second timer hands the pending order to
 * receiveDeliveryAppOrder, which checks for duplicates, builds a customer and an order, saves them
 * through mDao, writes history, prints and notifies. Other receivers forward raw pages with their
 * extracted text to an order-sheet API, or open one parser per enabled app from settings. Each
 * init method closes its previous receiver first and returns an integer status, and serial
 * callbacks are marshalled to the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

using System.Collections;


using QUADARIO.MyCall.App.lgu;

using QUADARIO.MyCall.App.KTOpenApi;



using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Printer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace QUADARIO.MyCall.App
{
	public partial class FrmMain : Form, LgUCallManagerEvent, KtCallManagerEvent
	{
        /// <summary>
        /// Stops and drops the special-delivery timer; because the field is cleared, a second call
        /// does nothing.
        /// </summary>
        private void stopSpecialDeliveryOrderTimer()
        {
            if (mSpecialDeliveryOrerTimer != null)
            {
                mSpecialDeliveryOrerTimer.Stop();
                mSpecialDeliveryOrerTimer = (System.Windows.Forms.Timer)null;
            }
        }

        /// <summary>
        /// This is a Windows Forms timer tick, so it runs on the UI thread. Stopping first makes
        /// the timer fire only once: when no partner paper arrives within 3000 ms of the last
        /// start, the pending half order is processed on its own. Exceptions are swallowed, so a
        /// tick never reports an error.
        /// </summary>
        public void DdangyoOrerTimerTick(object Sender, EventArgs e)
        {
            try
            {
                stopDdangyoOrderTimer();
                if(mDdangyoLastOrder != null) receiveDdangyoLasterOrder();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// stopDdangyoOrderTimer sets the field to null, so the null branch always runs and a fresh
        /// timer is created. Each call therefore restarts the full 3000 ms wait from the most
        /// recent paper instead of continuing an older countdown.
        /// </summary>
        private void startDdangyoOrderTimer()
        {
            stopDdangyoOrderTimer();
            
            if (mDdangyoOrerTimer == null)
            {
                mDdangyoOrerTimer = new System.Windows.Forms.Timer();
                mDdangyoOrerTimer.Interval = 3000;
                mDdangyoOrerTimer.Tick += new EventHandler(DdangyoOrerTimerTick);
            }

            mDdangyoOrerTimer.Start();
        }

        private void stopDdangyoOrderTimer()
        {
            if (mDdangyoOrerTimer != null)
            {
                mDdangyoOrerTimer.Stop();
                mDdangyoOrerTimer = null;
            }
        }

        #region 땡겨요
        /// <summary>
        /// Returns 0 when a parser was closed and disposed, 1 when none was open, and -99 if
        /// closing threw. The field is cleared so that a later init starts from scratch.
        /// </summary>
        public int closeDdangyoOrderReceiver()
        {
            try
            {
                if (mDdangyoSerialPrintParser != null)
                {
                    mDdangyoSerialPrintParser.close();
                    mDdangyoSerialPrintParser.Dispose();
                    mDdangyoSerialPrintParser = null;
                    return 0;
                }
                return 1;
            }
            catch (Exception) { return -99; }
        }

        /// <summary>
        /// Status codes are 0 when the port opened, 1 when Ddangyo use is switched off, 10 when
        /// both ports are blank, -1 when only one port is set, -2 when the port failed to open, -10
        /// when this is not a paid version, and -99 on an exception. Closing first means a repeat
        /// call replaces any open parser.
        /// </summary>
        public int initDdangyoOrderReceiver()
        {
            try
            {
                closeDdangyoOrderReceiver();
                if (CommonUtil.isPaidVersion())
                {
                    if (Properties.Settings.Default.DELIVERY_APP_USE_DDANGYO)
                    {
                        string portOut = Properties.Settings.Default.DELIVERY_APP_DDANGYO_OUT;
                        string portIn = Properties.Settings.Default.DELIVERY_APP_DDANGYO_IN;
                        if (String.IsNullOrEmpty(portOut) && String.IsNullOrEmpty(portIn)) return 10;
                        if (String.IsNullOrEmpty(portOut) || String.IsNullOrEmpty(portIn)) return -1;
                        // Only the input port is opened, at 9600 baud. The output port must be
                        // set, but this method does not use it further. Each received page goes to
                        // ReceivedPageDdangyoEventHandler.
                        mDdangyoSerialPrintParser = createOrderAppSerialPrintParser(portIn, 9600, ReceivedPageDdangyoEventHandler);
                        if (mDdangyoSerialPrintParser.open() < 0) return -2;
                        return 0;
                    }
                    else return 1;
                }
                else return -10;
            }
            catch (Exception) { return -99; }
        }

        /// <summary>
        /// Registers one paired Ddangyo order as a customer and an order, then records it in the
        /// delivery-app history, prints it and notifies the user.
        /// </summary>
        private void receiveDdangyoOrder(Ddangyo.Model.Order orderDdangyo)
        {
            // The call re-enters on the UI thread when needed, so that dialogs, toasts and the
            // pending state are used from that thread.
            if (InvokeRequired)
            {
                Invoke(new receiveDdangyoOrderDelegate(receiveDdangyoOrder), new object[] { orderDdangyo });
                return;
            }

            // "PP016" is passed as the prepaid company code, and receiveDeliveryAppOrder uses it
            // only when the payment method resolves to "P".
            receiveDeliveryAppOrder(orderDdangyo, new Ddangyo.DdangyoOrderManager(), Ddangyo.DdangyoOrderManager.NAME, "PP016",
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT,
                () => Sound.SoundManager.playSoundOrderFromDdangyo(Properties.Settings.Default.DELIVERY_APP_DDANGYO_NOTIFICATION_SOUND, false));
        }

        /// <summary>
        /// Registers one paired delivery-app order (Ddangyo, Baemin) as a customer and an order
        /// through the app's manager, then records it in the delivery-app history, prints it
        /// (printOrderPaper) and notifies the user. A failure here is reported to the user.
        /// </summary>
        private void receiveDeliveryAppOrder<TOrder>(TOrder appOrder, IDeliveryAppOrderManager<TOrder> manager, string appName,
            string prepaidCompanyCode, bool printOrderPaper, Action playSound) where TOrder : DeliveryAppOrder
        {
            try
            {
            // The store copy is the preferred data source; the customer copy is used only when no
            // store copy was paired. When both are null nothing happens, not even the sound.
            DeliveryAppOrderPaper data = appOrder.store == null ? appOrder.customer : appOrder.store;
            if (data != null)
            {
                DateTime orderDateTime = DateTime.UtcNow.AddHours(9);

                // Duplicate guard: if a history entry exists and an order with the same order
                // number is still in processing, only a toast is shown. Otherwise the user must
                // confirm re-registration, and No is the default button.
                DeliveryAppHistory appHistory = manager.findDeliveryAppHistoryByOrderPaper(data);
                if (appHistory != null)
                {
                    IList<QUADARIO.MyCall.App.Model.Order> mOrderListTemp = this.mDao.SelectOrderListInProcessingAppOrder(data.orderNumber, null, null);
                    if (mOrderListTemp != null && mOrderListTemp.Count > 0)
                    {
                        ToastsManager.toastsInformation("이미 등록된 주문입니다.\r\n주문번호 : " + appHistory.ORDER_NO_MYBELL, 5000);
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show(this, "이미 등록된 \"" + appName + "\" 주문입니다.\r\n주문번호 : " + appHistory.ORDER_NO_MYBELL + "\r\n\r\n새로운 주문으로 다시 등록 하시겠습니까?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
                    }
                }

                // When a split returns null, part 1 becomes empty and part 2 holds the whole raw
                // address, so no address text is dropped.
                AddressUtils.AddressPart addressPart_LandLotBased = AddressUtils.splitAddressLandLotBased(data.landLotBasedAddress, false);
                AddressUtils.AddressPart addressPart_RoadName = AddressUtils.splitAddressRoadName(data.roadNameAddress, false);

                string orderNo = FormOrder2.GenNewOrderNumber(mDao,"D");
                string ORDER_TYPE_SUB = DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE_SUB(data.orderTypeSub);
                string PAYMENT_METHOD = DeliveryAppOrderPaper.getPAYMENT_METHOD(data);
                // The comparison ignores case, so a payment method of "p" or "P" carries the
                // prepaid code and any other method gives an empty code.
                string PREPAIDCMPCODE = String.Compare(PAYMENT_METHOD, "P", true) == 0 ? prepaidCompanyCode : String.Empty;
                // A null phone throws here, and the catch block then shows the error box.
                string ORDER_TEL_NUM = data.phone.Replace("-", String.Empty);
                string CUSTOMER_ADDRESS_1 = addressPart_LandLotBased == null ? String.Empty : addressPart_LandLotBased.main + " " + addressPart_LandLotBased.middle;
                string CUSTOMER_ADDRESS_2 = addressPart_LandLotBased == null ? data.landLotBasedAddress : addressPart_LandLotBased.sub;
                string ROAD_NAME_ADDRESS_1 = addressPart_RoadName == null ? String.Empty : addressPart_RoadName.main + " " + addressPart_RoadName.middle;
                string ROAD_NAME_ADDRESS_2 = addressPart_RoadName == null ? data.roadNameAddress : addressPart_RoadName.sub;
                string ADDRESS_GUBUN = DeliveryAppOrderPaper.getADDRESS_GUBUN(data);
                // If ADDRESS_GUBUN is "r" and the road address was split, the road-name middle
                // part is shown. If the road split failed, the land-lot middle part is used
                // instead, or an empty string when that split failed too.
                string DISPLAY_ADDR = String.Compare(ADDRESS_GUBUN, "R", true) == 0 && addressPart_RoadName != null ? addressPart_RoadName.middle : addressPart_LandLotBased == null ? String.Empty : addressPart_LandLotBased.middle;
                // Takes the customer copy's orderStore when it is non-empty, otherwise the store
                // copy's, otherwise null. The result is stored as ORDERED_STORE_NAME.
                string mEventNo = appOrder.customer == null
                    || String.IsNullOrEmpty(appOrder.customer.orderStore)
                    ? appOrder.store == null ? null : appOrder.store.orderStore :
                    appOrder.customer.orderStore;

                // The result is "R" when USE_RECOVERY_PLATE is "Y" in any letter case, and "N"
                // otherwise.
                string RECOVERY_STATUS = String.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0
                    && String.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 ? 
                    "R" : "N";

                // An existing customer is reused when the manager finds one. A new customer gets
                // the app name as its name and the trimmed phone number without hyphens. In both
                // cases the customer is saved with the raw land-lot and road-name addresses.
                Model.Customer customer = manager.findMybellCustomer(data);
                if (customer == null)
                {
                    customer = new Model.Customer()
                    {
                        CUSTOMER_TEL_NUM = data.phone.Replace("-", string.Empty).Trim(),
                        CUSTOMER_NAME = appName,
                        ZIPCODE = "",
                        CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1,
                        CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2,
                        DISPLAY_ADDR = DISPLAY_ADDR,
                        BLD_ADDR_FLAG = "",
                        NEW_ZIPCODE = "",
                        ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1,
                        ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2,
                        ADDRESS_GUBUN = ADDRESS_GUBUN,
                        CURRPOINT = 0,
                    };
                }
                manager.saveMybellCustomer(customer, data.landLotBasedAddress, data.roadNameAddress);

                string memoList = "";

                // Only one line-item form is built: order details when Program.UseV2 is off, V2
                // goods when it is on. AMOUNT and PAYMENT both take the paper amount, with no
                // discount applied, and the order starts with status "S".
                Model.Order mMybellOrder = new Model.Order()
                {
                    ORDER_NO = orderNo,
                    ORDER_NO_SUB = data.orderNumber,
                    ORDER_NO_SUB2 = data.orderTogoNumber,
                    CUSTOMER_TEL_NUM = customer.CUSTOMER_TEL_NUM,
                    ZIPCODE = "",
                    CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1,
                    CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2,
                    NEW_ZIPCODE = "",
                    ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1,
                    ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2,
                    ADDRESS_GUBUN = ADDRESS_GUBUN,
                    DISPLAY_ADDR = DISPLAY_ADDR,
                    PAYMENT_METHOD = PAYMENT_METHOD,
                    ORDER_TYPE = "D",
                    ORDER_TYPE_SUB = ORDER_TYPE_SUB,
                    ORDER_PACKAGE_FLAG = "",
                    ORDERED_STORE_NAME = mEventNo,
                    AMOUNT = data.amount,
                    PAYMENT = data.amount,
                    DISCOUNT = 0,
                    DISCOUNT_TYPE = "W",
                    ORDER_DATE = DateTime.Now,
                    ORDER_MEMO = data.request,
                    ORDER_STATUS = "S",
                    PREPAIDCMPCODE = PREPAIDCMPCODE,
                    MPAIDPOINT = 0,
                    RECOVERY_STATUS = RECOVERY_STATUS,
                    CUSTOMER_NAME = string.Empty,
                    mLstOrderDetail = Program.UseV2 ? null : manager.getMybellOrderDetail(orderNo, data),
                    OrderGoodsList = Program.UseV2 ? manager.getMybellV2OrderGoods(orderNo, data, ORDER_TYPE_SUB, memoList) : null,
                    ORDER_FROM = appName,
                    ORDER_TEL_NUM = ORDER_TEL_NUM,
                    LAND_LOT_BASED_ADDRESS = data.landLotBasedAddress,
                    ROAD_NAME_ADDRESS = data.roadNameAddress
                };

                bool saved;
                if (Program.UseV2)
                {
                    // An empty goods list only raises a toast; the order header is still saved.
                    if (mMybellOrder.OrderGoodsList == null || mMybellOrder.OrderGoodsList.Count < 1)
                        ToastsManager.toastsError(String.Format(appName + " 주문 상품을 확인 할 수 없습니다." ), 10000);
                    // SaveOrderInfor takes the order by ref, so each goods entry gets the ORDER_NO
                    // read after saving. All goods rows are saved before any history row is
                    // written. A negative return only produces a toast naming the display order
                    // and goods name.
                    if ((saved = mDao.SaveOrderInfor(ref mMybellOrder, false)) && mMybellOrder.OrderGoodsList != null)
                    {
                        foreach (V2.Model.V2OrderGoods v2OrderGoods in mMybellOrder.OrderGoodsList)
                        {
                            if (v2OrderGoods == null) continue;
                            v2OrderGoods.ORDER_NO = mMybellOrder.ORDER_NO;
                            int ret = mDao.V2SaveOrderGoods(v2OrderGoods);
                            if (ret < 0) ToastsManager.toastsError(String.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})",v2OrderGoods.DISPLAY_ORDER, v2OrderGoods.NAME, ret), 10000);
                        }

                        foreach (V2.Model.V2OrderGoods v2OrderGoods in mMybellOrder.OrderGoodsList)
                        {
                            if (mMybellOrder == null) continue;
                            int ret = mDao.V2InsertOrderGoodsHistory(v2OrderGoods, 1);
                            if (ret < 0) ToastsManager.toastsError(String.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", v2OrderGoods.DISPLAY_ORDER, v2OrderGoods.NAME, ret), 10000);
                        }
                    }
                }
                else
                {
                    // Each detail is saved first. A history row numbered 1 is then written for
                    // every detail whose SetData accepts it.
                    if (saved = mDao.SaveOrderInfor(ref mMybellOrder, false))
                    {
                        foreach (Model.OrderDetail orderDetail in mMybellOrder.mLstOrderDetail)
                        {
                            mDao.SaveOrderDetail(orderDetail);
                        }

                        foreach (Model.OrderDetail orderDetail in mMybellOrder.mLstOrderDetail)
                        {
                            Model.OrderDetailHistory orderDetailHistory = new Model.OrderDetailHistory();
                            if (!orderDetailHistory.SetData(orderDetail, 1)) continue;
                            orderDetailHistory.NO = 1;
                            mDao.SaveOrderDetailHistory(orderDetailHistory);
                        }
                    }
                }

                // The delivery order view is refreshed and the window is raised whether or not
                // saving succeeded.
                if (mSubMain != null) mSubMain.ISM_Show_OrderDelivery();
                if (SettingPopUp.isEnabledPopUpOrderApp()) windowBringToTop();
                
                // The original printout is printed and the notice is shown only when the order was
                // saved and the history record was written. The sound plays in either case.
                if (!saved || manager.insertDeliveryAppHistory(orderNo, customer.CUSTOMER_TEL_NUM, appOrder) < 0)
                {
                    MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n" + appName + " 주문을 확인 하십시오.", false);
                }
                else
                {
                    // Printing also requires PrinterMgr.Print_Check_PayMethod to accept the order.
                    if (printOrderPaper && QUADARIO.MyCall.App.Printer.PrinterMgr.Print_Check_PayMethod(mMybellOrder))
                    {
                        PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(mMybellOrder, true, false, null, null, false);
                    }

                        new FormDeliveryAppOrderInfomation(appOrder, 5000, null).Show(this);
                }

                // The sound is skipped on the early returns (no paper data, an order still in
                // processing, re-registration declined) and when an exception is raised.
                playSound();
            }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is shown with its message; steps that already
                // completed are not reversed here.
                MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n" + appName + " 주문을 확인 하십시오.\r\n" + ex.Message, false);
            }
        }

		/// <summary>
		/// Hands the pending order, whether complete or half, to receiveDdangyoOrder, then clears
		/// it so that the next paper starts a new pair.
		/// </summary>
		private void receiveDdangyoLasterOrder()
		{
			if (this.mDdangyoLastOrder != null)
			{
				this.receiveDdangyoOrder(this.mDdangyoLastOrder);
				this.mDdangyoLastOrder = null;
			}
			this.mDdangyoLastOrder = null;
		}

        /// <summary>
        /// Pairing over mDdangyoLastOrder, traced: when nothing is pending, a New paper becomes the
        /// customer half and starts the 3000 ms timer. A Store paper arriving next fills the empty
        /// store half, stops the timer and processes both halves together. A second paper of the
        /// kind already held first flushes the held order alone, then starts a new pending order
        /// holding the new paper.
        /// </summary>
        private void receiveDdangyoOrderPaper(Ddangyo.Model.OrderPaper orderPaper)
        {
            if (InvokeRequired)
            {
                Invoke(new receiveDdangyoOrderPaperDelegate(receiveDdangyoOrderPaper), new object[] { orderPaper });
                return;
            }

            try
            {
                if (orderPaper == null) return;
                // A New paper fills the customer half.
                if (orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.New)
                {
                    if (mDdangyoLastOrder == null)
                    {
                        mDdangyoLastOrder = new Ddangyo.Model.Order()
                        {
                            customer = orderPaper,
                            store = null
                        };
                        startDdangyoOrderTimer();
                    }
                    else if (mDdangyoLastOrder.customer == null && mDdangyoLastOrder.store == null)
                    {
                        mDdangyoLastOrder.customer = orderPaper;
                        startDdangyoOrderTimer();
                    }
                    else
                    {
                        // A pending store half now gets its customer half, so the pair is complete
                        // and is processed at once.
                        if (mDdangyoLastOrder.customer == null)
                        {
                            mDdangyoLastOrder.customer = orderPaper;
                            stopDdangyoOrderTimer();
                            receiveDdangyoLasterOrder();
                            mDdangyoLastOrder = null;
                        }
                        else
                        {
                            // A customer half is already held, so that order is processed without
                            // a store copy and the new paper starts the next pair.
                            stopDdangyoOrderTimer();
                            receiveDdangyoLasterOrder();
                            mDdangyoLastOrder = null;
                            mDdangyoLastOrder = new Ddangyo.Model.Order()
                            {
                                customer = orderPaper,
                                store = null
                            };
                            startDdangyoOrderTimer();
                        }
                    }
                }
                else if (orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.Store)
                {
                    if (mDdangyoLastOrder == null)
                    {
                        mDdangyoLastOrder = new Ddangyo.Model.Order()
                        {
                            customer = null,
                            store = orderPaper
                        };
                        startDdangyoOrderTimer();
                    }
                    else if (mDdangyoLastOrder.customer == null && mDdangyoLastOrder.store == null)
                    {
                        mDdangyoLastOrder.store = orderPaper;
                        startDdangyoOrderTimer();
                    }
                    else if (mDdangyoLastOrder.store == null)
                    {
                        mDdangyoLastOrder.store = orderPaper;
                        stopDdangyoOrderTimer();
                        receiveDdangyoLasterOrder();
                        mDdangyoLastOrder = null;
                    }
                    else
                    {
                        // A store half is already held, so that order is processed alone and the
                        // new paper waits for its own partner.
                        stopDdangyoOrderTimer();
                        receiveDdangyoLasterOrder();
                        mDdangyoLastOrder = null;
                        mDdangyoLastOrder = new Ddangyo.Model.Order()
                        {
                            customer = null,
                            store = orderPaper
                        };
                        startDdangyoOrderTimer();
                    }
                }
                else
                {
                    // Any other paper type ends pairing. The held order, if any, is processed as
                    // it is, and this paper is not kept.
                    if (mDdangyoLastOrder != null)
                    {
                        stopDdangyoOrderTimer();
                        receiveDdangyoLasterOrder();
                        mDdangyoLastOrder = null;
                    }
                }
            }
            catch (Exception) { }
        }

        public void ReceivedPageDdangyoEventHandler(byte[] receivedPage)
        {
            try
            {
                if(InvokeRequired)
                {
                    Invoke(new ReceivedPageDdangyoEventHandlerDelegate(ReceivedPageDdangyoEventHandler),new object[] { receivedPage });
                    return;
                }
                try
                {
                    // The raw bytes are echoed to a serial printer first when that is enabled. A
                    // failure here only raises a toast, so parsing still runs.
                    if (Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT)
                    {
                        if (String.IsNullOrEmpty(Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT) || Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE < 1)
                            ToastsManager.toastsError("땡겨요 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 10000);
                        else SerialPrintDeliveryAppOrder.print(Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT, Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE, SerialPrintDeliveryAppOrder.defaultParity, SerialPrintDeliveryAppOrder.defaultDataBits, SerialPrintDeliveryAppOrder.defaultStopBits, receivedPage,false);
                    }
                }
                catch (Exception e) { ToastsManager.toastsError(e.ToString(), 10000); }
                bool isTestPrint = false;
                // A null result means the page could not be read as an order paper. isTestPrint
                // separates a test page from an unreadable one.
                Ddangyo.Model.OrderPaper orderDdangyoPaper = Ddangyo.DdangyoOrderParser.parser(receivedPage,out isTestPrint);
                if (orderDdangyoPaper != null)
                {
                    // The paper enters pairing before the completeness check, so an incomplete
                    // paper is still paired and registered.
                    receiveDdangyoOrderPaper(orderDdangyoPaper);
                    // Because && binds tighter than ||, the final New-order group holds only when
                    // the amount is not above 0. In effect, the raw page is sent for diagnosis
                    // when its type or payment is NONE, when it has no menu lines, or when its
                    // amount is below 1.
                    if (
                        orderDdangyoPaper.orderPaperType == QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderPaperType.NONE ||
                        orderDdangyoPaper.payment == QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.Payment.NONE ||
                        orderDdangyoPaper.listMenu == null || orderDdangyoPaper.listMenu.Count < 1 ||
                        orderDdangyoPaper.amount < 1 ||
                        (orderDdangyoPaper.orderPaperType == QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderPaperType.New &&
                        (String.IsNullOrEmpty(orderDdangyoPaper.orderNumber) || String.IsNullOrEmpty(orderDdangyoPaper.orderDateTime) ||
                        String.IsNullOrEmpty(orderDdangyoPaper.orderStore)))
                        && !(orderDdangyoPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.New && orderDdangyoPaper.amount > 0)
                        )
                    {
                        QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncDdangyoSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress(), "email", null);
                    }
                }
                else if (isTestPrint)
                {
                    // A recognised test page confirms the serial link, and a confirmation test
                    // print is produced.
                    ToastsManager.toastsInformation("땡겨요 테스트 인쇄 확인 하였습니다.\r\n땡겨요 연동이 정상적으로 연결 되었습니다.", 5000);
                    Program.testPrint("마이벨", new List<string>() { "땡겨요 테스트 인쇄 확인 하였습니다.", "땡겨요 연동이 정상적으로 연결 되었습니다." });
                }
                else
                {
                    // Pages that cannot be parsed and are not test prints are sent for diagnosis
                    // with their raw bytes.
                    QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncDdangyoSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress(), "email", null);
                }
            }
            catch (Exception)
            {
                // Any exception also sends the raw page for diagnosis, and nothing is shown to the
                // user.
                QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncDdangyoSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress(), "email", null);
            }
        }

        #endregion

        #region (Test)원본 배달앱 주문서(yogiyo, mvk, logiall, ripay, eats, baemin, eatsme, kakaotalk, ...?)

        /// <summary>
        /// Uses the same return codes as closeDdangyoOrderReceiver.
        /// </summary>
        public int closeAppOrderPrintAnalysisReceiver()
        {
            try
            {
                if (mAppOrderPrintAnalysisSerialPrintParser != null)
                {
                    mAppOrderPrintAnalysisSerialPrintParser.close();
                    mAppOrderPrintAnalysisSerialPrintParser.Dispose();
                    mAppOrderPrintAnalysisSerialPrintParser = null;
                    return 0;
                }
                return 1;
            }
            catch (Exception) { return -99; }
        }

        /// <summary>
        /// Uses the same codes as initDdangyoOrderReceiver. It also returns 1, without opening a
        /// port, when STOPPED_OSP_SERVER is set.
        /// </summary>
        public int initAppOrderPrintAnalysisReceiver()
        {
            try
            {
                closeAppOrderPrintAnalysisReceiver();
                if (Common.GlobalValue.STOPPED_OSP_SERVER) return 1;

                if (CommonUtil.isPaidVersion())
                {
                    if (Properties.Settings.Default.ORDER_APP_ANALYSIS_USE)
                    {
                        string portOut = Properties.Settings.Default.ORDER_APP_ANALYSIS_OUT;
                        string portIn = Properties.Settings.Default.ORDER_APP_ANALYSIS_IN;
                        if (String.IsNullOrEmpty(portOut) && String.IsNullOrEmpty(portIn)) return 10;
                        if (String.IsNullOrEmpty(portOut) || String.IsNullOrEmpty(portIn)) return -1;

                        mAppOrderPrintAnalysisSerialPrintParser = createOrderAppSerialPrintParser(portIn, 9600, ReceivedPageAppOrderPrintAnalysisEventHandler);
                        if (mAppOrderPrintAnalysisSerialPrintParser.open() < 0) return -2;
                        return 0;
                    }
                    else return 1;
                }
                else return -10;
            }
            catch (Exception) { return -99; }
        }

        public void ReceivedPageAppOrderPrintAnalysisEventHandler(byte[] receivedPage)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new ReceivedPageAppOrderPrintAnalysisEventHandlerDelegate(ReceivedPageAppOrderPrintAnalysisEventHandler), new object[] { receivedPage });
                    return;
                }

                // The use setting is checked again when a page arrives, so turning it off stops
                // forwarding even while the port stays open.
                if (Properties.Settings.Default.ORDER_APP_ANALYSIS_USE)
                {
                    try
                    {
                        if (Properties.Settings.Default.ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT)
                        {
                            if (String.IsNullOrEmpty(Properties.Settings.Default.ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_PORT) || Properties.Settings.Default.ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE < 1) ToastsManager.toastsError("주문앱 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 10000);
							else
							{
	                                QUADARIO.MyCall.App.Printer.SerialPrintDeliveryAppOrder.print(Properties.Settings.Default.ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_PORT, Properties.Settings.Default.ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE, QUADARIO.MyCall.App.Printer.SerialPrintDeliveryAppOrder.defaultParity, QUADARIO.MyCall.App.Printer.SerialPrintDeliveryAppOrder.defaultDataBits, QUADARIO.MyCall.App.Printer.SerialPrintDeliveryAppOrder.defaultStopBits, receivedPage, false);
							}
                        }
                    }
                    catch (Exception e) { ToastsManager.toastsError(e.ToString(), 10000); }

                    // Text lines are joined with newlines and NUL characters are removed. The raw
                    // bytes and this text are then sent together with the UID and the configured
                    // app and store names. An unsuccessful response raises a warning toast with
                    // the result message.
                    List<String> strs = Printer.SerialPrintParser.getText(receivedPage);
                    String str = strs == null ? String.Empty : String.Join("\n", strs.ToArray());
                    str = str.Replace("\0", String.Empty);
                    var response = QUADARIO.MyCall.App.OrderSheetProcess.OpenApi.OSPApi.orderSheetCollect(receivedPage, str, Program.gMyInfo.UID, Properties.Settings.Default.ORDER_APP_ANALYSIS_NAME, Properties.Settings.Default.ORDER_APP_ANALYSIS_STORE_NAME);
                    if (!QUADARIO.MyCall.App.Utils.ApiUtils.isSuccess(response)) ToastsManager.toastsWarning(String.Format("앱주문 분석 : {0}", QUADARIO.MyCall.App.Utils.ApiUtils.getResultMessage(response)), 10000);
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region 주문서(Multi Port)
        /// <summary>
        /// Returns 0 whenever the list exists, even when it was empty, and 1 only when the list is
        /// null. Each parser is closed and disposed before the list is cleared.
        /// </summary>
        public int closeOrderSheetProcessReceiver()
        {
            try
            {
                if (_listOSPSerialPrintParser != null)
                {
                    _listOSPSerialPrintParser.ForEach(o =>
                    {
                        if (o != null)
                        {
                            o.close();
                            o.Dispose();
                            o = null;
                        }
                    });
                    _listOSPSerialPrintParser.Clear();
                    return 0;
                }
                return 1;
            }
            catch (Exception) { return -99; }
        }

        /// <summary>
        /// Returns the number of parsers that opened, so 0 means none opened, unlike the 0 of the
        /// other init methods. It returns -10 for an unpaid version and -99 on an exception. The
        /// list must already exist, because Add on a null list throws and the call then returns
        /// -99.
        /// </summary>
        public int initOrderSheetProcessReceiver()
        {
            try
            {
                closeOrderSheetProcessReceiver();
                if (CommonUtil.isPaidVersion())
                {
                    (Common.Settings.Data.OrderApp.APPS).ForEach(o =>
                    {
                        // An app needs Use turned on and both ports set. It then gets a parser on
                        // PortIn at 9600 baud, tagged with its ID and Name. A failure is logged
                        // and that app is left out, while the other apps are still opened.
                        if (o.Use)
                        {
                            if (!String.IsNullOrEmpty(o.PortIn) && !String.IsNullOrEmpty(o.PortOut))
                            {
                                var _o = createOrderSheetSerialPrintParser(o.ID, o.Name, o.PortIn, 9600, ReceivedPageOrderSheetProcessEventHandler);
                                int retVal = _o.open();
                                if (retVal >= 0) _listOSPSerialPrintParser.Add(_o);
                                else Log.Error($"{o.ID}, {o.Name}, port open error {retVal}");
                            }
                            else Log.Error($"{o.ID}, {o.Name}, {(String.IsNullOrEmpty(o.PortIn) ? "portIn empty" : o.PortIn)}, {(String.IsNullOrEmpty(o.PortOut) ? "protOut empty" : o.PortOut)}");
                        }
                    });
                    return _listOSPSerialPrintParser.Count;
                }
                else return -10;
            }
            catch (Exception) { return -99; }
        }
        #endregion

    }
}
