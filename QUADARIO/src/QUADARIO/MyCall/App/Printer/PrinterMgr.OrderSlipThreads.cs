/*
 * Sends one order to every configured printer slot, and each slot prints the documents its
 * settings assign for delivery orders, orders whose ORDER_TYPE is "K", or other in-shop orders.
 * The entry method first makes sure at least one slot has a printer name. For a cancelled order it
 * then decides whether an order sheet should print at all. Next it loads and recalculates the
 * order's goods and starts one background thread per targeted slot, passing each a
 * CPrintThreadParam. Each thread holds Program.g_PrinterThreadlock for its whole run, so these
 * threads print one after another. Each one rebuilds its slot's PrinterMgr in
 * Program.gPrintMgrList, reloads the goods into the shared Order, prints between T_StartPrint and
 * T_EndPrint, and releases the printer; after a failure the user may retry the whole sequence.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.Printer
{
    public partial class PrinterMgr
    {
        /// <summary>
        /// Returns as soon as the threads are started, before any paper is printed, so callers get
        /// no result or error from the printing itself. A null Dao makes the method create its own
        /// DaoBaseCRM for the goods query. Exceptions raised before the threads start are shown in
        /// a message box rather than thrown to the caller.
        /// </summary>
        public static void Print_DeliveryPaper_OrderPaper_Receipt(Order pOrderData, bool bDelivery, bool bCalcItem, DaoBaseCRM Dao, CODHList ODHList = null, bool bCancelOrder = false)
        {
            try
            {
                if (pOrderData == null)
                {
                    return;
                }
                DaoBaseCRM db;
                
                {
                    // A slot counts as present when its PRINTER_NAME differs from
                    // CPrinterStatic.PRINTER_NONE. One named slot out of MAX_COUNT is enough to go
                    // on.
                    var bAnyPrinter = false;
                    for (var index = 0; index < (int)EPRINTER_NO.MAX_COUNT; ++index)
                    {
                        if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, index).GetStringVal() != CPrinterStatic.PRINTER_NONE)
                            bAnyPrinter = true;
                    }
                    if (!bAnyPrinter)
                    {
                        return;
                    }
                }
                // Stays true for every non-cancelled order, because only the cancellation branch
                // below can change it. The thread code relies on this when it prints order info
                // without checking this flag again.
                bool isPrintOrderInfo = true;
                if (bCancelOrder)
                {
                    // Looks for any slot that would produce an order sheet. It uses the same
                    // three-way routing the threads use: delivery goes by out-note, "K" orders by
                    // kiosk print type, and all others by shop print type. This check does not
                    // look at whether the slot has a printer name.
                    bool bAnyOrderSheet = false;
                    for (var index = 0; index < (int)EPRINTER_NO.MAX_COUNT; ++index)
                    {
                        if (bDelivery)
                        {
                            EPRINTER_OUT_NOTE epOutNote = (EPRINTER_OUT_NOTE)CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_OUT_NOTE, index).GetIntVal();
                            if (epOutNote == EPRINTER_OUT_NOTE.ORDER_INFO || epOutNote == EPRINTER_OUT_NOTE.DELIVERY_ORDER_INFO || epOutNote == EPRINTER_OUT_NOTE.RECEIPT_DELIVERY_ORDER_INFO)
                            {
                                bAnyOrderSheet = true;
                                break;
                            }
                            // Delivery orders are judged only by PRINTER_OUT_NOTE, so the kiosk
                            // and shop checks below never apply to them.
                            continue;
                        }
                        if (string.Compare(pOrderData.ORDER_TYPE, "K") == 0)
                        {
                            // Only kiosk print type 1 prints order sheets in the thread code, so
                            // other values are passed over here.
                            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PRINT_TYPE, index).GetIntVal() != 1)
                            {
                                continue;
                            }
                            bAnyOrderSheet = true;
                            break;
                        }
                        EPRINT_SHOP_TYPE epPrintShopType = (EPRINT_SHOP_TYPE)CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, index).GetIntVal();
                        if (epPrintShopType == EPRINT_SHOP_TYPE.ORDER_INFO || epPrintShopType == EPRINT_SHOP_TYPE.ORDER_INFO_AND_CALC_PAPER)
                        {
                            bAnyOrderSheet = true;
                            break;
                        }
                    }
                    if (bAnyOrderSheet)
                    {
                        // PRINT_ORDER_INFO_WHEN_CANCEL_ORDER of 2 asks the user, 0 prints, and any
                        // other value suppresses the sheet. For example, a setting of 1 makes
                        // isPrintOrderInfo false with no prompt.
                        if (Settings.Default.PRINT_ORDER_INFO_WHEN_CANCEL_ORDER == 2)
                            isPrintOrderInfo = MsgBox.AskYesNo("주문서를 인쇄 하시겠습니까?") == DialogResult.Yes;
                        else
                            isPrintOrderInfo = Settings.Default.PRINT_ORDER_INFO_WHEN_CANCEL_ORDER == 0;
                    }
                    else
                    {
                        // No slot would print an order sheet, so the user is not asked and the
                        // flag is cleared.
                        isPrintOrderInfo = false;
                    }
                }
                if (Dao == null)
                    db = new DaoBaseCRM();
                else
                    db = Dao;

                // Fills the goods on the caller's thread before any printing thread starts.
                // Program.UseV2 picks the goods model: V2 fills OrderGoodsList and calls calculate
                // on each item, while the other path fills mLstOrderDetail and calls Calc on each
                // item.
                if(Program.UseV2)
                {
                    pOrderData.OrderGoodsList = db.V2SelectOrderGoods(pOrderData);
                    if (pOrderData.OrderGoodsList != null)
                        pOrderData.OrderGoodsList.ForEach((o) => o.calculate());
                }
                else
                {
                    var list = db.SelectOrderDetail(pOrderData);
                    pOrderData.mLstOrderDetail = list as List<OrderDetail>;
                    foreach (OrderDetail orderDetail in pOrderData.mLstOrderDetail)
                        orderDetail.Calc();
                }
                string log = string.Format("START: ORDER NO={0}: 시간={1}", pOrderData.ORDER_NO, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                // The log key is the bare order number. The thread logs use "order-slot", so the
                // entries for one order can be told apart by slot.
                SaveLog_Printer(log, pOrderData.ORDER_NO);

                {
                    // A slot is targeted when it is named and the property for this order's route
                    // is non-zero. A value of 0 excludes the slot even if a printer is connected
                    // there.
                    for (var index = 0; index < (int)EPRINTER_NO.MAX_COUNT; ++index)
                    {
                        if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, index).GetStringVal() != CPrinterStatic.PRINTER_NONE)
                        {
                            bool isTarget;
                            if (bDelivery)
                                isTarget = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_OUT_NOTE, index).GetIntVal() != 0;
                            else if (string.Compare(pOrderData.ORDER_TYPE, "K") == 0)
                                isTarget = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PRINT_TYPE, index).GetIntVal() != 0;
                            else
                                isTarget = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, index).GetIntVal() != 0;
                            if (!isTarget)
                                continue;

                            // Background threads do not keep the process alive, so printing still
                            // pending when the application exits is abandoned.
                            Thread thread = new Thread(Thread_Print_DeliveryPaper_OrderPaper_Receipt);
                            thread.IsBackground = true;
                            // Each thread gets its own parameter object. The Order and CODHList
                            // references, however, are the same for all slots of this call.
                            CPrintThreadParam pObjData = new CPrintThreadParam();
                            pObjData.m_iPrinterIndex = index;
                            pObjData.m_bDelivery = bDelivery;
                            pObjData.m_bCancelOrder = bCancelOrder;
                            pObjData.m_pOrderData = pOrderData;
                            pObjData.m_ODHList = ODHList;
                            pObjData.m_isPrintOrderInfo = isPrintOrderInfo;
                            // Start returns at once. The order in which slots actually print
                            // depends on which thread takes Program.g_PrinterThreadlock first, not
                            // on the slot index.
                            thread.Start(pObjData);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only failures in the lookup and loading above reach here. Errors inside the
                // threads are handled by their own catch.
                MsgBox.ShowException(e);
            }
        }

        /// <summary>
        /// paramObj must be a CPrintThreadParam. The lock is held across the whole retry loop,
        /// including the yes/no prompts, so an unanswered error prompt blocks every other print
        /// thread that waits on the same lock.
        /// </summary>
        public static void Thread_Print_DeliveryPaper_OrderPaper_Receipt(object paramObj)
        {
            lock (Program.g_PrinterThreadlock)
            {
                // The loop repeats only when the user chooses to retry. Every other path ends with
                // a return.
                while (true)
                {
                    try
                    {
                        var threadParam = (CPrintThreadParam)paramObj;
                        int printerIndex = threadParam.m_iPrinterIndex;
                        bool bDelivery = threadParam.m_bDelivery;
                        bool bCancelOrder = threadParam.m_bCancelOrder;
                        Order order = threadParam.m_pOrderData;
                        CODHList odhList = threadParam.m_ODHList;
                        bool isPrintOrderInfo = threadParam.m_isPrintOrderInfo;
                     
                        string log;
                        log = string.Format("ORDER NO={0}-{1}: 시간={2}: 쓰레드 시작", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        SaveLog_Printer(log, order.ORDER_NO + "-" + printerIndex.ToString());

                        // Releases any manager left in the slot, for example by an earlier failed
                        // run, so each attempt works on a freshly created connection.
                        if (Program.gPrintMgrList[printerIndex] != null)
                        {
                            Program.gPrintMgrList[printerIndex].DeInitPrinter();
                            Program.gPrintMgrList[printerIndex] = null;
                        }

                        log = string.Format("ORDER NO={0}-{1}: 시간={2}: 프린터 초기화 후", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        SaveLog_Printer(log, order.ORDER_NO + "-" + printerIndex.ToString());

                        // The new manager is stored in the shared slot list before connecting,
                        // which lets the failure path below find it and release it.
                        Program.gPrintMgrList[printerIndex] = new PrinterMgr((EPRINTER_NO)printerIndex);
                        if (!Program.gPrintMgrList[printerIndex].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, printerIndex).GetStringVal()))
                        {
                            // Yes restarts from the top, releasing this manager and connecting
                            // again. No releases the slot and ends the thread without printing.
                            if (MsgBox.AskYesNo(string.Format("[{0}]번 프린터에서 인쇄 오류가 났습니다. 재 인쇄를 할까요?\n재 인쇄가 안 될 경우 프린터 연결 및 설정을 확인 해 주세요.", printerIndex), false, true) == DialogResult.Yes)
                            {
                                continue;
                            }

                            if (Program.gPrintMgrList[printerIndex] != null)
                            {
                                Program.gPrintMgrList[printerIndex].DeInitPrinter();
                                Program.gPrintMgrList[printerIndex] = null;
                            }
                            return;
                        }
                        log = string.Format("ORDER NO={0}-{1}: 시간={2}: 프린터 연결 후", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        SaveLog_Printer(log, order.ORDER_NO + "-" + printerIndex.ToString());

                        // Uses a new DaoBaseCRM rather than the caller's Dao and writes the goods
                        // back into the Order shared by all threads of this call. The lock stops
                        // two of these threads from overwriting the goods at the same time.
                        var db = new DaoBaseCRM();

                        if (Program.UseV2)
                        {
                            order.OrderGoodsList = db.V2SelectOrderGoods(order);
                            if (order.OrderGoodsList != null)
                                order.OrderGoodsList.ForEach((o) => o.calculate());
                        }
                        else
                        {
                            var list = db.SelectOrderDetail(order);
                            order.mLstOrderDetail = list as List<OrderDetail>;
                            foreach (OrderDetail orderDetail in order.mLstOrderDetail)
                                orderDetail.Calc();
                        }

                        log = string.Format("ORDER NO={0}-{1}: 시간={2}: 상품 계산 후", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        SaveLog_Printer(log, order.ORDER_NO + "-" + printerIndex.ToString());

                        // Delivery orders are printed according to the slot's PRINTER_OUT_NOTE. An
                        // out-note with no matching case prints nothing, and the slot is still
                        // released below.
                        if (bDelivery)
                        {
                            var cprintOutNote = (EPRINTER_OUT_NOTE)CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_OUT_NOTE, printerIndex).GetIntVal();
                            switch (cprintOutNote)
                            {
                                case EPRINTER_OUT_NOTE.RECEIPT_DELIVERY:
                                    // Because of short-circuit evaluation, T_StartPrint is never
                                    // called for a cancelled order, so nothing is opened that
                                    // would need T_EndPrint.
                                    if (bCancelOrder || !Program.gPrintMgrList[printerIndex].T_StartPrint())
                                        break;
                                    PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt__Inner_PrintRECEIPT_DELIVERY(order, printerIndex, bCancelOrder);
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                                case EPRINTER_OUT_NOTE.RECEIPT:
                                    if (bCancelOrder)
                                        break;
                                    // With a count of 0 or less, the job is not started at all.
                                    // Otherwise the do-while prints exactly count copies and cuts
                                    // only between them: a count of 3 gives receipt, cut, receipt,
                                    // cut, receipt.
                                    int receiptCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_COUNT, printerIndex).GetIntVal();
                                    if (receiptCount <= 0 || !Program.gPrintMgrList[printerIndex].T_StartPrint())
                                        break;
                                    do
                                    {
                                        Program.gPrintMgrList[printerIndex].PrintReceipt(order, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS, printerIndex).GetBoolVal(), CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST, printerIndex).GetBoolVal());
                                        --receiptCount;
                                        if (receiptCount > 0)
                                            Program.gPrintMgrList[printerIndex].T_CutPaper();
                                    }
                                    while (receiptCount > 0);
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                                case EPRINTER_OUT_NOTE.DELIVERY:
                                    if (bCancelOrder)
                                        break;
                                    // Same rule as the receipt copies. For example, a count of 2
                                    // prints delivery info, cuts, then prints delivery info again.
                                    int deliveryCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT, printerIndex).GetIntVal();
                                    if (deliveryCount <= 0 || !Program.gPrintMgrList[printerIndex].T_StartPrint())
                                        break;
                                    do
                                    {
                                        Program.gPrintMgrList[printerIndex].PrintDeliveryInfo(order);
                                        --deliveryCount;
                                        if (deliveryCount > 0)
                                            Program.gPrintMgrList[printerIndex].T_CutPaper();
                                    }
                                    while (deliveryCount > 0);
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                                case EPRINTER_OUT_NOTE.ORDER_INFO:
                                    // This is the only delivery case that prints for cancelled
                                    // orders whenever isPrintOrderInfo allows it. A goods count of
                                    // 0, or a cleared flag, skips the job before T_StartPrint.
                                    int goodsCount = !isPrintOrderInfo ? 0 : Program.gPrintMgrList[printerIndex].GetPrintOrderInfoGoodsCount(order, odhList);
                                    if (goodsCount <= 0)
                                        break;

                                    string msg1 = string.Format("ORDER NO={0}-{1}: 시간={2}: T_StartPrint() 전", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                    SaveLog_Printer(msg1, order.ORDER_NO + "-" + printerIndex.ToString());

                                    if (!Program.gPrintMgrList[printerIndex].T_StartPrint())
                                        break;

                                    string msg2 = string.Format("ORDER NO={0}-{1}: 시간={2}: T_StartPrint() 후", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                    SaveLog_Printer(msg2, order.ORDER_NO + "-" + printerIndex.ToString());

                                    int orderInfoCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, printerIndex).GetIntVal();
                                    // Copies here are printed back to back with no T_CutPaper
                                    // between them. A count of 0 still opens and closes a job with
                                    // nothing in it.
                                    for (int index = 0; index < orderInfoCount; ++index)
                                    {
                                        Program.gPrintMgrList[printerIndex].PrintOrderInfo(order, odhList);
                                    }

                                    string msg3 = string.Format("ORDER NO={0}-{1}: 시간={2}: T_EndPrint() 후", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                    SaveLog_Printer(msg3, order.ORDER_NO + "-" + printerIndex.ToString());

                                    Program.gPrintMgrList[printerIndex].T_EndPrint();

                                    string msg4 = string.Format("ORDER NO={0}-{1}: 시간={2}: T_EndPrint() 후", order.ORDER_NO, printerIndex, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                    SaveLog_Printer(msg4, order.ORDER_NO + "-" + printerIndex.ToString());
                                    break;
                                case EPRINTER_OUT_NOTE.DELIVERY_ORDER_INFO:
                                    // T_StartPrint runs before the cancellation test. The &
                                    // operator evaluates both sides, but with plain bools the
                                    // result matches &&: a cancelled order without order info
                                    // stops here.
                                    if (!Program.gPrintMgrList[printerIndex].T_StartPrint() || bCancelOrder & !isPrintOrderInfo)
                                        break;
                                    // Delivery copies are printed only for live orders, cutting
                                    // between copies but not after the last one.
                                    if (!bCancelOrder)
                                    {
                                        int deliveryPrintCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT, printerIndex).GetIntVal();
                                        if (deliveryPrintCount > 0)
                                        {
                                            do
                                            {
                                                Program.gPrintMgrList[printerIndex].PrintDeliveryInfo(order);
                                                --deliveryPrintCount;
                                                if (deliveryPrintCount > 0)
                                                    Program.gPrintMgrList[printerIndex].T_CutPaper();
                                            }
                                            while (deliveryPrintCount > 0);
                                        }
                                    }
                                    // Order info is printed only when there is something to print.
                                    // For a non-cancelled order isPrintOrderInfo is always true at
                                    // this point.
                                    if (isPrintOrderInfo && Program.gPrintMgrList[printerIndex].GetPrintOrderInfoGoodsCount(order, odhList) > 0)
                                    {
                                        int orderInfoPrintCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, printerIndex).GetIntVal();
                                        for (int index = 0; index < orderInfoPrintCount; ++index)
                                        {
                                            // Every order-info copy is preceded by a cut, except
                                            // the first one on a cancelled order, where no
                                            // delivery paper came before it. For example, a live
                                            // order with delivery count 1 and order info count 2
                                            // gives: delivery, cut, info, cut, info.
                                            if (index != 0 || !bCancelOrder)
                                                Program.gPrintMgrList[printerIndex].T_CutPaper();
                                            Program.gPrintMgrList[printerIndex].PrintOrderInfo(order, odhList);
                                        }
                                    }
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                                case EPRINTER_OUT_NOTE.RECEIPT_DELIVERY_ORDER_INFO:
                                    // Cancelled orders go on only when an order sheet was
                                    // approved. In that case the inner receipt/delivery printer
                                    // receives bCancelOrder and decides for itself what to print.
                                    if (bCancelOrder & !isPrintOrderInfo || !Program.gPrintMgrList[printerIndex].T_StartPrint())
                                    {
                                        break;
                                    }
                                    PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt__Inner_PrintRECEIPT_DELIVERY(order, printerIndex, bCancelOrder);
                                    // Order info here is gated only by goods count. For a
                                    // cancelled order, isPrintOrderInfo was already required
                                    // above; for a live order it is always true.
                                    if (Program.gPrintMgrList[printerIndex].GetPrintOrderInfoGoodsCount(order, odhList) > 0)
                                    {
                                        int orderInfoPrintCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, printerIndex).GetIntVal();
                                        for (int index = 0; index < orderInfoPrintCount; ++index)
                                        {
                                            if (index != 0 || !bCancelOrder)
                                                Program.gPrintMgrList[printerIndex].T_CutPaper();
                                            Program.gPrintMgrList[printerIndex].PrintOrderInfo(order, odhList);
                                        }
                                    }
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                                case EPRINTER_OUT_NOTE.DELIVERY_APP:
                                    // The delivery-app layout uses the overloads that take true
                                    // and always prints a customer copy, a cut, and a shop copy.
                                    // This happens for cancelled orders too, since bCancelOrder is
                                    // not checked.
                                    if (!Program.gPrintMgrList[printerIndex].T_StartPrint(true))
                                        break;
                                    Program.gPrintMgrList[printerIndex].PrintDeliveryApp_Customer(order);
                                    Program.gPrintMgrList[printerIndex].T_CutPaper(true);
                                    Program.gPrintMgrList[printerIndex].PrintDeliveryApp_Shop(order);
                                    Program.gPrintMgrList[printerIndex].T_EndPrint(true);
                                    break;
                            }
                        }
                        else if (string.Compare(order.ORDER_TYPE, "K") == 0)
                        {
                            // Only KIOSK_PRINT_TYPE 1 prints. Any other non-zero value still makes
                            // the caller start a thread for this slot, but that thread only
                            // connects and releases the printer. The conditions are checked left
                            // to right, so T_StartPrint runs only when there is order info to
                            // print.
                            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PRINT_TYPE, printerIndex).GetIntVal() == 1 && (isPrintOrderInfo && Program.gPrintMgrList[printerIndex].GetPrintOrderInfoGoodsCount(order, odhList) > 0) && Program.gPrintMgrList[printerIndex].T_StartPrint())
                            {
                                int orderInfoCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, printerIndex).GetIntVal();
                                // Cuts come between copies but not after the last one: a count of
                                // 2 gives info, cut, info.
                                for (int index = 0; index < orderInfoCount; ++index)
                                {
                                    Program.gPrintMgrList[printerIndex].PrintOrderInfo(order, odhList);
                                    if (index < orderInfoCount - 1)
                                        Program.gPrintMgrList[printerIndex].T_CutPaper();
                                }
                                Program.gPrintMgrList[printerIndex].T_EndPrint();
                            }
                        }
                        else
                        {
                            // All other orders are printed according to SHOP_PRINT_TYPE. A value
                            // with no matching case prints nothing.
                            var shopPrintType = (EPRINT_SHOP_TYPE)CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, printerIndex).GetIntVal();
                            switch (shopPrintType)
                            {
                                case EPRINT_SHOP_TYPE.ORDER_INFO:
                                    // Same short-circuit order as the kiosk case, so a job is
                                    // opened only when order info will actually print.
                                    if (!isPrintOrderInfo || Program.gPrintMgrList[printerIndex].GetPrintOrderInfoGoodsCount(order, odhList) <= 0 || !Program.gPrintMgrList[printerIndex].T_StartPrint())
                                        break;
                                    int orderInfoCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, printerIndex).GetIntVal();
                                    for (int index = 0; index < orderInfoCount; ++index)
                                    {
                                        Program.gPrintMgrList[printerIndex].PrintOrderInfo(order, odhList);
                                        if (index < orderInfoCount - 1)
                                            Program.gPrintMgrList[printerIndex].T_CutPaper();
                                    }
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                                case EPRINT_SHOP_TYPE.CALC_PAPER:

                                    // Calc paper is skipped only when the goods list exists and is
                                    // empty. A null list still goes on to print. It is not gated
                                    // by isPrintOrderInfo or by cancellation.
                                    if(Program.UseV2)
                                    {
                                        if (order != null && order.OrderGoodsList != null && order.OrderGoodsList.Count == 0)
                                            break;
                                    }
                                    else
                                    {
                                        if (order != null && order.mLstOrderGoods != null && order.mLstOrderGoods.Count == 0)
                                            break;
                                    }

                                    if (!Program.gPrintMgrList[printerIndex].T_StartPrint())
                                        break;
                                    int calcPaperCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT, printerIndex).GetIntVal();
                                    // A count of 0 opens and closes an empty job. A count of 3
                                    // prints calc, cut, calc, cut, calc.
                                    for (int index = 0; index < calcPaperCount; ++index)
                                    {
                                        Program.gPrintMgrList[printerIndex].PrintCalcPaper(order);
                                        if (index < calcPaperCount - 1)
                                            Program.gPrintMgrList[printerIndex].T_CutPaper();
                                    }
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                                case EPRINT_SHOP_TYPE.ORDER_INFO_AND_CALC_PAPER:
                                    // The job is opened first, so both the order info and the calc
                                    // paper print within one T_StartPrint/T_EndPrint pair.
                                    if (!Program.gPrintMgrList[printerIndex].T_StartPrint())
                                        break;
                                    if (isPrintOrderInfo && Program.gPrintMgrList[printerIndex].GetPrintOrderInfoGoodsCount(order, odhList) > 0)
                                    {
                                        int orderInfoPrintCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, printerIndex).GetIntVal();
                                        for (int index = 0; index < orderInfoPrintCount; ++index)
                                        {
                                            Program.gPrintMgrList[printerIndex].PrintOrderInfo(order, odhList);
                                            if (index < orderInfoPrintCount - 1)
                                                Program.gPrintMgrList[printerIndex].T_CutPaper();
                                        }
                                    }

                                    // Unlike the CALC_PAPER case, calc paper here needs a
                                    // non-null, non-empty goods list. The branch taken follows the
                                    // goods model selected by Program.UseV2.
                                    if(Program.UseV2)
                                    { 
                                        if (order != null && order.OrderGoodsList != null && order.OrderGoodsList.Count != 0)
                                        {
                                            int calcPaperPrintCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT, printerIndex).GetIntVal();
                                            // A separating cut is made when isPrintOrderInfo is
                                            // true and at least one calc copy follows. For
                                            // example, order info count 1 and calc count 2 give
                                            // info, cut, calc, cut, calc.
                                            if (calcPaperPrintCount > 0 & isPrintOrderInfo)
                                                Program.gPrintMgrList[printerIndex].T_CutPaper();
                                            for (int index = 0; index < calcPaperPrintCount; ++index)
                                            {
                                                Program.gPrintMgrList[printerIndex].PrintCalcPaper(order);
                                                if (index < calcPaperPrintCount - 1)
                                                    Program.gPrintMgrList[printerIndex].T_CutPaper();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (order != null && order.mLstOrderGoods != null && order.mLstOrderGoods.Count != 0)
                                        {
                                            int calcPaperPrintCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT, printerIndex).GetIntVal();
                                            // Same cutting rule as the V2 branch, applied to the
                                            // legacy goods list.
                                            if (calcPaperPrintCount > 0 & isPrintOrderInfo)
                                                Program.gPrintMgrList[printerIndex].T_CutPaper();
                                            for (int index = 0; index < calcPaperPrintCount; ++index)
                                            {
                                                Program.gPrintMgrList[printerIndex].PrintCalcPaper(order);
                                                if (index < calcPaperPrintCount - 1)
                                                    Program.gPrintMgrList[printerIndex].T_CutPaper();
                                            }
                                        }
                                    }
                                    Program.gPrintMgrList[printerIndex].T_EndPrint();
                                    break;
                            }

                        }

                        // On success the slot's manager is released and removed, so each print run
                        // owns its connection only for the length of this thread.
                        Program.gPrintMgrList[printerIndex].DeInitPrinter();
                        Program.gPrintMgrList[printerIndex] = null;
                        return;
                    }
                    catch (Exception e)
                    {
                        // Yes repeats the whole attempt while still holding the lock, including
                        // reconnecting and reloading the goods. The slot index is read from
                        // paramObj again because the local variables are scoped to the try block.
                        if (MsgBox.AskYesNo(string.Format("[{0}]번 프린터에서 인쇄 오류가 났습니다. 재 인쇄를 할까요?\n재 인쇄가 안 될 경우 프린터 연결 및 설정을 확인 해 주세요.\n\n\nERROR : {1}\n{2}\n{3}", ((CPrintThreadParam)paramObj).m_iPrinterIndex, e.Source, e.Message, e.StackTrace), false, true) == DialogResult.Yes)
                        {
                            continue;
                        }
                        // A manager created before the exception stays in Program.gPrintMgrList
                        // until the next thread for this slot releases it at the top of its first
                        // attempt.
                        return;
                    }
                }
            }
        }
    }
}
