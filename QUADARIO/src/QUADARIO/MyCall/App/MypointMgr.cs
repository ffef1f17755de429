/*
 * Keeps customer reward points in step with orders. ChargeMyPoint and RecheckPointPayMethod create
 * a "+" row for an order when HaveToSave says its payment earns points. UseMyPoint records a "-"
 * row and then draws the used amount down from earlier rows' REMAINING values. CancelMyPont
 * reverses that draw-down and marks the order's row "C". After these changes, RecalcMyPoint reads
 * the current total through SUM_RewardPoint and writes it back to the customer. ChargeMyPoint,
 * UseMyPoint, CancelMyPont and RecheckPointPayMethod return false at once when
 * RD_USE_REWARD_SYSTEM is off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Properties;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// My point 관리
    /// </summary>
    class MypointMgr
    {
        /// <summary>
        /// Supplied by the caller, so this class works through the DAO instance its creator passes
        /// in.
        /// </summary>
        DaoBaseCRM mDao;

        public MypointMgr(DaoBaseCRM pDao)
        {
            mDao = pDao;
        }

        /// <summary>
        /// Reads the customer's current total with "Point.SelectCustomerCurPoint". Returns 0 when
        /// the reward system is off or when the query does not return exactly one row.
        /// </summary>
        public static int SUM_RewardPoint(DaoBaseCRM pDao, string sCustomerTelNo, bool bBackgroundWorker = false)
        {
            int nCurrentPoint = 0;
            if (!Settings.Default.RD_USE_REWARD_SYSTEM) return nCurrentPoint;

            IList<Hashtable> DataLst = null;
            Hashtable data = new Hashtable();
            data.Add("CUSTOMER_TEL_NUM", sCustomerTelNo);
            DataLst = pDao.SelectData("Point.SelectCustomerCurPoint", data);
            if (DataLst != null && DataLst.Count == 1)
            {
                nCurrentPoint = Convert.ToInt32(DataLst[0]["CURPT"]);
            }
            return nCurrentPoint;
        }

        /// <summary>
        /// 주문에대한 point적립         
        /// </summary>
        public bool ChargeMyPoint(Order pOrder, bool IsModifyMode)
        {
            if (pOrder == null) return false;
            if (!Settings.Default.RD_USE_REWARD_SYSTEM) return false;

            // In modify mode the order's previous point row is deleted first, so saving the order
            // again replaces its points instead of adding a second row.
            if (IsModifyMode)
            {
                if (!string.IsNullOrEmpty(pOrder.ORDER_NO))
                {
                    Hashtable data = new Hashtable();
                    data.Add("ORDER_NO", pOrder.ORDER_NO);
                    mDao.DeleteData("Point.DeleteOrderPointItem", data);
                }
            }
            // Orders below RD_REWARD_MIN_MONEY earn nothing; in modify mode the old point row is
            // already deleted above.
            if (pOrder.PAYMENT < Settings.Default.RD_REWARD_MIN_MONEY) return false;

            int nPoint = 0;
            // HaveToSave decides from the payment method whether this order earns points and how
            // many; a true result with 0 points still inserts nothing.
            bool bCreate = HaveToSave(pOrder, out nPoint);
            if (bCreate && nPoint > 0)
            {
                RewardPoint rwdPoint = new RewardPoint();
                rwdPoint.ORDER_NO = pOrder.ORDER_NO;
                rwdPoint.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(pOrder.CUSTOMER_TEL_NUM);
                rwdPoint.CHARG = nPoint;
                // REMAINING starts equal to CHARG; SubtractEachPoint later lowers it as points are
                // spent, and RepareEachPoint raises it back.
                rwdPoint.REMAINING = nPoint;
                rwdPoint.STATUS = "+";
                rwdPoint.CREATE_DATE = System.DateTime.Now;
                // The expiry is now plus RD_REWARD_EXPIRE_MONTH months, cast to int for AddMonths.
                rwdPoint.EXPIRE_DATE = System.DateTime.Now.AddMonths((int)Settings.Default.RD_REWARD_EXPIRE_MONTH);
                return mDao.InsertRewardPoint(rwdPoint);
            }
            return false;
        }

        /// <summary>
        /// 주문에대한 point사용         
        /// </summary>
        public bool UseMyPoint(Order pOrder)
        {
            if (!Settings.Default.RD_USE_REWARD_SYSTEM) return false;
            if (pOrder == null || pOrder.MPAIDPOINT < 1) return false;

            // The balance is the stored current total, so a use larger than it is refused before
            // any row is written.
            int nBalance = SUM_RewardPoint(mDao, StringUtil.RemoveDash(pOrder.CUSTOMER_TEL_NUM));//고객전화번호
            if (nBalance < pOrder.MPAIDPOINT) return false;

            RewardPoint rwdPoint = new RewardPoint();
            rwdPoint.ORDER_NO = pOrder.ORDER_NO;//주문번호
            rwdPoint.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(pOrder.CUSTOMER_TEL_NUM);//고객전화번호
            rwdPoint.CHARG = 0;//주문 에 대한 적립 포인트
            rwdPoint.REMAINING = 0;//사용한 포인트 ,사용기록에서 사용함
            rwdPoint.USEING = pOrder.MPAIDPOINT;//이 건에서 사용할 포인트
            rwdPoint.STATUS = "-";//포인트 상태 (+:적립,-:사용,E:유효기간만료,C:사용취소)        
            rwdPoint.CREATE_DATE = DateTime.Now;//
            rwdPoint.USED_DATE = DateTime.Now;//포인트 사용시간,적립포인트에서 사용함         

            bool bOk = mDao.InsertRewardPoint(rwdPoint);
            if (bOk == true)
            {
                // The used points are taken from the customer's earned rows only after the "-" row
                // has been stored.
                SubtractEachPoint(rwdPoint.CUSTOMER_TEL_NUM, rwdPoint.USEING);
            }

            return bOk;
        }

        /// <summary>
        /// 포인트는 순서대로 빼고 만료일자가 짧은것부터 빼고(flah),주문번호 1개에 대해 다 뺄때까지 진행
        /// </summary>
        /// <param name="sCustomerTelNo"></param>
        /// <param name="nPoint"></param>
        /// <returns></returns>
        private bool SubtractEachPoint(string sCustomerTelNo, int nPoint)
        {
            // Rows are consumed in the order SelectRewardPointList returns them for this customer.
            IList<RewardPoint> RdPntLst = mDao.SelectRewardPointList(sCustomerTelNo, true, true);
            if (RdPntLst == null || RdPntLst.Count < 1) return false;

            foreach (RewardPoint item in RdPntLst)
            {
                int nRemaining = 0;
                // Each row gives up as much as it holds until nPoint is covered. Example: using
                // 700 against rows with REMAINING 500 and 400 sets the first row to 0 with 200
                // left over, then sets the second to 400-200 = 200; nPoint goes negative there and
                // the loop stops.
                if (nPoint >= item.REMAINING)
                {
                    nPoint = nPoint - item.REMAINING;
                    nRemaining = 0;
                }
                else
                {
                    nRemaining = item.REMAINING - nPoint;
                    nPoint = nPoint - item.REMAINING;
                }
                // Written row by row, so each touched row is updated in the database before the
                // next one is considered.
                UpdateRewardPointRemainingValue(item, nRemaining);
                if (nPoint <= 0) break;
            }
            return true;
        }

        /// <summary>
        /// 포인트 사용 취소시에 사용된 포인트를 역으로 계산 복귀진행
        /// 사용된 총 포인트,포인트주문번호로
        /// </summary>
        /// <param name="sOrderNo"></param>
        /// <returns></returns>
        private bool RepareEachPoint(string sOrderNo)
        {
            // Looks up the order's point row and hands it to the overload below, which returns
            // false when no row is found.
            return RepareEachPoint(mDao.GetRewardPoint(sOrderNo));
        }

        private bool RepareEachPoint(RewardPoint RdPnt)
        {
            if (RdPnt == null) return false;
            // Only a "-" (use) row with at least one used point is restored.
            if (RdPnt.USEING < 1 || RdPnt.STATUS != "-") return false;

            IList<RewardPoint> RdPntLst = mDao.SelectRewardPointToRepare(RdPnt.CUSTOMER_TEL_NUM, false);
            if (RdPntLst == null || RdPntLst.Count < 1) return false;

            int nRepareP = RdPnt.USEING;

            foreach (RewardPoint item in RdPntLst)
            {
                int nRemaining = 0;

                // nDif is how much of this row has been spent, and so the most that can be given
                // back to it. Example: restoring 300 to a row with CHARG 500 and REMAINING 100
                // gives nDif 400; since 300 < 400, REMAINING becomes 400 and the loop ends.
                int nDif = item.CHARG - item.REMAINING;
                if (nRepareP >= nDif)
                {
                    nRepareP = nRepareP - nDif;
                    nRemaining = item.REMAINING + nDif;
                }
                else
                {
                    nRemaining = item.REMAINING + nRepareP;
                    nRepareP = 0;
                }
                UpdateRewardPointRemainingValue(item, nRemaining);
                if (nRepareP <= 0) break;
            }
            return true;
        }

        /// <summary>
        /// 해당 주문에 대한 RewardPoint정보를 업데이트
        /// </summary>
        /// <param name="item"></param>
        /// <param name="nPoint"></param>
        /// <returns></returns>
        private bool UpdateRewardPointRemainingValue(RewardPoint item, int nPoint)
        {
            if (item == null) return false;

            Hashtable data = new Hashtable();
            data.Add("ORDER_NO", item.ORDER_NO);
            data.Add("REMAINING", nPoint);

            // USED_DATE is cleared while any points remain in the row and set to now once the row
            // is emptied.
            if (nPoint > 0) data.Add("USED_DATE", null);
            else data.Add("USED_DATE", DateTime.Now);

            return mDao.UpdateData("Point.UpdateRewardPointRemainingValue", data);
        }

        /// <summary>
        /// 주문번호로 해당 point타입을 인식하여 그에따른 point재계산
        /// </summary>
        /// <param name="sOrderNo"></param>
        /// <returns></returns>
        public bool CancelMyPont(string sOrderNo)
        {
            if (!Settings.Default.RD_USE_REWARD_SYSTEM) return false;

            RewardPoint rpPoint = mDao.GetRewardPoint(sOrderNo);
            if (rpPoint == null) return false;

            // Expired or already cancelled rows are left as they are and reported as success.
            if (rpPoint.STATUS == "E" || rpPoint.STATUS == "C") return true;//유효기간만료는 이전에 필요없음

            if (rpPoint.STATUS == "-")//충전 포인트사용취소
            {
                RepareEachPoint(rpPoint);
            }

            // Every other status reaching here, including an earned "+" row, is marked "C", and
            // the customer's total is then recomputed.
            UpdateRewardStatus(sOrderNo, "C");//포인트 상태 취소로
            RecalcMyPoint(rpPoint.CUSTOMER_TEL_NUM);//포인트 재계산
            return true;
        }

        /// <summary>
        /// 적립포인트를 쌓는것과 중지하는것은 가맹점에서 발행하는 쿠폰에 따라 설정된다.
        /// 쿠폰에 결제수단중에 하나라도 지정되어 있는것이 있으면 적립기능이 on되고,
        /// 쿠폰을 사용취소하거나 유효기간이 만료된경우 최종적으로 기능이 off된다.
        /// 회원이 주문화면에서 결제수단을 변경하여 주문을 할수있는데,
        /// 이경우 쿠폰에 설정된 결제수단 방법으로 결제를 하지 않으면 적립하지 않는다.
        /// </summary>
        public bool RecheckPointPayMethod(Order pOrder)
        {
            if (!Settings.Default.RD_USE_REWARD_SYSTEM) return false;
            if (pOrder == null) return false;

            RewardPoint rpPoint = mDao.GetRewardPoint(pOrder.ORDER_NO);

            int nPoint = 0;
            // Re-evaluates the order as it stands now, for example after its payment method has
            // changed.
            bool bHave = HaveToSave(pOrder, out nPoint);
            bool bUpd = false;
            if (bHave)
            {
                // Adds an earned row only if none exists for this order; an existing row is kept
                // unchanged even if nPoint now differs.
                if (rpPoint == null && nPoint > 0)//첨에 적립하지 않았으면 적립
                {
                    RewardPoint rwdPnt = new RewardPoint();
                    rwdPnt.ORDER_NO = pOrder.ORDER_NO;
                    rwdPnt.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(pOrder.CUSTOMER_TEL_NUM);
                    rwdPnt.CHARG = nPoint;
                    rwdPnt.REMAINING = nPoint;
                    rwdPnt.STATUS = "+";
                    rwdPnt.CREATE_DATE = System.DateTime.Now;
                    rwdPnt.EXPIRE_DATE = System.DateTime.Now.AddMonths((int)Settings.Default.RD_REWARD_EXPIRE_MONTH);
                    bUpd = mDao.InsertRewardPoint(rwdPnt);
                    // rpPoint is pointed at the new row so the recalculation below has a phone
                    // number.
                    rpPoint = rwdPnt;
                }
            }
            else
            {
                if (rpPoint != null)//첨에 적립했던거중 다른 결제수단으로 결제했으면 없앤다.
                {
                    if (!string.IsNullOrEmpty(pOrder.ORDER_NO))
                    {
                        Hashtable data = new Hashtable();
                        data.Add("ORDER_NO", pOrder.ORDER_NO);
                        bUpd = mDao.DeleteData("Point.DeleteOrderPointItem", data);
                    }
                }
            }

            // The total is recomputed only when a row was inserted or deleted; otherwise bUpd
            // stays false.
            if (bUpd == true)
            {
                RecalcMyPoint(rpPoint.CUSTOMER_TEL_NUM);
            }

            return bUpd;
        }

        /// <summary>
        /// 해당번호의 현재포인트를 구하여 업데이트
        /// </summary>
        /// <param name="sCustomer_Tel"></param>
        /// <returns></returns>
        public bool RecalcMyPoint(string sCustomer_Tel, bool bBackgroundWorker = false)
        {
            // With the reward system off, SUM_RewardPoint returns 0, so the stored total is
            // written as 0.
            int nCurrentPoint = SUM_RewardPoint(mDao, sCustomer_Tel, bBackgroundWorker);

            Hashtable data = new Hashtable();
            data.Add("CUSTOMER_TEL_NUM", sCustomer_Tel);
            data.Add("CURRPOINT", nCurrentPoint);
            return mDao.UpdateData("Point.UpdateCustomerCurPoint", data);
        }

        /// <summary>
        /// 포인트 만료처리
        /// </summary>
        /// <param name="sCustomer_Tel"></param>
        /// <param name="sExpireDate"></param>
        /// <returns></returns>
        public bool ExpireMyPoint(string sCustomer_Tel, string sExpireDate)
        {
            Hashtable data = new Hashtable();
            data.Add("CUSTOMER_TEL_NUM", sCustomer_Tel);
            data.Add("EXPIRE_DATE", sExpireDate);
            // Which rows expire is decided by "Point.UpdateRewardPointExpire" from the phone
            // number and date string; the total is recomputed only if that update succeeds.
            bool bOk = mDao.UpdateData("Point.UpdateRewardPointExpire", data);
            if (bOk == true)
            {
                bOk = RecalcMyPoint(sCustomer_Tel);
            }
            return bOk;
        }

        /// <summary>
        /// 포인트 상태 변경
        /// </summary>
        /// <param name="sOrderNo"></param>
        /// <param name="sStatus"></param>
        /// <returns></returns>
        private bool UpdateRewardStatus(string sOrderNo, string sStatus)
        {
            Hashtable data = new Hashtable();
            data.Add("ORDER_NO", sOrderNo);
            data.Add("STATUS", sStatus);
            return mDao.UpdateData("Point.UpdateRewardStatus", data);
        }

        /// <summary>
        /// 주문후에 포인트를 누적할것인가.
        /// </summary>        
        public static bool HaveToSave(Order pOrder, out int nPoint)
        {
            bool bHaveSave = false;
            nPoint = 0;
            // PAYMENT_METHOD codes "S", "C" and "P" each earn points when their matching
            // RD_REWARD_TARGET2 setting is on.
            if (Settings.Default.RD_REWARD_TARGET2_CASH && pOrder.PAYMENT_METHOD == "S")
            {
                bHaveSave = true;
            }

            if (Settings.Default.RD_REWARD_TARGET2_CARD && pOrder.PAYMENT_METHOD == "C")
            {
                bHaveSave = true;
            }

            if (Settings.Default.RD_REWARD_TARGET2_PRE && pOrder.PAYMENT_METHOD == "P")
            {
                bHaveSave = true;
            }

            //혼합결제시에 포인트가 있으면 있는것으로 판단한다.
            if (pOrder.PAYMENT_METHOD == "M")
            {
                // For mixed payment "M", the order qualifies if an enabled method was actually
                // used, with cash checked before card.
                if (Settings.Default.RD_REWARD_TARGET2_CASH && pOrder.MPAIDCASH > 0)
                {
                    bHaveSave = true;
                }
                else if (Settings.Default.RD_REWARD_TARGET2_CARD && pOrder.MPAIDCARD > 0)
                {
                    bHaveSave = true;
                }
            }

            if (bHaveSave)
            {
                // Points are PAYMENT times RD_REWARD_RATIO percent, truncated toward zero.
                // Example: PAYMENT 10000 at ratio 5 gives 500.
                nPoint = (int)(pOrder.PAYMENT * (Settings.Default.RD_REWARD_RATIO / 100d));
                // 혼합결제시에 마이포인트 최소에 결제한 금액이 임계값을 않넘기는데 포인트만 적립되는경우 발생함.
                // 혼합결재중에 포인트 적립하는것만 따로 체크하여 재계산한다.
                if (pOrder.PAYMENT_METHOD == "M")
                {
                    //혼합결제중에 포인트 적립하는것만 따로 체크하여 재계산한다
                    //포인트 적립기준이 전체결재금액인데 혼합결재의 경우 혼합결제 부분에 들어있는 PAYMENT값은 전체결재금액이 아님
                    if (!Settings.Default.RD_REWARD_TARGET2_CASH || !Settings.Default.RD_REWARD_TARGET2_CARD || pOrder.MPAIDCASH <= 0 || pOrder.MPAIDCARD <= 0)
                    {
                        // Unless cash and card are both enabled and both paid, points come from
                        // the single qualifying part instead. Example: with only cash enabled,
                        // MPAIDCASH 3000 at ratio 5 gives 150; with both enabled and both used,
                        // the PAYMENT-based value stays.
                        if (Settings.Default.RD_REWARD_TARGET2_CASH && pOrder.MPAIDCASH > 0)
                        {
                            nPoint = (int)(pOrder.MPAIDCASH * (Settings.Default.RD_REWARD_RATIO / 100d));
                        }
                        else if (Settings.Default.RD_REWARD_TARGET2_CARD && pOrder.MPAIDCARD > 0)
                        {
                            nPoint = (int)(pOrder.MPAIDCARD * (Settings.Default.RD_REWARD_RATIO / 100d));
                        }
                    }
                }
            }
            return bHaveSave;
        }
    }
}
