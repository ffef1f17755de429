/*
 * Turns the sales-menu tables into an ordered grid of display categories and goods slots, and
 * wraps the mapper statements that insert, update, select and delete order goods and their
 * options. V2SelectDisplayMenu loads categories, menu goods, goods categories, goods and options
 * once, then joins them in memory by display order and id. Each table has a private Hashtable
 * sub-function that runs one named statement from the V2Goods map; the public overloads only pack
 * arguments or a model's fields into a Hashtable under the statement's key names. Mutating calls
 * report 0 on success, -1 when the data call returns false or the input is null, and -99 after an
 * exception shown through MsgBox.Error. V2SaveOrderGoods writes a goods row before its option
 * rows, and V2FillOrderGoods reads both back.
 */
using IBatisNet.DataMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Management;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2;

namespace QUADARIO.MyCall.App.DAO 
{
    using QUADARIO.MyCall.App.V2.Model;

    /// <summary>
    /// 신규주문 관련 DAO
    /// </summary>
    public partial class DaoBaseCRM : DaoBase
    {
        #region[V2] 신규 판매 방식 (Display Menu)
        /// <summary>
        /// Builds the display menu as a gap-free sequence of categories, each holding a gap-free
        /// sequence of goods slots, and returns the collection's Count or -99 on an exception. The
        /// out object is created first, so callers always receive an instance, possibly partly
        /// filled if an exception stopped the loops. Every position from 0 up to the highest
        /// display order gets an entry; positions with no row become empty placeholders so a slot
        /// keeps its place in the layout. Example: category rows with orders 0, 2 and 3 give four
        /// entries, with entry 1 an empty placeholder.
        /// </summary>
        public int V2SelectDisplayMenu(out V2OrderDisplayMenus v2OrderDisplayMenus)
        {
            v2OrderDisplayMenus = new V2OrderDisplayMenus();

            try
            {
                var searchId = "";
                // The "Y" filter is passed to each select so only rows marked in use take part in
                // the join; the menu-goods call passes the same literal directly.
                var useYn = "Y";
                // All five tables are read up front and then matched in memory, so the loops below
                // make no further database calls.
                var v2DisplayMenuCategorys = V2SelectDisplayMenuCategory(searchId, null, null, useYn);
                var v2DisplayMenuGoodss = V2SelectDisplayMenuGoods(searchId, null, null, null, null, "Y");
                var v2GoodsCategorys = V2SelectGoodsCategory(searchId, null, useYn);
                var v2Goodss = V2SelectGoods(searchId, null, null, null, null, null, null, null, null, null, null, useYn);
                // This select takes the search id in its third position, not its first, unlike the
                // other four calls.
                var v2GoodsOptions = V2SelectGoodsOption(
                    null, null, searchId, null, null, null, null, null, null, null, null, null, null, useYn);

                // With no category rows, nothing is added and the method goes straight to
                // returning the Count of the new collection.
                if (v2DisplayMenuCategorys != null && v2DisplayMenuCategorys.Count > 0)
                {
                    // The last row's DISPLAY_ORDER is taken as the highest, so the rows are
                    // expected in ascending display order; a larger order placed earlier in the
                    // list would fall outside the loop.
                    var orderCategoryMax = v2DisplayMenuCategorys.Last().DISPLAY_ORDER;

                    for (int orderCategory = 0; orderCategory <= orderCategoryMax; orderCategory++)
                    {
                        // Only the first row with this display order is used; any later duplicate
                        // with the same order is ignored.
                        var v2DisplayMenuCategory = v2DisplayMenuCategorys.Where(
                            (item) => (item.DISPLAY_ORDER == orderCategory) ).FirstOrDefault();
                        // No category sits at this position, so a placeholder built from the
                        // position alone fills the gap.
                        if (v2DisplayMenuCategory == null)
                        {
                            var v2OrderDisplayCategory = new V2OrderDisplayCategory(orderCategory);
                            v2OrderDisplayMenus.add(v2OrderDisplayCategory);
                        }
                        else 
                        {
                            // The goods category is matched by CATEGORY_ID and may be null when
                            // the menu names a category that the goods-category select did not
                            // return.
                            var v2GoodsCategory = v2GoodsCategorys == null ? null : v2GoodsCategorys.Where(
                                (item) => (item.CATEGORY_ID == v2DisplayMenuCategory.CATEGORY_ID)).FirstOrDefault();
                            var v2OrderGoodss = new List<V2OrderDisplayGoods>();

                            // Menu goods are tied to the category through CATEGORY_DISPLAY_ORDER
                            // equal to the category's DISPLAY_ORDER, not through CATEGORY_ID; when
                            // the goods category was not found, this stays null and the category
                            // gets an empty goods list.
                            var v2CategoryDisplayMenuGoodss = v2GoodsCategory == null || v2DisplayMenuGoodss == null ? null :
                                 v2DisplayMenuGoodss.Where(
                                     (item) => (item.CATEGORY_DISPLAY_ORDER == v2DisplayMenuCategory.DISPLAY_ORDER)).ToList();
                            // A value of -1 makes the goods loop run zero times, which also keeps
                            // the null v2CategoryDisplayMenuGoodss from being enumerated below.
                            int goodsMax = v2CategoryDisplayMenuGoodss == null || v2CategoryDisplayMenuGoodss.Count < 1 ?
                                            -1 : v2CategoryDisplayMenuGoodss.Last().DISPLAY_ORDER;
                            // Goods slots are filled the same way as categories. Example: menu
                            // goods with orders 0, 1 and 3 give four slots, with slot 2 an empty
                            // placeholder, and the last row is again taken as the highest order.
                            for (int orderGoods = 0; orderGoods <= goodsMax; orderGoods++)
                            {
                                var v2DisplayMenuGoods = v2CategoryDisplayMenuGoodss.Where(
                                        (item) => (item.DISPLAY_ORDER == orderGoods)).FirstOrDefault();
                                // No menu goods at this position, so a slot holding only its
                                // position keeps the gap.
                                if (v2DisplayMenuGoods == null)
                                {
                                    V2OrderDisplayGoods v2OrderDisplayGoods = new V2OrderDisplayGoods(orderGoods);
                                    v2OrderGoodss.Add(v2OrderDisplayGoods);
                                }
                                else 
                                {
                                    // The goods row is matched by GOODS_ID; if it is missing, the
                                    // slot is still created, with null goods and null options.
                                    var v2Goods = v2Goodss == null ? null : v2Goodss.Where(
                                        (item) => (item.GOODS_ID == v2DisplayMenuGoods.GOODS_ID)).FirstOrDefault();
                                    // Options are matched to the goods row by GOODS_ID, giving an
                                    // empty list when it has none and null when the goods or
                                    // option select gave nothing.
                                    var v2GoodsOptionsOfGoods = v2Goods == null || v2GoodsOptions == null ? null :
                                        v2GoodsOptions.Where(
                                            (item) => (item.GOODS_ID == v2Goods.GOODS_ID)).ToList();

                                    V2OrderDisplayGoods v2OrderDisplayGoods = new V2OrderDisplayGoods(
                                        orderGoods, v2Goods, v2GoodsOptionsOfGoods);
                                    v2OrderGoodss.Add(v2OrderDisplayGoods);
                                }
                            }

                            // A category entry is added even when its goods list is empty, so the
                            // category still appears at its position.
                            V2OrderDisplayCategory v2OrderDisplayCategory = new V2OrderDisplayCategory(
                                orderCategory, v2GoodsCategory, v2OrderGoodss);
                            v2OrderDisplayMenus.add(v2OrderDisplayCategory);
                        }
                    }
                } // end of if (v2DisplayMenuCategorys != null && v2DisplayMenuCategorys.Count > 0)

                // The value is the number of category entries built, placeholders included.
                return v2OrderDisplayMenus.Count;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2ResetDisplayMenuGoods / Exception " + e.Message, false);
                // -99 marks an exception here, and the out object may already hold some
                // categories.
                return -99;
            }
        }
        #endregion[V2] 신규 판매 방식 (Display Menu)

