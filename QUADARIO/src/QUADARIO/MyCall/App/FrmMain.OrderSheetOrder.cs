/*
 * Turns raw order-sheet pages captured from linked order apps into saved delivery orders, and
 * manages the receivers and the order server that feed them.
 * ReceivedPageOrderSheetProcessEventHandler moves each page onto the UI thread and can print it
 * raw on a serial printer. It then hands the page to receiveOrderSheet, which either completes an
 * OrderSheetOrder at once or buffers it in _orderSheetLastOrders and starts a three-second timer
 * when the company's order_receipt_count is above one. Once every page is in,
 * receiveOrderSheetOrder sends the joined text to OSPApi for parsing and rejects failed or
 * incomplete results, then saves the customer, order, line items and delivery-app history before
 * printing and showing the order. The remaining methods answer MainFormArgs requests to start or
 * stop receivers and the order server, refresh order-sheet icons, and purge old geocode rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.Web;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.events;
using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.lgu;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.openapi;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.OrderSheetProcess.OpenApi;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Sockets;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    public partial class FrmMain : Form, KtCallManagerEvent, LgUCallManagerEvent
    {
        /// <summary>
        /// Processes one fully received order sheet on the UI thread. Every early return happens
        /// before anything is saved. The rejection paths are an API failure, a null sheet, a parse
        /// rate below the threshold and a paper that cannot be converted. Each of them first
        /// reports the raw page and text through orderSheetCollect, logs only if that report fails,
        /// and then shows a ten-second warning toast. A test-print sheet only confirms the link,
        /// and a sheet whose history row already exists is skipped or registered again depending on
        /// the state of the stored order and the user's answer.
        /// </summary>
        private void receiveOrderSheetOrder(OrderSheetOrder orderSheetOrder)
        {
            // Calls from background threads are re-dispatched synchronously through Invoke, so the
            // toasts, the message box and the DAO calls below all run on the form's thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new receiveOrderSheetOrderDelegate(receiveOrderSheetOrder), new object[] { orderSheetOrder });
                return;
            }

            try
            {
                // A sheet must be parsed at 100 to become an order. Any lower parse_rate, for
                // example 95, takes the collect-and-warn branch further down.
                int parseRateThreshold = 100;

                OrderSheet orderSheet = null;
                string text = string.Empty;
                // The platform's processing entry and the linked-app settings are both looked up
                // by the order's ID. Without either one there is no company to convert against and
                // no Use flag to check, so the sheet is logged and dropped.
                QUADARIO.MyCall.App.OrderSheetProcess.Model.OrderSheetProcessItem orderSheetProcessItem = OrderPlatform.getServiceCompany(orderSheetOrder.ID);                
                QUADARIO.MyCall.App.Model.OrderAppData.LinkedData orderAppLinkedData = QUADARIO.MyCall.App.Common.Settings.findOrderAppLinked(orderSheetOrder.ID);
                if (orderSheetProcessItem == null || orderAppLinkedData == null)
                {
                    Log.Error(string.Format("Order Sheet Process envent can not find OrderCompany {0}, {1}", orderSheetOrder.ID, orderSheetOrder.Name));
                    return;
                }
                
                // When the linked app is switched off, the sheet is ignored without any message
                // and the notification sound at the end is not played.
                if (orderAppLinkedData.Use)
                {

                    // The received text lines are joined with newlines and NUL characters are
                    // stripped before the text goes to the parsing API. A null line list yields an
                    // empty string instead of an exception.
                    List<string> toToken = orderSheetOrder.getText();
                    text = toToken == null ? string.Empty : string.Join("\n", toToken.ToArray());
                    text = text.Replace("\0", string.Empty);


                    // Parsing happens remotely: the text is sent together with the user UID, the
                    // order's ID and the company name, and a successful response carries the
                    // parsed OrderSheet.
                    RestApiResult<OrderSheet> apires = OSPApi.orderSheetProcess(text, Program.gMyInfo.UID, orderSheetOrder.ID, Program.gMyInfo.COMP_NAME);
                    if (!apires.isSuccess<OrderSheet>())
                    {
                        // A failed parse reports the received page back through orderSheetCollect.
                        // A failure of that report is only logged, and in this branch the user is
                        // always shown the parse error message.
                        RestApiResult<Dictionary<string, object>> apiPageReceivedPage = OSPApi.orderSheetCollect(orderSheetOrder.getReceivedPage(), text, Program.gMyInfo.UID, orderSheetOrder.ID, Program.gMyInfo.COMP_NAME);
                        if (!apiPageReceivedPage.isSuccess<Dictionary<string, object>>())
                            Log.Error(string.Format("앱주문 분석 : {0}", apiPageReceivedPage.getResultMessage<Dictionary<string, object>>()));                        
                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning(string.Format("앱주문 분석 : {0}", apires.getResultMessage<OrderSheet>()), 10000);
                        return;
                    }

                    orderSheet = apires.response;
                    // A successful call that returns no body is handled the same way as a failed
                    // parse, with a fixed message in place of the API message.
                    if (orderSheet == null)
                    {
                        RestApiResult<Dictionary<string, object>> apiPageReceivedPage = OSPApi.orderSheetCollect(orderSheetOrder.getReceivedPage(), text, Program.gMyInfo.UID, orderSheetOrder.ID, Program.gMyInfo.COMP_NAME);
                        if (!apiPageReceivedPage.isSuccess<Dictionary<string, object>>())
                            Log.Error(string.Format("앱주문 분석 : {0}", apiPageReceivedPage.getResultMessage<Dictionary<string, object>>()));                        
                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning("앱주문 분석 : 주문서를 확인 할 수 없습니다.", 10000);
                        return;
                    }
                    // A test-print sheet only confirms that the link works. It produces a toast
                    // and a printed confirmation, then returns before any order, customer or
                    // notification sound.
                    if (orderSheet.test_print)
                    {
                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsInformation(
                            string.Format("{0} 테스트 인쇄 확인 하였습니다.\r\n{0} 연동이 정상적으로 연결 되었습니다.", orderSheet.name), 5000);

                        string title = "마이벨";
                        List<string> message = new List<string>();
                        message.Add(string.Format("{0} 테스트 인쇄 확인 하였습니다.", orderSheet.name));
                        message.Add(string.Format("{0} 연동이 정상적으로 연결 되었습니다.", orderSheet.name));
                        Program.testPrint(title, message);
                        return;
                    }
                    else
                    {
                        // An incomplete parse is collected for later analysis, and the rate itself
                        // is appended to the warning text so the user can see how far it fell
                        // short.
                        if (orderSheet.parse_rate < parseRateThreshold)
                        {
                            RestApiResult<Dictionary<string, object>> apiPageReceivedPage = OSPApi.orderSheetCollect(orderSheetOrder.getReceivedPage(), text, Program.gMyInfo.UID, orderSheetOrder.ID, Program.gMyInfo.COMP_NAME);
                            if (!apiPageReceivedPage.isSuccess<Dictionary<string, object>>())
                                Log.Error(string.Format("앱주문 분석 : {0}", apiPageReceivedPage.getResultMessage<Dictionary<string, object>>()));                            
                            
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning(string.Format("주문서 일부 항목이 확인되지 않습니다.{0}", orderSheet.parse_rate), 10000);
                            return;
                        }

                        // The parsed sheet is mapped into the company's DeliveryAppOrder. Its
                        // customer paper is preferred, and the store paper is used only when no
                        // customer paper exists. A null conversion, or a null store paper in the
                        // fallback, ends processing.
                        QUADARIO.MyCall.App.Model.DeliveryAppOrder deliveryAppOrder = OrderSheetOrderManager.convertDeliveryAppOrder(orderSheetProcessItem.Company, orderSheet, orderSheetOrder.getReceivedPage());
                        QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper deliveryAppOrderPaper = deliveryAppOrder == null ? null : deliveryAppOrder.customer == null ? deliveryAppOrder.store : deliveryAppOrder.customer;
                        if (deliveryAppOrderPaper == null)
                        {
                            RestApiResult<Dictionary<string, object>> apiPageReceivedPage = OSPApi.orderSheetCollect(orderSheetOrder.getReceivedPage(), text, Program.gMyInfo.UID, orderSheetOrder.ID, Program.gMyInfo.COMP_NAME);
                            if (!apiPageReceivedPage.isSuccess<Dictionary<string, object>>())
                                Log.Error(string.Format("앱주문 분석 : {0}", apiPageReceivedPage.getResultMessage<Dictionary<string, object>>()));                            
                            
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning("주문서를 변환할 수 없습니다.", 10000);
                            return;
                        }

                        // This manager is bound to the sheet's company and performs the history
                        // lookup, the customer lookup and save, the building of line items and the
                        // history insert below.
                        OrderSheetOrderManager orderSheetOrderManager = new OrderSheetOrderManager(orderSheetProcessItem.Company);

                        // An existing delivery-app history row together with a processing order
                        // that has the same app order number means the order is already
                        // registered, so only an information toast is shown. A history row without
                        // such an order makes the user choose, with No as the default, whether to
                        // register it again.
                        DeliveryAppHistory deliveryAppHistory = orderSheetOrderManager.findDeliveryAppHistoryByOrderPaper(deliveryAppOrderPaper);
                        if (deliveryAppHistory != null)
                        {
                            IList<Order> orders = this.mDao.SelectOrderListInProcessingAppOrder(deliveryAppOrderPaper.orderNumber, null, null);
                            if (orders != null && orders.Count > 0)
                            {
                                QUADARIO.MyCall.App.Notification.ToastsManager.toastsInformation("이미 등록된 주문입니다.\r\n주문번호 : " + deliveryAppHistory.ORDER_NO_MYBELL, 5000);
                                return;
                            }

                            if (System.Windows.Forms.MessageBox.Show(this, string.Format("이미 등록된 \"{0}\" 주문입니다.\r\n주문번호 : {1}\r\n\r\n새로운 주문으로 다시 등록 하시겠습니까?", orderSheetOrder.Name, deliveryAppHistory.ORDER_NO_MYBELL), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return;
                        }

                        // Both address forms are split into parts. When a split returns null, the
                        // whole address becomes the detail part and the main part stays empty. For
                        // example, a null land-lot split gives an empty CUSTOMER_ADDRESS_1, and
                        // CUSTOMER_ADDRESS_2 holds the full land-lot address.
                        AddressUtils.AddressPart addressPartLandLotBased = AddressUtils.splitAddressLandLotBased(deliveryAppOrderPaper.landLotBasedAddress, false);
                        AddressUtils.AddressPart addressPartRoadName = AddressUtils.splitAddressRoadName(deliveryAppOrderPaper.roadNameAddress, false);

                        // The new order number is generated through the DAO with the prefix
                        // argument "D", the same value that is stored as ORDER_TYPE on the order.
                        string orderNumber = FormOrder2.GenNewOrderNumber(this.mDao, "D");
                        string orderTypeSub = DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE_SUB(deliveryAppOrderPaper.orderTypeSub);
                        string paymentMethod = DeliveryAppOrderPaper.getPAYMENT_METHOD(deliveryAppOrderPaper);
                        // The sheet's prepaid code is kept only when the payment method is "P",
                        // compared case-insensitively. Every other method leaves PREPAIDCMPCODE
                        // empty.
                        string preMemo = string.Compare(paymentMethod, "P", true) == 0 ? orderSheet.prepaid_code : string.Empty;
                        // Dashes and surrounding spaces are removed from the phone, so
                        // "02-123-4567" becomes "021234567". This value fills a new customer's
                        // number and ORDER_TEL_NUM.
                        string phone = string.IsNullOrEmpty(deliveryAppOrderPaper.phone) ? string.Empty : deliveryAppOrderPaper.phone.Replace("-", string.Empty).Trim();                       
                        string landLotBasedAddress_DONG = addressPartLandLotBased == null ? string.Empty : addressPartLandLotBased.main + " " + addressPartLandLotBased.middle;
                        string landLotBasedAddress_JIBUN = addressPartLandLotBased == null ? deliveryAppOrderPaper.landLotBasedAddress : addressPartLandLotBased.sub;
                        string roadNameAddress_ROAD_NAME = addressPartRoadName == null ? string.Empty : addressPartRoadName.main + " " + addressPartRoadName.middle;
                        string roadNameAddress_ADDR = addressPartRoadName == null ? deliveryAppOrderPaper.roadNameAddress : addressPartRoadName.sub;
                        string addressGubun = DeliveryAppOrderPaper.getADDRESS_GUBUN(deliveryAppOrderPaper);
                        
                        // The display address is the middle part of the road-name split when
                        // ADDRESS_GUBUN is "R" and that split succeeded. Otherwise it is the
                        // middle part of the land-lot split, or empty when that split is also
                        // null.
                        string displayAddress = string.Compare(addressGubun, "R", true) == 0 && addressPartRoadName != null ? addressPartRoadName.middle : addressPartLandLotBased == null ? string.Empty : addressPartLandLotBased.middle;
                        // RECOVERY_STATUS becomes "R" when the recovery plate setting equals "Y"
                        // ignoring case, and "N" in every other case.
                        string recoveryStatus = string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 && string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 ? "R" : "N";

                        // A customer that already matches the paper is reused. Otherwise a new one
                        // is built from the cleaned phone and the split addresses, with zero
                        // points and an empty name.
                        Customer mybellCustomer = orderSheetOrderManager.findMybellCustomer(deliveryAppOrderPaper);
                        if (mybellCustomer == null)
                        {
                            mybellCustomer = new Customer()
                            {
                                CUSTOMER_TEL_NUM = phone,
                                CUSTOMER_NAME = string.Empty,
                                ZIPCODE = string.Empty,
                                CUSTOMER_ADDRESS_1 = landLotBasedAddress_DONG,
                                CUSTOMER_ADDRESS_2 = landLotBasedAddress_JIBUN,
                                DISPLAY_ADDR = displayAddress,
                                BLD_ADDR_FLAG = string.Empty,
                                NEW_ZIPCODE = string.Empty,
                                ROAD_NAME_ADDRESS_1 = roadNameAddress_ROAD_NAME,
                                ROAD_NAME_ADDRESS_2 = roadNameAddress_ADDR,
                                ADDRESS_GUBUN = addressGubun,
                                CURRPOINT = 0
                            };
                        }

                        // The customer is saved on both paths. A negative result is only logged,
                        // so the order below is still created with this customer's phone number.
                        int customerResult = orderSheetOrderManager.saveMybellCustomer(mybellCustomer, deliveryAppOrderPaper.landLotBasedAddress, deliveryAppOrderPaper.roadNameAddress);
                        if (customerResult < 0)
                            Log.Error("can not save customer : " + customerResult);


                        String imageURI = "";
                        
                        // The order copies the app's order number and togo number into the sub
                        // fields, sets amount and payment to the paper's amount with no discount,
                        // and starts in status "S". Program.UseV2 decides which line-item model is
                        // filled: OrderGoodsList for V2 and mLstOrderDetail otherwise, with the
                        // other left null.
                        Order order = new Order()
                        {
                            ORDER_NO = orderNumber,
                            ORDER_NO_SUB = deliveryAppOrderPaper.orderNumber,
                            ORDER_NO_SUB2 = deliveryAppOrderPaper.orderTogoNumber,
                            CUSTOMER_TEL_NUM = mybellCustomer.CUSTOMER_TEL_NUM,
                            ZIPCODE = string.Empty,
                            CUSTOMER_ADDRESS_1 = landLotBasedAddress_DONG,                           
                            CUSTOMER_ADDRESS_2 = landLotBasedAddress_JIBUN,
                            NEW_ZIPCODE = string.Empty,
                            ROAD_NAME_ADDRESS_1 = roadNameAddress_ROAD_NAME,
                            ROAD_NAME_ADDRESS_2 = roadNameAddress_ADDR,
                            ADDRESS_GUBUN = addressGubun,
                            DISPLAY_ADDR = displayAddress,
                            PAYMENT_METHOD = paymentMethod,
                            ORDER_TYPE = "D",
                            ORDER_TYPE_SUB = orderTypeSub,
                            ORDER_PACKAGE_FLAG = "",
                            ORDERED_STORE_NAME = deliveryAppOrderPaper.orderStore,
                            AMOUNT = deliveryAppOrderPaper.amount,
                            PAYMENT = deliveryAppOrderPaper.amount,
                            DISCOUNT = 0,
                            DISCOUNT_TYPE = "W",
                            ORDER_DATE = DateTime.Now,
                            ORDER_MEMO = deliveryAppOrderPaper.request,
                            ORDER_STATUS = "S",
                            PREPAIDCMPCODE = preMemo,
                            MPAIDPOINT = 0,                            
                            RECOVERY_STATUS = recoveryStatus,
                            CUSTOMER_NAME = string.Empty,
                            mLstOrderDetail = Program.UseV2 ? null : orderSheetOrderManager.getMybellOrderDetail(orderNumber, deliveryAppOrderPaper),
                            OrderGoodsList = Program.UseV2? orderSheetOrderManager.getMybellV2OrderGoods(orderNumber, deliveryAppOrderPaper, orderTypeSub, imageURI):null,
                            ORDER_FROM = orderSheet.order_from,
                            ORDER_TEL_NUM = phone,
                            LAND_LOT_BASED_ADDRESS = deliveryAppOrderPaper.landLotBasedAddress,
                            ROAD_NAME_ADDRESS = deliveryAppOrderPaper.roadNameAddress
                        };

                        // saved records whether the order itself was stored. It gates the history
                        // insert, printing and the information form further down.
                        bool saved;
                        if (Program.UseV2)
                        {
                            // Missing goods only raise an error toast. The order is still saved,
                            // and the goods loops below then iterate an empty sequence.
                            if (order.OrderGoodsList == null || order.OrderGoodsList.Count < 1)
                            {
                                QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("{0} 주문 상품을 확인 할 수 없습니다.", orderSheetOrder.Name), 10000);
                            }

                            // SaveOrderInfor takes the order by reference. Its ORDER_NO after the
                            // call is copied onto each goods row before that row is saved, so the
                            // rows point at the stored order. A failed row is reported on its own
                            // and does not stop the remaining rows.
                            if (saved = this.mDao.SaveOrderInfor(ref order, false))
                            {
                                foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods orderGoodsItem in order.OrderGoodsList ?? Enumerable.Empty<QUADARIO.MyCall.App.V2.Model.V2OrderGoods>())
                                {
                                    if (orderGoodsItem != null)
                                    {
                                        orderGoodsItem.ORDER_NO = order.ORDER_NO;
                                        int orderGoodsResult = this.mDao.V2SaveOrderGoods(orderGoodsItem);
                                        if (orderGoodsResult < 0)
                                        {
                                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", orderGoodsItem.DISPLAY_ORDER, orderGoodsItem.NAME, orderGoodsResult), 10000);
                                        }
                                    }
                                }
                                // After all goods rows are saved, a second pass writes one history
                                // row per goods item with the argument 1. Failures again produce
                                // only an error toast.
                                foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods v2OrderGoodsItem in order.OrderGoodsList ?? Enumerable.Empty<QUADARIO.MyCall.App.V2.Model.V2OrderGoods>())
                                {
                                    if (order != null)
                                    {
                                        int orderGoodsResult = this.mDao.V2InsertOrderGoodsHistory(v2OrderGoodsItem, 1);
                                        if (orderGoodsResult < 0)
                                        {
                                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", v2OrderGoodsItem.DISPLAY_ORDER, v2OrderGoodsItem.NAME, orderGoodsResult), 10000);
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {

                            // In the non-V2 path all details are saved first. Each detail is then
                            // turned into an OrderDetailHistory numbered 1, which is written only
                            // when SetData accepts it.
                            if (saved = this.mDao.SaveOrderInfor(ref order, false))
                            {
                                foreach (OrderDetail orderDetail in order.mLstOrderDetail)
                                {
                                    this.mDao.SaveOrderDetail(orderDetail);
                                }

                                foreach (OrderDetail orderDetail in order.mLstOrderDetail)
                                {
                                    OrderDetailHistory orderDetailHistory = new OrderDetailHistory();
                                    if (orderDetailHistory.SetData(orderDetail, 1))
                                    {
                                        orderDetailHistory.NO = 1;
                                        this.mDao.SaveOrderDetailHistory(orderDetailHistory);
                                    }
                                }
                            }
                        }
                        // The delivery order screen is refreshed whether or not the save
                        // succeeded. The main window is also brought to the top when the order-app
                        // pop-up setting is enabled.
                        if(this.mSubMain != null)
                        {
                            this.mSubMain.ISM_Show_OrderDelivery();
                        }
                        if (QUADARIO.MyCall.App.Utils.SettingPopUp.isEnabledPopUpOrderApp())
                            this.windowBringToTop();

                        // The delivery-app history row is what the duplicate check above finds
                        // later. It is written only for a saved order, and receipts are printed
                        // and the info form is shown only when this insert succeeds.
                        if (!saved || orderSheetOrderManager.insertDeliveryAppHistory(orderNumber, mybellCustomer.CUSTOMER_TEL_NUM, deliveryAppOrder) < 0)
                        {
                            // Only an error box is shown here. Any order, goods or details already
                            // written stay in the database.
                            MsgBox.Error("배달앱 주문을 정상적으로 처리 할 수 없습니다.\r\n주문을 확인 하십시오.", false);                            
                        }
                        else 
                        {
                            // The receipt prints only when the linked app's print option is on and
                            // PrinterMgr accepts the order's payment method. The order information
                            // form is shown non-modally over this form in either case.
                            if (orderAppLinkedData.UsePrint && PrinterMgr.Print_Check_PayMethod(order))
                            {
                                PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(order, true, false, null, null, false);
                            }                            
                            new FormDeliveryAppOrderInfomation(deliveryAppOrder, 5000, null) { }.Show(this);
                        }
                    }

                    // The company's notification sound plays for every sheet that reaches this
                    // point, including one whose save failed. Sheets that were rejected or
                    // recognised as duplicates returned earlier and play no sound.
                    QUADARIO.MyCall.App.Sound.SoundManager.playSoundOrderSheet(orderSheetProcessItem.Company.order_co_id, orderAppLinkedData.UseNotiicationSound, false);

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the method name and swallowed, so a bad sheet
                // never propagates to the caller.
                Log.Error("receiveOrderSheetOrder", ex);
            }
        }

        /// <summary>
        /// The timer is created once and then reused. It is a 3000 ms Windows Forms timer, so
        /// OrderSheetOrerTimerTick runs on the UI thread, and calling Start on a running timer
        /// leaves it running.
        /// </summary>
        private void startOrderSheetOrderTimer()
        {
            if (_orderSheetOrerTimer == null)
            {
                _orderSheetOrerTimer = new System.Windows.Forms.Timer();
                _orderSheetOrerTimer.Interval = 3000;
                _orderSheetOrerTimer.Tick += new EventHandler(OrderSheetOrerTimerTick);
            }
            _orderSheetOrerTimer.Start();
        }

        /// <summary>
        /// The timer is stopped and discarded only when no buffered orders remain. While
        /// _orderSheetLastOrders still holds any order, this call does nothing.
        /// </summary>
        private void stopOrderSheetOrderTimer()
        {
            if (_orderSheetLastOrders.Orders.Count < 1 && _orderSheetOrerTimer != null)
            {
                _orderSheetOrerTimer.Stop();
                _orderSheetOrerTimer = null;
            }
        }

        /// <summary>
        /// Decides whether a page completes an order. For multi-receipt companies the page is added
        /// to _orderSheetLastOrders, which returns the buffered OrderSheetOrder. Otherwise a
        /// standalone order is built with the default timeout. A complete order is removed from the
        /// buffer by its company and processed at once, while an incomplete one starts the timer.
        /// Exceptions end the call without any message.
        /// </summary>
        private void receiveOrderSheet(OrderCompany company, byte[] receivedPage)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new receiveOrderSheetDelegate(receiveOrderSheet), new object[] { company, receivedPage });
                return;
            }

            try
            {
                // A null company or a null page is ignored.
                if (company == null || receivedPage == null)
                    return;

                OrderSheetOrder orderSheetOrder = null;

                if (company.order_receipt_count > 1) // 주문 전화가 여러개 있는경우 첫번째 수신않고 대기한다.
                {                    
                    orderSheetOrder = _orderSheetLastOrders.add(company, receivedPage, OrderSheetOrder.DefaultTimeout);
                }
                else
                {
                    orderSheetOrder = new OrderSheetOrder(company, receivedPage, OrderSheetOrder.DefaultTimeout);
                }
                
                if (orderSheetOrder.IsAllReceived)
                {
                    _orderSheetLastOrders.remove(orderSheetOrder.Company);
                    receiveOrderSheetOrder(orderSheetOrder);
                }
                else
                {
                    startOrderSheetOrderTimer();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entry point for a raw page coming from the order sheet process, re-invoked on the UI
        /// thread when needed. When the OSP server is flagged as stopped, the page can only be
        /// printed raw, and no parsing happens. Otherwise the same optional raw print runs first,
        /// and the page then goes to receiveOrderSheet.
        /// </summary>
        public void ReceivedPageOrderSheetProcessEventHandler(string id, string name, byte[] receivedPage)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new ReceivedPageOrderSheetProcessEventHandlerDelegate(ReceivedPageOrderSheetProcessEventHandler), new object[] { id, name, receivedPage });
                    return;
                }

                OrderSheetProcessItem orderSheetProcessItem = OrderPlatform.getServiceCompany(id);
                QUADARIO.MyCall.App.Model.OrderAppData.LinkedData orderAppLinkedData = QUADARIO.MyCall.App.Common.Settings.findOrderAppLinked(id);
                // While STOPPED_OSP_SERVER is set, the unknown-company check below is never
                // reached and the linked settings alone decide whether anything is printed.
                if (QUADARIO.MyCall.App.Common.GlobalValue.STOPPED_OSP_SERVER)
                {
                    if (orderAppLinkedData != null && orderAppLinkedData.Use)
                    {
                        try
                        {
                            if (orderAppLinkedData.OrignalOrderPaper.Use)
                            {
                                // An empty port name or a baud rate below 1 means the serial
                                // printer is not configured, so an error toast is shown in place
                                // of the print.
                                if (string.IsNullOrEmpty(orderAppLinkedData.OrignalOrderPaper.Port) || orderAppLinkedData.OrignalOrderPaper.BaudRate < 1)
                                {
                                    QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("주문앱 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 10000);
                                }
                                else
                                {
                                    // The raw page bytes are sent to the configured port and baud
                                    // rate, using the class's default parity, data bits and stop
                                    // bits.
                                    SerialPrintDeliveryAppOrder.print(orderAppLinkedData.OrignalOrderPaper.Port, orderAppLinkedData.OrignalOrderPaper.BaudRate, SerialPrintDeliveryAppOrder.defaultParity, SerialPrintDeliveryAppOrder.defaultDataBits, SerialPrintDeliveryAppOrder.defaultStopBits, receivedPage, false);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.Message);
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(ex.Message, 10000);
                        }
                    }
                    return;
                }
                
                if (orderSheetProcessItem == null || orderAppLinkedData == null)
                {
                    Log.Error(string.Format("Order Sheet Process envent can not find OrderCompany {0}, {1}", id, name));
                    return;
                }
                 
                if (orderAppLinkedData.Use)
                {

                    // Print failures are caught here. They are logged and shown as a toast, but
                    // the page is still passed on to be parsed.
                    try
                    {
                        if (orderAppLinkedData.OrignalOrderPaper.Use)
                        {
                            if (string.IsNullOrEmpty(orderAppLinkedData.OrignalOrderPaper.Port) || orderAppLinkedData.OrignalOrderPaper.BaudRate < 1)
                            {
                                QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("주문앱 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 10000);
                            }
                            else
                            {
                                SerialPrintDeliveryAppOrder.print(orderAppLinkedData.OrignalOrderPaper.Port, orderAppLinkedData.OrignalOrderPaper.BaudRate, SerialPrintDeliveryAppOrder.defaultParity, SerialPrintDeliveryAppOrder.defaultDataBits, SerialPrintDeliveryAppOrder.defaultStopBits, receivedPage, false);
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        Log.Error(ex.Message);
                        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(ex.Message, 10000);
                    }

                    receiveOrderSheet(orderSheetProcessItem.Company, receivedPage);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles an invalidate request. For ORDER_SHEET it refreshes the order-sheet icon on a
        /// FormMain_SmartPro sub-form and, when the active child is FormOrderDeliveryStatus, on
        /// that form too. Other sheet types and other sub-forms change nothing. e.result is set to
        /// 0 first, and the return value is 1, or -99 when an exception occurs, such as a param1
        /// that is not an OrderSheetType.
        /// </summary>
        private int invalidateOrderSheet(MainFormArgs e)
        {
            try
            {
                e.result = 0;

                OrderSheetType orderSheetType = (OrderSheetType)e.param1;
                if (orderSheetType == OrderSheetType.ORDER_SHEET)
                {
                    FormMain_SmartPro mm = this.mSubMain == null ? null : (this.mSubMain as FormMain_SmartPro);
                    if(mm != null)
                    {
                        mm.invalidateOrderSheetOrderIcon();

                        if(mpActiveChildFrm != null)
                        {
                            FormOrderDeliveryStatus frm = mpActiveChildFrm as FormOrderDeliveryStatus;
                            if(frm != null)
                            {
                                frm.invalidateOrderSheetOrderIcon();
                            }
                        }
                    }
                }
                return 1;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// Closes every app receiver and then the order sheet process receiver, in sequence. An
        /// exception in any close skips the remaining ones and returns -99; otherwise the result is
        /// 1.
        /// </summary>
        public int closeDeliveryAppOrderReceiver()
        {
            try
            {
                this.closeBaeminOrderReceiver();
                this.closeYogiyoOrderReceiver();
                this.closeCoupangEatsOrderReceiver();
                this.closeSpecialDeliveryOrderReceiver();
                this.closeDdangyoOrderReceiver();
                this.closeAppOrderPrintAnalysisReceiver();

                this.closeOrderSheetProcessReceiver();

                return 1;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// Starts the receivers in a fixed order that ends with the order sheet process receiver.
        /// As with closing, the first exception stops the sequence and returns -99.
        /// </summary>
        public int initDeliveryAppOrderReceiver()
        {
            try
            {
                this.initBaeminOrderReceiver();
                this.initYogiyoOrderReceiver();
                this.initCoupangEatsOrderReceiver();
                this.initDdangyoOrderReceiver();
                this.initSpecialDeliveryOrderReceiver();

                this.initAppOrderPrintAnalysisReceiver();

                this.initOrderSheetProcessReceiver();


                return 1;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// Dispatches port management requests. REQ_CONNECT with USE starts all receivers and with
        /// STOP closes all of them. The first port value with STOP closes only that receiver. Any
        /// other port request just returns its enum value cast to int. Unmatched pairs, or missing
        /// params, return 1.
        /// </summary>
        private int orderAppReceivertManage(MainFormArgs e)
        {
            try
            {
                // e.result stays -1 on every path through this method; callers get the outcome
                // only from the return value.
                e.result = -1;

                // The as casts yield null for a missing or wrongly typed param instead of
                // throwing, which sends the call straight to the final return of 1.
                OrderAppPortManageParm1? request = e.param1 as OrderAppPortManageParm1?;
                OrderAppPortManageParm2? action = e.param2 as OrderAppPortManageParm2?;
                if (request != null && action != null)
                {
                    if (request == OrderAppPortManageParm1.REQ_CONNECT && action == OrderAppPortManageParm2.USE)
                    {
                        return this.initDeliveryAppOrderReceiver();
                    }
                    else if (request == OrderAppPortManageParm1.REQ_CONNECT && action == OrderAppPortManageParm2.STOP)
                    {
                        return this.closeDeliveryAppOrderReceiver();
                    }
                    else if (request == OrderAppPortManageParm1.BAEMIN_PORT && action == OrderAppPortManageParm2.STOP)
                    {
                        return this.closeBaeminOrderReceiver();
                    }
                    else if (request == OrderAppPortManageParm1.BAEMIN_PORT)
                    {
                        return (int)request;
                    }
                    else if (request == OrderAppPortManageParm1.YOGIYO_PORT)
                    {
                        return (int)request;
                    }
                    else if (request == OrderAppPortManageParm1.COUPANG_MERCT_PORT)
                    {
                        return (int)request;
                    }
                    else if (request == OrderAppPortManageParm1.DDANGYO_PORT)
                    {
                        return (int)request;
                    }
                    else if (request == OrderAppPortManageParm1.ETC_APP_PORT)
                    {
                        return (int)request;
                    }
                    else if (request == OrderAppPortManageParm1.APP_ORIGINAL_ORDER_PRINT_PORT)
                    {
                        return (int)request;
                    }
                }

                return 1;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }
        /// <summary>
        /// Deletes geocode rows through the mapped statement, passing an empty parameter table, so
        /// which rows count as old is decided by that statement. A failure shows an error box and
        /// is not rethrown.
        /// </summary>
        private void DeleteOldOrderGeocode()
        {
            try
            {
                Hashtable parm = new Hashtable();
                this.mDao.DeleteData("OrderGeocode.DeleteOldOrderGeocode", parm);

            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SaveOrderGeocode / Exception " + ex.Message, false);
            }
        }

        /// <summary>
        /// Handles order server requests. USE stores initOrderServer's result in e.result, and STOP
        /// sets e.result to 0 and closes the server. NumberOrder asks the socket client to show a
        /// number for a stored order, and Disconnected offers to reconnect. The return value is 0
        /// in normal flow, -1 when the number request fails and -99 on an exception.
        /// </summary>
        private int orderServerManage(MainFormArgs e)
        {
            try
            {
                e.result = -1;

                OrderServerManageParm1 request = (OrderServerManageParm1)e.param1;

                if (request == OrderServerManageParm1.USE)
                {
                    e.result = this.initOrderServer();
                }
                else if (request == OrderServerManageParm1.STOP)
                {
                    e.result = 0;
                    this.closeOrderServer();
                }
                else if (request == OrderServerManageParm1.NumberOrder)
                {
                    // For NumberOrder, param3 carries the number to show and param2 the order
                    // number. An unknown order or a missing socket client is passed over, and the
                    // method still returns 0.
                    string number = (string)e.param3;

                    string orderNo = (string)e.param2;

                    Order order = this.mDao.SelectOrderByOrderID(orderNo);
                    if (order != null)
                    {
                        if (this._orderSocketClient != null)
                        {
                            // The order date is sent in 24-hour "yyyy-MM-dd HH:mm:ss" form, so
                            // 2:05 pm is sent as 14:05:00 after the date. A negative result from
                            // the client produces a warning toast.
                            int r = this._orderSocketClient.numberOrder(order.CUSTOMER_TEL_NUM, order.ORDER_NO_SUB, order.ORDER_NO, order.ORDER_DATE.ToString("yyyy-MM-dd HH:mm:ss"), number);
                            if(r < 0)
                            {
                                QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning(string.Format("주문번호({0}) 출력 표시 요청을 할 수 없습니다.({1})", order.ORDER_NO, r), 10000);
                                return -1;
                            }
                        }
                    }
                }
                else if (request == OrderServerManageParm1.Disconnected)
                {
                    QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning(string.Format("주문연동 서버 연결이 끊어 졌습니다."), 10000);
                    // The yes/no dialog is modal and blocks until it is answered. Only a yes
                    // raises an Open request through MainFormEvents.OrderServerManage.
                    FormYesNo fw = new FormYesNo("주문연동 서버", "주문연동 서버 연결이 끊어 졌습니다.\r\n주문연동 서버를 다시 연결 하시겠습니까?");
                    fw.ShowDialog(this);

                    if (fw.m_bYes)
                    {
                        MainFormEvents.OrderServerManage(OrderServerManageParm1.Open, null, null);
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// Error callback from the order server: the message is logged and then shown as a
        /// ten-second error toast.
        /// </summary>
        public void onOrderServerErrorHandler(string error)
        {
            Log.Error(error);
            ToastsManager.toastsError(error, 10000);
        }
    }
}
