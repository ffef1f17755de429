/*
 * Turns delivery-app orders into the program's own customer and order records, then tells the user
 * about them. Yogiyo orders arrive as raw print pages in ReceivedPageYogiyoEventHandler. There
 * they may be echoed to a serial printer, then parsed, wrapped into an Order held in
 * mYogiyoLastOrder, and handed straight to receiveYogiyoOrder. receiveYogiyoOrder and
 * receiveCoupangEatsOrder run the same sequence on the UI thread: duplicate check, address split,
 * customer save, order save, history insert, then print, notice window and sound. Program.UseV2
 * chooses whether line items are saved as V1 order details or V2 order goods. The CoupangEats
 * serial receiver is opened and closed through integer result codes, and a one-shot Forms timer
 * can flush a pending Yogiyo order.
 */
namespace QUADARIO.MyCall.App {
    using Microsoft.Win32;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.ServiceProcess;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using QUADARIO.MyCall.App;
    using QUADARIO.MyCall.App.DAO;
    using QUADARIO.MyCall.App.KTOpenApi;
    using QUADARIO.MyCall.App.lgu;
    using QUADARIO.MyCall.App.Printer;
    using QUADARIO.MyCall.App.Utils;
    using QUADARIO.MyCall.App.V2;
using TR.CydeNia.App.Printer;

