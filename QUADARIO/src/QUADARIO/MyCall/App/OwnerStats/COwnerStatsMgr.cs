/*
 * Works out when the shop's business day began and uploads a period's sales totals to the
 * statistics server. Start enables Process, which the caller runs regularly; once the upload gap
 * has passed, Process uploads the open day through ForceUpdateTodayData. Trigger uploads again the
 * closed period that holds a changed order. Every upload passes through UploadAsync, which lets
 * only one run at a time on the thread pool. Upload logs in with the last saved account when no
 * authorization is held, sums the period, posts it, and drops the authorization when the server
 * refuses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

using Newtonsoft.Json;

using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.OwnerStats
{
    /// <summary>
    /// Owner statistics: the business day (from the shop's open time) and the upload of a
    /// business day's sales (SxSalesDate) to the stat host (ProvisionData.stat: /auth, then
    /// /sales-date with the Authorization it gave).
    /// </summary>
    public class COwnerStatsMgr
    {
        DaoBaseCRM m_Dao = new DaoBaseCRM();
        /// <summary>
        /// The last successful login answer: its authorization goes on each sales post and its
        /// UploadTimeGap sets the interval in seconds. It is null before the first login and after
        /// a refused upload.
        /// </summary>
        RxOwnerStatsAuth m_Auth = null;
        /// <summary>
        /// Stamped when an upload starts, not when it succeeds, so a failed upload also waits a
        /// full gap.
        /// </summary>
        DateTime m_dtLastUpload = DateTime.MinValue;
        bool m_bStarted = false;
        /// <summary>
        /// 1 while an upload is queued or running; UploadAsync claims it with CompareExchange and
        /// the worker releases it.
        /// </summary>
        int m_iWorking = 0;

        public COwnerStatsMgr()
        {
        }

        #region [영업시작시간]
        /// <summary>
        /// The shop's open time (MyInfo.SHOP_OPEN_TIME "HH:mm"; 10:00 when unset or unreadable).
        /// </summary>
        public static SettingShopOpenTime GetSettingShopOpenTime()
        {
            SettingShopOpenTime info = new SettingShopOpenTime();
            // These defaults stay when there is no shop info, no setting, or a setting that does
            // not parse.
            info.iHour = 10;
            info.iMin = 0;

            string sOpen = Program.gMyInfo != null ? Program.gMyInfo.SHOP_OPEN_TIME : null;
            if (!string.IsNullOrEmpty(sOpen))
            {
                DateTime dt;
                // Accepts forms such as "09:30", "9:30" or "0930". A null provider means the
                // current culture is used.
                if (DateTime.TryParseExact(sOpen.Trim(), new string[] { "HH:mm", "H:mm", "HHmm" }, null, System.Globalization.DateTimeStyles.None, out dt))
                {
                    info.iHour = dt.Hour;
                    info.iMin = dt.Minute;
                }
            }
            return info;
        }

        /// <summary>
        /// Start of the current business day by the open time only: today's open time, or
        /// yesterday's when now is earlier.
        /// </summary>
        public static DateTime GetShoOpenOriginalTime()
        {
            SettingShopOpenTime so = GetSettingShopOpenTime();
            DateTime now = DateTime.Now;
            DateTime open = new DateTime(now.Year, now.Month, now.Day, so.iHour, so.iMin, 0);
            // Example: with open time 10:00, a run at 03:00 gives 10:00 on the previous day, and a
            // run at 11:00 gives 10:00 today.
            if (now < open)
            {
                open = open.AddDays(-1);
            }
            return open;
        }

        /// <summary>
        /// Start of the current business day: the unclosed-mode time when one is saved (a close
        /// made before today's open time starts the day then), else GetShoOpenOriginalTime.
        /// </summary>
        public static DateTime GetShopOpenTime()
        {
            AutoSalesClose.ShopOpenChangeTimeInfo change = AutoSalesClose.CAutoSalesCloseMgr.GetShopOpenChangeTime();
            DateTime original = GetShoOpenOriginalTime();
            // The saved change wins only when it is later than the computed start, so a change
            // left from an earlier day is ignored.
            if (change.bChange && change.changeTime > original)
            {
                return change.changeTime;
            }
            return original;
        }
        #endregion [영업시작시간]

        #region [외부에서 호출]
        public void Start()
        {
            m_bStarted = true;
            // MinValue makes the first Process call after Start upload at once.
            m_dtLastUpload = DateTime.MinValue;
        }

        /// <summary>
        /// Called every minute: uploads today's sales once the upload gap has passed.
        /// </summary>
        public void Process()
        {
            if (!m_bStarted)
            {
                return;
            }
            // 180 seconds applies until a login has supplied UploadTimeGap.
            int iGap = m_Auth != null ? m_Auth.UploadTimeGap : 180;
            if ((DateTime.Now - m_dtLastUpload).TotalSeconds < iGap)
            {
                return;
            }
            ForceUpdateTodayData();
        }

        public void ForceUpdateTodayData()
        {
            DateTime dtOpen = GetShopOpenTime();
            // The open day is sent with its start date as sales date, the range from its start to
            // now, and close flag "N"; Trigger sends "Y" for a closed period.
            UploadAsync(EOwnerStatsActionType.TODAY, dtOpen.ToString("yyyyMMdd"), dtOpen, DateTime.Now, "N");
        }

        /// <summary>
        /// An order was modified or re-closed: uploads again the closing that holds it (or today).
        /// </summary>
        public void Trigger(EOwnerStatsActionType eType, string sOrderNo)
        {
            // An unknown order uploads nothing.
            Order order = m_Dao.SelectOrderByOrderID(sOrderNo);
            if (order == null)
            {
                return;
            }
            // With no closing covering the order's time, the order is in the open day, so today is
            // uploaded instead.
            SalesClose sc = m_Dao.SalesStatusEx_SelectSaleCloseFromTime(order.ORDER_DATE);
            if (sc == null)
            {
                ForceUpdateTodayData();
                return;
            }
            SalesClose scBefore = m_Dao.SalesStatusEx_SelectSaleCloseFromTime_Before(order.ORDER_DATE);
            // The period runs from the previous closing's creation to this closing's creation.
            // Without an earlier closing, a fixed early start makes every older order count.
            DateTime dtBegin = scBefore != null ? scBefore.CREATE_DATE : new DateTime(2015, 1, 1);
            UploadAsync(eType, sc.SALES_CLOSE_DATE, dtBegin, sc.CREATE_DATE, "Y");
        }
        #endregion [외부에서 호출]

        void UploadAsync(EOwnerStatsActionType eType, string sSalesDate, DateTime dtBegin, DateTime dtEnd, string sClose)
        {
            // When an upload is already running, this request is dropped rather than queued.
            if (Interlocked.CompareExchange(ref m_iWorking, 1, 0) != 0)
            {
                return;
            }
            // Stamped before the work is queued, so Process does not start another upload within
            // the gap.
            m_dtLastUpload = DateTime.Now;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    Upload(eType, sSalesDate, dtBegin, dtEnd, sClose);
                }
                catch (Exception e)
                {
                    // Exceptions stay on the worker: they are logged, and the finally block still
                    // frees m_iWorking.
                    Log.Error("[COwnerStatsMgr] upload", e);
                }
                finally
                {
                    Interlocked.Exchange(ref m_iWorking, 0);
                }
            });
        }

        /// <summary>
        /// 1 uploaded, 0 refused, negative: no account / no server answer.
        /// </summary>
        int Upload(EOwnerStatsActionType eType, string sSalesDate, DateTime dtBegin, DateTime dtEnd, string sClose)
        {
            // Logs in only when no authorization is held. Any non-success from Auth ends the
            // upload with -1 before anything is summed.
            if (m_Auth == null && Auth() != (int)eResApiCode.SUCCESS)
            {
                return -1;
            }

            // SumClosing returning null gives -2 without a post.
            Hashtable ht = FormSalesCloseMain.SumClosing(m_Dao, dtBegin, dtEnd);
            if (ht == null)
            {
                return -2;
            }

            SxSalesDate data = new SxSalesDate();
            data.mybell_id = Program.gMyInfo != null ? Program.gMyInfo.UID : "";
            data.sales_date = sSalesDate;
            data.sales_close = sClose;
            data.sales_begin_dt = dtBegin.ToString("yyyy-MM-dd HH:mm:ss");
            data.sales_end_dt = dtEnd.ToString("yyyy-MM-dd HH:mm:ss");
            // Each key must hold a boxed int; a missing key or another type throws, and
            // UploadAsync logs it.
            data.sales_count = (int)ht["SALES_COUNT"];
            data.sales_sum = (int)ht["SALES_AMOUNT"];
            data.sales_cash_sum = (int)ht["SALES_CASH_AMOUNT"];
            data.sales_card_sum = (int)ht["SALES_CARD_AMOUNT"];
            data.sales_fintech_sum = (int)ht["SALES_FINTECH_AMOUNT"];
            data.sales_prepaid_sum = (int)ht["SALES_PREPAID_AMOUNT"];
            data.sales_uncollected_sum = (int)ht["SALES_UNPAID_AMOUNT"];

            // Posts with the stored authorization. An empty answer gives -3 and keeps the
            // authorization for the next try.
            string sRes = CommonUtil.SendData_POST(ProvisionManager.Provision.stat + "/sales-date", JsonConvert.SerializeObject(data), "json", m_Auth.authorization);
            if (string.IsNullOrEmpty(sRes))
            {
                return -3;
            }
            BaseRx rx = JsonConvert.DeserializeObject<BaseRx>(sRes);
            if (rx.retcode != (int)eResApiCode.SUCCESS)
            {
                // the token may have expired: log in again next time
                m_Auth = null;
                return 0;
            }
            return 1;
        }

        int Auth()
        {
            // Only the first account that SelectLastAccount returns is used.
            IList<MyAccount> accounts = m_Dao.SelectLastAccount();
            if (accounts == null || accounts.Count == 0)
            {
                return -1;
            }
            MyAccount account = accounts[0];
            SxOwnerStatsAuth auth = new SxOwnerStatsAuth();
            auth.member_id = account.ID;
            auth.member_password = account.PWD;

            string sRes = CommonUtil.SendData_POST(ProvisionManager.Provision.stat + "/auth", JsonConvert.SerializeObject(auth), "json", "");
            if (string.IsNullOrEmpty(sRes))
            {
                return -2;
            }
            RxOwnerStatsAuth rx = JsonConvert.DeserializeObject<RxOwnerStatsAuth>(sRes);
            // Only a success is kept in m_Auth. The server's retcode is returned either way, so
            // Upload treats any other code as a failed login.
            if (rx.retcode == (int)eResApiCode.SUCCESS)
            {
                m_Auth = rx;
            }
            return rx.retcode;
        }
    }
}
