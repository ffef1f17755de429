/*
 * Data-access methods on the partial DaoBaseCRM class that turn caller arguments into Hashtable
 * parameter maps and run named statements through mSqlMapper. They cover daily closing summaries,
 * unfinished orders, sales-close records, shop table layouts and payment history. Each mapper call
 * sits in a try/catch that reports the statement name through MsgBox.Error and returns null,
 * false, 0 or -1 instead of letting that exception escape. Single-row readers take the first or
 * only row of a list query. Wrapper overloads unpack model objects into arguments and forward to a
 * Hashtable-based overload that does the actual insert or update.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SQLite;
using System.Data;
using System.Linq;

using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {

        #region  [ 일마감 ]
        /// <summary>
        /// Returns per-delivery-person rows for one day (ORDER_DATE) with an optional pay-method
        /// flag. After a mapper exception the error is shown and null is returned, while an empty
        /// result stays an empty list. The as cast also yields null if the mapper returns an IList
        /// that is not a List&lt;DeliveryManSummery&gt;.
        /// </summary>
        internal List<DeliveryManSummery> SelectDeliverManClosingSummery(DateTime dateSTime, string sPayMethod = "")
        {
            IList<DeliveryManSummery> iList = null;

            try
            {
                #region 조건

                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_DATE", dateSTime);

                // A null or empty sPayMethod adds no flag key, so the statement sees only the
                // date. ToUpper makes matching case-insensitive: "s" and "S" both add key S. A
                // code outside the listed letters also adds nothing.
                if (!string.IsNullOrEmpty(sPayMethod))
                {
                    switch(sPayMethod.ToUpper())
                    {
                        case "C":
                            hashtable.Add("C", "c");
                            break;
                        case "S":
                            hashtable.Add("S", "S");
                            break;
                        case "F":
                            hashtable.Add("F", "F");
                            break;
                        case "P":
                            hashtable.Add("P", "P");
                            break;
                        case "N":
                            hashtable.Add("N", "N");
                            break;
                        case "M":
                            hashtable.Add("M", "M");
                            break;
                    }
                }

                #endregion

                // The statement is looked up by this name in the SalesStatus map at run time, so
                // renaming either side breaks the call.
                iList = mSqlMapper.QueryForList<DeliveryManSummery>("SalesStatus.SelectDeliverManClosingSummery", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectDeliverManClosingSummery / Exception " + e.Message);
            }

            return iList as List<DeliveryManSummery>;
        }

        /// <summary>
        /// Same as the single-day version but over a range: dateSTime goes in as ORDER_DATE and
        /// dateETime as DUE_DATE.
        /// </summary>
        internal List<DeliveryManSummery> SelectDeliverManClosingSummeryTo(DateTime dateSTime, DateTime dateETime, string sPayMethod = "")
        {
            IList<DeliveryManSummery> iList = null;

            try
            {
                #region 조건

                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_DATE", dateSTime);
                hashtable.Add("DUE_DATE", dateETime);

                // Here only C, S, F, P and N add a key; M and any other code leave just the two
                // date keys.
                if (!string.IsNullOrEmpty(sPayMethod))
                {
                    switch (sPayMethod.ToUpper())
                    {
                        case "C":
                            hashtable.Add("C", "c");
                            break;
                        case "S":
                            hashtable.Add("S", "S");
                            break;
                        case "F":
                            hashtable.Add("F", "F");
                            break;
                        case "P":
                            hashtable.Add("P", "P");
                            break;
                        case "N":
                            hashtable.Add("N", "N");
                            break;
                    }
                }

                #endregion

                iList = mSqlMapper.QueryForList<DeliveryManSummery>("SalesStatus.SelectDeliverManClosingSummeryTo", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectDeliverManClosingSummeryTo / Exception " + e.Message);
            }

            return iList as List<DeliveryManSummery>;
        }

        /// <summary>
        /// Reads one order summary over the date range, using the same date and pay-method keys as
        /// SelectDeliverManClosingSummeryTo.
        /// </summary>
        internal OrderSummery SelectClosingSummeryTo(DateTime dateSTime, DateTime dateETime, string sPayMethod = "")
        {
            IList<OrderSummery> iList = null;

            try
            {
                #region 조건

                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_DATE", dateSTime);
                hashtable.Add("DUE_DATE", dateETime);

                if (!string.IsNullOrEmpty(sPayMethod))
                {
                    switch (sPayMethod.ToUpper())
                    {
                        case "C":
                            hashtable.Add("C", "c");
                            break;
                        case "S":
                            hashtable.Add("S", "S");
                            break;
                        case "F":
                            hashtable.Add("F", "F");
                            break;
                        case "P":
                            hashtable.Add("P", "P");
                            break;
                        case "N":
                            hashtable.Add("N", "N");
                            break;
                    }
                }

                #endregion

                iList = mSqlMapper.QueryForList<OrderSummery>("SalesStatus.SelectClosingSummeryTo", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectClosingSummeryTo / Exception " + e.Message);
            }

            // The row is returned only when exactly one came back. Zero rows, several rows or a
            // failed query all give null, so callers must handle null.
            if (iList != null && iList.Count == 1)
            {
                return iList[0];
            }

            return null;
        }

        /// <summary>
        /// Counts the day's orders, optionally narrowed by sFilter sent as ORDER_TYPE. The map is
        /// built before the try, so only the mapper call is guarded.
        /// </summary>
        internal int SelectCnt_NotFinished(DateTime dateSTime, string sFilter = "" )
        {
            Hashtable hashtable = new Hashtable();
            hashtable.Add("ORDER_DATE", dateSTime);

            if (!string.IsNullOrEmpty(sFilter))
            {
                hashtable.Add("ORDER_TYPE", sFilter);
            }

            IList<Hashtable> iList = null;

            try
            {
                iList = mSqlMapper.QueryForList<Hashtable>("SalesStatus.SelectCnt_NotFinished", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectCnt_NotFinished / Exception " + e.Message);
            }

            // Reads the CNT column of the single expected row, e.g. a CNT of 7 returns 7. A failed
            // query or any other row count returns 0, so a failure reads the same as a count of
            // zero.
            if (iList != null && iList.Count == 1)
            {
                return int.Parse(iList[0]["CNT"].ToString());
            }

            return 0;
        }

        /// <summary>
        /// Builds the same ORDER_DATE/ORDER_TYPE keys as SelectCnt_NotFinished, so the list and the
        /// count use identical parameters. The mapper list is returned as is, or null after an
        /// exception.
        /// </summary>
        internal IList<Order> SelectOrder_NotFinished(DateTime dateSTime, string sFilter = "" )
        {
            Hashtable hashtable = new Hashtable();
            hashtable.Add("ORDER_DATE", dateSTime);

            if (!string.IsNullOrEmpty(sFilter))
            {
                hashtable.Add("ORDER_TYPE", sFilter);
            }

            IList<Order> iList = null;

            try
            {
                iList = mSqlMapper.QueryForList<Order>("SalesStatus.SelectOrder_NotFinished", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectOrder_NotFinished / Exception " + e.Message);
            }

            return iList;
        }

        /// <summary>
        /// Looks up the stored close record for a date passed as a string in SALES_CLOSE_DATE, not
        /// as a DateTime like the queries above.
        /// </summary>
        internal SalesClose GetSalesCloseSummeryByDate(string sDate)
        {
            IList<SalesClose> iList = null;
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("SALES_CLOSE_DATE", sDate);

                iList = mSqlMapper.QueryForList<SalesClose>("SalesStatus.SelectSalesCloseSummeryByDate", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesCloseSummeryByDate / Exception " + e.Message);
            }

            // Unlike SelectClosingSummeryTo, any non-empty result is accepted: the first row is
            // returned and extra rows are ignored.
            if (iList != null && iList.Count > 0)
            {
                return iList[0];
            }

            return null;
        }

        /// <summary>
        /// Returns per-delivery-person close rows for the same SALES_CLOSE_DATE key as
        /// GetSalesCloseSummeryByDate. It yields null after an exception or when the result is not
        /// a List&lt;SalesCloseDeliverMan&gt;.
        /// </summary>
        internal List<SalesCloseDeliverMan> SelectSalesCloseDeliverManSummeryByDate(string sDate)
        {
            IList<SalesCloseDeliverMan> iList = null;

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("SALES_CLOSE_DATE", sDate);

                iList = mSqlMapper.QueryForList<SalesCloseDeliverMan>("SalesStatus.SelectSalesCloseDeliverManSummeryByDate", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesCloseDeliverManSummeryByDate / Exception " + e.Message);
            }

            return iList as List<SalesCloseDeliverMan>;
        }

        /// <summary>
        /// Returns the closing order list for one day, keyed only by ORDER_DATE with no pay-method
        /// or type filter.
        /// </summary>
        internal List<Order> SelectClosingOrderList(DateTime dateSTime)
        {
            IList<Order> iList = null;

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_DATE", dateSTime);

                iList = mSqlMapper.QueryForList<Order>("SalesStatus.SelectClosingOrderList", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectClosingOrderList / Exception " + e.Message);
            }

            return iList as List<Order>;
        }

        #endregion

       
        #region  [ SalesClose ]

        /// <summary>
        /// Runs a caller-chosen statement with a caller-built map and maps a single object, so the
        /// caller owns both the name and the keys the statement expects.
        /// </summary>
        internal SalesCloseEx Select_CloseEx(string strQuaryName, Hashtable ht)
        {
            // Only the empty string short-circuits to null. A null name is not equal to "" and
            // goes on to the mapper, where any failure is caught below.
            if (strQuaryName == "")
                return null;

            SalesCloseEx iList = null;

            try {
                // Any exception thrown by QueryForObject is reported with the statement name and
                // leaves the result null.
                iList = mSqlMapper.QueryForObject<SalesCloseEx>(strQuaryName, ht);
            }
            catch (Exception e)
            {
                MsgBox.Error(
                        string.Format("[DaoBaseCRM] {0} / Exception : {1}", strQuaryName, e.Message)
                    );
            }

            return iList;
        }

        /// <summary>
        /// Passes the caller's map unchanged to the SalesClose delivery-app query; supplying the
        /// right keys is the caller's job.
        /// </summary>
        internal List<SalesCloseDeliveryAppInfo> SelectSalesCloseDeliveryAppInfo(Hashtable ht)
        {
            IList<SalesCloseDeliveryAppInfo> iList = null;

            try
            {
                iList = mSqlMapper.QueryForList<SalesCloseDeliveryAppInfo>("SalesClose.Select_SalesCloseDeliveryAppInfo", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesClose.Select_SalesCloseDeliveryAppInfo / Exception " + e.Message);
            }

            return iList as List<SalesCloseDeliveryAppInfo>;
        }

        /// <summary>
        /// Takes the first row of the delivery phone query. It returns null when the query failed
        /// or found nothing.
        /// </summary>
        internal SalesCloseDeliveryAppInfo GetSalesCloseDeliveryPhone(Hashtable hashtable)
        {
            IList<SalesCloseDeliveryAppInfo> iList = null;

            try
            {
                iList = mSqlMapper.QueryForList<SalesCloseDeliveryAppInfo>("SalesClose.Select_SalesCloseDeliveryPhone", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesClose.Select_SalesCloseDeliveryPhone / Exception " + e.Message);
            }

            if (iList == null || iList.Count <= 0) return null;

            return iList.First();
        }
        #endregion

    }
}

#region 배달용 약도

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {
        #region [ ShopTable ]

        /// <summary>
        /// An nLimit of zero or less leaves the parameter object null, so the statement runs
        /// without LIMITNO; nLimit 20 sends LIMITNO=20. Returns null after an exception.
        /// </summary>
        public IList<ShopTable> getShopTables(int nLimit = 0)
        {
            try
            {
                Hashtable hashtable = null;

                if (nLimit > 0)
                {
                    hashtable = new Hashtable();
                    hashtable.Add("LIMITNO", nLimit);
                }

                return mSqlMapper.QueryForList<ShopTable>("Manager.SelectShopTable", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectShopTable / Exception " + e.Message);
                return null;
            }
        }

        #endregion

        #region [ ShopTableV2 (platform 4) ]

        /// <summary>
        /// Core V2 reader: the caller's map goes straight to ManagerShopTableV2.SelectShopTable,
        /// and the int overload below funnels into it.
        /// </summary>
        public IList<ShopTable> selectShopTable(Hashtable hashtable)
        {
            try
            {
                return mSqlMapper.QueryForList<ShopTable>("ManagerShopTableV2.SelectShopTable", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.selectShopTable / Exception " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Wraps the version number as VER and delegates. The Hashtable overload catches mapper
        /// errors itself, so this catch only sees failures outside that call.
        /// </summary>
        public IList<ShopTable> selectShopTable(int version)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("VER", version);
                return this.selectShopTable(hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.selectShopTable / Exception " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Fetches one table by number. Zero rows or a failed query give null; when several rows
        /// match, only the first is returned.
        /// </summary>
        public ShopTable getShopTable(int nTABLE_NUMBER)
        {
            try
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("TABLE_NUMBER", nTABLE_NUMBER);

                IList<ShopTable> iList = mSqlMapper.QueryForList<ShopTable>("Manager.SelectShopTableTableNumber", hashtable);

                if (iList == null || iList.Count < 1)
                    return null;

                return iList[0];
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectShopTableTableNumber / Exception " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Sends TABLE_NAME instead of TABLE_NUMBER to the same statement getShopTable uses, and
        /// returns the whole list rather than one row.
        /// </summary>
        public IList<ShopTable> getShopTables(string strTABLE_NAME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("TABLE_NAME", strTABLE_NAME);

                IList<ShopTable> iList = mSqlMapper.QueryForList<ShopTable>("Manager.SelectShopTableTableNumber", hashtable);

                return iList;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectShopTableTableNumber / Exception " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// A null map returns false without touching the database. Otherwise true means Insert
        /// returned without throwing, not that a specific row count was written.
        /// </summary>
        public bool InsertShopTable(Hashtable ht)
        {
            try
            {
                if (ht == null)
                    return false;

                mSqlMapper.Insert("Manager.InsertShopTable", ht);

                return true;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertShopTable / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Follows the pattern of InsertShopTable(Hashtable) for the Manager.InsertShopTableInfo
        /// statement. The seven-argument overload further down builds its map.
        /// </summary>
        public bool InsertShopTableInfo(Hashtable ht)
        {
            try
            {
                if (ht == null)
                    return false;

                mSqlMapper.Insert("Manager.InsertShopTableInfo", ht);

                return true;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertShopTableInfo / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Packs number and name into TABLE_NUMBER and TABLE_NAME and forwards to the Hashtable
        /// overload, which performs the insert and reports its own errors.
        /// </summary>
        public bool InsertShopTable(int nTABLE_NUMBER, string strTABLE_NAME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("TABLE_NUMBER", nTABLE_NUMBER);
                hashtable.Add("TABLE_NAME", strTABLE_NAME);

                return InsertShopTable(hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertShopTable / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// A null model returns false. Only TABLE_NUMBER and TABLE_NAME are taken from the model;
        /// the chain runs through the int/string overload to the Hashtable overload, and no other
        /// ShopTable property is written here.
        /// </summary>
        public bool InsertShopTable(ShopTable shopTable)
        {
            try
            {
                if (shopTable == null)
                    return false;

                return InsertShopTable(shopTable.TABLE_NUMBER, shopTable.TABLE_NAME);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertShopTable / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Updates name and USE for the row matched by TABLE_NUMBER through UpdateData, and returns
        /// its boolean result unchanged.
        /// </summary>
        public bool UpdateShopTable(int nTABLE_NUMBER, string strTABLE_NAME, string strUSE)
        {
            try
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("TABLE_NUMBER", nTABLE_NUMBER);
                hashtable.Add("TABLE_NAME", strTABLE_NAME);
                hashtable.Add("USE", strUSE);

                return this.UpdateData("Manager.UpdateShopTableByTableNumber", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateShopTableByTableNumber / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// A null model returns false. Otherwise TABLE_NUMBER, TABLE_NAME and USE are forwarded;
        /// because the number is the match key, this path cannot change a table's number.
        /// </summary>
        public bool UpdateShopTable(ShopTable shopTable)
        {
            try
            {
                if (shopTable == null)
                    return false;

                return UpdateShopTable(shopTable.TABLE_NUMBER, shopTable.TABLE_NAME, shopTable.USE);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateShopTableByTableNumber / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Name-only variant: unlike UpdateShopTable it sends no USE key and runs its own
        /// UpdateShopTableNameByTableNumber statement.
        /// </summary>
        public bool UpdateShopTableName(int nTABLE_NUMBER, string strTABLE_NAME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("TABLE_NUMBER", nTABLE_NUMBER);
                hashtable.Add("TABLE_NAME", strTABLE_NAME);

                return this.UpdateData("Manager.UpdateShopTableNameByTableNumber", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateShopTableNameByTableNumber / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// A null model returns false; only TABLE_NUMBER and TABLE_NAME are forwarded.
        /// </summary>
        public bool UpdateShopTableName(ShopTable shopTable)
        {
            try
            {
                if (shopTable == null)
                    return false;

                return UpdateShopTableName(shopTable.TABLE_NUMBER, shopTable.TABLE_NAME);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateShopTableNameByTableNumber / Exception " + e.Message);
                return false;
            }
        }

        #endregion

        #region [ ShopTableV4 : ( platform 4 floor add ) ]

        // 20200123-ShopTableInfo
        public IList<ShopTableInfo> getShopTableInfos()
        {
            // Reads every layout info row from the V4 map with a null parameter object, so no
            // filter is sent.
            try
            {
                Hashtable hashtable = null;
                return mSqlMapper.QueryForList<ShopTableInfo>("ManagerShopTableV4.SelectShopTableInfo", hashtable);

            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV4.SelectShopTableInfo / Exception " + e.Message);
                return null;
            }
        }

        // 20200123-ShopTableInfo
        public ShopTableInfo getShopTableInfoByFloorNum(int nFloorNumber = 1)
        {
            try
            {
                ShopTableInfo shopTableInfo = null;
                Hashtable hashtable = null;

                // A floor number of zero or less skips the query and returns null, the same value
                // a failed query gives; nFloorNumber 2 sends floor_num=2. The V4 statements use
                // the lowercase floor_num key, while the V2 ones use FLOOR_NUMBER.
                if (nFloorNumber > 0)
                {
                    hashtable = new Hashtable();
                    hashtable.Add("floor_num", nFloorNumber);

                    shopTableInfo = mSqlMapper.QueryForObject<ShopTableInfo>("ManagerShopTableV4.SelectShopTableInfoByFloorNum", hashtable);
                }

                return shopTableInfo;

            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV4.SelectShopTableInfoByFloorNum / Exception " + e.Message);
                return null;
            }
        }

        // 20200123-ShopTableInfo
        public IList<ShopTable> getShopTablesByFloorNum(int nFloorNumber = 1)
        {
            try
            {
                IList<ShopTable> shopTableSummerys = null;
                Hashtable hashtable = null;

                // Uses the same guard as getShopTableInfoByFloorNum: non-positive floors return
                // null without a query, and positive ones send floor_num.
                if (nFloorNumber > 0)
                {
                    hashtable = new Hashtable();
                    hashtable.Add("floor_num", nFloorNumber);

                    shopTableSummerys = mSqlMapper.QueryForList<ShopTable>("ManagerShopTableV4.SelectShopTableByFloorNum", hashtable);
                }

                return shopTableSummerys;

            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV4.SelectShopTableByFloorNum / Exception " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads summaries from the V2 map with a null parameter object; returns null after an
        /// exception.
        /// </summary>
        public IList<ShopTableSummary> getShopTableSummarys()
        {
            try
            {
                Hashtable hashtable = null;

                return mSqlMapper.QueryForList<ShopTableSummary>("ManagerShopTableV2.SelectShopTableSummary", hashtable);

            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV2.SelectShopTableSummary / Exception " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// V2 counterpart of getShopTablesByFloorNum: same non-positive guard, but the key is
        /// FLOOR_NUMBER and the statement is ManagerShopTableV2.SelectShopTableByFloorNumber.
        /// </summary>
        public IList<ShopTable> getShopTablesByFloorNumber(int nFloorNumber = 1)
        {
            try
            {
                IList<ShopTable> shopTableSummerys = null;
                Hashtable hashtable = null;

                if (nFloorNumber > 0)
                {
                    hashtable = new Hashtable();
                    hashtable.Add("FLOOR_NUMBER", nFloorNumber);

                    shopTableSummerys = mSqlMapper.QueryForList<ShopTable>("ManagerShopTableV2.SelectShopTableByFloorNumber", hashtable);
                }

                return shopTableSummerys;

            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV2.SelectShopTableByFloorNumber / Exception " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the highest floor number, or 0 when the query failed, returned other than
        /// exactly one row, or gave a null MAX_FLOOR_NUMBER.
        /// </summary>
        public int getMaxFloor()
        {
            int nMaxFloor = 0;

            try
            {
                IList<Hashtable> hashtableList = null;
                Hashtable hashtable = null;

                hashtableList = mSqlMapper.QueryForList<Hashtable>("ManagerShopTableV2.SelectMaxFloor", hashtable);

                if (hashtableList != null && hashtableList.Count == 1)
                {
                    Hashtable ht = hashtableList[0];

                    if (ht["MAX_FLOOR_NUMBER"] != null)
                    {
                        // The value goes through ToString and int.Parse, so a stored 3 of any
                        // numeric type becomes 3. A value int.Parse rejects lands in the catch,
                        // where nMaxFloor is still 0.
                        nMaxFloor = int.Parse(ht["MAX_FLOOR_NUMBER"].ToString());
                    }
                }

                return nMaxFloor;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV2.SelectMaxFloor / Exception " + e.Message);
                return nMaxFloor;
            }
        }

        /// <summary>
        /// V2 insert with the same contract as InsertShopTable(Hashtable): false on a null map or
        /// an exception, true once Insert returns.
        /// </summary>
        public bool InsertShopTableV2(Hashtable ht)
        {
            try
            {
                if (ht == null)
                    return false;

                mSqlMapper.Insert("ManagerShopTableV2.InsertShopTable", ht);

                return true;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV2.InsertShopTable / Exception " + e.Message);
                return false;
            }
        }

        //* 20200123 테이블 정보 db insert
        public bool InsertShopTableInfo(
            string item_type
            , int floor_num
            , int table_num
            , string item_name
            , int item_width
            , int item_height
            , string item_subtype)
        {
            // Each argument is stored unchanged under a lowercase key matching the floor_num
            // naming. InsertShopTableInfo(Hashtable) then runs the Manager.InsertShopTableInfo
            // statement.
            try
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("item_type", item_type);
                hashtable.Add("floor_num", floor_num);
                hashtable.Add("table_num", table_num);
                hashtable.Add("item_name", item_name);
                hashtable.Add("item_width", item_width);
                hashtable.Add("item_height", item_height);
                hashtable.Add("item_subtype", item_subtype);

                return InsertShopTableInfo(hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV4.InsertShopTableInfo / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Adds floor number and floor name to the table keys and forwards to
        /// InsertShopTableV2(Hashtable).
        /// </summary>
        public bool InsertShopTableV2(int nFLOOR_NUMBER, string strFLOOR_NAME, int nTABLE_NUMBER, string strTABLE_NAME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("FLOOR_NUMBER", nFLOOR_NUMBER);
                hashtable.Add("FLOOR_NAME", strFLOOR_NAME);
                hashtable.Add("TABLE_NUMBER", nTABLE_NUMBER);
                hashtable.Add("TABLE_NAME", strTABLE_NAME);

                return InsertShopTableV2(hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV2.InsertShopTable / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// A null model returns false. The four floor and table fields are read from the model;
        /// other properties are not written.
        /// </summary>
        public bool InsertShopTableV2(ShopTable shopTable)
        {
            try
            {
                if (shopTable == null)
                    return false;

                return InsertShopTableV2(shopTable.FLOOR_NUMBER
                    , shopTable.FLOOR_NAME
                    , shopTable.TABLE_NUMBER
                    , shopTable.TABLE_NAME);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV2.InsertShopTable / Exception " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs ManagerShopTableV2.InsertShopTableList with the caller's map as the entire
        /// parameter. Its contents are set by the caller and the statement.
        /// </summary>
        public bool InsertShopTableList(Hashtable ht)
        {
            try
            {
                if (ht == null)
                    return false;

                mSqlMapper.Insert("ManagerShopTableV2.InsertShopTableList", ht);

                return true;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] ManagerShopTableV2.InsertShopTableList / Exception " + e.Message);
                return false;
            }
        }
        #endregion
    }
}

#endregion

#region [ old versions ]
namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {

        /// <summary>
        /// 가장 최근 결제 정보 조회
        /// </summary>
        public PaymentDetail SelectLastPaymentInfoWithoutCondition()
        {
            // Runs the newest-payment query with an empty map, so no order filter is applied. The
            // first row is returned if any exist, otherwise null.
            IList<PaymentDetail> iList = null;

            try
            {
                Hashtable hashtable = new Hashtable();

                iList = mSqlMapper.QueryForList<PaymentDetail>("Payment.SelectLastPaymentInfoWithoutCondition", hashtable);

                if (iList != null && iList.Count > 0)
                {
                    return iList[0];
                }
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Payment.SelectLastPaymentInfoWithoutCondition / Exception " + e.Message);
            }

            return null;
        }

        /// <summary>
        /// 가장 최근 결제 정보 조회
        /// </summary>
        public PaymentDetail SelectLastPaymentInfo(string sOrderNo)
        {
            // Takes every row from SelectLastPaymentInfoList and picks the one with the largest
            // PAYMENT_NO, so rows numbered 1, 2 and 3 give row 3 whatever order the statement
            // returns. Null, empty or failed results give null.
            try
            {
                IList<PaymentDetail> iList = SelectLastPaymentInfoList(sOrderNo);

                if (iList == null || iList.Count < 1)
                    return null;

                return iList.OrderByDescending(i => i.PAYMENT_NO).FirstOrDefault();
                
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SelectLastPaymentInfo / Exception " + e.Message);
            }

            return null;
        }

        /// <summary>
        /// Errors are reported and null is returned. SelectLastPaymentInfo treats null and empty
        /// the same.
        /// </summary>
        public IList<PaymentDetail> SelectLastPaymentInfoList(string sOrderNo)
        {
            IList<PaymentDetail> iList = null;

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", sOrderNo);

                iList = mSqlMapper.QueryForList<PaymentDetail>("Payment.SelectLastPaymentInfo", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Payment.SelectLastPaymentInfo / Exception " + e.Message);
            }

            return iList;
        }

        /// <summary>
        /// 변경 결제 정보 조회
        /// </summary>
        public IList<PaymentDetail> SelectPaymentInfo_ByPaymentChangeNo(string sOrderNo, int iPaymentChangeNo)
        {
            IList<PaymentDetail> iList = null;

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", sOrderNo);
                // The change number is sent as a string, so 2 becomes "2", alongside ORDER_NO,
                // which is already a string.
                hashtable.Add("PAYMENT_CHANGE_NO", iPaymentChangeNo.ToString());

                iList = mSqlMapper.QueryForList<PaymentDetail>("Payment.SelectPaymentInfo_ByPaymentChangeNo", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Payment.SelectPaymentInfo_ByPaymentChangeNo / Exception " + e.Message);
            }

            return iList;
        }

        /// <summary>
        /// 주문 번호의 결제 정보 조회
        /// </summary>
        public IList<PaymentDetail> SelectPaymentInfoByOrderNo(string sOrderNo)
        {
            // Returns all payment rows for the order, or null after an exception.
            IList<PaymentDetail> iList = null;

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", sOrderNo);

                iList = mSqlMapper.QueryForList<PaymentDetail>("Payment.SelectPaymentInfoByOrderNo", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Payment.SelectPaymentInfoByOrderNo / Exception " + e.Message);
            }

            return iList;
        }


        /// <summary>
        /// 가장 최근 결제 변경 번호 가져오기
        /// </summary>
        public int GetMaxPaymentChangeNum(string sOrderNo)
        {
            // Returns the order's highest change number, or -1 when the query failed, returned
            // other than exactly one row, or gave a null MAX_CHANGENUM.
            IList<Hashtable> iList = null;

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", sOrderNo);

                iList = mSqlMapper.QueryForList<Hashtable>("Payment.SelectMaxChangeNum", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Payment.SelectPaymentInfoByOrderNo / Exception " + e.Message);
            }

            if (iList == null || iList.Count != 1)
            {
                return -1;
            }

            Hashtable ht = iList[0];

            if (ht != null && ht["MAX_CHANGENUM"] != null)
            {
                // The value is parsed through ToString, so a stored 4 returns 4.
                return int.Parse(ht["MAX_CHANGENUM"].ToString());
            }

            return -1;
        }

    }
}
#endregion
