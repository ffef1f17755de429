using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Sales closing: a closing (a Sales_Close row) sums the orders placed after the previous
    /// closing's CREATE_DATE up to its own CREATE_DATE, by payment type, under the business day
    /// SALES_CLOSE_DATE (yyyyMMdd).
    /// </summary>
    public partial class FormSalesCloseMain : Form
    {
        const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";
        static readonly DateTime NO_CLOSING = new DateTime(2015, 1, 1, 0, 0, 0);

        public FormSalesCloseMain()
        {
        }

        #region [정산]
        /// <summary>
        /// Closes the orders since the last closing under sCloseDate (yyyyMMdd). 0 on success,
        /// negative on error. bAuto: started by the program (no message on success).
        /// </summary>
        public static int doClosing(DaoBaseCRM dao, bool bAuto, string sCloseDate)
        {
            if (dao == null || string.IsNullOrEmpty(sCloseDate))
            {
                return -1;
            }

            try
            {
                DateTime dtPrev = SelectLastClosingDT(dao, "");
                DateTime dtNow = DateTime.Now;
                if (dtNow <= dtPrev)
                {
                    dtNow = dtPrev.AddSeconds(1);
                }

                Hashtable ht = SumClosing(dao, dtPrev, dtNow);
                if (ht == null)
                {
                    return -2;
                }
                ht.Add("SALES_CLOSE_DATE", sCloseDate);
                ht.Add("CREATE_DATE", dtNow.ToString(DATE_FORMAT));

                if (!dao.InsertData("SalesClose.InsertSalesClose", ht))
                {
                    return -3;
                }

                if (!bAuto)
                {
                    ToastsManager.toastsInformation("정산 완료 되었습니다.", 3000);
                }
                return 0;
            }
            catch (Exception e)
            {
                ToastsManager.toastsError("[doClosing] " + e.Message, 10000);
                return -99;
            }
        }
        #endregion [정산]

        #region [정산서 출력]
        /// <summary>
        /// Prints the close report of the closing sc (the orders after the closing before it up to
        /// its CREATE_DATE) on the first printer that connects; the V2 report when the program runs
        /// on the V2 goods.
        /// </summary>
        public static void PrintSalesClose(SalesClose sc)
        {
            if (sc == null)
            {
                return;
            }
            string sCreateDate = sc.CREATE_DATE.ToString(DATE_FORMAT);
            if (Program.UseV2)
            {
                Printer.CSalesClosePrinterMgrV2 mgr = new Printer.CSalesClosePrinterMgrV2();
                if (mgr.Create(sc.SALES_CLOSE_DATE, sCreateDate, ""))
                {
                    mgr.PrintSalesClose();
                    return;
                }
            }
            else
            {
                Printer.CSalesClosePrinterMgr mgr = new Printer.CSalesClosePrinterMgr();
                if (mgr.Create(sc.SALES_CLOSE_DATE, sCreateDate, ""))
                {
                    mgr.PrintSalesClose();
                    return;
                }
            }
            ToastsManager.toastsError("정산서를 만들지 못했습니다.", 3000);
        }
        #endregion [정산서 출력]

        #region [재정산]
        /// <summary>
        /// Recomputes the closing that holds an order of dtOrder (the first closing made after it),
        /// e.g. after that order was cancelled. 0 on success, 1 when no closing holds it, negative
        /// on error.
        /// </summary>
        public static int DoReclosing(DaoBaseCRM dao, DateTime dtOrder, bool bShowMessage)
        {
            try
            {
                SalesClose sc = dao.SalesStatusEx_SelectSaleCloseFromTime(dtOrder);
                if (sc == null)
                {
                    return 1;
                }
                SalesClose scBefore = dao.SalesStatusEx_SelectSaleCloseFromTime_Before(dtOrder);
                DateTime dtPrev = scBefore != null ? scBefore.CREATE_DATE : NO_CLOSING;

                Hashtable ht = SumClosing(dao, dtPrev, sc.CREATE_DATE);
                if (ht == null)
                {
                    return -2;
                }
                ht.Add("SALES_CLOSE_DATE", sc.SALES_CLOSE_DATE);
                ht.Add("CREATE_DATE", sc.CREATE_DATE.ToString(DATE_FORMAT));

                if (!dao.UpdateData("SalesClose.UpdateSalesClose", ht))
                {
                    return -3;
                }

                if (bShowMessage)
                {
                    ToastsManager.toastsInformation(string.Format("{0} 정산을 다시 했습니다.", sc.SALES_CLOSE_DATE), 3000);
                }
                return 0;
            }
            catch (Exception e)
            {
                ToastsManager.toastsError("[DoReclosing] " + e.Message, 10000);
                return -99;
            }
        }
        #endregion [재정산]

        #region [마지막 정산시간]
        /// <summary>
        /// CREATE_DATE of the last closing (of the day sDate, yyyy-MM-dd, when given); 2015-01-01
        /// when there is none.
        /// </summary>
        public static DateTime SelectLastClosingDT(DaoBaseCRM dao, string sDate)
        {
            SalesClose sc = dao.SelectLastClosingData(sDate);
            if (sc == null)
            {
                return NO_CLOSING;
            }
            return sc.CREATE_DATE;
        }
        #endregion [마지막 정산시간]

        #region [매장주문 완료처리]
        /// <summary>
        /// Finishes every shop order (not delivery) of the range that is neither finished nor
        /// cancelled.
        /// </summary>
        public static int DoAllFinishedWorkForShopOrder(DaoBaseCRM dao, DateTime startDT, DateTime endDT)
        {
            int iCount = 0;
            IList<Order> lstOrder = dao.SelectToFinishForShopOrder(startDT, endDT);
            if (lstOrder == null)
            {
                return 0;
            }
            foreach (Order o in lstOrder)
            {
                if (dao.updateOrderFinished(o))
                {
                    iCount++;
                }
            }
            return iCount;
        }
        #endregion [매장주문 완료처리]

        /// <summary>
        /// Sums (count, amount) of the orders after dtPrev up to dtLast, total and by payment type,
        /// under the Sales_Close column names.
        /// </summary>
        internal static Hashtable SumClosing(DaoBaseCRM dao, DateTime dtPrev, DateTime dtLast)
        {
            Hashtable param = new Hashtable();
            param.Add("PREV_CREATE_DATE", dtPrev.ToString(DATE_FORMAT));
            param.Add("LAST_CREATE_DATE", dtLast.ToString(DATE_FORMAT));

            SalesCloseEx total = dao.Select_CloseEx("SalesClose.Select_TOTAL_SALES", param);
            SalesCloseEx cash = dao.Select_CloseEx("SalesClose.Select_PAYMENT_CASH", param);
            SalesCloseEx card = dao.Select_CloseEx("SalesClose.Select_PAYMENT_CARD", param);
            SalesCloseEx fintech = dao.Select_CloseEx("SalesClose.Select_PAYMENT_FINTECH", param);
            SalesCloseEx pre = dao.Select_CloseEx("SalesClose.Select_PAYMENT_PRE", param);
            SalesCloseEx unpaid = dao.Select_CloseEx("SalesClose.Select_PAYMENT_UNPAID", param);
            if (total == null || cash == null || card == null || fintech == null || pre == null || unpaid == null)
            {
                return null;
            }

            Hashtable ht = new Hashtable();
            ht.Add("DAY_MONTH", 0);
            ht.Add("SALES_AMOUNT", total.TOTAL_SALES);
            ht.Add("SALES_COUNT", total.TOTAL_COUNT);
            ht.Add("SALES_CASH_AMOUNT", cash.PAYMENT_CASH);
            ht.Add("SALES_CASH_COUNT", cash.PAYMENT_CASH_COUNT);
            ht.Add("SALES_CARD_AMOUNT", card.PAYMENT_CARD);
            ht.Add("SALES_CARD_COUNT", card.PAYMENT_CARD_COUNT);
            ht.Add("SALES_FINTECH_AMOUNT", fintech.PAYMENT_FINTECH);
            ht.Add("SALES_FINTECH_COUNT", fintech.PAYMENT_FINTECH_COUNT);
            ht.Add("SALES_PREPAID_AMOUNT", pre.PAYMENT_PRE);
            ht.Add("SALES_PREPAID_COUNT", pre.PAYMENT_PRE_COUNT);
            ht.Add("SALES_UNPAID_AMOUNT", unpaid.PAYMENT_UNPAID);
            ht.Add("SALES_UNPAID_COUNT", unpaid.PAYMENT_UNPAID_COUNT);
            return ht;
        }
    }
}
