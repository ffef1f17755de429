/*
 * Builds a sales-closing summary from a series of database queries and then prints it on one
 * configured printer. Create fixes a date range between the previous and the latest closing. It
 * then fills the shared m_SC object one figure at a time and loads the per-deliverer list into
 * m_SCDMList. PrintSalesClose reads those two fields, so Create is meant to succeed before it is
 * called. Create reports any failed query or exception as a false return rather than throwing.
 */
namespace QUADARIO.MyCall.App.Printer
{
    using QUADARIO.MyCall.App;
    using QUADARIO.MyCall.App.DAO;
    using QUADARIO.MyCall.App.Model;
    using QUADARIO.MyCall.App.Utils;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal class CSalesClosePrinterMgr
    {
        /// <summary>
        /// Set to true only at the very end of a Create call in which every query succeeded; a
        /// failing call returns before reaching that line and never resets it.
        /// </summary>
        private bool m_bCreate;
        private DaoBaseCRM m_Dao;
        /// <summary>
        /// Summary being assembled. Create replaces it with a new object on each call before any
        /// query runs, so a failed call still discards the previous summary.
        /// </summary>
        private SalesCloseEx m_SC;
        private List<SalesCloseDeliverMan> m_SCDMList;

        public bool IsCreate()
        {
            return this.m_bCreate;
        }

        /// <summary>
        /// Expects strMonth as "yyyyMM" or empty. The two date strings are used only when both are
        /// non-empty; otherwise the latest closing dates are looked up. Returns false as soon as
        /// any lookup yields null or anything throws.
        /// </summary>
        public bool Create(string strSalesCloseDate, string strCreateDate, string strMonth)
        {
            try
            {
                this.m_Dao = new DaoBaseCRM();
                this.m_SC = new SalesCloseEx();
                SalesCloseEx closeData = new SalesCloseEx();
                // One parameter table is shared by every summary query below. It ends up holding
                // LAST_CREATE_DATE and PREV_CREATE_DATE, which bound the range each query sums
                // over.
                Hashtable parameters = new Hashtable();
                string monthPattern = "";
                string nextMonthPattern = "";
                bool checkCount = false;
                if (strMonth != "")
                {
                    // Substring needs at least six characters, so a null or short strMonth throws
                    // and Create returns false through the outer catch. Example: "201605" gives
                    // year "2016", month "05", nextMonth 6, and the patterns "201605%" and
                    // "201606%".
                    string year = strMonth.Substring(0, 4);
                    string month = strMonth.Substring(4, 2);
                    int nextMonth = int.Parse(month) + 1;
                    string nextMonthYear = year;
                    // December rolls into January of the next year, e.g. "201612" gives monthPattern
                    // "201612%" and nextMonthPattern "201701%".
                    if (nextMonth > 12)
                    {
                        nextMonth = 1;
                        nextMonthYear = (int.Parse(year) + 1).ToString();
                    }
                    monthPattern = string.Format("{0}{1}%", year, month);
                    // The "0#" format pads the month to two digits, so January becomes "01" and
                    // the pattern matches "yyyyMM"-prefixed values.
                    nextMonthPattern = string.Format("{0}{1:0#}%", nextMonthYear, nextMonth);
                    Hashtable monthParams = new Hashtable();
                    monthParams.Add("MONTH", nextMonthPattern);
                    // Asks whether the following month already holds closing data; CHECK_COUNT
                    // later decides which month pattern the last-closing lookup uses.
                    closeData = this.m_Dao.Select_CloseEx("SalesClose.CheckMonthData", monthParams);
                    if (closeData == null)
                    {
                        return false;
                    }
                    checkCount = closeData.CHECK_COUNT;
                }
                // The total closing count decides below whether a previous closing can be looked
                // up at all.
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_TotalSalesCloseCount", null);
                if (closeData == null)
                {
                    return false;
                }
                int totalSalesCloseCount = closeData.TOTAL_SALES_CLOSE_COUNT;
                // If either date is missing, both last dates come from the database, so a caller
                // cannot supply only one of them.
                if ((strSalesCloseDate == "") || (strCreateDate == ""))
                {
                    if (strMonth != "")
                    {
                        Hashtable monthParams = new Hashtable();
                        // When the next month has data, the last closing is taken with the
                        // next-month pattern; otherwise it is taken with the selected month's
                        // pattern.
                        if (checkCount)
                        {
                            monthParams.Add("MONTH", nextMonthPattern);
                            closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE_MONTH_PLUSE", monthParams);
                        }
                        else
                        {
                            monthParams.Add("MONTH", monthPattern);
                            closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE_MONTH", monthParams);
                        }
                        if (closeData == null)
                        {
                            return false;
                        }
                        // Clearing here has no effect on closeData, which already holds the result.
                        monthParams.Clear();
                    }
                    else
                    {
                        closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE", null);
                        if (closeData == null)
                        {
                            return false;
                        }
                    }
                    this.m_SC.LAST_CREATE_DATE = closeData.LAST_CREATE_DATE;
                    this.m_SC.LAST_SALES_CLOSE_DATE = closeData.LAST_SALES_CLOSE_DATE;
                }
                else
                {
                    // Caller-supplied dates are used as given, with no format check.
                    this.m_SC.LAST_CREATE_DATE = strCreateDate;
                    this.m_SC.LAST_SALES_CLOSE_DATE = strSalesCloseDate;
                }
                // Both this lookup's parameter and the later summary queries depend on
                // LAST_CREATE_DATE, so it must be set before the previous-date branch runs.
                parameters.Add("LAST_CREATE_DATE", this.m_SC.LAST_CREATE_DATE);
                // With at most one closing there is no earlier one, so the range starts at a fixed
                // early date. This writes into whichever object closeData last held, and those values
                // become PREV_* below.
                if (totalSalesCloseCount <= 1)
                {
                    closeData.PREV_CREATE_DATE = "2015-01-01 00:00:00";
                    closeData.PREV_SALES_CLOSE_DATE = "2015-01-01";
                }
                else if (strMonth != "")
                {
                    // In month mode the previous closing comes in two steps. The first query
                    // returns a row for the month, and the row whose ROW_ID is one lower supplies
                    // the PREV_* dates.
                    Hashtable monthParams = new Hashtable();
                    monthParams.Add("MONTH", monthPattern);
                    closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PREV_CREATE_DATE_MONTH", monthParams);
                    if (closeData == null)
                    {
                        return false;
                    }
                    monthParams.Clear();
                    // Example: if the month's row has ROW_ID 42, the previous dates are read from
                    // row 41.
                    monthParams.Add("ROW_ID", closeData.ROW_ID - 1);
                    closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PREV_CREATE_DATE_CHECK_MONTH", monthParams);
                    if (closeData == null)
                    {
                        return false;
                    }
                    monthParams.Clear();
                }
                else
                {
                    // Without a month, the previous closing is found relative to LAST_CREATE_DATE,
                    // which is already in the parameters.
                    closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PREV_CREATE_DATE", parameters);
                    if (closeData == null)
                    {
                        return false;
                    }
                }
                this.m_SC.PREV_CREATE_DATE = closeData.PREV_CREATE_DATE;
                this.m_SC.PREV_SALES_CLOSE_DATE = closeData.PREV_SALES_CLOSE_DATE;
                // Adding PREV_CREATE_DATE completes the range. Every query from here to the
                // deliverer lookup gets the same two-key table, and each key is added only once
                // per call, so Hashtable.Add does not throw for a duplicate.
                parameters.Add("PREV_CREATE_DATE", this.m_SC.PREV_CREATE_DATE);
                // Each remaining query returns a SalesCloseEx from which only the one or two
                // matching fields are copied into m_SC. A null from any of them abandons the
                // summary with m_bCreate untouched.
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_TOTAL_SALES", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.TOTAL_COUNT = closeData.TOTAL_COUNT;
                this.m_SC.TOTAL_SALES = closeData.TOTAL_SALES;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_CASH", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.PAYMENT_CASH_COUNT = closeData.PAYMENT_CASH_COUNT;
                this.m_SC.PAYMENT_CASH = closeData.PAYMENT_CASH;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_CARD", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.PAYMENT_CARD_COUNT = closeData.PAYMENT_CARD_COUNT;
                this.m_SC.PAYMENT_CARD = closeData.PAYMENT_CARD;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_FINTECH", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.PAYMENT_FINTECH_COUNT = closeData.PAYMENT_FINTECH_COUNT;
                this.m_SC.PAYMENT_FINTECH = closeData.PAYMENT_FINTECH;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_PRE", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.PAYMENT_PRE_COUNT = closeData.PAYMENT_PRE_COUNT;
                this.m_SC.PAYMENT_PRE = closeData.PAYMENT_PRE;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_PAYMENT_UNPAID", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.PAYMENT_UNPAID_COUNT = closeData.PAYMENT_UNPAID_COUNT;
                this.m_SC.PAYMENT_UNPAID = closeData.PAYMENT_UNPAID;
                // Delivery and shop figures follow the same pattern, split by payment kind.
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_COUNT", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.DELIVERY_COUNT = closeData.DELIVERY_COUNT;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_CASH", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.DELIVERY_CASH = closeData.DELIVERY_CASH;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_CARD", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.DELIVERY_CARD = closeData.DELIVERY_CARD;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_FINTECH", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.DELIVERY_FINTECH = closeData.DELIVERY_FINTECH;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_PRE", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.DELIVERY_PRE = closeData.DELIVERY_PRE;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_DELIVERY_UNPAID", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.DELIVERY_UNPAID = closeData.DELIVERY_UNPAID;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_SHOP_COUNT", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.SHOP_COUNT = closeData.SHOP_COUNT;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_SHOP_CASH", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.SHOP_CASH = closeData.SHOP_CASH;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_SHOP_CARD", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.SHOP_CARD = closeData.SHOP_CARD;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_SHOP_FINTECH", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.SHOP_FINTECH = closeData.SHOP_FINTECH;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_SHOP_PRE", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.SHOP_PRE = closeData.SHOP_PRE;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_SHOP_UNPAID", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.SHOP_UNPAID = closeData.SHOP_UNPAID;
                // Program.UseV2 selects which query supplies the amount figure; the parameters are
                // the same either way.
                closeData = this.m_Dao.Select_CloseEx(Program.UseV2 ? "V2Goods.Select_AMOUNT_INFO" : "SalesClose.Select_AMOUNT_INFO", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.AMOUNT = closeData.AMOUNT;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_DISCOUNT_INFO", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.DISCOUNT = closeData.DISCOUNT;
                closeData = this.m_Dao.Select_CloseEx("SalesClose.Select_POINTPAID", parameters);
                if (closeData == null)
                {
                    return false;
                }
                this.m_SC.USED_POINT = closeData.USED_POINT;
                // A null list counts as failure. An empty list is accepted and leaves
                // DELIVERY_APP_INFO_LIST as the new SalesCloseEx left it.
                List<SalesCloseDeliveryAppInfo> list = this.m_Dao.SelectSalesCloseDeliveryAppInfo(parameters);
                if (list == null)
                {
                    return false;
                }
                if (list.Count > 0)
                {
                    this.m_SC.DELIVERY_APP_INFO_LIST = new List<SalesCloseDeliveryAppInfo>();
                    // Each row is copied field by field into a new object, so m_SC does not share
                    // the list or its items with the DAO result.
                    foreach (SalesCloseDeliveryAppInfo info in list)
                    {
                        SalesCloseDeliveryAppInfo item = new SalesCloseDeliveryAppInfo();
                        item.APP_COMPANY = info.APP_COMPANY;
                        item.APP_ORDER_COUNT = info.APP_ORDER_COUNT;
                        item.APP_AMOUNT = info.APP_AMOUNT;
                        this.m_SC.DELIVERY_APP_INFO_LIST.Add(item);
                    }
                }
                // The deliverer summary is keyed by the last closing date, not by the create-date
                // range. Its result is stored without a null check.
                this.m_SCDMList = this.m_Dao.SelectSalesCloseDeliverManSummeryByDate(this.m_SC.LAST_SALES_CLOSE_DATE);
            }
            catch
            {
                return false;
            }
            this.m_bCreate = true;
            return true;
        }

        /// <summary>
        /// Prints on the first printer slot that is valid, named, and connects, then stops. The
        /// other slots print nothing once one succeeds.
        /// </summary>
        public void PrintSalesClose()
        {
            while (true)
            {
                try
                {
                    // Slots are tried in index order from 0 up to MAX_COUNT.
                    for (int i = 0; i < (int)EPRINTER_NO.MAX_COUNT; i++)
                    {
                        if (CPrinterPropertyMgr.IsValidPrinterNo(i) && !(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() == CPrinterStatic.PRINTER_NONE))
                        {
                            // Any manager left in the slot is de-initialised before it is
                            // replaced, so only one connection per slot is open.
                            if (Program.gPrintMgrList[i] != null)
                            {
                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;
                            }
                            Program.gPrintMgrList[i] = new PrinterMgr((EPRINTER_NO)i);
                            // A failed connection shows an error numbered from 1 and moves on to
                            // the next slot. The new manager stays in gPrintMgrList.
                            if (!Program.gPrintMgrList[i].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal()))
                            {
                                MsgBox.Error(string.Format("[{0}]번 프린터 연결 에러 : 프린터 연결 및 설정을 확인 해 주세요.", i + 1), false);
                            }
                            else
                            {
                                // After a successful print the manager is released and the slot
                                // cleared. The break then ends the slot loop.
                                Program.gPrintMgrList[i].PrintSalesClose(this.m_SC, this.m_SCDMList);
                                Program.gPrintMgrList[i].DeInitPrinter();
                                Program.gPrintMgrList[i] = null;
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // On an exception the user may retry. Yes restarts the whole slot scan from
                    // index 0; No falls through to the final break.
                    if (MsgBox.AskYesNo("인쇄시 문제가 발생 하였습니다. 다시 인쇄를 할까요?", false, false) == DialogResult.Yes)
                    {
                        continue;
                    }
                }
                break;
            }
        }
    }
}
