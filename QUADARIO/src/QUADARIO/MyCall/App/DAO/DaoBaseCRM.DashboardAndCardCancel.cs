/*
 * Counts orders for the dashboard and stores and reads card-cancel payment records through the
 * shared iBATIS mapper. GetDashboardOrderCount loads order rows once with
 * SelectDashboardOrderItemList and narrows them in memory by ORDER_STATUS, ORDER_TYPE_SUB and
 * ORDER_TYPE into five count groups. It returns an empty DashboardOrderCount when anything in that
 * work throws. Each TCancelPaymentAnother method runs one mapped statement on mSqlMapper. On an
 * exception it shows a MsgBox error and returns false or null instead of rethrowing.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Serialization;
using IBatisNet.DataMapper;
using IBatisNet.Common;
using IBatisNet.DataMapper.Configuration;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.DAO
{    
    public partial class DaoBaseCRM : DaoBase
    {        
        #region 대쉬보드 데이터 관련
        /// <summary>
        /// Example: rows (S, sub null, type D), (F, sub T, type S) and (C, sub T) give All = 2/1/1,
        /// Delivery = 1/1/0 and Togo = 1/0/1 for All/InProcess/Completed; Table and Kiosk stay 0.
        /// </summary>
        public DashboardOrderCount GetDashboardOrderCount (DateTime dateFilter)
        {
            try
            {
                IList<DashboardOrderItemData> dt = SelectDashboardOrderItemList (dateFilter);
                // A null ORDER_STATUS compares unequal to "C", so it is counted. Rows whose status
                // is not S, D, F or C count only in the All totals, never in InProcess or
                // Completed.
                IList<DashboardOrderItemData> dtAll = dt.Where (o => string.Compare (o.ORDER_STATUS, "C") != 0).ToList ();

                // These two lists are filtered from dt rather than dtAll, but since they match
                // only S/D or F, cancelled rows cannot enter them.
                IList<DashboardOrderItemData> dtInProcess = dt.Where (o => string.Compare (o.ORDER_STATUS, "S") == 0|| string.Compare (o.ORDER_STATUS, "D") == 0).ToList ();
                IList<DashboardOrderItemData> dtCompleted = dt.Where (o => string.Compare (o.ORDER_STATUS, "F") == 0).ToList ();

                // Sub type "T" marks the Togo side; a null ORDER_TYPE_SUB falls on the non-"T"
                // side. The non-"T" lists are later split by ORDER_TYPE into Delivery ("D"), Table
                // ("S") and Kiosk ("K"), so other types appear only in All.
                IList<DashboardOrderItemData> dtDeliveryAll = dtAll.Where (o => string.Compare (o.ORDER_TYPE_SUB, "T") != 0).ToList ();
                IList<DashboardOrderItemData> dtDeliveryProcess = dtInProcess.Where (o => string.Compare (o.ORDER_TYPE_SUB, "T") != 0).ToList ();
                IList<DashboardOrderItemData> dtDeliveryCompleted = dtCompleted.Where (o => string.Compare (o.ORDER_TYPE_SUB, "T") != 0).ToList ();
                // Togo ignores ORDER_TYPE, so a "T" row with ORDER_TYPE "D" counts under Togo and
                // not under Delivery.
                IList<DashboardOrderItemData> dtTogoAll = dtAll.Where (o => string.Compare (o.ORDER_TYPE_SUB, "T") == 0).ToList ();
                IList<DashboardOrderItemData> dtTogoProcess = dtInProcess.Where (o => string.Compare (o.ORDER_TYPE_SUB, "T") == 0).ToList ();
				IList<DashboardOrderItemData> dtTogoCompleted = dtCompleted.Where (o => string.Compare (o.ORDER_TYPE_SUB, "T") == 0).ToList ();

				if (dt != null)
                {
                    return new DashboardOrderCount ()
                    {
                        All = new DashboardOrderCountData ()
                        {
                            All = dtAll.Count (),
							InProcess = dtInProcess.Count (),
                            Completed = dtCompleted.Count ()
                        },
                        Delivery = new DashboardOrderCountData ()
                        {
                            All = dtDeliveryAll.Where (o => string.Compare (o.ORDER_TYPE, "D") == 0).Count (),
                            InProcess = dtDeliveryProcess.Where (o => string.Compare (o.ORDER_TYPE, "D") == 0).Count (),
                            Completed = dtDeliveryCompleted.Where (o => string.Compare (o.ORDER_TYPE, "D") == 0).Count ()
                        },
                        Table = new DashboardOrderCountData ()
                        {
                            All = dtDeliveryAll.Where (o => string.Compare (o.ORDER_TYPE, "S") == 0).Count (),
							InProcess = dtDeliveryProcess.Where (o => string.Compare (o.ORDER_TYPE, "S") == 0).Count (),
                            Completed = dtDeliveryCompleted.Where (o => string.Compare (o.ORDER_TYPE, "S") == 0).Count ()
                        },
                        Togo = new DashboardOrderCountData ()
                        {
                            All = dtTogoAll.Count (),
							InProcess = dtTogoProcess.Count (),
							Completed = dtTogoCompleted.Count ()
						},
                        Kiosk = new DashboardOrderCountData ()
                        {
                            All = dtDeliveryAll.Where (o => string.Compare (o.ORDER_TYPE, "K") == 0).Count (),
                            InProcess = dtDeliveryProcess.Where (o => string.Compare (o.ORDER_TYPE, "K") == 0).Count (),
                            Completed = dtDeliveryCompleted.Where (o => string.Compare (o.ORDER_TYPE, "K") == 0).Count ()
                        }
                    };
                }
            }
            catch (Exception exc)
            {
                // After the toast, control falls through to the default DashboardOrderCount, so
                // callers get an object rather than an exception.
                ToastsManager.toastsError ("MyCall.SelectDashboardOrderItemList" + Environment.NewLine + exc.Message, 10000);
            }

            return new DashboardOrderCount ();
        }
        #endregion

        #region 카드 취소결제
        /// <summary>
        /// Returns true when the insert completes and false after the error dialog, so callers can
        /// branch on the result.
        /// </summary>
        public bool TCancelPaymentAnother_InsertData (TCancelPaymentAnother data)
        {
            bool rc = true;
            try
            {
                mSqlMapper.Insert ("CancelPaymentAnother.InsertTCancelPaymentAnother", data);
            }
            catch (Exception ex)
            {
                MsgBox.Error ("[DaoBaseCRM] CancelPaymentAnother.InsertTCancelPaymentAnother Exception: " + ex.Message, false);
                return false;
            }

            return rc;
        }

        public TCancelPaymentAnother TCancelPaymentAnother_SelectLastData ()
        {
            try
            {                
                // Passes no parameter object, so the mapped statement alone decides which row
                // counts as latest. A null return follows an exception.
                return mSqlMapper.QueryForObject<TCancelPaymentAnother> ("CancelPaymentAnother.SelectLatestTCancelPaymentAnother", null);
            }
            catch (Exception ex)
            {
                MsgBox.Error ("[DaoBaseCRM] CancelPaymentAnother.SelectLatestTCancelPaymentAnother Exception: " + ex.Message, false);
            }

            return null;
        }

        public TCancelPaymentAnother TCancelPaymentAnother_SelectDataBySeq (int seq)
        {
            try
            {                
                // The sequence number is converted to a string before the call, so the mapped
                // statement receives a string parameter, not an int.
                return mSqlMapper.QueryForObject<TCancelPaymentAnother> ("CancelPaymentAnother.SelectTCancelPaymentAnotherBySeq", seq.ToString());
            }
            catch (Exception ex)
            {
                MsgBox.Error ("[DaoBaseCRM] CancelPaymentAnother.SelectTCancelPaymentAnotherBySeq Exception: " + ex.Message, false);
            }

            return null;
        }


        public IList<TCancelPaymentAnother> TCancelPaymentAnother_SelectDataLast30Days ()
        {
            try
            {
                // On failure this returns null, not an empty list, so callers must check for null
                // before enumerating.
                return mSqlMapper.QueryForList<TCancelPaymentAnother> ("CancelPaymentAnother.SelectRecent30DaysTCancelPaymentAnother", null);
            }
            catch (Exception ex)
            {
                MsgBox.Error ("[DaoBaseCRM] CancelPaymentAnother.SelectRecent30DaysTCancelPaymentAnother Exception: " + ex.Message, false);
            }

            return null;
        }
        #endregion
    }
}
