/*
 * Loads an order's goods lines, computes per-line quantity changes between two versions of an
 * order, and groups stored change history by modification number. It also drives order
 * cancellation and completion against local storage, the delivery agency service and external
 * order APIs. Each path branches on Program.UseV2: when it is set the code works with V2OrderGoods
 * and the V2 DAO calls, otherwise with OrderDetail and the legacy calls. CancelOrder ties the
 * pieces together: it marks the order cancelled, makes sure the goods lines are loaded, diffs them
 * against zero-quantity copies to get negative change rows, and stores those as a new history
 * revision. It then optionally prints from the regrouped history and cancels any delivery call.
 * The diff methods set change flags on the objects passed in, so the lists they receive are
 * mutated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.AppOrder.Model;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Holds only static helpers; all state lives in the Order passed in and behind the DAO.
    /// </summary>
    class COrderMgr
    {
        /// <summary>
        /// Fills the goods lines of Item from the DAO. In V2 mode the result is assigned as
        /// returned, even if it is null or empty. In legacy mode mLstOrderDetail is replaced only
        /// when rows come back, so an empty result leaves whatever list Item already held, possibly
        /// null, which is what CancelOrder checks to detect a failed load.
        /// </summary>
        public static void GetOrderDetails(DaoBaseCRM pDao, ref Order Item)
        {
            //주문메뉴 조회
            if (Program.UseV2)
            {
                Item.OrderGoodsList = pDao.V2SelectOrderGoods(Item);
            }
            else
            {
                IList<OrderDetail> odList = pDao.SelectOrderDetail(Item);
                if (odList != null && odList.Count > 0)
                {
                    Item.mLstOrderDetail = new List<OrderDetail>();
                    Item.mLstOrderDetail.AddRange(odList);
                }
            }
        }

        /// <summary>
        /// Loads the goods lines like GetOrderDetails and also returns them as one line of text,
        /// each entry written as name (quantity) - ￦(quantity × unit price) followed by " , ".
        /// Example: A qty 2 at 3000 and B qty 1 at 5000 build "A (2) - ￦6000 , B (1) - ￦5000 , ",
        /// which the trimming step below cuts to "A (2) - ￦6000 , B (1) - ￦5000 ". Unlike
        /// GetOrderDetails, the V2 branch stores the list on Item only when it is non-empty.
        /// </summary>
        public static string GetOrderDetailsAndStringData(DaoBaseCRM pDao, ref Order Item)
        {
            string data = string.Empty;

            if (Program.UseV2)
            {
                List<V2OrderGoods> V2OGlist = pDao.V2SelectOrderGoods(Item);
                if (V2OGlist != null && V2OGlist.Count > 0)
                {
                    foreach (V2OrderGoods v2OrderGoods in V2OGlist)
                    {
                        data += string.Format("{0} ({1}) - ￦{2} , ",
                                        v2OrderGoods.NAME.TrimEnd(),
                                        v2OrderGoods.QUANTITY,
                                        v2OrderGoods.QUANTITY * v2OrderGoods.PRICE);
                    }
                    Item.OrderGoodsList = V2OGlist;
                }
            }
            else
            {
                //주문메뉴 조회
                IList<OrderDetail> odList = pDao.SelectOrderDetail(Item);
                if (odList != null && odList.Count > 0)
                {
                    foreach (OrderDetail od in odList)
                    {
                        data += string.Format("{0} ({1}) - ￦{2} , ",
                                        od.GOODS_NAME.TrimEnd(),
                                        od.QTY,
                                        od.QTY * od.AMOUNT);

                    }
                    Item.mLstOrderDetail = new List<OrderDetail>();
                    Item.mLstOrderDetail.AddRange(odList);
                }
            }
            // Cuts at the last comma, which is always the separator appended after the final
            // entry, so commas inside item names are kept and the space before it stays. Empty
            // text skips this step, since LastIndexOf would give -1 and Substring would throw.
            if (!string.IsNullOrEmpty(data))
            {
                int nLastIndex = data.LastIndexOf(',');
                data = data.Substring(0, nLastIndex);
            }
            return data;
        }

        //변경사항 리스트 만들기
        public static List<OrderDetail> GetChangeData_Old_New(List<OrderDetail> OldODList, List<OrderDetail> NewODList, int orderFrom = -1)
        {
            // Returns the difference from OldODList to NewODList as cloned rows whose QTY holds
            // the change. A matched line with a different quantity yields a clone of the new row
            // with new minus old; an old line with no match yields a clone with its quantity
            // negated; a new line with no match yields an unchanged clone. Example: old A×2, B×1
            // and new A×5, C×4 give A +3, B −1, C +4. Matching sets m_bCheckedChange on both
            // inputs and never clears it, so the flags must be false on entry.
            List<OrderDetail> Data = new List<OrderDetail>();

            // If either list is null the result is an empty list, rather than every line being
            // treated as added or removed.
            if (OldODList == null || NewODList == null)
            {
                return Data;
            }

            //변경 대상 찾기
            foreach (OrderDetail od in OldODList)
            {
                foreach (OrderDetail wg in NewODList)
                {
                    // When orderFrom is 101, a line matches only if both GOODS_CODE and
                    // SUB_MENU_NOTE are equal, so the same goods with different notes count as
                    // separate lines; otherwise GOODS_CODE alone decides. The break after the
                    // first match pairs each old line with one new line. A second new line with
                    // the same key therefore stays unflagged and is reported as added, while two
                    // old lines with the same key both pair with the first matching new line.
                    if (orderFrom == 101 ?
                        od.GOODS_CODE == wg.GOODS_CODE && od.SUB_MENU_NOTE == wg.SUB_MENU_NOTE :
                        od.GOODS_CODE == wg.GOODS_CODE)
                    {
                        od.m_bCheckedChange = true;
                        wg.m_bCheckedChange = true;

                        // Equal quantities mark both sides as matched but add no row.
                        if (od.QTY == wg.QTY)
                            break;
                        else
                        {
                            OrderDetail OD = new OrderDetail();
                            OD = (OrderDetail)wg.Clone();
                            OD.QTY = wg.QTY - od.QTY;
                            Data.Add(OD);
                            break;
                        }
                    }
                }
            }
            //기존주문에서 하나도 없어지는 품목
            foreach (OrderDetail od in OldODList)
            {
                // Old lines that were never matched disappeared entirely, so negating QTY records
                // their removal, e.g. 3 becomes -3.
                if (od.m_bCheckedChange == false)
                {
                    OrderDetail OD = new OrderDetail();
                    OD = (OrderDetail)od.Clone();
                    OD.QTY = OD.QTY * -1;
                    Data.Add(OD);
                }
            }
            //완전 새로운 품목 (기존 주문에는 이런 품목이 없다)
            foreach (OrderDetail od in NewODList)
            {
                // New lines that were never matched are kept with their full quantity as an
                // addition.
                if (od.m_bCheckedChange == false)
                {
                    OrderDetail OD = new OrderDetail();
                    OD = (OrderDetail)od.Clone();
                    Data.Add(OD);
                }
            }
            return Data;
        }

        /// <summary>
        /// Runs the same three-pass diff as GetChangeData_Old_New for V2 goods, with matching
        /// decided by isSameOrder and option changes counted as well. A matched pair whose quantity
        /// and options are both unchanged adds nothing. Otherwise, the clone of the current goods
        /// carries the quantity change, or 0 when only options changed, together with just the
        /// options returned by getModifiedOption. CheckedChange flags are set on both input lists
        /// and never cleared.
        /// </summary>
        public static List<V2OrderGoods> V2GetChangeOrderGoods(IList<V2OrderGoods> previousV2OrderGoodsList, IList<V2OrderGoods> v2OrderGoodsList, int orderFrom = -1)
        {
            List<V2OrderGoods> changeList = new List<V2OrderGoods>();

            if (previousV2OrderGoodsList == null || v2OrderGoodsList == null)
            {
                return changeList;
            }

            //변경 대상 찾기
            foreach (V2OrderGoods previousGoods in previousV2OrderGoodsList)
            {
                // Null entries are skipped. A previous entry already flagged by an earlier call is
                // not matched again, and because it stays flagged it is not reported as removed
                // below either.
                if (previousGoods == null || previousGoods.CheckedChange)
                {
                    continue;
                }
                foreach (V2OrderGoods currentGoods in v2OrderGoodsList)
                {
                    if (currentGoods == null)
                    {
                        continue;
                    }
                    if (previousGoods.isSameOrder(currentGoods))
                    {
                        previousGoods.CheckedChange = true;
                        currentGoods.CheckedChange = true;
                        List<V2OrderGoodsOption> modifiedOption = previousGoods.getModifiedOption(currentGoods.options);
                        // getModifiedOption compares the previous options with the current ones; a
                        // null or empty result means no option changed.
                        if (previousGoods.QUANTITY == currentGoods.QUANTITY && (modifiedOption == null || modifiedOption.Count <= 0))
                        {
                            break;
                        }
                        else
                        {
                            V2OrderGoods OD = new V2OrderGoods();
                            OD = (V2OrderGoods)currentGoods.Clone();
                            // Example: previous 2 and current 2 with one changed option adds a row
                            // with QUANTITY 0 carrying that option; previous 2 and current 5 adds
                            // a row with QUANTITY 3.
                            OD.QUANTITY = previousGoods.QUANTITY == currentGoods.QUANTITY ? 0 : currentGoods.QUANTITY - previousGoods.QUANTITY;
                            OD.options = modifiedOption;
                            changeList.Add(OD);
                            break;
                        }
                    }
                }
            }
            //기존주문에서 하나도 없어지는 품목
            foreach (V2OrderGoods goods in previousV2OrderGoodsList)
            {
                if (goods.CheckedChange == false)
                {
                    V2OrderGoods OD = new V2OrderGoods();
                    OD = (V2OrderGoods)goods.Clone();
                    OD.QUANTITY = OD.QUANTITY * -1;
                    changeList.Add(OD);
                }
            }
            //완전 새로운 품목 (기존 주문에는 이런 품목이 없다)
            foreach (V2OrderGoods goods in v2OrderGoodsList)
            {
                if (goods.CheckedChange == false)
                {
                    V2OrderGoods OD = new V2OrderGoods();
                    OD = (V2OrderGoods)goods.Clone();
                    changeList.Add(OD);
                }
            }
            return changeList;
        }

        /// <summary>
        /// 주문상품의 변경 내역 리스트를 가져온다.
        /// </summary>
        /// <param name="Dao"></param>
        /// <param name="strOrderNo"></param>
        /// <returns></returns>
        public static Dictionary<int, CODHList> GetOderDetailHistory_Calc(DaoBaseCRM Dao, string strOrderNo)
        {
            // Reads every stored history row of the order and groups the rows by MODIFY_NO into
            // CODHList entries, V2 rows into m_ListV2 and legacy rows into m_List. The DAO list is
            // walked from last to first, so the rows inside each group end up in reverse of the
            // DAO order. When there are no history rows the method returns null instead of an
            // empty dictionary, so callers must check for null.
            Dictionary<int, CODHList> odhDic = new Dictionary<int, CODHList>();

            if (Program.UseV2)
            {
                IList<V2OrderGoodsHistory> odhList = Dao.V2SelectOrderGoodsHistory(strOrderNo);

                if (odhList == null || odhList.Count <= 0)
                {
                    return null;
                }

                for (int i = odhList.Count - 1; i >= 0; i--)
                {
                    V2OrderGoodsHistory item = odhList.ElementAt(i);
                    CODHList OD = null;
                    if (odhDic.TryGetValue(item.MODIFY_NO, out OD))
                    {
                        OD.m_ListV2.Add(item);
                    }
                    else
                    {
                        OD = new CODHList();
                        OD.m_ListV2.Add(item);
                        OD.m_iModifyNo = item.MODIFY_NO;
                        // Each group stores its own modify number, so a caller holding only the
                        // CODHList can still read it.
                        odhDic.Add(item.MODIFY_NO, OD);
                    }
                }
            }
            else
            {
                IList<OrderDetailHistory> odhList = Dao.SelectOrderDetailHistoryItemList(strOrderNo);

                if (odhList == null || odhList.Count <= 0)
                {
                    return null;
                }

                for (int i = odhList.Count - 1; i >= 0; i--)
                {
                    OrderDetailHistory item = odhList[i];
                    CODHList OD = null;
                    if (odhDic.TryGetValue(item.MODIFY_NO, out OD))
                    {
                        OD.m_List.Add(item);
                    }
                    else
                    {
                        OD = new CODHList();
                        OD.m_List.Add(item);
                        OD.m_iModifyNo = item.MODIFY_NO;
                        odhDic.Add(item.MODIFY_NO, OD);
                    }
                }
            }
            return odhDic;
        }

        /// <summary>
        /// Cancels an order locally and in linked services in a fixed order: status set to C,
        /// points cancelled, goods lines loaded if missing, cancellation history written, receipt
        /// optionally printed, delivery call cancelled. Returns false when Dao is null or the goods
        /// lines cannot be loaded. Otherwise it returns true, because failed history inserts only
        /// raise a toast and the delivery cancel result is not checked.
        /// </summary>
        public static bool CancelOrder(DaoBaseCRM Dao, Order OrderItem, bool bPrint, bool bDelivery)
        {
            if (Dao == null) return false;

            Hashtable htData = new Hashtable();
            htData.Add("ORDER_NO", OrderItem.ORDER_NO);
            htData.Add("ORDER_STATUS", "C");

            Dao.UpdateData("Order.UpdateOrderStatus", htData);

            //마이포인트도 취소해준다.
            MypointMgr mpMgr = new MypointMgr(Dao);
            mpMgr.CancelMyPont(OrderItem.ORDER_NO);

            if (Program.UseV2)
            {
                // V2 reloads when the list is missing or empty, legacy only when it is null, since
                // GetOrderDetails never leaves an empty legacy list.
                if (OrderItem.OrderGoodsList == null || OrderItem.OrderGoodsList.Count < 1)
                    GetOrderDetails(Dao, ref OrderItem);
                if (OrderItem.OrderGoodsList == null) return false;
            }
            else
            {
                if (OrderItem.mLstOrderDetail == null)
                    GetOrderDetails(Dao, ref OrderItem);
                if (OrderItem.mLstOrderDetail == null) return false;
            }

            // 취소일 경우 주문상세에서 수량은 0으로 바꾸어 비교한다.
            
            if (Program.UseV2)
            {
                // Every goods line is copied with quantity 0 and diffed against the original. Each
                // line with a nonzero quantity therefore yields a row of minus its quantity, e.g.
                // 3 becomes -3, while lines already at 0 with unchanged options yield nothing.
                List<V2OrderGoods> V2ODList = new List<V2OrderGoods>();
                foreach (V2OrderGoods og in OrderItem.OrderGoodsList)
                {
                    V2OrderGoods OD = new V2OrderGoods();
                    OD = (V2OrderGoods)og.Clone();
                    OD.QUANTITY = 0;
                    V2ODList.Add(OD);
                }
                int orderFrom = QUADARIO.MyCall.App.Model.OrderFrom.getFrom(OrderItem.ORDER_FROM);
                List<V2OrderGoods> V2ChangeData = COrderMgr.V2GetChangeOrderGoods(OrderItem.OrderGoodsList, V2ODList, orderFrom);
                // All rows of this cancellation share one modify number, so they form a single
                // history revision. The V2 DAO returns the next number directly, while the legacy
                // branch below adds 1 to the last stored number.
                int iModifyNo = Dao.V2GetNextOrderDetailHistoryModifyNo(OrderItem.ORDER_NO);
                foreach (V2OrderGoods odh in V2ChangeData)
                {
                    if (odh != null)
                    {
                        // A negative insert result is shown in a toast and the loop continues with
                        // the next row.
                        int res = Dao.V2InsertOrderGoodsHistory(odh, iModifyNo);
                        if (res < 0)
                        {
                            QUADARIO.MyCall.App.Notification.ToastsManager.toastsError($"주문 상품 {odh.DISPLAY_ORDER}-({odh.NAME}) 이력을 저장 할 수 없습니다.({res})", 10000);
                        }
                    }
                }
            }
            else
            {
                List<OrderDetail> ODList = new List<OrderDetail>();
                if (OrderItem.mLstOrderDetail != null)
                {
                    foreach (OrderDetail od in OrderItem.mLstOrderDetail)
                    {
                        OrderDetail OD = new OrderDetail();
                        OD = (OrderDetail)od.Clone();
                        OD.QTY = 0;
                        ODList.Add(OD);
                    }
                }
                //계산
                int orderFrom = QUADARIO.MyCall.App.Model.OrderFrom.getFrom(OrderItem.ORDER_FROM);
                List<OrderDetail> ChangeData = COrderMgr.GetChangeData_Old_New(OrderItem.mLstOrderDetail, ODList, orderFrom);
                int iModifyNo = Dao.GetLastOrderDetailHistory_ModifyNo(OrderItem.ORDER_NO);
                foreach (OrderDetail od in ChangeData)
                {
                    OrderDetailHistory odh = new OrderDetailHistory();
                    // Rows for which SetData returns false are not saved.
                    if (odh.SetData(od, iModifyNo + 1) == true)
                        Dao.SaveOrderDetailHistory(odh);
                }
            }
            if (bPrint == true)
            {
                // Printing uses the revision keyed by the number of groups, which is the newest
                // one when modify numbers run from 1 without gaps. It also requires
                // Print_Check_PayMethod to accept the order.
                Dictionary<int, CODHList> odhDic = COrderMgr.GetOderDetailHistory_Calc(Dao, OrderItem.ORDER_NO);
                if (odhDic != null && odhDic.Count > 0 && Printer.PrinterMgr.Print_Check_PayMethod(OrderItem) == true)
                {
                    QUADARIO.MyCall.App.Printer.PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(OrderItem, bDelivery, true, Dao, odhDic[odhDic.Count], true);
                }
            }


            // Any delivery agency call is cancelled with toasts shown for 30 seconds; the returned
            // code is not used, so a failed cancel leaves this method's result unchanged.
            cancelOrderDeliveryCall(Dao, OrderItem, true, 30 * 1000);

            return true;
        }

        /// <summary>
        /// Cancels the delivery agency call stored for the order, then fetches the call again and
        /// saves the refreshed record. Return codes: 10 when the delivery agency feature is
        /// disabled, 1 when the order has no stored call, 0 on success, -98 or -1 when the cancel
        /// request gets no result or a negative result. It returns -10, -11 or -12 when the
        /// follow-up fetch gets no result, a negative result or no call data, -13 when saving fails
        /// and -99 on any exception. Toasts appear only when showNotification is true.
        /// </summary>
        public static int cancelOrderDeliveryCall(DaoBaseCRM daoBaseCRM, Order order, bool showNotification = false, int notificationTime = 30 * 1000)
        {
            try
            {
                if (!CommonUtil.isDeliveryAgencyEnable())
                {
                    return 10;
                }

                //Delivery Call
                DeliveryAgencyCall deliveryAgencyCall = daoBaseCRM.SelectDeliveryAgencyCallByOrderNo(order.ORDER_NO);
                if (deliveryAgencyCall == null)
                {
                    return 1;
                }

                DeliveryAgency.Model.ApiResult apiResult = Program.gDeliveryAgencyManager.call_cancel(Program.gMyInfo.UID, Properties.Settings.Default.DELIVERY_AGENCY_ID, order.ORDER_NO, deliveryAgencyCall.CALL_NO);
                if (apiResult == null)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError($"{order.ORDER_NO} - 배달대행 호출 취소를 할 수 없습니다.(-98)", notificationTime);
                    }
                    return -98;
                }
                if (apiResult.result < 0)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError($"{order.ORDER_NO} - 배달대행 호출 취소를 할 수 없습니다.({apiResult.result})\r\n{apiResult.message} - {apiResult.valueString}", notificationTime);
                    }
                    return -1;
                }

                // The success toast appears as soon as the cancel request succeeds, so a later
                // fetch or save failure still returns a negative code even though the call was
                // already cancelled.
                if (showNotification)
                {
                    Notification.ToastsManager.toastsInformation($"{order.ORDER_NO} - 배달대행 호출 취소 되었습니다.", 5000);
                }

                //확인
                object result = null;
                // The manager's Version, compared case-insensitively with V1, picks the record
                // type to fetch: DeliveryAgencyCall for V1, DeliveryAgencyCallV2 for any other
                // value.
                if (string.Compare(Program.gDeliveryAgencyManager.Version, "V1", true) == 0)
                {
                    DeliveryAgencyCall result_ = null;
                    apiResult = Program.gDeliveryAgencyManager.call_get<DeliveryAgencyCall>(Program.gMyInfo.UID, Properties.Settings.Default.DELIVERY_AGENCY_ID, order.ORDER_NO, deliveryAgencyCall.CALL_NO, null, out result_);
                    result = result_;
                }
                else
                {
                    DeliveryAgencyCallV2 result_ = null;
                    apiResult = Program.gDeliveryAgencyManager.call_get<DeliveryAgencyCallV2>(Program.gMyInfo.UID, Properties.Settings.Default.DELIVERY_AGENCY_ID, order.ORDER_NO, deliveryAgencyCall.CALL_NO, null, out result_);
                    result = result_;
                }
                if (apiResult == null)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError($"{order.ORDER_NO} - 배달대행 정보를 가져 올 수 없습니다.(-97)", notificationTime);
                    }
                    return -10;
                }
                if (apiResult.result < 0)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError($"{order.ORDER_NO} - 배달대행 정보를 가져 올 수 없습니다.({apiResult.result})\r\n{apiResult.message} - {apiResult.valueString}", notificationTime);
                    }
                    return -11;
                }
                if (result == null)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError($"{order.ORDER_NO} - 배달대행 정보가 없습니다.({apiResult.result})\r\n{apiResult.message} - {apiResult.valueString}", notificationTime);
                    }
                    return -12;
                }

                // The runtime type of the fetched record picks the storage call: a
                // DeliveryAgencyCall goes to SaveDeliveryAgencyCall, anything else is cast to
                // DeliveryAgencyCallV2 and passed to UpdateDeliveryAgencyCallValidValue.
                int saveResult = result.GetType() == typeof(DeliveryAgencyCall) ? daoBaseCRM.SaveDeliveryAgencyCall(result as DeliveryAgencyCall) : daoBaseCRM.UpdateDeliveryAgencyCallValidValue(result as DeliveryAgencyCallV2);
                if (saveResult < 0)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError("배달대행을 호출 정보를 저장 할 수 없습니다.", notificationTime);
                    }
                    return -13;
                }

                return 0;
            }
            catch (Exception)
            {
                if (showNotification)
                {
                    Notification.ToastsManager.toastsError($"배달대행 호출 취소를 할 수 없습니다.(-99)", notificationTime);
                }
                return -99;
            }
        }

        /// <summary>
        /// Reports completion to the external order API for orders whose source maps to 103 or 107;
        /// orders from any other source return 0 without a request. If the API returns a negative
        /// result, the user is asked whether to continue: Yes returns 0 so the caller proceeds, and
        /// any other answer returns -2. Exceptions are shown in a toast and return -99.
        /// </summary>
        public static int complateOrderAppOrder(Order order, Form form)
        {
            try
            {
                int orderFrom = QUADARIO.MyCall.App.Model.OrderFrom.getFrom(order.ORDER_FROM);
                if (orderFrom == 103 ||
                    orderFrom == 107)
                {
                    //외부주문 요청

                    //완료 처리
                    AppOrder.Model.ApiResult apiResult = AppOrder.AppOrderAPI.order_complete(order.ORDER_FROM, Program.gMyInfo.UID, order.ORDERED_STORE, order.ORDER_NO, order.ORDER_NO_SUB);
                    if (apiResult.result < 0)
                    {
                        Notification.ToastsManager.toastsError($"{order.ORDER_FROM} 주문 완료 처리를 할 수 없습니다.({order.ORDER_NO})\r\n{apiResult.result} - {apiResult.message}", 10000);
                        if (MsgBox.AskYesNo($"{order.ORDER_FROM} 주문을 완료할 수 없습니다.\r\n주문완료를 계속 진행 하시겠습니까?", false, false) != DialogResult.Yes)
                        {
                            return -2;
                        }
                    }
                    else
                    {
                        Notification.ToastsManager.toastsInformation($"{order.ORDER_FROM} 주문({order.ORDER_NO} - {order.ORDER_NO_SUB})이 완료 처리 되었습니다.", 5000);
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                Notification.ToastsManager.toastsError($"{order.ORDER_FROM} 주문 취소 처리를 할 수 없습니다.({order.ORDER_NO})-{order.ORDER_NO_SUB}\r\n{ex}", 10000);
                return -99;
            }
        }

        /// <summary>
        /// Cancels an order through the external order API for sources mapping to 103 or 107, and
        /// returns 0 without a request for any other source. A reason of 0 or more is sent as its
        /// number in text. A negative reason opens FormSelectReasonOfCancelOrder owned by form, and
        /// closing it without OK returns -1.
        /// </summary>
        public static int cancelOrderAppOrder(Order order, Form form, int reason, bool ask)
        {
            try
            {
                int orderFrom = QUADARIO.MyCall.App.Model.OrderFrom.getFrom(order.ORDER_FROM);
                if (orderFrom == 103 ||
                    orderFrom == 107)
                {
                    //외부주문 요청
                    string _reason_str = reason.ToString();
                    //주문취소 사유
                    if (reason < 0)
                    {
                        FormSelectReasonOfCancelOrder formSelectReasonOfCancelOrder = new FormSelectReasonOfCancelOrder();
                        if (formSelectReasonOfCancelOrder.ShowDialog(form) != DialogResult.OK)
                        {
                            return -1;
                        }

                        _reason_str = formSelectReasonOfCancelOrder.Reason;
                    }

                    //취소 처리
                    AppOrder.Model.ApiResult apiResult = AppOrder.AppOrderAPI.order_cancel(order.ORDER_FROM, Program.gMyInfo.UID, order.ORDERED_STORE, order.ORDER_NO, order.ORDER_NO_SUB, _reason_str, null);
                    // On a negative result the user is asked to continue only when ask is true,
                    // and declining returns -3; with ask false a failure still returns 0 after the
                    // error toast. Exceptions return -99.
                    if (apiResult.result < 0)
                    {
                        Notification.ToastsManager.toastsError($"{order.ORDER_FROM} 주문 취소 처리를 할 수 없습니다.({order.ORDER_NO})\r\n{apiResult.result} - {apiResult.message}", 10000);
                        if (ask && MsgBox.AskYesNo($"{order.ORDER_FROM} 주문을 취소할 수 없습니다.\r\n주문취소를 계속 진행 하시겠습니까?", false, false) != DialogResult.Yes)
                        {
                            return -3;
                        }
                    }
                    else
                    {
                        Notification.ToastsManager.toastsInformation($"{order.ORDER_FROM} 주문({order.ORDER_NO} - {order.ORDER_NO_SUB})이 취소 처리 되었습니다.", 5000);
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                Notification.ToastsManager.toastsError($"{order.ORDER_FROM} 주문 취소 처리를 할 수 없습니다.({order.ORDER_NO})-{order.ORDER_NO_SUB}\r\n{ex}", 10000);
                return -99;
            }
        }
    }
}
