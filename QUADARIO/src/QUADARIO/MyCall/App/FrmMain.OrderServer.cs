/*
 * Connects the main form to the order-link socket client and turns each order it pushes into a
 * saved order. A placed order is converted into a paper, checked against existing order numbers,
 * and turned into a customer record (deliveries only). It then becomes an order with either detail
 * rows or V2 goods, depending on Program.UseV2, and is written through mDao before being printed,
 * shown and announced with a sound. initOrderServer and closeOrderServer attach and detach the
 * form's handlers on the shared _orderSocketClient field, and initOrderServer closes any existing
 * client first. Delivery-agency JSON notifications are mapped by type to a toast, a sound, an
 * optional re-fetch and save of the agency call, and a refresh of the sub-main window.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 콜 종합상황판 클래스
    /// </summary>
    public partial class FrmMain : Form, KTOpenApi.KtCallManagerEvent, lgu.LgUCallManagerEvent
    {
        #region OrderServer
        /// <summary>
        /// Handles an order pushed by the order-link server. It returns 0 when handled, -1 when the
        /// order sheet is null, -10 when no paper can be derived, -20 when the order number already
        /// exists, -30 when the order cannot be saved, and -99 when an exception is caught.
        /// </summary>
        public int onOrderServerPlaceOrderHandler(Model.orderServer.RequestPlaceOrder requestPlaceOrder)
        {
            // Everything, including the marshalled Invoke below, runs inside this try, so any
            // exception is logged and the method falls through to return -99.
            try
            {
                // Socket events can arrive off the UI thread, so the call re-enters itself on the
                // UI thread and hands back that call's int result. The remaining steps therefore
                // only run on the UI thread.
                if (InvokeRequired)
                {
                    return (int)Invoke(new onOrderServerPlaceOrderHandlerDelegate(onOrderServerPlaceOrderHandler), requestPlaceOrder);
                }

                OrderSheetProcess.Model.OrderSheet orderSheet = requestPlaceOrder.order;
                if (orderSheet == null)
                {
                    Log.Error("주문 접수 서버 : 주문 정보를 확인 할 수 없습니다.(-1)");
                    QUADARIO.MyCall.App.Notification.ToastsManager.toastsWarning("주문 접수 서버 : 주문 정보를 확인 할 수 없습니다.(-1)", 10000);
                    return -1;
                }

                // Stays null for order types other than Delivery, TakeOut and Kiosk, and that null
                // is what ShowHidePanelWithMode receives later.
                MYBELL_MODE? mybellMode = null;
                // The request's from value is the default for telnumOrder, and only the Delivery
                // branch replaces it with the customer's phone.
                string deliveryAppFrom = requestPlaceOrder.from;
                string orderFrom = orderSheet.order_from;
                // order_id_2 is both the key for the duplicate check and the ORDER_NO of the saved
                // order.
                string orderNo = orderSheet.order_id_2;
                Model.DeliveryAppOrderPaper.OrderType orderType = OrderServer.OrderServerOrderManager.getOrderType(orderSheet);
                string ORDER_TYPE = OrderServer.OrderServerOrderManager.getORDER_TYPE(orderType);
                Model.DeliveryAppOrder deliveryAppOrder = OrderServer.OrderServerOrderManager.convertDeliveryAppOrder(requestPlaceOrder);
                // The customer paper is preferred and the store paper is used only when the
                // customer paper is null. If the conversion returns null or both papers are null,
                // the method returns -10.
                Model.DeliveryAppOrderPaper deliveryAppOrderPaper = deliveryAppOrder == null ? null : deliveryAppOrder.customer == null ? deliveryAppOrder.store : deliveryAppOrder.customer;
                if (deliveryAppOrderPaper == null)
                {
                    Log.Error("주문 접수 서버 : 주문 정보를 확인 할 수 없습니다.(-10)");
                    Notification.ToastsManager.toastsWarning("주문 접수 서버 : 주문 정보를 확인 할 수 없습니다.(-10)", 10000);
                    return -10;
                }

                // A new manager is created for each order and used for the lookup, the customer
                // save, and building the detail rows or goods.
                OrderServer.OrderServerOrderManager orderServerOrderManager = new OrderServer.OrderServerOrderManager();

                // The duplicate check runs before any write, so a resent order number gets an
                // information toast and -20 and nothing is stored twice.
                if (orderServerOrderManager.findOrder(orderNo) != null)
                {
                    string error = string.Format("이미 등록된 주문입니다.\r\n주문번호 : {0}", orderSheet.order_id_2);
                    Log.Error(error);
                    ToastsManager.toastsInformation(error, 5000);
                    return -20;
                }

                // Both address forms are split independently. A null part is treated as a failed
                // split: the _1 field becomes empty and the raw address text goes into the _2
                // field.
                Utils.AddressUtils.AddressPart addressPartLandLotBased = Utils.AddressUtils.splitAddressLandLotBased(deliveryAppOrderPaper.landLotBasedAddress, false);
                Utils.AddressUtils.AddressPart addressPartRoadName = Utils.AddressUtils.splitAddressRoadName(deliveryAppOrderPaper.roadNameAddress, false);
                string ORDER_TYPE_SUB = Model.DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE_SUB(deliveryAppOrderPaper.orderTypeSub);
                string PAYMENT_METHOD = Model.DeliveryAppOrderPaper.getPAYMENT_METHOD(deliveryAppOrderPaper);
                // The prepaid company code is kept only when the payment method is "P", compared
                // case-insensitively; otherwise it is empty.
                string PREPAIDCMPCODE = string.Compare(PAYMENT_METHOD, "P", true) == 0 ? orderSheet.prepaid_code : string.Empty;
                // The phone is normalised by removing dashes and trimming, e.g. "02-123-4567"
                // becomes "021234567"; a null or empty phone gives an empty string.
                string telnum = string.IsNullOrEmpty(deliveryAppOrderPaper.phone) ? string.Empty : deliveryAppOrderPaper.phone.Replace("-", string.Empty).Trim();
                string telnumOrder = deliveryAppFrom;
                // Joins main and middle with one space, e.g. main "A" and middle "B" give "A B".
                // The sub part becomes the _2 field.
                string CUSTOMER_ADDRESS_1 = addressPartLandLotBased == null ? string.Empty : addressPartLandLotBased.main + " " + addressPartLandLotBased.middle;
                string CUSTOMER_ADDRESS_2 = addressPartLandLotBased == null ? deliveryAppOrderPaper.landLotBasedAddress : addressPartLandLotBased.sub;
                string ROAD_NAME_ADDRESS_1 = addressPartRoadName == null ? string.Empty : addressPartRoadName.main + " " + addressPartRoadName.middle;
                string ROAD_NAME_ADDRESS_2 = addressPartRoadName == null ? deliveryAppOrderPaper.roadNameAddress : addressPartRoadName.sub;
                string ADDRESS_GUBUN = Model.DeliveryAppOrderPaper.getADDRESS_GUBUN(deliveryAppOrderPaper);
                // Uses the road-name middle part when ADDRESS_GUBUN is "R" and the road-name split
                // succeeded. Otherwise it uses the land-lot middle part, or empty if that split
                // also failed, so "R" with a failed road split still falls back to the land-lot
                // address.
                string DISPLAY_ADDR = string.Compare(ADDRESS_GUBUN, "R", true) == 0 && addressPartRoadName != null ? addressPartRoadName.middle : addressPartLandLotBased == null ? string.Empty : addressPartLandLotBased.middle;
                // Stays empty and is passed as-is to getMybellV2OrderGoods.
                string NEW_ZIPCODE = "";

                // Yields "R" when the USE_RECOVERY_PLATE setting equals "Y" ignoring case, and "N"
                // for any other value.
                string RECOVERY_STATUS = string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 && string.Compare(Properties.Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 ? "R" : "N";

                // Only deliveries touch the customer table and switch the order's phone to the
                // normalised customer phone. Takeout and kiosk orders keep the request's from
                // value.
                if (orderType == Model.DeliveryAppOrderPaper.OrderType.Delivery)
                {
                    mybellMode = MYBELL_MODE.DELIVERY;

                    telnumOrder = telnum;

                    // An existing customer is looked up from the paper and source. When none is
                    // found, a new Customer is prefilled from the parsed addresses with empty name
                    // and zip codes and zero points.
                    Model.Customer customer = orderServerOrderManager.findMybellCustomer(deliveryAppOrderPaper, orderFrom);
                    if (customer == null)
                    {
                        customer = new Model.Customer()
                        {
                            CUSTOMER_TEL_NUM = telnumOrder,
                            CUSTOMER_NAME = string.Empty,
                            ZIPCODE = string.Empty,
                            CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1,
                            CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2,
                            DISPLAY_ADDR = DISPLAY_ADDR,
                            BLD_ADDR_FLAG = string.Empty,
                            NEW_ZIPCODE = string.Empty,
                            ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1,
                            ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2,
                            ADDRESS_GUBUN = ADDRESS_GUBUN,
                            CURRPOINT = 0,
                        };
                    }

                    // A failed customer save is only logged; the order is still built and saved.
                    int saveCustomerResult = orderServerOrderManager.saveMybellCustomer(customer, deliveryAppOrderPaper.landLotBasedAddress, deliveryAppOrderPaper.roadNameAddress, orderFrom);
                    if (saveCustomerResult < 0)
                    {
                        Log.Error("can not save customer : " + saveCustomerResult.ToString());
                    }
                }
                else if (orderType == Model.DeliveryAppOrderPaper.OrderType.TakeOut)
                {
                    mybellMode = MYBELL_MODE.SHOP;
                }
                else if (orderType == Model.DeliveryAppOrderPaper.OrderType.Kiosk)
                {
                    mybellMode = MYBELL_MODE.KIOSK;
                }

                // ORDER_STATUS is "S", PAYMENT equals AMOUNT, DISCOUNT is zero with type "W", and
                // ORDER_DATE is the local clock at receipt. Program.UseV2 decides whether
                // mLstOrderDetail or OrderGoodsList is filled, and the other stays null.
                QUADARIO.MyCall.App.Model.Order deliveryApporder = new Model.Order()
                {
                    ORDER_NO = orderNo,

                    ORDER_NO_SUB = deliveryAppOrderPaper.orderNumber,
                    ORDER_NO_SUB2 = deliveryAppOrderPaper.orderTogoNumber,

                    CUSTOMER_TEL_NUM = telnumOrder,
                    ZIPCODE = string.Empty,
                    CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1,
                    CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2,
                    NEW_ZIPCODE = string.Empty,
                    ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1,
                    ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2,
                    ADDRESS_GUBUN = ADDRESS_GUBUN,
                    DISPLAY_ADDR = DISPLAY_ADDR,
                    PAYMENT_METHOD = PAYMENT_METHOD,

                    ORDER_TYPE = ORDER_TYPE,
                    ORDER_TYPE_SUB = ORDER_TYPE_SUB,
                    ORDER_PACKAGE_FLAG = "",
                    ORDERED_STORE_NAME = deliveryAppOrderPaper.orderStore,

                    AMOUNT = deliveryAppOrderPaper.amount,
                    PAYMENT = deliveryAppOrderPaper.amount,
                    DISCOUNT = 0,
                    DISCOUNT_TYPE = "W",

                    ORDER_DATE = DateTime.Now,
                    ORDER_MEMO = deliveryAppOrderPaper.request,

                    ORDER_STATUS = "S",

                    PREPAIDCMPCODE = PREPAIDCMPCODE,
                    MPAIDPOINT = 0,

                    RECOVERY_STATUS = RECOVERY_STATUS,

                    CUSTOMER_NAME = string.Empty,
                    mLstOrderDetail = Program.UseV2 ? null : orderServerOrderManager.getMybellOrderDetail(orderNo, deliveryAppOrderPaper),
                    OrderGoodsList = Program.UseV2 ? orderServerOrderManager.getMybellV2OrderGoods(orderNo, deliveryAppOrderPaper, ORDER_TYPE_SUB, NEW_ZIPCODE, "") : null,

                    // 주문데이터처리용
                    ORDER_FROM = orderSheet.order_from,
                    ORDER_TEL_NUM = telnum,
                    LAND_LOT_BASED_ADDRESS = deliveryAppOrderPaper.landLotBasedAddress,
                    ROAD_NAME_ADDRESS = deliveryAppOrderPaper.roadNameAddress
                };

                // Assigned in whichever branch runs and checked afterwards to choose between -30
                // and continuing.
                bool saved;
                if (Program.UseV2)
                {
                    // Missing goods only raise an error toast; the order header is still saved
                    // below.
                    if (deliveryApporder.OrderGoodsList == null || deliveryApporder.OrderGoodsList.Count < 1)
                    {
                        ToastsManager.toastsError(string.Format("{0} 주문 상품을 확인 할 수 없습니다.", orderFrom), 10000);
                    }

                    // The order is passed by ref, and after a successful save its ORDER_NO is
                    // copied onto each goods row. Goods therefore carry whatever number the save
                    // leaves on the order. Goods are written only when the header save succeeded.
                    if ((saved = mDao.SaveOrderInfor(ref deliveryApporder, false)) == true && deliveryApporder.OrderGoodsList != null)
                    {
                        // Null goods entries are skipped. A negative save result shows a toast for
                        // that item but does not stop the loop or change the return value.
                        foreach (V2OrderGoods goods in deliveryApporder.OrderGoodsList)
                        {
                            if (goods != null)
                            {
                                goods.ORDER_NO = deliveryApporder.ORDER_NO;
                                int resultOrderGoods = mDao.V2SaveOrderGoods(goods);
                                if (resultOrderGoods < 0)
                                {
                                    ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", goods.DISPLAY_ORDER, goods.NAME, resultOrderGoods), 10000);
                                }
                            }
                        }

                        // After all goods rows are written, a second pass records a history entry
                        // for each with the argument 1; failures only show a toast.
                        foreach (V2.Model.V2OrderGoods goods in deliveryApporder.OrderGoodsList)
                        {
                            if (deliveryApporder != null)
                            {
                                int result = mDao.V2InsertOrderGoodsHistory(goods, 1);
                                if (result < 0)
                                {
                                    ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", goods.DISPLAY_ORDER, goods.NAME, result), 10000);
                                }
                            }
                        }

                    }
                }
                else
                {
                    // In the non-V2 path, detail rows are written only after the header save
                    // succeeds, and the results of SaveOrderDetail are not checked.
                    if ((saved = mDao.SaveOrderInfor(ref deliveryApporder, false)) == true)
                    {
                        foreach (Model.OrderDetail od in deliveryApporder.mLstOrderDetail)
                        {
                            mDao.SaveOrderDetail(od);
                        }

                        // A history record is built per detail row, and only those for which
                        // SetData(od, 1) returns true are saved, each with NO set to 1.
                        foreach (Model.OrderDetail od in deliveryApporder.mLstOrderDetail)
                        {
                            Model.OrderDetailHistory newValue = new Model.OrderDetailHistory();
                            if (newValue.SetData(od, 1) == true)
                            {
                                newValue.NO = 1;
                                mDao.SaveOrderDetailHistory(newValue);
                            }
                        }
                    }
                }
                // -30 reflects only the header save; failed goods, detail or history writes still
                // end in 0 if nothing throws.
                if (!saved)
                {
                    return -30;
                }

                // The child panel is refreshed with the mode chosen from the order type, and only
                // when the sub-main window exists.
                if (mSubMain != null)
                {
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            ShowHidePanelWithMode(GetChildPanelForm(), false, mybellMode);
                        }        ));
                    }
                    else
                    {
                        ShowHidePanelWithMode(GetChildPanelForm(), false, mybellMode);
                    }
                }

                // Raises the main window only when the order-app pop-up setting is enabled.
                if (Utils.SettingPopUp.isEnabledPopUpOrderApp() == true)
                {
                    windowBringToTop();
                }

                // The delivery paper, order paper and receipt are printed only when
                // Print_Check_PayMethod accepts the saved order.
                if (Printer.PrinterMgr.Print_Check_PayMethod(deliveryApporder) == true)
                {
                    Printer.PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(deliveryApporder, false, false, null, null, false);
                }

                // Shows the converted delivery-app order, not the saved order, in an information
                // form owned by this form, with 5000 as its second argument.
                FormDeliveryAppOrderInfomation fm = new FormDeliveryAppOrderInfomation(
                        deliveryAppOrder,
                        5000,
                        null
                    );
                fm.Show(this);

                Sound.SoundManager.playSoundOrderFromKiosk(true, false);
                return 0;
            }
            catch (Exception e)
            {
                Log.Error("OrderServer", e);
            }

            // Reached only after an exception was caught and logged above.
            return -99;
        }

        public void onOrderServerCancelOrderHandler(Model.orderServer.RequestCancelOrder requestCancelOrder)
        {
        }

        public void onOrderServerStatusChangeHandler(Sockets.OrderSocketClient.Status status)
        {
        }

        /// <summary>
        /// Marshals itself onto the UI thread, then acts only while the USE_ORDER_SERVER setting is
        /// true. An empty or null error means the connection succeeded.
        /// </summary>
        public void onOrderServerConnectedHandler(string error)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    onOrderServerConnectedHandler(error);
                }));
            }
            else
            {
                if (Properties.Settings.Default.USE_ORDER_SERVER == true)
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        ToastsManager.toastsNotice("주문연동 서버에 연결 되었습니다.", 5000);
                    }
                    else
                    {
                        // On failure the client is closed first, detaching handlers and disposing
                        // it, before the modal prompt. A reconnect is requested through
                        // MainFormEvents with Open only when the user answers yes.
                        closeOrderServer();

                        string error2 = string.Format("주문연동 서버에 연결할 수 없습니다.\r\n{0}", error);
                        FormYesNo fm = new FormYesNo("주문연동 서버", error2 + "\r\n" + "주문연동 서버를 다시 연결 하시겠습니까?");
                        fm.ShowDialog(this);
                        if (fm.m_bYes == true)
                        {
                            events.MainFormEvents.OrderServerManage(events.OrderServerManageParm1.Open, null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Not marshalled to the UI thread; it only forwards a Disconnected request to
        /// MainFormEvents, which decides what to do.
        /// </summary>
        public void onOrderServerDisconnectedHandler(System.Net.Sockets.Socket socket)
        {
            events.MainFormEvents.OrderServerManage(events.OrderServerManageParm1.Disconnected, null, null);
        }

        /// <summary>
        /// Returns 0 when a client was created and the connect call was made, 1 when the build is
        /// not the paid version or the setting is off, and -99 when an exception is caught. Any
        /// earlier client is closed first in every case.
        /// </summary>
        private int initOrderServer()
        {
            closeOrderServer();

            try
            {
                if (Utils.CommonUtil.isPaidVersion() == true && Properties.Settings.Default.USE_ORDER_SERVER == true)
                {
                    // The handlers are attached before ConnectIp, so any event raised by the
                    // connect call already reaches the form.
                    _orderSocketClient = new Sockets.OrderSocketClient();
                    _orderSocketClient.EventError += onOrderServerErrorHandler;
                    _orderSocketClient.EventPlaceOrder += onOrderServerPlaceOrderHandler;
                    _orderSocketClient.EventCancelOrder += onOrderServerCancelOrderHandler;
                    _orderSocketClient.EventStatusChange += onOrderServerStatusChangeHandler;
                    _orderSocketClient.EventConnected += onOrderServerConnectedHandler;
                    _orderSocketClient.EventDisconnected += onOrderServerDisconnectedHandler;
                    // Server address and port come from Common.Settings.Data.OrderServer.
                    _orderSocketClient.ConnectIp(Common.Settings.Data.OrderServer.Server, Common.Settings.Data.OrderServer.Port, "mainPos");

                    return 0;
                }

                return 1;
            }
            catch (Exception e)
            {
                Log.Error("Order Server", e);
            }

            return -99;
        }

        /// <summary>
        /// Detaches the same six handlers that initOrderServer attaches before disposing, then
        /// clears the field. A second call is a no-op, and the next init starts from a new client.
        /// Exceptions are only logged.
        /// </summary>
        private void closeOrderServer()
        {
            try
            {
                if (_orderSocketClient != null)
                {
                    _orderSocketClient.EventError -= onOrderServerErrorHandler;
                    _orderSocketClient.EventPlaceOrder -= onOrderServerPlaceOrderHandler;
                    _orderSocketClient.EventCancelOrder -= onOrderServerCancelOrderHandler;
                    _orderSocketClient.EventStatusChange -= onOrderServerStatusChangeHandler;
                    _orderSocketClient.EventConnected -= onOrderServerConnectedHandler;
                    _orderSocketClient.EventDisconnected -= onOrderServerDisconnectedHandler;

                    _orderSocketClient.Dispose();
                    _orderSocketClient = null;
                }
            }
            catch (Exception e)
            {
                Log.Error("Order Server", e);
            }
        }
        #endregion

        /// <summary>
        /// Re-initialises the adjuster when one exists. It returns 0 even when the adjuster is
        /// null, and -99 if initialize throws.
        /// </summary>
        int RelocationReSizeAdjuster(events.MainFormArgs e)
        {
            try
            {
                if (mRelocationReSizeAdjuster != null)
                {
                    mRelocationReSizeAdjuster.initialize();
                }
                return 0;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// Pushes the list view's data to the adjuster and calls resize(false) only when resize is
        /// true. Both calls are skipped when no adjuster exists.
        /// </summary>
        public void updateRelocationReSizeAdjusterListViewData(ListView listView, bool resize)
        {
            mRelocationReSizeAdjuster?.updateListViewData(listView);
            if (resize == true)
                mRelocationReSizeAdjuster?.resize(false);
        }

        /// <summary>
        /// Re-invokes itself on the UI thread when needed. Any exception, for example from a null
        /// control, is swallowed and the call simply has no effect.
        /// </summary>
        public void setVisibleControl(Control control, bool visible)
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Invoke(new setVisibleControlDelegate(setVisibleControl), control, visible);
                }
                else
                {
                    control.Visible = visible;
                }
            }
            catch (Exception)
            { }
        }

        public void setVisibleActionBar(bool visible)
        {
            setVisibleControl(panelActionBar, visible);
        }

        /// <summary>
        /// Clears the child panel's existing controls before hosting a new group form in it.
        /// </summary>
        private void buttonGoGroup_Click(object sender, EventArgs e)
        {
            Control ctrChild = GetChildPanelForm();
            ctrChild.Controls.Clear();

            FormMyGroup fm = new FormMyGroup();
            fm.SetParentPanel(GetChildPanelForm());
            SetChildFormToPanel(fm);
        }

        /// <summary>
        /// Sets the group button text on the UI thread, marshalling through Invoke when called from
        /// another thread.
        /// </summary>
        public void updateGroupName(string groupName)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    buttonGoGroup.Text = groupName;
                })
                );
            }
            else
            {
                buttonGoGroup.Text = groupName;
            }
        }

        /// <summary>
        /// Sets the version label text on the UI thread, marshalling through Invoke when called
        /// from another thread.
        /// </summary>
        public void updateMyBellVersionInformation(string versionInformation)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    labelVersionType.Text = versionInformation;
                }));
            }
            else
            {
                labelVersionType.Text = versionInformation;
            }
        }

        /// <summary>
        /// Handles a delivery-agency JSON notification on the UI thread. The type is compared
        /// case-insensitively to pick the toast text, toast type, sound and refresh flags. Every
        /// exception, including a JSON parse failure, is swallowed silently.
        /// </summary>
        public void OnDeliveryAgencyNotification(string jsonNotification)
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Invoke(new OnDeliveryAgencyNotificationDelegate(OnDeliveryAgencyNotification), jsonNotification);
                }
                else
                {
                    // Runs before parsing, so the window can be raised even for a notification
                    // that later fails to deserialize.
                    if (Utils.SettingPopUp.isEnabledPopUpDeliveryAgency() == true)
                    {
                        windowBringToTop();
                    }

                    // Set by the assign, complete, pickup, register and card-approval types. It
                    // triggers a re-fetch of the agency call and, through that, a sub-main
                    // refresh.
                    bool refreshOrderList = false;
                    bool refreshMySubMainWindow = false;
                    DeliveryAgency.Model.DataNotification dataNotification = JsonConvert.DeserializeObject<DeliveryAgency.Model.DataNotification>(jsonNotification);
                    if (dataNotification != null)
                    {
                        // Defaults to Notice with no message, so an unrecognised type produces no
                        // toast but can still trigger auto completion below.
                        Notification.FormToasts.ToastsType toastsType = Notification.FormToasts.ToastsType.Notice;
                        string toastsMessage = null;
                        if (string.Compare(dataNotification.type, "deliveryAssign", true) == 0)
                        {
                            // For assignment notices, the status string that means "assigned" is
                            // inverted for the agency named by FenraToMapper.NAME: it is
                            // "false" for that agency and "true" for all others. Any other status
                            // is treated as an assignment cancel. This comparison is
                            // case-sensitive.
                            string compare = !string.IsNullOrEmpty(dataNotification.agency) && string.Compare(dataNotification.agency, DeliveryAgency.FenraTo.FenraToMapper.NAME) == 0 ? "false" : "true";
                            toastsMessage = "주문번호 : " + dataNotification.orderNumber + "\r\n";

                            // Matches the expected status exactly, with case; any other value,
                            // including a null status, goes to the cancel branch with a Warning
                            // toast.
                            if (string.Compare(dataNotification.status, compare, false) == 0)
                            {
                                toastsMessage += "배달대행 기사 배정 되었습니다.";
                                Sound.SoundManager.playSoundDeliveryAssign(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            }
                            else
                            {
                                toastsMessage += "배달대행 기사 배정이 취소 되었습니다.";
                                toastsType = FormToasts.ToastsType.Warning;
                                Sound.SoundManager.playSoundDeliveryChangeAssign(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            }

                            refreshOrderList = true;
                        }
                        else if (string.Compare(dataNotification.type, "deliveryComplete", true) == 0)
                        {
                            toastsMessage = "주문번호 : " + dataNotification.orderNumber + "\r\n배달완료 되었습니다.";
                            Sound.SoundManager.playSoundDeliveryComplete(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            refreshOrderList = true;
                        }
                        else if (string.Compare(dataNotification.type, "deliveryPickup", true) == 0)
                        {
                            // Appending to a null string yields just the new text, so the message
                            // is the same as an assignment of it.
                            toastsMessage += "주문번호 : " + dataNotification.orderNumber + "\r\n픽업 되었습니다.";
                            refreshOrderList = true;
                        }
                        else if (string.Compare(dataNotification.type, "deliveryRegister", true) == 0)
                        {
                            toastsMessage += "주문번호 : " + dataNotification.orderNumber + "\r\n배달대행 호출 접수 되었습니다.";
                            Sound.SoundManager.playSoundDeliveryRegister(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            refreshOrderList = true;
                        }
                        else if (string.Compare(dataNotification.type, "deliveryCardApproval", true) == 0)
                        {
                            // Payment details are passed on before the message is built. Only
                            // "approve" and "cancel" select a sound; other statuses still show the
                            // toast silently.
                            noticeDeliveryAgencyPayment(dataNotification.payment);
                            toastsMessage += "주문번호 : " + dataNotification.orderNumber + "\r\n결제 되었습니다.";
                            if (string.Compare(dataNotification.payment.status, "approve", true) == 0)
                            {
                                Sound.SoundManager.playSoundCompletePayment(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            }
                            else if (string.Compare(dataNotification.payment.status, "cancel", true) == 0)
                            {
                                Sound.SoundManager.playSoundCancelPayment(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            }
                            refreshOrderList = true;
                        }
                        else if (string.Compare(dataNotification.type, "extraCharge", true) == 0)
                        {
                            // The "###,0" format groups thousands, e.g. 3500 gives "3,500" and 0
                            // gives "0". A positive surcharge shows a Warning and zero or less
                            // shows a Notice.
                            toastsMessage += "배달대행사 할증료가 변경되었습니다.\r\n" + dataNotification.valueInt.ToString("###,0") + "원";
                            noticeDeliveryAgencyExtraCharge(dataNotification.valueInt);
                            toastsType = (dataNotification.valueInt > 0) ? Notification.FormToasts.ToastsType.Warning : FormToasts.ToastsType.Notice;
                            Sound.SoundManager.playSoundNotice(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                        }
                        else if (string.Compare(dataNotification.type, "deliveryManStatus", true) == 0)
                        {
                            string deliveryManStatus = string.Empty;
                            // A valueInt of 0 means the status text comes from valueString;
                            // otherwise it is read as minutes, e.g. 15 becomes "15분".
                            if (dataNotification.valueInt == 0)
                            {
                                deliveryManStatus = dataNotification.valueString;
                            }
                            else
                            {
                                 deliveryManStatus = dataNotification.valueInt.ToString() + "분";
                            }

                            toastsMessage += "배달원 상태가 변경 되었습니다.\r\n" + deliveryManStatus;
                            noticeDeliveryAgencyWait(dataNotification.valueInt, deliveryManStatus);
                            toastsType = FormToasts.ToastsType.Information;
                            Sound.SoundManager.playSoundNotice(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                        }
                        else if (string.Compare(dataNotification.type, "notice", true) == 0)
                        {
                            // A notice without content builds no message, so no toast and no sound
                            // are produced.
                            if (dataNotification.notice != null)
                            {
                                toastsMessage += "배달대행 공지사항 : " + dataNotification.notice.contents;
                                Sound.SoundManager.playSoundNotice(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            }
                        }
                        else if (string.Compare(dataNotification.type, "deposit", true) == 0)
                        {
                            // The deposit amount uses the same thousands grouping and is passed on
                            // as the raw integer.
                            toastsMessage += "배달대행사 예치금 " + dataNotification.valueInt.ToString("###,0") + "원";

                            noticeDeliveryAgencyDeposit(dataNotification.valueInt);
                            toastsType = FormToasts.ToastsType.Information;
                            Sound.SoundManager.playSoundNotice(Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                        }

                        if (refreshOrderList == true)
                        {
                            // Re-fetches the call by user UID, agency id, order number and call
                            // number, and stores it only when a call is returned.
                            Model.DeliveryAgencyCall deliveryAgencyCall = null;
                            Program.gDeliveryAgencyManager.call_get<Model.DeliveryAgencyCall>(Program.gMyInfo.UID, Properties.Settings.Default.DELIVERY_AGENCY_ID, dataNotification.orderNumber, dataNotification.callNumber, null, out deliveryAgencyCall);
                            if (deliveryAgencyCall != null)
                            {
                                mDao.SaveDeliveryAgencyCall(deliveryAgencyCall);
                            }

                            refreshMySubMainWindow = true;
                        }

                        // Shows a toast only when one of the branches above built a message.
                        if (string.IsNullOrEmpty(toastsMessage) == false)
                        {
                            ToastsManager.toastsShow(toastsType, toastsMessage, 5000);
                        }

                        // 배달 완료 시 자동 주문 완료 처리
                        if (Properties.Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE == true)
                        {
                            // Completion applies only to deliveryComplete notices while the
                            // setting is on. It marks the order complete, updates the agency
                            // status and requests a sub-main refresh.
                            if (string.Compare(dataNotification.type, "deliveryComplete", true) == 0)
                            {
                                orderComplete(dataNotification.orderNumber, true);

                                updateDeliveryAgencyStatus(true);
                                refreshMySubMainWindow = true;
                            }
                        }

                        // The sub-main window first switches to its delivery order view and then
                        // receives the parsed notification; nothing happens when that window does
                        // not exist.
                        if (refreshMySubMainWindow == true)
                        {
                            if (mSubMain != null)
                            {
                                mSubMain.ISM_Show_OrderDelivery();
                                mSubMain.ISM_OnDeliveryAgencyNotification(dataNotification);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
