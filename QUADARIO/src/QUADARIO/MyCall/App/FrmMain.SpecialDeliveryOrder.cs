/*
 * Receives 배달특급 (SpecialDelivery) orders printed to a serial port and registers them as delivery
 * orders. initSpecialDeliveryOrderReceiver opens a parser on the configured input port. The
 * parser's callback, ReceivedPageSpecialDeliveryEventHandler, can reprint the raw page, then
 * parses it and, for non-pickup orders, replaces the address with a Naver geocoding result. Each
 * paper is wrapped as a customer-only Order and flushed at once into receiveSpecialDeliveryOrder.
 * That method checks the delivery-app history for duplicates, builds the customer and order
 * records, and saves them through mDao as V2 goods or legacy details; it then records history,
 * prints a receipt and shows an alert. Failed or incomplete parses are sent to a diagnosis API
 * with the raw page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.SpecialDelivery;
using QUADARIO.MyCall.App.SpecialDelivery.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyBell.App3;
using TR.CydeNia.App.Printer;

namespace QUADARIO.MyCall.App
{
    public partial class FrmMain : Form, KTOpenApi.KtCallManagerEvent, lgu.LgUCallManagerEvent
    {
        /// <summary>
        /// Return codes: 0 means the parser is open. 1 means the feature is off, 10 means neither
        /// port is set, and -1 means only one is set. -2 means the port failed to open, -10 means
        /// this is not the paid version, and -99 means an exception was thrown.
        /// </summary>
        public int initSpecialDeliveryOrderReceiver()
        {
            try
            {
                // Any existing parser is closed first, so calling this again after a settings
                // change replaces it rather than leaving two ports open.
                closeSpecialDeliveryOrderReceiver();

                if (QUADARIO.MyCall.App.Utils.CommonUtil.isPaidVersion())
                {
                    if (Properties.Settings.Default.DELIVERY_APP_USE_SPECIAL_DELIVERY)
                    {
                        string port_out = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_OUT;
                        string port_in = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_IN;

                        // Both ports must be set for the check to pass, but only port_in is opened
                        // below.
                        if (string.IsNullOrEmpty(port_out) && string.IsNullOrEmpty(port_in))
                        {
                            return 10;
                        }
                        else if (string.IsNullOrEmpty(port_out) || string.IsNullOrEmpty(port_in))
                        {
                            return -1;
                        }

                        // The input port is opened at a fixed 9600 baud, and each page it delivers
                        // goes to ReceivedPageSpecialDeliveryEventHandler.
                        mSpecialDeliverySerialPrintParser = createOrderAppSerialPrintParser(port_in, 9600, new SerialPrintParser2.ReceivedPageEventHandler(ReceivedPageSpecialDeliveryEventHandler));

                        // A negative result from open() leaves the parser in the field but reports
                        // -2 to the caller.
                        if (mSpecialDeliverySerialPrintParser.open() < 0)
                        {
                            return -2;
                        }

                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return -10;
                }
            }
            catch (Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// Returns 0 when a parser was closed, 1 when none was open, and -99 on an exception.
        /// </summary>
        public int closeSpecialDeliveryOrderReceiver()
        {
            try
            {
                if (mSpecialDeliverySerialPrintParser != null)
                {
                    // The parser is closed, disposed and cleared in that order, so the next init
                    // creates a new one.
                    mSpecialDeliverySerialPrintParser.close();
                    mSpecialDeliverySerialPrintParser.Dispose();
                    mSpecialDeliverySerialPrintParser = null;

                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        private delegate void receiveSpecialDeliveryOrderDelegate(SpecialDelivery.Model.Order orderSpecialDelivery);

        /// <summary>
        /// Registers one order on the UI thread. A duplicate is dropped or re-registered only after
        /// confirmation. Otherwise the customer is upserted and the order and its lines are saved.
        /// Receipt printing and the alert run only when the order and its history row were both
        /// saved, and the sound plays in either case.
        /// </summary>
        private void receiveSpecialDeliveryOrder(SpecialDelivery.Model.Order orderSpecialDelivery)
        {
            if (InvokeRequired)
            {
                this.Invoke(new receiveSpecialDeliveryOrderDelegate(this.receiveSpecialDeliveryOrder), new object[] { orderSpecialDelivery });
                return;
            }

            try
            {
                // The customer half is used when present, otherwise the store half. Papers from
                // receiveSpecialDeliveryOrderPaper always carry the customer half.
                DeliveryAppOrderPaper dataremote = orderSpecialDelivery.customer == null ? orderSpecialDelivery.store : orderSpecialDelivery.customer;

                if (dataremote != null)
                {
                    SpecialDeliveryOrderManager orderManager = new SpecialDeliveryOrderManager();

                    DateTime dtNow = DateTime.UtcNow;
                    dtNow = dtNow.AddHours(9);

                    // A history row means this paper's order was registered before.
                    DeliveryAppHistory hist = orderManager.findDeliveryAppHistoryByOrderPaper(dataremote);

                    if (hist != null)
                    {
                        // If the order number is still among the in-process app orders, a toast is
                        // shown and nothing is asked. Otherwise the user decides whether to
                        // register it again.
                        IList<Model.Order> lstOrder = mDao.SelectOrderListInProcessingAppOrder(dataremote.orderNumber, null, null);
                        if (lstOrder != null && lstOrder.Count > 0)
                        {
                            Notification.ToastsManager.toastsInformation("이미 등록된 주문입니다.\r\n주문번호 : " + hist.ORDER_NO_MYBELL, 5000);
                            return;
                        }
                        // Button2 (No) is the default, so pressing Enter does not create a
                        // duplicate.
                        if (MessageBox.Show(this, "이미 등록된 \"배달특급\" 주문입니다.\r\n주문번호 : " + hist.ORDER_NO_MYBELL + "\r\n\r\n새로운 주문으로 다시 등록 하시겠습니까?", this.Text
                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    // Either split may return null; the fields below then fall back to the raw
                    // address string or to empty.
                    AddressUtils.AddressPart addressPartLandLotBased = AddressUtils.splitAddressLandLotBased(dataremote.landLotBasedAddress, false);
                    AddressUtils.AddressPart addressPartRoadName = AddressUtils.splitAddressRoadName(dataremote.roadNameAddress, false);

                    // This one order number is shared by the order, its detail or goods rows, and
                    // the history row.
                    string ORDER_NO = FormOrder2.GenNewOrderNumber(mDao, "D");
                    string ORDER_TYPE_SUB = DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE_SUB(dataremote.orderTypeSub);
                    string PAYMENT_METHOD = DeliveryAppOrderPaper.getPAYMENT_METHOD(dataremote);
                    // PREPAIDCMPCODE is filled only when the payment method is "P", compared
                    // case-insensitively.
                    string PREPAIDCMPCODE = string.Compare(PAYMENT_METHOD, "P", true) == 0 ? "PP010" : string.Empty;

                    // Dashes are removed and a null phone becomes empty. For example,
                    // "02-123-4567" becomes "021234567".
                    string CUSTOMER_TEL_NUM = (dataremote.phone ?? string.Empty).Replace("-", string.Empty);
                    string CUSTOMER_ADDRESS_1 = addressPartLandLotBased == null ? string.Empty : addressPartLandLotBased.main + " " + addressPartLandLotBased.middle;
                    string CUSTOMER_ADDRESS_2 = addressPartLandLotBased == null ? dataremote.landLotBasedAddress : addressPartLandLotBased.sub;
                    string ROAD_NAME_ADDRESS_1 = addressPartRoadName == null ? string.Empty : addressPartRoadName.main + " " + addressPartRoadName.middle;
                    string ROAD_NAME_ADDRESS_2 = addressPartRoadName == null ? dataremote.roadNameAddress : addressPartRoadName.sub;
                    string ADDRESS_GUBUN = DeliveryAppOrderPaper.getADDRESS_GUBUN(dataremote);
                    // The road-name middle part is shown when ADDRESS_GUBUN is "R" and the road
                    // split worked. Otherwise the lot-based middle part is shown, or empty if that
                    // split failed too.
                    string DISPLAY_ADDR = (string.Compare(ADDRESS_GUBUN, "R", true) == 0 && addressPartRoadName != null)
                        ? addressPartRoadName.middle
                        : (addressPartLandLotBased == null ? string.Empty : addressPartLandLotBased.middle);

                    // "R" when USE_RECOVERY_PLATE is "Y" (case-insensitive), otherwise "N".
                    string RECOVERY_STATUS = (string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 && string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0) ? "R" : "N";

                    // An existing customer is reused as found. A new one gets the parsed addresses
                    // and zero points, and both cases are saved together with the raw addresses.
                    Customer customer = orderManager.findMybellCustomer(dataremote);
                    if (customer == null)
                    {
                        customer = new Customer();
                        customer.CUSTOMER_TEL_NUM = (dataremote.phone ?? string.Empty).Replace("-", string.Empty).Trim();
                        customer.CUSTOMER_NAME = string.Empty;
                        customer.ZIPCODE = string.Empty;
                        customer.CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1;
                        customer.CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2;
                        customer.DISPLAY_ADDR = DISPLAY_ADDR;
                        customer.BLD_ADDR_FLAG = string.Empty;
                        customer.NEW_ZIPCODE = string.Empty;
                        customer.ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1;
                        customer.ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2;
                        customer.ADDRESS_GUBUN = ADDRESS_GUBUN;
                        customer.CURRPOINT = 0;
                    }
                    orderManager.saveMybellCustomer(customer, dataremote.landLotBasedAddress, dataremote.roadNameAddress);

                    string repOrderGoodsIdAfterNoSeqNoSeq = "";

                    // Only one of mLstOrderDetail and OrderGoodsList is filled, chosen by
                    // Program.UseV2. PAYMENT equals AMOUNT because no discount is applied.
                    Model.Order order = new Model.Order()
                    {
                        ORDER_NO = ORDER_NO,
                        ORDER_NO_SUB = dataremote.orderNumber,
                        ORDER_NO_SUB2 = dataremote.orderTogoNumber,
                        CUSTOMER_TEL_NUM = customer.CUSTOMER_TEL_NUM,
                        ZIPCODE = string.Empty,
                        CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1,
                        CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2,
                        NEW_ZIPCODE = string.Empty,
                        ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1,
                        ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2,
                        ADDRESS_GUBUN = ADDRESS_GUBUN,
                        DISPLAY_ADDR = DISPLAY_ADDR,
                        PAYMENT_METHOD = PAYMENT_METHOD,
                        ORDER_TYPE = "D",
                        ORDER_TYPE_SUB = ORDER_TYPE_SUB,
                        ORDER_PACKAGE_FLAG = "",
                        ORDERED_STORE_NAME = dataremote.orderStore,
                        AMOUNT = dataremote.amount,
                        PAYMENT = dataremote.amount,
                        DISCOUNT = 0,
                        DISCOUNT_TYPE = "W",
                        ORDER_DATE = DateTime.Now,
                        ORDER_MEMO = dataremote.request,
                        ORDER_STATUS = "S",
                        PREPAIDCMPCODE = PREPAIDCMPCODE,
                        MPAIDPOINT = 0,
                        RECOVERY_STATUS = RECOVERY_STATUS,
                        CUSTOMER_NAME = string.Empty,
                        mLstOrderDetail = Program.UseV2 ? null : orderManager.getMybellOrderDetail(ORDER_NO, dataremote),
                        OrderGoodsList = Program.UseV2
                        ? orderManager.getMybellV2OrderGoods(ORDER_NO, dataremote, ORDER_TYPE_SUB, repOrderGoodsIdAfterNoSeqNoSeq)
                        : null,
                        ORDER_FROM = SpecialDeliveryOrderManager.NAME,
                        ORDER_TEL_NUM = CUSTOMER_TEL_NUM,
                        LAND_LOT_BASED_ADDRESS = dataremote.landLotBasedAddress,
                        ROAD_NAME_ADDRESS = dataremote.roadNameAddress,
                    };

                    // Holds whether SaveOrderInfor succeeded; the history step below depends on
                    // it.
                    bool saved;
                    if (Program.UseV2)
                    {
                        // An empty goods list is only toasted; the order header is still saved.
                        if (order.OrderGoodsList == null || order.OrderGoodsList.Count < 1)
                        {
                            Notification.ToastsManager.toastsError(string.Format("배달특급 주문 상품을 확인 할 수 없습니다.")
                            , 10000);
                        }

                        // SaveOrderInfor receives order by ref, so ORDER_NO is read from order
                        // after the save and copied onto each goods row.
                        if ((saved = mDao.SaveOrderInfor(ref order, false)) && order.OrderGoodsList != null)
                        {
                            foreach (V2OrderGoods orderGoods in order.OrderGoodsList)
                            {
                                if (orderGoods != null)
                                {
                                    orderGoods.ORDER_NO = order.ORDER_NO;
                                    // A negative result is toasted and the loop moves on; rows
                                    // already saved stay in place.
                                    int ret = mDao.V2SaveOrderGoods(orderGoods);
                                    if (ret < 0)
                                    {
                                        Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", orderGoods.DISPLAY_ORDER, orderGoods.NAME, ret)
                                        , 10000);
                                    }
                                }
                            }
                            foreach (V2OrderGoods orderGoods in order.OrderGoodsList)
                            {
                                if (order != null)
                                {
                                    // Writes one history row per goods entry with the value 1,
                                    // after all goods have been saved.
                                    int ret = mDao.V2InsertOrderGoodsHistory(orderGoods, 1);
                                    if (ret < 0)
                                    {
                                        Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", orderGoods.DISPLAY_ORDER, orderGoods.NAME, ret)
                                        , 10000);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // In the legacy layout, the return values of SaveOrderDetail are not
                        // checked.
                        if (saved = mDao.SaveOrderInfor(ref order, false))
                        {
                            foreach (OrderDetail orderDetail in order.mLstOrderDetail)
                            {
                                mDao.SaveOrderDetail(orderDetail);
                            }

                            //주문 상세 이력 쌓기
                            foreach (OrderDetail orderDetail in order.mLstOrderDetail)
                            {
                                OrderDetailHistory orderDetailHistory = new OrderDetailHistory();
                                // A history row is saved only when SetData accepts the detail, and
                                // its NO is fixed at 1.
                                if (orderDetailHistory.SetData(orderDetail, 1))
                                {
                                    orderDetailHistory.NO = 1;
                                    mDao.SaveOrderDetailHistory(orderDetailHistory);
                                }
                            }
                        }
                    }
                    //주문 등록 화면 자동 열기
                    if (mSubMain != null)
                    {
                        // The order screen opens whether or not the save succeeded.
                        mSubMain.ISM_Show_OrderDelivery();
                    }
                    if (SettingPopUp.isEnabledPopUpOrderApp())
                    {
                        windowBringToTop();
                    }

                    // The history row is what later calls treat as "already registered", so when
                    // it fails, or the order was not saved, the receipt and alert are skipped.
                    if (!saved || orderManager.insertDeliveryAppHistory(ORDER_NO, customer.CUSTOMER_TEL_NUM, orderSpecialDelivery) < 0)
                    {
                        MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n배달특급 주문을 확인 하십시오.", false);
                    }
                    else
                    {
                        // A receipt prints only when the print setting is on and
                        // Print_Check_PayMethod accepts the order.
                        if (Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2 && PrinterMgr.Print_Check_PayMethod(order))
                        {
                            PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(order, true, false, null, null);
                        }

                        // The alert closes after 5 * 1000 = 5000 ms.
                        FormDeliveryAppOrderInfomation formAlert = new FormDeliveryAppOrderInfomation(orderSpecialDelivery
                            , 5 * 1000, null);
                        formAlert.Show(this);
                    }

                    // The sound plays on both the success and the failure paths, but not after an
                    // exception or a dropped duplicate.
                    QUADARIO.MyCall.App.Sound.SoundManager.playSoundOrderFromSpecialDelivery(Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_NOTIFICATION_SOUND);
                }
            }
            catch (Exception ex)
            {
                // Any exception aborts the rest of the registration and shows its message.
                MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n배달특급 주문을 확인 하십시오.\r\n" + ex.Message, false);
            }
        }

        private delegate void receiveSpecialDeliveryOrderPaperDelegate(SpecialDelivery.Model.OrderPaper orderPaper);

        /// <summary>
        /// Flushes the pending order and clears the field, so one order is never registered twice.
        /// </summary>
        private void receiveSpecialDeliveryLasterOrder()
        {
            if (mSpecialDeliveryLastOrder != null)
            {
                receiveSpecialDeliveryOrder(mSpecialDeliveryLastOrder);
                mSpecialDeliveryLastOrder = null;
            }
            mSpecialDeliveryLastOrder = null;
        }

        /// <summary>
        /// Unlike the Coupang Eats path, there is no pairing: each paper becomes a customer-only
        /// order and is registered at once.
        /// </summary>
        private void receiveSpecialDeliveryOrderPaper(SpecialDelivery.Model.OrderPaper orderPaper)
        {
            if (InvokeRequired)
            {
                this.Invoke(new receiveSpecialDeliveryOrderPaperDelegate(this.receiveSpecialDeliveryOrderPaper), new object[] { orderPaper });
                return;
            }

            try
            {
                if (orderPaper == null)
                {
                    return;
                }

                mSpecialDeliveryLastOrder = new SpecialDelivery.Model.Order();
                mSpecialDeliveryLastOrder.customer = orderPaper;
                mSpecialDeliveryLastOrder.store = null;
                receiveSpecialDeliveryLasterOrder();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Callback for one raw page from the serial parser; it re-invokes itself on the UI thread.
        /// </summary>
        public void ReceivedPageSpecialDeliveryEventHandler(byte[] receivedPage)
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new ReceivedPageSpecialDeliveryEventHandlerDelegate(this.ReceivedPageSpecialDeliveryEventHandler), new object[] { receivedPage });
                    return;
                }

                try
                {
                    // The raw page is reprinted before parsing, and a printer error does not stop
                    // parsing.
                    if (Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT)
                    {
                        if (string.IsNullOrEmpty(Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT) || (Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE < 1))
                        {
                            Notification.ToastsManager.toastsError("배달특급 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 10000);
                        }
                        else
                        {
                            // 시리얼 프린터로 원본 인쇄한다. 
                            SerialPrintDeliveryAppOrder.print(Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT
                                , Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE
                                , SerialPrintDeliveryAppOrder.defaultParity
                                , SerialPrintDeliveryAppOrder.defaultDataBits
                                , SerialPrintDeliveryAppOrder.defaultStopBits, receivedPage, false);
                        }
                    }
                }
                catch (Exception oe) { Notification.ToastsManager.toastsError(oe.ToString(), 10000); }

                bool useTestPrint = false;
                bool ignoreToParse = false;
                string orderDetailFrom = "";
                // ignoreToParse marks a null result that should not be reported. orderDetailFrom
                // is passed along with any diagnosis report.
                SpecialDelivery.Model.OrderPaper orderPaper = SpecialDeliveryParser.parser(receivedPage, out useTestPrint, out ignoreToParse, out orderDetailFrom);

                if (orderPaper != null)
                {
                    // Pickup orders keep their parsed addresses and skip geocoding.
                    if (orderPaper.orderTypeSub != DeliveryAppOrderPaper.OrderTypeSub.PICK_UP)
                    {
                        if (string.IsNullOrEmpty(orderPaper.landLotBasedAddress))
                        {
                            Notification.ToastsManager.toastsError("배달특급:주소를 찾을 수 없습니다.", 10000);
                            // Throwing sends control to the outer catch, which reports the page,
                            // so the order is not registered.
                            throw new Exception("배달특급:주소를 찾을 수 없습니다.");
                        }
                        else
                        {
                            GeocodeAddress address = new GeocodeAddress();
                            // A negative return or a null address counts as not found, and the
                            // return code is included in the message.
                            int ret = CommonUtil.getNaverGeocode(orderPaper.landLotBasedAddress, out address);
                            if (ret < 0 || address == null)
                            {
                                string errmsg = string.Format("배달특급:Naver지도에서 주소를 찾을 수 없습니다.{0}", ret);

                                Notification.ToastsManager.toastsError(errmsg, 10000);
                                throw new Exception(errmsg);
                            }
                            else
                            {
                                // The geocoded address plus " " and elements.detail replaces the
                                // parsed one. An empty geocoded part becomes a single space, which
                                // IsNullOrEmpty does not treat as empty.
                                orderPaper.landLotBasedAddress = string.IsNullOrEmpty(address.landLotBasedAddress) ? " " : address.landLotBasedAddress + (address.elements == null ? "" : " " + address.elements.detail);
                                orderPaper.roadNameAddress = string.IsNullOrEmpty(address.roadNameAddress) ? " " : address.roadNameAddress + (address.elements == null ? "" : " " + address.elements.detail);
                            }
                        }
                    }

                    // The order is registered before the completeness check; the check only
                    // decides whether to send a diagnosis report.
                    receiveSpecialDeliveryOrderPaper(orderPaper);

                    // Reports a paper missing a payment, address, phone, menu, positive amount,
                    // order number or order date.
                    if (
                        (orderPaper.payment == DeliveryAppOrderPaper.Payment.NONE)
                        || string.IsNullOrEmpty(orderPaper.landLotBasedAddress)
                        || string.IsNullOrEmpty(orderPaper.phone)
                        || (orderPaper.listMenu == null)
                        || (orderPaper.listMenu.Count < 1)
                        || (orderPaper.amount < 1)
                        || string.IsNullOrEmpty(orderPaper.orderNumber)
                        || string.IsNullOrEmpty(orderPaper.orderDateTime)
                        )
                    {
                        RequestDiagnoseAPI.requestDiagnoseAsyncSpecialDeliverySerial(Program.gMyInfo.UID,
                                    receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis
                        , CommonUtil.GetMACAddress(), "email", orderDetailFrom);
                    }
                }
                else
                {
                    if (useTestPrint)
                    {
                        Notification.ToastsManager.toastsInformation("배달특급 테스트 인쇄 확인 하였습니다.\r\n배달특급 연동이 정상적으로 연결 되었습니다.", 5000);

                        // 테스트 인쇄.
                        string title = "마이벨";
                        List<string> lstString = new List<string>();
                        lstString.Add("배달특급 테스트 인쇄 확인 하였습니다.");
                        lstString.Add("배달특급 연동이 정상적으로 연결 되었습니다.");
                        Program.testPrint(title, lstString);
                    }
                    else
                    {
                        // Pages the parser marked as ignorable are dropped without a report.
                        if (ignoreToParse == false)
                        {
                            RequestDiagnoseAPI.requestDiagnoseAsyncSpecialDeliverySerial(Program.gMyInfo.UID,
                                    receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis
                                , CommonUtil.GetMACAddress(), "email", orderDetailFrom);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Here the exception text is sent in place of orderDetailFrom.
                RequestDiagnoseAPI.requestDiagnoseAsyncSpecialDeliverySerial(Program.gMyInfo.UID,
                            receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis
                , CommonUtil.GetMACAddress(), "email", ex.ToString());
            }
        }

        /// <summary>
        /// Stops the timer so it fires once, then flushes any pending order.
        /// </summary>
        public void SpecialDeliveryOrerTimerTick(object Sender, EventArgs e)
        {
            try
            {
                stopSpecialDeliveryOrderTimer();
                if (mSpecialDeliveryLastOrder != null)
                {
                    receiveSpecialDeliveryLasterOrder();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Any running timer is stopped first. The Forms timer is created on first use with a 3000
        /// ms interval, then started, so each call restarts the 3-second window.
        /// </summary>
        private void startSpecialDeliveryOrderTimer()
        {
            stopSpecialDeliveryOrderTimer();
            if (mSpecialDeliveryOrerTimer == null)
            {
                mSpecialDeliveryOrerTimer = new System.Windows.Forms.Timer();
                mSpecialDeliveryOrerTimer.Interval = 3000;
                mSpecialDeliveryOrerTimer.Tick += new EventHandler(this.SpecialDeliveryOrerTimerTick);
            }
            mSpecialDeliveryOrerTimer.Start();
        }
    }
}