    public partial class FrmMain : Form, KtCallManagerEvent, LgUCallManagerEvent
    {
        /// <summary>
        /// Registers one Yogiyo order. The customer copy of the order paper wins over the store
        /// copy. If both are null, the method does nothing at all: no toast and no sound.
        /// </summary>
        private void receiveYogiyoOrder(QUADARIO.MyCall.App.Yogiyo.Model.Order orderYogiyo)
        {
            // The rest of the method shows dialogs, toasts and forms, so it re-enters itself on
            // the UI thread. Invoke blocks the caller until that run ends, and the return stops
            // the body from running a second time on the caller's thread.
            if (base.InvokeRequired)
            {
                base.Invoke(new receiveYogiyoOrderDelegate(this.receiveYogiyoOrder), new object[] { orderYogiyo });
                return;
            }
            try
            {
                QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper orderPaper;
                if (orderYogiyo.customer == null)
                {
                    orderPaper = orderYogiyo.store;
                }
                else
                {
                    orderPaper = orderYogiyo.customer;
                }
                // Every step below reads from this one paper object, so the fields of the chosen
                // copy decide the address, phone, amount and items.
                if (orderPaper != null)
                {
                    // A new manager is built for each order; this method keeps no manager state
                    // between calls.
                    QUADARIO.MyCall.App.Yogiyo.YogiyoOrderManager manager = new QUADARIO.MyCall.App.Yogiyo.YogiyoOrderManager();
                    DateTime time = DateTime.UtcNow.AddHours(9.0);
                    // A history row exists only for app orders that were already registered,
                    // because it is written at the end of this method after a successful save.
                    QUADARIO.MyCall.App.Model.DeliveryAppHistory history = manager.findDeliveryAppHistoryByOrderPaper(orderPaper);
                    if (history != null)
                    {
                        // The app's own order number is the lookup key. A non-empty result means
                        // that order is still being processed.
                        IList<QUADARIO.MyCall.App.Model.Order> list = this.mDao.SelectOrderListInProcessingAppOrder(orderPaper.orderNumber, null, null);
                        if ((list != null) && (list.Count > 0))
                        {
                            // An order that is still in process is dropped with an information
                            // toast only, with no question asked.
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsInformation("이미 등록된 주문입니다.\r\n주문번호 : " + history.ORDER_NO_MYBELL, 0x1388);
                            return;
                        }
                        else if (MessageBox.Show(this, "이미 등록된 \"요기요\" 주문입니다.\r\n주문번호 : " + history.ORDER_NO_MYBELL + "\r\n\r\n새로운 주문으로 다시 등록 하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            // Any answer other than Yes abandons the order, including closing the
                            // dialog. The dialog defaults to the second button (No), so pressing
                            // Enter also abandons.
                            return;
                        }
                    }
                    // Either split may return null. Below, a null split yields an empty first
                    // address line and puts the whole raw address in the second line.
                    QUADARIO.MyCall.App.Utils.AddressUtils.AddressPart addressPartLandLotBased = QUADARIO.MyCall.App.Utils.AddressUtils.splitAddressLandLotBased(orderPaper.landLotBasedAddress, false);
                    QUADARIO.MyCall.App.Utils.AddressUtils.AddressPart addressPartRoadName = QUADARIO.MyCall.App.Utils.AddressUtils.splitAddressRoadName(orderPaper.roadNameAddress, false);
                    // The new internal order number is created before anything is saved. The same
                    // value ties together the order, its details or goods, and the history row.
                    string orderNumber = FormOrder2.GenNewOrderNumber(this.mDao, "D");
                    string orderTypeSub = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE_SUB(orderPaper.orderTypeSub);
                    string paymentMethod = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getPAYMENT_METHOD(orderPaper);
                    // The prepaid company code is set only when the payment method equals "P",
                    // ignoring case. Any other method leaves it empty.
                    string prepaidCompanyCode = (string.Compare(paymentMethod, "P", true) == 0) ? "PP002" : string.Empty;
                    // The phone is assumed non-null. A null phone throws here, and the outer catch
                    // reports the failure to the user.
                    string orderTelNum = orderPaper.phone.Replace("-", string.Empty);
                    // Example: a split with main "A", middle "B" and sub "C" gives address 1 "A B"
                    // and address 2 "C". A failed split gives "" and the raw lot-based address.
                    string customerAddress1 = (addressPartLandLotBased == null) ? string.Empty : (addressPartLandLotBased.main + " " + addressPartLandLotBased.middle);
                    string customerAddress2 = (addressPartLandLotBased == null) ? orderPaper.landLotBasedAddress : addressPartLandLotBased.sub;
                    string roadNameAddress1 = (addressPartRoadName == null) ? string.Empty : (addressPartRoadName.main + " " + addressPartRoadName.middle);
                    string roadNameAddress2 = (addressPartRoadName == null) ? orderPaper.roadNameAddress : addressPartRoadName.sub;
                    string addressGubun = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getADDRESS_GUBUN(orderPaper);
                    // Use the road-name middle part only when ADDRESS_GUBUN is "R" (any case) and
                    // the road split worked. Otherwise use the lot-based middle part, even for
                    // "R", and an empty string if that split failed too.
                    string displayAddress = ((string.Compare(addressGubun, "R", true) == 0) && (addressPartRoadName != null)) ? addressPartRoadName.middle : ((addressPartLandLotBased == null) ? string.Empty : addressPartLandLotBased.middle);
                    // The recovery status is "R" when the USE_RECOVERY_PLATE setting is "Y" in any
                    // case. Any other value, including null, gives "N".
                    string recoveryStatus = ((string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0) && (string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0)) ? "R" : "N";
                    // An existing customer is reused as found. A new one gets an empty name, and
                    // its phone has dashes removed and is trimmed. ORDER_TEL_NUM is not trimmed,
                    // so the two phone fields can differ by surrounding spaces.
                    QUADARIO.MyCall.App.Model.Customer customer = manager.findMybellCustomer(orderPaper);
                    if (customer == null)
                    {
                        customer = new QUADARIO.MyCall.App.Model.Customer
                        {
                            CUSTOMER_TEL_NUM = orderPaper.phone.Replace("-", string.Empty).Trim(),
                            CUSTOMER_NAME = string.Empty,
                            ZIPCODE = string.Empty,
                            CUSTOMER_ADDRESS_1 = customerAddress1,
                            CUSTOMER_ADDRESS_2 = customerAddress2,
                            DISPLAY_ADDR = displayAddress,
                            BLD_ADDR_FLAG = string.Empty,
                            NEW_ZIPCODE = string.Empty,
                            ROAD_NAME_ADDRESS_1 = roadNameAddress1,
                            ROAD_NAME_ADDRESS_2 = roadNameAddress2,
                            ADDRESS_GUBUN = addressGubun,
                            CURRPOINT = 0
                        };
                    }
                    // The customer is saved, new or existing, before the order. So it stays saved
                    // even when the order save later fails.
                    manager.saveMybellCustomer(customer, orderPaper.landLotBasedAddress, orderPaper.roadNameAddress);
                    // This empty product code is passed unchanged into the V2 goods builder.
                    string productCode = "";
                    // ORDER_NO_SUB keeps the app's order number, which is the key for the
                    // duplicate check above. ORDER_NO_SUB2 takes the takeout number, or the serial
                    // number when that is empty. AMOUNT and PAYMENT both take the paper amount
                    // with zero discount, and UseV2 fills exactly one of mLstOrderDetail and
                    // OrderGoodsList.
                    QUADARIO.MyCall.App.Model.Order order = new QUADARIO.MyCall.App.Model.Order
                    {
                        ORDER_NO = orderNumber,
                        ORDER_NO_SUB = orderPaper.orderNumber,
                        ORDER_NO_SUB2 = string.IsNullOrEmpty(orderPaper.orderTogoNumber) ? orderPaper.orderSerialNumber : orderPaper.orderTogoNumber,
                        CUSTOMER_TEL_NUM = customer.CUSTOMER_TEL_NUM,
                        ZIPCODE = string.Empty,
                        CUSTOMER_ADDRESS_1 = customerAddress1,
                        CUSTOMER_ADDRESS_2 = customerAddress2,
                        NEW_ZIPCODE = string.Empty,
                        ROAD_NAME_ADDRESS_1 = roadNameAddress1,
                        ROAD_NAME_ADDRESS_2 = roadNameAddress2,
                        ADDRESS_GUBUN = addressGubun,
                        DISPLAY_ADDR = displayAddress,
                        PAYMENT_METHOD = paymentMethod,
                        ORDER_TYPE = "D",
                        ORDER_TYPE_SUB = orderTypeSub,
                        ORDER_PACKAGE_FLAG = "",
                        ORDERED_STORE_NAME = orderPaper.orderStore,
                        AMOUNT = orderPaper.amount,
                        PAYMENT = orderPaper.amount,
                        DISCOUNT = 0,
                        DISCOUNT_TYPE = "W",
                        ORDER_DATE = DateTime.Now,
                        ORDER_MEMO = orderPaper.request,
                        ORDER_STATUS = "S",
                        PREPAIDCMPCODE = prepaidCompanyCode,
                        MPAIDPOINT = 0,
                        RECOVERY_STATUS = recoveryStatus,
                        CUSTOMER_NAME = string.Empty,
                        mLstOrderDetail = (QUADARIO.MyCall.App.Program.UseV2 ? null : manager.getMybellOrderDetail(orderNumber, orderPaper)),
                        OrderGoodsList = QUADARIO.MyCall.App.Program.UseV2 ? manager.getMybellV2OrderGoods(orderNumber, orderPaper, orderTypeSub, productCode) : null,
                        ORDER_FROM = QUADARIO.MyCall.App.Yogiyo.YogiyoOrderManager.NAME,
                        ORDER_TEL_NUM = orderTelNum,
                        LAND_LOT_BASED_ADDRESS = orderPaper.landLotBasedAddress,
                        ROAD_NAME_ADDRESS = orderPaper.roadNameAddress
                    };
                    // Both branches below assign this flag. It later decides whether the history
                    // row is written.
                    bool saved;
                    if (QUADARIO.MyCall.App.Program.UseV2)
                    {
                        // Missing goods only raise a toast. The order header is still saved.
                        if ((order.OrderGoodsList == null) || (order.OrderGoodsList.Count < 1))
                        {
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("요기요 주문 상품을 확인 할 수 없습니다.", new object[0]), 0x2710);
                        }
                        // Goods are written only after the header save succeeds. The order is
                        // passed by ref, so each goods row copies ORDER_NO from the order as it
                        // stands after the save.
                        if ((saved = this.mDao.SaveOrderInfor(ref order, false)) && (order.OrderGoodsList != null))
                        {
                            foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods goods in order.OrderGoodsList)
                            {
                                if (goods != null)
                                {
                                    goods.ORDER_NO = order.ORDER_NO;
                                    // A negative result shows one error toast per failed item. The
                                    // loop goes on and the saved header stays.
                                    int saveResult = this.mDao.V2SaveOrderGoods(goods);
                                    if (saveResult < 0)
                                    {
                                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", goods.DISPLAY_ORDER, goods.NAME, saveResult), 0x2710);
                                    }
                                }
                            }
                            // History rows are written in a second pass, after every goods row has
                            // been attempted, each with the value 1.
                            foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods goods2 in order.OrderGoodsList)
                            {
                                if (order != null)
                                {
                                    int historyResult = this.mDao.V2InsertOrderGoodsHistory(goods2, 1);
                                    if (historyResult < 0)
                                    {
                                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", goods2.DISPLAY_ORDER, goods2.NAME, historyResult), 0x2710);
                                    }
                                }
                            }
                        }
                    }
                    else if (saved = this.mDao.SaveOrderInfor(ref order, false))
                    {
                        // V1 path: details are saved only after the header save succeeds, and
                        // their return values are not checked.
                        foreach (QUADARIO.MyCall.App.Model.OrderDetail detail in order.mLstOrderDetail)
                        {
                            this.mDao.SaveOrderDetail(detail);
                        }
                        // A history row is saved only when SetData accepts the detail. NO is fixed
                        // to 1 after SetData, so it overrides whatever SetData set.
                        foreach (QUADARIO.MyCall.App.Model.OrderDetail detail2 in order.mLstOrderDetail)
                        {
                            QUADARIO.MyCall.App.Model.OrderDetailHistory detailHistory = new QUADARIO.MyCall.App.Model.OrderDetailHistory();
                            if (detailHistory.SetData(detail2, 1))
                            {
                                detailHistory.NO = 1;
                                this.mDao.SaveOrderDetailHistory(detailHistory);
                            }
                        }
                    }

                    // 주문접수 목록화면으로 전환
                    if (this.mSubMain != null)
                    {
                        // This screen switch runs whether or not the save succeeded.
                        this.mSubMain.ISM_Show_OrderDelivery();
                    }
                    // The window is raised only when the pop-up setting for app orders is on.
                    if (QUADARIO.MyCall.App.Utils.SettingPopUp.isEnabledPopUpOrderApp())
                    {
                        this.windowBringToTop();
                    }
                    // The history row is written only after the order is saved, and it is what
                    // later duplicate checks find. An order that was not saved gets none. If it
                    // fails, the paper print and the notice window are skipped, but the sound still
                    // plays.
                    if (!saved || manager.insertDeliveryAppHistory(orderNumber, customer.CUSTOMER_TEL_NUM, orderYogiyo) < 0)
                    {
                        // Because of short-circuit evaluation, a failed save never reaches
                        // insertDeliveryAppHistory. Either failure shows the same error box.
                        MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n요기요 주문을 확인 하십시오.", false);
                    }
                    else
                    {
                        // The paper prints only when the Yogiyo print setting is on and
                        // Print_Check_PayMethod accepts the order.
                        if (Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT && QUADARIO.MyCall.App.Printer.PrinterMgr.Print_Check_PayMethod(order))
                        {
                            QUADARIO.MyCall.App.Printer.PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(order, true, false, null, null, false);
                        }
                        // The information window is modeless and owned by this form, so receiving
                        // orders does not block on it.
                        new FormDeliveryAppOrderInfomation(orderYogiyo, 0x1388L, null).Show(this);
                    }
                    // The sound plays for every order that gets past the duplicate check, whether
                    // saving failed or not. It does not play when an exception jumps to the catch
                    // below.
                    QUADARIO.MyCall.App.Sound.SoundManager.playSoundOrderFromYogiyo(Properties.Settings.Default.DELIVERY_APP_YOGIYO_NOTIFICATION_SOUND);
                }
            }
            catch (Exception exception)
            {
                // The exception message is added to the standard error text. No sound plays on
                // this path.
                MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n요기요 주문을 확인 하십시오.\r\n" + exception.Message, false);
            }
        }

        /// <summary>
        /// Every status refreshes the device status display. Only NotNOP also raises a warning
        /// toast. Exceptions are swallowed, including those from Invoke, so a failing status update
        /// never reaches the socket client.
        /// </summary>
        public void OnYogiyoStatusChange(QUADARIO.MyCall.App.Yogiyo.YogiyoSocketClient.Status status)
        {
            try
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new OnYogiyoStatusChangeDelegate(this.OnYogiyoStatusChange), new object[] { status });
                }
                else
                {
                    switch (status)
                    {
                        case QUADARIO.MyCall.App.Yogiyo.YogiyoSocketClient.Status.NotNOP:
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning("알림 수신 서버 응답이 없습니다.", 0x2710);
                            break;
                    }
                    this.UpdateDeviceStatus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Processes the pending Yogiyo order, if there is one. receiveYogiyoOrder may block on a
        /// dialog, and the field is cleared only after that call returns, then once more
        /// unconditionally.
        /// </summary>
        private void receiveYogiyoLasterOrder()
        {
            if (this.mYogiyoLastOrder != null)
            {
                this.receiveYogiyoOrder(this.mYogiyoLastOrder);
                this.mYogiyoLastOrder = null;
            }
            this.mYogiyoLastOrder = null;
        }

        /// <summary>
        /// Wraps a parsed paper as the customer copy with no store copy, which makes
        /// receiveYogiyoOrder use it. It is stored as the pending order and processed at once. A
        /// null paper is ignored.
        /// </summary>
        private void receiveYogiyoOrderPaper(QUADARIO.MyCall.App.Yogiyo.Model.OrderPaper orderPaper)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new receiveYogiyoOrderPaperDelegate(this.receiveYogiyoOrderPaper), new object[] { orderPaper });
            }
            else
            {
                try
                {
                    if (orderPaper != null)
                    {
                        this.mYogiyoLastOrder = new QUADARIO.MyCall.App.Yogiyo.Model.Order { customer = orderPaper, store = null };
                        this.receiveYogiyoLasterOrder();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Handles one raw Yogiyo print page. The page is first echoed to the original-paper serial
        /// printer when that is enabled, then parsed. There are four outcomes: an order is
        /// registered and then checked for completeness; a hello-only page confirms the link;
        /// anything else sends the raw page to the diagnose API; an exception in the outer block
        /// does the same.
        /// </summary>
        public void ReceivedPageYogiyoEventHandler(byte[] receivedPage)
        {
            try
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new ReceivedPageYogiyoEventHandlerDelegate(this.ReceivedPageYogiyoEventHandler), new object[] { receivedPage });
                }
                else
                {
                    // This inner try keeps a printer failure from stopping the parse. The failure
                    // is only shown as a toast with the full exception text.
                    try
                    {
                        if (Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT)
                        {
                            // A port name and a baud rate of at least 1 are both required.
                            // Otherwise nothing is printed and an error toast is shown.
                            if (string.IsNullOrEmpty(Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT) || (Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE < 1))
                            {
                                QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("요기요 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 0x2710);
                            }
                            else
                            {
                                // Parity, data bits and stop bits come from the printer class
                                // defaults. Only the port and baud rate are configurable.
                                QUADARIO.MyCall.App.Printer.SerialPrintDeliveryAppOrder.print(Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT, Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE, SerialPrintDeliveryAppOrder.defaultParity, SerialPrintDeliveryAppOrder.defaultDataBits, SerialPrintDeliveryAppOrder.defaultStopBits, receivedPage, false);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(exception.ToString(), 0x2710);
                    }
                    bool isHelloMessageOnly = false;
                    // A null result together with the out flag set means the page was only a test
                    // greeting and not an order.
                    QUADARIO.MyCall.App.Yogiyo.Model.OrderPaper orderPaper = QUADARIO.MyCall.App.Yogiyo.YogiyoOrderParser.parser(receivedPage, out isHelloMessageOnly);
                    if (orderPaper != null)
                    {
                        // The order is registered before the completeness check below, so an
                        // incomplete page is still registered and only reported afterwards.
                        this.receiveYogiyoOrderPaper(orderPaper);
                        // Incomplete means any of: payment NONE, empty lot-based address, empty
                        // phone, no menu items, amount below 1, empty order number or empty order
                        // date-time.
                        if (((orderPaper.payment == QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.Payment.NONE) || string.IsNullOrEmpty(orderPaper.landLotBasedAddress)) || (string.IsNullOrEmpty(orderPaper.phone) || ((orderPaper.listMenu == null) || (orderPaper.listMenu.Count < 1))) || ((orderPaper.amount < 1) || string.IsNullOrEmpty(orderPaper.orderNumber) || string.IsNullOrEmpty(orderPaper.orderDateTime)))
                        {
                            // A missing lot-based address is expected for takeout and express
                            // orders, so those are not reported unless another field is missing.
                            if (string.IsNullOrEmpty(orderPaper.landLotBasedAddress))
                            {
                                // When the lot-based address is empty, only the order type
                                // decides. Example: a Togo page with both address and phone empty
                                // goes down this branch and is not reported, because the phone is
                                // never re-checked here.
                                if (orderPaper.orderTypeSub != QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub.Togo)
                                {
                                    if (orderPaper.orderTypeSub != QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub.Express)
                                    {
                                        // The report carries the user ID, the raw page bytes, the
                                        // app and analysis-module versions and the MAC address.
                                        QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncYogiyoSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress(), "email", null);
                                    }
                                }
                            }
                            else
                            {
                                // The lot-based address is present, so one of the other checked
                                // fields is missing, and the page is reported whatever the order
                                // type.
                                QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncYogiyoSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress(), "email", null);
                            }
                        }
                    }
                    else if (isHelloMessageOnly)
                    {
                        // A hello-only page is confirmed twice: once with a toast, and once with a
                        // printed test page whose two lines repeat the toast text.
                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsInformation("요기요 테스트 인쇄 확인 하였습니다.\r\n요기요 연동이 정상적으로 연결 되었습니다.", 0x1388);

                        var jobName = "마이벨";
                        var messages = new List<string>();
                        messages.Add("요기요 테스트 인쇄 확인 하였습니다.");
                        messages.Add("요기요 연동이 정상적으로 연결 되었습니다.");
                        Program.testPrint(jobName, messages);
                    }
                    else
                    {
                        // A page that neither parsed into an order nor was a greeting is reported
                        // with its raw bytes.
                        QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncYogiyoSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress(), "email", null);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the handler, including one from Invoke or the parser, reports
                // the raw page.
                QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncYogiyoSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress(), "email", null);
            }
        }

        /// <summary>
        /// Stops the timer before anything else, so each start gives at most one tick. It then
        /// flushes the pending Yogiyo order if one is still waiting. Exceptions are swallowed.
        /// </summary>
        public void YogiyoOrerTimerTick(object Sender, EventArgs e)
        {
            try
            {
                this.stopYogiyoOrderTimer();
                if (this.mYogiyoLastOrder != null)
                {
                    this.receiveYogiyoLasterOrder();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// stopYogiyoOrderTimer always leaves the field null, so every start builds a new timer.
        /// Starting again therefore cancels any tick that was pending and restarts the delay.
        /// </summary>
        private void startYogiyoOrderTimer()
        {
            this.stopYogiyoOrderTimer();
            if (this.mYogiyoOrerTimer == null)
            {
                this.mYogiyoOrerTimer = new System.Windows.Forms.Timer();
                // A Forms timer interval is in milliseconds, so 0xbb8 is 3000 ms: the pending
                // order is flushed about three seconds after the start.
                this.mYogiyoOrerTimer.Interval = 0xbb8;
                this.mYogiyoOrerTimer.Tick += new EventHandler(this.YogiyoOrerTimerTick);
            }
            this.mYogiyoOrerTimer.Start();
        }

        /// <summary>
        /// Stops the timer and drops the reference to it. A later start always creates a new one.
        /// </summary>
        private void stopYogiyoOrderTimer()
        {
            if (this.mYogiyoOrerTimer != null)
            {
                this.mYogiyoOrerTimer.Stop();
                this.mYogiyoOrerTimer = null;
            }
        }

        /// <summary>
        /// Returns 0 after closing and disposing an open receiver, 1 when none was open, and -99 on
        /// an exception. The field is cleared only when close and Dispose both succeed.
        /// </summary>
        public int closeCoupangEatsOrderReceiver()
        {
            try
            {
                if (this.mCoupangEatsSerialPrintParser != null)
                {
                    this.mCoupangEatsSerialPrintParser.close();
                    this.mCoupangEatsSerialPrintParser.Dispose();
                    this.mCoupangEatsSerialPrintParser = null;
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// Result codes: -10 not a paid version, 1 CoupangEats disabled, 10 both ports empty, -1
        /// only one port set, -2 the port failed to open, 0 open, -99 exception. Any existing
        /// receiver is closed first, even when the result is not 0.
        /// </summary>
        public int initCoupangEatsOrderReceiver()
        {
            try
            {
                this.closeCoupangEatsOrderReceiver();
                if (!CommonUtil.isPaidVersion())
                {
                    return -10;
                }
                if (!Properties.Settings.Default.DELIVERY_APP_USE_COUPANGEATS)
                {
                    return 1;
                }
                string portOut = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_OUT;
                string portIn = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_IN;
                if (string.IsNullOrEmpty(portOut) && string.IsNullOrEmpty(portIn))
                {
                    return 10;
                }
                if (string.IsNullOrEmpty(portOut) || string.IsNullOrEmpty(portIn))
                {
                    return -1;
                }
                // Only the input port is given to the parser. The output port is merely required
                // to be non-empty. The field keeps the parser even when open fails with -2.
                this.mCoupangEatsSerialPrintParser = this.createOrderAppSerialPrintParser(portIn, 0x2580, new SerialPrintParser2.ReceivedPageEventHandler(this.ReceivedPageCoupangEatsEventHandler));
                if (this.mCoupangEatsSerialPrintParser.open() < 0)
                {
                    return -2;
                }
                return 0;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// Registers one CoupangEats order by the same sequence as receiveYogiyoOrder. Here the
        /// store copy wins over the customer copy. The prepaid code is PP009, and a new customer is
        /// named after the manager's NAME. ORDER_NO_SUB2 takes the takeout number only, and the
        /// store name may come from either copy.
        /// </summary>
        private void receiveCoupangEatsOrder(QUADARIO.MyCall.App.CoupangEats.Model.Order orderCoupangEats)
        {
            // Marshals to the UI thread like the Yogiyo path, for the same dialogs and forms.
            if (base.InvokeRequired)
            {
                base.Invoke(new receiveCoupangEatsOrderDelegate(this.receiveCoupangEatsOrder), new object[] { orderCoupangEats });
                return;
            }
            try
            {
                QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper orderPaper;
                if (orderCoupangEats.store == null)
                {
                    orderPaper = orderCoupangEats.customer;
                }
                else
                {
                    orderPaper = orderCoupangEats.store;
                }
                if (orderPaper != null)
                {
                    QUADARIO.MyCall.App.CoupangEats.CoupangEatsOrderManager manager = new QUADARIO.MyCall.App.CoupangEats.CoupangEatsOrderManager();
                    DateTime time = DateTime.UtcNow.AddHours(9.0);
                    QUADARIO.MyCall.App.Model.DeliveryAppHistory history = manager.findDeliveryAppHistoryByOrderPaper(orderPaper);
                    // The duplicate handling matches Yogiyo: an order still in process is dropped
                    // with a toast, otherwise the user is asked and the default answer is No.
                    if (history != null)
                    {
                        IList<QUADARIO.MyCall.App.Model.Order> list = this.mDao.SelectOrderListInProcessingAppOrder(orderPaper.orderNumber, null, null);
                        if ((list != null) && (list.Count > 0))
                        {
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsInformation("이미 등록된 주문입니다.\r\n주문번호 : " + history.ORDER_NO_MYBELL, 0x1388);
                            return;
                        }
                        else if (MessageBox.Show(this, "이미 등록된 \"쿠팡이츠\" 주문입니다.\r\n주문번호 : " + history.ORDER_NO_MYBELL + "\r\n\r\n새로운 주문으로 다시 등록 하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    QUADARIO.MyCall.App.Utils.AddressUtils.AddressPart addressPartLandLotBased = QUADARIO.MyCall.App.Utils.AddressUtils.splitAddressLandLotBased(orderPaper.landLotBasedAddress, false);
                    QUADARIO.MyCall.App.Utils.AddressUtils.AddressPart addressPartRoadName = QUADARIO.MyCall.App.Utils.AddressUtils.splitAddressRoadName(orderPaper.roadNameAddress, false);
                    string orderNumber = FormOrder2.GenNewOrderNumber(this.mDao, "D");
                    string orderTypeSub = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE_SUB(orderPaper.orderTypeSub);
                    string paymentMethod = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getPAYMENT_METHOD(orderPaper);
                    // Same rule as the Yogiyo path, with this service's own prepaid company code.
                    string prepaidCompanyCode = (string.Compare(paymentMethod, "P", true) == 0) ? "PP009" : string.Empty;
                    string orderTelNum = orderPaper.phone.Replace("-", string.Empty);
                    string customerAddress1 = (addressPartLandLotBased == null) ? string.Empty : (addressPartLandLotBased.main + " " + addressPartLandLotBased.middle);
                    string customerAddress2 = (addressPartLandLotBased == null) ? orderPaper.landLotBasedAddress : addressPartLandLotBased.sub;
                    string roadNameAddress1 = (addressPartRoadName == null) ? string.Empty : (addressPartRoadName.main + " " + addressPartRoadName.middle);
                    string roadNameAddress2 = (addressPartRoadName == null) ? orderPaper.roadNameAddress : addressPartRoadName.sub;
                    string addressGubun = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getADDRESS_GUBUN(orderPaper);
                    string displayAddress = ((string.Compare(addressGubun, "R", true) == 0) && (addressPartRoadName != null)) ? addressPartRoadName.middle : ((addressPartLandLotBased == null) ? string.Empty : addressPartLandLotBased.middle);
                    // Example: the customer copy has an empty orderStore and the store copy has
                    // "X", so the name is "X". When the customer copy has a non-empty orderStore,
                    // that wins. With no usable value in either copy, the name is null.
                    string orderedStoreName = ((orderCoupangEats.customer == null) || string.IsNullOrEmpty(orderCoupangEats.customer.orderStore)) ? ((orderCoupangEats.store == null) ? null : orderCoupangEats.store.orderStore) : orderCoupangEats.customer.orderStore;
                    string recoveryStatus = ((string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0) && (string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0)) ? "R" : "N";
                    QUADARIO.MyCall.App.Model.Customer customer = manager.findMybellCustomer(orderPaper);
                    if (customer == null)
                    {
                        // Only new customers get the manager's NAME as their name. The order's
                        // CUSTOMER_NAME below is still empty.
                        customer = new QUADARIO.MyCall.App.Model.Customer
                        {
                            CUSTOMER_TEL_NUM = orderPaper.phone.Replace("-", string.Empty).Trim(),
                            CUSTOMER_NAME = QUADARIO.MyCall.App.CoupangEats.CoupangEatsOrderManager.NAME,
                            ZIPCODE = string.Empty,
                            CUSTOMER_ADDRESS_1 = customerAddress1,
                            CUSTOMER_ADDRESS_2 = customerAddress2,
                            DISPLAY_ADDR = displayAddress,
                            BLD_ADDR_FLAG = string.Empty,
                            NEW_ZIPCODE = string.Empty,
                            ROAD_NAME_ADDRESS_1 = roadNameAddress1,
                            ROAD_NAME_ADDRESS_2 = roadNameAddress2,
                            ADDRESS_GUBUN = addressGubun,
                            CURRPOINT = 0
                        };
                    }
                    manager.saveMybellCustomer(customer, orderPaper.landLotBasedAddress, orderPaper.roadNameAddress);
                    string productCode = "";
                    QUADARIO.MyCall.App.Model.Order order = new QUADARIO.MyCall.App.Model.Order
                    {
                        ORDER_NO = orderNumber,
                        ORDER_NO_SUB = orderPaper.orderNumber,
                        ORDER_NO_SUB2 = orderPaper.orderTogoNumber,
                        CUSTOMER_TEL_NUM = customer.CUSTOMER_TEL_NUM,
                        ZIPCODE = string.Empty,
                        CUSTOMER_ADDRESS_1 = customerAddress1,
                        CUSTOMER_ADDRESS_2 = customerAddress2,
                        NEW_ZIPCODE = string.Empty,
                        ROAD_NAME_ADDRESS_1 = roadNameAddress1,
                        ROAD_NAME_ADDRESS_2 = roadNameAddress2,
                        ADDRESS_GUBUN = addressGubun,
                        DISPLAY_ADDR = displayAddress,
                        PAYMENT_METHOD = paymentMethod,
                        ORDER_TYPE = "D",
                        ORDER_TYPE_SUB = orderTypeSub,
                        ORDER_PACKAGE_FLAG = "",
                        ORDERED_STORE_NAME = orderedStoreName,
                        AMOUNT = orderPaper.amount,
                        PAYMENT = orderPaper.amount,
                        DISCOUNT = 0,
                        DISCOUNT_TYPE = "W",
                        ORDER_DATE = DateTime.Now,
                        ORDER_MEMO = orderPaper.request,
                        ORDER_STATUS = "S",
                        PREPAIDCMPCODE = prepaidCompanyCode,
                        MPAIDPOINT = 0,
                        RECOVERY_STATUS = recoveryStatus,
                        CUSTOMER_NAME = string.Empty,
                        mLstOrderDetail = (QUADARIO.MyCall.App.Program.UseV2 ? null : manager.getMybellOrderDetail(orderNumber, orderPaper)),
                        OrderGoodsList = QUADARIO.MyCall.App.Program.UseV2 ? manager.getMybellV2OrderGoods(orderNumber, orderPaper, orderTypeSub, productCode) : null,
                        ORDER_FROM = QUADARIO.MyCall.App.CoupangEats.CoupangEatsOrderManager.NAME,
                        ORDER_TEL_NUM = orderTelNum,
                        LAND_LOT_BASED_ADDRESS = orderPaper.landLotBasedAddress,
                        ROAD_NAME_ADDRESS = orderPaper.roadNameAddress
                    };
                    bool saved;
                    if (QUADARIO.MyCall.App.Program.UseV2)
                    {
                        if ((order.OrderGoodsList == null) || (order.OrderGoodsList.Count < 1))
                        {
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("쿠팡이츠 주문 상품을 확인 할 수 없습니다.", new object[0]), 0x2710);
                        }
                        // Same two-pass V2 save as the Yogiyo path: goods rows first, then one
                        // history row each, with per-item error toasts.
                        if ((saved = this.mDao.SaveOrderInfor(ref order, false)) && (order.OrderGoodsList != null))
                        {
                            foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods goods in order.OrderGoodsList)
                            {
                                if (goods != null)
                                {
                                    goods.ORDER_NO = order.ORDER_NO;
                                    int saveResult = this.mDao.V2SaveOrderGoods(goods);
                                    if (saveResult < 0)
                                    {
                                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", goods.DISPLAY_ORDER, goods.NAME, saveResult), 0x2710);
                                    }
                                }
                            }
                            foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods goods2 in order.OrderGoodsList)
                            {
                                if (order != null)
                                {
                                    int historyResult = this.mDao.V2InsertOrderGoodsHistory(goods2, 1);
                                    if (historyResult < 0)
                                    {
                                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", goods2.DISPLAY_ORDER, goods2.NAME, historyResult), 0x2710);
                                    }
                                }
                            }
                        }
                    }
                    else if (saved = this.mDao.SaveOrderInfor(ref order, false))
                    {
                        // The V1 details and their history rows are saved as in the Yogiyo path,
                        // after a successful header save.
                        foreach (QUADARIO.MyCall.App.Model.OrderDetail detail in order.mLstOrderDetail)
                        {
                            this.mDao.SaveOrderDetail(detail);
                        }
                        foreach (QUADARIO.MyCall.App.Model.OrderDetail detail2 in order.mLstOrderDetail)
                        {
                            QUADARIO.MyCall.App.Model.OrderDetailHistory history2 = new QUADARIO.MyCall.App.Model.OrderDetailHistory();
                            if (history2.SetData(detail2, 1))
                            {
                                history2.NO = 1;
                                this.mDao.SaveOrderDetailHistory(history2);
                            }
                        }
                    }

                    // 주문접수 목록화면으로 전환
                    if (this.mSubMain != null)
                    {
                        this.mSubMain.ISM_Show_OrderDelivery();
                    }
                    if (QUADARIO.MyCall.App.Utils.SettingPopUp.isEnabledPopUpOrderApp())
                    {
                        this.windowBringToTop();
                    }
                    // The history row is written only after a successful save, and later duplicate
                    // checks find it. A failure here skips the print and the notice window.
                    if (!saved || manager.insertDeliveryAppHistory(orderNumber, customer.CUSTOMER_TEL_NUM, orderCoupangEats) < 0)
                    {
                        MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n쿠팡이츠 주문을 확인 하십시오.", false);
                    }
                    else
                    {
                        // Printing depends on the CoupangEats print setting and the pay-method
                        // check.
                        if (Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT && QUADARIO.MyCall.App.Printer.PrinterMgr.Print_Check_PayMethod(order))
                        {
                            QUADARIO.MyCall.App.Printer.PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(order, true, false, null, null, false);
                        }
                        new FormDeliveryAppOrderInfomation(orderCoupangEats, 0x1388L, null).Show(this);
                    }
                    // As in the Yogiyo path, the sound plays after both success and save failure,
                    // but not after an exception.
                    QUADARIO.MyCall.App.Sound.SoundManager.playSoundOrderFromCoupangEats(Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_NOTIFICATION_SOUND);
                }
            }
            catch (Exception exception)
            {
                // The exception message is added to the standard error text, and no sound plays.
                MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n쿠팡이츠 주문을 확인 하십시오.\r\n" + exception.Message, false);
            }
        }

        /// <summary>
        /// Processes and clears the pending CoupangEats order in the same way as
        /// receiveYogiyoLasterOrder.
        /// </summary>
        private void receiveCoupangEatsLasterOrder()
        {
            if (this.mCoupangEatsLastOrder != null)
            {
                this.receiveCoupangEatsOrder(this.mCoupangEatsLastOrder);
                this.mCoupangEatsLastOrder = null;
            }
            this.mCoupangEatsLastOrder = null;
        }
    }
}
