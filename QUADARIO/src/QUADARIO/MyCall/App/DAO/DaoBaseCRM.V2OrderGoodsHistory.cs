/*
 * Data-access methods on the partial DaoBaseCRM class that read and write an order's goods rows,
 * their options, numbered modification history of both, cash-receipt issue records, order reasons
 * and dashboard rows through named mSqlMapper statements. Most methods pack their arguments into a
 * Hashtable keyed by column-style names, then either query mSqlMapper directly or pass the table
 * to a private wrapper around InsertData, DeleteData or UpdateData. Exceptions are caught where
 * they occur, shown through MsgBox.Error or a toast, and turned into null, false, an empty list or
 * a negative integer code. Composite operations add offsets to a callee's negative code so the
 * failing step can be read from the number. V2GetNextOrderDetailHistoryModifyNo derives the next
 * history number from the highest stored one, and V2DeleteOrder clears histories and details
 * before the order item row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {
        /// <summary>
        /// Returns null, never an empty list, for an empty ORDER_NO, a query with no rows, or an
        /// exception, so callers need only a null check; rows that are found pass through
        /// V2FillOrderGoods before being returned.
        /// </summary>
        public IList<V2OrderGoods> V2SelectOrderGoods(string ORDER_NO)
        {
            try
            {
                if (string.IsNullOrEmpty(ORDER_NO))
                {
                    return null;
                }

                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);

                IList<V2OrderGoods> v2OrderGoods = mSqlMapper.QueryForList<V2OrderGoods>("V2Goods.SelectOrderGoods", hashtable);
                // A null result and a zero-count result are treated alike, so V2FillOrderGoods is
                // only reached with at least one row.
                if (v2OrderGoods == null || v2OrderGoods.Count < 1)
                {
                    return null;
                }

                // V2FillOrderGoods takes the list by ref, so the value returned below is whatever
                // list that call leaves in the variable, which may be a different object from the
                // one the query produced.
                V2FillOrderGoods(ref v2OrderGoods);
                return v2OrderGoods;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2SelectOrderGoods / Exception " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Delegates to the string overload; a null Item throws when ORDER_NO is read, which is
        /// caught below and gives null.
        /// </summary>
        public List<V2OrderGoods> V2SelectOrderGoods(Order Item)
        {
            try
            {
                IList<V2OrderGoods> v2OrderGoods = V2SelectOrderGoods(Item.ORDER_NO);
                // The as cast yields the same object when the mapper's list is a
                // List<V2OrderGoods> and null when it is some other IList type, so a non-null
                // result here is always the list the string overload returned.
                return v2OrderGoods == null ? null : v2OrderGoods as List<V2OrderGoods>;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.V2SelectOrderGoods(Order Item) / Exception " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Private wrapper with the return convention shared by the delete and insert wrappers in
        /// this class: 0 when DeleteData reports success, -1 when it reports failure, -99 when it
        /// throws.
        /// </summary>
        int V2DeleteOrderGoods(Hashtable hashtable)
        {
            try
            {
                return DeleteData("V2Goods.DeleteOrderGoods", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoods / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Builds a one-key map; ORDER_NO is added even when it is null or empty, since no check is
        /// made here before the delete is issued.
        /// </summary>
        public int V2DeleteOrderGoodsByOrderNo(string ORDER_NO)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);

                return V2DeleteOrderGoods(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoodsByOrderNo / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Deletes an order's option rows and then its goods rows; if the option step fails the
        /// goods step is skipped. The option step's negative code is shifted by 100, so a -1 from
        /// it returns -101 and a -99 returns -199, while 0, -1 or -99 come straight from the goods
        /// delete.
        /// </summary>
        public int V2ResetOrderDetailByOrderNo(string ORDER_NO)
        {
            try
            {
                int ret = V2DeleteOrderGoodsOptionByOrderNo(ORDER_NO);
                if (ret < 0)
                {
                    return ret - 100;
                }

                return V2DeleteOrderGoodsByOrderNo(ORDER_NO);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2ResetOrderDetailByOrderNo / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Private insert wrapper: 0 on success, -1 when InsertData reports failure, -99 when it
        /// throws.
        /// </summary>
        int V2InsertOrderGoodsOptionHistory(Hashtable hashtable)
        {
            try
            {
                return InsertData("V2Goods.InsertOrderGoodsOptionHistory", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsOptionHistory / Exception " + ex.Message);
            }

            return -99;
        }

        /// <summary>
        /// Builds the same eleven keys as the object overload from loose arguments; AMOUNT is
        /// stored as passed and is not computed from QUANTITY and PRICE here.
        /// </summary>
        public int V2InsertOrderGoodsOptionHistory(string ORDER_NO, int MODIFY_NO, string ORDER_ITEM_ID, string GOODS_ID, string GOODS_OPTION_ID, int DISPLAY_ORDER, int OPTION_DISPLAY_ORDER, string NAME, int QUANTITY, int PRICE, int AMOUNT)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);
                hashtable.Add("MODIFY_NO", MODIFY_NO);
                hashtable.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                hashtable.Add("GOODS_ID", GOODS_ID);
                hashtable.Add("GOODS_OPTION_ID", GOODS_OPTION_ID);
                hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                hashtable.Add("OPTION_DISPLAY_ORDER", OPTION_DISPLAY_ORDER);
                hashtable.Add("NAME", NAME);
                hashtable.Add("QUANTITY", QUANTITY);
                hashtable.Add("PRICE", PRICE);
                hashtable.Add("AMOUNT", AMOUNT);

                return V2InsertOrderGoodsOptionHistory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsOptionHistory(...) / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// A null history object returns -1 without touching the database, the same code a failed
        /// insert gives, so callers cannot tell the two apart by value.
        /// </summary>
        public int V2InsertOrderGoodsOptionHistory(V2OrderGoodsOptionHistory v2OrderGoodsOptionHistory)
        {
            try
            {
                if (v2OrderGoodsOptionHistory == null)
                {
                    return -1;
                }

                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", v2OrderGoodsOptionHistory.ORDER_NO);
                hashtable.Add("MODIFY_NO", v2OrderGoodsOptionHistory.MODIFY_NO);
                hashtable.Add("ORDER_ITEM_ID", v2OrderGoodsOptionHistory.ORDER_ITEM_ID);
                hashtable.Add("GOODS_ID", v2OrderGoodsOptionHistory.GOODS_ID);
                hashtable.Add("GOODS_OPTION_ID", v2OrderGoodsOptionHistory.GOODS_OPTION_ID);
                hashtable.Add("DISPLAY_ORDER", v2OrderGoodsOptionHistory.DISPLAY_ORDER);
                hashtable.Add("OPTION_DISPLAY_ORDER", v2OrderGoodsOptionHistory.OPTION_DISPLAY_ORDER);
                hashtable.Add("NAME", v2OrderGoodsOptionHistory.NAME);
                hashtable.Add("QUANTITY", v2OrderGoodsOptionHistory.QUANTITY);
                hashtable.Add("PRICE", v2OrderGoodsOptionHistory.PRICE);
                hashtable.Add("AMOUNT", v2OrderGoodsOptionHistory.AMOUNT);

                return V2InsertOrderGoodsOptionHistory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsOptionHistory(v2OrderGoodsOptionHistory) / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// The empty-ORDER_NO check sits outside the try, so that case returns null without a
        /// message.
        /// </summary>
        public IList<V2OrderGoodsOptionHistory> V2SelectOrderGoodsOptionHistory(string ORDER_NO, int? MODIFY_NO, string ORDER_ITEM_ID, int? DISPLAY_ORDER, int? OPTION_DISPLAY_ORDER)
        {
            if (string.IsNullOrEmpty(ORDER_NO))
            {
                return null;
            }

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);
                // Each filter that is null is left out of the map rather than added with a null
                // value; a call with only ORDER_NO passes a one-key map to the statement.
                if (MODIFY_NO.HasValue)
                {
                    hashtable.Add("MODIFY_NO", MODIFY_NO);
                }
                if (ORDER_ITEM_ID != null)
                {
                    hashtable.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                }
                if (DISPLAY_ORDER.HasValue)
                {
                    hashtable.Add("DISPLAY_ORDER", DISPLAY_ORDER);
                }
                if (OPTION_DISPLAY_ORDER.HasValue)
                {
                    hashtable.Add("OPTION_DISPLAY_ORDER", OPTION_DISPLAY_ORDER);
                }

                return mSqlMapper.QueryForList<V2OrderGoodsOptionHistory>("V2Goods.SelectOrderGoodsOptionHistory", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.V2SelectOrderGoodsOptionHistory / Exception " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Same null-on-empty and null-on-exception rules as the full history select; which rows
        /// count as the last ones is decided by the mapped statement, not here.
        /// </summary>
        public IList<V2OrderGoodsOptionHistory> V2SelectLastOrderGoodsOptionHistory(string ORDER_NO)
        {
            if (string.IsNullOrEmpty(ORDER_NO))
            {
                return null;
            }

            try
            {
                Hashtable dboard = new Hashtable();
                dboard.Add("ORDER_NO", ORDER_NO);

                return mSqlMapper.QueryForList<V2OrderGoodsOptionHistory>("V2Goods.SelectLastOrderGoodsOptionHistory", dboard);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.V2SelectLastOrderGoodsOptionHistory / Exception " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Private delete wrapper for option history, using the same 0, -1 and -99 codes.
        /// </summary>
        int V2DeleteOrderGoodsOptionHistory(Hashtable hashtable)
        {
            try
            {
                return DeleteData("V2Goods.DeleteOrderGoodsOptionHistory", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoodsOptionHistory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Only filters with values reach the map, so V2DeleteOrder's call with two nulls sends
        /// ORDER_NO alone, while passing MODIFY_NO or ORDER_ITEM_ID adds those keys to the delete.
        /// </summary>
        public int V2DeleteOrderGoodsOptionHistory(string ORDER_NO, int? MODIFY_NO, string ORDER_ITEM_ID)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);
                if (MODIFY_NO.HasValue)
                {
                    hashtable.Add("MODIFY_NO", MODIFY_NO);
                }
                if (ORDER_ITEM_ID != null)
                {
                    hashtable.Add("ORDER_ITEM_ID", ORDER_ITEM_ID);
                }

                return V2DeleteOrderGoodsOptionHistory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoodsOptionHistoryByOrderNo / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Private insert wrapper for goods history, using the same 0, -1 and -99 codes.
        /// </summary>
        int V2InsertOrderGoodsHistory(Hashtable hashtable)
        {
            try
            {
                return InsertData("V2Goods.InsertOrderGoodsHistory", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsHistory / Exception " + ex.Message);
            }

            return -99;
        }

        /// <summary>
        /// Copies fifteen fields of the history object into the map; a null object returns -1
        /// before any database call.
        /// </summary>
        public int V2InsertOrderGoodsHistory(V2OrderGoodsHistory v2OrderDetailHistory)
        {
            try
            {
                if (v2OrderDetailHistory == null)
                {
                    return -1;
                }

                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", v2OrderDetailHistory.ORDER_NO);
                hashtable.Add("MODIFY_NO", v2OrderDetailHistory.MODIFY_NO);
                hashtable.Add("ORDER_ITEM_ID", v2OrderDetailHistory.ORDER_ITEM_ID);
                hashtable.Add("DISPLAY_ORDER", v2OrderDetailHistory.DISPLAY_ORDER);
                hashtable.Add("GOODS_ID", v2OrderDetailHistory.GOODS_ID);
                hashtable.Add("ORDER_TYPE_SUB", v2OrderDetailHistory.ORDER_TYPE_SUB);
                hashtable.Add("NAME", v2OrderDetailHistory.NAME);
                hashtable.Add("QUANTITY", v2OrderDetailHistory.QUANTITY);
                hashtable.Add("PRICE", v2OrderDetailHistory.PRICE);
                hashtable.Add("AMOUNT", v2OrderDetailHistory.AMOUNT);
                hashtable.Add("TOTAL_AMOUNT", v2OrderDetailHistory.TOTAL_AMOUNT);
                hashtable.Add("APPLYDISCOUNT", v2OrderDetailHistory.APPLYDISCOUNT);
                hashtable.Add("DISCOUNTRATE", v2OrderDetailHistory.DISCOUNTRATE);
                hashtable.Add("SUB_MENU_NOTE", v2OrderDetailHistory.SUB_MENU_NOTE);
                hashtable.Add("ORDER_GOODS_MEMO", v2OrderDetailHistory.ORDER_GOODS_MEMO);

                return V2InsertOrderGoodsHistory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsHistory(v2OrderDetailHistory) / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Writes one history snapshot: the goods row first, then each non-null option, all stamped
        /// with the same MODIFY_NO. Codes: 0 success, -2 when the goods SetData fails, header
        /// insert -1 gives -101 and -99 gives -199, option SetData failure gives -2002, option
        /// insert -1 gives -1001 and -99 gives -1099.
        /// </summary>
        public int V2InsertOrderGoodsHistory(V2OrderGoods v2OrderGoods, int MODIFY_NO)
        {
            try
            {
                if (v2OrderGoods == null)
                {
                    return -1;
                }

                V2OrderGoodsHistory v2OrderGoodsHistory = new V2OrderGoodsHistory();
                // SetData returning false stops the method before any insert, so nothing is
                // written for this goods row in that case.
                if (!v2OrderGoodsHistory.SetData(v2OrderGoods, MODIFY_NO))
                {
                    return -2;
                }

                // The goods history row is inserted before any option history, and a failure here
                // returns before the option loop runs.
                int ret = V2InsertOrderGoodsHistory(v2OrderGoodsHistory);
                if (ret < 0)
                {
                    return ret - 100;
                }

                // A null options list and null entries are both skipped, so goods with no options
                // succeed once the goods history row is inserted.
                if (v2OrderGoods.options != null)
                {
                    foreach (V2OrderGoodsOption v2OrderGoodsOption in v2OrderGoods.options)
                    {
                        if (v2OrderGoodsOption != null)
                        {
                            V2OrderGoodsOptionHistory v2OrderGoodsOptionHistory = new V2OrderGoodsOptionHistory();
                            // The loop stops at the first option that fails to convert or insert;
                            // option rows written before it are not removed by this method.
                            if (!v2OrderGoodsOptionHistory.SetData(v2OrderGoodsOption, MODIFY_NO))
                            {
                                return -2002;
                            }

                            ret = V2InsertOrderGoodsOptionHistory(v2OrderGoodsOptionHistory);
                            if (ret < 0)
                            {
                                // Shifts the option insert code by 1000, e.g. -1 becomes -1001,
                                // keeping it apart from the -100 range used for the goods row
                                // above.
                                return ret - 1000;
                            }
                        }
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2InsertOrderGoodsHistory(QUADARIO.MyCall.App.V2.Model.V2OrderGoods v2OrderGoods, int MODIFY_NO) / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Returns every goods history row for the order as the mapped statement orders them; empty
        /// ORDER_NO or an exception gives null.
        /// </summary>
        public IList<V2OrderGoodsHistory> V2SelectOrderGoodsHistory(string ORDER_NO)
        {
            if (string.IsNullOrEmpty(ORDER_NO))
            {
                return null;
            }

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);

                return mSqlMapper.QueryForList<V2OrderGoodsHistory>("V2Goods.SelectOrderGoodsHistory", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.V2SelectOrderGoodsHistory / Exception " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Same rules as the full select, but runs the statement that picks the last snapshot.
        /// </summary>
        public IList<V2OrderGoodsHistory> V2SelectLastOrderGoodsHistory(string ORDER_NO)
        {
            if (string.IsNullOrEmpty(ORDER_NO))
            {
                return null;
            }

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);

                return mSqlMapper.QueryForList<V2OrderGoodsHistory>("V2Goods.SelectLastOrderGoodsHistory", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.V2GetLastOrderDetailHistory / Exception " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Result ranges: -1 for an empty ORDER_NO or an exception; 0 when the query returns no
        /// rows, the first row has no MODIFY_NO key, the value is null, or its text does not parse
        /// as an int; otherwise the stored number from the first row.
        /// </summary>
        public int V2GetLastOrderGoodsHistoryModifyNo(string ORDER_NO)
        {
            if (string.IsNullOrEmpty(ORDER_NO))
            {
                return -1;
            }

            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);

                IList<Hashtable> result = mSqlMapper.QueryForList<Hashtable>("V2Goods.GetLastOrderGoodsHistoryModifyNo", hashtable);
                if (result != null && result.Count > 0)
                {
                    Hashtable data = result.First();
                    if (data != null && data.ContainsKey("MODIFY_NO"))
                    {
                        object objModifyNo = data["MODIFY_NO"];
                        // Going through ToString lets TryParse accept whatever integer type the
                        // mapper boxes into the column, e.g. a boxed long 3 becomes "3" and parses
                        // to 3.
                        if (objModifyNo != null && int.TryParse(objModifyNo.ToString(), out int modifyNo))
                        {
                            return modifyNo;
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2GetLastOrderGoodsHistoryModifyNo / Exception " + ex.Message);
            }

            return -1;
        }

        /// <summary>
        /// Worked values: a stored last number of 3 gives 4; an order with no history gets 0 from
        /// the callee and so 1; a -1 from the callee is passed on as -1. There is no try here
        /// because the callee catches its own exceptions.
        /// </summary>
        public int V2GetNextOrderDetailHistoryModifyNo(string ORDER_NO)
        {
            int lastModifyNo = V2GetLastOrderGoodsHistoryModifyNo(ORDER_NO);
            if (lastModifyNo >= 0)
            {
                return lastModifyNo +1;
            }

            return -1;
        }

        /// <summary>
        /// Private delete wrapper for goods history, using the same 0, -1 and -99 codes.
        /// </summary>
        int V2DeleteOrderGoodsHistory(Hashtable hashtable)
        {
            try
            {
                return DeleteData("V2Goods.DeleteOrderGoodsHistory", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoodsHistory / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// A null MODIFY_NO leaves that key out, so the delete is issued with ORDER_NO alone, as
        /// V2DeleteOrder does.
        /// </summary>
        public int V2DeleteOrderGoodsHistoryByOrderNo(string ORDER_NO, int? MODIFY_NO)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);
                if (MODIFY_NO.HasValue)
                {
                    hashtable.Add("MODIFY_NO", MODIFY_NO);
                }

                return V2DeleteOrderGoodsHistory(hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrderGoodsHistoryByOrderNo / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Runs all four steps even when earlier ones fail and sums a distinct penalty for each
        /// failed step: option history -10000, goods history -1000, detail reset -100, order item
        /// -1. Example: goods history and order item failing give -1001; all four failing give
        /// -11101. No sum of these equals -99, so the exception code stays distinct.
        /// </summary>
        public int V2DeleteOrder(string ORDER_NO)
        {
            try
            {
                int ret = 0;
                // This map is used only by the final order-item delete; the earlier steps build
                // their own maps from ORDER_NO.
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);

                if (V2DeleteOrderGoodsOptionHistory(ORDER_NO, null, null) < 0)
                {
                    ret -= 10000;
                }

                if (V2DeleteOrderGoodsHistoryByOrderNo(ORDER_NO, null) < 0)
                {
                    ret -= 1000;
                }

                if (V2ResetOrderDetailByOrderNo(ORDER_NO) < 0)
                {
                    ret -= 100;
                }

                // The order item row is deleted last, after both histories and the goods and
                // option details.
                bool deleteOrderGoods = DeleteData("Order.DeleteOrderItem", hashtable);
                ret += deleteOrderGoods ? 0 : -1;

                return ret;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] V2DeleteOrder / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Copies fourteen receipt fields into the map and returns InsertData's bool directly,
        /// unlike the int codes used elsewhere in this class; a null argument throws on the first
        /// field and is caught, giving false.
        /// </summary>
        public bool InsertIssueCashReceipt(QUADARIO.MyCall.App.Model.IssueCashReceipt issueCashReceipt)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", issueCashReceipt.ORDER_NO);
                hashtable.Add("PAYMENT_NO", issueCashReceipt.PAYMENT_NO);
                hashtable.Add("APPROVAL_STATUS", issueCashReceipt.APPROVAL_STATUS);

                hashtable.Add("APPROVAL_NO", issueCashReceipt.APPROVAL_NO);
                hashtable.Add("APPROVAL_CANCEL_NO", issueCashReceipt.APPROVAL_CANCEL_NO);
                hashtable.Add("APPROVAL_ID_NO", issueCashReceipt.APPROVAL_ID_NO);
                hashtable.Add("APPROVAL_DEAL_SEPARATION", issueCashReceipt.APPROVAL_DEAL_SEPARATION);
                hashtable.Add("APPROVAL_TOTAL_AMOUNT", issueCashReceipt.APPROVAL_TOTAL_AMOUNT);
                hashtable.Add("APPROVAL_SALE_AMOUNT", issueCashReceipt.APPROVAL_SALE_AMOUNT);
                hashtable.Add("APPROVAL_TAX", issueCashReceipt.APPROVAL_TAX);

                hashtable.Add("APPROVAL_RAW_DATA", issueCashReceipt.APPROVAL_RAW_DATA);
                hashtable.Add("APPROVAL_CANCEL_RAW_DATA", issueCashReceipt.APPROVAL_CANCEL_RAW_DATA);
                hashtable.Add("APPROVAL_DATETIME", issueCashReceipt.APPROVAL_DATETIME);
                hashtable.Add("APPROVAL_CANCEL_DATETIME", issueCashReceipt.APPROVAL_CANCEL_DATETIME);

                return InsertData("Payment.InsertIssueCashReceipt", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] InsertIssueCashReceipt / Exception " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Sends only the ORDER_NO and PAYMENT_NO keys plus the three cancel fields, so other
        /// stored approval columns are not part of this update; returns 0, -1 or -99.
        /// </summary>
        public int UpdateIssueCashReceiptCancel(QUADARIO.MyCall.App.Model.IssueCashReceipt issueCashReceipt)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", issueCashReceipt.ORDER_NO);
                hashtable.Add("PAYMENT_NO", issueCashReceipt.PAYMENT_NO);

                hashtable.Add("APPROVAL_CANCEL_NO", issueCashReceipt.APPROVAL_CANCEL_NO);
                hashtable.Add("APPROVAL_CANCEL_RAW_DATA", issueCashReceipt.APPROVAL_CANCEL_RAW_DATA);
                hashtable.Add("APPROVAL_CANCEL_DATETIME", issueCashReceipt.APPROVAL_CANCEL_DATETIME);

                return UpdateData("Payment.UpdateIssueCashReceiptCancel", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateIssueCashReceiptCancel / Exception " + ex.Message);
                return -99;
            }
        }
        /// <summary>
        /// ORDER_NO is always added, even when null; PAYMENT_NO is added only when it has a value,
        /// so omitting it passes just the order number to the statement.
        /// </summary>
        public IList<IssueCashReceipt> SelectIssueCashReceipt(string ORDER_NO, int? PAYMENT_NO = null)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);
                if (PAYMENT_NO.HasValue) hashtable.Add("PAYMENT_NO", (int)PAYMENT_NO);

                return mSqlMapper.QueryForList<IssueCashReceipt>("Payment.SelectIssueCashReceipt", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SelectIssueCashReceipt / Exception " + ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Picks the last element of the returned list, so with several receipts the result depends
        /// on the order the statement returns them in; a null or empty list gives null.
        /// </summary>
        public IssueCashReceipt GetIssueCashReceipt(string ORDER_NO, int? PAYMENT_NO = null)
        {
            try
            {
                IList<IssueCashReceipt> list_CashReceipt = SelectIssueCashReceipt(ORDER_NO, PAYMENT_NO);
                return list_CashReceipt != null && list_CashReceipt.Count > 0 ? list_CashReceipt.Last() : null;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] GetIssueCashReceipt / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns InsertData's bool, or false after an exception; no field is checked for null
        /// before the insert.
        /// </summary>
        public bool InsertOrderReason(string ORDER_NO, string REASON_TYPE, string WRITER, string REASON)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);
                hashtable.Add("REASON_TYPE", REASON_TYPE);
                hashtable.Add("WRITER", WRITER);
                hashtable.Add("REASON", REASON);
                return InsertData("Order.InsertOrderReason", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] InsertOrderReason / Exception " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Every filter is optional, ORDER_NO included; each null argument is left out, so with all
        /// four null the statement receives an empty map.
        /// </summary>
        public IList<OrderReason> SelectOrderReason(string ORDER_NO, string REASON_TYPE, string WRITER = null, string REASON = null)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                if (ORDER_NO != null) hashtable.Add("ORDER_NO", ORDER_NO);
                if (REASON_TYPE != null) hashtable.Add("REASON_TYPE", REASON_TYPE);
                if (WRITER != null) hashtable.Add("WRITER", WRITER);
                if (REASON != null) hashtable.Add("REASON", REASON);
                return mSqlMapper.QueryForList<OrderReason>("Order.SelectOrderReason", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SelectOrderReason / Exception " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Failures are reported as a toast rather than through MsgBox.Error. Because the return
        /// type is a DateTime value and cannot be null, an exception yields a fixed fallback
        /// DateTime instead.
        /// </summary>
        public DateTime SelectLastSalesCloseDateTime()
        {
            try
            {
                return mSqlMapper.QueryForObject<DateTime>("MyCall.SelectLastSalesCloseDateTime", null);
            }
            catch (Exception ex)
            {
                Notification.ToastsManager.toastsError("MyCall.SelectLastSalesCloseDateTime" + Environment.NewLine + ex.Message);
            }
            return new DateTime(2015, 1, 1, 0, 0, 0);
        }

        /// <summary>
        /// On failure this returns an empty list rather than null, unlike the other selects in this
        /// class, so callers can iterate the result without a null check.
        /// </summary>
        public IList<DashboardOrderItemData> SelectDashboardOrderItemList(DateTime dateFilter)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("DATE_FILTER", dateFilter);
                return mSqlMapper.QueryForList<DashboardOrderItemData>("MyCall.SelectDashboardOrderItemList", hashtable);
            }
            catch (Exception ex)
            {
                Notification.ToastsManager.toastsError("MyCall.SelectDashboardOrderItemList" + Environment.NewLine + ex.Message);
            }
            return new List<DashboardOrderItemData>();
        }
    }
}
