/*
 * Reads and writes payments, payment splits, order edit history, reservation notifications, reward
 * points, goods and customer addresses through the iBATIS mapper held in mSqlMapper. Each method
 * packs its arguments into a Hashtable whose keys must match the parameter names of a named mapped
 * statement. It then runs that statement, either directly on mSqlMapper or through the base
 * helpers InsertData, UpdateData and DeleteData, and converts the rows it gets back. Most methods
 * catch exceptions, report them through MsgBox.Error and return a sentinel instead of throwing.
 * The sentinels differ by method (null, empty string, -1, 0, false or -99), so callers must check
 * the exact value each one uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using IBatisNet.Common.Utilities;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.MappedStatements;
using IBatisNet.DataMapper.Configuration;
using IBatisNet.DataMapper.Configuration.ResultMapping;
using IBatisNet.DataMapper.Exceptions;
using IBatisNet.DataMapper.Commands;

namespace QUADARIO.MyCall.App.DAO
{
    public partial class DaoBaseCRM : DaoBase
    {
        /// <summary>
        /// Looks up the order number for a payment approval number and returns it only when exactly
        /// one row matches. Otherwise it returns an empty string.
        /// </summary>
        public string SelectOrderIDByApprovalNo(string sAPPROVAL_NO)
        {
            // Starts as null so that a failed query falls through to the empty-string result below
            // instead of being indexed.
            IList<Hashtable> list = null;
            Hashtable ht;
            try
            {
                ht = new Hashtable();
                ht.Add("APPROVAL_NO", sAPPROVAL_NO);

                list = this.mSqlMapper.QueryForList<Hashtable>("Payment.SelectOrderIDByApprovalNo", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Payment.SelectOrderIDByApprovalNo / Exception " + ex.Message);
            }

            // Zero rows and several rows are both treated as no answer. For example, two payments
            // sharing one approval number give "" rather than either order number.
            if (list == null || list.Count != 1)
            {
                return "";
            }

            ht = list[0];
            // A single row whose ORDER_NO column is null also yields "".
            if (ht != null && ht["ORDER_NO"] != null)
            {
                return ht["ORDER_NO"].ToString();
            }

            return "";
        }

        /// <summary>
        /// Inserts one payment row built from PD and passes on InsertData's boolean result. The
        /// database is not touched when PD is missing or has no order number.
        /// </summary>
        public bool SavePaymentDetail(Model.PaymentDetail PD)
        {
            // Both null and "" order numbers are rejected here, because every payment row must be
            // tied to an order.
            if (PD == null || string.IsNullOrEmpty(PD.ORDER_NO))
            {
                return false;
            }

            // Each key is added exactly once, since Hashtable.Add throws on a duplicate key. Null
            // property values are kept as entries and reach the statement as nulls.
            Hashtable ht = new Hashtable();

            ht.Add("ORDER_NO", PD.ORDER_NO);
            ht.Add("PAYMENT_CHANGE_NO", PD.PAYMENT_CHANGE_NO);
            ht.Add("DEAL_DATE", PD.DEAL_DATE);
            ht.Add("APPROVAL_TYPE", PD.APPROVAL_TYPE);
            ht.Add("APPROVAL_CHANGE_TYPE", PD.APPROVAL_CHANGE_TYPE);
            ht.Add("APPROVAL_NO", PD.APPROVAL_NO);
            ht.Add("APPROVAL_AMOUNT", PD.APPROVAL_AMOUNT);
            ht.Add("APPROVAL_COMPANY_NAME", PD.APPROVAL_COMPANY_NAME);
            ht.Add("APPROVAL_MONTH", PD.APPROVAL_MONTH);
            ht.Add("APPROVAL_CARD_NO", PD.APPROVAL_CARD_NO);
            ht.Add("APPROVAL_CASH_DEAL_SEPARATION", PD.APPROVAL_CASH_DEAL_SEPARATION);
            ht.Add("APPROVAL_TAX", PD.APPROVAL_TAX);
            ht.Add("APPROVAL_NONE_TAX_AMOUNT", PD.APPROVAL_NONE_TAX_AMOUNT);
            ht.Add("APPROVAL_RAW_DATA", PD.APPROVAL_RAW_DATA);
            ht.Add("APPROVAL_CANCEL_RAW_DATA", PD.APPROVAL_CANCEL_RAW_DATA);
            ht.Add("FINTECH_TYPE", PD.FINTECH_TYPE); //2021.09.17 간편결제 관련 필드 추가
            ht.Add("FINTECH_TYPE_SUB", PD.FINTECH_TYPE_SUB); //2021.09.17 간편결제 관련 필드 추가

            return InsertData("Payment.InsertPayment", ht);
        }

        /// <summary>
        /// Inserts one split-payment row for an order. It uses the same guard and return convention
        /// as SavePaymentDetail.
        /// </summary>
        public bool SavePaymentSplit(Model.PaymentSplit PS)
        {
            if (PS == null || string.IsNullOrEmpty(PS.ORDER_NO))
            {
                return false;
            }

            Hashtable ht = new Hashtable();
            ht.Add("ORDER_NO", PS.ORDER_NO);
            ht.Add("SPLIT_NO", PS.SPLIT_NO);
            ht.Add("SPLIT_TYPE", PS.SPLIT_TYPE);
            ht.Add("STATUS", PS.STATUS);
            ht.Add("AMOUNT", PS.AMOUNT);
            ht.Add("MENU_DATA", PS.MENU_DATA);
            ht.Add("SPLIT_PAYMENT_TYPE", PS.SPLIT_PAYMENT_TYPE);
            ht.Add("PAYMENT_CHANGE_NO", PS.PAYMENT_CHANGE_NO);
            ht.Add("DISCOUNT_MONEY", PS.DISCOUNT_MONEY);
            ht.Add("FINTECH_TYPE", PS.FINTECH_TYPE); //2021.09.17 간편결제 관련 필드 추가
            ht.Add("FINTECH_TYPE_SUB", PS.FINTECH_TYPE_SUB); //2021.09.17 간편결제 관련 필드 추가

            return InsertData("PaymentSplit.InsertPayment", ht);
        }

        /// <summary>
        /// Returns the highest split number recorded for an order, or -1 when the query fails,
        /// returns anything but one row, or has a null LAST_SPLIT_NO.
        /// </summary>
        public int GetPaymentSplitLastNo(string sOrderNo)
        {
            IList<Hashtable> list = null;
            Hashtable ht;
            try
            {
                ht = new Hashtable();
                ht.Add("ORDER_NO", sOrderNo);

                list = this.mSqlMapper.QueryForList<Hashtable>("PaymentSplit.SelectLastSplitNo", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] PaymentSplit.SelectLastSplitNo / Exception " + ex.Message);
            }

            // -1 is the "no answer" value here, so callers cannot tell a failed query from an
            // order that has no splits, if the statement yields a row for that case.
            if (list == null || list.Count != 1)
            {
                return -1;
            }

            ht = list[0];
            if (ht != null && ht["LAST_SPLIT_NO"] != null)
            {
                // The column value is read through its string form. A stored 3 becomes the int 3.
                return int.Parse(ht["LAST_SPLIT_NO"].ToString());
            }

            return -1;
        }
        /// <summary>
        /// Returns every split row of an order. The result is null when the query throws, and may
        /// be an empty list when nothing matches, so callers must handle both.
        /// </summary>
        internal IList<Model.PaymentSplit> SelectPaymentSplit(String strOrderNo)
        {
            IList<Model.PaymentSplit> list = null;

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("ORDER_NO", strOrderNo);
                list = mSqlMapper.QueryForList<Model.PaymentSplit>("PaymentSplit.SelectAllList", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] PaymentSplit.SelectAllList / Exception " + ex.Message);

            }

            return list;
        }

        /// <summary>
        /// Same as SelectPaymentSplit but runs the statement whose name marks it as excluding
        /// cancelled splits. Null on an exception, as above.
        /// </summary>
        internal IList<Model.PaymentSplit> SelectPaymentSplit_ExcludeCancle(String strOrderNo)
        {
            IList<Model.PaymentSplit> list = null;

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("ORDER_NO", strOrderNo);
                list = mSqlMapper.QueryForList<Model.PaymentSplit>("PaymentSplit.SelectAllList_ExcludeCancle", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] PaymentSplit.SelectAllList_ExcludeCancle / Exception " + ex.Message);

            }

            return list;
        }

        /// <summary>
        /// Fetches one split by order and split number. It returns null for no match, several
        /// matches or an exception.
        /// </summary>
        internal Model.PaymentSplit SelectPaymentSplit_BySplitNo(String strOrderNo, int strSplitNo)
        {
            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("ORDER_NO", strOrderNo);
                // The split number is sent as a string, so 2 is passed to the statement as "2".
                hash.Add("SPLIT_NO", strSplitNo.ToString()); 

                IList<Model.PaymentSplit> list = mSqlMapper.QueryForList<Model.PaymentSplit>("PaymentSplit.SelectBySplitNo", hash);

                if (list == null)
                {
                    return null;
                }

                // More than one row is treated like no row, so a duplicate split number yields
                // null rather than an arbitrary row.
                if (list.Count != 1)
                {
                    return null;
                }

                return list[0];
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] PaymentSplit.SelectBySplitNo / Exception " + ex.Message);
            }

            return null;
        }
        
        /// <summary>
        /// Runs the order update whose name says it resets discount and points for one order, and
        /// returns UpdateData's result. There is no guard on the order number here.
        /// </summary>
        internal bool UpdateOrderInitDiscountAndPoint(String orderNo)
        {
            Hashtable hash = new Hashtable();
            hash.Add("ORDER_NO", orderNo);

            bool result = UpdateData("Order.UpdateOrderInitDiscountAndPoint", hash);
            
            hash.Clear();
            return result;
        }

        /// <summary>
        /// 회수판 리스트
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public IList<Model.Order> SelectRecoveryPlateList(Hashtable ht)
        {
            IList<Model.Order> list = null;

            try
            {
                // The caller's Hashtable goes straight to the statement, so its keys must match
                // that statement's parameters. Null is returned if the query throws.
                list = mSqlMapper.QueryForList<Model.Order>("RecoveryPlate.SelectRecoveryPlateList", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] RecoveryPlate.SelectRecoveryPlateList / Exception " + ex.Message);
            }

            return list;
        }

        /// <summary>
        /// 회수판 리스트 갯수
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public int SelectRecoveryPlateListCnt(Hashtable ht)
        {
            // Stays 0 when the query throws or does not return exactly one row, so an error reads
            // the same as an empty list.
            int cnt = 0;
            IList<Hashtable> list = null;

            try
            {
                list = mSqlMapper.QueryForList<Hashtable>("RecoveryPlate.SelectRecoveryPlateListCnt", ht);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] RecoveryPlate.SelectRecoveryPlateListCnt / Exception " + ex.Message);
            }

            if (list != null && list.Count == 1)
            {
                // The count comes from the CNT column of the single row, parsed from its string
                // form.
                cnt = int.Parse(list[0]["CNT"].ToString());
            }

            return cnt;
        }
        #region [주문 기록] 수정 
        /// <summary>
        /// [금액 수정] 주문 수정 : 기존 item 기록
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>

        internal bool SaveOrderDetailHistory(Model.OrderDetailHistory Item)
        {
            bool isOk = false;

            if (Item == null)
            {
                return isOk;
            }

            try
            {
                Hashtable param = new Hashtable();

                param.Add("ORDER_NO", Item.ORDER_NO);
                param.Add("NO", Item.NO);
                param.Add("GOODS_CODE", Item.GOODS_CODE);
                param.Add("QTY", Item.QTY);
                param.Add("AMOUNT", Item.AMOUNT);
                param.Add("APPLYDISCOUNT", Item.APPLYDISCOUNT);
                param.Add("DISCOUNTRATE", Item.DISCOUNTRATE);

                //----- 신규 : 2021-01-20
                param.Add("MODIFY_NO", Item.MODIFY_NO);
                param.Add("SUB_MENU_NOTE", Item.SUB_MENU_NOTE);
                
                isOk = InsertData("Order.InsertOrderDetailHistoryItem", param);
                param.Clear();
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.InsertOrderDetailHistoryItem / Exception " + ex.Message);
            }

            return isOk;
        }

        /// <summary>
        /// [금액 수정] 주문 수정 : 기존 수정번호 가져오기
        /// </summary>
        internal int GetLastOrderDetailHistory_ModifyNo(String strOrderNo)
        {
            if (String.IsNullOrEmpty(strOrderNo))
            {
                return 0;
            }

            // The whole history list is loaded even though only its first row is used.
            IList<Model.OrderDetailHistory> data = this.SelectOrderDetailHistoryItemList(strOrderNo);

            int iModifyNo = 0;

            if (data == null || data.Count <= 0)
            {
                iModifyNo = 0;
            }
            else
            {
                iModifyNo = data[0].MODIFY_NO;
            }

            return iModifyNo;
        }

        /// <summary>
        /// Returns all history rows of an order. The result is null for an empty order number or
        /// when the query throws, and may be an empty list when none exist.
        /// </summary>
        internal IList<Model.OrderDetailHistory> SelectOrderDetailHistoryItemList(String strOrderNo)
        {
            IList<Model.OrderDetailHistory> list = null;

            if (String.IsNullOrEmpty(strOrderNo))
            {
                return null;
            }

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("ORDER_NO", strOrderNo);

                list = mSqlMapper.QueryForList<Model.OrderDetailHistory>("Order.SelectOrderDetailHistoryItemList", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectOrderDetailHistoryItemList / Exception " + ex.Message);
            }

            return list;
        }
        #endregion


        #region 예약 전화
        /// <summary>
        /// 예약 알림시간에 해당하는 목록 가져오기
        /// </summary>
        /// <param name="seq_no">50이면, 5:00분에 울려야하는 예약들 </param>
        /// <returns></returns>
        internal IList<Model.CReserveNotify> SelectCReserveNotifyItemList(int seq_no)
        {
            IList<Model.CReserveNotify> list = null;

            if (seq_no <= 0)
            {
                return null;
            }

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("SEQ_NO", seq_no);

                list = mSqlMapper.QueryForList<Model.CReserveNotify>("ReserveNotify.SelectCReserveNotifyItemList", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ReserveNotify.SelectCReserveNotifyItemList / Exception " + ex.Message);
            }

            return list;
        }


        /// <summary>
        /// Returns the reservation notifications of one order. Only the empty string is rejected
        /// here, so a null order number is still passed to the statement.
        /// </summary>
        internal IList<Model.CReserveNotify> SelectCReserveNotifyItemList_OrderNo(String strOrderNo)
        {
            IList<Model.CReserveNotify> list = null;

            if (strOrderNo == "")
            {
                return null;
            }

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("ORDER_NO", strOrderNo);

                list = mSqlMapper.QueryForList<Model.CReserveNotify>("ReserveNotify.SelectCReserveNotifyItemList_OrderNo", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ReserveNotify.SelectCReserveNotifyItemList_OrderNo / Exception " + ex.Message);
            }

            return list;
        }

        /// <summary>
        /// 모든 예약번호 가져오기 (공용 화면)
        /// </summary>
        /// <param name="iShowFlag"></param>
        /// <returns></returns>
        internal IList<Model.CReserveNotify> SelectAllCReserveNotifyItemList(int iShowFlag)
        {
            IList<Model.CReserveNotify> list = null;

            if (iShowFlag != 0 && iShowFlag != 1) //미확인 또는 확인
            {
                //상태값 오류
                return null;
            }

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("SHOW_FLAG", iShowFlag);

                list = mSqlMapper.QueryForList<Model.CReserveNotify>("ReserveNotify.SelectAllCReserveNotifyItemList", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ReserveNotify.SelectAllCReserveNotifyItemList / Exception " + ex.Message);
            }

            return list;
        }

        /// <summary>
        /// Inserts a reservation notification by calling mSqlMapper.Insert directly instead of
        /// InsertData. The value Insert returns is discarded.
        /// </summary>
        internal Boolean InsertReserveNotify(Model.CReserveNotify Item)
        {

            if (Item == null)
            {
                return false;
            }

            try
            {
                Hashtable param = new Hashtable();

                param.Add("ORDER_NO", Item.ORDER_NO);
                param.Add("RESERVE_TIME", Item.RESERVE_TIME);
                param.Add("SHOW_FLAG", Item.SHOW_FLAG);
                mSqlMapper.Insert("ReserveNotify.InsertReserveNotify", param);
                param.Clear();
                // True means only that no exception was thrown, not that a particular row count
                // was affected.
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ReserveNotify.InsertReserveNotify / Exception " + ex.Message);
            }

            return false;
        }

        /// <summary>
        /// [예약 전화 수정]
        /// </summary>
        public bool DeleteReserveNotify(string strOrderNo)
        {
            try
            {
                Hashtable param = new Hashtable();
                param.Add("ORDER_NO", strOrderNo);
                return DeleteData("ReserveNotify.DeleteReserveNotify", param);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ReserveNotify.DeleteReserveNotify / Exception " + ex.Message);
            }

            return false;
        }
        /// <summary>
        /// Changes the reserve time of the notification for rn's order. Only ORDER_NO and
        /// RESERVE_TIME are sent, so SHOW_FLAG is not part of this update.
        /// </summary>
        public bool UpdateReserveNotify(Model.CReserveNotify rn)
        {
            try
            {
                Hashtable param = new Hashtable();
                // A null rn throws here inside the try, which is reported and turned into false.
                param.Add("ORDER_NO", rn.ORDER_NO);
                param.Add("RESERVE_TIME", rn.RESERVE_TIME);
                return UpdateData("ReserveNotify.UpdateReserveNotify", param);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] ReserveNotify.UpdateReserveNotify / Exception " + ex.Message);
                return false;
            }
        }
        #endregion



        #region 포인트

        /// <summary>
        /// [포인트 조회] (콜센터 팝업)
        /// 주문번호 포인트 내역 가져오기
        /// </summary>
        /// <param name="strOrderNo"></param>
        /// <returns></returns>
        public IList<Model.RewardPoint> SelectRewardPointByOrderNo(string strOrderNo)
        {
            IList<Model.RewardPoint> list = null;

            if (strOrderNo == "")
            {
                return null;
            }

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("ORDER_NO", strOrderNo);

                list = mSqlMapper.QueryForList<Model.RewardPoint>("Point.SelectRewardPointByOrderNo", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Point.SelectRewardPointByOrderNo / Exception " + ex.Message);
            }

            return list;
        }

        /// <summary>
        /// [리워드] 적립 / 사용
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        public bool InsertRewardPoint(Model.RewardPoint Item)
        {
            bool isOk = false;
            if (Item == null)
            {
                return isOk;
            }

            Hashtable param = new Hashtable();
            param.Add("ORDER_NO", Item.ORDER_NO);
            param.Add("CUSTOMER_TEL_NUM", Item.CUSTOMER_TEL_NUM);
            param.Add("CHARG", Item.CHARG);
            param.Add("USEING", Item.USEING);
            param.Add("REMAINING", Item.REMAINING);
            param.Add("MEMO", Item.MEMO);
            param.Add("STATUS", Item.STATUS);
            param.Add("CREATE_DATE", Item.CREATE_DATE);

            // With "+", the expiry date is sent and USED_DATE is null. With "-", both dates are
            // null. Any other STATUS adds neither key, so the statement gets no EXPIRE_DATE or
            // USED_DATE entry at all.
            if (Item.STATUS == "+")
            {
                param.Add("EXPIRE_DATE", Item.EXPIRE_DATE);
                param.Add("USED_DATE", null);
            }
            else if (Item.STATUS == "-")
            {
                param.Add("EXPIRE_DATE", null);
                param.Add("USED_DATE", null);
            }

            isOk = InsertData("Point.InsertRewardPoint", param);

            param.Clear();

            return isOk;
        }

        /// <summary>
        /// [포인트] - 년도별 포인트(monthRemaining > 0) 리스트
        /// </summary>
        /// <param name="sCustomerTelNo">전화번호</param>
        /// <param name="bAvailable">유효하지 않은 포인트도 가져 올지 여부</param>
        /// <param name="bASC">조회 타입 : 오름차순 / 내림차순</param>
        /// <returns></returns>
        public IList<Model.RewardPoint> SelectRewardPointList(
            string sCustomerTelNo,
            bool bAvailable,
            bool bASC = true)
        {
            IList<Model.RewardPoint> list = null;

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("CUSTOMER_TEL_NUM", sCustomerTelNo);
                // The sort direction travels as the literal text "ASC" or "DESC", so only these
                // two values can reach the statement.
                hash.Add("SORTMETHOD", (bASC) ? "ASC" : "DESC");

                // AVAILABLE is added only when bAvailable is true. The statement can only test
                // whether the key is present, because its value is fixed.
                if (bAvailable)
                {
                    hash.Add("AVAILABLE", "AVAILABLE");
                }

                list = mSqlMapper.QueryForList<Model.RewardPoint>("Point.SelectRewardPointList", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Point.SelectRewardPointList / Exception " + ex.Message);
            }

            return list;
        }

        /// <summary>
        /// [포인트] - 년도별 포인트(monthRemaining > 0) 리스트 : 리펀드
        /// </summary>
        /// <param name="sCustomerTelNo">전화번호</param>
        /// <param name="bASC">조회 타입 : 오름차순 / 내림차순</param>
        /// <returns></returns>
        public IList<Model.RewardPoint> SelectRewardPointToRepare(
            string sCustomerTelNo,
            bool bASC = true)
        {
            IList<Model.RewardPoint> list = null;

            try
            {
                Hashtable hash = new Hashtable();
                hash.Add("CUSTOMER_TEL_NUM", sCustomerTelNo);
                hash.Add("SORTMETHOD", (bASC) ? "ASC" : "DESC");

                list = mSqlMapper.QueryForList<Model.RewardPoint>("Point.SelectRewardPointToRepare", hash);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Point.SelectRewardPointToRepare / Exception " + ex.Message);
            }

            return list;
        }

        /// <summary>
        /// [포인트] - 총합
        /// </summary>
        /// <param name="CUSTOMER_TEL_NUM"></param>
        /// <returns></returns>
        public int GetTotalPoint(string CUSTOMER_TEL_NUM)
        {
            int point = 0;
            IList<Hashtable> list = null;

            try
            {
                Hashtable param = new Hashtable();
                param.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                list = mSqlMapper.QueryForList<Hashtable>("Custormer.SelectTotalPoint", param);

                if (list != null && list.Count >= 1)
                {
                    // Convert.ToInt32 turns a null column value into 0, so a customer with no
                    // stored total reads as 0 points.
                    point = Convert.ToInt32(list[0]["CURRPOINT"]);
                }

            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Custormer.SelectTotalPoint / Exception " + ex.Message);
            }

            return point;
        }

        /// <summary>
        /// [포인트] - 주문번호별 보상 포인트 가져오기
        /// </summary>
        /// <param name="ORDER_NO"></param>
        /// <returns></returns>
        public Model.RewardPoint GetRewardPoint(string ORDER_NO)
        {
            Model.RewardPoint data = null;

            Hashtable param = new Hashtable();
            param.Add("ORDER_NO", ORDER_NO);

            try
            {
                data = mSqlMapper.QueryForObject<Model.RewardPoint>("Point.SelectRewardPointByOrderNo", param);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Point.SelectRewardPointByOrderNo / Exception " + ex.Message);
            }

            return data;
        }

        /// <summary>
        /// [포인트] - 소멸할 포인트 대상 고객 가져오기
        /// </summary>
        /// <param name="sEXPIRE_DATE"></param>
        /// <returns></returns>
        public IList<string> GetPointExpireCustomer(string sEXPIRE_DATE)
        {
            IList<string> list = null;

            try
            {
                Hashtable param = new Hashtable();
                param.Add("EXPIRE_DATE", sEXPIRE_DATE);
                list = mSqlMapper.QueryForList<string>("Point.SelectPointExpireCustomer", param);
            }
            catch (Exception ex)
            {
                // The message names Point.PointExpireCustomer although the statement run is
                // Point.SelectPointExpireCustomer, so search for the latter when tracing this
                // error.
                MsgBox.Error("[DaoBaseCRM] Point.PointExpireCustomer / Exception " + ex.Message);
            }

            return list;
        }

        #endregion

        #region 메뉴 조회

        /// <summary>
        /// [메뉴 조회] 메뉴 조회 : 이름, 가격 (넘어온 데이터로 하나의 상품만 찾는것으로 판단)
        /// </summary>
        /// <param name="GOODS_NAME">버거명 (like '%{0}%')</param>
        /// <param name="GOODS_AMOUNT">가격</param>
        /// <returns></returns>
        public IList<Model.Goods> GetGoodsByNameAmount(
            string GOODS_NAME,
            int GOODS_AMOUNT)
        {
            IList<Model.Goods> list = null;

            try
            {
                Hashtable param = new Hashtable();
                param.Add("GOODS_NAME", GOODS_NAME);
                param.Add("GOODS_AMOUNT", GOODS_AMOUNT);

                list = mSqlMapper.QueryForList<Model.Goods>("Order.SelectGoods", param);
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectGoods / Exception " + ex.Message);
            }
            
            return list;
        }

        #region 메뉴 조회 : 전체 상품 코드

        /// <summary>
        /// [메뉴 조회] 메뉴 조회 : 전체 상품 코드 가져오기
        /// </summary>
        /// <param name="GOODS_GUBUN_CODE_L"></param>
        /// <param name="GOODS_GUBUN_CODE_M"></param>
        /// <param name="GOODS_GUBUN_CODE_S"></param>
        /// <returns></returns>
        public string GetGoodsLastCode(
            string GOODS_GUBUN_CODE_L,
            string GOODS_GUBUN_CODE_M = null,
            string GOODS_GUBUN_CODE_S = null)
        {

            IList<Hashtable> list = null;

            try
            {
                Hashtable param = new Hashtable();

                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_L))
                {
                    param.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
                }
                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_M))
                {
                    param.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
                }
                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_S))
                {
                    param.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);
                }

                list = mSqlMapper.QueryForList<Hashtable>("Order.SelectGoodsLastCode", param);

                if ((list != null) && (list.Count > 0))
                {
                    // Only the first row is read. Any further rows the statement returns are
                    // ignored.
                    object data_object = (object)(list.ElementAt<Hashtable>(0))["GOODS_CODE"];

                    if (data_object != null)
                    {
                        return data_object.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectGoodsLastCode / Exception " + ex.Message);
            }
            
            return null;

        }
        #endregion
        #endregion

        #region 메뉴 관리
        /// <summary>
        ///  [메뉴 관리] 순서 결정하기 (그룹약어+차수)
        /// </summary>
        /// <param name="GOODS_GUBUN_CODE_L">대분류</param>
        /// <param name="GOODS_GUBUN_CODE_M">중본류</param>
        /// <param name="GOODS_GUBUN_CODE_S"></param>
        /// <returns></returns>
        public int GetNextGoodsOrderIdx(
            string GOODS_GUBUN_CODE_L,
            string GOODS_GUBUN_CODE_M = null,
            string GOODS_GUBUN_CODE_S = null)
        {
            try
            {
                IList<Hashtable> list = null;
                Hashtable param = new Hashtable();

                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_L))
                {
                    param.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
                }
                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_M))
                {
                    param.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
                }
                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_S))
                {
                    param.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);
                }

                list = mSqlMapper.QueryForList<Hashtable>("Order.SelectNextGoodsOrderIdx", param);

                int n;
                // A null ORDER_IDX makes ToString throw, which lands in the catch and gives -99
                // rather than -1.
                if (list != null && list.Count > 0
                    && int.TryParse(list.ElementAt<Hashtable>(0)["ORDER_IDX"].ToString(), out n))
                {
                    return n;
                }

                return -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.SelectNextGoodsOrderIdx / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// [메뉴 관리] 메뉴 삭제
        /// </summary>
        /// <param name="GOODS_CODE"></param>
        /// <param name="GOODS_GUBUN_CODE_L"></param>
        /// <param name="GOODS_GUBUN_CODE_M"></param>
        /// <param name="GOODS_GUBUN_CODE_S"></param>
        /// <param name="GOODS_NAME"></param>
        /// <param name="GOODS_AMOUNT"></param>
        /// <returns></returns>
        public int DeleteGoods(
            string GOODS_CODE = null,
            string GOODS_GUBUN_CODE_L = null,
            string GOODS_GUBUN_CODE_M = null,
            string GOODS_GUBUN_CODE_S = null,
            string GOODS_NAME = null,
            int? GOODS_AMOUNT = default(int?),
            string RELATION_CODE = null)
        {
            try
            {
                Hashtable param = new Hashtable();

                if (!String.IsNullOrEmpty(GOODS_CODE))
                {
                    param.Add("GOODS_CODE", GOODS_CODE);
                }
                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_L))
                {
                    param.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
                }
                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_M))
                {
                    param.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
                }
                if (!String.IsNullOrEmpty(GOODS_GUBUN_CODE_S))
                {
                    param.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);
                }
                if (!String.IsNullOrEmpty(GOODS_NAME))
                {
                    param.Add("GOODS_NAME", GOODS_NAME);
                }
                // GOODS_AMOUNT is nullable so that 0 can still be sent as a real filter value.
                // Only null leaves the key out.
                if (GOODS_AMOUNT != null)
                {
                    param.Add("GOODS_AMOUNT", GOODS_AMOUNT.Value);
                }

                if (!String.IsNullOrEmpty(RELATION_CODE))
                {
                    param.Add("RELATION_CODE", RELATION_CODE);
                }

                // Returns 0 when DeleteData reports success, -1 when it reports failure, and -99
                // when an exception is caught.
                return (DeleteData("Order.DeleteGoods", param)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.DeleteGoods / Exception " + ex.Message);
                return -99;
            }

        }
        #endregion

        #region [주소] 추가, 수정
        /// <summary>
        /// [주소] 추가
        /// </summary>
        /// <param name="CUSTOMER_TEL_NUM"></param>
        /// <param name="ADDRESS_CATEGORY"></param>
        /// <param name="LAND_LOT_BASED"></param>
        /// <param name="ROAD_NAME"></param>
        /// <returns></returns>
        public int InsertCustomerAddress(
             String CUSTOMER_TEL_NUM,
             String ADDRESS_CATEGORY,
             String LAND_LOT_BASED,
             String ROAD_NAME)
        {
            try
            {
                Hashtable param = new Hashtable();

                param.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                param.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);
                param.Add("LAND_LOT_BASED", LAND_LOT_BASED);
                param.Add("ROAD_NAME", ROAD_NAME);

                return (InsertData("Order.InsertCustomerAddress", param)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.InsertCustomerAddress / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// [주소] 추가
        /// (InsertCustomerAddress 와 동일한 기능)
        /// </summary>
        /// <param name="customerAddress"></param>
        /// <returns></returns>
        public int InsertCustomerAddress(Model.CustomerAddress customerAddress)
        {
            try
            {
                return InsertCustomerAddress(
                      customerAddress.CUSTOMER_TEL_NUM,
                      customerAddress.ADDRESS_CATEGORY,
                      customerAddress.LAND_LOT_BASED,
                      customerAddress.ROAD_NAME
                   );
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] InsertCustomerAddress(CustomerAddress customerAddress) / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Updates a customer's address fields using the same 0, -1 and -99 codes as
        /// InsertCustomerAddress.
        /// </summary>
        public int UpdateCustomerAddress(
            String CUSTOMER_TEL_NUM,
            String ADDRESS_CATEGORY,
            String LAND_LOT_BASED,
            String ROAD_NAME)
        {
            try
            {
                Hashtable param = new Hashtable();

                param.Add("CUSTOMER_TEL_NUM", CUSTOMER_TEL_NUM);
                param.Add("ADDRESS_CATEGORY", ADDRESS_CATEGORY);
                param.Add("LAND_LOT_BASED", LAND_LOT_BASED);
                param.Add("ROAD_NAME", ROAD_NAME);

                return (UpdateData("Order.UpdateCustomerAddress", param)) ? 0 : -1;
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] Order.UpdateCustomerAddress / Exception " + ex.Message);
                return -99;
            }
        }

        /// <summary>
        /// Unpacks the model and calls the string overload. The outer catch only ever sees
        /// exceptions from reading a null customerAddress, because the overload catches its own.
        /// </summary>
        public int UpdateCustomerAddress(Model.CustomerAddress customerAddress)
        {
            try
            {
                return UpdateCustomerAddress(
                    customerAddress.CUSTOMER_TEL_NUM,
                    customerAddress.ADDRESS_CATEGORY,
                    customerAddress.LAND_LOT_BASED,
                    customerAddress.ROAD_NAME
                    );
            }
            catch (Exception ex)
            {
                MsgBox.Error("[DaoBaseCRM] UpdateCustomerAddress(CustomerAddress customerAddress) / Exception " + ex.Message);
                return -99;
            }
        }
        #endregion
    }
}
