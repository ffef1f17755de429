/*
 * Data access for sales-close marks, the goods catalogue, delivery staff, delivery areas and
 * buildings, memos, order and delivery-status lists, and customer lookup. Most methods either
 * build a Hashtable whose keys are the parameter names of a mapped statement or take such a table
 * from the caller. They then run that statement through mSqlMapper or through the base helpers
 * SelectData, UpdateData and DeleteData. Most of them catch exceptions, report them through
 * MsgBox.Error and return null or false, so a caller sees a failure only as that value. The
 * Delivery* status methods clear the caller's table after updating, and the getMainOrderList*
 * variants build status filters that all go through getMainOrderList2.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using QUADARIO.MyCall.App.Model;
using System.Data.SqlClient;
using System.Windows.Forms.VisualStyles;

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {

        // 전마감요청 Table에서 신청완료(R) 상태의 가장 마지막 Mark결과를 찾아 있는가? 있다면, 가장 최근의 마감 시점을 찾아낸다. (엑셀 데이타 아님)
        public SalesCloseMark SelectPrevSalesCloseMark(int nRowID)
        {
            // Stays null unless the query completes, so a caught exception and a query that yields
            // nothing reach the check below the same way.
            IList<SalesCloseMark> ilCloseMark = null;
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("ROWID", nRowID);

                ilCloseMark = mSqlMapper.QueryForList<SalesCloseMark>("SalesStatus.SelectPrevSalesCloseMark", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.SelectPrevSalesCloseMark / Exception " + e.Message, false);
            }

            // Exactly one row is required. Zero rows, several rows or a failed query all give
            // null, so the caller cannot tell "no earlier mark" apart from an error or an
            // ambiguous match.
            if (ilCloseMark != null && ilCloseMark.Count == 1)
                return ilCloseMark[0];
            return null;
        }

        // Member / ORDER_STATUS=F, 특정기간으로 배달자마감목록 보기
        public IList<SalesCloseDeliverMan> CalcSalesCloseByDeliverMan(DateTime dtSalesCloseBegin, DateTime dtSalesCloseEnd)
        {
            IList<SalesCloseDeliverMan> ilCloseMark = null;
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("BEGIN", dtSalesCloseBegin);
                ht.Add("END", dtSalesCloseEnd);

                // The BEGIN and END values are passed as given; whether the bounds are inclusive
                // is decided by the mapped statement.
                ilCloseMark = mSqlMapper.QueryForList<SalesCloseDeliverMan>("SalesStatus.CalcSalesCloseByDeliverMan", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] SalesStatus.CalcSalesCloseByDeliverMan / Exception " + e.Message, false);
            }

            // Null when the query threw; otherwise whatever list the mapper built for the period.
            return ilCloseMark;
        }

        // 상품 목록 가져오는 함수
        public IList<Goods> GetGoodsGroupList(string sBG = "000", string sMG = "000", int nSkip = -1, int nCnt = -1)
        {
            IList<Goods> goodsGroupList = null;
            // The code pair picks the catalogue level. Both "000" lists big groups with no
            // parameters; only sMG "000" lists mid groups under sBG; anything else lists small
            // groups under both codes. For example ("010","000") runs SelectGoodsMidGroupList with
            // GOODS_GUBUN_CODE_L "010", while ("000","005") falls through to the small-group
            // branch with L "000". Both codes must be non-null, because Equals is called outside
            // the try blocks.
            if (sBG.Equals("000") && sMG.Equals("000"))
            {
                try
                {
                    // The big-group statement takes no parameter map at all.
                    goodsGroupList = mSqlMapper.QueryForList<Goods>("Manager.SelectGoodsBigGroupList", null);
                }
                catch (Exception er)
                {
                    MsgBox.Error("[DaoBaseCRM] Manager.SelectGoodsBigGroupList / Exception " + er.Message, false);
                }
            }
            else if (sMG.Equals("000"))
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("GOODS_GUBUN_CODE_L", sBG);

                    goodsGroupList = mSqlMapper.QueryForList<Goods>("Manager.SelectGoodsMidGroupList", ht);
                }
                catch (Exception er)
                {
                    MsgBox.Error("[DaoBaseCRM] Manager.SelectGoodsMidGroupList / Exception " + er.Message, false);
                }
            }
            else
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("GOODS_GUBUN_CODE_L", sBG);
                    ht.Add("GOODS_GUBUN_CODE_M", sMG);
                    // paging
                    if (nSkip >= 0)
                    {
                        ht.Add("SKIP", nSkip);
                        ht.Add("COUNT", nCnt);
                        goodsGroupList = mSqlMapper.QueryForList<Goods>("Manager.SelectGoodsSmlGroupListWithPage", ht);
                    }
                    else
                    {
                        goodsGroupList = mSqlMapper.QueryForList<Goods>("Manager.SelectGoodsSmlGroupList", ht);
                    }
                }
                catch (Exception er)
                {
                    MsgBox.Error("[DaoBaseCRM] Manager.SelectGoodsSmlGroupList / Exception " + er.Message, false);
                }
            }
            // Null after any caught failure, whichever of the three branches ran.
            return goodsGroupList;
        }

        // 현재 대분류의 모든 품목을 보는 함수
        public IList<Goods> GetAllGoodsList(string sBG)
        {
            IList<Goods> goodsGroupList = null;
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("GOODS_GUBUN_CODE_L", sBG);

                // Unlike GetGoodsGroupList, no mid-group code is sent, so every item under sBG
                // comes back from one query.
                goodsGroupList = mSqlMapper.QueryForList<Goods>("Manager.SelectAllGoodsList", ht);
            }
            catch (Exception er)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectAllGoodsList / Exception " + er.Message, false);
            }
            return goodsGroupList;
        }

        public Goods GetGood(string strGoodsCode)
        {
            IList<Goods> spot_list;
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("GOODS_CODE", strGoodsCode);

                spot_list = mSqlMapper.QueryForList<Goods>("Manager.SelectGood", ht);

                // Null is returned for a null list, for zero or several matches, and after a
                // caught exception. Only a unique GOODS_CODE match yields a Goods.
                if (spot_list == null)
                    return null;
                if (spot_list.Count != 1)
                    return null;
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectGood / Exception " + e.Message, false);
                return null;
            }
            // Reached only when the checks inside the try passed, so index 0 exists.
            return spot_list[0];
        }

        // 적산배달원
        public IList<DeliveryMan> getDeliveryManList(Hashtable ht)
        {
            IList<DeliveryMan> deliveryManList = null;
            try
            {
                // Key presence picks the statement, checked in order: a non-null EMPLOYEE_NAME
                // wins even when EMPLOYEE_PHONE_NO is also set, and with neither the generic
                // statement runs with the same table. Hashtable's indexer gives null for a missing
                // key, so absent and null-valued keys are treated alike. A null ht throws inside
                // the try and ends as a null result.
                if (ht["EMPLOYEE_NAME"] != null)
                {
                    deliveryManList = mSqlMapper.QueryForList<DeliveryMan>("Manager.SelectNameDeliveryMan", ht);
                }
                else if (ht["EMPLOYEE_PHONE_NO"] != null)
                {
                    deliveryManList = mSqlMapper.QueryForList<DeliveryMan>("Manager.SelectPnoDeliveryMan", ht);
                }
                else
                {
                    deliveryManList = mSqlMapper.QueryForList<DeliveryMan>("Manager.SelectDeliveryMan", ht);
                }
            }
            catch (Exception er)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.getDeliveryManList / Exception " + er.Message, false);
            }
            return deliveryManList;
        }

        public IList<DeliveryMan> selectDeliveryManOrderBy(string strColumn, bool bAsc, string strSTATUS = "Y")
        {
            try
            {
                Hashtable ht = new Hashtable();
                // STATUS defaults to "Y" unless the caller passes another value.
                ht.Add("STATUS", strSTATUS);
                ht.Add("ORDER_COLUMN", strColumn);
                // bAsc becomes the literal text "ASC" or "DESC", and strColumn is passed unchanged
                // as ORDER_COLUMN. How both are applied is up to the mapped statement.
                ht.Add("SORT_METHOD", bAsc ? "ASC" : "DESC");
                return mSqlMapper.QueryForList<DeliveryMan>("Manager.SelectDeliveryManOrderBy", ht);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectDeliveryManOrderBy / Exception " + e.Message, false);
                // Returning directly from the try means null appears only when the query threw.
                return null;
            }
        }

        public DeliveryMan getDeliveryManInfo(string sEMPID)
        {
            IList<DeliveryMan> deliveryManList = null;
            try {
                Hashtable ht = new Hashtable();
                ht.Add("EMPLOYEE_NO", sEMPID);

                deliveryManList = mSqlMapper.QueryForList<DeliveryMan>("Manager.SelectDeliveryManInfo", ht);
            }
            catch (Exception er) 	{
                MsgBox.Error("[DaoBaseCRM] Manager.SelectDeliveryManInfo / Exception " + er.Message, false);
            }

            // Same exactly-one-row rule as SelectPrevSalesCloseMark: an EMPLOYEE_NO with no match
            // or with duplicate matches gives null.
            if (deliveryManList != null && deliveryManList.Count == 1)
                return deliveryManList[0];
            return null;
        }

        public DeliveryMan SelectMybellDMFromExDMID(string sExDMID)
        {
            IList<DeliveryMan> deliveryManList = null;
            try {
                Hashtable ht = new Hashtable();
                ht.Add("EX_DELIVERY_MAN_ID", sExDMID);

                // Looks the delivery man up by EX_DELIVERY_MAN_ID through the Delivery map rather
                // than the Manager map.
                deliveryManList = mSqlMapper.QueryForList<DeliveryMan>("Delivery.SelectMybellDMFromExDMID", ht);
            }
            catch (Exception er)	{
                MsgBox.Error("[DaoBaseCRM] Delivery.SelectMybellDMFromExDMID / Exception " + er.Message, false);
            }

            // Two rows sharing the same external id give null, exactly as no row does.
            if (deliveryManList != null &&
                deliveryManList.Count == 1)
            {
                return deliveryManList[0];
            }
            return null;
        }

        public int getMaxEmployeeNo()
        {
            // Three outcomes. The method returns 1 when the statement yields no rows. It returns
            // the parsed SEQ of the first row when present, so a SEQ of 17 gives 17. It returns 0
            // when the row is null, lacks SEQ, holds a null SEQ, or SelectData or parsing throws.
            int nID = 0;
            try
            {
                IList<Hashtable> data = base.SelectData("Manager.SelectMaxEmployeeNo", null);
                if (data == null || data.Count < 1)
                    return 1;

                Hashtable ht = data[0];
                if (ht != null)
                {
                    if (ht.ContainsKey("SEQ"))
                    {
                        // Going through ToString lets SEQ arrive as any numeric type. Non-numeric
                        // text throws FormatException, which the catch below handles, leaving nID
                        // at 0.
                        nID = int.Parse(ht["SEQ"].ToString());
                    }
                }
            }
            catch (Exception er) {
                MsgBox.Error("getMaxEmployeeNo / Exception " + er.Message, false);
            }
            return nID;
        }
        public bool InsertDeliveryMan(DeliveryMan mdlDeliveryMan)
        {
            bool bRet = false;
            try
            {
                Hashtable ht = new Hashtable();
                // Seven model properties are copied under keys spelled like the property names,
                // which the insert statement reads. EMPLOYEE_NO is taken from the model as is, so
                // the caller must set it before calling. A null model throws inside the try and
                // yields false.
                ht.Add("EMPLOYEE_NO", mdlDeliveryMan.EMPLOYEE_NO);
                ht.Add("EMPLOYEE_NAME", mdlDeliveryMan.EMPLOYEE_NAME);
                ht.Add("EMPLOYEE_PHONE_NO", mdlDeliveryMan.EMPLOYEE_PHONE_NO);
                ht.Add("EMPLOYEE_MEMO", mdlDeliveryMan.EMPLOYEE_MEMO);
                ht.Add("EMPLOYEE_WORK", mdlDeliveryMan.EMPLOYEE_WORK);
                ht.Add("EX_DELIVERY_MAN_ID", mdlDeliveryMan.EX_DELIVERY_MAN_ID);
                ht.Add("EMPLOYEE_TYPE", mdlDeliveryMan.EMPLOYEE_TYPE);

                this.mSqlMapper.Insert("Manager.InsertDeliveryMan", ht);

                // Set only after Insert returns without throwing. Insert's return value is
                // ignored, so true means "no exception" rather than a checked row count.
                bRet = true;
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertDeliveryMan / Exception " + er.Message, false);
                return false;
            }

            return bRet;
        }

        public bool UpdateDeliveryMan(Hashtable ht)
        {
            bool bRet = false;
            try {
                // The caller's table goes to the statement unchanged. True means Update did not
                // throw, whatever it returned.
                this.mSqlMapper.Update("Manager.UpdateDeliveryMan", ht);
                bRet = true;
            }
            catch (Exception er){
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateDeliveryMan / Exception " + er.Message, false);
                return false;
            }

            return bRet;
        }

        public bool QuitDeliveryMan(Hashtable ht)
        {
            bool bRet = false;
            try {
                // Runs the separate QuitDeliveryMan statement with the caller's table, with the
                // same true-unless-it-throws result as UpdateDeliveryMan.
                this.mSqlMapper.Update("Manager.QuitDeliveryMan", ht);
                bRet = true;
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateDeliveryMan / Exception " + er.Message, false);
                return false;
            }

            return bRet;
        }

        //적산배달구역/
        public IList<DeliveryArea> getDeliveryAreas(Hashtable ht)
        {
            IList<DeliveryArea> deliveryAreas = null;
            try {
                // Filter keys come entirely from the caller's table. Null is returned only after a
                // caught exception.
                deliveryAreas = mSqlMapper.QueryForList<DeliveryArea>("Manager.SelectDeliveryAreas", ht);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectDeliveryAreas / Exception " + er.Message, false);
                return null;
            }
            return deliveryAreas;
        }

        public bool InsertDeliveryArea(Hashtable ht)
        {
            bool bRet = false;
            try
            {
                // The area and building insert and update methods share one contract: pass the
                // caller's table to the named statement and report true unless it throws.
                mSqlMapper.Insert("Manager.InsertDeliveryArea", ht);
                bRet = true;
            }
            catch (Exception er)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertDeliveryArea / Exception " + er.Message, false);
                return false;
            }
            return bRet;
        }
        public bool UpdateDeliveryArea(Hashtable ht)
        {
            bool bRet = false;
            try {
                mSqlMapper.Update("Manager.UpdateDeliveryArea", ht);
                bRet = true;
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateDeliveryArea / Exception " + er.Message, false);
                return false;
            }
            return bRet;
        }

        public bool InsertDeliveryBuilding(Hashtable ht)
        {
            bool bRet = false;
            try {
                mSqlMapper.Insert("Manager.InsertDeliveryBuilding", ht);
                bRet = true;
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertDeliveryBuilding / Exception " + er.Message, false);
                return false;
            }
            return bRet;
        }

        public bool UpdateDeliveryBuilding(Hashtable ht)
        {
            bool bRet = false;
            try {
                mSqlMapper.Update("Manager.UpdateDeliveryBuilding", ht);
                bRet = true;
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateDeliveryBuilding / Exception " + er.Message, false);
                return false;
            }
            return bRet;
        }
        public bool DeleteDeliveryBuilding(Hashtable ht)
        {
            // Delegates to the base DeleteData without a local catch, so error handling and the
            // return value come from that base method.
            return DeleteData("Manager.DeleteDeliveryBuilding", ht);
        }

        // 적산아파트하나/
        public IList<DeliveryBuilding> GetAptList(Hashtable ht)
        {
            IList<DeliveryBuilding> aptList = null;
            try
            {
                // Returns every row the address filter matches, not a single building, and null
                // when the query threw.
                aptList = mSqlMapper.QueryForList<DeliveryBuilding>("Manager.SelectAptByAddress1", ht);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectAptByAddress1 / Exception " + er.Message, false);
            }
            return aptList;
        }

        // 적산건물하나/
        public IList<DeliveryBuilding> GetBlgList(Hashtable ht)
        {
            IList<DeliveryBuilding> aptList = null;
            try
            {
                // Same as GetAptList, but through the building statement instead of the apartment
                // one.
                aptList = mSqlMapper.QueryForList<DeliveryBuilding>("Manager.SelectBlgByAddress1", ht);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectBlgByAddress1 / Exception " + er.Message, false);
            }
            return aptList;
        }

        //메모
        public Memo getMemo(Hashtable ht)
        {
            Memo memo = new Memo();
            try {
                // The new Memo is always replaced by QueryForObject's result, so the default
                // instance is never what comes back on success.
                memo = mSqlMapper.QueryForObject<Memo>("Manager.SelectMemo", ht);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectMemo / Exception " + er.Message, false);
                // On exception null is returned, not the pre-built empty Memo.
                return null;
            }
            return memo;
        }

        //메모 리스트/
        public IList<Memo> getMemoList()
        {
            IList<Memo> memoList = null;
            try {
                // No parameter map is passed, so nothing here filters which memos are listed.
                memoList = mSqlMapper.QueryForList<Memo>("Manager.SelectMemoList", null);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Manager.SelectMemoList / Exception " + er.Message, false);
                return null;
            }
            return memoList;
        }

        public bool InsertMemo(Hashtable ht)
        {
            bool bRet = false;
            try
            {
                // Same contract as the other inserts: true unless the mapper throws.
                this.mSqlMapper.Insert("Manager.InsertMemo", ht);
                bRet = true;
            }
            catch (Exception er)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.InsertMemo / Exception " + er.Message, false);
                return false;
            }
            return bRet;
        }

        public bool UpdateMemo(Hashtable ht)
        {
            bool bRet = false;
            try
            {
                // The caller's table supplies both the memo's identifying key and its new values,
                // whatever the statement expects.
                this.mSqlMapper.Update("Manager.UpdateMemo", ht);
                bRet = true;
            }
            catch (Exception er)
            {
                MsgBox.Error("[DaoBaseCRM] Manager.UpdateMemo / Exception " + er.Message, false);
                return false;
            }
            return bRet;
        }

        //배달현황관리
        // 배달중인 주문
        public IList<Order> GetOrderDeliveryStatusByStatus(Hashtable ht) {
            IList<Order> orderlist = null;
            try {
                // The order-list methods from here on share one pattern. The caller's table goes
                // straight to a named statement, and null comes back after a caught exception. The
                // keys each table must hold are defined by its statement.
                orderlist = mSqlMapper.QueryForList<Order>("DeliveryManStatus.SelectOrderDeliveryStatusByStatus", ht);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] DeliveryManStatus.SelectOrderDeliveryStatusByStatus / Exception " + er.Message, false);
            }
            return orderlist;
        }

        // 배달원별 배달중인 주문
        public IList<Order> GetSelectOrderDeliveryStatusByDeliveryMan(Hashtable ht)	{
            IList<Order> orderlist = null;
            try {
                orderlist = mSqlMapper.QueryForList<Order>("DeliveryManStatus.SelectOrderDeliveryStatusByDeliveryMan", ht);
            }
            catch (Exception e)	{
                MsgBox.Error("[DaoBaseCRM] DeliveryManStatus.SelectOrderDeliveryStatusByDeliveryMan / Exception " + e.Message, false);
            }
            return orderlist;
        }

        // 배달원별 마감 한 주문
        public IList<Order> getOrderSalesCloseList(Hashtable ht) {
            IList<Order> orderlist = null;
            try {
                // Note that this uses the Delivery map's per-delivery-man order statement, not the
                // DeliveryManStatus one used just above.
                orderlist = mSqlMapper.QueryForList<Order>("Delivery.SelectOrderListByDeliveryMan", ht);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] Delivery.SelectOrderListByDeliveryMan / Exception " + e.Message, false);
            }
            return orderlist;
        }

        public IList<Order> getOrderList(Hashtable ht) {
            IList<Order> orderlist = null;
            try {
                orderlist = mSqlMapper.QueryForList<Order>("Delivery.SelectOrderList", ht);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] Delivery.SelectOrderList / Exception " + e.Message, false);
            }
            return orderlist;
        }
        public IList<Order> getMainOrderList(Hashtable ht) {
            IList<Order> orderlist = null;
            try {
                // The MyCall-map lists take the caller's filters directly; getMainOrderList2 below
                // is the one the status helpers build filters for.
                orderlist = mSqlMapper.QueryForList<Order>("MyCall.SelectMainOrderList", ht);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] MyCall.SelectMainOrderList / Exception " + e.Message, false);
            }
            return orderlist;
        }
        public IList<Order> getMainDeliveryOrderList(Hashtable hashtable)
        {
            IList<Order> orderlist = null;
            try
            {
                orderlist = mSqlMapper.QueryForList<Order>("MyCall.SelectMainDeliveryOrderList", hashtable);
            }
            catch (Exception e)
            {
                MsgBox.Error("[DaoBaseCRM] MyCall.SelectMainDeliveryOrderList / Exception " + e.Message, false);
            }
            return orderlist;
        }
        public IList<Order> getMainOrderList2(Hashtable hashtable) {
            try {
                // Shared query behind getMainOrderListAll, getMainOrderListTogo and
                // getMainOrderListKiosk. Null comes back only when the query threw.
                return mSqlMapper.QueryForList<Order>("MyCall.SelectMainOrderList2", hashtable);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] MyCall.SelectMainOrderList2 / Exception " + e.Message, false);
            }
            return null;
        }


        public IList<Order> getMainOrderListAll(int status)
        {
            try
            {
                Hashtable hashtable = new Hashtable();

                // The status code decides how many STATUS keys are set. 0 sets STATUS1 to STATUS3
                // to S, D and F; 1 sets S and D; 2 sets only STATUS1 to F. Any other value adds no
                // status key, and the empty table is still sent to the query.
                if (status == 0)
                {
                    //배달중, 배달대기, 완료
                    hashtable.Add("STATUS1", "S");
                    hashtable.Add("STATUS2", "D");
                    hashtable.Add("STATUS3", "F");
                }
                else if (status == 1)
                {
                    //배달중, 배달대기
                    hashtable.Add("STATUS1", "S");
                    hashtable.Add("STATUS2", "D");
                }
                else if (status == 2)
                {
                    //완료
                    hashtable.Add("STATUS1", "F");
                }
                // getMainOrderList2 catches its own failures and returns null, so this catch only
                // covers building the table.
                return getMainOrderList2(hashtable);
            }
            catch (Exception e)
            {

                MsgBox.Error("[DaoBaseCRM] getMainOrderListAll / Exception " + e.Message, false);
            }
            return null;
        }

        public IList<Order> getMainOrderListTogo(int status)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // ORDER_TYPE_SUB "T" is added first, then the same status mapping as
                // getMainOrderListAll applies. For example, status 1 sends ORDER_TYPE_SUB T,
                // STATUS1 S and STATUS2 D.
                hashtable.Add("ORDER_TYPE_SUB", "T");

                if (status == 0)
                {
                    //배달중, 배달대기, 완료
                    hashtable.Add("STATUS1", "S");
                    hashtable.Add("STATUS2", "D");
                    hashtable.Add("STATUS3", "F");
                }
                else if (status == 1)
                {
                    //배달중, 배달대기
                    hashtable.Add("STATUS1", "S");
                    hashtable.Add("STATUS2", "D");
                }
                else if (status == 2)
                {
                    //완료
                    hashtable.Add("STATUS1", "F");
                }
                return getMainOrderList2(hashtable);
            }
            catch (Exception e)
            {

                MsgBox.Error("[DaoBaseCRM] getMainOrderListTogo / Exception " + e.Message, false);
            }
            return null;
        }

        public IList<Order> getMainOrderListKiosk(int status)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // The kiosk variant filters on ORDER_TYPE "K" instead of ORDER_TYPE_SUB. With
                // status 2 the table holds ORDER_TYPE K and STATUS1 F.
                hashtable.Add("ORDER_TYPE", "K");

                if (status == 0)
                {
                    //배달중, 배달대기, 완료
                    hashtable.Add("STATUS1", "S");
                    hashtable.Add("STATUS2", "D");
                    hashtable.Add("STATUS3", "F");
                }
                else if (status == 1)
                {
                    //배달중, 배달대기
                    hashtable.Add("STATUS1", "S");
                    hashtable.Add("STATUS2", "D");
                }
                else if (status == 2)
                {
                    //완료
                    hashtable.Add("STATUS1", "F");
                }
                return getMainOrderList2(hashtable);
            }
            catch (Exception e)
            {

                MsgBox.Error("[DaoBaseCRM] getMainOrderListKiosk / Exception " + e.Message, false);
            }
            return null;
        }


        public IList<Order> getSearchNoOrderList(Hashtable ht) {
            IList<Order> orderlist = null;
            try {
                // Search statements take all criteria from the caller's table; null means the
                // query threw.
                orderlist = mSqlMapper.QueryForList<Order>("Delivery.SelectSearchNoOrderList", ht);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] Delivery.SelectSearchNoOrderList / Exception " + e.Message, false);
            }
            return orderlist;
        }

        public IList<Order> getSearchDMOrderList(Hashtable ht) {
            IList<Order> orderlist = null;
            try {
                orderlist = mSqlMapper.QueryForList<Order>("Delivery.SelectSearchDMOrderList", ht);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] Delivery.SelectSearchDMOrderList / Exception " + e.Message, false);
            }
            return orderlist;
        }

        internal bool DeliveryStart(Hashtable ht)
        {
            bool bRet = false;
            if (ht.Count < 0)
                return bRet;
            try {
                // bRet takes the base UpdateData result and stays false if that call throws. A
                // null ht throws before the try, because its Count is read first.
                bRet = UpdateData("Delivery.Start", ht);
            }
            catch (Exception e)	{
                MsgBox.Error("[DaoBaseCRM] Delivery.Start / Exception " + e.Message, false);
            }
            // Clear runs on success and on failure, so the caller's table is always empty
            // afterwards. It must be refilled before being passed to another call such as
            // DeliveryStartCancel.
            ht.Clear();

            return bRet;
        }

        internal bool DeliveryStartCancel(Hashtable ht) {
            bool bRet = false;
            if (ht.Count < 0)
                return bRet;
            try {
                // Same update-then-clear contract as DeliveryStart, with the StartCancel
                // statement.
                bRet = UpdateData("Delivery.StartCancel", ht);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] Delivery.StartCancel / Exception " + e.Message, false);
            }
            ht.Clear();

            return bRet;
        }

        internal bool DeliveryFinished(Hashtable ht) {
            bool bRet = false;
            if (ht.Count < 0)
                return bRet;
            try {
                // Same update-then-clear contract as DeliveryStart, with the Finished statement.
                // The caller's keys are gone after the call either way.
                bRet = UpdateData("Delivery.Finished", ht);
            }
            catch (Exception e) {
                MsgBox.Error("[DaoBaseCRM] Delivery.Finished / Exception " + e.Message, false);
            }
            ht.Clear();

            return bRet;
        }

        ////배달원정산////
        public List<SalesClose> GetDeliveryManSalesCloseList(SEARCH_UNIT eSearch, Hashtable ht)
        {
            IList<SalesClose> saleslist = null;
            try {
                // Date uses the by-day statement and Month the by-year statement. Any other
                // SEARCH_UNIT value runs no query and leaves the result null.
                switch (eSearch) {
                    case SEARCH_UNIT.Date:
                        saleslist = mSqlMapper.QueryForList<SalesClose>("SalesClose.SelectDeliveryStatusByDay", ht);
                        break;
                    case SEARCH_UNIT.Month:
                        saleslist = mSqlMapper.QueryForList<SalesClose>("SalesClose.SelectDeliveryStatusByYear", ht);
                        break;
                }
            }
            catch (Exception e) 	{
                // The catch repeats the switch only so the message names the statement that
                // failed.
                switch (eSearch) {
                    case SEARCH_UNIT.Date:
                        MsgBox.Error("[DaoBaseCRM] SalesClose.SelectDeliveryStatusByDay / Exception " + e.Message, false);
                        break;
                    case SEARCH_UNIT.Month:
                        MsgBox.Error("[DaoBaseCRM] SalesClose.SelectDeliveryStatusByYear / Exception " + e.Message, false);
                        break;
                }
            }

            // The as cast gives the mapper's list typed as List<SalesClose>; as yields null both
            // for a null list and for an IList of any other concrete type.
            return saleslist as List<SalesClose>;
        }

        public IList<Order> GetDeliveryDetailList(Hashtable ht) {
            IList<Order> orderlist = null;
            try {
                // Detail rows are returned as Order objects, not SalesClose summaries. Null means
                // the query threw.
                orderlist = mSqlMapper.QueryForList<Order>("DeliveryManStatus.SelectDeliveryDetailList", ht);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] DeliveryManStatus.SelectDeliveryDetailList / Exception " + er.Message, false);
            }
            return orderlist;
        }

       public List<SalesClose> GetDeliveryManDeliveryList(SEARCH_UNIT eSearch, Hashtable ht) {
            IList<SalesClose> saleslist = null;
            try {
                // Same Date/Month dispatch as GetDeliveryManSalesCloseList, but through the daily
                // and monthly DeliveryManStatus statements.
                switch (eSearch) {
                    case SEARCH_UNIT.Date:
                        saleslist = mSqlMapper.QueryForList<SalesClose>("DeliveryManStatus.SelectDeliveryDailyList", ht);
                        break;
                    case SEARCH_UNIT.Month:
                        saleslist = mSqlMapper.QueryForList<SalesClose>("DeliveryManStatus.SelectDeliveryMonthlyList", ht);
                        break;
                }
            }
            catch (Exception er) 	{
                switch (eSearch) {
                    case SEARCH_UNIT.Date:
                        MsgBox.Error("[DaoBaseCRM] DeliveryManStatus.SelectDeliveryDailyList / Exception " + er.Message, false);
                        break;
                    case SEARCH_UNIT.Month:
                        MsgBox.Error("[DaoBaseCRM] DeliveryManStatus.SelectDeliveryMonthlyList / Exception " + er.Message, false);
                        break;
                }
            }
            // Same as-cast result as GetDeliveryManSalesCloseList: null after a failure, for an
            // unmatched search unit, or for a list type other than List<SalesClose>.
            return saleslist as List<SalesClose>;
        }

        //고객/
        public IList<CCustomerSimpleInfo> SelectCustomerByPhoneNo(string strPhoneNo)
        {
            IList<CCustomerSimpleInfo> custsimpleInfo = null;
            // An empty string returns null without querying. A null strPhoneNo does not equal ""
            // and is passed on to the statement as PHONE_NO.
            if (strPhoneNo == "")
                return null;
            try {
                Hashtable ht = new Hashtable();
                ht.Add("PHONE_NO", strPhoneNo);
                custsimpleInfo = mSqlMapper.QueryForList<CCustomerSimpleInfo>("Customer.SelectCustomerByPhoneNo", ht);
            }
            catch (Exception er) {
                MsgBox.Error("[DaoBaseCRM] Customer.SelectCustomerByPhoneNo / Exception " + er.Message, false);
            }
            return custsimpleInfo;
        }

        /// <summary>
        /// 문자보내기용으로 모든 목륵을 리턴한다.
        /// </summary>
        public IList<CustomerInfo> SelectAllSMSCustomerList(int nFilterKey, int nSearchKey, string SearchText, string sSortColumnName, SortOrder sort_order)
        {
            // Delegates to SelectCustomerList, putting a leading 0 and a trailing -1 and true
            // around the caller's filter, search and sort arguments. What those fixed values
            // select is set by SelectCustomerList, and no local catch is added.
            return SelectCustomerList(0, nFilterKey, nSearchKey, SearchText, sSortColumnName, sort_order, -1, true);
        }
    }
}
