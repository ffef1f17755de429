/*
 * Reads and writes customer addresses, delivery-app order history and delivery agency call records
 * through a SQL mapper. Each method packs its arguments into a Hashtable keyed by column-style
 * names and hands it to a named statement ("Order.*" or "DeliveryAgency.*") through
 * mSqlMapper.QueryForList, UpdateData or InsertData. Exceptions are caught locally and shown with
 * MsgBox.Error, then turned into sentinel results: writes return 0 on success, -1 when the helper
 * reports false and -99 on an exception, while queries return null on an exception. Object
 * overloads flatten a model into the scalar overloads, and SaveDeliveryAgencyCall looks up a call
 * by order number before choosing between insert and update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using QUADARIO.MyCall.App.Model;
using System.Linq;

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {
        /// <summary>
        /// Sets the land-lot-based address text of one customer address, identified by phone number
        /// and address category. All three keys are added even when a value is null, because
        /// Hashtable accepts null values (only keys must be non-null), so the statement always
        /// receives the same three keys.
        /// </summary>
        public int UpdateCustomerAddressLandLotBased(string CUSTOMER_TEL_NUM, string ADDRESS_CATEGORY, string LAND_LOT_BASED)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                hashtable.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);
                hashtable.Add("LAND_LOT_BASED", LAND_LOT_BASED);

                // A false return from UpdateData becomes -1, while an exception thrown while
                // building or running the statement goes to the catch and yields -99, so callers
                // can tell a rejected update from a failed one.
                return this.UpdateData("Order.UpdateCustomerAddressLandLotBased", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.UpdateCustomerAddressLandLotBased / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Road-name counterpart of UpdateCustomerAddressLandLotBased, with the same three-key
        /// table and the same 0 / -1 / -99 result codes.
        /// </summary>
        public int UpdateCustomerAddressRoadName(string CUSTOMER_TEL_NUM, string ADDRESS_CATEGORY, string ROAD_NAME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                hashtable.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);
                hashtable.Add("ROAD_NAME", ROAD_NAME);

                return this.UpdateData("Order.UpdateCustomerAddressRoadName", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.UpdateCustomerAddressRoadName / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Searches customer addresses with any mix of the four filters. Unlike the single-purpose
        /// lookups below, a null or empty argument is left out of the table, so the statement sees
        /// that key as absent rather than as a null value.
        /// </summary>
        public IList<CustomerAddress> SelectCustomerAddress(string CUSTOMER_TEL_NUM, string ADDRESS_CATEGORY, string LAND_LOT_BASED = null, string ROAD_NAME = null)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // Example: SelectCustomerAddress("A1", "", null, "R") builds a table holding only
                // CUSTOMER_TEL_NUM and ROAD_NAME; the empty category and the null land-lot value
                // add nothing.
                if (!string.IsNullOrEmpty(CUSTOMER_TEL_NUM))
                {
                    hashtable.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                }
                if (!string.IsNullOrEmpty(ADDRESS_CATEGORY))
                {
                    hashtable.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);
                }
                if (!string.IsNullOrEmpty(LAND_LOT_BASED))
                {
                    hashtable.Add("LAND_LOT_BASED", LAND_LOT_BASED);
                }
                if (!string.IsNullOrEmpty(ROAD_NAME))
                {
                    hashtable.Add("ROAD_NAME", ROAD_NAME);
                }

                // The list returned by the mapper is handed back directly to the caller.
                return this.mSqlMapper.QueryForList<CustomerAddress>("Order.SelectCustomerAddress", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectCustomerAddress / Exception " + ex.Message, false);
                // Null here means the query failed, so callers must check for null before treating
                // the result as a list.
                return null;
            }
        }

        /// <summary>
        /// Finds customers by phone number. The key is added even for a null or empty number, so
        /// the statement always receives CUSTOMER_TEL_NUM.
        /// </summary>
        public IList<Customer> SelectCustomerByCustomerTelNum(string CUSTOMER_TEL_NUM)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);

                return this.mSqlMapper.QueryForList<Customer>("Order.SelectCustomerByCustomerTelNum", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectCustomerByCustomerTelNum / Exception " + ex.Message, false);
                return null;
            }
        }

        /// <summary>
        /// Finds customers whose land-lot-based address matches the given text. Returns null if the
        /// query throws.
        /// </summary>
        public IList<Customer> SelectCustomerByLandLotBase(string LAND_LOT_BASED)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("LAND_LOT_BASED", LAND_LOT_BASED);

                return this.mSqlMapper.QueryForList<Customer>("Order.SelectCustomerByLandLotBase", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectCustomerByLandLotBase / Exception " + ex.Message, false);
                return null;
            }
        }

        /// <summary>
        /// Finds customers by road-name address. Returns null if the query throws.
        /// </summary>
        public IList<Customer> SelectCustomerByRoadName(string ROAD_NAME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ROAD_NAME", ROAD_NAME);

                return this.mSqlMapper.QueryForList<Customer>("Order.SelectCustomerByRoadName", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectCustomerByRoadName / Exception " + ex.Message, false);
                return null;
            }
        }

        /// <summary>
        /// Finds customers by address category together with land-lot-based address text. Both keys
        /// are always sent, null values included.
        /// </summary>
        public IList<Customer> SelectCustomerByCustomerAddressLandLotBase(string ADDRESS_CATEGORY, string LAND_LOT_BASED)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);
                hashtable.Add("LAND_LOT_BASED", LAND_LOT_BASED);

                return this.mSqlMapper.QueryForList<Customer>("Order.SelectCustomerByCustomerAddressLandLotBase", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectCustomerByCustomerAddressLandLotBase / Exception " + ex.Message, false);
                return null;
            }
        }

        /// <summary>
        /// Finds customers by address category together with road-name address text. Both keys are
        /// always sent, null values included.
        /// </summary>
        public IList<Customer> SelectCustomerByCustomerAddressRoadName(string ADDRESS_CATEGORY, string ROAD_NAME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);
                hashtable.Add("ROAD_NAME", ROAD_NAME);

                return this.mSqlMapper.QueryForList<Customer>("Order.SelectCustomerByCustomerAddressRoadName", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectCustomerByCustomerAddressRoadName / Exception " + ex.Message, false);
                return null;
            }
        }

        /// <summary>
        /// Finds customers by phone number and address category through the
        /// SelectCustomerByCustomerAddress statement.
        /// </summary>
        public IList<Customer> SelectCustomerByCustomerAddress(string CUSTOMER_TEL_NUM, string ADDRESS_CATEGORY)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                hashtable.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);

                return this.mSqlMapper.QueryForList<Customer>("Order.SelectCustomerByCustomerAddress", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectCustomerByCustomerAddress / Exception " + ex.Message, false);
                return null;
            }
        }

        /// <summary>
        /// Records one delivery-app order in the history table. All nine keys are always added;
        /// AMOUNT goes in as a boxed double, and the 0 / -1 / -99 codes follow the same rule as the
        /// address updates.
        /// </summary>
        public int InsertDeliveryAppHistory(string ORDERED_FROM, string ORDER_NO, string ORDER_NO_MYBELL, string ORDER_TEL, string CUSTOMER_TEL_NUM, double AMOUNT, string LAND_LOT_BASED, string ROAD_NAME, string ORDER_DATA)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDERED_FROM", ORDERED_FROM);
                hashtable.Add("ORDER_NO", ORDER_NO);
                hashtable.Add("ORDER_NO_MYBELL", ORDER_NO_MYBELL);
                hashtable.Add("ORDER_TEL", ORDER_TEL);
                hashtable.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                hashtable.Add("AMOUNT", AMOUNT);
                hashtable.Add("LAND_LOT_BASED", LAND_LOT_BASED);
                hashtable.Add("ROAD_NAME", ROAD_NAME);
                hashtable.Add("ORDER_DATA", ORDER_DATA);

                return this.InsertData("Order.InsertDeliveryAppHistory", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.InsertDeliveryAppHistory / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Flattens a DeliveryAppHistory model into the nine-argument overload and returns its code
        /// unchanged.
        /// </summary>
        public int InsertDeliveryAppHistory(DeliveryAppHistory deliveryAppHistory)
        {
            try
            {
                // Exceptions inside the nine-argument overload are handled there and come back as
                // -99, so this catch is reached for failures such as a null model, whose property
                // reads throw.
                return this.InsertDeliveryAppHistory(deliveryAppHistory.ORDERED_FROM, deliveryAppHistory.ORDER_NO, deliveryAppHistory.ORDER_NO_MYBELL, deliveryAppHistory.ORDER_TEL, deliveryAppHistory.CUSTOMER_TEL_NUM, deliveryAppHistory.AMOUNT, deliveryAppHistory.LAND_LOT_BASED, deliveryAppHistory.ROAD_NAME, deliveryAppHistory.ORDER_DATA);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] InsertDeliveryAppHistory(DeliveryAppHistory deliveryAppHistory) / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Reads history rows for the SelectDeliveryAppHistoryLastMonth statement, with optional
        /// paging. CURPAGE is treated as 1-based: CURPAGE 3 with PERPAGE 20 gives a row offset of
        /// (3 - 1) * 20 = 40, and page 1 gives offset 0.
        /// </summary>
        public IList<DeliveryAppHistory> SelectDeliveryAppHistoryLastMonth(int CURPAGE = 0, int PERPAGE = 0)
        {
            IList<DeliveryAppHistory> result = null;
            try
            {
                Hashtable hashtable = new Hashtable();
                // With PERPAGE 0 or less, neither paging key is added, so the default call (0, 0)
                // passes an empty table and paging is left to how the statement treats absent
                // keys.
                if (PERPAGE > 0)
                {
                    // The value stored under "CURPAGE" is the computed row offset, not the page
                    // number the caller passed.
                    hashtable.Add("CURPAGE", ((CURPAGE - 1) * PERPAGE));
                    hashtable.Add("PERPAGE", PERPAGE);
                }

                result = this.mSqlMapper.QueryForList<DeliveryAppHistory>("Order.SelectDeliveryAppHistoryLastMonth", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectDeliveryAppHistoryLastMonth / Exception " + ex.Message, false);
            }
            // The result stays null when the query throws, and is otherwise the mapper's list.
            return result;
        }

        /// <summary>
        /// Counts history rows for the same period as SelectDeliveryAppHistoryLastMonth, so a
        /// caller can work out the number of pages. Each row comes back as a Hashtable of column
        /// name to value.
        /// </summary>
        public int SelectDeliveryAppHistoryCountLastMonth()
        {
            int result = 0;
            IList<Hashtable> list = null;
            try
            {
                Hashtable hashtable = new Hashtable();

                list = this.mSqlMapper.QueryForList<Hashtable>("Order.SelectDeliveryAppHistoryCountLastMonth", hashtable);
                // Only a result of exactly one row is read. No rows, several rows or a null list
                // all leave the result at 0.
                if (list != null && list.Count == 1)
                {
                    // The value is turned into a string and parsed, so any numeric column type
                    // works. A Hashtable with string keys is case-sensitive, so the column must
                    // come back exactly as "CNT". A missing key yields null, and ToString on it
                    // throws; the catch then leaves 0, which makes an error look like an empty
                    // count.
                    result = int.Parse(list.ElementAt(0)["CNT"].ToString());
                }
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectDeliveryAppHistoryCountLastMonth / Exception " + ex.Message, false);
            }
            return result;
        }

        /// <summary>
        /// Searches order history with optional filters. Numeric filters count only when greater
        /// than zero and string filters only when non-empty, so 0 or null means "no filter" for
        /// that field.
        /// </summary>
        public IList<DeliveryAppHistory> SelectDeliveryAppHistory(int SEQ, string ORDERED_FROM, string ORDER_NO, string ORDER_NO_MYBELL, string TEL, double AMOUNT, string LAND_LOT_BASED, string ROAD_NAME)
        {
            IList<DeliveryAppHistory> result = null;
            try
            {
                // Example: SelectDeliveryAppHistory(0, "APP", null, null, null, 0, null, null)
                // sends a table with ORDERED_FROM as its only key.
                Hashtable hashtable = new Hashtable();
                if (SEQ > 0)
                {
                    hashtable.Add("SEQ", SEQ);
                }
                if (!string.IsNullOrEmpty(ORDERED_FROM))
                {
                    hashtable.Add("ORDERED_FROM", ORDERED_FROM);
                }
                if (!string.IsNullOrEmpty(ORDER_NO))
                {
                    hashtable.Add("ORDER_NO", ORDER_NO);
                }
                if (!string.IsNullOrEmpty(ORDER_NO_MYBELL))
                {
                    hashtable.Add("ORDER_NO_MYBELL", ORDER_NO_MYBELL);
                }
                // The phone filter is sent under the key "TEL", not CUSTOMER_TEL_NUM or ORDER_TEL,
                // so the statement decides which stored number it matches.
                if (!string.IsNullOrEmpty(TEL))
                {
                    hashtable.Add("TEL", TEL);
                }
                // A zero or negative amount cannot be used as a filter, because it is treated the
                // same as "not given".
                if (AMOUNT > 0)
                {
                    hashtable.Add("AMOUNT", AMOUNT);
                }
                if (!string.IsNullOrEmpty(LAND_LOT_BASED))
                {
                    hashtable.Add("LAND_LOT_BASED", LAND_LOT_BASED);
                }
                if (!string.IsNullOrEmpty(ROAD_NAME))
                {
                    hashtable.Add("ROAD_NAME", ROAD_NAME);
                }

                result = this.mSqlMapper.QueryForList<DeliveryAppHistory>("Order.SelectDeliveryAppHistory", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectDeliveryAppHistory / Exception " + ex.Message, false);
            }
            // Null after an exception, otherwise the mapper's list, which may be empty.
            return result;
        }

        #region DeliveryAgency
        /// <summary>
        /// Lists delivery agency calls. ORDER_NO is left out of the table when null or empty, so
        /// the default call passes an empty table to DeliveryAgency.SelectCall.
        /// </summary>
        public IList<DeliveryAgencyCall> SelectDeliveryAgencyCall(string ORDER_NO = null)
        {
            IList<DeliveryAgencyCall> result = null;
            try
            {
                Hashtable hashtable = new Hashtable();
                if (!string.IsNullOrEmpty(ORDER_NO))
                {
                    hashtable.Add("ORDER_NO", ORDER_NO);
                }

                result = this.mSqlMapper.QueryForList<DeliveryAgencyCall>("DeliveryAgency.SelectCall", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SelectDeliveryAgencyCall - DeliveryAgency.SelectCall / Exception " + ex.Message, false);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as SelectDeliveryAgencyCall, but against the SelectCallV2 statement and
        /// model, with CALL_NO as a second optional filter.
        /// </summary>
        public IList<DeliveryAgencyCallV2> SelectDeliveryAgencyCallV2(string ORDER_NO = null, string CALL_NO = null)
        {
            IList<DeliveryAgencyCallV2> result = null;
            try
            {
                Hashtable hashtable = new Hashtable();
                if (!string.IsNullOrEmpty(ORDER_NO))
                {
                    hashtable.Add("ORDER_NO", ORDER_NO);
                }
                if (!string.IsNullOrEmpty(CALL_NO))
                {
                    hashtable.Add("CALL_NO", CALL_NO);
                }

                result = this.mSqlMapper.QueryForList<DeliveryAgencyCallV2>("DeliveryAgency.SelectCallV2", hashtable);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SelectDeliveryAgencyCallV2 - DeliveryAgency.SelectCallV2 / Exception " + ex.Message, false);
            }
            return result;
        }

        /// <summary>
        /// Returns the first call from SelectDeliveryAgencyCall, or null when the list is null or
        /// empty. Null therefore covers both "no row" and a query that failed inside
        /// SelectDeliveryAgencyCall. With a null or empty ORDER_NO, no filter is sent and the first
        /// row of the unfiltered result comes back.
        /// </summary>
        public DeliveryAgencyCall SelectDeliveryAgencyCallByOrderNo(string ORDER_NO)
        {
            try
            {
                IList<DeliveryAgencyCall> list = this.SelectDeliveryAgencyCall(ORDER_NO);
                if (list != null && list.Count > 0)
                {
                    return list.ElementAt(0);
                }
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SelectDeliveryAgencyCallByOrderNo - DeliveryAgency.SelectCall / Exception " + ex.Message, false);
            }
            return null;
        }

        /// <summary>
        /// V2 counterpart of SelectDeliveryAgencyCallByOrderNo. Either filter may be null or empty
        /// and is then left out; the first row comes back through First(), or null when nothing is
        /// found.
        /// </summary>
        public DeliveryAgencyCallV2 SelectDeliveryAgencyCallByOrderNoV2(string ORDER_NO, string CALL_NO)
        {
            try
            {
                IList<DeliveryAgencyCallV2> list = this.SelectDeliveryAgencyCallV2(ORDER_NO, CALL_NO);
                if (list != null && list.Count > 0)
                {
                    return list.First();
                }
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SelectDeliveryAgencyCallByOrderNoV2 - DeliveryAgency.SelectCallV2 / Exception " + ex.Message, false);
            }
            return null;
        }

        /// <summary>
        /// Inserts one agency call. Every key is added only when ORDER_NO is non-empty, so an empty
        /// order number sends an empty table to DeliveryAgency.InsertCall, and the outcome then
        /// depends on that statement and InsertData.
        /// </summary>
        public int InsertDeliveryAgencyCall(string ORDER_NO, string AGENCY, string CALL_NO, string CALL_NO_SUB, string PHONE, int CHARGE, int EXTRA_CHARGE, int TOTAL_CHARGE, int COOKING_TIME, string MEMO, string STATUS, string AVAILABLE_COOKING_TIMES, string DELIVERY_RIDER_STATUS, string DELIVERY_NOTICE, string DELIVERY_MAN_ID, string DELIVERY_MAN_NAME, string DELIVERY_MAN_PHONE, string REGISTER_TIME, string ASSIGN_TIME, string PICKUP_TIME, string COMPLETE_TIME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // Inside the branch, each value is added as given, nulls included, and the int
                // charges and cooking time are stored boxed. The order in which keys are added
                // does not matter to a Hashtable.
                if (!string.IsNullOrEmpty(ORDER_NO))
                {
                    hashtable.Add("ORDER_NO", ORDER_NO);
                    hashtable.Add("AGENCY", AGENCY);
                    hashtable.Add("CALL_NO", CALL_NO);
                    hashtable.Add("PHONE", PHONE);
                    hashtable.Add("CHARGE", CHARGE);
                    hashtable.Add("EXTRA_CHARGE", EXTRA_CHARGE);
                    hashtable.Add("TOTAL_CHARGE", TOTAL_CHARGE);
                    hashtable.Add("COOKING_TIME", COOKING_TIME);
                    hashtable.Add("MEMO", MEMO);
                    hashtable.Add("STATUS", STATUS);
                    hashtable.Add("AVAILABLE_COOKING_TIMES", AVAILABLE_COOKING_TIMES);
                    hashtable.Add("DELIVERY_RIDER_STATUS", DELIVERY_RIDER_STATUS);
                    hashtable.Add("DELIVERY_NOTICE", DELIVERY_NOTICE);
                    hashtable.Add("DELIVERY_MAN_ID", DELIVERY_MAN_ID);
                    hashtable.Add("DELIVERY_MAN_NAME", DELIVERY_MAN_NAME);
                    hashtable.Add("DELIVERY_MAN_PHONE", DELIVERY_MAN_PHONE);
                    hashtable.Add("REGISTER_TIME", REGISTER_TIME);
                    hashtable.Add("ASSIGN_TIME", ASSIGN_TIME);
                    hashtable.Add("PICKUP_TIME", PICKUP_TIME);
                    hashtable.Add("COMPLETE_TIME", COMPLETE_TIME);
                    hashtable.Add("CALL_NO_SUB", CALL_NO_SUB);
                }

                return this.InsertData("DeliveryAgency.InsertCall", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] InsertDeliveryAgencyCall - DeliveryAgency.InsertCall / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Updates an agency call through DeliveryAgency.UpdateCallAll. It uses the same rule: with
        /// an empty ORDER_NO, nothing is added and the statement runs with an empty table.
        /// </summary>
        public int UpdateDeliveryAgencyCall(string ORDER_NO, string AGENCY, string CALL_NO, string CALL_NO_SUB, string PHONE, int CHARGE, int EXTRA_CHARGE, int TOTAL_CHARGE, int COOKING_TIME, string MEMO, string STATUS, string AVAILABLE_COOKING_TIMES, string DELIVERY_RIDER_STATUS, string DELIVERY_NOTICE, string DELIVERY_MAN_ID, string DELIVERY_MAN_NAME, string DELIVERY_MAN_PHONE, string REGISTER_TIME, string ASSIGN_TIME, string PICKUP_TIME, string COMPLETE_TIME)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                if (!string.IsNullOrEmpty(ORDER_NO))
                {
                    hashtable.Add("ORDER_NO", ORDER_NO);
                    hashtable.Add("CALL_NO", CALL_NO);
                    hashtable.Add("PHONE", PHONE);
                    hashtable.Add("CHARGE", CHARGE);
                    hashtable.Add("EXTRA_CHARGE", EXTRA_CHARGE);
                    hashtable.Add("TOTAL_CHARGE", TOTAL_CHARGE);
                    hashtable.Add("COOKING_TIME", COOKING_TIME);
                    hashtable.Add("MEMO", MEMO);
                    hashtable.Add("STATUS", STATUS);
                    hashtable.Add("AVAILABLE_COOKING_TIMES", AVAILABLE_COOKING_TIMES);
                    hashtable.Add("DELIVERY_RIDER_STATUS", DELIVERY_RIDER_STATUS);
                    hashtable.Add("DELIVERY_NOTICE", DELIVERY_NOTICE);
                    hashtable.Add("DELIVERY_MAN_ID", DELIVERY_MAN_ID);
                    hashtable.Add("DELIVERY_MAN_NAME", DELIVERY_MAN_NAME);
                    hashtable.Add("DELIVERY_MAN_PHONE", DELIVERY_MAN_PHONE);
                    hashtable.Add("REGISTER_TIME", REGISTER_TIME);
                    hashtable.Add("ASSIGN_TIME", ASSIGN_TIME);
                    hashtable.Add("PICKUP_TIME", PICKUP_TIME);
                    hashtable.Add("COMPLETE_TIME", COMPLETE_TIME);
                    hashtable.Add("CALL_NO_SUB", CALL_NO_SUB);
                }

                // The 0 / -1 / -99 codes follow the same rule as the other writes, so
                // SaveDeliveryAgencyCall can pass them straight through.
                return this.UpdateData("DeliveryAgency.UpdateCallAll", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateDeliveryAgencyCall - DeliveryAgency.UpdateCallAll / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Insert-or-update by order number. It first looks for an existing call with
        /// SelectDeliveryAgencyCallByOrderNo, then hands all the arguments, in the same order, to
        /// the insert or update method and returns its code unchanged. Only ORDER_NO is used for
        /// the lookup; CALL_NO plays no part in choosing the path.
        /// </summary>
        public int SaveDeliveryAgencyCall(string ORDER_NO, string AGENCY, string CALL_NO, string CALL_NO_SUB, string PHONE, int CHARGE, int EXTRA_CHARGE, int TOTAL_CHARGE, int COOKING_TIME, string MEMO, string STATUS, string AVAILABLE_COOKING_TIMES, string DELIVERY_RIDER_STATUS, string DELIVERY_NOTICE, string DELIVERY_MAN_ID, string DELIVERY_MAN_NAME, string DELIVERY_MAN_PHONE, string REGISTER_TIME, string ASSIGN_TIME, string PICKUP_TIME, string COMPLETE_TIME)
        {
            try
            {
                // A null here comes from either no matching row or a lookup that failed and was
                // already reported; both cases take the insert path.
                if (this.SelectDeliveryAgencyCallByOrderNo(ORDER_NO) == null)
                {
                    return this.InsertDeliveryAgencyCall(ORDER_NO, AGENCY, CALL_NO, CALL_NO_SUB, PHONE, CHARGE, EXTRA_CHARGE, TOTAL_CHARGE, COOKING_TIME, MEMO, STATUS, AVAILABLE_COOKING_TIMES, DELIVERY_RIDER_STATUS, DELIVERY_NOTICE, DELIVERY_MAN_ID, DELIVERY_MAN_NAME, DELIVERY_MAN_PHONE, REGISTER_TIME, ASSIGN_TIME, PICKUP_TIME, COMPLETE_TIME);
                }
                else
                {
                    return this.UpdateDeliveryAgencyCall(ORDER_NO, AGENCY, CALL_NO, CALL_NO_SUB, PHONE, CHARGE, EXTRA_CHARGE, TOTAL_CHARGE, COOKING_TIME, MEMO, STATUS, AVAILABLE_COOKING_TIMES, DELIVERY_RIDER_STATUS, DELIVERY_NOTICE, DELIVERY_MAN_ID, DELIVERY_MAN_NAME, DELIVERY_MAN_PHONE, REGISTER_TIME, ASSIGN_TIME, PICKUP_TIME, COMPLETE_TIME);
                }
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SaveDeliveryAgencyCall / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Flattens a DeliveryAgencyCall model into the 21-argument SaveDeliveryAgencyCall. A null
        /// model throws on the first property read and ends here with -99.
        /// </summary>
        public int SaveDeliveryAgencyCall(DeliveryAgencyCall deliveryAgencyCall)
        {
            try
            {
                return this.SaveDeliveryAgencyCall(deliveryAgencyCall.ORDER_NO, deliveryAgencyCall.AGENCY, deliveryAgencyCall.CALL_NO, deliveryAgencyCall.CALL_NO_SUB, deliveryAgencyCall.PHONE, deliveryAgencyCall.CHARGE, deliveryAgencyCall.EXTRA_CHARGE, deliveryAgencyCall.TOTAL_CHARGE, deliveryAgencyCall.COOKING_TIME, deliveryAgencyCall.MEMO, deliveryAgencyCall.STATUS, deliveryAgencyCall.AVAILABLE_COOKING_TIMES, deliveryAgencyCall.DELIVERY_RIDER_STATUS, deliveryAgencyCall.DELIVERY_NOTICE, deliveryAgencyCall.DELIVERY_MAN_ID, deliveryAgencyCall.DELIVERY_MAN_NAME, deliveryAgencyCall.DELIVERY_MAN_PHONE, deliveryAgencyCall.REGISTER_TIME, deliveryAgencyCall.ASSIGN_TIME, deliveryAgencyCall.PICKUP_TIME, deliveryAgencyCall.COMPLETE_TIME);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] SaveDeliveryAgencyCall(DeliveryAgencyCall deliveryAgencyCall) / Exception " + ex.Message, false);
                return -99;
            }
        }

        /// <summary>
        /// Moves a call to a new status without rewriting the rest of its fields. ORDER_NO and
        /// STATUS are always sent, while each timestamp string is added only when non-empty. For
        /// example, passing only PICKUP_TIME sends three keys: ORDER_NO, STATUS and PICKUP_TIME.
        /// </summary>
        public int UpdateDeliveryAgencyCallStatus(string ORDER_NO, string STATUS, string REGISTER_TIME = null, string ASSIGN_TIME = null, string PICKUP_TIME = null, string COMPLETE_TIME = null)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("ORDER_NO", ORDER_NO);
                hashtable.Add("STATUS", STATUS);

                if (!string.IsNullOrEmpty(REGISTER_TIME))
                {
                    hashtable.Add("REGISTER_TIME", REGISTER_TIME);
                }
                if (!string.IsNullOrEmpty(ASSIGN_TIME))
                {
                    hashtable.Add("ASSIGN_TIME", ASSIGN_TIME);
                }
                if (!string.IsNullOrEmpty(PICKUP_TIME))
                {
                    hashtable.Add("PICKUP_TIME", PICKUP_TIME);
                }
                if (!string.IsNullOrEmpty(COMPLETE_TIME))
                {
                    hashtable.Add("COMPLETE_TIME", COMPLETE_TIME);
                }

                // Returns 0 when UpdateData succeeds and -1 when it returns false; an exception
                // goes to the catch and yields -99.
                return this.UpdateData("DeliveryAgency.UpdateCallStatus", hashtable) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateDeliveryAgencyCallStatus - DeliveryAgency.UpdateCallStatus / Exception " + ex.Message, false);
                return -99;
            }
        }
        #endregion
    }
}
