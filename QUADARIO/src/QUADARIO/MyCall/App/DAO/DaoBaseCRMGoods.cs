/*
 * Builds parameter tables for the goods category, goods and goods option tables and passes them,
 * by statement name, either to the shared mapper (mSqlMapper) or to the base class's InsertData,
 * UpdateData and DeleteData helpers. Most write methods turn the helper's boolean into 0 for true
 * or -1 for false, catch exceptions, report them through MsgBox.Error and return -99. Select
 * methods return null after an exception, and count methods return the CNT column of a one-row
 * result. Bulk inserts pass their list to split with a unit of 70 and send each returned batch as
 * one mapper insert. Delete chains remove dependent rows first and stop at the first failing step
 * with a step-specific negative code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {
        #region [GoodsCategory]

        /// <summary>
        /// Returns the summed size of the batches whose insert returned. Any exception, including
        /// one in a later batch, returns -99 with no message, even though earlier batches were
        /// already inserted. Example: if split returns batches of 70, 70 and 10, a full run returns
        /// 150, while an exception in the third batch returns -99 after the first two inserts ran.
        /// </summary>
        public int V2InsertGoodsCategoryBulk(List<V2GoodsCategory> v2GoodsCategory)
        {
            int res = -99;
            try
            {
                int unitCount = 70;
                // A null list throws on Count and lands in the catch, so the method returns -99.
                int totalCount = v2GoodsCategory.Count;
                int sentCount = 0;
                // The unit of 70 is handed to split, and each list it returns becomes one call to
                // the bulk statement below.
                List<List<V2GoodsCategory>> batches = split<V2GoodsCategory>(v2GoodsCategory, unitCount);
                foreach (List<V2GoodsCategory> batch in batches)
                {
                    // The batch list itself is the parameter object, so the
                    // AddGoodsCategoryItemBulk statement receives a List<V2GoodsCategory> rather
                    // than a Hashtable.
                    mSqlMapper.Insert("V2Goods.AddGoodsCategoryItemBulk", batch);
                    // The count grows only after the insert returns, so a batch that throws is
                    // never counted.
                    sentCount += batch.Count;
                }
                return sentCount;
            }
            catch (Exception ex)
            {
                return res;
            }
        }

        /// <summary>
        /// CATEGORY_ID is always sent. SHOP_ID is checked only against null, so its default "" is
        /// sent, and callers must pass null to leave it out. CATEGORY_NAME and USE_YN are dropped
        /// when null or empty, so neither can be set to an empty string through this method.
        /// </summary>
        public int V2UpdateGoodsCategory(string CATEGORY_ID, string SHOP_ID = "", string CATEGORY_NAME = null, string USE_YN = null)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (string.IsNullOrEmpty(CATEGORY_NAME) == false) { hashtable.Add("CATEGORY_NAME", CATEGORY_NAME); }
                if (string.IsNullOrEmpty(USE_YN) == false) { hashtable.Add("USE_YN", USE_YN); }
                // Maps UpdateData's result to 0 for true and -1 for false. The catch below returns
                // -99 after showing the message.
                return UpdateData("V2Goods.UpdateGoodsCategory", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateGoodsCategory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// USE_YN is the only key in the table, "Y" for true and "N" for false. Which rows change
        /// is decided entirely by the UpdateAllGoodsCategoryUse statement.
        /// </summary>
        public int V2UpdateAllGoodsCategoryUse(bool use)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("USE_YN", use == true ? "Y" : "N");
                return UpdateData("V2Goods.UpdateAllGoodsCategoryUse", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateAllGoodsCategoryUse / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// USE_YN defaults to "Y" and is sent as a filter unless null or empty. SHOP_ID defaults to
        /// "" and is sent unless null. A return of 0 covers both "no matching rows" and "result not
        /// usable", and -99 means an exception.
        /// </summary>
        public int V2SelectGoodsCategoryCount(string SHOP_ID = "", string USE_YN = "Y")
        {
            try
            {
                IList<Hashtable> result = null;
                Hashtable hashtable = new Hashtable();
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (string.IsNullOrEmpty(USE_YN) == false) { hashtable.Add("USE_YN", USE_YN); }
                // The count is read from a Hashtable row by the column name CNT, so the statement
                // must alias its count as CNT.
                result = mSqlMapper.QueryForList<Hashtable>("V2Goods.SelectGoodsCategoryCount", hashtable);
                // Exactly one row is expected. An empty result or several rows both fall through
                // to the return of 0.
                if (result != null && result.Count == 1)
                {
                    int count = 0;
                    // CNT goes through ToString before parsing. A missing CNT key gives null from
                    // the Hashtable, so ToString throws and the method returns -99. Example: a CNT
                    // of 12 returns 12, while a non-numeric value fails TryParse and returns 0.
                    if (int.TryParse(result[0]["CNT"].ToString(), out count) == true)
                    {
                        return count;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectGoodsCategoryCount / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// A null SHOP_ID or CATEGORY_ID omits that key, but SHOP_ID's default "" is still sent,
        /// and USE_YN defaults to "Y". The mapper's list is returned as is; null means an exception
        /// was caught and shown.
        /// </summary>
        public IList<V2GoodsCategory> V2SelectGoodsCategory(string SHOP_ID = "", string CATEGORY_ID = null, string USE_YN = "Y")// 전체를 가져올때에는 NULL
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (CATEGORY_ID != null) { hashtable.Add("CATEGORY_ID", CATEGORY_ID); }
                if (string.IsNullOrEmpty(USE_YN) == false) { hashtable.Add("USE_YN", USE_YN); }
                return mSqlMapper.QueryForList<V2GoodsCategory>("V2Goods.SelectGoodsCategory", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectGoodsCategory / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Delegates to V2SelectGoodsCategory with the same three arguments, so that method's key
        /// rules and USE_YN default decide which rows qualify.
        /// </summary>
        public V2GoodsCategory V2GetGoodsCategory(string SHOP_ID, string CATEGORY_ID, string USE_YN = "Y")
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                if (string.IsNullOrEmpty(USE_YN) == false) { hashtable.Add("USE_YN", USE_YN); }
                // An exception inside V2SelectGoodsCategory is shown there and comes back as null,
                // which falls through to the final return of null here.
                IList<V2GoodsCategory> result = V2SelectGoodsCategory(SHOP_ID, CATEGORY_ID, USE_YN);
                if (result != null && result.Count >= 1)
                {
                    // When several rows match, the order the mapper returns decides which one is
                    // given back.
                    return result.First<V2GoodsCategory>();
                }
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2GetGoodsCategory / Exception " + ex.Message);
            }
            return null;
        }

        // CATEGORY 테이블 삭제
        public int V2DeleteGoodsCategory(Hashtable hashtable)
        {
            try
            {
                // The caller's table is the whole filter. V2ResetGoodsCategoryByCatgoryId passes
                // one holding only CATEGORY_ID, and V2ResetGoodsCategory passes null. What
                // DeleteGoodsCategory removes in each case is set by that statement.
                return DeleteData("V2Goods.DeleteGoodsCategory", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] DeleteGoodsCategory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Returns 0 when both deletes succeed. It returns -1 when the goods delete fails, leaving
        /// the category untouched, and -2 when the category delete fails after the goods were
        /// already removed. One table holding CATEGORY_ID serves both deletes.
        /// </summary>
        public int V2ResetGoodsCategoryByCatgoryId(string CATEGORY_ID)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);

                // Goods go first so the category is removed only after its goods are.
                // V2DeleteGoods reports failure as -1 or -99, and both are caught by the < 0 test.
                if (this.V2DeleteGoods(hashtable) < 0)
                {
                    return -1;
                }
                if (this.V2DeleteGoodsCategory(hashtable) < 0)
                {
                    return -2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2ResetGoodsCategoryByCatgoryId / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Runs the same two steps as the per-category reset, with the same 0, -1 and -2 codes, but
        /// hands null to both deletes instead of a CATEGORY_ID table.
        /// </summary>
        public int V2ResetGoodsCategory()
        {
            try
            {
                if (this.V2DeleteGoods(null) < 0)
                {
                    return -1;
                }
                if (this.V2DeleteGoodsCategory(null) < 0)
                {
                    return -2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2ResetGoodsCategory / Exception " + ex.Message);
                return -99;
            }
        }

        #endregion


        #region [Goods]
        // GOODS 테이블 INSERT
        public int V2InsertGoods(string GOODS_ID,
                      string CATEGORY_ID,
                      string SHOP_ID,
                      string GOODS_NAME,
                      int GOODS_PRICE,
                      bool GOODS_DISCOUNT = false,
                      string GOODS_PIDS = "",
                      string GOODS_ADD_TAXATION = "Y",
                      string GOODS_MARKET_PRICE = "N",
                      bool GOODS_TOGO_DELIVERY = true,
                      int DISPLAY_ORDER = 0,
                      string RELATION_CODE = null,
                      string USE_YN = "Y"
            )
        {
            try
            {
                // Every argument is added even when null, such as RELATION_CODE's default, so
                // InsertGoods always sees all thirteen keys. GOODS_DISCOUNT and
                // GOODS_TOGO_DELIVERY go in as bool values. GOODS_ADD_TAXATION, GOODS_MARKET_PRICE
                // and USE_YN go in as strings, defaulting to "Y", "N" and "Y".
                Hashtable hashtable = new Hashtable();
                hashtable.Add("GOODS_ID", GOODS_ID);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("GOODS_NAME", GOODS_NAME);
                hashtable.Add("GOODS_PRICE", GOODS_PRICE);
                hashtable.Add("GOODS_DISCOUNT", GOODS_DISCOUNT);
                hashtable.Add("GOODS_PIDS", GOODS_PIDS);
                hashtable.Add("GOODS_ADD_TAXATION", GOODS_ADD_TAXATION);
                hashtable.Add("GOODS_MARKET_PRICE", GOODS_MARKET_PRICE);
                hashtable.Add("GOODS_TOGO_DELIVERY", GOODS_TOGO_DELIVERY);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("RELATION_CODE", RELATION_CODE);
                hashtable.Add("USE_YN", USE_YN);
                // Returns 0 when InsertData reports true and -1 when it reports false. The catch
                // returns -99 after showing the message.
                return InsertData("V2Goods.InsertGoods", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] InsertGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Uses the same batching as V2InsertGoodsCategoryBulk, with AddGoodsItemBulk as the
        /// statement. It returns the summed batch sizes, or -99 with no message on any exception.
        /// </summary>
        public int V2InsertGoodsBulk(List<V2Goods> v2GoodsList)
        {
            int res = -99;
            try
            {
                int unitCount = 70;
                int totalCount = v2GoodsList.Count;
                int sentCount = 0;
                // Each list returned by split for the unit of 70 becomes one insert call, and its
                // size is added only after that call returns.
                List<List<V2Goods>> batches = split<V2Goods>(v2GoodsList, unitCount);
                foreach (List<V2Goods> batch in batches)
                {
                    mSqlMapper.Insert("V2Goods.AddGoodsItemBulk", batch);
                    sentCount += batch.Count;
                }

                return sentCount;
            }
            catch (Exception ex)
            {
                return res;
            }
        }

        /// <summary>
        /// All goods updates funnel through here. The table must already carry GOODS_ID and
        /// whichever columns are to change, as built by the overload below. Returns 0, -1 or -99.
        /// </summary>
        public int V2UpdateGoods(Hashtable hashtable)
        {
            try
            {
                return UpdateData("V2Goods.UpdateGoods", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2Goods.UpdateGoods / Exception " + ex.Message);
                return -99;
            }
        }

        // GOODS 테이블 UPDATE
        public int V2UpdateGoods(string GOODS_ID,
                                string CATEGORY_ID = null,
                                string SHOP_ID = "",
                                string GOODS_NAME = null,
                                int? GOODS_PRICE = null,
                                bool? GOODS_DISCOUNT = null,
                                string GOODS_PIDS = null,
                                string GOODS_ADD_TAXATION = null,
                                string GOODS_MARKET_PRICE = null,
                                bool? GOODS_TOGO_DELIVERY = null,
                                int? DISPLAY_ORDER = null,
                                string RELATION_CODE = null,
                                string USE_YN = null)
        {
            // GOODS_ID is always sent, and every other argument is sent only when non-null, so
            // null means "do not send this column". SHOP_ID's default "" is still sent unless null
            // is passed explicitly.
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("GOODS_ID", GOODS_ID);
                if (CATEGORY_ID != null) { hashtable.Add("CATEGORY_ID", CATEGORY_ID); }
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (GOODS_NAME != null) { hashtable.Add("GOODS_NAME", GOODS_NAME); }
                if (GOODS_PRICE != null) { hashtable.Add("GOODS_PRICE", GOODS_PRICE); }
                if (GOODS_DISCOUNT != null) { hashtable.Add("GOODS_DISCOUNT", GOODS_DISCOUNT); }
                if (GOODS_PIDS != null) { hashtable.Add("GOODS_PIDS", GOODS_PIDS); }
                if (GOODS_ADD_TAXATION != null) { hashtable.Add("GOODS_ADD_TAXATION", GOODS_ADD_TAXATION); }
                if (GOODS_MARKET_PRICE != null) { hashtable.Add("GOODS_MARKET_PRICE", GOODS_MARKET_PRICE); }
                if (GOODS_TOGO_DELIVERY != null) { hashtable.Add("GOODS_TOGO_DELIVERY", GOODS_TOGO_DELIVERY); }
                if (DISPLAY_ORDER != null) { hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER); }
                if (RELATION_CODE != null) { hashtable.Add("RELATION_CODE", RELATION_CODE); }
                if (USE_YN != null) { hashtable.Add("USE_YN", USE_YN); }

                // Delegation means an exception thrown by UpdateData is caught and shown by the
                // Hashtable overload with its own message. This catch only covers building the
                // table.
                return V2UpdateGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateGoods / Exception " + ex.Message);
                return -99;
            }
        }

        public int V2UpdateAllGoodsUse(bool use)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // Same Y/N mapping as the category version. The UpdateAllGoodsUse statement
                // decides which goods rows receive it.
                hashtable.Add("USE_YN", use == true ? "Y" : "N");
                return UpdateData("V2Goods.UpdateAllGoodsUse", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateAllGoodsUse / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Every filter is omitted when null except SHOP_ID, whose default "" is sent. The result
        /// is parsed like the category count: one row with CNT returns its number, anything else
        /// returns 0, and an exception returns -99.
        /// </summary>
        public int V2SelectGoodsCount(string GOODS_ID = null,
                                 string CATEGORY_ID = null,
                                 string SHOP_ID = "",
                                 string GOODS_NAME = null,
                                 int? GOODS_PRICE = null,
                                 bool? GOODS_DISCOUNT = null,
                                 string GOODS_PIDS = null,
                                 string GOODS_ADD_TAXATION = null,
                                 string GOODS_MARKET_PRICE = null,
                                 string GOODS_TOGO_DELIVERY = null,
                                 int? DISPLAY_ORDER = null,
                                 string RELATION_CODE = null,
                                 string USE_YN = null)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                if (GOODS_ID != null) { hashtable.Add("GOODS_ID", GOODS_ID); }
                if (CATEGORY_ID != null) { hashtable.Add("CATEGORY_ID", CATEGORY_ID); }
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (GOODS_NAME != null) { hashtable.Add("GOODS_NAME", GOODS_NAME); }
                if (GOODS_PRICE != null) { hashtable.Add("GOODS_PRICE", GOODS_PRICE); }
                if (GOODS_DISCOUNT != null) { hashtable.Add("GOODS_DISCOUNT", GOODS_DISCOUNT); }
                if (GOODS_PIDS != null) { hashtable.Add("GOODS_PIDS", GOODS_PIDS); }
                if (GOODS_ADD_TAXATION != null) { hashtable.Add("GOODS_ADD_TAXATION", GOODS_ADD_TAXATION); }
                if (GOODS_MARKET_PRICE != null) { hashtable.Add("GOODS_MARKET_PRICE", GOODS_MARKET_PRICE); }
                if (GOODS_TOGO_DELIVERY != null) { hashtable.Add("GOODS_TOGO_DELIVERY", GOODS_TOGO_DELIVERY); }
                if (DISPLAY_ORDER != null) { hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER); }
                if (RELATION_CODE != null) { hashtable.Add("RELATION_CODE", RELATION_CODE); }
                if (USE_YN != null) { hashtable.Add("USE_YN", USE_YN); }

                // The row is read by the column name CNT. A missing key makes ToString throw and
                // ends in the -99 branch.
                IList<Hashtable> result = mSqlMapper.QueryForList<Hashtable>("V2Goods.SelectGoodsCount", hashtable);
                // Zero rows or more than one row both skip parsing and return 0.
                if (result != null && result.Count == 1)
                {
                    int count = 0;
                    if (int.TryParse(result[0]["CNT"].ToString(), out count) == true)
                    {
                        return count;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectGoodsCount / Exception " + ex.Message);
                return -99;
            }
        }

        // GOODS 테이블 SELECT
        public IList<V2Goods> V2SelectGoods(string SHOP_ID = "",
                                      string CATEGORY_ID = null,
                                      string GOODS_NAME = null,
                                      int? GOODS_PRICE = null,
                                      bool? GOODS_DISCOUNT = null,
                                      string GOODS_PIDS = null,
                                      string GOODS_ADD_TAXATION = null,
                                      string GOODS_MARKET_PRICE = null,
                                      bool? GOODS_TOGO_DELIVERY = null,
                                      int? DISPLAY_ORDER = null,
                                      string RELATION_CODE = null,
                                      string USE_YN = null)
        {
            // This method takes no GOODS_ID. A single goods row by id is fetched through
            // V2GetGoods, which uses the same SelectGoods statement.
            try
            {
                Hashtable hashtable = new Hashtable();
                if (CATEGORY_ID != null) { hashtable.Add("CATEGORY_ID", CATEGORY_ID); }
                // SHOP_ID defaults to "" and is sent unless null. Every other filter is sent only
                // when non-null.
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (GOODS_NAME != null) { hashtable.Add("GOODS_NAME", GOODS_NAME); }
                if (GOODS_PRICE != null) { hashtable.Add("GOODS_PRICE", GOODS_PRICE); }
                if (GOODS_DISCOUNT != null) { hashtable.Add("GOODS_DISCOUNT", GOODS_DISCOUNT); }
                if (GOODS_PIDS != null) { hashtable.Add("GOODS_PIDS", GOODS_PIDS); }
                if (GOODS_ADD_TAXATION != null) { hashtable.Add("GOODS_ADD_TAXATION", GOODS_ADD_TAXATION); }
                if (GOODS_MARKET_PRICE != null) { hashtable.Add("GOODS_MARKET_PRICE", GOODS_MARKET_PRICE); }
                if (GOODS_TOGO_DELIVERY != null) { hashtable.Add("GOODS_TOGO_DELIVERY", GOODS_TOGO_DELIVERY); }
                if (DISPLAY_ORDER != null) { hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER); }
                if (RELATION_CODE != null) { hashtable.Add("RELATION_CODE", RELATION_CODE); }
                if (USE_YN != null) { hashtable.Add("USE_YN", USE_YN); }

                // The mapper's list is returned directly. After an exception the message is shown
                // and the method falls through to return null.
                return mSqlMapper.QueryForList<V2Goods>("V2Goods.SelectGoods", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectGoods / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns null for an empty result and also after an exception. A caller cannot tell the
        /// two apart except by the error message shown.
        /// </summary>
        public V2Goods V2GetGoods(string GOODS_ID)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // A null GOODS_ID leaves the table empty. The first row SelectGoods returns for an
                // empty table is then handed back.
                if (GOODS_ID != null) { hashtable.Add("GOODS_ID", GOODS_ID); }

                IList<V2Goods> result = mSqlMapper.QueryForList<V2Goods>("V2Goods.SelectGoods", hashtable);
                if (result == null || result.Count < 1)
                {
                    return null;
                }
                // If several rows come back, the first in mapper order is returned.
                return result.First<V2Goods>();
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2GetGoods / Exception " + ex.Message);
            }
            return null;
        }

        // GOODS 테이블 삭제
        private int V2DeleteGoods(Hashtable hashtable)
        {
            // All goods deletion in this class passes through this private method. Callers supply
            // a GOODS_ID table, a CATEGORY_ID table or null. Returns 0, -1, or -99 after showing
            // the message.
            try
            {
                return DeleteData("V2Goods.DeleteGoods", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2Goods.DeleteGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Removes the goods' options first through V2DeleteGoodsOptionByGoodsId. A negative result
        /// stops with -10 before the goods row is touched. Otherwise it returns V2DeleteGoods' own
        /// code: 0, -1 or -99.
        /// </summary>
        public int V2RestGoodsByGoodsId(string GOODS_ID)
        {
            try
            {
                if (this.V2DeleteGoodsOptionByGoodsId(GOODS_ID) < 0)
                {
                    return -10;
                }

                // The options step has already succeeded at this point, so a failure below leaves
                // the goods row present with its options gone.
                Hashtable hashtable = new Hashtable();
                hashtable.Add("GOODS_ID", GOODS_ID);
                return V2DeleteGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2RestGoodsByGoodsId / Exception " + ex.Message);
                return -99;
            }
        }

        // CATEGORY_ID 에 해당되는 DB Goods/GoodsOption 삭제
        public int V2RestGoodsByCategoryId(string CATEGORY_ID)
        {
            try
            {
                // Options are removed before goods, matching V2RestGoodsByGoodsId. A negative
                // options result returns -10 and skips the goods delete. This method does not
                // delete the category row, unlike V2ResetGoodsCategoryByCatgoryId, which deletes
                // goods and category but calls no option delete.
                if (this.V2DeleteGoodsOptionByCategoryId(CATEGORY_ID) < 0)
                {
                    return -10;
                }

                Hashtable hashtable = new Hashtable();
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                // Returns V2DeleteGoods' code directly: 0 on success, -1 when DeleteData reports
                // false, or -99.
                return V2DeleteGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2RestGoodsByCategoryID / Exception " + ex.Message);
                return -99;
            }
        }
        #endregion // [Goods]

        #region [GoodsOption]
        // GOODS_OPTION 테이블 INSERT
        public int V2InsertGoodsOption(string GOODS_OPTION_ID,
                                string CATEGORY_ID,
                                string SHOP_ID,
                                string GOODS_OPTION_NAME,
                                int GOODS_OPTION_PRICE,
                                string GOODS_ID,
                                string GOODS_OPTION_REQUIRED = "Y",
                                bool GOODS_OPTION_DISCOUNT = false,
                                string GOODS_OPTION_PIDS = "",
                                string GOODS_OPTION_ADD_TAXATION = "Y",
                                string GOODS_OPTION_MARKET_PRICE = "N",
                                int DISPLAY_ORDER = 0,
                                string RELATION_CODE = null,
                                string USE_YN = "Y"
            )
        {
            try
            {
                // All fourteen keys are added even when null, such as RELATION_CODE's default.
                // GOODS_ID is stored next to CATEGORY_ID and SHOP_ID. GOODS_OPTION_REQUIRED,
                // GOODS_OPTION_ADD_TAXATION and USE_YN default to "Y", and
                // GOODS_OPTION_MARKET_PRICE defaults to "N".
                Hashtable hashtable = new Hashtable();
                hashtable.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("GOODS_OPTION_NAME", GOODS_OPTION_NAME);
                hashtable.Add("GOODS_OPTION_PRICE", GOODS_OPTION_PRICE);
                hashtable.Add("GOODS_ID", GOODS_ID);
                hashtable.Add("GOODS_OPTION_REQUIRED", GOODS_OPTION_REQUIRED);
                hashtable.Add("GOODS_OPTION_DISCOUNT", GOODS_OPTION_DISCOUNT);
                hashtable.Add("GOODS_OPTION_PIDS", GOODS_OPTION_PIDS);
                hashtable.Add("GOODS_OPTION_ADD_TAXATION", GOODS_OPTION_ADD_TAXATION);
                hashtable.Add("GOODS_OPTION_MARKET_PRICE", GOODS_OPTION_MARKET_PRICE);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("RELATION_CODE", RELATION_CODE);
                hashtable.Add("USE_YN", USE_YN);
                // Returns 0 when InsertData reports true and -1 when it reports false. The catch
                // returns -99 after showing the message.
                return InsertData("V2Goods.InsertGoodsOption", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] InsertGoodsOption / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Uses the same batching and return rules as the other bulk inserts, with
        /// AddGoodsOptionItemBulk as the statement. Exceptions return -99 without a message.
        /// </summary>
        public int V2InsertGoodsOptionBulk(List<V2GoodsOption> v2GoodsOptionList)
        {
            int res = -99;
            try
            {
                int unitCount = 70;
                int totalCount = v2GoodsOptionList.Count;
                int sentCount = 0;
                // The unit of 70 is passed to split, and each returned list is sent as one insert.
                List<List<V2GoodsOption>> batches = split<V2GoodsOption>(v2GoodsOptionList, unitCount);
                foreach (List<V2GoodsOption> batch in batches)
                {
                    mSqlMapper.Insert("V2Goods.AddGoodsOptionItemBulk", batch);
                    sentCount += batch.Count;
                }
                return sentCount;
            }
            catch (Exception ex)
            {
                return res;
            }
        }

        // GOODS_OPTION 테이블 UPDATE
        public int V2UpdateGoodsOption(string GOODS_OPTION_ID,
                                string CATEGORY_ID = null,
                                string SHOP_ID = "",
                                string GOODS_OPTION_NAME = null,
                                int? GOODS_OPTION_PRICE = null,
                                string GOODS_ID = null,
                                string GOODS_OPTION_REQUIRED = null,
                                bool? GOODS_OPTION_DISCOUNT = null,
                                string GOODS_OPTION_PIDS = null,
                                string GOODS_OPTION_ADD_TAXATION = null,
                                string GOODS_OPTION_MARKET_PRICE = null,
                                int? DISPLAY_ORDER = null,
                                string RELATION_CODE = null,
                                string USE_YN = null
            )
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // GOODS_OPTION_ID is always sent, and every other column only when non-null.
                // SHOP_ID's default "" is sent unless null is passed.
                hashtable.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);
                if (CATEGORY_ID != null) { hashtable.Add("CATEGORY_ID", CATEGORY_ID); }
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (GOODS_OPTION_NAME != null) { hashtable.Add("GOODS_OPTION_NAME", GOODS_OPTION_NAME); }
                if (GOODS_OPTION_PRICE != null) { hashtable.Add("GOODS_OPTION_PRICE", GOODS_OPTION_PRICE); }
                if (GOODS_ID != null) { hashtable.Add("GOODS_ID", GOODS_ID); }
                if (GOODS_OPTION_REQUIRED != null) { hashtable.Add("GOODS_OPTION_REQUIRED", GOODS_OPTION_REQUIRED); }
                if (GOODS_OPTION_DISCOUNT != null) { hashtable.Add("GOODS_OPTION_DISCOUNT", GOODS_OPTION_DISCOUNT); }
                if (GOODS_OPTION_PIDS != null) { hashtable.Add("GOODS_OPTION_PIDS", GOODS_OPTION_PIDS); }
                if (GOODS_OPTION_ADD_TAXATION != null) { hashtable.Add("GOODS_OPTION_ADD_TAXATION", GOODS_OPTION_ADD_TAXATION); }
                if (GOODS_OPTION_MARKET_PRICE != null) { hashtable.Add("GOODS_OPTION_MARKET_PRICE", GOODS_OPTION_MARKET_PRICE); }
                if (DISPLAY_ORDER != null) { hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER); }
                if (RELATION_CODE != null) { hashtable.Add("RELATION_CODE", RELATION_CODE); }
                if (USE_YN != null) { hashtable.Add("USE_YN", USE_YN); }
                // Unlike the goods update, this calls UpdateData directly. Exceptions are
                // therefore shown with this method's own message, and it returns 0, -1 or -99.
                return UpdateData("V2Goods.UpdateGoodsOption", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateGoodsOption / Exception " + ex.Message);
                return -99;
            }
        }

        // GOODS_OPTION 테이블 UPDATE_ALL
        public int V2UpdateAllGoodsOptionUse(bool use)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // Only USE_YN goes into the table. The UpdateAllGoodsOptionUse statement decides
                // which option rows take the "Y" or "N".
                hashtable.Add("USE_YN", use == true ? "Y" : "N");
                return UpdateData("V2Goods.UpdateAllGoodsOptionUse", hashtable) == true ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateAllGoodsOptionUse / Exception " + ex.Message);
                return -99;
            }
        }

        // GOODS_OPTION 테이블 SELECT_COUNT
        public int V2SelectGoodsOptionCount(string GOODS_OPTION_ID = null,
                                     string CATEGORY_ID = null,
                                     string SHOP_ID = "",
                                     string GOODS_OPTION_NAME = null,
                                     int? GOODS_OPTION_PRICE = null,
                                     string GOODS_ID = null,
                                     string GOODS_OPTION_REQUIRED = null,
                                     bool? GOODS_OPTION_DISCOUNT = null,
                                     string GOODS_OPTION_PIDS = null,
                                     string GOODS_OPTION_ADD_TAXATION = null,
                                     string GOODS_OPTION_MARKET_PRICE = null,
                                     int? DISPLAY_ORDER = null,
                                     string RELATION_CODE = null,
                                     string USE_YN = null
            )
        {
            try
            {
                IList<Hashtable> result = null;
                Hashtable hashtable = new Hashtable();
                // Each filter is omitted when null except SHOP_ID, whose default "" is sent.
                if (GOODS_OPTION_ID != null) { hashtable.Add("GOODS_OPTION_ID", GOODS_OPTION_ID); }
                if (CATEGORY_ID != null) { hashtable.Add("CATEGORY_ID", CATEGORY_ID); }
                if (SHOP_ID != null) { hashtable.Add("SHOP_ID", SHOP_ID); }
                if (GOODS_OPTION_NAME != null) { hashtable.Add("GOODS_OPTION_NAME", GOODS_OPTION_NAME); }
                if (GOODS_OPTION_PRICE != null) { hashtable.Add("GOODS_OPTION_PRICE", GOODS_OPTION_PRICE); }
                if (GOODS_ID != null) { hashtable.Add("GOODS_ID", GOODS_ID); }
                if (GOODS_OPTION_REQUIRED != null) { hashtable.Add("GOODS_OPTION_REQUIRED", GOODS_OPTION_REQUIRED); }
                if (GOODS_OPTION_DISCOUNT != null) { hashtable.Add("GOODS_OPTION_DISCOUNT", GOODS_OPTION_DISCOUNT); }
                if (GOODS_OPTION_PIDS != null) { hashtable.Add("GOODS_OPTION_PIDS", GOODS_OPTION_PIDS); }
                if (GOODS_OPTION_ADD_TAXATION != null) { hashtable.Add("GOODS_OPTION_ADD_TAXATION", GOODS_OPTION_ADD_TAXATION); }
                if (GOODS_OPTION_MARKET_PRICE != null) { hashtable.Add("GOODS_OPTION_MARKET_PRICE", GOODS_OPTION_MARKET_PRICE); }
                if (DISPLAY_ORDER != null) { hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER); }
                if (RELATION_CODE != null) { hashtable.Add("RELATION_CODE", RELATION_CODE); }
                if (USE_YN != null) { hashtable.Add("USE_YN", USE_YN); }
                // The count comes back as a Hashtable row and is read by the column name CNT.
                result = mSqlMapper.QueryForList<Hashtable>("V2Goods.SelectGoodsOptionCount", hashtable);
                // Only a single row is parsed. Zero rows or several rows fall through to the
                // return of 0.
                if (result != null && result.Count == 1)
                {
                    int count = 0;
                    // A non-numeric CNT fails TryParse and ends at 0. A missing CNT key makes
                    // ToString throw, leading to -99.
                    if (int.TryParse(result[0]["CNT"].ToString(), out count) == true)
                    {
                        return count;
                    }
                }
                // A return of 0 covers both an empty count and a result that could not be read, so
                // a caller cannot tell the two apart.
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectGoodsOptionCount / Exception " + ex.Message);
                // -99 marks an exception, after MsgBox.Error has shown it.
                return -99;
            }
        }
        #endregion // [GoodsOption]



    }
}
