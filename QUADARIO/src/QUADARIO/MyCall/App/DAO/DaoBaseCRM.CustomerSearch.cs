/*
 * Builds parameter Hashtables and runs named mapped statements through the shared mSqlMapper to
 * search customers, read SMS send history, and read sales-closing and sales-statistics figures.
 * Each method puts keys into a Hashtable, then calls QueryForList or QueryForObject with a
 * statement name. Some keys carry values such as SEARCHTEXT; others only mark a condition, such as
 * FILTERKEY3. The list and count pairs (SelectCustomerList with SelectCustomerListCnt,
 * SearchCustomInfo with SearchCustomInfoCnt) build the same filter keys so that a page and its
 * total agree. Errors raised inside a try are swallowed, shown through MsgBox.Error, or shown as a
 * toast, and the caller then gets null, zero or an empty summary object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Querer;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {
        /// <summary>
        /// Dao 전용 함수 부분(CRM 계열 ~2014.09.01, CRM 클리어)-------------------------------------------------
        /// </summary>
        /// <returns></returns>
        #region Dao 전용 함수 부분(CRM 계열 ~2014.09.01, CRM 클리어)
        public IList<CustomerInfo> SelectCustomerList(int nCurPage, int nFilterKey, int nSearchKey, string SearchText, string sSortColumnName, SortOrder sort_order, int nPAGE_PER_CNT, bool bForSMS = false)
        {

            // Returns one page of customers for an optional filter and an optional search.
            // itemList stays null when the final query throws, because the catch below discards
            // the exception, so callers must treat null as "no result".
            IList<CustomerInfo> itemList = null;
            // Keys in this table either carry a value or act as flags for the mapped statement.
            // Hashtable.Add throws on a duplicate key, so each key must be added at most once per
            // call.
            Hashtable htItem = new Hashtable();

            string sKey = "";
            // The filter is sent as a key that contains its own number, with the same string as
            // its value. For example, nFilterKey 3 adds "FILTERKEY3". Zero or a negative value
            // adds nothing, so no filter applies.
            if (nFilterKey > 0)
            {
                sKey = string.Format("FILTERKEY{0}", nFilterKey);
                htItem.Add(sKey, sKey);
            }

            // Search keys are added only for non-empty text. nSearchKey still picks the statement
            // further down even when the text is empty.
            if (!string.IsNullOrEmpty(SearchText))
            {
                // The search kind is flagged the same way as the filter: nSearchKey 2 adds the key
                // and value "SEARCHKEY2".
                sKey = string.Format("SEARCHKEY{0}", nSearchKey);
                htItem.Add(sKey, sKey);

                int nCnt = 0;
                switch (nSearchKey)
                {
                    case (int)Querer.CustomerSearchIDX.PHONE:
                        // Phone text is trimmed, passed through StringUtil.RemoveDash, and wrapped
                        // in % wildcards for a contains-style match.
                        htItem.Add("SEARCHTEXT", "%" + StringUtil.RemoveDash(SearchText.Trim()) + "%");
                        break;
                    case (int)Querer.CustomerSearchIDX.DONGHO_NUM:
                        // Text that is not numeric, such as "12a", is sent as 0 instead of causing
                        // a failure.
                        if (!int.TryParse(SearchText, out nCnt)) nCnt = 0;
                        htItem.Add("SEARCHTEXT", nCnt);
                        break;
                    case (int)Querer.CustomerSearchIDX.EXTEN_NUM:
                        if (!int.TryParse(SearchText, out nCnt)) nCnt = 0;
                        htItem.Add("SEARCHTEXT", nCnt);
                        break;
                    // A history search first resolves the text to goods codes with a name-match
                    // query, then passes those codes as a GOODS_CODE array to the purchase-based
                    // customer statement.
                    case (int)Querer.CustomerSearchIDX.HISTORY:
                        Hashtable htItemPro = new Hashtable();
                        htItemPro.Add("SEARCHTEXT", "%" + StringUtil.RemoveDash(SearchText.Trim()) + "%");

                        IList<string> itemProductList = null;
                        // This lookup runs outside the try below, so any exception from it reaches
                        // the caller instead of leaving the result null. Program.UseV2 picks the
                        // V2Goods or the Customer statement namespace.
                        itemProductList = mSqlMapper.QueryForList<string>(Program.UseV2 ? "V2Goods.SelectGoodsCodeByName" : "Customer.SelectGoodsCodeByName", htItemPro);
                        if (itemProductList != null && itemProductList.Count > 0)
                        {
                            htItem.Add("GOODS_CODE", itemProductList.ToArray());
                        }
                        else
                        {
                            // When no goods match, the GOODS_CODE key is still added but holds
                            // null. SelectCustomerListCnt omits the key in the same case.
                            htItem.Add("GOODS_CODE", null);
                        }
                        break;
                    case (int)Querer.CustomerSearchIDX.LTEL:
                        // LTEL text is trimmed but gets no % wildcards and no dash removal.
                        htItem.Add("SEARCHTEXT", SearchText.Trim());
                        break;
                    case (int)Querer.CustomerSearchIDX.ADDRESS:
                        // Address and email searches use a contains pattern, but unlike phone they
                        // skip dash removal, so any dashes in the text stay part of the pattern.
                        htItem.Add("SEARCHTEXT", "%" + SearchText.Trim() + "%");
                        break;
                    case (int)Querer.CustomerSearchIDX.EMAIL:
                        htItem.Add("SEARCHTEXT", "%" + SearchText.Trim() + "%");
                        break;
                }
            }

            // Without a column name the list sorts on CREATE_DATE.
            if (string.IsNullOrEmpty(sSortColumnName))
            {
                htItem.Add("ORDERCOLUMN", "CREATE_DATE");
            }
            else
            {
                htItem.Add("ORDERCOLUMN", sSortColumnName);
            }

            // Only Ascending gives ASC. Every other SortOrder value sorts DESC.
            if (sort_order == SortOrder.Ascending)
            {
                htItem.Add("SORTMETHOD", "ASC");
            }
            else
            {
                htItem.Add("SORTMETHOD", "DESC");
            }

            // CURPAGE holds a zero-based row offset computed from a one-based page number. Page 3
            // at 20 rows per page gives (3 - 1) * 20 = 40. A page size of zero or less leaves out
            // both keys, so no paging parameters are sent.
            if (nPAGE_PER_CNT > 0)
            {
                htItem.Add("CURPAGE", (nCurPage - 1) * nPAGE_PER_CNT);
                htItem.Add("PERPAGE", nPAGE_PER_CNT);
            }

            // FOR_SMS is a flag key for the mapped statement; its value repeats the key.
            if (bForSMS)
            {
                htItem.Add("FOR_SMS", "FOR_SMS");
            }

            try
            {
                // The statement depends only on nSearchKey, even when the search text was empty.
                // HISTORY_CURPRODUCT shares the purchase-based statement, although the switch
                // above adds no value keys for it.
                switch (nSearchKey)
                {
                    case (int)Querer.CustomerSearchIDX.HISTORY:
                    case (int)Querer.CustomerSearchIDX.HISTORY_CURPRODUCT:
                        itemList = mSqlMapper.QueryForList<CustomerInfo>(Program.UseV2 ? "V2Goods.SelectCustomerByBuy" : "Customer.SelectCustomerByBuy", htItem);
                        break;
                    default:
                        itemList = mSqlMapper.QueryForList<CustomerInfo>("Customer.SelectCustomerAll0", htItem);
                        break;
                }
            }
            catch (Exception) { }
            return itemList;
        }


        /// <summary>
        /// Counts the rows that SelectCustomerList would return. It builds the same filter and
        /// search keys but leaves out sort and paging, so a caller can work out page counts. For
        /// example, 45 rows at 20 per page means 3 pages. The result is 0 when the query throws or
        /// does not return exactly one row.
        /// </summary>
        public int SelectCustomerListCnt(int nFilterKey, int nSearchKey, string SearchText, bool bForSMS = false)
        {
            int nRetCnt = 0;

            IList<Hashtable> itemList = null;
            Hashtable htItem = new Hashtable();

            string sKey = "";
            if (nFilterKey > 0)
            {
                sKey = string.Format("FILTERKEY{0}", nFilterKey);
                htItem.Add(sKey, sKey);
            }

            if (!string.IsNullOrEmpty(SearchText))
            {
                sKey = string.Format("SEARCHKEY{0}", nSearchKey);
                htItem.Add(sKey, sKey);

                int nCnt = 0;
                switch (nSearchKey)
                {
                    case (int)Querer.CustomerSearchIDX.PHONE:
                        htItem.Add("SEARCHTEXT", "%" + StringUtil.RemoveDash(SearchText.Trim()) + "%");
                        break;
                    case (int)Querer.CustomerSearchIDX.DONGHO_NUM:
                        if (!int.TryParse(SearchText, out nCnt)) nCnt = 0;
                        htItem.Add("SEARCHTEXT", nCnt);
                        break;
                    case (int)Querer.CustomerSearchIDX.EXTEN_NUM:
                        if (!int.TryParse(SearchText, out nCnt)) nCnt = 0;
                        htItem.Add("SEARCHTEXT", nCnt);
                        break;
                    case (int)Querer.CustomerSearchIDX.HISTORY:
                        Hashtable htItemPro = new Hashtable();
                        htItemPro.Add("SEARCHTEXT", "%" + StringUtil.RemoveDash(SearchText.Trim()) + "%");

                        IList<string> itemProductList = null;
                        // As in the list method, this goods lookup sits outside the try, and
                        // Program.UseV2 picks the statement namespace.
                        itemProductList = mSqlMapper.QueryForList<string>(Program.UseV2 ? "V2Goods.SelectGoodsCodeByName" : "Customer.SelectGoodsCodeByName", htItemPro);
                        // When no goods match, GOODS_CODE is left out entirely, whereas the list
                        // method adds it with a null value.
                        if (itemProductList != null && itemProductList.Count > 0)
                        {
                            htItem.Add("GOODS_CODE", itemProductList.ToArray());
                        }
                        break;
                    case (int)Querer.CustomerSearchIDX.LTEL:
                        htItem.Add("SEARCHTEXT", SearchText.Trim());
                        break;

                    case (int)Querer.CustomerSearchIDX.ADDRESS:
                        htItem.Add("SEARCHTEXT", "%" + SearchText.Trim() + "%");
                        break;
                    case (int)Querer.CustomerSearchIDX.EMAIL:
                        htItem.Add("SEARCHTEXT", "%" + SearchText.Trim() + "%");
                        break;
                }
            }

            if (bForSMS)
            {
                htItem.Add("FOR_SMS", "FOR_SMS");
            }

            try
            {
                switch (nSearchKey)
                {
                    case (int)Querer.CustomerSearchIDX.HISTORY:
                    case (int)Querer.CustomerSearchIDX.HISTORY_CURPRODUCT:
                        // The count statements mirror the list statements in SelectCustomerList.
                        // Changing one side without the other makes the totals disagree with the
                        // pages.
                        itemList = mSqlMapper.QueryForList<Hashtable>(Program.UseV2 ? "V2Goods.SelectCountCustomerAllByBuy" : "Customer.SelectCountCustomerAllByBuy", htItem);
                        break;
                    default:
                        itemList = mSqlMapper.QueryForList<Hashtable>("Customer.SelectCountCustomerAll0", htItem);
                        break;
                }
            }
            catch (Exception) { }

            // The single row must have a CNT column. Its value is converted to text and then
            // parsed, so a CNT of 45 returns 45. This parse runs outside the try.
            if (itemList != null && itemList.Count == 1)
            {
                nRetCnt = int.Parse(itemList[0]["CNT"].ToString());
            }

            return nRetCnt;
        }



        /// <summary>
        /// 고객 정보를 가져올 때
        /// </summary>
        /// <returns>조건 없음</returns>
        public IList<CustomerInfo> SearchCustomInfo(string sSearcher, SEARCH_TYPE eType)
        {
            // A null sSearcher loads every customer with no parameters, and that call is not
            // wrapped in a try. An empty string is not null, so it goes through the switch
            // instead. Any SEARCH_TYPE other than PHONE_NUM or NAME leaves items null.
            IList<CustomerInfo> items = null;
            if (sSearcher == null)
            {
                items = mSqlMapper.QueryForList<CustomerInfo>("Customer.SelectCustomerAll", null);
            }
            else
            {
                Hashtable htItem = new Hashtable();
                switch (eType)
                {
                    case SEARCH_TYPE.PHONE_NUM:
                        // Phone search sends the trimmed, dash-processed number without wildcards.
                        // Name search wraps the trimmed text in % wildcards. On failure each
                        // branch shows MsgBox.Error with the statement name and leaves items null.
                        htItem.Add("CUSTOMER_TEL_NUM", StringUtil.RemoveDash(sSearcher.Trim()));
                        try
                        {
                            items = mSqlMapper.QueryForList<CustomerInfo>("Customer.SelectCustomerByPhoneNum", htItem);

                        }
                        catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectCustomerByPhoneNum / Exception " + e.Message, false); }
                        break;
                    case SEARCH_TYPE.NAME:
                        htItem.Add("CUSTOMER_NAME", "%" + sSearcher.Trim() + "%");
                        try
                        {
                            items = mSqlMapper.QueryForList<CustomerInfo>("Customer.SelectCustomerByName", htItem);
                        }
                        catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectCustomerByName / Exception " + e.Message, false); }
                        break;
                }
            }
            return items;
        }

        /// <summary>
        /// Count counterpart of SearchCustomInfo. It uses the same branches and parameters, but the
        /// statements return a row with CNT. The result is 0 when no search type matches, when the
        /// query fails, or when the query returns anything other than one row.
        /// </summary>
        public int SearchCustomInfoCnt(string sSearcher, SEARCH_TYPE eType)
        {
            int nCnt = 0;
            IList<Hashtable> items = null;
            if (sSearcher == null)
            {
                items = mSqlMapper.QueryForList<Hashtable>("Customer.SelectCountCustomerAll", null);
            }
            else
            {
                Hashtable htItem = new Hashtable();
                switch (eType)
                {
                    case SEARCH_TYPE.PHONE_NUM:
                        htItem.Add("CUSTOMER_TEL_NUM", StringUtil.RemoveDash(sSearcher.Trim()));
                        try
                        {
                            items = mSqlMapper.QueryForList<Hashtable>("Customer.SelectCountCustomerByPhoneNum", htItem);

                        }
                        catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectCountCustomerByPhoneNum / Exception " + e.Message, false); }
                        break;
                    case SEARCH_TYPE.NAME:
                        htItem.Add("CUSTOMER_NAME", "%" + sSearcher.Trim() + "%");
                        try
                        {
                            items = mSqlMapper.QueryForList<Hashtable>("Customer.SelectCountCustomerByName", htItem);
                        }
                        catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectCountCustomerByName / Exception " + e.Message, false); }
                        break;
                }
            }
            if (items != null && items.Count == 1)
            {
                nCnt = int.Parse(items[0]["CNT"].ToString());
            }
            return nCnt;
        }

        /// <summary>
        /// 고객 정보를 여러개 가져올 때( 조건(정렬, 시작페이지,  읽어올 개수 )을 지정해서 읽어옴 )
        /// </summary>
        /// <param name="sSearcher"></param>
        /// <param name="eType"></param>
        /// <param name="nStartIdx">[0 xxxxxx , n , n + nCount ... xxxxxxxxx N]</param>
        /// <param name="nCount"></param>
        /// <param name="sSortedColName"></param>
        /// <param name="eSortorder"></param>
        /// <returns></returns>
        public IList<CustomerInfo> SearchCustomInfoPerCnt(string sSearcher, SEARCH_TYPE eType, int nStartIdx, int nCount, string sSortedColName = "CREATE_DATE", SortOrder eSortorder = SortOrder.Descending)
        {
            // Paged version of SearchCustomInfo: the same branches, plus start index, row limit
            // and sort keys in the same table.
            IList<CustomerInfo> items = null;

            // 조건
            Hashtable htItem = new Hashtable();
            // A negative start index is clamped to 0, so -5 becomes 0. nCount is passed on
            // unchecked.
            if (nStartIdx < 0)
            {
                nStartIdx = 0;
            }
            // STARTIDX is used directly as a row offset, unlike SelectCustomerList, which computes
            // its offset from a page number.
            htItem.Add("STARTIDX", nStartIdx);
            htItem.Add("LIMITCNT", nCount);
            htItem.Add("ORDERCOLUMN", sSortedColName);
            // Here only Descending gives DESC, and every other value gives ASC. The default
            // argument is Descending, so an unspecified order sorts newest first on CREATE_DATE.
            htItem.Add("SORTMETHOD", (eSortorder == SortOrder.Descending ? "DESC" : "ASC"));

            if (sSearcher == null)
            {
                // Unlike SearchCustomInfo, the all-customers query here receives the paging and
                // sort keys. This call is also not wrapped in a try.
                items = mSqlMapper.QueryForList<CustomerInfo>("Customer.SelectCustomerAll", htItem);
            }
            else
            {
                switch (eType)
                {
                    case SEARCH_TYPE.PHONE_NUM:
                        htItem.Add("CUSTOMER_TEL_NUM", StringUtil.RemoveDash(sSearcher.Trim()));
                        try
                        {
                            items = mSqlMapper.QueryForList<CustomerInfo>("Customer.SelectCustomerByPhoneNum", htItem);

                        }
                        catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectCustomerByPhoneNum / Exception " + e.Message, false); }
                        break;
                    case SEARCH_TYPE.NAME:
                        htItem.Add("CUSTOMER_NAME", "%" + sSearcher.Trim() + "%");
                        try
                        {
                            items = mSqlMapper.QueryForList<CustomerInfo>("Customer.SelectCustomerByName", htItem);
                        }
                        catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectCustomerByName / Exception " + e.Message, false); }
                        break;
                }
            }
            return items;
        }

        /// <summary>
        ///  dao Customer.SelectCustomerByPhoneNum 고객 정보를 가져올 때( 전화번호 조건, '-' 없는 것 )
        /// </summary>
        /// <param name="sCustomerNum">'-' 없는 전화번호</param>
        public CustomerInfo GetCustomInfo(string sCustomerNum)
        {
            // The number is sent exactly as given, with no trim or dash removal, so the caller
            // must pass it in the form the table stores. The result is null when nothing matches
            // or the query fails.
            CustomerInfo item = null;
            Hashtable htItem = new Hashtable();
            htItem.Add("CUSTOMER_TEL_NUM", sCustomerNum);
            try
            {
                item = mSqlMapper.QueryForObject<CustomerInfo>("Customer.SelectCustomerByPhoneNum", htItem);
            }
            catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectCustomerByPhoneNum / Exception " + e.Message, false); }
            return item;
        }



        /// <summary>
        /// 고객의 미수금 내역을 가져옴
        /// </summary>
        /// <param name="CustomPhoneNum">전화번호는 숫자 형식</param>
        /// <returns></returns>
        public IList<Order> GetCustomUnpaidInfo(string CustomPhoneNum)
        {
            // Returns the unpaid orders for one phone number, which is sent unchanged. The result
            // is null after a failure, which is reported through MsgBox.Error.
            IList<Order> items = null;
            Hashtable htItem = new Hashtable();
            htItem.Add("CUSTOMER_TEL_NUM", CustomPhoneNum);
            try
            {
                items = mSqlMapper.QueryForList<Order>("Customer.SelectIsUnpaidOrderList", htItem);
            }
            catch (Exception e) { MsgBox.Error("[DaoBaseCRM] Customer.SelectIsUnpaidOrderList / Exception " + e.Message, false); }
            return items;
        }

        /// <summary>
        /// 엠투알로 보낸 문자들을 가져옴
        /// 예) SMS > SMS Search 의 Search 버튼 Insert_thread에서 사용함
        /// </summary>
        /// <param name="ht">CUSTOMER_NAME</param>
        /// <returns></returns>
        public IList<SMSMessage> GetSMSMessageList(Hashtable ht)
        {
            // The caller's Hashtable is passed straight to SMS.SelectSMSMessage, so its keys must
            // match what that statement reads.
            IList<SMSMessage> SensMessageList = null;

            try
            {
                SensMessageList = mSqlMapper.QueryForList<SMSMessage>("SMS.SelectSMSMessage", ht);

            }
            catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SMS.SelectSMSMessage / Exception " + e.Message, false); }

            return SensMessageList;
        }

        public IList<CustomerInfo> GetSendSMSCustomerList(string eSearcher, string SearchType)
        {
            IList<CustomerInfo> eSendSMSCustomerList = null;

            try
            {
                Hashtable htItem = new Hashtable();

                // SearchType serves as a flag key and also selects which value key goes with it.
                // "0" sends eSearcher as TOTAL_ORDER_COUNT, "1" as TOTAL_AMOUNT, and "2" as a
                // parsed LAST_ORDER_DATE. Any other value adds only the flag. An empty or null
                // SearchType runs the statement with an empty table.
                if (!string.IsNullOrEmpty(SearchType))
                {
                    htItem.Add(SearchType, SearchType);
                    switch (SearchType)
                    {
                        case "0":
                            htItem.Add("TOTAL_ORDER_COUNT", eSearcher);
                            break;
                        case "1":
                            htItem.Add("TOTAL_AMOUNT", eSearcher);
                            break;
                        case "2":
                            // DateTime.Parse throws on text it cannot read. That happens inside
                            // the try, so the user sees MsgBox.Error and the method returns null.
                            htItem.Add("LAST_ORDER_DATE", DateTime.Parse(eSearcher));
                            break;
                    }
                }

                eSendSMSCustomerList = mSqlMapper.QueryForList<CustomerInfo>("SMS.SelectSendSMSCustomerBy", htItem);

            }
            catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SMS.SelectSendSMSCustomerBy / Exception " + e.Message, false); }

            return eSendSMSCustomerList;
        }

        public IList<SMS> GetSelectSendSMSHistoryList()
        {
            IList<SMS> items = null;
            try
            {
                // Reads the whole send history with no parameters. The result is null after a
                // reported failure.
                items = mSqlMapper.QueryForList<SMS>("SMS.SelectSendSMSHistory", null);


            }
            catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SMS.SelectSendSMSHistory / Exception " + e.Message, false); }
            return items;
        }

        public IList<SMSdetail> GetSendSMSDetailHistoryList(string sSendSMSDate, int sNO)
        {
            IList<SMSdetail> emList = null;
            try
            {
                Hashtable htItem = new Hashtable();
                // The detail rows of one send are selected by its date string together with its
                // number.
                htItem.Add("SEND_DATE", sSendSMSDate);
                htItem.Add("NO", sNO);

                emList = mSqlMapper.QueryForList<SMSdetail>("SMS.SelectSendSMSDetailHistory", htItem);
            }
            catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SMS.SelectSendSMSDetailHistory / Exception " + e.Message, false); }
            return emList;
        }

        #region 마감 관련 쿼리
        /// <summary>
        /// 일자별(DAY) 또는 월별(MONTH) 선택 기간의 마감 상황 및 매출 상황을 표시
        /// 실행 >  SELECT_SALESCLOSE_STATUS_BY_DAY  AND  SELECT_SALESCLOSE_STATUS_BY_MONTH
        /// </summary>
        /// <param name="eType"></param>
        /// <param name="sConditon"></param>
        /// <returns></returns>
        public List<SalesClose> SelectSalesCloseStatusList(SEARCH_UNIT eType, string sConditon)
        {
            // A Date unit sends sConditon under MONTH, so the rows are the days of that month. A
            // Month unit sends it under YEAR. Any other unit returns null without querying.
            IList<SalesClose> items = null;
            Hashtable htItem = new Hashtable();
            switch (eType)
            {
                case SEARCH_UNIT.Date:
                    try
                    {
                        htItem.Add("MONTH", sConditon);
                        items = mSqlMapper.QueryForList<SalesClose>("SalesClose.SelectSalesCloseStatusByDay", htItem);
                    }
                    catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SalesClose.SelectSalesCloseStatusByDay / Exception " + e.Message, false); }
                    break;
                case SEARCH_UNIT.Month:
                    try
                    {
                        htItem.Add("YEAR", sConditon);
                        items = mSqlMapper.QueryForList<SalesClose>("SalesClose.SelectSalesCloseStatusByMonth", htItem);
                    }
                    catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SalesClose.SelectSalesCloseStatusByMonth / Exception " + e.Message, false); }
                    break;
            }
            // The as conversion gives null, not an exception, when the returned IList is not a
            // List<SalesClose>.
            return items as List<SalesClose>;
        }
        /// <summary>
        /// 일자별(DAY) 또는 월별(MONTH) 선택 기간의 마감 상황 및 매출 상황을 표시
        /// 입력 >  없음
        /// </summary>
        /// <param name="eType"></param>
        /// <returns></returns>

        public List<SalesClose> GetSelectSalesCloseStatusList(SEARCH_UNIT eType)
        {
            // Same unit switch as SelectSalesCloseStatusList, but it calls the SalesStatus
            // statements with no parameters and returns the same kind of converted list.
            IList<SalesClose> items = null;
            switch (eType)
            {
                case SEARCH_UNIT.Date:
                    try
                    {
                        items = mSqlMapper.QueryForList<SalesClose>("SalesStatus.SelectSalesCloseStatusByDate", null);
                    }
                    catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesCloseStatusByDate / Exception " + e.Message, false); }
                    break;
                case SEARCH_UNIT.Month:
                    try
                    {
                        items = mSqlMapper.QueryForList<SalesClose>("SalesStatus.SelectSalesCloseStatusByMonth", null);
                    }
                    catch (Exception e) { MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectSalesCloseStatusByMonth / Exception " + e.Message, false); }
                    break;
            }
            return items as List<SalesClose>;
        }

        /// <summary>
        /// 마감데이터를 가저옴, 지정하려면 날짜를 스트링으로 보내주세요
        /// 날짜가 없으면 모든  마감 상태중 오늘 마감된 것을 가져옴, 있다면 그 날짜에 맞는 것을 리턴함..
        /// SelectLastClosingData
        /// ____________________________________________________________________________________________________
        /// 만약에 당일 마감이 2번 이상됐다면(?) 최후의 마감데이터를 리턴해주겠지? 었나... 프로시져에서 계산해서 리턴해줄것이니깐 상관은 없겠구나..
        /// </summary>
        /// <param name="sLastClosingDate">가져올 마감 데이터의 날짜 Yyyy-MM-dd</param>
        /// <returns></returns>

        public SalesClose SelectLastClosingData(string sLastClosingDate = "")
        {
            // With no date the table stays empty and the statement decides which closing to
            // return. With a date the closing for that date is requested under LAST_CLOSE_DATE.
            IList<SalesClose> items = null;
            Hashtable htItem = new Hashtable();
            if (!string.IsNullOrEmpty(sLastClosingDate))
            {
                htItem.Add("LAST_CLOSE_DATE", sLastClosingDate);
            }

            try
            {
                items = mSqlMapper.QueryForList<SalesClose>("SalesStatus.SelectLastClosingData", htItem);
            }
            catch (Exception)
            {
                // A failure is shown as a toast with a duration argument of 10000 and no exception
                // text. items stays null, so the method returns null.
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectLastClosingData / Exception ", 10000);
            }
            // Only the first row is returned; which row comes first is decided by the statement.
            if (items != null && items.Count > 0)
            {
                return items[0];
            }
            return null;
        }

        /// <summary>
        /// 날짜를 스트링으로 보내주세요
        /// ____________________________________________________________________________________________________
        /// 만약에 당일 마감이 2번 이상됐다면(?) 최후의 마감데이터를 리턴해주겠지? 었나... 프로시져에서 계산해서 리턴해줄것이니깐 상관은 없겠구나..
        /// </summary>
        /// <param name="sLastClosingDate">가져올 마감 데이터의 날짜</param>
        /// <returns></returns>
        public IList<SalesClose> SelectLastClosingDataTwo(string sLastClosingDate = "")
        {
            // Builds the same parameters as SelectLastClosingData but returns every row. The
            // result is null when the query throws.
            IList<SalesClose> items = null;
            Hashtable htItem = new Hashtable();
            if (!string.IsNullOrEmpty(sLastClosingDate))
            {
                htItem.Add("LAST_CLOSE_DATE", sLastClosingDate);
            }

            try
            {
                items = mSqlMapper.QueryForList<SalesClose>("SalesStatus.SelectLastClosingDataTwo", htItem);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectLastClosingDataTwo / Exception ", 10000);
            }

            return items;
        }
        #endregion

        #region 영업 통계 관련 쿼리
        /// <summary>
        /// SelectClosingSummary
        /// </summary>
        /// <param name="dateSTime"></param>
        /// <param name="sPayMethod"></param>
        /// <param name="sOrderType"></param>
        /// <param name="sOrderFrom"></param>
        /// <returns></returns>
        internal OrderSummery SelectClosingSummery(DateTime dateSTime, string sPayMethod = "", string sOrderType = "", string sOrderFrom = "")
        {
            // Returns the single summary row for ORDER_DATE, narrowed by optional payment, order
            // type and channel keys. It never returns null. When the query fails or returns zero
            // or several rows, the result is a new, default OrderSummery.
            IList<OrderSummery> items = null;

            try
            {
                Hashtable htItem = new Hashtable();
                htItem.Add("ORDER_DATE", dateSTime);
                if (!string.IsNullOrEmpty(sPayMethod))
                {
                    // The payment method is matched without regard to case, and each recognised
                    // letter becomes its own flag key. A letter outside C, S, F, P, N and M adds
                    // nothing, so no payment filter applies.
                    switch (sPayMethod.ToUpper())
                    {
                        case "C":
                            htItem.Add("C", "c");
                            break;
                        case "S":
                            htItem.Add("S", "S");
                            break;
                        case "F":
                            htItem.Add("F", "F");
                            break;
                        case "P":
                            htItem.Add("P", "P");
                            break;
                        case "N":
                            htItem.Add("N", "N");
                            break;
                        case "M":
                            htItem.Add("M", "M");
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(sOrderType))
                {
                    // ORDER_TYPE must be set before the channel block, because the channel cases
                    // overwrite it.
                    htItem.Add("ORDER_TYPE", sOrderType);
                }
                if (!string.IsNullOrEmpty(sOrderFrom))
                {
                    // The channel cases use the indexer rather than Add. This replaces any
                    // ORDER_TYPE from sOrderType with "D" without a duplicate-key exception. For
                    // example, sOrderType "S" with sOrderFrom "tel" ends with ORDER_TYPE "D" plus
                    // the TEL flag. An unknown channel leaves ORDER_TYPE as given.
                    switch (sOrderFrom.ToUpper())
                    {
                        case "BAEMIN":
                            htItem["ORDER_TYPE"] = "D";
                            // The first two channels store their order manager's NAME constant as
                            // the value of the channel key.
                            htItem.Add("BAEMIN", Baemin.BaeminOrderManager.NAME);
                            break;
                        case "YOGIYO":
                            htItem["ORDER_TYPE"] = "D";
                            htItem.Add("YOGIYO", Yogiyo.YogiyoOrderManager.NAME);
                            break;
                        case "TEL":
                            htItem["ORDER_TYPE"] = "D";
                            htItem.Add("TEL", "");
                            break;
                    }
                }
                items = mSqlMapper.QueryForList<OrderSummery>("SalesStatus.SelectClosingSummery", htItem);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectClosingSummery / Exception ", 10000);
            }
            if (items != null && items.Count == 1)
            {
                return items[0];
            }

            return new OrderSummery();
        }

        internal IList<Order> SelectOrderClosingPos(DateTime dtStart, DateTime dtEnd)
        {
            try
            {
                Hashtable htItem = new Hashtable();
                htItem.Add("ORDER_DATE_START", dtStart);
                htItem.Add("ORDER_DATE_END", dtEnd);
                // The order list for the date range is returned directly from inside the try. The
                // method returns null only after a failure, which is shown as a toast.
                return mSqlMapper.QueryForList<Order>("SalesStatus.SelectOrderClosingPos", htItem);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectOrderClosingPos / Exception ", 10000);
            }
            return null;
        }

        /// <summary>
        /// SelectStatSummery
        /// </summary>
        /// <param name="dateSTime"></param>
        /// <param name="sPayMethod"></param>
        /// <param name="sOrderType"></param>
        /// <param name="sOrderFrom"></param>
        /// <returns></returns>
        internal OrderSummery SelectStatSummary(DateTime dateSTime, string sPayMethod = "", string sOrderType = "", string sOrderFrom = "")
        {
            // Builds parameters exactly as SelectClosingSummery does but runs
            // SalesStatus.SelectStatSummary. Any change to the payment or channel keys must be
            // made in both methods. The same never-null fallback applies.
            IList<OrderSummery> items = null;

            try
            {
                Hashtable htItem = new Hashtable();
                htItem.Add("ORDER_DATE", dateSTime);
                if (!string.IsNullOrEmpty(sPayMethod))
                {
                    switch (sPayMethod.ToUpper())
                    {
                        case "C":
                            htItem.Add("C", "c");
                            break;
                        case "S":
                            htItem.Add("S", "S");
                            break;
                        case "F":
                            htItem.Add("F", "F");
                            break;
                        case "P":
                            htItem.Add("P", "P");
                            break;
                        case "N":
                            htItem.Add("N", "N");
                            break;
                        case "M":
                            htItem.Add("M", "M");
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(sOrderType))
                {
                    htItem.Add("ORDER_TYPE", sOrderType);
                }
                if (!string.IsNullOrEmpty(sOrderFrom))
                {
                    switch (sOrderFrom.ToUpper())
                    {
                        case "BAEMIN":
                            htItem["ORDER_TYPE"] = "D";
                            htItem.Add("BAEMIN", Baemin.BaeminOrderManager.NAME);
                            break;
                        case "YOGIYO":
                            htItem["ORDER_TYPE"] = "D";
                            htItem.Add("YOGIYO", Yogiyo.YogiyoOrderManager.NAME);
                            break;
                        case "TEL":
                            htItem["ORDER_TYPE"] = "D";
                            htItem.Add("TEL", "");
                            break;
                    }
                }
                items = mSqlMapper.QueryForList<OrderSummery>("SalesStatus.SelectStatSummary", htItem);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectStatSummary / Exception ", 10000);
            }
            if (items != null && items.Count == 1)
            {
                return items[0];
            }

            return new OrderSummery();
        }

        /// <summary>
        /// SelectStatDurationSummary
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        internal OrderSummery SelectStatDurationSummary(DateTime startTime, DateTime endTime)
        {
            // Summarises the period between the two timestamps as one row. On failure or a row
            // count other than one it returns a default OrderSummery.
            IList<OrderSummery> items = null;

            try
            {
                Hashtable htItem = new Hashtable();
                htItem.Add("ORDER_START_DT", startTime);
                htItem.Add("ORDER_END_DT", endTime);
                items = mSqlMapper.QueryForList<OrderSummery>("SalesStatus.SelectStatDurationSummary", htItem);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectStatDurationSummary / Exception ", 10000);
            }
            if (items != null && items.Count == 1)
            {
                return items[0];
            }

            return new OrderSummery();
        }
        /// <summary>
        /// SelectStatPaymentSummary
        /// </summary>
        /// <param name="dateSTime"></param>
        /// <param name="sOrderFrom"></param>
        /// <returns></returns>
        internal OrderChannelSummary SelectStatPaymentSummary(DateTime dateSTime, string sOrderFrom = "")
        {
            // Collects the per-payment rows for one date, optionally narrowed to a channel, and
            // wraps them in an OrderChannelSummary. No ORDER_TYPE is set earlier here, so the
            // channel cases can use Add. DETC and TEL flag delivery type "D", while SHOP flags
            // "S".
            IList<OrderPayment> items = null;

            try
            {
                Hashtable htItem = new Hashtable();
                htItem.Add("ORDER_DATE", dateSTime);
                if (!string.IsNullOrEmpty(sOrderFrom))
                {
                    switch (sOrderFrom.ToUpper())
                    {
                        case "BAEMIN":
                            htItem.Add("ORDER_TYPE", "D");
                            htItem.Add("BAEMIN", Baemin.BaeminOrderManager.NAME);
                            break;
                        case "YOGIYO":
                            htItem.Add("ORDER_TYPE", "D");
                            htItem.Add("YOGIYO", Yogiyo.YogiyoOrderManager.NAME);
                            break;
                        case "TEL":
                            htItem.Add("ORDER_TYPE", "D");
                            htItem.Add("TEL", "");
                            break;
                        case "DETC":
                            htItem.Add("ORDER_TYPE", "D");
                            htItem.Add("DETC", "");
                            break;
                        case "SHOP":
                            htItem.Add("ORDER_TYPE", "S");
                            htItem.Add("SHOP", "");
                            break;
                    }
                }
                items = mSqlMapper.QueryForList<OrderPayment>("SalesStatus.SelectStatPaymentSummary", htItem);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("[DaoBaseCRM] SalesStatus.SelectStatPaymentSummary / Exception ", 10000);
            }

            // Any non-null list, even an empty one, goes to the list constructor. Only a failed
            // query, which leaves items null, produces the parameterless OrderChannelSummary.
            if (items != null)
            {
                return new OrderChannelSummary(items.ToList());
            }

            return new OrderChannelSummary();
        }
        #endregion

        #endregion
    }
}