        #region[V2] 옵션 상품 테이블
        /// <summary>
        /// (서브 함수) 주문하는 상품의 옵션 삽입
        /// </summary>
        /// <param name="hashtable">(in) 삽입 정보</param>
        /// <returns></returns>
        private int V2InsertOrderGoodsOption(Hashtable hashtable)
        {
            // The mapper call's boolean result is turned into 0 for success and -1 for failure.
            try
            {
                return InsertData("V2Goods.InsertOrderGoodsOption", hashtable) ? 0 : -1;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsOption / Exception " + e.Message, false);
            }
            // Reached only after the catch block has shown the error, so -99 means an exception
            // rather than a failed statement.
            return -99;
        }

        /// <summary>
        /// 옵션 상품 삽입 // 항목별 입력
        /// </summary>
        /// <param name="ORDER_NO">주문 번호</param>
        /// <param name="ORDER_ITEM_ID">주문 아이템 ID</param>
        /// <param name="GOODS_ID">상품 ID</param>
        /// <param name="GOODS_OPTION_ID">옵션 ID</param>
        /// <param name="DISPLAY_ORDER">전시 순서</param>
        /// <param name="OPTION_DISPLAY_ORDER">옵션 전시 순서</param>
        /// <param name="NAME">옵션 이름</param>
        /// <param name="QUANTITY">개수</param>
        /// <param name="PRICE">가격</param>
        /// <param name="AMOUNT">수량</param>
        /// <param name="APPLYDISCOUNT">할인 적용 여부</param>
        /// <param name="DISCOUNTRATE">할인율</param>
        /// <param name="DISCOUNTED_AMOUNT">할인 수량</param>
        /// <param name="RELATION_CODE">연관 상품 코드 (세트 상품 구분용)</param>
        /// <returns></returns>
        public int V2InsertOrderGoodsOption(
                            string ORDER_NO, string ORDER_ITEM_ID, string GOODS_ID, string GOODS_OPTION_ID,
                            int DISPLAY_ORDER, int OPTION_DISPLAY_ORDER, string NAME, int QUANTITY, int PRICE, int AMOUNT,
                            bool APPLYDISCOUNT, int DISCOUNTRATE, int DISCOUNTED_AMOUNT, string RELATION_CODE = null)
        {
            // Every argument is stored under the key the mapped statement reads; null
            // RELATION_CODE is stored as a null value rather than left out, so the key is always
            // present.
            try
            {
                var htIn1 = new Hashtable();

                htIn1.Add("ORDER_NO", ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                htIn1.Add("GOODS_ID", GOODS_ID);
                htIn1.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);
                htIn1.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                htIn1.Add("OPTION_DISPLAY_ORDER", OPTION_DISPLAY_ORDER);
                htIn1.Add("NAME", NAME);
                htIn1.Add("QUANTITY", QUANTITY);
                htIn1.Add("PRICE", PRICE);
                htIn1.Add("AMOUNT", AMOUNT);
                htIn1.Add("APPLYDISCOUNT", APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", DISCOUNTED_AMOUNT);
                htIn1.Add("RELATION_CODE", RELATION_CODE);

                // The private overload runs the insert, so this method returns the same 0, -1 or
                // -99.
                return V2InsertOrderGoodsOption(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsOption(...) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// 옵션 상품 삽입 // 옵션 정보
        /// </summary>
        /// <param name="v2OrderGoodsOption">옵션 정보</param>
        /// <returns></returns>
        public int V2InsertOrderGoodsOption(V2OrderGoodsOption v2OrderGoodsOption)
        {
            try
            {
                // A null model returns -1 without touching the database, the same code a failed
                // insert gives.
                if (v2OrderGoodsOption == null) { return -1; }

                var htIn1 = new Hashtable();

                // The keys and their order match the argument overload, so both overloads feed the
                // statement identical parameter sets.
                htIn1.Add("ORDER_NO", v2OrderGoodsOption.ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", v2OrderGoodsOption.ORDER_ITEM_ID);
                htIn1.Add("GOODS_ID", v2OrderGoodsOption.GOODS_ID);
                htIn1.Add("GOODS_OPTION_ID", v2OrderGoodsOption.GOODS_OPTION_ID);
                htIn1.Add("DISPLAY_ORDER", v2OrderGoodsOption.DISPLAY_ORDER);
                htIn1.Add("OPTION_DISPLAY_ORDER", v2OrderGoodsOption.OPTION_DISPLAY_ORDER);
                htIn1.Add("NAME", v2OrderGoodsOption.NAME);
                htIn1.Add("QUANTITY", v2OrderGoodsOption.QUANTITY);
                htIn1.Add("PRICE", v2OrderGoodsOption.PRICE);
                htIn1.Add("AMOUNT", v2OrderGoodsOption.AMOUNT);
                htIn1.Add("APPLYDISCOUNT", v2OrderGoodsOption.APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", v2OrderGoodsOption.DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", v2OrderGoodsOption.DISCOUNTED_AMOUNT);
                htIn1.Add("RELATION_CODE", v2OrderGoodsOption.RELATION_CODE);

                return V2InsertOrderGoodsOption(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsOption(V2OrderGoodsOption) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// 옵션 상품 갱신
        /// </summary>
        /// <param name="hashtable">(in) 갱신 정보</param>
        /// <returns></returns>
        private int V2UpdateOrderGoodsOption(Hashtable hashtable)
        {
            try
            {
                // Same mapping as the insert: 0 when the update call returns true, -1 when it
                // returns false.
                return UpdateData("V2Goods.UpdateOrderGoodsOption", hashtable) ? 0 : -1;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateOrderGoodsOption / Exception " + e.Message, false);
            }
            // Only reached after an exception has been shown.
            return -99;
        }

        /// <summary>
        /// 옵션 상품 갱신 // 항목별 입력
        /// </summary>
        /// <param name="ORDER_NO">주문 번호</param>
        /// <param name="ORDER_ITEM_ID">주문 아이템 ID</param>
        /// <param name="GOODS_ID">상품 ID</param>
        /// <param name="GOODS_OPTION_ID">옵션 ID</param>
        /// <param name="DISPLAY_ORDER">전시 순서</param>
        /// <param name="OPTION_DISPLAY_ORDER">옵션 전시 순서</param>
        /// <param name="NAME">옵션 이름</param>
        /// <param name="QUANTITY">개수</param>
        /// <param name="PRICE">가격</param>
        /// <param name="AMOUNT">수량</param>
        /// <param name="APPLYDISCOUNT">할인 적용 여부</param>
        /// <param name="DISCOUNTRATE">할인율</param>
        /// <param name="DISCOUNTED_AMOUNT">할인 수량</param>
        /// <param name="RELATION_CODE">연관 상품 코드 (세트 상품 구분용)</param>
        /// <returns></returns>
        public int V2UpdateOrderGoodsOption(
                            string ORDER_NO, string ORDER_ITEM_ID, string GOODS_ID, string GOODS_OPTION_ID,
                            int DISPLAY_ORDER, int OPTION_DISPLAY_ORDER, string NAME, int QUANTITY, int PRICE, int AMOUNT,
                            bool APPLYDISCOUNT, int DISCOUNTRATE, int DISCOUNTED_AMOUNT, string RELATION_CODE = null)
        {
            try
            {
                var htIn1 = new Hashtable();

                // Update takes the same key set as the insert; which columns act as the row key is
                // decided by the mapped statement, not here.
                htIn1.Add("ORDER_NO", ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                htIn1.Add("GOODS_ID", GOODS_ID);
                htIn1.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);
                htIn1.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                htIn1.Add("OPTION_DISPLAY_ORDER", OPTION_DISPLAY_ORDER);
                htIn1.Add("NAME", NAME);
                htIn1.Add("QUANTITY", QUANTITY);
                htIn1.Add("PRICE", PRICE);
                htIn1.Add("AMOUNT", AMOUNT);
                htIn1.Add("APPLYDISCOUNT", APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", DISCOUNTED_AMOUNT);
                htIn1.Add("RELATION_CODE", RELATION_CODE);

                return V2UpdateOrderGoodsOption(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateOrderGoodsOption(...) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// 옵션 상품 갱신 // 옵션 정보
        /// </summary>
        /// <param name="v2OrderGoodsOption">옵션 정보</param>
        /// <returns></returns>
        public int V2UpdateOrderGoodsOption(V2OrderGoodsOption v2OrderGoodsOption)
        {
            try
            {
                // A null model gives -1 with no update attempted.
                if (v2OrderGoodsOption == null) { return -1; }

                var htIn1 = new Hashtable();

                htIn1.Add("ORDER_NO", v2OrderGoodsOption.ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", v2OrderGoodsOption.ORDER_ITEM_ID);
                htIn1.Add("GOODS_ID", v2OrderGoodsOption.GOODS_ID);
                htIn1.Add("GOODS_OPTION_ID", v2OrderGoodsOption.GOODS_OPTION_ID);
                htIn1.Add("DISPLAY_ORDER", v2OrderGoodsOption.DISPLAY_ORDER);
                htIn1.Add("OPTION_DISPLAY_ORDER", v2OrderGoodsOption.OPTION_DISPLAY_ORDER);
                htIn1.Add("NAME", v2OrderGoodsOption.NAME);
                htIn1.Add("QUANTITY", v2OrderGoodsOption.QUANTITY);
                htIn1.Add("PRICE", v2OrderGoodsOption.PRICE);
                htIn1.Add("AMOUNT", v2OrderGoodsOption.AMOUNT);
                htIn1.Add("APPLYDISCOUNT", v2OrderGoodsOption.APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", v2OrderGoodsOption.DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", v2OrderGoodsOption.DISCOUNTED_AMOUNT);
                htIn1.Add("RELATION_CODE", v2OrderGoodsOption.RELATION_CODE);

                return V2UpdateOrderGoodsOption(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateOrderGoodsOption(V2OrderGoodsOption) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// (서브 함수) 옵션 상품 찾기
        /// </summary>
        /// <param name="hashtable">(in) 찾기 조건</param>
        /// <returns>(IList) 옵션 상품 리스트</returns>
        private IList<V2OrderGoodsOption> V2SelectOrderGoodsOption(Hashtable hashtable)
        {
            try
            {
                // Rows come back mapped to V2OrderGoodsOption by the statement's result map.
                return mSqlMapper.QueryForList<V2OrderGoodsOption>("V2Goods.SelectOrderGoodsOption", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectOrderGoodsOption / Exception " + e.Message, false);
            }
            // Null here means an exception, which callers cannot tell apart from the null returned
            // for missing ids in the public overload.
            return null;
        }

        /// <summary>
        /// 주문하는 상품의 옵션 찾기
        /// </summary>
        /// <param name="ORDER_NO">주문 번호</param>
        /// <param name="ORDER_ITEM_ID">주문 아이템 ID</param>
        /// <param name="GOODS_ID">상품 ID</param>
        /// <param name="DISPLAY_ORDER">전시 순서</param>
        /// <returns>(Ilist) 상세 항목 else, 실패시 null</returns>
        public List<V2OrderGoodsOption> V2SelectOrderGoodsOption(
                string ORDER_NO, string ORDER_ITEM_ID, string GOODS_ID, int? DISPLAY_ORDER )
        {
            try
            {
                // Both order number and item id are required; null or empty values return null
                // rather than querying without them.
                if (string.IsNullOrEmpty(ORDER_NO) || string.IsNullOrEmpty(ORDER_ITEM_ID)) { return null; }

                var htIn1 = new Hashtable();

                htIn1.Add("ORDER_NO", ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                // GOODS_ID and DISPLAY_ORDER are added only when given, so the hashtable holds
                // just the filters the caller supplied instead of null entries.
                if (GOODS_ID != null) { htIn1.Add("GOODS_ID", GOODS_ID); }
                if (DISPLAY_ORDER.HasValue) { htIn1.Add("DISPLAY_ORDER", DISPLAY_ORDER); }

                var v2OrderGoodsOptions = V2SelectOrderGoodsOption(htIn1);

                // The mapper's IList is converted with as, which yields null when the list is not
                // a List<V2OrderGoodsOption>, so callers then see null just as on failure.
                return v2OrderGoodsOptions == null ? null : v2OrderGoodsOptions as List<V2OrderGoodsOption>;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Order.V2SelectOrderGoodsOption(...) / Exception " + e.Message, false);
            }
            // Reached after an exception in this method; the early null return for missing ids
            // exits before this point.
            return null;
        }


        /// <summary>
        /// (서브 함수) 주문하는 상품의 옵션 삭제
        /// </summary>
        /// <param name="hashtable">(in) 삭제 조건</param>
        /// <returns></returns>
        private int V2DeleteOrderGoodsOption(Hashtable hashtable)
        {
            try
            {
                // 0 when the delete call returns true, -1 when it returns false.
                return DeleteData("V2Goods.DeleteOrderGoodsOption", hashtable) ? 0 : -1;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoodsOption / Exception " + e.Message, false);
            }
            return -99;
        }

        /// <summary>
        /// 주문하는 상품의 옵션 삭제
        /// </summary>
        /// <param name="ORDER_NO">주문 번호</param>
        /// <returns></returns>
        public int V2DeleteOrderGoodsOptionByOrderNo(string ORDER_NO)
        {
            try
            {
                var htIn1 = new Hashtable();
                // ORDER_NO is passed without any check, so the delete's scope is whatever the
                // statement does with this value; with a valid number it targets all options under
                // that order.
                htIn1.Add("ORDER_NO", ORDER_NO);

                return V2DeleteOrderGoodsOption(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoodsOptionByOrderNo / Exception " + e.Message, false);
                return -99;
            }
        }
        #endregion[V2] 옵션 상품 테이블

        #region[V2] 상품 테이블
        /// <summary>
        /// (서브 함수) 주문하는 상품 삽입
        /// </summary>
        /// <param name="hashtable">(in) 삽입 정보</param>
        /// <returns></returns>
        private int V2InsertOrderGoods(Hashtable hashtable)
        {
            try
            {
                // Same return mapping as the option insert: 0 on true, -1 on false.
                return InsertData("V2Goods.InsertOrderGoods", hashtable) ? 0 : -1;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoods / Exception " + e.Message, false);
            }
            return -99;
        }

        /// <summary>
        /// 주문하는 상품 삽입 - 입력 1
        /// </summary>
        /// <param name="ORDER_NO">주문 번호</param>
        /// <param name="ORDER_ITEM_ID">주문 아이템 ID</param>
        /// <param name="GOODS_ID">상품 ID</param>
        /// <param name="DISPLAY_ORDER">전시 순서</param>
        /// <param name="NAME">상품 이름</param>
        /// <param name="QUANTITY">개수</param>
        /// <param name="PRICE">가격</param>
        /// <param name="AMOUNT">수량</param>
        /// <param name="TOTAL_AMOUNT">합계 수량</param>
        /// <param name="APPLYDISCOUNT">할인 적용 여부</param>
        /// <param name="DISCOUNTRATE">할인율</param>
        /// <param name="DISCOUNTED_AMOUNT">할인 수량</param>
        /// <param name="DISCOUNTED_TOTAL_AMOUNT">합계 할인 수량</param>
        /// <param name="ORDER_GOODS_MEMO">주문 상품 메모</param>
        /// <param name="ORDER_TYPE_SUB">서브 판매 방식</param>
        /// <param name="SUB_MENU_NOTE">서브 판매 메뉴 설명</param>
        /// <param name="RELATION_CODE">연관 상품 코드 (세트 상품 구분용)</param> // MENU_ID
        /// <returns></returns>
        private int V2InsertOrderGoods(
                            string ORDER_NO, string ORDER_ITEM_ID, string GOODS_ID, int DISPLAY_ORDER,
                            string NAME, int QUANTITY, int PRICE, int AMOUNT, int TOTAL_AMOUNT,
                            bool APPLYDISCOUNT, int DISCOUNTRATE, int DISCOUNTED_AMOUNT, int DISCOUNTED_TOTAL_AMOUNT,
                            string ORDER_GOODS_MEMO, string ORDER_TYPE_SUB, string SUB_MENU_NOTE = null,
                            string RELATION_CODE = null)
        {
            // Packs the seventeen values into the keys of V2Goods.InsertOrderGoods; the optional
            // SUB_MENU_NOTE and RELATION_CODE are stored as null values when not given.
            try
            {
                var htIn1 = new Hashtable();

                htIn1.Add("ORDER_NO", ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                htIn1.Add("GOODS_ID", GOODS_ID);
                htIn1.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                htIn1.Add("NAME", NAME);
                htIn1.Add("QUANTITY", QUANTITY);
                htIn1.Add("PRICE", PRICE);
                htIn1.Add("AMOUNT", AMOUNT);
                htIn1.Add("TOTAL_AMOUNT", TOTAL_AMOUNT);
                htIn1.Add("APPLYDISCOUNT", APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", DISCOUNTED_AMOUNT);
                htIn1.Add("DISCOUNTED_TOTAL_AMOUNT", DISCOUNTED_TOTAL_AMOUNT);
                htIn1.Add("ORDER_TYPE_SUB", ORDER_TYPE_SUB);
                htIn1.Add("SUB_MENU_NOTE", SUB_MENU_NOTE);
                htIn1.Add("RELATION_CODE", RELATION_CODE);
                // Key order in the Hashtable does not matter to the statement; only the key names
                // must match.
                htIn1.Add("ORDER_GOODS_MEMO", ORDER_GOODS_MEMO);

                // Returns the private overload's 0, -1 or -99 unchanged.
                return V2InsertOrderGoods(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoods(...) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// 주문하는 상품 삽입 - 입력 2
        /// </summary>
        /// <param name="v2OrderDetail">주문 상품 정보</param>
        /// <returns></returns>
        private int V2InsertOrderGoods(V2OrderGoods v2OrderDetail)
        {
            try
            {
                // A null model gives -1 with no insert, which V2SaveOrderGoods turns into -101 if
                // the check there is bypassed.
                if (v2OrderDetail == null) { return -1; }

                var htIn1 = new Hashtable();

                // Copies the model's fields under the same keys as the argument overload, so both
                // paths build identical parameter sets.
                htIn1.Add("ORDER_NO", v2OrderDetail.ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", v2OrderDetail.ORDER_ITEM_ID);
                htIn1.Add("DISPLAY_ORDER", v2OrderDetail.DISPLAY_ORDER);
                htIn1.Add("GOODS_ID", v2OrderDetail.GOODS_ID);
                htIn1.Add("NAME", v2OrderDetail.NAME);
                htIn1.Add("QUANTITY", v2OrderDetail.QUANTITY);
                htIn1.Add("PRICE", v2OrderDetail.PRICE);
                htIn1.Add("AMOUNT", v2OrderDetail.AMOUNT);
                htIn1.Add("TOTAL_AMOUNT", v2OrderDetail.TOTAL_AMOUNT);
                htIn1.Add("APPLYDISCOUNT", v2OrderDetail.APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", v2OrderDetail.DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", v2OrderDetail.DISCOUNTED_AMOUNT);
                htIn1.Add("DISCOUNTED_TOTAL_AMOUNT", v2OrderDetail.DISCOUNTED_TOTAL_AMOUNT);
                htIn1.Add("ORDER_TYPE_SUB", v2OrderDetail.ORDER_TYPE_SUB);
                htIn1.Add("SUB_MENU_NOTE", v2OrderDetail.SUB_MENU_NOTE);
                htIn1.Add("RELATION_CODE", v2OrderDetail.RELATION_CODE);
                htIn1.Add("ORDER_GOODS_MEMO", v2OrderDetail.ORDER_GOODS_MEMO);

                return V2InsertOrderGoods(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoods(V2OrderDetail) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// (서브 함수) 주문하는 상품 갱신
        /// </summary>
        /// <param name="hashtable">(in) 갱신 정보</param>
        /// <returns></returns>
        private int V2UpdateOrderGoods(Hashtable hashtable)
        {
            try
            {
                // 0 when the update call returns true, -1 when it returns false.
                return UpdateData("V2Goods.UpdateOrderGoods", hashtable) ? 0 : -1;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateOrderGoods / Exception " + e.Message, false);
            }
            // Only reached after an exception has been shown.
            return -99;
        }

        /// <summary>
        /// (서브 함수) 주문하는 상품 갱신 - 입력 1
        /// </summary>
        /// <param name="ORDER_NO">주문 번호</param>
        /// <param name="ORDER_ITEM_ID">주문 아이템 ID</param>
        /// <param name="GOODS_ID">상품 ID</param>
        /// <param name="DISPLAY_ORDER">전시 순서</param>
        /// <param name="NAME">상품 이름</param>
        /// <param name="QUANTITY">개수</param>
        /// <param name="PRICE">가격</param>
        /// <param name="AMOUNT">수량</param>
        /// <param name="TOTAL_AMOUNT">합계 수량</param>
        /// <param name="APPLYDISCOUNT">할인 적용 여부</param>
        /// <param name="DISCOUNTRATE">할인율</param>
        /// <param name="DISCOUNTED_AMOUNT">할인 수량</param>
        /// <param name="DISCOUNTED_TOTAL_AMOUNT">합계 할인 수량</param>
        /// <param name="ORDER_GOODS_MEMO">주문 상품 메모</param>
        /// <param name="ORDER_TYPE_SUB">판매 방식</param>
        /// <param name="SUB_MENU_NOTE">판매 방식의 코드</param>
        /// <param name="RELATION_CODE">연관 상품 코드 (세트 상품 구분용)</param> // MENU_ID
        /// <returns></returns>
        private int V2UpdateOrderGoods(
                            string ORDER_NO, string ORDER_ITEM_ID, string GOODS_ID, int DISPLAY_ORDER,
                            string NAME, int QUANTITY, int PRICE, int AMOUNT, int TOTAL_AMOUNT,
                            bool APPLYDISCOUNT, int DISCOUNTRATE, int DISCOUNTED_AMOUNT, int DISCOUNTED_TOTAL_AMOUNT,
                            string ORDER_GOODS_MEMO, string ORDER_TYPE_SUB, string SUB_MENU_NOTE = null,
                            string RELATION_CODE = null)
        {
            try
            {
                // Uses the same key set as the goods insert, so the insert and update statements
                // read identical parameter names.
                var htIn1 = new Hashtable();

                htIn1.Add("ORDER_NO", ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                htIn1.Add("GOODS_ID", GOODS_ID);
                htIn1.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                htIn1.Add("NAME", NAME);
                htIn1.Add("QUANTITY", QUANTITY);
                htIn1.Add("PRICE", PRICE);
                htIn1.Add("AMOUNT", AMOUNT);
                htIn1.Add("TOTAL_AMOUNT", TOTAL_AMOUNT);
                htIn1.Add("APPLYDISCOUNT", APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", DISCOUNTED_AMOUNT);
                htIn1.Add("DISCOUNTED_TOTAL_AMOUNT", DISCOUNTED_TOTAL_AMOUNT);
                htIn1.Add("ORDER_TYPE_SUB", ORDER_TYPE_SUB);
                htIn1.Add("SUB_MENU_NOTE", SUB_MENU_NOTE);
                htIn1.Add("RELATION_CODE", RELATION_CODE);
                htIn1.Add("ORDER_GOODS_MEMO", ORDER_GOODS_MEMO);

                return V2UpdateOrderGoods(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateOrderGoods(...) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// (서브 함수) 주문하는 상품 갱신 - 입력 2
        /// </summary>
        /// <param name="v2OrderDetail">주문 상품 정보</param>
        /// <returns></returns>
        public int V2UpdateOrderGoods(V2OrderGoods v2OrderDetail)
        {
            try
            {
                // A null model gives -1 with no update attempted.
                if (v2OrderDetail == null) { return -1; }

                var htIn1 = new Hashtable();

                htIn1.Add("ORDER_NO", v2OrderDetail.ORDER_NO);
                htIn1.Add("ORDER_ITEM_ID", v2OrderDetail.ORDER_ITEM_ID);
                htIn1.Add("GOODS_ID", v2OrderDetail.GOODS_ID);
                htIn1.Add("DISPLAY_ORDER", v2OrderDetail.DISPLAY_ORDER);
                htIn1.Add("NAME", v2OrderDetail.NAME);
                htIn1.Add("QUANTITY", v2OrderDetail.QUANTITY);
                htIn1.Add("PRICE", v2OrderDetail.PRICE);
                htIn1.Add("AMOUNT", v2OrderDetail.AMOUNT);
                htIn1.Add("TOTAL_AMOUNT", v2OrderDetail.TOTAL_AMOUNT);
                htIn1.Add("APPLYDISCOUNT", v2OrderDetail.APPLYDISCOUNT);
                htIn1.Add("DISCOUNTRATE", v2OrderDetail.DISCOUNTRATE);
                htIn1.Add("DISCOUNTED_AMOUNT", v2OrderDetail.DISCOUNTED_AMOUNT);
                htIn1.Add("DISCOUNTED_TOTAL_AMOUNT", v2OrderDetail.DISCOUNTED_TOTAL_AMOUNT);
                htIn1.Add("ORDER_TYPE_SUB", v2OrderDetail.ORDER_TYPE_SUB);
                htIn1.Add("SUB_MENU_NOTE", v2OrderDetail.SUB_MENU_NOTE);
                htIn1.Add("RELATION_CODE", v2OrderDetail.RELATION_CODE);
                htIn1.Add("ORDER_GOODS_MEMO", v2OrderDetail.ORDER_GOODS_MEMO);

                return V2UpdateOrderGoods(htIn1);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2UpdateOrderGoods(V2OrderDetail) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// 주문하는 상품 저장 - 입력 1
        /// </summary>
        /// <param name="v2OrderGoods">주문하는 상품 정보</param>
        /// <returns></returns>
        public int V2SaveOrderGoods(V2OrderGoods v2OrderGoods)
        {
            // Saves one goods row and then its options, returning 0 when all succeed. Goods-insert
            // failures are shifted by -100 so callers can tell them from option failures: a false
            // insert gives -101, an exception in the insert gives -199, while an option failure
            // returns -1 or -99 unchanged.
            try
            {
                // This null check returns -1 before any insert, so the -100 shift only ever
                // applies to an insert that was attempted.
                if (v2OrderGoods == null) { return -1; }
                // The goods row goes in before its options, so option rows are written only after
                // their goods row is stored.
                var result = V2InsertOrderGoods(v2OrderGoods);
                if (result < 0) { return result - 100; }

                // A goods entry with no option list is saved as goods alone and still returns 0.
                if (v2OrderGoods.options != null)
                {
                    foreach (var v2OrderGoodsOption in v2OrderGoods.options)
                    {
                        // Null entries in the option list are skipped rather than treated as
                        // errors.
                        if (v2OrderGoodsOption != null)
                        {
                            result = V2InsertOrderGoodsOption(v2OrderGoodsOption);
                            // The first failing option stops the loop; the goods row and any
                            // options already inserted stay written, since nothing in this method
                            // removes them.
                            if (result < 0) { return result; }
                        }
                    }
                }

                // Reached only when the goods insert and every non-null option insert returned 0
                // or more.
                return 0;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2SaveOrderGoods(v2OrderGoods) / Exception " + e.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// 주문하는 상품의 세부 정보 채우기 (상품의 상세 내역, 옵션)
        /// </summary>
        /// <param name="orderGoodsList">주문하는 상품 리스트</param>
        /// <returns></returns>
        public int V2FillOrderGoods(ref IList<V2OrderGoods> orderGoodsList)
        {
            // Fills each order goods entry in place with its goods record and its stored options,
            // returning 0, or -99 after an exception.
            try
            {
                // A null list throws when enumerated, which the catch turns into -99.
                foreach (var orderGoods in orderGoodsList)
                {
                    // Null entries are skipped and left null in the list.
                    if (orderGoods != null)
                    {
                        // Loads the goods record by the entry's GOODS_ID, replacing whatever was
                        // there before.
                        orderGoods.goods = V2GetGoods(orderGoods.GOODS_ID);
                        // The options are looked up with the entry's order number, item id, goods
                        // id and display order; the result can be null on failure or missing ids,
                        // and it overwrites any options the entry already held.
                        orderGoods.options = V2SelectOrderGoodsOption(
                            orderGoods.ORDER_NO, orderGoods.ORDER_ITEM_ID, orderGoods.GOODS_ID, orderGoods.DISPLAY_ORDER);
                    }
                }
                // Returns 0 even when lookups gave null goods or options, so callers must check
                // each entry's fields themselves.
                return 0;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] V2FillOrderGoods / Exception " + e.Message, false);
                return -99;
            }
        }
        #endregion[V2] 상품 테이블

    }
}
