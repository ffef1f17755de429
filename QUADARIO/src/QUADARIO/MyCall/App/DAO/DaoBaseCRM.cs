/*
 * Provides the CRM data access to the local SQLite database through an iBATIS.NET mapper that the
 * constructor sets up. It covers orders and their detail lines, delivery areas, call history,
 * order-status lists, sales reports and sales-close periods, customers, common codes and accounts.
 * Nearly every method builds a Hashtable of named parameters, runs one mapped statement by its
 * "Namespace.Id" and returns the mapped rows. Errors are caught inside each method and shown as a
 * message box or toast, then turned into null, 0, false or "" instead of being thrown to the
 * caller. Some goods queries pick a V2Goods statement instead of a SalesStatus one when
 * Program.UseV2 is set, and the period-based sales queries take a list of close times ordered
 * newest first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.IO;
using IBatisNet.DataMapper.Configuration;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Utils;


namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM:DaoBase
    {
        /// <summary>
        /// Loads the mapper of myBell.sqlite (SqlMap.config); a missing database is first created
        /// from the schema by DBMigration.
        /// </summary>
        public DaoBaseCRM()
        {
            // If anything here throws before the mapper is assigned, it stays unset after the
            // message is shown. Later methods that use it inside a try then fail, report the error
            // and return their fallback value.
            try
            {
                string dbPath = CommonUtil.GetMyBellMainDBPath();
                // The database file must exist before the mapper connects to it, so a missing file
                // is built by the migration first; an existing file is not migrated here.
                if (!File.Exists(dbPath))
                    new DBMigration().doMigration();

                DomSqlMapBuilder builder = new DomSqlMapBuilder();
                // The relative path is resolved against the process's current working directory,
                // not against the executable's folder.
                mSqlMapper = builder.Configure("./SqlMap.config");
                // The path from CommonUtil replaces any connection string that SqlMap.config
                // holds, so the database location always comes from code and not from the config
                // file.
                mSqlMapper.DataSource.ConnectionString = "Data Source=" + dbPath + ";Version=3;";
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Exception : " + e.Message, false);
            }
        }

        /// <summary>
        /// Inserts one order detail line and then hands the same item to SaveOrderDetailSub. A null
        /// item writes nothing and returns false. The returned flag reflects only the line insert,
        /// because the result of SaveOrderDetailSub is not read.
        /// </summary>
        internal bool SaveOrderDetail(OrderDetail Item)
        {
            bool bResult = false;

            if (Item == null)
                return bResult;

            // The keys must match the parameter names used by the mapped statement
            // Order.InsertOrderDetailItem; a missing or misspelled key reaches the statement as an
            // absent parameter.
            Hashtable Param = new Hashtable();
            Param.Add("ORDER_NO", Item.ORDER_NO);
            Param.Add("NO", Item.NO);
            Param.Add("GOODS_CODE", Item.GOODS_CODE);
            Param.Add("RELATION_CODE", Item.RELATION_CODE);
            Param.Add("QTY", Item.QTY);
            Param.Add("AMOUNT", Item.AMOUNT);

            Param.Add("APPLYDISCOUNT", Item.APPLYDISCOUNT);
            Param.Add("DISCOUNTRATE", Item.DISCOUNTRATE);
            Param.Add("SUB_MENU_NOTE", Item.SUB_MENU_NOTE);

            bResult = InsertData("Order.InsertOrderDetailItem", Param);

            // Called whether or not the line insert succeeded.
            SaveOrderDetailSub(Item);

            Param.Clear();

            return bResult;
        }

        /// <summary>
        /// Passes the caller's table straight to Order.SelectDeliveryArea. On error it shows a
        /// message and returns null, so callers must handle null as well as an empty list.
        /// </summary>
        internal IList<DeliveryArea> SelectDeliveryPlace(Hashtable ht)
        {
            IList<DeliveryArea> Result = null;

            try
            {
                Result = mSqlMapper.QueryForList<DeliveryArea>("Order.SelectDeliveryArea", ht);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectDeliveryArea / Exception " + Exp.Message, false);
            }

            return Result;
        }

        internal IList<DeliveryArea> SelectDeliveryPlace(string inType)
        {
            // The type is normalised first, so " d " becomes "D". inType must not be null, because
            // Trim is called on it outside any try block.
            string Type = inType.Trim().ToUpper();

            IList<DeliveryArea> Result = null;

            // Only D and R reach the database; any other type returns null without running a
            // query.
            if (Type == "D" || Type == "R")
            {
                Hashtable HashParam = new Hashtable();
                HashParam.Add("DELIVERY_AREA_GUBUN", Type);
                Result = SelectDeliveryPlace(HashParam);
            }

            return Result;
        }

        public IList<DeliveryArea> SelectDeliveryPlaceAll()
        {
            IList<DeliveryArea> Result = null;

            try
            {
                // A null parameter object is passed because this statement takes no filter.
                Result = mSqlMapper.QueryForList<DeliveryArea>("Order.SelectDeliveryAreaAll", null);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectDeliveryAreaAll / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Loads the detail lines of one order by its ORDER_NO. A null order returns null without a
        /// query, and so does any error.
        /// </summary>
        internal IList<OrderDetail> SelectOrderDetail(Order Item)
        {
            IList<OrderDetail> Result = null;

            if (Item == null)
                return Result;

            try
            {
                Hashtable Param = new Hashtable();
                Param.Add("ORDER_NO", Item.ORDER_NO);

                Result = mSqlMapper.QueryForList<OrderDetail>("Order.SelectOrderDetail", Param);

                if (Result != null)
                    FillOrderDetailSubs(ref Result);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectOrderDetail / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Returns a page of call history when nPAGE_PER_CNT is positive. With the defaults, no
        /// paging keys are added and the statement runs with an empty table.
        /// </summary>
        public IList<CID_History> SelectRecentCallHistory(int nCurPage = 0, int nPAGE_PER_CNT = 0)
        {
            IList<CID_History> Result = null;

            try
            {
                Hashtable Param = new Hashtable();

                if (nPAGE_PER_CNT > 0)
                {
                    // CURPAGE is a zero-based row offset computed from a one-based page number.
                    // For example, page 3 with 20 per page gives (3 - 1) * 20 = 40 and PERPAGE 20.
                    Param.Add("CURPAGE", (nCurPage - 1) * nPAGE_PER_CNT);
                    Param.Add("PERPAGE", nPAGE_PER_CNT);
                }

                Result = mSqlMapper.QueryForList<CID_History>("Order.SelectRecentCallHistory", Param);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectRecentCallHistory / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Returns the call-history count from the CNT column of a single result row.
        /// </summary>
        public int SelecRecentCallHistoryCnt()
        {
            int Result = 0;

            IList<Hashtable> Rst = null;

            try
            {
                Hashtable Param = new Hashtable();

                Rst = mSqlMapper.QueryForList<Hashtable>("Order.SelecRecentCallHistoryCnt", Param);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelecRecentCallHistoryCnt / Exception " + Exp.Message, false);
            }

            // The result stays 0 when the query failed or returned anything other than exactly one
            // row.
            if (Rst != null && Rst.Count == 1)
                Result = int.Parse(Rst[0]["CNT"].ToString());

            return Result;
        }

        /// <summary>
        /// Counts packages in the START_DATE to END_DATE window. Both DateTimes are passed as they
        /// are, without formatting them to strings.
        /// </summary>
        public int Select_InComplete_DeliveryOrderPackageCount(DateTime startTime, DateTime endTime)
        {
            int Result = 0;

            IList<Hashtable> Rst = null;

            try
            {
                Hashtable Param = new Hashtable();

                Param.Add("START_DATE", startTime);
                Param.Add("END_DATE", endTime);

                Rst = mSqlMapper.QueryForList<Hashtable>("Order.Select_InComplete_DeliveryOrderPackageCount", Param);

                // The result stays 0 unless the query returns exactly one row whose CNT cell is
                // non-null. A parse failure is caught below and also leaves 0.
                if(Rst != null && Rst.Count == 1)
                {
                    Hashtable ht = Rst[0];
                    if(ht["CNT"] != null)
                    {
                        Result = int.Parse(ht["CNT"].ToString());
                    }
                }
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Order.Select_InComplete_DeliveryOrderPackageCount / Exception " + Exp.Message, false);
            }

            return Result;
        }

        internal IList<Order> SelectOrderStatusByFilter(DateTime dtFilter, string sFilter)
        {
            IList<Order> Result = null;

            try
            {
                // The filter date is truncated to midnight, so a value of 14:35 on some day
                // becomes 00:00:00 of that same day before it is formatted.
                DateTime dtRefS = new DateTime(dtFilter.Year, dtFilter.Month, dtFilter.Day, 0, 0, 0);

                Hashtable HashParam = new Hashtable();
                HashParam.Add("DT_START", dtRefS.ToString("yyyy-MM-dd HH:mm:ss"));

                // Each of the four labels adds one key whose name and value are the same letter:
                // F, D, S or C. Any other label, including null, adds no key, so the statement
                // then receives only DT_START.
                switch (sFilter)
                {
                    case "완료":
                        HashParam.Add("F", "F");
                        break;
                    case "배송 중":
                        HashParam.Add("D", "D");
                        break;
                    case "배송 전":
                        HashParam.Add("S", "S");
                        break;
                    case "배송취소":
                        HashParam.Add("C", "C");
                        break;
                }

                Result = mSqlMapper.QueryForList<Order>("Orderstatus.SelectOrderStatusByFilter", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Orderstatus.SelectOrderStatusByFilter / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Searches order statuses with the text as a contains-match.
        /// </summary>
        internal IList<Order> SelectOrderStatusBySearch(int IdxOption, string sSearchText)
        {
            IList<Order> Result = null;

            try
            {
                // An empty or null search text runs Orderstatus.SelectOrderStatusLast500 with no
                // parameters, and IdxOption is ignored.
                if (string.IsNullOrEmpty(sSearchText))
                {
                    Result = mSqlMapper.QueryForList<Order>("Orderstatus.SelectOrderStatusLast500", null);
                }
                else
                {
                    Hashtable HashParam = new Hashtable();
                    // The option index is sent as a key equal to its value; option 2 adds key "2"
                    // with value "2". It sits next to SEARCH, which wraps the text in %, so "abc"
                    // becomes "%abc%" for a LIKE contains-match.
                    HashParam.Add(IdxOption.ToString(), IdxOption.ToString());
                    HashParam.Add("SEARCH", "%" + sSearchText + "%");
                    Result = mSqlMapper.QueryForList<Order>("Orderstatus.SelectSearchOrderStatus", HashParam);
                }
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SelectOrderStatusBySearch / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Returns the single summary row for a day, or null. Zero rows, several rows and errors
        /// all give null.
        /// </summary>
        internal OrderSummery SelectOrderSummeryDone(DateTime dateTime)
        {
            IList<OrderSummery> Result = null;

            try
            {
                // Truncated to midnight so that any time on the same day gives the same ORDER_DATE
                // string.
                DateTime dtRefS = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);

                Hashtable HashParam = new Hashtable();
                HashParam.Add("ORDER_DATE", dtRefS.ToString("yyyy-MM-dd HH:mm:ss"));

                Result = mSqlMapper.QueryForList<OrderSummery>("Orderstatus.SelectOrderSummeryDone", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Orderstatus.SelectOrderSummeryDone / Exception " + Exp.Message, false);
            }

            if (Result != null && Result.Count == 1)
                return Result[0];

            return null;
        }

        /// <summary>
        /// Same shape as SelectOrderSummeryDone but runs the Undone statement. It accepts exactly
        /// one row and returns null otherwise.
        /// </summary>
        internal OrderSummery SelectOrderSummeryUndone(DateTime dateTime)
        {
            IList<OrderSummery> Result = null;

            try
            {
                DateTime dtRefS = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);

                Hashtable HashParam = new Hashtable();
                HashParam.Add("ORDER_DATE", dtRefS.ToString("yyyy-MM-dd HH:mm:ss"));

                Result = mSqlMapper.QueryForList<OrderSummery>("Orderstatus.SelectOrderSummeryUndone", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Orderstatus.SelectOrderSummeryUndone / Exception " + Exp.Message, false);
            }

            if (Result != null && Result.Count == 1)
                return Result[0];

            return null;
        }

        /// <summary>
        /// Same shape as the other two summary methods; the mapped statement alone decides which
        /// orders count.
        /// </summary>
        internal OrderSummery SelectOrderSummeryAll(DateTime dateTime)
        {
            IList<OrderSummery> Result = null;

            try
            {
                DateTime dtRefS = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);

                Hashtable HashParam = new Hashtable();
                HashParam.Add("ORDER_DATE", dtRefS.ToString("yyyy-MM-dd HH:mm:ss"));

                Result = mSqlMapper.QueryForList<OrderSummery>("Orderstatus.SelectOrderSummeryAll", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] Orderstatus.SelectOrderSummeryAll / Exception " + Exp.Message, false);
            }

            if (Result != null && Result.Count == 1)
                return Result[0];

            return null;
        }

        /// <summary>
        /// Marks the order with status "D", the same letter the status filter sends as a key. A
        /// null order or an empty ORDER_NO returns false without touching the database.
        /// </summary>
        public bool updateOrderCooked(Order order)
        {
            if (order == null || string.IsNullOrEmpty(order.ORDER_NO)) return false;

            Hashtable HashParam = new Hashtable();
            HashParam.Add("ORDER_NO", order.ORDER_NO);
            HashParam.Add("ORDER_STATUS", "D");

            // The success flag comes from UpdateData in the base class.
            return UpdateData("Order.UpdateOrderStatus", HashParam);
        }

        /// <summary>
        /// Same as updateOrderCooked but sets status "F", the letter the status filter sends for
        /// its first label.
        /// </summary>
        public bool updateOrderFinished(Order order)
        {
            if (order == null || string.IsNullOrEmpty(order.ORDER_NO)) return false;

            Hashtable HashParam = new Hashtable();
            HashParam.Add("ORDER_NO", order.ORDER_NO);
            HashParam.Add("ORDER_STATUS", "F");

            return UpdateData("Order.UpdateOrderStatus", HashParam);
        }

        public IList<SalesStatus> SelectDailySalesStatus(DateTime dtRefS)
        {
            IList<SalesStatus> Result = null;

            try
            {
                Hashtable HashParam = new Hashtable();
                // The format keeps only the date part and writes a literal midnight, so any time
                // of day on dtRefS maps to the same DT_START.
                HashParam.Add("DT_START", dtRefS.ToString("yyyy-MM-dd 00:00:00"));

                Result = mSqlMapper.QueryForList<SalesStatus>("SalesStatus.SelectDailySalesStatus", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectDailySalesStatus / Exception " + Exp.Message, false);
            }

            return Result;
        }

        public IList<SalesStatus> SelectMonthlySalesStatus(DateTime dtRefS)
        {
            IList<SalesStatus> Result = null;

            try
            {
                Hashtable HashParam = new Hashtable();
                // The digits in both formats are literals, so only the year of dtRefS is used. Any
                // day in year Y gives Y-01-01 00:00:00 to Y-12-31 23:59:59, and month and day are
                // ignored.
                HashParam.Add("DT_START", dtRefS.ToString("yyyy-01-01 00:00:00"));
                HashParam.Add("DT_END", dtRefS.ToString("yyyy-12-31 23:59:59"));

                Result = mSqlMapper.QueryForList<SalesStatus>("SalesStatus.SelectMonthlySalesStatus", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectMonthlySalesStatus / Exception " + Exp.Message, false);
            }

            return Result;
        }

        public IList<SalesStatus> SelectYearlySalesStatus()
        {
            IList<SalesStatus> Result = null;

            try
            {
                // Takes no parameters; the statement defines the whole range.
                Result = mSqlMapper.QueryForList<SalesStatus>("SalesStatus.SelectYearlySalesStatus", null);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectYearlySalesStatus / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Returns one summary row for a phone number, or null when the query fails or returns
        /// anything other than exactly one row.
        /// </summary>
        public SalesStatus Select1YrSalesSummeryOfNumber(string sPhoneNum)
        {
            SalesStatus Result = null;

            IList<SalesStatus> record = null;

            try
            {
                Hashtable Param = new Hashtable();
                Param.Add("CUSTOMER_TEL_NUM", sPhoneNum);

                record = mSqlMapper.QueryForList<SalesStatus>("SalesStatus.Select1YrSalesSummeryOfNumber", Param);

                if (record != null && record.Count == 1)
                    Result = record[0];
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.Select1YrSalesSummeryOfNumber / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// The range covers the whole end day: DT_START is 00:00:00 of dtRefS and DT_END is
        /// 23:59:59 of dtRefE.
        /// </summary>
        internal IList<SalesStatus> SelectSalesStatusByDay(DateTime dtRefS, DateTime dtRefE, string sType = "")
        {
            IList<SalesStatus> Result = null;

            try
            {
                Hashtable HashParam = new Hashtable();
                HashParam.Add("DT_START", dtRefS.ToString("yyyy-MM-dd 00:00:00"));
                HashParam.Add("DT_END", dtRefE.ToString("yyyy-MM-dd 23:59:59"));

                // A non-empty sType is added as a key equal to its value, the same flag style the
                // order-status methods use.
                if (!string.IsNullOrEmpty(sType))
                {
                    HashParam.Add(sType, sType);
                }

                Result = mSqlMapper.QueryForList<SalesStatus>("SalesStatus.SelectSalesStatusByDay", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesStatusByDay / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Uses the same day-aligned bounds as SelectSalesStatusByDay; only the mapped statement
        /// differs.
        /// </summary>
        internal IList<SalesStatus> SelectSalesStatusByMonth(DateTime dtRefS, DateTime dtRefE, string sType = "")
        {
            IList<SalesStatus> Result = null;

            try
            {
                Hashtable HashParam = new Hashtable();
                HashParam.Add("DT_START", dtRefS.ToString("yyyy-MM-dd 00:00:00"));
                HashParam.Add("DT_END", dtRefE.ToString("yyyy-MM-dd 23:59:59"));

                if (!string.IsNullOrEmpty(sType))
                {
                    HashParam.Add(sType, sType);
                }

                Result = mSqlMapper.QueryForList<SalesStatus>("SalesStatus.SelectSalesStatusByMonth", HashParam);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesStatusByMonth / Exception " + Exp.Message, false);
            }

            return Result;
        }

        public IList<SalesPerPrepaied> SelectSalesPerPrepaid(string sOrderDateStr)
        {
            IList<SalesPerPrepaied> Result = null;

            try
            {
                Hashtable Param = new Hashtable();
                // Trailing % makes a prefix match on ORDER_NO, so every order number that starts
                // with sOrderDateStr is included. An empty string or null becomes "%" alone.
                Param.Add("ORDER_NO", sOrderDateStr + "%");

                Result = mSqlMapper.QueryForList<SalesPerPrepaied>("SalesStatus.SelectSalesPerPrepaid", Param);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesPerPrepaid / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Runs the same statement with the same prefix parameter as SelectSalesPerPrepaid, but
        /// maps the rows onto the extended row type.
        /// </summary>
        public IList<SalesPerPrepaiedEx> SelectSalesPerPrepaidEx(string sOrderDateStr)
        {
            IList<SalesPerPrepaiedEx> Result = null;

            try
            {
                Hashtable Param = new Hashtable();
                Param.Add("ORDER_NO", sOrderDateStr + "%");

                Result = mSqlMapper.QueryForList<SalesPerPrepaiedEx>("SalesStatus.SelectSalesPerPrepaid", Param);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesPerPrepaid / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// A null list returns null without a query.
        /// </summary>
        public IList<SalesPerPrepaiedEx> SelectSalesPerPrepaidEx(List<DateTime> duration)
        {
            if (duration == null)
                return null;

            IList<SalesPerPrepaiedEx> Result = null;

            try
            {
                Hashtable Param = new Hashtable();

                // The list runs newest first: with two entries, index 1 is the earlier close and
                // becomes DT_START, and index 0 becomes DT_END. An empty list, or one with more
                // than two entries, matches no case and returns null.
                switch (duration.Count)
                {
                    case 2:
                        Param.Add("DT_START", duration[1].ToString("yyyy-MM-dd HH:mm:ss"));
                        Param.Add("DT_END", duration[0].ToString("yyyy-MM-dd HH:mm:ss"));
                        Result = mSqlMapper.QueryForList<SalesPerPrepaiedEx>("SalesStatus.SelectCloseSalesPerPrepaid", Param);
                        break;
                    case 1:
                        // With a single close time only the upper bound is sent, and it is passed
                        // as a DateTime rather than a formatted string.
                        Param.Add("DT_END", duration[0]);
                        Result = mSqlMapper.QueryForList<SalesPerPrepaiedEx>("SalesStatus.SelectCloseSalesPerPrepaid", Param);
                        break;
                    case 0:
                        break;
                }
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectCloseSalesPerPrepaid / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Returns prepaid sales rows for one phone number; on error it returns null after a
        /// message.
        /// </summary>
        public IList<SalesPerPrepaiedEx> Select1YrSalesPrepaidOrderByPhoneNo(string sPhoneNum)
        {
            IList<SalesPerPrepaiedEx> Result = null;

            try
            {
                Hashtable Param = new Hashtable();
                Param.Add("CUSTOMER_TEL_NUM", sPhoneNum);

                Result = mSqlMapper.QueryForList<SalesPerPrepaiedEx>("SalesStatus.Select1YrSalesPrepaidOrderByPhoneNo", Param);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.Select1YrSalesPrepaidOrderByPhoneNo / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Removes the dashes from SSTATUE_DT, so a "yyyy-MM-dd" value becomes "yyyyMMdd", and uses
        /// it as an order-number prefix. sales and its SSTATUE_DT must not be null, because this
        /// line runs outside any try.
        /// </summary>
        public IList<OrderGood> SelectSalesOrderGoods(SalesStatus sales)
        {
            return SelectSalesOrderGoods(sales.SSTATUE_DT.Replace("-", ""));
        }

        public IList<OrderGood> SelectSalesOrderGoods(string sOrderDateStr)
        {
            IList<OrderGood> Result = null;

            try
            {
                Hashtable Param = new Hashtable();
                Param.Add("ORDER_NO", sOrderDateStr + "%");

                // Program.UseV2 chooses between the V2Goods and SalesStatus statements, with the
                // same parameter either way. The toast in the catch does not include the exception
                // message.
                Result = mSqlMapper.QueryForList<OrderGood>(Program.UseV2? "V2Goods.SelectSalesOrderGoods" : "SalesStatus.SelectSalesOrderGoods", Param);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectSalesOrderGoods / Exception ", 10000);
            }

            return Result;
        }

        public IList<SalesRegion> SelectSalesRegion(string sSalesDateStr)
        {
            IList<SalesRegion> Result = null;

            try
            {
                Hashtable Param = new Hashtable();
                // The date string is passed unchanged, so its format must match what the statement
                // compares against.
                Param.Add("SALES_DATE", sSalesDateStr);

                Result = mSqlMapper.QueryForList<SalesRegion>("SalesStatus.SelectSalesRegion", Param);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectSalesRegion / Exception ", 10000);
            }

            return Result;
        }

        public IList<SalesHour> SelectStatHourList(string[] arrTimeString)
        {
            IList<SalesHour> Result = null;

            try
            {
                Hashtable HashParam = new Hashtable();
                // The whole string array is passed as one parameter value under SALES_HOUR_LIST.
                HashParam.Add("SALES_HOUR_LIST", arrTimeString);

                Result = mSqlMapper.QueryForList<SalesHour>("SalesStatus.SelectStatHourList", HashParam);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectStatHourList / Exception ", 10000);
            }

            return Result;
        }

        public IList<OrderGood> Select1YrSalesOrderGoodsOfNumber(string sPhoneNum)
        {
            IList<OrderGood> Result = null;

            try
            {
                Hashtable Param = new Hashtable();
                Param.Add("CUSTOMER_TEL_NUM", sPhoneNum);

                // Program.UseV2 chooses the statement namespace here as well; the phone number is
                // the only parameter.
                Result = mSqlMapper.QueryForList<OrderGood>(Program.UseV2? "V2Goods.Select1YrSalesOrderGoodsOfNumber": "SalesStatus.Select1YrSalesOrderGoodsOfNumber", Param);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.Select1YrSalesOrderGoodsOfNumber / Exception " + Exp.Message, false);
            }

            return Result;
        }

        public IList<OrderGood> SelectSalesOrderGoods(List<DateTime> duration)
        {
            if (duration == null)
                return null;

            IList<OrderGood> Result = null;

            try
            {
                Hashtable Param = new Hashtable();

                // Follows the same newest-first rule as SelectSalesPerPrepaidEx: two entries give
                // a START and END range, one gives only an unformatted DT_END, and any other count
                // returns null. Both non-empty cases pick the V2Goods or SalesStatus statement by
                // Program.UseV2.
                switch (duration.Count)
                {
                    case 2:

                        Param.Add("DT_START", duration[1].ToString("yyyy-MM-dd HH:mm:ss"));
                        Param.Add("DT_END", duration[0].ToString("yyyy-MM-dd HH:mm:ss"));

                        Result = mSqlMapper.QueryForList<OrderGood>(Program.UseV2 ? "V2Goods.SelectSalesCloseOrderGoods" : "SalesStatus.SelectSalesCloseOrderGoods", Param);
                        break;
                    case 1:
                        Param.Add("DT_END", duration[0]);
                        Result = mSqlMapper.QueryForList<OrderGood>(Program.UseV2 ? "V2Goods.SelectSalesCloseOrderGoods" : "SalesStatus.SelectSalesCloseOrderGoods", Param);
                        break;
                    case 0:
                        break;
                }
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesCloseOrderGoods / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Returns the discount total over a close period as read through Select_CloseEx. The
        /// result is 0 for a null or empty list, for more than two entries, when no record comes
        /// back, or on error.
        /// </summary>
        public int SelectSalesOrderDiscounted(List<DateTime> duration)
        {
            if (duration == null)
                return 0;

            int Result = 0;

            SalesCloseEx record = null;

            try
            {
                Hashtable Param = new Hashtable();

                switch (duration.Count)
                {
                    case 2:
                        // Two entries run from the previous close at index 1 to the last close at
                        // index 0, the same newest-first order as the other period queries.
                        Param.Add("PREV_CREATE_DATE", duration[1].ToString("yyyy-MM-dd HH:mm:ss"));
                        Param.Add("LAST_CREATE_DATE", duration[0].ToString("yyyy-MM-dd HH:mm:ss"));

                        record = Select_CloseEx("SalesClose.Select_DISCOUNT_INFO", Param);

                        if(record != null)
                            Result = record.DISCOUNT;

                        break;
                    case 1:
                        // With only one close there is no earlier close time, so a fixed early
                        // timestamp serves as the lower bound and everything up to that close is
                        // counted.
                        Param.Add("PREV_CREATE_DATE", "2015-01-01 00:00:00");
                        Param.Add("LAST_CREATE_DATE", duration[0].ToString("yyyy-MM-dd HH:mm:ss"));
                        record = Select_CloseEx("SalesClose.Select_DISCOUNT_INFO", Param);

                        if (record != null)
                            Result = record.DISCOUNT;

                        break;
                    case 0:
                        break;
                }
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesOrderDiscounted / Exception " + Exp.Message, false);
            }

            return Result;
        }

        /// <summary>
        /// Loads the CREATE_DATE values of the closes tied to SALES_CLOSE_DATE, running the daily
        /// or the monthly statement by report type. Any other type runs no query and returns null.
        /// </summary>
        public IList<DateTime> SelectSalesCloseDuration(SalesClose sales, Report_SalesStatus.REPORT_TYPE type)
        {
            IList<Hashtable> record = null;
            IList<DateTime> Result = null;
            try
            {
                Hashtable Param = new Hashtable();

                switch (type)
                {
                    case Report_SalesStatus.REPORT_TYPE.eDaily:
                        Param.Add("SALES_CLOSE_DATE", sales.SALES_CLOSE_DATE);
                        record = mSqlMapper.QueryForList<Hashtable>("SalesStatus.SelectSalesCloseDurationDaily", Param);
                        break;
                    case Report_SalesStatus.REPORT_TYPE.eMonthly:
                        Param.Add("SALES_CLOSE_DATE", sales.SALES_CLOSE_DATE);
                        record = mSqlMapper.QueryForList<Hashtable>("SalesStatus.SelectSalesCloseDurationMonthly", Param);
                        break;
                }
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesCloseDurationDaily / Exception " + Exp.Message, false);
            }

            // When there are no rows the result is null, not an empty list.
            if (record != null && record.Count > 0)
            {
                Result = new List<DateTime>();

                for (int i = 0; i < record.Count; i++)
                {
                    Hashtable ht = record[i];

                    // The CREATE_DATE cell can come back as a DateTime or as text. Text must match
                    // "yyyy-MM-dd HH:mm:ss" exactly under the invariant culture; failing rows and
                    // other types are skipped, so the list can be shorter than the row count or
                    // even empty.
                    if (ht["CREATE_DATE"] is DateTime)
                        Result.Add((DateTime)ht["CREATE_DATE"]);
                    else if (ht["CREATE_DATE"] is string)
                    {
                        DateTime dtRes;
                        if (DateTime.TryParseExact(ht["CREATE_DATE"].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtRes))
                        {
                            Result.Add(dtRes);
                        }
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Finds the close mark that applies to an order time. The result is null unless exactly
        /// one row is returned.
        /// </summary>
        public SalesCloseMark SelectNextSalesCloseMark(DateTime dtOrder)
        {
            IList<SalesCloseMark> record = null;

            try
            {
                Hashtable Param = new Hashtable();
                Param.Add("ORDER_DATE", dtOrder);
                record = mSqlMapper.QueryForList<SalesCloseMark>("SalesStatus.SelectNextSalesCloseMark", Param);
            }
            catch (Exception Exp)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectNextSalesCloseMark / Exception " + Exp.Message, false);
            }

            if (record != null && record.Count == 1)
            {
                return record[0];
            }

            return null;
        }

        #region order header, accounts, customers and codes
        /// <summary>
        /// Inserts the order header, or on modify rewrites it; false when nothing was written.
        /// </summary>
        public bool SaveOrderInfor(ref Order order, bool modify)
        {
            try
            {
                // On modify, the int returned by Order.UpdateOrder must be positive to give true,
                // so a result of 0 gives false.
                if (modify)
                    return mSqlMapper.QueryForObject<int>("Order.UpdateOrder", order) > 0;
                // The insert path returns true whenever Insert throws nothing; it does not check
                // what Insert returns.
                mSqlMapper.Insert("Order.InsertOrder", order);
                return true;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SaveOrderInfor / Exception " + e.Message, false);
            }
            return false;
        }

        /// <summary>
        /// Writes the order's payment (method, paid, unpaid and the split amounts) back to its header.
        /// </summary>
        public bool SavePaymentInfo(Order order)
        {
            // Order is passed by ref to match the signature, and the modify path returns its
            // result unchanged.
            return SaveOrderInfor(ref order, true);
        }

        /// <summary>
        /// Writes the cash, card and fintech split amounts of one order by ORDER_NO. Nothing is
        /// checked first, and the result comes from UpdateData in the base class.
        /// </summary>
        public bool UpdateOrderInfo_Delivery_MultiPayment(string sOrderNo, int nCash, int nCard, int nFintech)
        {
            Hashtable ht = new Hashtable();
            ht.Add("ORDER_NO", sOrderNo);
            ht.Add("MPAIDCASH", nCash);
            ht.Add("MPAIDCARD", nCard);
            ht.Add("MPAIDFINTECH", nFintech);
            return UpdateData("Order.UpdateOrderMultiPayment", ht);
        }

        public Order SelectOrderByOrderID(string sOrderNo)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("ORDER_NO", sOrderNo);
                // QueryForObject yields a single order, or null when none matches; an error also
                // gives null.
                return mSqlMapper.QueryForObject<Order>("Order.SelectOrderByOrderID", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectOrderByOrderID / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// The newest order of a phone number (a shop table's number for shop orders); with no number,
        /// the newest order of all. Empty filters are not applied.
        /// </summary>
        public Order SelectLastOrderData(string sTelNum = null, string sOrderType = "", string sOrderDate = null, bool bWithMemo = false, string sOrderStatus = "")
        {
            try
            {
                Hashtable ht = new Hashtable();
                // All five keys are always added, even when null or empty, so the statement sees
                // every key and decides itself which values count.
                ht.Add("CUSTOMER_TEL_NUM", sTelNum);
                ht.Add("ORDER_TYPE", sOrderType);
                ht.Add("ORDER_DATE", sOrderDate);
                // WITH_MEMO is "Y" only when bWithMemo is set and null otherwise, following the
                // same null-or-empty convention as the other filters.
                ht.Add("WITH_MEMO", bWithMemo ? "Y" : null);
                ht.Add("ORDER_STATUS", sOrderStatus);
                return mSqlMapper.QueryForObject<Order>("Order.SelectLastOrderData", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectLastOrderData / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Orders of a delivery-app order number that are still waiting or on delivery.
        /// </summary>
        public IList<Order> SelectOrderListInProcessingAppOrder(string sAppOrderNo, string sOrderFrom, string sOrderDate)
        {
            try
            {
                Hashtable ht = new Hashtable();
                // The delivery-app order number is sent under ORDER_NO_SUB, together with the
                // source and the order date.
                ht.Add("ORDER_NO_SUB", sAppOrderNo);
                ht.Add("ORDER_FROM", sOrderFrom);
                ht.Add("ORDER_DATE", sOrderDate);
                return mSqlMapper.QueryForList<Order>("Order.SelectOrderListInProcessingAppOrder", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectOrderListInProcessingAppOrder / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Looks up a single order by its store and delivery-app order id. It returns null when
        /// nothing matches or when an error occurs.
        /// </summary>
        public Order SelectOrderByAppOrderInfo(string sStore, string sAppOrderId)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("ORDERED_STORE", sStore);
                ht.Add("ORDER_NO_SUB", sAppOrderId);
                return mSqlMapper.QueryForObject<Order>("Order.SelectOrderByAppOrderInfo", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectOrderByAppOrderInfo / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// The prepaid company code of the number's last prepaid order, "" when there is none.
        /// </summary>
        public string SelectMyLastPrepaidCmpID(string sTelNum)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("CUSTOMER_TEL_NUM", sTelNum);
                // The ?? turns a missing row into "", so having no prepaid order and a failed
                // query both return "".
                return mSqlMapper.QueryForObject<string>("Order.SelectMyLastPrepaidCmpID", ht) ?? "";
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectMyLastPrepaidCmpID / Exception " + e.Message, false);
            }
            return "";
        }

        /// <summary>
        /// Customers by phone number or name; bExact matches the whole value, otherwise any part of it.
        /// </summary>
        public IList<Customer> SearchCustomer(string sSearch, SEARCH_TYPE eType, bool bExact)
        {
            try
            {
                Hashtable ht = new Hashtable();
                // bExact sends the value as it is; otherwise it is wrapped in %, so "123" becomes
                // "%123%" for a contains-match.
                string sValue = bExact ? sSearch : "%" + sSearch + "%";
                // Only one key is sent: NAME uses CUSTOMER_NAME, and every other SEARCH_TYPE uses
                // CUSTOMER_TEL_NUM.
                ht.Add(eType == SEARCH_TYPE.NAME ? "CUSTOMER_NAME" : "CUSTOMER_TEL_NUM", sValue);
                return mSqlMapper.QueryForList<Customer>("Customer.SearchCustomer", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Customer.SearchCustomer / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Lists the family customers linked to one REFERID; on error it returns null after a
        /// message.
        /// </summary>
        public IList<CustomerFamily> SelectFamilyCustomerList(string sReferID)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("REFERID", sReferID);
                return mSqlMapper.QueryForList<CustomerFamily>("Customer.SelectFamilyCustomerList", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Customer.SelectFamilyCustomerList / Exception " + e.Message, false);
            }
            return null;
        }

        public IList<CustomerFamily> SelectFamilyCustomerListByAddress(Hashtable ht)
        {
            try
            {
                // The caller's table goes to the statement unchanged, so its keys must match the
                // statement's parameter names.
                return mSqlMapper.QueryForList<CustomerFamily>("Customer.SelectFamilyCustomerListByAddress", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Customer.SelectFamilyCustomerListByAddress / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Common codes of a group ordered by sOrderColumn; a non-empty sCode keeps that code only.
        /// </summary>
        public IList<CommonCode> SelectCommonCodeByGroup(string sGroup, string sOrderColumn, string sCode)
        {
            try
            {
                // All three keys are always added; sCode may be null or empty, which the existing
                // summary says keeps the whole group.
                Hashtable ht = new Hashtable();
                ht.Add("CODE_GROUP", sGroup);
                ht.Add("ORDERCOLUMN", sOrderColumn);
                ht.Add("CODE", sCode);
                return mSqlMapper.QueryForList<CommonCode>("Customer.SelectCommonCodeByGroup", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Customer.SelectCommonCodeByGroup / Exception " + e.Message, false);
            }
            return null;
        }

        public IList<MyAccount> SelectMyAccount(string sID)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("ID", sID);
                // Loads the account rows for one ID; on error it returns null after a message.
                return mSqlMapper.QueryForList<MyAccount>("MyCall.SelectMyAccount", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] MyCall.SelectMyAccount / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// The account that logged in last (at most one row).
        /// </summary>
        public IList<MyAccount> SelectLastAccount()
        {
            try
            {
                // Takes no parameters and returns null on error.
                return mSqlMapper.QueryForList<MyAccount>("MyCall.SelectLastAccount", null);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] MyCall.SelectLastAccount / Exception " + e.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Cuts a list into consecutive pieces of splitRange items (bulk inserts); null on error.
        /// </summary>
        public List<List<T>> split<T>(List<T> source, int splitRange)
        {
            try
            {
                // Each item's index divided by splitRange picks its piece. For example, 5 items
                // with splitRange 2 give [0,1], [2,3], [4]; order is kept and only the last piece
                // can be short. An empty list gives an empty outer list.
                return source
                    .Select((x, i) => new { Index = i, Value = x })
                    .GroupBy(x => x.Index / splitRange)
                    .Select(x => x.Select(v => v.Value).ToList())
                    .ToList();
            }
            catch (Exception)
            {
            }

            // A splitRange of 0 makes the division throw, and a null source throws as well; both
            // are caught above and end here as null.
            return null;
        }
        #endregion
    }
}
