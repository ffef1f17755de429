/*
 * Decides, at startup and on each later Process call, whether sales for a past business day should
 * be closed, and runs that closing through FormSalesCloseMain.doClosing. AUTO_SALES_CLOSE_OPTION
 * picks the path. Value 1 closes automatically. At Start, any other value takes the normal path,
 * which asks the user first. In Process, value 0 only shows a reminder toast. Each path compares
 * the last closing with the business-day open time from COwnerStatsMgr and stops when there is
 * nothing new to close. Before closing, unpaid shop orders can be finished by paying their
 * remainder in cash. The open-change time, the next normal-close time and the last reminder time
 * are kept in Settings and saved after each change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Notification;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    //////////////////////////////////////////////////////////////////
    // Class
    //////////////////////////////////////////////////////////////////
    #region [CAutoSalesCloseMgr]
    public class CAutoSalesCloseMgr
    {
        #region [멤버]
        /// <summary>
        /// Supplied by the owner and used for every query and closing here, except
        /// ShowSCNotification, which makes its own DaoBaseCRM.
        /// </summary>
        DaoBaseCRM                      m_Dao               = null;
        /// <summary>
        /// Non-null only while the unpaid-order prompt is open. A nested Process call during that
        /// dialog therefore skips instead of opening a second prompt.
        /// </summary>
        FormAutoSalesClose_Process      m_frmSCProcess      = null;
        #endregion [멤버]
        public CAutoSalesCloseMgr(DaoBaseCRM dao)
        {
            m_Dao = dao;
        }
        #region [외부에서 시작]
        public void Start()
        {
            try
            {
                // With option 1, a business day that opened on an earlier date goes through the
                // next-day dialog with bAuto true. Otherwise the automatic close runs straight
                // away.
                if (Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION == 1)
                {
                    DateTime soTime = OwnerStats.COwnerStatsMgr.GetShopOpenTime();
                    DateTime oriTime = OwnerStats.COwnerStatsMgr.GetShoOpenOriginalTime();
                    
                    // The business day opened on an earlier date. The second test limits
                    // catching up to within 24 hours of the original open time.
                    if (soTime.Date < DateTime.Now.Date && DateTime.Now < oriTime.AddDays(1))
                    {
                        // 변경 : 초기 시작은 0600 시간을 마감이 시작시간
                        DoStartSalesCloseTheNextDay(true, soTime);
                    }
                    else
                    {
                        DoProcessAutoSalesClose();
                    }
                }
                else
                {
                    // Every other option value, 0 included, runs the normal close. It shows a
                    // dialog before closing and holds itself back until the saved normal-close
                    // time.
                    DoNormalSalesClose();
                }
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e);
            }
        }
        #endregion [외부에서 시작]
        #region [외부에서 Process]
        public void Process()
        {
            try
            {
                // Only 1 and 0 act here. Any other value makes Process do nothing.
                if (Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION == 1)
                {
                    DoProcessAutoSalesClose();
                }
                else if (Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION == 0)
                {
                    // 알림
                    ShowSCNotification();
                }
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e);
            }
        }
        #endregion [외부에서 Process]
        #region [전체옵션저장 : 미정산시간 리셋]
        public static void SaveDefaultOpenChangeTime()
        {
            // An empty string means no open-change time. GetShopOpenChangeTime then reports
            // bChange false without parsing anything.
            Properties.Settings.Default.SHOP_OPEN_CHANGE_TIME = "";
            Properties.Settings.Default.Save();
        }
        #endregion [전체옵션저장 : 미정산시간 리셋]
        #region [미정산모드시간저장]
        /// <summary>
        /// 미정산모드시간저장
        /// </summary>
        public static void SaveShopOpenChangeTime(DateTime dt)
        {
            // The pattern must match the ParseExact in GetShopOpenChangeTime. That parse is not
            // wrapped in try, so a value in any other form would throw there.
            Properties.Settings.Default.SHOP_OPEN_CHANGE_TIME = dt.ToString("yyyy-MM-dd HH:mm:ss");
            Properties.Settings.Default.Save();
        }
        #endregion [미정산모드시간저장]
        #region [미정산모드시간가져오기]
        public static ShopOpenChangeTimeInfo GetShopOpenChangeTime()
        {
            ShopOpenChangeTimeInfo info = new ShopOpenChangeTimeInfo();
            if (string.IsNullOrEmpty(Properties.Settings.Default.SHOP_OPEN_CHANGE_TIME) == false)
            {
                info.bChange = true;
                // Not guarded: a malformed stored value throws FormatException to the caller.
                info.changeTime = DateTime.ParseExact(Properties.Settings.Default.SHOP_OPEN_CHANGE_TIME, "yyyy-MM-dd HH:mm:ss", null);

                // 적용 년도가 다르면 해제함.
                if (info.changeTime.Year < DateTime.Now.Year)
                {
                    // The year, month and day fields are compared one at a time. A lower year
                    // clears the change at once; failing that, a lower month clears it. A lower
                    // day clears it only once today's open time has been reached.
                    info.bChange = false;
                }
                else if (info.changeTime.Month < DateTime.Now.Month)
                {
                    info.bChange = false;
                }
                // 적용 일시가 다르면 해제함.
                else if (info.changeTime.Day < DateTime.Now.Day)
                {
                    string strOpenTime = "";
                    if (Program.gMyInfo != null)
                    {
                        strOpenTime = Program.gMyInfo.SHOP_OPEN_TIME.Replace(":", "");
                    }
                    else
                    {
                        // Used when gMyInfo is not loaded, so the day check still has an open time
                        // to compare against.
                        strOpenTime = "10:00".Replace(":", "");
                    }

                    // The colon-stripped open time is read as two hour digits and two minute
                    // digits. Example: 09:30 becomes 0930, giving hour 9 and minute 30. At 10:15,
                    // 9 < 10 clears the change. At 09:20 it stays. At 09:30, 30 <= 30 clears it.
                    int iOpenHour = Convert.ToInt32(strOpenTime.Substring(0, 2));
                    int iOpenMin = Convert.ToInt32(strOpenTime.Substring(2, 2));
                    
                    if (iOpenHour < DateTime.Now.Hour)
                    {
                        info.bChange = false;
                    }
                    else if (iOpenHour == DateTime.Now.Hour)
                    {
                        if (iOpenMin <= DateTime.Now.Minute)
                        {
                            info.bChange = false;
                        }
                    }
                }

                // A cleared change is also wiped from Settings, so later calls see the empty
                // string and skip all of these checks.
                if (info.bChange == false)
                {
                    // 값 리셋
                    SaveDefaultOpenChangeTime();
                    info.InitChangeTime();
                }
            }
            return info;
        }
        #endregion [미정산모드시간가져오기]
        #region [일반정산 시작시간저장]
        /// <summary>
        /// 일반정산 시작시간저장
        /// </summary>
        public static void SaveNormalSalesCloseStartTime()
        {
            // Builds the next normal-close time: the day after the current business-day open date,
            // at the configured open hour and minute, in yyyyMMddHHmm form. Example: open date D
            // with soInfo 6:00 gives D+1 followed by 0600. DoNormalSalesClose returns early until
            // that moment, so saving it holds back the next prompt.
            DateTime soTime = OwnerStats.COwnerStatsMgr.GetShopOpenTime();
            OwnerStats.SettingShopOpenTime soInfo = OwnerStats.COwnerStatsMgr.GetSettingShopOpenTime();

            DateTime startAfter = soTime.AddDays(1);
            string sSaveTime = string.Format("{0}{1:D2}{2:D2}{3:D2}{4:D2}", startAfter.Year, startAfter.Month, startAfter.Day, soInfo.iHour, soInfo.iMin);
            // 형식 에러가 나오면 뭔가 잘못된 것임. return 처리
            try
            {
                // Only validates the string. For example, an hour of 24 or a minute of 60 from
                // soInfo fails here, and the previous stored value is left as it is.
                DateTime.ParseExact(sSaveTime, "yyyyMMddHHmm", null);
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e);
                return;
            }

            Properties.Settings.Default.NORMAL_SALES_CLOSE_START_TIME = sSaveTime;
            Properties.Settings.Default.Save();
        }
        #endregion [일반정산 시작시간저장]
        #region [일반정산 시작시간가져오기]
        public static NormalSalesCloseStartTimeInfo GetNormalSalesCloseStartTime()
        {
            NormalSalesCloseStartTimeInfo info = new NormalSalesCloseStartTimeInfo();
            
            if (string.IsNullOrEmpty(Properties.Settings.Default.NORMAL_SALES_CLOSE_START_TIME) == false)
            {
                try
                {
                    // A value that fails to parse leaves bExist false, so DoNormalSalesClose acts
                    // as if no time were saved and does not wait.
                    info.startTime = DateTime.ParseExact(Properties.Settings.Default.NORMAL_SALES_CLOSE_START_TIME, "yyyyMMddHHmm", null);
                    info.bExist = true;
                }
                catch
                {
                }
            }
            return info;
        }
        #endregion [일반정산 시작시간가져오기]
        #region [다음날 자동 정산 시작]
        void DoStartSalesCloseTheNextDay(bool bAuto, DateTime soTime)
        {
            bool bPass = false;
            // The last closing time and the last order decide whether anything needs closing. With
            // no closing record, a fixed early date is used as the last closing time.
            SalesCloseEx sce = m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE", null);
            Order oItem = m_Dao.SelectLastOrderData();
            DateTime dtSCLastDT = new DateTime(2000, 1, 1, 0, 0, 0);

            if (sce != null)
            {
                dtSCLastDT = DateTime.ParseExact(sce.LAST_CREATE_DATE, "yyyy-MM-dd HH:mm:ss", null);
            }

            // Closing is offered only if there are orders and no closing yet, or if the last order
            // is later than the last closing. With no orders at all, the method returns without
            // showing anything.
            if (sce == null && oItem != null)
            {
                // 정산 데이타가 없이 바로 시작인 경우, 조건 1
                bPass = true;
            }
            else if (oItem != null && oItem.ORDER_DATE > dtSCLastDT)
            {
                // 마지막 정산 이후에 주문 매출있음, 조건 2
                bPass = true;
            }

            if (bPass == false)
            {
                return;
            }

            // bAuto goes to the dialog and also picks the title of the report shown afterwards.
            FormAutoSalesClose fasc = new FormAutoSalesClose(m_Dao, soTime, bAuto);
            fasc.ShowDialog();
            if (fasc.m_eUserSelect == EAutoSalesUserSelect.DO_SALES_CLOSE)
            {
                // 신규샵 : 결제가 되지 않은 배달의민족, 주문내역, 주문대기 => 완료처리
                if (fasc.m_bNPShopOrder) AllFinishShopOrder(dtSCLastDT, DateTime.Now);

                // The close uses the later of the last closing and the business-day open. Example:
                // the business day opened yesterday at 06:00 and the last close was yesterday at
                // 23:00, so yesterday's date comes from dtSCLastDT. If the last close was two days
                // ago, soTime's date is used.
                if (dtSCLastDT > soTime)
                {
                    CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, dtSCLastDT.ToString("yyyyMMdd")));
                }
                else
                {
                    CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, soTime.ToString("yyyyMMdd")));
                }

                // 미정산 해제
                AutoSalesClose.CAutoSalesCloseMgr.SaveShopOpenChangeTime(DateTime.Now);

                // Read again after closing, so the report shows the closing just written.
                SalesClose sc = m_Dao.SelectLastClosingData("");

                string sTitle = bAuto ? "자동 정산 완료 되었습니다." : "정산 완료 되었습니다.";
                FormSalesStatusByDate formSSBD = new FormSalesStatusByDate(Utils.Report_SalesStatus.REPORT_TYPE.eDaily,
                                                                            sc,
                                                                            sTitle);
                formSSBD.ShowDialog();
            }
        }
        #endregion [다음날 자동 정산 시작]
        #region [일반 정산]
        void DoNormalSalesClose()
        {
            // Holds the normal close back until the time saved by SaveNormalSalesCloseStartTime.
            // With no saved time, it goes ahead.
            NormalSalesCloseStartTimeInfo timeInfo = GetNormalSalesCloseStartTime();
            if (timeInfo.bExist)
            {
                if (timeInfo.startTime > DateTime.Now)
                {
                    return;
                }
            }

            DateTime soTime = OwnerStats.COwnerStatsMgr.GetShopOpenTime();
            DateTime oriTime = OwnerStats.COwnerStatsMgr.GetShoOpenOriginalTime();
                    
            // Same catch-up condition as Start, but with bAuto false. The return stops the normal
            // close below from also running in this call.
            if (soTime.Date < DateTime.Now.Date && DateTime.Now < oriTime.AddDays(1))
            {
                // 변경 : 초기 시작은 0600 시간을 마감이 시작시간
                DoStartSalesCloseTheNextDay(false, soTime);
                return;
            }


            SalesClose scLast = m_Dao.SelectLastClosingData("");
            DateTime dtOld = new DateTime(2000, 1, 1, 0, 0, 0);
            if (scLast != null)
            {
                dtOld = scLast.CREATE_DATE;
            }

            // 시작 검증
            if (dtOld >= soTime)
            {
                // Uses >= here, so a last close at exactly the open time counts as already closed.
                return;
            }

            // 마지막 미정산건에 결제내역이 없다면 정산 필요없음.
            if (m_Dao.SalesStatusEx_SelectBeforePaySum(dtOld, soTime, "").CNT <= 0)
            {
                // CNT counts payments between the last close and the open time. Zero or less means
                // there is nothing to close. The saved start time is not refreshed on this return
                // or the one above.
                return;
            }


            // The range ends one second before the open, so the current business day is left out
            // of the dialog.
            FormAutoSalesClose_Normal fasc = new FormAutoSalesClose_Normal(m_Dao, dtOld, soTime.AddSeconds(-1));
            fasc.ShowDialog();
            if (fasc.m_eUserSelect == EAutoSalesUserSelect.DO_SALES_CLOSE)
            {
                // 신규샵 : 결제가 되지 않은 배달의민족, 주문내역, 주문대기 => 완료처리
                if (fasc.m_bNPShopOrder) AllFinishShopOrder(dtOld, DateTime.Now);

                // The closing date is the last close's date if that close is less than a day
                // before the open; otherwise it is the day before the open. Example: open today at
                // 06:00 and last close three days ago gives yesterday's date. A last close today
                // at 03:00 gives today's date.
                if (dtOld > soTime.AddDays(-1))
                {
                    CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, dtOld.ToString("yyyyMMdd")));
                }
                else
                {
                    CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, soTime.AddDays(-1).ToString("yyyyMMdd")));
                }

                SalesClose sc = m_Dao.SelectLastClosingData("");

                FormSalesStatusByDate formSSBD = new FormSalesStatusByDate(Utils.Report_SalesStatus.REPORT_TYPE.eDaily,
                                                                            sc,
                                                                            "정산 완료 되었습니다.");
                formSSBD.ShowDialog();
            }

            // 정산 시그널 끄기
            SaveNormalSalesCloseStartTime();
        }
        #endregion [일반 정산]
        #region [자동 정산]
        /// <summary>
        /// Unlike the normal path, this closes without asking first, unless unpaid shop orders need
        /// a decision.
        /// </summary>
        void DoProcessAutoSalesClose()
        {
            DateTime soTime = OwnerStats.COwnerStatsMgr.GetShopOpenTime();

            SalesClose scLast = m_Dao.SelectLastClosingData("");
            DateTime dtOld = new DateTime(2000, 1, 1, 0, 0, 0);
            if (scLast != null)
            {
                dtOld = scLast.CREATE_DATE;
            }

            // 시작 검증
            if (dtOld > soTime)
            {
                // Uses > rather than >= as in the normal path, so a last close at exactly the open
                // time still goes on to the payment check.
                return;
            }

            // 마지막 미정산건에 결제내역이 없다면 정산 필요없음.
            if (m_Dao.SalesStatusEx_SelectBeforePaySum(dtOld, soTime, "").CNT <= 0)
            {
                return;
            }

            // 배달의민족, 주문내역, 주문대기
            if (m_Dao.SalesStatusEx_SelectBeforePaySum(dtOld, soTime, "S").CNT > 0)
            {
                // With forced payment on, unpaid shop orders are finished in cash without a
                // prompt, and the close follows.
                if (Properties.Settings.Default.AUTO_SALES_CLOSE_FORCE_PAYMENT_SHOP_ORDER)
                {
                    // 선결제 되지 않은 주문 처리
                    AllFinishShopOrder(dtOld, DateTime.Now);

                    // 정산 시작
                    if (dtOld > soTime.AddDays(-1))
                    {
                        CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, dtOld.ToString("yyyyMMdd")));
                    }
                    else
                    {
                        CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, soTime.AddDays(-1).ToString("yyyyMMdd")));
                    }

                    SalesClose sc2 = m_Dao.SelectLastClosingData("");

                    FormSalesStatusByDate formSSBD = new FormSalesStatusByDate(Utils.Report_SalesStatus.REPORT_TYPE.eDaily,
                                                                                sc2,
                                                                                "자동 정산 완료 되었습니다.");
                    formSSBD.ShowDialog();
                }
                else
                {
                    // The field check keeps this prompt from opening twice.
                    if (m_frmSCProcess == null)
                    {
                        // 선결제 되지 않은 주문을 어떻게 할 건지 알려주는 폼
                        m_frmSCProcess = new FormAutoSalesClose_Process();
                        m_frmSCProcess.ShowDialog();
                        if (m_frmSCProcess.m_eUserSelect == EAutoSalesUserSelect.DO_SALES_CLOSE)
                        {
                            // 선결제 되지 않은 주문 처리
                            AllFinishShopOrder(dtOld, DateTime.Now);

                            // 정산 시작
                            if (dtOld > soTime.AddDays(-1))
                            {
                                CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, dtOld.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, soTime.AddDays(-1).ToString("yyyyMMdd")));
                            }

                            SalesClose sc2 = m_Dao.SelectLastClosingData("");

                            FormSalesStatusByDate formSSBD = new FormSalesStatusByDate(Utils.Report_SalesStatus.REPORT_TYPE.eDaily,
                                                                                        sc2,
                                                                                        "자동 정산 완료 되었습니다.");
                            formSSBD.ShowDialog();
                        }
                        else
                        {
                            // Declining turns off automatic closing and forced payment and saves
                            // both, so later Process calls only show the reminder.
                            Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION = 0;
                            Properties.Settings.Default.AUTO_SALES_CLOSE_FORCE_PAYMENT_SHOP_ORDER = false;
                            Properties.Settings.Default.Save();
                            ToastsManager.toastsInformation("일반 정산으로 옵션 변경 했습니다.", 2000);
                        }
                        // Cleared so a later call may prompt again.
                        m_frmSCProcess = null;
                    }
                }
                // Every case with "S" entries returns here, whether it closed, was declined or was
                // skipped. The plain close below runs only when there are none.
                return;
            }

            // 정산 시작
            if (dtOld > soTime.AddDays(-1))
            {
                CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, dtOld.ToString("yyyyMMdd")));
            }
            else
            {
                CheckDoSalesCloseRes(FormSalesCloseMain.doClosing(m_Dao, true, soTime.AddDays(-1).ToString("yyyyMMdd")));
            }

            SalesClose sc3 = m_Dao.SelectLastClosingData("");

            // 완료창 표시 -- 매출보고서 보여줌
            FormSalesStatusByDate formSSBD2 = new FormSalesStatusByDate(Utils.Report_SalesStatus.REPORT_TYPE.eDaily,
                                                                        sc3,
                                                                        "자동 정산 완료 되었습니다.");
            formSSBD2.ShowDialog();
        }
        #endregion [자동 정산]
        #region [정산하기 알림]
        void ShowSCNotification()
        {
            // Runs only while logged in. The first call just records the time, so the first check
            // comes 8 hours later.
            if (Program.gIsLogIn)
            {
                string sLastWarning = Properties.Settings.Default.LAST_WARNING_SALESCLOSE_DATE;
                if (string.IsNullOrEmpty(sLastWarning))
                {
                    Properties.Settings.Default.LAST_WARNING_SALESCLOSE_DATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Properties.Settings.Default.Save();
                }
                else
                {
                    DateTime lastWarningDate = DateTime.Parse(sLastWarning);
                    // 최대 8시간 이상 사용하고 있는지 검증
                    if (DateTime.Compare(DateTime.Now, lastWarningDate.AddHours(8)) > 0)
                    {
                        // This local DaoBaseCRM hides the m_Dao field inside this block.
                        DaoBaseCRM m_Dao = new DaoBaseCRM();
                        SalesCloseEx sce = new SalesCloseEx();
                        sce = m_Dao.Select_CloseEx("SalesClose.Select_LAST_CREATE_DATE", null);
                        int iLimitDate = 30;
                        // A toast shows when there has never been a closing, or the last one is
                        // more than 30 days old. The reminder time is reset either way, so this
                        // check repeats at most every 8 hours.
                        if (sce == null || (DateTime.Compare(DateTime.Now, DateTime.Parse(sce.LAST_CREATE_DATE).AddDays(iLimitDate)) > 0))
                        {
                            ToastsManager.toastsInformation(string.Format("마지막 정산 이후 {0}일 이상이 지났습니다.\n정산을 하시면 마이벨이 느려지지 않고 빠르게 사용 가능합니다.", iLimitDate), 20000);
                        }
                        Properties.Settings.Default.LAST_WARNING_SALESCLOSE_DATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        Properties.Settings.Default.Save();
                    }
                }
            }
        }
        #endregion [정산하기 알림]

        #region [결제 전 완료처리 대상목록 완료처리]
        void AllFinishShopOrder(DateTime startDT, DateTime endDT)
        {
            // Only orders whose payment is split get a cash payment for their remainder. Example:
            // AMOUNT 20000 and PAID 5000 record 15000 as paid cash. The remainder is saved both as
            // MPAIDCASH and as a split payment.
            IList<Order> lstOrder = m_Dao.SelectToFinishForShopOrder(startDT, endDT);

            foreach (Order o in lstOrder)
            {
                //////////////////////////////////////////////////////////////////////////////////////////////
                // 선결제 처리
                if (CPaymentMgr.IsPaymentSplit(m_Dao, o.ORDER_NO))
                {
                    o.MPAIDCASH = o.AMOUNT - o.PAID;

                    m_Dao.SavePaymentInfo(o);

                    // 결제 적용
                    int iPaymentGroupIndex = -1;
                    CPaymentSplitData sp = new CPaymentSplitData();
                    sp.m_bPayment = true;
                    sp.m_eSplitType = EPaymentSplitType.SPLIT; 
                    sp.m_iPaidAmount = o.AMOUNT - o.PAID;
                    sp.m_iDiscount_Money = 0;

                    CPaymentMgr.SavePaymentSplit(m_Dao, o, sp, CPaymentSplit_PaymentType.LOCAL_CASH, iPaymentGroupIndex, null);                    
                }
            }

            // Runs for the whole range after the loop, even when no order needed payment.
            FormSalesCloseMain.DoAllFinishedWorkForShopOrder(m_Dao, startDT, endDT); 
        }
        #endregion [결제 전 완료처리 대상목록 완료처리]

        #region [체킹함수정의]
        void CheckDoSalesCloseRes(int iRes)
        {
            // doClosing reports failure as a negative code. Zero and positive values are treated
            // as success: the close report of the new closing is printed.
            if (iRes < 0)
            {
                MsgBox.Error(string.Format("정산 처리시 에러 : {0}", iRes));
            }
            else
            {
                FormSalesCloseMain.PrintSalesClose(m_Dao.SelectLastClosingData(""));
            }
        }
        #endregion [체킹함수정의]
    }

    #endregion [CAutoSalesCloseMgr]
}
