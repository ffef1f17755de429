/*
 * Reads and writes three sets of records: goods options, display-menu categories and display-menu
 * goods. Each method packs its arguments into a Hashtable and hands it to one named statement,
 * either on the shared mSqlMapper or through the base InsertData, UpdateData and DeleteData
 * helpers. Each method catches its own exceptions, so failures show up only as return values: null
 * for reads, and for writes -1 when a helper reports false, -99 on an exception, and -10 when a
 * category delete stops because its goods could not be removed. Category deletes always remove the
 * matching display-menu goods first. The Save methods read by position to choose between insert
 * and update.
 */
using Ionic.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.DAO
{
    //필요한 query 정리
    public partial class DaoBaseCRM : DaoBase
    {
        #region (재설계) GOODS_OPTION
        /// <summary>
        /// Builds a filter from whichever arguments are non-null and runs
        /// V2Goods.SelectGoodsOption. SHOP_ID defaults to an empty string rather than null, so its
        /// key is sent unless the caller explicitly passes null; every other filter is left out by
        /// default. Returns the mapper's list, or null after showing an error if the query throws,
        /// so callers must check for null as well as for an empty list.
        /// </summary>
        public IList<V2GoodsOption> V2SelectGoodsOption(string GOODS_OPTION_ID = null, string CATEGORY_ID = null, string SHOP_ID = "", string GOODS_OPTION_NAME = null, int? GOODS_OPTION_PRICE = null,
                                                        string GOODS_ID = null, string GOODS_OPTION_REQUIRED = null, bool? GOODS_OPTION_DISCOUNT = null, string GOODS_OPTION_PIDS = null, 
                                                        string GOODS_OPTION_ADD_TAXATION = null, string GOODS_OPTION_MARKET_PRICE = null, int? DISPLAY_ORDER = null,
                                                        string RELATION_CODE = null, string USE_YN = null)
        {
            try
            {
                // 1. sqlMap에 넘길 인자들을 담을 hashTable을 선언
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();

                // A null argument adds no key at all, so the statement receives only the
                // conditions the caller actually supplied.
                if (GOODS_OPTION_ID != null)                hashtable.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);
                if (CATEGORY_ID != null)                    hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                if (SHOP_ID != null)                        hashtable.Add("SHOP_ID", SHOP_ID);
                if (GOODS_OPTION_NAME != null)              hashtable.Add("GOODS_OPTION_NAME", GOODS_OPTION_NAME);
                // Nullable numbers and flags are tested only against null, so a price of 0 or a
                // GOODS_OPTION_DISCOUNT of false is still sent as a real filter value.
                if (GOODS_OPTION_PRICE != null)             hashtable.Add("GOODS_OPTION_PRICE", GOODS_OPTION_PRICE);
                if (GOODS_ID != null)                       hashtable.Add("GOODS_ID", GOODS_ID);
                if (GOODS_OPTION_REQUIRED != null)          hashtable.Add("GOODS_OPTION_REQUIRED", GOODS_OPTION_REQUIRED);
                if (GOODS_OPTION_DISCOUNT != null)          hashtable.Add("GOODS_OPTION_DISCOUNT", GOODS_OPTION_DISCOUNT);
                if (GOODS_OPTION_PIDS != null)              hashtable.Add("GOODS_OPTION_PIDS", GOODS_OPTION_PIDS);
                if (GOODS_OPTION_ADD_TAXATION != null)      hashtable.Add("GOODS_OPTION_ADD_TAXATION", GOODS_OPTION_ADD_TAXATION);
                if (GOODS_OPTION_MARKET_PRICE != null)      hashtable.Add("GOODS_OPTION_MARKET_PRICE", GOODS_OPTION_MARKET_PRICE);
                if (DISPLAY_ORDER != null)                  hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                if (RELATION_CODE != null)                  hashtable.Add("RELATION_CODE", RELATION_CODE);
                if (USE_YN != null)                         hashtable.Add("USE_YN", USE_YN);

                // 2. SqlMap으로 Query를 실행하고 결과를 받아옴
                return mSqlMapper.QueryForList<V2GoodsOption>("V2Goods.SelectGoodsOption", hashtable);
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the caller just receives the null returned
                // below.
                MsgBox.Error("[DaoBaseCRM] V2SelectGoodsOption / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Reuses the SelectGoodsOption statement with at most the id filter and returns its first
        /// row, or null. With a null id the table stays empty, so the statement gets no condition
        /// at all and the first row of whatever it returns is given back.
        /// </summary>
        public V2GoodsOption V2GetGoodsOption(string GOODS_OPTION_ID)
        {
            try
            {
                // 1. sqlMap에 넘길 인자들을 담을 hashTable을 선언
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();

                if (GOODS_OPTION_ID != null)    hashtable.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);

                // 2. SqlMap으로 Query를 실행하고 결과를 받아옴
                IList<V2GoodsOption> list = mSqlMapper.QueryForList<V2GoodsOption>("V2Goods.SelectGoodsOption", hashtable);
                // An empty result and a null list both map to null, the same value a caught
                // exception produces, so callers cannot tell "not found" from a failed read.
                if (list == null || list.Count < 1)
                {
                    return null;
                }

                // If the id matches several rows, only the first in the order the statement
                // returns them is kept.
                return list.First();
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2GetGoodsOption / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Shared by the three public goods-option deletes, which differ only in the key they put
        /// in the table. Returns 0 when DeleteData reports true, -1 when it reports false, and -99
        /// if the call throws. Because this helper catches its own exceptions, each wrapper's catch
        /// only sees exceptions raised before the call.
        /// </summary>
        private int V2DeleteGoodsOption(System.Collections.Hashtable hashtable)
        {
            try
            {
                // 2. 삭제 실행, 삭제는 데이터가 없다고 해도 오류가 나지는 않는다.
                bool result = DeleteData("V2Goods.DeleteGoodsOption", hashtable);

                return ((result == true) ? 0 : -1);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2Goods.DeleteGoodsOption / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Deletes by option id. The key is added even when the id is null, unlike the select
        /// methods, so a null id is sent as a null value rather than left out.
        /// </summary>
        public int V2DeleteGoodsOptionByGoodsOptionId(string GOODS_OPTION_ID)
        {
            try
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);

                return V2DeleteGoodsOption(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteGoodsOptionByGoodsOptionId / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Same pattern keyed on GOODS_ID; the result code comes straight from the shared helper.
        /// </summary>
        public int V2DeleteGoodsOptionByGoodsId(string GOODS_ID)
        {
            try
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("GOODS_ID", GOODS_ID);

                return V2DeleteGoodsOption(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteGoodsOptionByParentGoodsId / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Same pattern keyed on CATEGORY_ID.
        /// </summary>
        public int V2DeleteGoodsOptionByCategoryId(string CATEGORY_ID)
        {
            try
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);

                return V2DeleteGoodsOption(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteGoodsOptionByCategory / Exception " + ex.Message);
                return -99;
            }
        }
        #endregion

        #region (재설계) DISPLAY_MENU_CATEGORY
        /// <summary>
        /// Inserts one category slot, which the lookups find by shop and display order. All four
        /// keys are always added, so the row gets USE_YN "Y" unless the caller passes another
        /// value; an explicit null is added as a null value.
        /// </summary>
        public int V2InsertDisplayMenuCategory(string SHOP_ID, int DISPLAY_ORDER, string CATEGORY_ID
                                                , string USE_YN = "Y")
        {
            try
            {
                //1. hashtable 만들기
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                hashtable.Add("USE_YN", USE_YN);

                // InsertData's boolean result is turned into the 0/-1 code that every single-row
                // write here returns.
                bool result = InsertData("V2Goods.InsertDisplayMenuCategory", hashtable);

                return ((result == true) ? 0 : -1);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertDisplayMenuCategory / Exception " + ex.Message);
                return -99;
            }
        }

        // Bulk Insert(V2InsertMemuAdvertisement 참고)
        public int V2InsertDisplayMenuCategoryBulk(List<V2DisplayMenuCategoryExtend> v2DisplayMenuCategoryExtendList)
        {
            try
            {
                // Batch size handed to split, and each list it returns becomes one call to the
                // bulk statement. If split yields groups of at most 70, then 150 items go out as
                // 70, 70 and 10, and the method returns 150.
                int bulkNumber = 70;
                // A null list throws here, and the catch turns that into -99.
                int dataCount = v2DisplayMenuCategoryExtendList.Count;

                int cnt = 0;
                List<List<V2DisplayMenuCategoryExtend>> DisplayMenuCategoryExtendBulk = split<V2DisplayMenuCategoryExtend>(v2DisplayMenuCategoryExtendList, bulkNumber);
                foreach (List<V2DisplayMenuCategoryExtend> itemList in DisplayMenuCategoryExtendBulk)
                {
                    // The whole sublist is the parameter object, so the mapped statement works
                    // through the items itself; Insert's return value is not read.
                    mSqlMapper.Insert("V2Goods.AddDisplayMenuCategoryItemBulk", itemList);
                    // The count grows only after a batch call returns. If a later batch throws,
                    // the earlier batches have already been sent but the method returns -99, not
                    // the partial count.
                    cnt += itemList.Count;
                }

                return cnt;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one shows no message, so -99 is the only sign of
                // failure.
                return -99;
            }
        }

        /// <summary>
        /// Updates the slot keyed by shop and display order with the given category. USE_YN
        /// defaults to null here and is then not sent, while the Insert and Save methods default it
        /// to "Y".
        /// </summary>
        public int V2UpdateDisplayMenuCategory(string SHOP_ID, int DISPLAY_ORDER, string CATEGORY_ID
                                                , string USE_YN = null)
        {
            try
            {
                // 1. hashtable 만들기
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                if (USE_YN != null)                             hashtable.Add("USE_YN", USE_YN);

                // 2. 수정 실행
                bool result = UpdateData("V2Goods.UpdateDisplayMenuCategory", hashtable);

                return ((result == true) ? 0 : -1);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateDisplayMenuCategory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Upsert by shop and display order. It looks up the existing slot with
        /// V2GetDisplayMenuCategory, then passes the same arguments to the insert or the update.
        /// CATEGORY_ID plays no part in the lookup, so saving a different category at an occupied
        /// position takes the update path.
        /// </summary>
        public int V2SaveDisplayMenuCategory(string SHOP_ID, int DISPLAY_ORDER, string CATEGORY_ID
                                                , string USE_YN = "Y")
        {
            try
            {
                // 1. hashtable 만들기
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                if (USE_YN != null)                             hashtable.Add("USE_YN", USE_YN);

                // 2. Save 실행 = select 해보고 있으면 update, 없으면 insert
                V2DisplayMenuCategoryExtend item = V2GetDisplayMenuCategory(SHOP_ID, DISPLAY_ORDER);
                // The lookup returns null both when no row exists and when its read failed, so
                // either case leads to an insert. Example: for shop A at order 3, the first call
                // finds nothing and inserts; a second call with the same shop and order finds that
                // row and updates it.
                if (item == null)
                {
                    // The Save default of "Y" reaches the insert; an explicit null USE_YN is
                    // passed on and stored as a null value by the insert.
                    return V2InsertDisplayMenuCategory(SHOP_ID, DISPLAY_ORDER, CATEGORY_ID, USE_YN);
                }

                return V2UpdateDisplayMenuCategory(SHOP_ID, DISPLAY_ORDER, CATEGORY_ID, USE_YN);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SaveDisplayMenuCategory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Runs the count statement with the non-null filters and reads the CNT column of its
        /// single result row. Returns that number, 0 when the result lacks exactly one row or CNT
        /// does not parse, and -99 on an exception, so 0 means either no match or an unreadable
        /// result.
        /// </summary>
        public int V2SelectDisplayMenuCategoryCount(string SHOP_ID = "", int? DISPLAY_ORDER = null
                                                    , string CATEGORY_ID = null, string USE_YN = null)
        {
            try
            {
                // 1. sqlMap에 넘길 인자들을 담을 hashTable을 선언
                System.Collections.Generic.IList<Hashtable> hashtable = null;
                System.Collections.Hashtable searchCondition = new System.Collections.Hashtable();

                // As in the selects, the default empty SHOP_ID is non-null, so its key is sent
                // unless the caller passes null.
                if (SHOP_ID != null)                        searchCondition.Add("SHOP_ID", SHOP_ID);
                if (DISPLAY_ORDER != null)                  searchCondition.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                if (CATEGORY_ID != null)                    searchCondition.Add("CATEGORY_ID", CATEGORY_ID);
                if (USE_YN != null)                         searchCondition.Add("USE_YN", USE_YN);

                // 2. SqlMap으로 Query를 실행하고 결과를 받아옴
                hashtable = mSqlMapper.QueryForList<System.Collections.Hashtable>("V2Goods.SelectDisplayMenuCategoryCount"
                                                                                , searchCondition) as
                                                                                IList<System.Collections.Hashtable>;
                // 3. 결과를 확인
                if (hashtable != null && hashtable.Count == 1)
                {
                    int result = 0;

                    // Parsing the text form accepts whatever numeric type the mapper returns, for
                    // example 12 becomes "12" and then 12. A count above int.MaxValue fails to
                    // parse and falls through to 0. A row without CNT gives null from the
                    // Hashtable indexer, and ToString on it throws, which the catch turns into
                    // -99.
                    if (int.TryParse(hashtable[0]["CNT"].ToString(), out result))
                    {
                        return result;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectGoodsOptionCount / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Same filter pattern as V2SelectGoodsOption over the category statement; returns null
        /// after a caught error.
        /// </summary>
        public IList<V2DisplayMenuCategoryExtend> V2SelectDisplayMenuCategory(string SHOP_ID = "", int? DISPLAY_ORDER = null
                                                    , string CATEGORY_ID = null, string USE_YN = null)
        {
            try
            {
                // 1. sqlMap에 넘길 인자들을 담을 hashTable을 선언
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();

                if (SHOP_ID != null)                        hashtable.Add("SHOP_ID", SHOP_ID);
                if (DISPLAY_ORDER != null)                  hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                if (CATEGORY_ID != null)                    hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                if (USE_YN != null)                         hashtable.Add("USE_YN", USE_YN);

                // 2. SqlMap으로 Query를 실행하고 결과를 받아옴
                return mSqlMapper.QueryForList<V2DisplayMenuCategoryExtend>("V2Goods.SelectDisplayMenuCategory", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectDisplayMenuCategory / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Looks up one slot by shop and display order, leaving CATEGORY_ID and USE_YN unfiltered,
        /// and returns the first row or null. V2SaveDisplayMenuCategory relies on this null to
        /// choose insert.
        /// </summary>
        public V2DisplayMenuCategoryExtend V2GetDisplayMenuCategory(string SHOP_ID, int DISPLAY_ORDER)
        {
            try
            {
                // DISPLAY_ORDER converts implicitly to int?, so the order filter is always sent.
                IList<V2DisplayMenuCategoryExtend> list = V2SelectDisplayMenuCategory(SHOP_ID, DISPLAY_ORDER);
                if (list == null || list.Count < 1)
                {
                    return null;
                }

                return list.First();
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2GetDisplayMenuCategory / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Private overload that takes a ready filter table. The shop-and-order overload, the
        /// ByShopId delete and the Reset all end here, with the same 0, -1 or -99 results as the
        /// goods-option helper.
        /// </summary>
        private int V2DeleteDisplayMenuCategory(System.Collections.Hashtable hashtable)
        {
            try
            {
                // 2. 삭제 실행, 삭제는 데이터가 없다고 해도 오류가 나지는 않는다.
                bool result = DeleteData("V2Goods.DeleteDisplayMenuCategory", hashtable);

                return ((result == true) ? 0 : -1);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2Goods.V2DeleteDisplayMenuCategory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Removes one category slot together with its goods. First it deletes the goods whose
        /// CATEGORY_DISPLAY_ORDER equals this DISPLAY_ORDER; only if that returns 0 is the category
        /// row itself deleted.
        /// </summary>
        public int V2DeleteDisplayMenuCategory(string SHOP_ID, int DISPLAY_ORDER)
        {
            try
            {
                int deleteGoodsResult = V2DeleteDisplayMenuGoodsByCategoryOrder(SHOP_ID, DISPLAY_ORDER);
                // A -1 or -99 from the goods delete becomes -10. Callers can thus tell a stop
                // before the category delete from a failure of the category delete itself, which
                // returns -1 or -99.
                if (deleteGoodsResult < 0)
                {
                    return -10;
                }

                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);

                return V2DeleteDisplayMenuCategory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteDisplayMenuCategory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Same two-step order for every slot of one shop: all the shop's display-menu goods first,
        /// then its categories, with -10 if the first step fails.
        /// </summary>
        public int V2DeleteDisplayMenuCategoryByShopId(string SHOP_ID)
        {
            try
            {
                int deleteGoodsResult = V2DeleteDisplayMenuGoodsByShopId(SHOP_ID);
                if (deleteGoodsResult < 0)
                {
                    return -10;
                }

                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);

                return V2DeleteDisplayMenuCategory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteGoodsOptionByCategory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Clears both sets with no shop filter, goods first and then categories, each through an
        /// empty filter table.
        /// </summary>
        public int V2ResetDisplayMenuCategory()
        {
            try
            {
                int deleteGoodsResult = V2ResetDisplayMenuGoods();
                if (deleteGoodsResult < 0)
                {
                    return -10;
                }

                // The empty table means the delete statement receives no SHOP_ID or DISPLAY_ORDER
                // key at all.
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                return V2DeleteDisplayMenuCategory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2ResetDisplayMenuCategory / Exception " + ex.Message);
                return -99;
            }
        }
        #endregion

        #region (재설계) DISPLAY_MENU_GOODS
        /// <summary>
        /// Inserts a goods slot, which the lookups find by shop, by the display order of its
        /// category and by its own display order; CATEGORY_ID and GOODS_ID are stored with it.
        /// Example: the second item under the category at position 3 uses CATEGORY_DISPLAY_ORDER 3
        /// and DISPLAY_ORDER 2.
        /// </summary>
        public int V2InsertDisplayMenuGoods(string SHOP_ID, int CATEGORY_DISPLAY_ORDER, int DISPLAY_ORDER
                                                , string CATEGORY_ID, string GOODS_ID
                                                , string USE_YN = "Y")
        {
            try
            {
                // 1. hashtable 만들기
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("CATEGORY_DISPLAY_ORDER", CATEGORY_DISPLAY_ORDER);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                hashtable.Add("GOODS_ID", GOODS_ID);
                hashtable.Add("USE_YN", USE_YN);

                bool result = InsertData("V2Goods.InsertDisplayMenuGoods", hashtable);

                return ((result == true) ? 0 : -1);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertDisplayMenuGoods / Exception " + ex.Message);
                return -99;
            }
        }

        // Bulk Insert(V2InsertMemuAdvertisement 참고)
        public int V2InsertDisplayMenuGoodsBulk(List<V2DisplayMenuGoodsExtend> v2DisplayMenuGoodsExtendList)
        {
            try
            {
                // Same batching as the category bulk insert, sent to the goods bulk statement; a
                // null list also ends in -99.
                int bulkNumber = 70;
                int dataCount = v2DisplayMenuGoodsExtendList.Count;

                int cnt = 0;
                List<List<V2DisplayMenuGoodsExtend>> DisplayMenuGoodsExtendBulk = split<V2DisplayMenuGoodsExtend>(v2DisplayMenuGoodsExtendList, bulkNumber);
                foreach (List<V2DisplayMenuGoodsExtend> itemList in DisplayMenuGoodsExtendBulk)
                {
                    mSqlMapper.Insert("V2Goods.AddDisplayMenuGoodsItemBulk", itemList);
                    // As above, a throw in a later batch discards the running count, and the
                    // method returns -99.
                    cnt += itemList.Count;
                }

                return cnt;
            }
            catch (Exception ex)
            {
                // No message is shown, so -99 is the only sign of failure.
                return -99;
            }
        }

        /// <summary>
        /// Updates the goods slot at the given shop and two orders. USE_YN is sent only when
        /// non-null, and its default here is null.
        /// </summary>
        public int V2UpdateDisplayMenuGoods(string SHOP_ID, int CATEGORY_DISPLAY_ORDER, int DISPLAY_ORDER
                                                , string CATEGORY_ID, string GOODS_ID
                                                , string USE_YN = null)
        {
            try
            {
                // 1. hashtable 만들기
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("CATEGORY_DISPLAY_ORDER", CATEGORY_DISPLAY_ORDER);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                hashtable.Add("GOODS_ID", GOODS_ID);
                if (USE_YN != null)                             hashtable.Add("USE_YN", USE_YN);

                // 2. 수정 실행
                bool result = UpdateData("V2Goods.UpdateDisplayMenuGoods", hashtable);

                return ((result == true) ? 0 : -1);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateDisplayMenuGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Upsert keyed on shop, category order and goods order through V2GetDisplayMenuGoods.
        /// CATEGORY_ID and GOODS_ID do not affect the lookup, only the values that are written.
        /// </summary>
        public int V2SaveDisplayMenuGoods(string SHOP_ID, int CATEGORY_DISPLAY_ORDER, int DISPLAY_ORDER
                                                , string CATEGORY_ID, string GOODS_ID
                                                , string USE_YN = "Y")
        {
            try
            {
                // 1. hashtable 만들기
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("CATEGORY_DISPLAY_ORDER", CATEGORY_DISPLAY_ORDER);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                hashtable.Add("GOODS_ID", GOODS_ID);
                if (USE_YN != null)                             hashtable.Add("USE_YN", USE_YN);

                // 2. Save 실행 = select 해보고 있으면 update, 없으면 insert
                V2DisplayMenuGoodsExtend item = V2GetDisplayMenuGoods(SHOP_ID, CATEGORY_DISPLAY_ORDER, DISPLAY_ORDER);
                // A null from the lookup, whether from no row or from a caught error, leads to the
                // insert.
                if (item == null)
                {
                    return V2InsertDisplayMenuGoods(SHOP_ID, CATEGORY_DISPLAY_ORDER, DISPLAY_ORDER, CATEGORY_ID, GOODS_ID, USE_YN);
                }

                return V2UpdateDisplayMenuGoods(SHOP_ID, CATEGORY_DISPLAY_ORDER, DISPLAY_ORDER, CATEGORY_ID, GOODS_ID, USE_YN);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SaveDisplayMenuGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Same single-row CNT reading as V2SelectDisplayMenuCategoryCount, with both order filters
        /// and GOODS_ID added; it returns 0 for no match or an unreadable result and -99 on an
        /// exception.
        /// </summary>
        public int V2SelectDisplayMenuGoodsCount(string SHOP_ID = "", int? CATEGORY_DISPLAY_ORDER = null, int? DISPLAY_ORDER = null
                                                    , string CATEGORY_ID = null, string GOODS_ID = null, string USE_YN = null)
        {
            try
            {
                // 1. sqlMap에 넘길 인자들을 담을 hashTable을 선언
                System.Collections.Generic.IList<Hashtable> hashtable = null;
                System.Collections.Hashtable searchCondition = new System.Collections.Hashtable();

                if (SHOP_ID != null)                        searchCondition.Add("SHOP_ID", SHOP_ID);
                if (CATEGORY_DISPLAY_ORDER != null)         searchCondition.Add("CATEGORY_DISPLAY_ORDER", CATEGORY_DISPLAY_ORDER);
                if (DISPLAY_ORDER != null)                  searchCondition.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                if (CATEGORY_ID != null)                    searchCondition.Add("CATEGORY_ID", CATEGORY_ID);
                if (GOODS_ID != null)                       searchCondition.Add("GOODS_ID", GOODS_ID);
                if (USE_YN != null)                         searchCondition.Add("USE_YN", USE_YN);

                // 2. SqlMap으로 Query를 실행하고 결과를 받아옴
                hashtable = mSqlMapper.QueryForList<System.Collections.Hashtable>("V2Goods.SelectDisplayMenuGoodsCount"
                                                                                , searchCondition) as
                                                                                IList<System.Collections.Hashtable>;
                // 3. 결과를 확인
                if (hashtable != null && hashtable.Count == 1)
                {
                    int result = 0;

                    // As in the category count, a result above int.MaxValue gives 0, and a missing
                    // CNT column gives -99.
                    if (int.TryParse(hashtable[0]["CNT"].ToString(), out result))
                    {
                        return result;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectGoodsOptionCount / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Builds the filter from the non-null arguments. Both orders are int?, so 0 is a real
        /// filter value and only null is skipped.
        /// </summary>
        public IList<V2DisplayMenuGoodsExtend> V2SelectDisplayMenuGoods(string SHOP_ID = "", int? CATEGORY_DISPLAY_ORDER = null, int? DISPLAY_ORDER = null
                                                    , string CATEGORY_ID = null, string GOODS_ID = null, string USE_YN = null)
        {
            try
            {
                // 1. sqlMap에 넘길 인자들을 담을 hashTable을 선언
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();

                if (SHOP_ID != null)                        hashtable.Add("SHOP_ID", SHOP_ID);
                if (CATEGORY_DISPLAY_ORDER != null)         hashtable.Add("CATEGORY_DISPLAY_ORDER", CATEGORY_DISPLAY_ORDER);
                if (DISPLAY_ORDER != null)                  hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                if (CATEGORY_ID != null)                    hashtable.Add("CATEGORY_ID", CATEGORY_ID);
                if (GOODS_ID != null)                       hashtable.Add("GOODS_ID", GOODS_ID);
                if (USE_YN != null)                         hashtable.Add("USE_YN", USE_YN);

                // 2. SqlMap으로 Query를 실행하고 결과를 받아옴
                return mSqlMapper.QueryForList<V2DisplayMenuGoodsExtend>("V2Goods.SelectDisplayMenuGoods", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectDisplayMenuGoods / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns the first goods row at one shop, category order and goods order, or null.
        /// V2SaveDisplayMenuGoods relies on this to choose insert.
        /// </summary>
        public V2DisplayMenuGoodsExtend V2GetDisplayMenuGoods(string SHOP_ID, int CATEGORY_DISPLAY_ORDER, int DISPLAY_ORDER)
        {
            try
            {
                IList<V2DisplayMenuGoodsExtend> list = V2SelectDisplayMenuGoods(SHOP_ID, CATEGORY_DISPLAY_ORDER, DISPLAY_ORDER);
                if (list == null || list.Count < 1)
                {
                    return null;
                }

                return list.First();
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2GetDisplayMenuGoods / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// All public goods deletes end here. Their filters narrow from no keys (Reset) to one
        /// shop, one category position, or one exact slot.
        /// </summary>
        private int V2DeleteDisplayMenuGoods(System.Collections.Hashtable hashtable)
        {
            try
            {
                // 2. 삭제 실행, 삭제는 데이터가 없다고 해도 오류가 나지는 않는다.
                bool result = DeleteData("V2Goods.DeleteDisplayMenuGoods", hashtable);

                return ((result == true) ? 0 : -1);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2Goods.V2DeleteDisplayMenuGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Deletes exactly one goods position by all three keys.
        /// </summary>
        public int V2DeleteDisplayMenuGoods(string SHOP_ID, int CATEGORY_DISPLAY_ORDER, int DISPLAY_ORDER)
        {
            try
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("CATEGORY_DISPLAY_ORDER", CATEGORY_DISPLAY_ORDER);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);

                return V2DeleteDisplayMenuGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteDisplayMenuGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Called by V2DeleteDisplayMenuCategory, which passes the category's DISPLAY_ORDER as
        /// CATEGORY_DISPLAY_ORDER; its result decides whether the category row is deleted.
        /// </summary>
        public int V2DeleteDisplayMenuGoodsByCategoryOrder(string SHOP_ID, int CATEGORY_DISPLAY_ORDER)
        {
            try
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);
                hashtable.Add("CATEGORY_DISPLAY_ORDER", CATEGORY_DISPLAY_ORDER);

                return V2DeleteDisplayMenuGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteGoodsOptionByGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Called by V2DeleteDisplayMenuCategoryByShopId before that shop's categories are removed.
        /// </summary>
        public int V2DeleteDisplayMenuGoodsByShopId(string SHOP_ID)
        {
            try
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("SHOP_ID", SHOP_ID);

                return V2DeleteDisplayMenuGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteGoodsOptionByGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Called by V2ResetDisplayMenuCategory; the empty table carries no filter keys.
        /// </summary>
        public int V2ResetDisplayMenuGoods()
        {
            try
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                return V2DeleteDisplayMenuGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2ResetDisplayMenuGoods / Exception " + ex.Message);
                return -99;
            }
        }
        #endregion
    }
}
