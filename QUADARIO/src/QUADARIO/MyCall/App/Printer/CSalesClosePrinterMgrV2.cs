/*
 * Collects the sales-close totals for one period from the database and prints them on the first
 * configured printer that connects. Create must run first. It works out the period's bounds,
 * either from the caller or from stored close records (optionally limited to a month), and runs a
 * fixed series of DAO queries that share one conditions table. It copies each result into m_SC and
 * then loads the per-delivery-person summary into m_SCDMList. The three print methods read only
 * those two fields and differ only in which PrinterMgr print routine they call.
 */
using System;
using System.Collections.Generic;

using System.Collections;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Util;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Login;
using QUADARIO.MyCall.App.Notification;

using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Printer
{
    class CSalesClosePrinterMgrV2
    {
        /// <summary>
        /// Set to true only at the end of a Create that finished every query; IsCreate exposes it,
        /// and the print methods do not check it themselves.
        /// </summary>
        bool m_bCreate = false;
        /// <summary>
        /// Recreated at the start of every Create call.
        /// </summary>
        DaoBaseCRM m_Dao;

        /// <summary>
        /// Report object that Create fills field by field and that every print routine receives as
        /// it stands.
        /// </summary>
        SalesCloseEx m_SC;
        /// <summary>
        /// Per-delivery-person summary, loaded last in Create by the last sales close date; its
        /// result is not checked for null.
        /// </summary>
        List<SalesCloseDeliverMan> m_SCDMList;
        public bool IsCreate()
        {
            return m_bCreate;
        }
        /// <summary>
        /// strSalesCloseDate and strCreateDate replace the looked-up last bounds only when both are
        /// non-empty. A non-empty strMonth is read as four year characters followed by two month
        /// characters. If it is shorter, or the month is not numeric, the exception is caught and
        /// false is returned. Returns true only when every query returned a non-null result.
        /// </summary>
        public bool Create(string strSalesCloseDate, string strCreateDate, string strMonth)
        {
            try
            {
                m_Dao = new DaoBaseCRM();
                m_SC = new SalesCloseEx();

                // Scratch holder for each query's result; only the named fields are copied out of
                // it, and it is overwritten by the next query.
                SalesCloseEx imSc = new SalesCloseEx();

                ////////////////////////////////////////////////////////////
                // 1.1 LAST_CREATE_DATE / LAST_SALES_CLOSE_DATE 실제 마감 데이터 조회
                Hashtable conditions = new Hashtable();
                // Both hold patterns ending in %: the chosen month, and the month after it.
                string inTxtPreMonth = "";
                string inTxtMonth = "";

                bool isCheckMonth = false;

                // Worked example: a month part of "12" becomes 13, which rolls over to 1 with the
                // year plus one. For year YYYY this gives "YYYY12%" for the chosen month and
                // "(YYYY+1)01%" for the next one.
                if (strMonth != "")
                {
                    string inTxtYear = strMonth.Substring(0, 4);
                    string inTxtMn = strMonth.Substring(4, 2);
                    int inTxtNextMonth = int.Parse(inTxtMn) + 1;
                    string inTxtNextYear = inTxtYear;
                    if (inTxtNextMonth > 12)
                    {
                        inTxtNextMonth = 1;
                        int nextYear;
                        // If the year part does not parse, the next-month pattern keeps the same
                        // year.
                        if (int.TryParse(inTxtYear, out nextYear)) inTxtNextYear = (nextYear + 1).ToString();
                    }

                    inTxtPreMonth = String.Format("{0}{1}%", inTxtYear, inTxtMn);
                    // The "0#" format pads the computed month to two digits, for example 1 to
                    // "01". The chosen-month pattern reuses the caller's two characters unchanged.
                    inTxtMonth = String.Format("{0}{1:0#}%", inTxtNextYear, inTxtNextMonth);

                    Hashtable ht = new Hashtable();
                    ht.Add("MONTH", inTxtMonth);
                    // Checks whether close data exists in the following month; CHECK_COUNT then
                    // picks which last-create query runs below.
                    imSc = m_Dao.Select_CloseEx("SalesClose.CheckMonthData", ht);
                    if (imSc == null) return false;
                    isCheckMonth = imSc.CHECK_COUNT;
                }

                // A total of 1 or fewer means there is no earlier close, so the previous bounds
                // fall back to a fixed default further down.
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_TotalSalesCloseCount", null);
                if (imSc == null) return false;
                int totalSalesCloseCount = imSc.TOTAL_SALES_CLOSE_COUNT;

                // If either explicit bound is empty, both are looked up, and a lone supplied value
                // is ignored.
                if (strSalesCloseDate == "" || strCreateDate == "")
                {
                    if (strMonth != "")
                    {
                        Hashtable ht = new Hashtable();

                        // When the following month has data, the _PLUSE query searches it;
                        // otherwise the chosen month is searched.
                        if (isCheckMonth)
                        {
                            ht.Add("MONTH", inTxtMonth);
                            imSc = m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE_MONTH_PLUSE", ht);
                        }
                        else
                        {
                            ht.Add("MONTH", inTxtPreMonth);
                            imSc = m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE_MONTH", ht);
                        }
                        
                        if (imSc == null) return false;
                        ht.Clear();
                    }
                    else
                    {
                        imSc = m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE", null);
                        if (imSc == null) return false;
                    }
                    m_SC.LAST_CREATE_DATE = imSc.LAST_CREATE_DATE;
                    m_SC.LAST_SALES_CLOSE_DATE = imSc.LAST_SALES_CLOSE_DATE;
                }
                else
                {
                    m_SC.LAST_CREATE_DATE = strCreateDate;
                    m_SC.LAST_SALES_CLOSE_DATE = strSalesCloseDate;
                }

                // Shared parameter table for every later aggregate query. LAST_CREATE_DATE must be
                // present before the PREV lookup, because the non-month Select_PREV_CREATE_DATE
                // query receives this table.
                conditions.Add("LAST_CREATE_DATE", m_SC.LAST_CREATE_DATE);

                ////////////////////////////////////////////////////////////
                // 1.2 PREV_CREATE_DATE / PREV_SALES_CLOSE_DATE 실제 마감 데이터 조회
                if (totalSalesCloseCount <= 1)
                {
                    imSc.PREV_CREATE_DATE = "2015-01-01 00:00:00";
                    imSc.PREV_SALES_CLOSE_DATE = "2015-01-01";
                }
                else
                {
                    if (strMonth != "")
                    {
                        Hashtable ht = new Hashtable();

                        ht.Add("MONTH", inTxtPreMonth);
                        imSc = m_Dao.Select_CloseEx("SalesClose.Select_PREV_CREATE_DATE_MONTH", ht);
                        if (imSc == null) return false;
                        ht.Clear();

                        // When ROW_ID is above 1, the row just before it supplies the previous
                        // bounds. Otherwise the same row is read and its create date is moved back
                        // one day at midnight, so "…-10 14:30:00" becomes "…-09 00:00:00" with
                        // close date "…-09".
                        if (imSc.ROW_ID > 1)
                        {
                            ht.Add("ROW_ID", imSc.ROW_ID - 1);
                            imSc = m_Dao.Select_CloseEx("SalesClose.Select_PREV_CREATE_DATE_CHECK_MONTH", ht);

                            if (imSc == null) return false;
                        }
                        else
                        {
                            ht.Add("ROW_ID", imSc.ROW_ID);
                            imSc = m_Dao.Select_CloseEx("SalesClose.Select_PREV_CREATE_DATE_CHECK_MONTH", ht);
                            if (imSc == null) return false;

                            DateTime tData;
                            // A null provider means the current culture is used. Text that does
                            // not exactly match "yyyy-MM-dd HH:mm:ss" falls back to the fixed
                            // default.
                            if (DateTime.TryParseExact(imSc.PREV_CREATE_DATE, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out tData))
                            {
                                imSc.PREV_CREATE_DATE = tData.AddDays(-1).ToString("yyyy-MM-dd 00:00:00");
                                imSc.PREV_SALES_CLOSE_DATE = tData.AddDays(-1).ToString("yyyy-MM-dd");
                            }
                            else
                            {
                                imSc.PREV_CREATE_DATE = "2015-01-01 00:00:00";
                                imSc.PREV_SALES_CLOSE_DATE = "2015-01-01";
                            }
                        }
                        
                        ht.Clear();
                    }
                    else
                    {
                        imSc = m_Dao.Select_CloseEx("SalesClose.Select_PREV_CREATE_DATE", conditions);
                        if (imSc == null) return false;
                    }
                }

                m_SC.PREV_CREATE_DATE = imSc.PREV_CREATE_DATE;
                m_SC.PREV_SALES_CLOSE_DATE = imSc.PREV_SALES_CLOSE_DATE;

                // Both bounds are now in conditions. Every query below uses this table, and any
                // query that adds a filter works on a clone.
                conditions.Add("PREV_CREATE_DATE", m_SC.PREV_CREATE_DATE);

                ////////////////////////////////////////////////////////////
                // 2.1 Total Sales (전체 매출)
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_TOTAL_SALES", conditions);
                if (imSc == null) return false;
                m_SC.TOTAL_COUNT = imSc.TOTAL_COUNT;
                m_SC.TOTAL_SALES = imSc.TOTAL_SALES;

                // 2.1.1
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_CASH", conditions);
                if (imSc == null) return false;
                m_SC.PAYMENT_CASH_COUNT = imSc.PAYMENT_CASH_COUNT;
                m_SC.PAYMENT_CASH = imSc.PAYMENT_CASH;

                // 2.1.2
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_CARD", conditions);
                if (imSc == null) return false;
                m_SC.PAYMENT_CARD_COUNT = imSc.PAYMENT_CARD_COUNT;
                m_SC.PAYMENT_CARD = imSc.PAYMENT_CARD;

                // 2.1.3
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_FINTECH", conditions);
                if (imSc == null) return false;
                m_SC.PAYMENT_FINTECH_COUNT = imSc.PAYMENT_FINTECH_COUNT;
                m_SC.PAYMENT_FINTECH = imSc.PAYMENT_FINTECH;

                // 2.1.4
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_PRE", conditions);
                if (imSc == null) return false;
                m_SC.PAYMENT_PRE_COUNT = imSc.PAYMENT_PRE_COUNT;
                m_SC.PAYMENT_PRE = imSc.PAYMENT_PRE;

                // 2.1.5
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_UNPAID", conditions);
                if (imSc == null) return false;
                m_SC.PAYMENT_UNPAID_COUNT = imSc.PAYMENT_UNPAID_COUNT;
                m_SC.PAYMENT_UNPAID = imSc.PAYMENT_UNPAID;

                ////////////////////////////////////////////////////////////
                // 2.2 Delivery Sales (배달 매출)
                // 2.2.1
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_COUNT", conditions);
                if (imSc == null) return false;
                m_SC.DELIVERY_COUNT = imSc.DELIVERY_COUNT;

                imSc = m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_CASH", conditions);
                if (imSc == null) return false;
                m_SC.DELIVERY_CASH = imSc.DELIVERY_CASH;

                // 2.1.2
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_CARD", conditions);
                if (imSc == null) return false;
                m_SC.DELIVERY_CARD = imSc.DELIVERY_CARD;

                // 2.1.3
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_FINTECH", conditions);
                if (imSc == null) return false;
                m_SC.DELIVERY_FINTECH = imSc.DELIVERY_FINTECH;

                // 2.1.4
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_PRE", conditions);
                if (imSc == null) return false;
                m_SC.DELIVERY_PRE = imSc.DELIVERY_PRE;

                // 2.1.5
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_UNPAID", conditions);
                if (imSc == null) return false;
                m_SC.DELIVERY_UNPAID = imSc.DELIVERY_UNPAID;

                ////////////////////////////////////////////////////////////
                // 2.3 Shop Sales (매장 매출)
                // 2.2.1
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_SHOP_COUNT", conditions);
                if (imSc == null) return false;
                m_SC.SHOP_COUNT = imSc.SHOP_COUNT;

                // 2.1.1
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_SHOP_CASH", conditions);
                if (imSc == null) return false;
                m_SC.SHOP_CASH = imSc.SHOP_CASH;

                // 2.1.2
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_SHOP_CARD", conditions);
                if (imSc == null) return false;
                m_SC.SHOP_CARD = imSc.SHOP_CARD;

                // 2.1.3
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_SHOP_FINTECH", conditions);
                if (imSc == null) return false;
                m_SC.SHOP_FINTECH = imSc.SHOP_FINTECH;

                // 2.1.4
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_SHOP_PRE", conditions);
                if (imSc == null) return false;
                m_SC.SHOP_PRE = imSc.SHOP_PRE;

                // 2.1.5
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_SHOP_UNPAID", conditions);
                if (imSc == null) return false;
                m_SC.SHOP_UNPAID = imSc.SHOP_UNPAID;

                ////////////////////////////////////////////////////////////
                // 3.Select Amount (판매 수량)
                imSc = m_Dao.Select_CloseEx(Program.UseV2 ? "V2Goods.Select_AMOUNT_INFO" : "SalesClose.Select_AMOUNT_INFO", conditions);
                if (imSc == null) return false;
                m_SC.AMOUNT = imSc.AMOUNT;

                if (Program.UseV2)
                {
                    // Clone makes a shallow copy, so ORDER_TYPE never enters conditions. If it
                    // did, the later Add of ORDER_TYPE on clones would throw on the duplicate key,
                    // and the catch would make Create return false.
                    Hashtable orderTypeConditions = (Hashtable)conditions.Clone();
                    orderTypeConditions.Add("ORDER_TYPE", "S");
                    SalesCloseEx shopAmount = m_Dao.Select_CloseEx("V2Goods.Select_AMOUNT_INFO_OrderType", orderTypeConditions);
                    if (shopAmount == null) return false;
                    m_SC.AMOUNT_SHOP = shopAmount.AMOUNT;

                    orderTypeConditions = (Hashtable)conditions.Clone();
                    orderTypeConditions.Add("ORDER_TYPE", "D");
                    SalesCloseEx deliveryAmount = m_Dao.Select_CloseEx("V2Goods.Select_AMOUNT_INFO_OrderType", orderTypeConditions);
                    if (deliveryAmount == null) return false;
                    m_SC.AMOUNT_DELIVERY = deliveryAmount.AMOUNT;
                }

                ////////////////////////////////////////////////////////////
                // 4.Select Discont (할인)
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_DISCOUNT_INFO", conditions);
                if (imSc == null) return false;
                m_SC.DISCOUNT = imSc.DISCOUNT;

                // Discount and point splits by order type run whether or not V2 is on.
                Hashtable shopDiscountConditions = (Hashtable)conditions.Clone();
                shopDiscountConditions.Add("ORDER_TYPE", "S");
                SalesCloseEx shopDiscount = m_Dao.Select_CloseEx("SalesClose.Select_DISCOUNT_INFO_OrderType", shopDiscountConditions);
                if (shopDiscount == null) return false;
                m_SC.DISCOUNT_SHOP = shopDiscount.DISCOUNT;

                Hashtable deliveryDiscountConditions = (Hashtable)conditions.Clone();
                deliveryDiscountConditions.Add("ORDER_TYPE", "D");
                SalesCloseEx deliveryDiscount = m_Dao.Select_CloseEx("SalesClose.Select_DISCOUNT_INFO_OrderType", deliveryDiscountConditions);
                if (deliveryDiscount == null) return false;
                m_SC.DISCOUNT_DELIVERY = deliveryDiscount.DISCOUNT;

                ////////////////////////////////////////////////////////////
                // 5.Select Point (적립금)
                imSc = m_Dao.Select_CloseEx("SalesClose.Select_POINTPAID", conditions);
                if (imSc == null) return false;
                m_SC.USED_POINT = imSc.USED_POINT;

                Hashtable shopPointConditions = (Hashtable)conditions.Clone();
                shopPointConditions.Add("ORDER_TYPE", "S");
                SalesCloseEx shopPoint = m_Dao.Select_CloseEx("SalesClose.Select_POINTPAID_OrderType", shopPointConditions);
                if (shopPoint == null) return false;
                m_SC.USED_POINT_SHOP = shopPoint.USED_POINT;

                Hashtable deliveryPointConditions = (Hashtable)conditions.Clone();
                deliveryPointConditions.Add("ORDER_TYPE", "D");
                SalesCloseEx deliveryPoint = m_Dao.Select_CloseEx("SalesClose.Select_POINTPAID_OrderType", deliveryPointConditions);
                if (deliveryPoint == null) return false;
                m_SC.USED_POINT_DELIVERY = deliveryPoint.USED_POINT;

                ////////////////////////////////////////////////////////////
                // 6.Select Delivery APP (배달 APP 매출)
                m_SC.DELIVERY_APP_INFO_LIST = new List<SalesCloseDeliveryAppInfo>();

                var d_car_salesCloseDeliveryAppInfo = m_Dao.GetSalesCloseDeliveryPhone(conditions);
                if (d_car_salesCloseDeliveryAppInfo != null)
                {
                    if (d_car_salesCloseDeliveryAppInfo.APP_AMOUNT > 0 || d_car_salesCloseDeliveryAppInfo.APP_ORDER_COUNT > 0)
                    {
                        m_SC.DELIVERY_APP_INFO_LIST.Add(new SalesCloseDeliveryAppInfo() { APP_COMPANY = d_car_salesCloseDeliveryAppInfo.APP_COMPANY, APP_ORDER_COUNT = d_car_salesCloseDeliveryAppInfo.APP_ORDER_COUNT, APP_AMOUNT = d_car_salesCloseDeliveryAppInfo.APP_AMOUNT });
                    }
                }

                // A null list fails Create, while an empty list adds nothing. Each item is copied
                // into a new object carrying only company, order count and amount.
                var list = m_Dao.SelectSalesCloseDeliveryAppInfo(conditions);
                if (list == null) return false;
                if (list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        var appInfo = new SalesCloseDeliveryAppInfo();
                        appInfo.APP_COMPANY = item.APP_COMPANY;
                        appInfo.APP_ORDER_COUNT = item.APP_ORDER_COUNT;
                        appInfo.APP_AMOUNT = item.APP_AMOUNT;
                        m_SC.DELIVERY_APP_INFO_LIST.Add(appInfo);
                    }
                }

                // Keyed by the last sales close date rather than by conditions.
                m_SCDMList = m_Dao.SelectSalesCloseDeliverManSummeryByDate(m_SC.LAST_SALES_CLOSE_DATE);
            }
            catch
            {
                return false;
            }

            // Reached only after every query returned a result and nothing threw.
            m_bCreate = true;
            return true;
        }
        /// <summary>
        /// Scans printer slots in index order, skipping invalid slots and those named PRINTER_NONE.
        /// For each remaining slot it replaces the global PrinterMgr in Program.gPrintMgrList,
        /// connects, prints the full report and releases it, stopping at the first success. A
        /// failed connection shows an error and moves on, so when no slot connects nothing is
        /// printed. An exception asks the user whether to retry the whole scan.
        /// </summary>
        public void PrintSalesClose()
        {
            // Loops only to repeat after a Yes on retry; every other path reaches the final break.
            while (true)
            {
                try
                {
                    // 1.2.2 인쇄 하기
                    for (int i = 0; i < (int)EPRINTER_NO.MAX_COUNT; i++)
                    {
                        if ((CPrinterPropertyMgr.IsValidPrinterNo(i)) && (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() != CPrinterStatic.PRINTER_NONE))
                        {
                            // The slot is global shared state. A manager can remain here if an
                            // earlier print threw before DeInitPrinter, so it is released before
                            // being replaced.
                            if (Program.gPrintMgrList[i] != null)
                            {
                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;
                            }

                            Program.gPrintMgrList[i] = new PrinterMgr((EPRINTER_NO)i);
                            if (Program.gPrintMgrList[i].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal()))
                            {
                                Program.gPrintMgrList[i].PrintSalesClose2(m_SC, m_SCDMList);

                                // Released and cleared right after printing, so the global list
                                // keeps no manager for this slot.
                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;

                                // Leaves only the for loop; the outer while then exits through its
                                // own break.
                                break;
                            }
                            else
                            {
                                MsgBox.Error(string.Format("[{0}]번 프린터 연결 에러 : 프린터 연결 및 설정을 확인 해 주세요.", i + 1));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Yes restarts the scan from the first slot, so a printer that already printed
                    // before the failure would print again.
                    if (MsgBox.AskYesNo("인쇄시 문제가 발생 하였습니다. 다시 인쇄를 할까요?") == DialogResult.Yes)
                    {
                        //재출력
                        continue;
                    }
                }

                break;
            }
        }
        /// <summary>
        /// Same slot scan, retry loop and cleanup as PrintSalesClose, printing the shop variant of
        /// the same data through PrintSalesClose2Shop.
        /// </summary>
        public void PrintSalesCloseShop()
        {
            while (true)
            {
                try
                {
                    // 1.2.2 인쇄 하기
                    for (int i = 0; i < (int)EPRINTER_NO.MAX_COUNT; i++)
                    {
                        if ((CPrinterPropertyMgr.IsValidPrinterNo(i)) && (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() != CPrinterStatic.PRINTER_NONE))
                        {
                            if (Program.gPrintMgrList[i] != null)
                            {
                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;
                            }

                            Program.gPrintMgrList[i] = new PrinterMgr((EPRINTER_NO)i);
                            if (Program.gPrintMgrList[i].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal()))
                            {
                                Program.gPrintMgrList[i].PrintSalesClose2Shop(m_SC, m_SCDMList);

                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;

                                // The first connected slot ends the scan after printing.
                                break;
                            }
                            else
                            {
                                MsgBox.Error(string.Format("[{0}]번 프린터 연결 에러 : 프린터 연결 및 설정을 확인 해 주세요.", i + 1));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    if (MsgBox.AskYesNo("인쇄시 문제가 발생 하였습니다. 다시 인쇄를 할까요?") == DialogResult.Yes)
                    {
                        //재출력
                        continue;
                    }
                }

                break;
            }
        }
        /// <summary>
        /// Same slot scan, retry loop and cleanup as PrintSalesClose, printing the delivery variant
        /// through PrintSalesClose2Delivery.
        /// </summary>
        public void PrintSalesCloseDelivery()
        {
            while (true)
            {
                try
                {
                    // 1.2.2 인쇄 하기
                    for (int i = 0; i < (int)EPRINTER_NO.MAX_COUNT; i++)
                    {
                        if ((CPrinterPropertyMgr.IsValidPrinterNo(i)) && (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() != CPrinterStatic.PRINTER_NONE))
                        {
                            if (Program.gPrintMgrList[i] != null)
                            {
                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;
                            }

                            Program.gPrintMgrList[i] = new PrinterMgr((EPRINTER_NO)i);
                            if (Program.gPrintMgrList[i].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal()))
                            {
                                Program.gPrintMgrList[i].PrintSalesClose2Delivery(m_SC, m_SCDMList);

                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;

                                // The first connected slot ends the scan after printing.
                                break;
                            }
                            else
                            {
                                MsgBox.Error(string.Format("[{0}]번 프린터 연결 에러 : 프린터 연결 및 설정을 확인 해 주세요.", i + 1));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    if (MsgBox.AskYesNo("인쇄시 문제가 발생 하였습니다. 다시 인쇄를 할까요?") == DialogResult.Yes)
                    {
                        //재출력
                        continue;
                    }
                }

                break;
            }
        }
    }
}
