/*
 * Handles the delivery-agency and app-order side of the main window. JSON push notifications are
 * deserialized and turned into a toast and a sound, then applied to local order records, status
 * labels and the sub-window. At start-up initDeliveryAgency creates the shared agency client in
 * Program.gDeliveryAgencyManager, which the mapping, notification and status-poll methods then
 * call. Driver wait, extra charge, deposit and bank-account labels are fed both by pushes and by a
 * throttled background poll, and both paths write the same fields through the notice methods. New
 * app orders are confirmed or rejected with the order-app API, saved as a local order with
 * customer, goods and history rows, then recorded, printed and shown.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.OrderApp.General;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Sound;
using QUADARIO.MyCall.App.Utils;
using JalreLin;
using static QUADARIO.MyCall.App.OrderApp.General.GeneralOrderManager;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.AppOrder.General.Model;
using QUADARIO.MyCall.App.AppOrder;

namespace QUADARIO.MyCall.App
{
    public partial class FrmMain : Form, KTOpenApi.KtCallManagerEvent, lgu.LgUCallManagerEvent
    {
        #region 배달 대행

        /// <summary>
        /// Entry point for agency push messages. It branches on the type field, compared
        /// case-insensitively. Each branch sets the toast text, toast type, timeout and sound, and
        /// may flag that the local call record must be refreshed. Templates for order-related types
        /// keep a {0} placeholder, which is filled with the order number only on the update path.
        /// Any exception is caught and ignored, so a malformed payload produces no toast and no
        /// update.
        /// </summary>
        public void OnDeliveryAgencyNotificationV2(string jsonNotification)
        {
            try
            {
                // When called from a non-UI thread, the method re-runs itself synchronously on the
                // UI thread through Invoke and this pass returns, so labels and toasts are only
                // touched on the UI thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new OnDeliveryAgencyNotificationDelegateV2(OnDeliveryAgencyNotificationV2), new object[] { jsonNotification });
                    return;
                }

                // Bringing the window forward depends on the pop-up setting; the processing below
                // runs either way.
                if (SettingPopUp.isEnabledPopUpDeliveryAgency())
                {
                    windowBringToTop();
                }

                // bOrderDeliveryUpdate asks for the order number to be resolved and the call
                // record to be patched. bSubMainUpdate asks for the sub-window refresh. Setting
                // the first always leads to the second, unless the order lookup fails.
                bool bOrderDeliveryUpdate = false;

                bool bSubMainUpdate = false;

                // A null deserialization result skips all handling, including sounds.
                DeliveryAgency.Model.DataNotificationV2 notificationV2 = JsonConvert.DeserializeObject<DeliveryAgency.Model.DataNotificationV2>(jsonNotification);

                if (notificationV2 != null)
                {
                    // Defaults are a Notice toast shown for 5000 ms. Branches may override the
                    // type and timeout. msg stays null for unrecognised types, and then no toast
                    // is shown.
                    QUADARIO.MyCall.App.Notification.FormToasts.ToastsType toastType = QUADARIO.MyCall.App.Notification.FormToasts.ToastsType.Notice;

                    int timeout = 5000;

                    string msg = null;

                    // status is compared with the text "true", ignoring case. Any other value,
                    // null included, is treated as a cancelled driver assignment: it gets a
                    // Warning toast and a different sound.
                    if (string.Compare(notificationV2.type, "deliveryAssign", true) == 0)
                    {
                        msg = "주문번호 : {0}\r\n";
                        if (string.Compare(notificationV2.status, "true", true) == 0)
                        {
                            msg += "배달대행 기사 배정 되었습니다.";
                            SoundManager.playSoundDeliveryAssign(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                        }
                        else
                        {
                            msg += "배달대행 기사 배정이 취소 되었습니다.";
                            toastType = QUADARIO.MyCall.App.Notification.FormToasts.ToastsType.Warning;
                            SoundManager.playSoundDeliveryChangeAssign(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                        }

                        bOrderDeliveryUpdate = true;
                    }
                    else if (string.Compare(notificationV2.type, "deliveryComplete", true) == 0)
                    {
                        msg = "주문번호 : {0}\r\n" + "배달완료 되었습니다.";

                        SoundManager.playSoundDeliveryComplete(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);

                        bOrderDeliveryUpdate = true;
                    }
                    else if (string.Compare(notificationV2.type, "deliveryPickup", true) == 0)
                    {
                        // msg is still null here, and += on a null string yields just the
                        // right-hand text, so these branches behave the same as plain assignment.
                        msg += "주문번호 : {0}\r\n픽업 되었습니다.";
                        bOrderDeliveryUpdate = true;
                    }
                    else if (string.Compare(notificationV2.type, "deliveryRegister", true) == 0)
                    {
                        msg += "주문번호 : {0}\r\n" + "배달대행 호출 접수 되었습니다.";

                        SoundManager.playSoundDeliveryRegister(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);

                        bOrderDeliveryUpdate = true;
                    }
                    else if (string.Compare(notificationV2.type, "deliveryCardApproval", true) == 0)
                    {
                        // The V2 payment is converted to the V1 shape that
                        // noticeDeliveryAgencyPayment takes. A null conversion means no popup,
                        // text, sound or order update. The sound choice reads status from the
                        // original V2 payment: "approve" and "cancel" each have a sound, and any
                        // other status plays none while the same text is still shown.
                        var paymentdata = DeliveryAgency.Util.DeliveryAgencyCommon.convertToV1(notificationV2.payment);

                        if (paymentdata != null)
                        {
                            noticeDeliveryAgencyPayment(paymentdata);

                            msg += "주문번호 : {0}\r\n결제 되었습니다.";

                            if (string.Compare(notificationV2.payment.status, "approve", true) == 0)
                            {
                                SoundManager.playSoundCompletePayment(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            }
                            else if (string.Compare(notificationV2.payment.status, "cancel", true) == 0)
                            {
                                SoundManager.playSoundCancelPayment(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                            }

                            bOrderDeliveryUpdate = true;
                        }
                    }
                    else if (string.Compare(notificationV2.type, "deliveryCancel", true) == 0)
                    {
                        // Cancellation is the one type whose toast stays for 10000 ms instead of
                        // 5000, as a Warning.
                        msg += "주문번호 : {0}\r\n콜 취소 되었습니다.";
                        
                        toastType = QUADARIO.MyCall.App.Notification.FormToasts.ToastsType.Warning;
                        
                        timeout = 10000;

                        bOrderDeliveryUpdate = true;
                    }
                    else if (string.Compare(notificationV2.type, "extraCharge", true) == 0)
                    {
                        // Nothing happens without valueInt. A positive surcharge gets a Warning
                        // toast, and zero or less gets Information. The "###,0" format gives 1500
                        // as "1,500" and 0 as "0", because the final 0 forces one digit.
                        if (notificationV2.valueInt != null)
                        {
                            msg += "배달대행사 할증료가 변경되었습니다.\r\n" + notificationV2.valueInt.Value.ToString("###,0") + "원";
                            noticeDeliveryAgencyExtraCharge(notificationV2.valueInt.Value);
                            toastType = notificationV2.valueInt.Value > 0 ? QUADARIO.MyCall.App.Notification.FormToasts.ToastsType.Warning : QUADARIO.MyCall.App.Notification.FormToasts.ToastsType.Information;

                            SoundManager.playSoundNotice(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                        }
                    }
                    else if (string.Compare(notificationV2.type, "deliveryManStatus", true) == 0)
                    {
                        // A wait of exactly 0 shows the agency's text from valueString instead of
                        // minutes, while e.g. 15 shows "15분". A null valueInt is not equal to 0,
                        // so it takes the minutes branch, where concatenation yields just "분", and
                        // it is passed on as -1 through ?? -1.
                        string wait = string.Empty;
                        if (notificationV2.valueInt == 0)
                        {
                            wait = notificationV2.valueString;
                        }
                        else
                        {
                            wait = notificationV2.valueInt + "분";
                        }
                        
                        msg += "배달원 상태가 변경 되었습니다.\r\n" + wait;
                        noticeDeliveryAgencyWait(notificationV2.valueInt ?? -1, wait);
                        toastType = QUADARIO.MyCall.App.Notification.FormToasts.ToastsType.Information;

                        SoundManager.playSoundNotice(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                    }
                    else if (string.Compare(notificationV2.type, "notice", true) == 0)
                    {
                        // A notice push without a notice object produces no text or sound.
                        if (notificationV2.notice != null)
                        {
                            msg += "배달대행 공지사항 : " + notificationV2.notice.contents;
                            SoundManager.playSoundNotice(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                        }
                    }
                    else if (string.Compare(notificationV2.type, "deposit", true) == 0)
                    {
                        // The amount goes into the toast and to the deposit label, which also
                        // picks its color from the amount.
                        msg += "배달대행사 예치금 " + notificationV2.valueInt.Value.ToString("###,0") + "원";
                        noticeDeliveryAgencyDeposit(notificationV2.valueInt.Value);
                        toastType = QUADARIO.MyCall.App.Notification.FormToasts.ToastsType.Information;

                        SoundManager.playSoundNotice(Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND);
                    }

                    // Order-related pushes may carry only the agency call number. In that case the
                    // order number is found in the local delivery-agency call table. A failed
                    // lookup shows an error and returns, so no normal toast, completion or
                    // sub-window refresh follows.
                    if (bOrderDeliveryUpdate)
                    {
                        if (string.IsNullOrEmpty(notificationV2.orderNumber))
                        {
                            var lstCall = mDao.SelectDeliveryAgencyCallByOrderNoV2(null, notificationV2.callNumber);

                            if(lstCall == null)
                            {
                                ToastsManager.toastsError("주문정보를 확인 할 수 없습니다.", 10000);

                                return;
                            }

                            notificationV2.orderNumber = lstCall.ORDER_NO;
                        }

                        // Formatting happens only here, and this is the only path whose templates
                        // contain {0}.
                        msg = string.Format(msg, notificationV2.orderNumber);

                        QUADARIO.MyCall.App.Model.DeliveryAgencyCallV2 callInfo = null;

                        // The call is fetched from the agency by order and call number. Then only
                        // the fields present in the push (charges, driver name, driver phone)
                        // overwrite it before it is written locally, so absent fields keep the
                        // fetched values. If no call comes back, nothing is written, but the
                        // sub-window still refreshes.
                        Program.gDeliveryAgencyManager.call_get(Program.gMyInfo.UID, Settings.Default.DELIVERY_AGENCY_ID, notificationV2.orderNumber, notificationV2.callNumber, null, out callInfo);
                        
                        if (callInfo != null)
                        {
                            if(notificationV2.charge != null)
                            {
                                callInfo.CHARGE = notificationV2.charge.Value;
                            }

                            if(notificationV2.extraCharge != null)
                            {
                                callInfo.EXTRA_CHARGE = notificationV2.extraCharge.Value;
                            }

                            if(notificationV2.totalCharge != null)
                            {
                                callInfo.TOTAL_CHARGE = notificationV2.totalCharge.Value;
                            }

                            if(notificationV2.driver != null)
                            {
                                if(notificationV2.driver.name != null)
                                {
                                    callInfo.DELIVERY_MAN_NAME = notificationV2.driver.name;
                                }

                                if (notificationV2.driver.phone != null)
                                {
                                    callInfo.DELIVERY_MAN_PHONE = notificationV2.driver.phone;
                                }
                            }
                            
                            mDao.UpdateDeliveryAgencyCallValidValue(callInfo);
                        }

                        bSubMainUpdate = true;
                    }

                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastsManager.toastsShow(toastType, msg, timeout);
                    }

                    // With the auto-complete setting on, a deliveryComplete push also completes
                    // the local order with the order number resolved above. It also forces an
                    // immediate status poll that skips the 10-minute throttle. This runs after the
                    // toast has been queued.
                    if(Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE == true && string.Compare(notificationV2.type, "deliveryComplete", true) == 0)
                    {
                        /*완료*/
                        orderComplete(notificationV2.orderNumber, true);
                        updateDeliveryAgencyStatus(true);
                        
                        bSubMainUpdate = true;
                    }

                    // The sub-window first switches to its order-delivery view and then receives
                    // the parsed notification. Both steps are skipped when no sub-window exists.
                    if (bSubMainUpdate)
                    {
                        if (mSubMain != null)
                        {
                            mSubMain.ISM_Show_OrderDelivery();

                            mSubMain.ISM_OnDeliveryAgencyNotificationV2(notificationV2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 앱 시작시 배달대행사 연계 초기화
        /// </summary>
        /// <returns></returns>
        public int initDeliveryAgency()
        {
            try
            {
                // When the feature is off, the method returns 1 rather than success and leaves
                // gDeliveryAgencyManager untouched. updateDeliveryAgencyStatus returns early while
                // that manager is null.
                if (Settings.Default.DELIVERY_AGENCY_USE == false)
                {
                    return 1;
                }

                string deliveryAgencyID = Settings.Default.DELIVERY_AGENCY_ID;

                string deliveryAgencyID_MyBell = Settings.Default.DELIVERY_AGENCY_ID_MYBELL;

                // The feature needs a paid build and a stored account id equal to the current
                // user's UID. Otherwise the feature is switched off and the id cleared, and Save()
                // persists this. Later starts then return 1 at the check above instead of
                // repeating this error and the -10 result.
                if (CommonUtil.isPaidVersion() == false || string.Compare(deliveryAgencyID_MyBell, Program.gMyInfo.UID) != 0)
                {
                    Settings.Default.DELIVERY_AGENCY_USE = false;
                    Settings.Default.DELIVERY_AGENCY_ID_MYBELL = string.Empty;
                    Settings.Default.Save();
                    ToastsManager.toastsError("배달대행사 연결을 위한 계정 정보를 확인 할 수 없습니다.", 10000);

                    return -10;
                }

                // The agency's API client, for the company the shop chose among its delivery companies.
                Program.gDeliveryAgencyManager = new DeliveryAgency.DeliveryAgencyManager(DeliveryAgency.Util.DeliveryAgencyCommon.findUserDeliveryCompany(Settings.Default.DELIVERY_AGENCY_COMPANY));

                return (int)err_code.success;
            }
            catch (Exception e)
            {
                // Any exception maps to err_code.EXCEPTION, and the manager keeps whatever value
                // it had.
                return (int)err_code.EXCEPTION;
            }
        }

        /// <summary>
        /// Links the two account ids and the business registration number through the agency client
        /// and returns its ApiResult unchanged. Off the UI thread the call goes through Invoke and
        /// the boxed result is cast back. Any exception, including a null manager left by an early
        /// exit of initDeliveryAgency, becomes an ApiResult with result EXCEPTION and the exception
        /// text as its message.
        /// </summary>
        public DeliveryAgency.Model.ApiResult mappingDeliveryAgency(string myBellID, string deliveryAgencyID, string businessRegistrationNumber)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    return (DeliveryAgency.Model.ApiResult)this.Invoke(new mappingDeliveryAgencyDelegate(mappingDeliveryAgency), new object[] { myBellID, deliveryAgencyID, businessRegistrationNumber });
                }

                var apiResult = Program.gDeliveryAgencyManager.account_mapping(myBellID, deliveryAgencyID, businessRegistrationNumber);

                return apiResult;
            }
            catch (Exception e)
            {
                return new DeliveryAgency.Model.ApiResult()
                {
                    result = (int)err_code.EXCEPTION,
                    message = e.ToString(),
                };
            }
        }

        /// <summary>
        /// Keeps the wait minutes and status text in fields and shows only the text on the label.
        /// Two callers reach it: the push handler, which passes -1 when minutes are absent, and the
        /// background poll, which calls from a worker thread and is marshalled below.
        /// </summary>
        public int noticeDeliveryAgencyWait(int? wait, string waitStatus)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke returns the callee's result as a boxed object, which is unboxed back
                    // to int here.
                    return (int)this.Invoke(new noticeDeliveryAgencyWaitDelegate(noticeDeliveryAgencyWait), new object[] { wait, waitStatus });
                }

                mDeliveryAgencyWaitTime = wait;
                mDeliveryWaitStatus = waitStatus;

                this.labelDeliveryAgencyWait.Text = waitStatus;

                return (int)err_code.success;
            }
            catch (Exception e)
            {
                return (int)err_code.EXCEPTION;
            }
        }

        /// <summary>
        /// mDeliveryAgencyExtraCharge always takes the value. The label is blank for a negative
        /// charge, and otherwise shows e.g. 2000 as "2,000원".
        /// </summary>
        public int noticeDeliveryAgencyExtraCharge(int extraCharge)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    return (int)this.Invoke(new noticeDeliveryAgencyExtraChargeDelegate(noticeDeliveryAgencyExtraCharge), new object[] { extraCharge });
                }

                mDeliveryAgencyExtraCharge = extraCharge;

                this.labelDeliveryExtraCharge.Text = extraCharge < 0 ? string.Empty : extraCharge.ToString("###,0") + "원";

                return (int)err_code.success;
            }
            catch (Exception e)
            {
                return (int)err_code.EXCEPTION;
            }
        }

        /// <summary>
        /// A deposit below 100000 gets the first color and 100000 or more gets the second; e.g.
        /// 85000 gets the first color and the text "85,000원". A null deposit makes the lifted &lt;
        /// comparison false, so it gets the second color with blank text.
        /// </summary>
        public int noticeDeliveryAgencyDeposit(int? deposit)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    return (int)this.Invoke(new noticeDeliveryAgencyDepositDelegate(noticeDeliveryAgencyDeposit), new object[] { deposit });
                }

                mDeliveryAgencyDeposit = deposit;

                this.labelDeliveryAgencyDeposit.ForeColor = deposit < 100000 ? Color.FromArgb(252, 177, 80) : Color.FromArgb(145, 187, 235);

                this.labelDeliveryAgencyDeposit.Text = deposit.HasValue ? deposit.Value.ToString("###,0") + "원" : string.Empty;

                return (int)err_code.success;
            }
            catch (Exception e)
            {
                return (int)err_code.EXCEPTION;
            }
        }

        /// <summary>
        /// Only payments whose type is "card" (ignoring case) open a FormCardPaymentInformation,
        /// built with 30000 and shown modeless with this window as owner; other types return 1 and
        /// show nothing. A null argument throws on .type and returns EXCEPTION.
        /// </summary>
        public int noticeDeliveryAgencyPayment(DeliveryAgency.Model.DataNotificationPayment dataNotificationPayment)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    return (int)this.Invoke(new noticeDeliveryAgencyPaymentDelegate(noticeDeliveryAgencyPayment), new object[] { dataNotificationPayment });
                }

                if(string.Compare(dataNotificationPayment.type, "card", true) == 0)
                {
                    FormCardPaymentInformation paymentInfo = new FormCardPaymentInformation(dataNotificationPayment, 30000);
                    paymentInfo.Show(this);

                    return (int)err_code.success;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                return (int)err_code.EXCEPTION;
            }
        }

        /// <summary>
        /// Queries extra charge, driver wait, deposit and bank account from the agency on a
        /// BackgroundWorker, so the network calls do not block the UI. Without bForce, a call
        /// within 600000 ms (10 minutes) of the last started poll returns 1 and does nothing. The
        /// return value only reports that the worker started, not how the queries ended.
        /// </summary>
        public int updateDeliveryAgencyStatus(bool bForce)
        {
            try
            {
                if(!bForce)
                {
                    if (DateTime.Now.Subtract(mLastUpdateDeliveryAgencyStatus).TotalMilliseconds < 600000)
                    {
                        return 1;
                    }
                }

                // The timestamp is taken before the worker runs. Because of this, a poll that
                // fails still blocks unforced retries for the full interval.
                mLastUpdateDeliveryAgencyStatus = DateTime.Now;

                BackgroundWorker _bw = new BackgroundWorker();
                
                _bw.DoWork += new DoWorkEventHandler((object s, DoWorkEventArgs a) =>
                    {
                        try
                        {
                            #region 기사 대기시간 조회

                            // The manager is null when initDeliveryAgency exited early or was not
                            // run, and then the poll does nothing.
                            if (Program.gDeliveryAgencyManager == null)
                            {
                                return;
                            }

                            int extraCharge = -1;
                            
                            // The queries are independent. A null or unsuccessful result skips
                            // only its own label update, and the later queries still run. Label
                            // updates go through the notice methods, which marshal themselves onto
                            // the UI thread.
                            var apiResult_GetExtraCharge = Program.gDeliveryAgencyManager.getExtraCharge(
                                Program.gMyInfo.UID,
                                Settings.Default.DELIVERY_AGENCY_ID,
                                out extraCharge
                                );

                            if (apiResult_GetExtraCharge != null && apiResult_GetExtraCharge.result == (int)DeliveryAgency.Model.Constants.API_RESULT.SUCCESS)
                            {
                                noticeDeliveryAgencyExtraCharge(extraCharge);
                            }

                            int manWaitTime = -1;

                            string manWaitStatus = null;

                            var result_getDeliveryManWait = Program.gDeliveryAgencyManager.getDeliveryManWait(
                                Program.gMyInfo.UID,
                                Settings.Default.DELIVERY_AGENCY_ID,
                                out manWaitTime,
                                out manWaitStatus
                                );

                            if (result_getDeliveryManWait != null && result_getDeliveryManWait.result == (int)DeliveryAgency.Model.Constants.API_RESULT.SUCCESS)
                            {
                                noticeDeliveryAgencyWait(manWaitTime, manWaitStatus);
                            }

                            #endregion 기사 대기시간 조회
                            
                            #region 예치금 조회 / 업데이트

                            int? deposit = null;

                            var result_getDeposit = Program.gDeliveryAgencyManager.getDeposit(
                                Program.gMyInfo.UID,
                                Settings.Default.DELIVERY_AGENCY_ID,
                                out deposit
                                );

                            if (result_getDeposit != null && result_getDeposit.result == (int)DeliveryAgency.Model.Constants.API_RESULT.SUCCESS)
                            {
                                noticeDeliveryAgencyDeposit(deposit);
                            }

                            #endregion 예치금 조회 / 업데이트

                            #region 계좌번호 조회 / 업데이트

                            QUADARIO.MyCall.App.Model.DeliveryAgency.DeliveryAgencyFinanceV2 deliveryAgencyFinance = null;

                            // The finance call's ApiResult is not checked. Only a returned object
                            // that has both a bank name and an account number changes the display.
                            var result_deliveryAgencyInformation = Program.gDeliveryAgencyManager.deliveryAgency_finance(Program.gMyInfo.UID, Settings.Default.DELIVERY_AGENCY_ID, Program.gMyInfo.COMP_REG_NUM, out deliveryAgencyFinance);

                            if(deliveryAgencyFinance != null)
                            {
                                if(!string.IsNullOrEmpty(deliveryAgencyFinance.bankName) && !string.IsNullOrEmpty(deliveryAgencyFinance.bankAccount))
                                {
                                    string bankAccount = "은행명 : " + deliveryAgencyFinance.bankName + ", 계좌번호 : " + deliveryAgencyFinance.bankAccount + ", 예금주 : " + deliveryAgencyFinance.bankAccountHolder;

                                    // The composed account text is compared with
                                    // mDeliveryAgencyBankAccount to decide whether the window
                                    // title and labels are rewritten. Label 1 holds the bank name
                                    // and holder, and label 2 the account number.
                                    if (string.Compare(mDeliveryAgencyBankAccount, bankAccount) != 0)
                                    {
                                        String title = "스마트포스 마이벨, 고객센터 : 070-0000-0000, 배달대행 예치금계좌 : " + bankAccount;

                                        String sBankAccount1 = deliveryAgencyFinance.bankName + ", " + deliveryAgencyFinance.bankAccountHolder;

                                        String sBankAccount2 = deliveryAgencyFinance.bankAccount;

                                        // DoWork runs on a thread-pool thread, so once the form
                                        // has a handle this takes the Invoke branch to touch the
                                        // controls.
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(delegate ()
                                            {
                                                this.Text = title;
                                                this.labelBankAccount1.Text = sBankAccount1;
                                                this.labelBankAccount2.Text = sBankAccount2;
                                            }));
                                        }
                                        else
                                        {
                                            this.Text = title;
                                            this.labelBankAccount1.Text = sBankAccount1;
                                            this.labelBankAccount2.Text = sBankAccount2;
                                            mDeliveryAgencyBankAccount = title;
                                        }
                                    }
                                }
                            }

                            #endregion 계좌번호 조회 / 업데이트
                        }
                        catch (Exception ex)
                        {
                            
                        }
                    }
                );

                // The completion handler is empty. Exceptions inside DoWork are already caught and
                // discarded there, so the caller never learns how the poll went.
                _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object s, RunWorkerCompletedEventArgs a) =>
                    {
                        
                    }
                );

                _bw.RunWorkerAsync();

                return (int)err_code.success;
            }
            catch (Exception ex)
            {
                return (int)err_code.EXCEPTION;
            }
        }

        #endregion
        
        #region 빠른주문

        /// <summary>
        /// Parses the JSON once with an untyped payload just to read type, then parses it again
        /// with the payload type that type implies. "newOrder" hands an app Order to
        /// onOrderAppNewOrder, and "cancelOrder" hands a RequestBase to onOrderAppCancelOrder.
        /// Other types are ignored and exceptions are swallowed. The window is brought forward
        /// without the pop-up setting check used for agency pushes.
        /// </summary>
        public void OnOrderAppNotification(string jsonNotification)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new OnOrderAppNotificationDelegate(OnOrderAppNotification), new object[] { jsonNotification });
                    return;
                }

                windowBringToTop();

                DataNotofication<Object> notification = JsonConvert.DeserializeObject<DataNotofication<object>>(jsonNotification);

                if (notification == null)
                {
                    return;
                }

                if (string.Compare(notification.type, "newOrder", true) == 0)
                {
                    var notification_NewOrder = JsonConvert.DeserializeObject<DataNotofication<QUADARIO.MyCall.App.AppOrder.General.Model.Order>>(jsonNotification);

                    if (notification_NewOrder != null)
                    {
                        onOrderAppNewOrder(notification_NewOrder.data);
                    }

                    return;
                }
                else if (string.Compare(notification.type, "cancelOrder", true) == 0)
                {
                    var notification_CancelOrder = JsonConvert.DeserializeObject<DataNotofication<AppOrder.Model.RequestBase>>(jsonNotification);

                    if (notification_CancelOrder != null)
                    {
                        onOrderAppCancelOrder(notification_CancelOrder.data);
                    }
                }
            }
            catch(Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Plays an arrival sound and, when the order carries a timeout, asks the user to accept or
        /// reject it. The decision is reported to the order app. An accepted order is then
        /// converted into a local customer and order with goods and history rows, recorded in the
        /// app history, optionally printed and shown. The Invoke re-dispatch sits before the try,
        /// so the finally block runs only on the UI-thread pass. There stopSound is called whether
        /// the order is saved, rejected or fails.
        /// </summary>
        private void onOrderAppNewOrder(QUADARIO.MyCall.App.AppOrder.General.Model.Order appOrder)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new onOrderAppNewOrderDelegate(onOrderAppNewOrder), new object[] { appOrder });
                return;
            }

            try
            {
                // Order details come from customer, with store used when customer is null. When
                // both are null, only the finally block runs.
                QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper appOrderInfo = appOrder.customer == null ? appOrder.store : appOrder.customer;

                if (appOrderInfo != null)
                {
                    // One app source plays its own sound with the configured file and loop
                    // setting; every other source plays the shared receive sound.
                    if(OrderFrom.getFrom(appOrder.name) == OrderFrom.DELIVERY_APP_WMPO)
                    {
                        SoundManager.playSoundOrderFromWmpo(Settings.Default.DELIVERY_APP_WMPO_NOTIFICATION_SOUND, Settings.Default.DELIVERY_APP_WMPO_NOTIFICATION_SOUND_LOOP);
                    }
                    else
                    {
                        SoundManager.playSoundAppOrderReceive(true, true);
                    }

                    // Default value passed to order_confirm when no confirmation dialog is shown;
                    // with a dialog, the user's EstimatedTime replaces it.
                    int timeout = 60;

                    #region Order Confirm and Cancel

                    // A positive timeout on the order means the user decides in a modal dialog.
                    // Any result other than OK, closing the dialog included, rejects the order
                    // through order_cancel with the dialog's reason. A toast shows whether the
                    // rejection succeeded, and the method returns without saving anything locally.
                    if (appOrder.timeout > 0)
                    {
                        FormAppOrderConfirm formConfirm = new FormAppOrderConfirm(appOrder);

                        if (formConfirm.ShowDialog(this) != DialogResult.OK)
                        {
                            QUADARIO.MyCall.App.AppOrder.Model.ApiResult apiResult_Cancel = AppOrderAPI.order_cancel(
                                appOrderInfo.appOrderCompany,
                                Program.gMyInfo.UID,
                                appOrderInfo.appOrderCompany,
                                appOrderInfo.orderStoreId,
                                null,
                                appOrderInfo.orderNumber,
                                formConfirm.Reason,
                                null
                            );

                            // Any result below SUCCESS counts as failure, and the toast shows that
                            // code and the API message.
                            if (apiResult_Cancel.result < (int)Constants.API_RESULT.SUCCESS)
                            {
                                ToastsManager.toastsError(string.Format("{0} 주문 거부 처리를 할 수 없습니다.({1})\r\n{2} - {3}", appOrder.name, appOrderInfo.orderNumber, apiResult_Cancel.result, apiResult_Cancel.message), 10000);
                            }
                            else
                            {
                                ToastsManager.toastsInformation(string.Format("{0} 주문({1}) 거부 처리 되었습니다.", appOrder.name, appOrderInfo.orderNumber), 5000);
                            }

                            return;
                        }

                        timeout = (int)formConfirm.EstimatedTime;
                    }

                    // Confirmation comes before any local write, so a failed confirm returns here
                    // and leaves no local order, customer or history behind.
                    QUADARIO.MyCall.App.AppOrder.Model.ApiResult apiResult_Confirm = AppOrderAPI.order_confirm(
                        appOrderInfo.appOrderCompany,
                        Program.gMyInfo.UID,
                        appOrderInfo.appOrderCompany,
                        appOrderInfo.orderStoreId,
                        appOrderInfo.orderNumber,
                        timeout
                        );

                    if (apiResult_Confirm.result < (int)Constants.API_RESULT.SUCCESS)
                    {
                        ToastsManager.toastsError(string.Format("주문 접수 처리를 할 수 없습니다.({0})\r\n{1} - {2}", appOrderInfo.orderNumber, apiResult_Confirm.result, apiResult_Confirm.message), 10000);

                        return;
                    }

                    #endregion Order Confirm

                    GeneralOrderManager orderApiMgr = new GeneralOrderManager(appOrder.name, appOrder.GOODS_GUBUN_CODE_L);

                    // Both address forms are split into parts. A failed split (null) gives a blank
                    // first address line and the full original text as the second line, as the
                    // assignments below show.
                    AddressUtils.AddressPart apLandLotBased = AddressUtils.splitAddressLandLotBased(appOrderInfo.landLotBasedAddress, false);

                    AddressUtils.AddressPart apRoadName = AddressUtils.splitAddressRoadName(appOrderInfo.roadNameAddress, false);

                    #region Conver Data

                    // The local order number is generated with the "D" prefix. The app's own order
                    // number goes to ORDER_NO_SUB and its to-go number to ORDER_NO_SUB2.
                    string newOrderNo = FormOrder2.GenNewOrderNumber(mDao, "D");

                    String orderType = DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE(appOrderInfo.orderType);

                    String orderSubType = DeliveryAppOrderPaper.getOrderTypeToORDER_TYPE_SUB(appOrderInfo.orderTypeSub);

                    String paymentMethod = DeliveryAppOrderPaper.getPAYMENT_METHOD(appOrderInfo);

                    // The prepaid company code is kept only when the payment method maps to "P";
                    // otherwise it is empty.
                    String prepaidcmpcode = string.Compare(paymentMethod, "P", true) == 0 ? appOrder.PREPAIDCMPCODE : string.Empty;
                    
                    // Dashes are stripped so the number matches the digit-only form used for the
                    // customer record.
                    String customerTelNum = appOrderInfo.phone.Replace("-", string.Empty);

                    String CUSTOMER_ADDRESS_1 = apLandLotBased == null ? string.Empty : apLandLotBased.main + " " + apLandLotBased.middle;

                    String CUSTOMER_ADDRESS_2 = apLandLotBased == null ? appOrderInfo.landLotBasedAddress : apLandLotBased.sub;

                    String ROAD_NAME_ADDRESS_1 = apRoadName == null ? string.Empty : apRoadName.main + " " + apRoadName.middle;

                    String ROAD_NAME_ADDRESS_2 = apRoadName == null ? appOrderInfo.roadNameAddress : apRoadName.sub;

                    String ADDRESS_GUBUN = DeliveryAppOrderPaper.getADDRESS_GUBUN(appOrderInfo);

                    // The display address is the road-name middle part when ADDRESS_GUBUN is "R"
                    // and the road address split succeeded. Otherwise it is the land-lot middle
                    // part, or empty when that split failed. For example, "R" with a failed road
                    // split falls through to the land-lot part.
                    String DISPLAY_ADDR = string.Compare(ADDRESS_GUBUN, "R", true) == 0 && apRoadName != null ? apRoadName.middle : apLandLotBased == null ? string.Empty : apLandLotBased.middle;

                    String RECOVERY_STATUS = string.Compare(Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 && string.Compare(Settings.Default.USE_RECOVERY_PLATE, "Y", true) == 0 ? "R" : "N";

                    // A customer found for this order is reused. Otherwise a new one is built from
                    // the phone number and the converted addresses, with a blank name, blank zip
                    // codes and zero points. Either way it is saved together with the raw app
                    // addresses.
                    Customer customer = orderApiMgr.findMybellCustomer(appOrderInfo);

                    if (customer == null)
                    {
                        customer = new Customer()
                        {
                            CUSTOMER_TEL_NUM = appOrderInfo.phone.Replace("-", string.Empty).Trim(),
                            CUSTOMER_NAME = string.Empty,
                            ZIPCODE = string.Empty,
                            CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1,
                            CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2,
                            DISPLAY_ADDR = DISPLAY_ADDR,
                            BLD_ADDR_FLAG = string.Empty,
                            NEW_ZIPCODE = string.Empty,
                            ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1,
                            ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2,
                            ADDRESS_GUBUN = ADDRESS_GUBUN,
                            CURRPOINT = 0
                        };
                    }

                    orderApiMgr.saveMybellCustomer(customer, appOrderInfo.landLotBasedAddress, appOrderInfo.roadNameAddress);

                    // goodsGubunCodeL stays empty, so V2 goods are built with an empty code.
                    String goodsGubunCodeL = "";

                    #endregion Conver Data

                    // The order is saved with status "S", payment equal to amount and no discount.
                    // Program.UseV2 decides which item list is filled: OrderGoodsList for V2,
                    // mLstOrderDetail for the older model. The other list is left null.
                    QUADARIO.MyCall.App.Model.Order newOrderInfo = new QUADARIO.MyCall.App.Model.Order()
                    {
                        ORDER_NO = newOrderNo,
                        ORDER_NO_SUB = appOrderInfo.orderNumber,
                        ORDER_NO_SUB2 = appOrderInfo.orderTogoNumber,

                        CUSTOMER_TEL_NUM = customer.CUSTOMER_TEL_NUM,
                        ZIPCODE = string.Empty,
                        CUSTOMER_ADDRESS_1 = CUSTOMER_ADDRESS_1,
                        CUSTOMER_ADDRESS_2 = CUSTOMER_ADDRESS_2,
                        NEW_ZIPCODE = string.Empty,
                        ROAD_NAME_ADDRESS_1 = ROAD_NAME_ADDRESS_1,
                        ROAD_NAME_ADDRESS_2 = ROAD_NAME_ADDRESS_2,
                        ADDRESS_GUBUN = ADDRESS_GUBUN,
                        DISPLAY_ADDR = DISPLAY_ADDR,

                        PAYMENT_METHOD = paymentMethod,
                        ORDER_TYPE = orderType,
                        ORDER_TYPE_SUB = orderSubType,
                        ORDER_PACKAGE_FLAG = "",
                        ORDERED_STORE = appOrderInfo.orderStoreId,
                        ORDERED_STORE_NAME = appOrderInfo.orderStore,
                        AMOUNT = appOrderInfo.amount,
                        PAYMENT = appOrderInfo.amount,
                        DISCOUNT = 0,
                        DISCOUNT_TYPE = "W",
                        ORDER_DATE = DateTime.Now,
                        ORDER_MEMO = appOrderInfo.request,
                        ORDER_STATUS = "S",
                        PREPAIDCMPCODE = prepaidcmpcode,

                        MPAIDPOINT = 0,

                        RECOVERY_STATUS = RECOVERY_STATUS,

                        CUSTOMER_NAME = string.Empty,

                        mLstOrderDetail = Program.UseV2 ? null : orderApiMgr.getMybellOrderDetail(newOrderNo, appOrderInfo),
                        
                        OrderGoodsList = Program.UseV2 ? orderApiMgr.getMybellV2OrderGoods(newOrderNo, appOrderInfo, orderSubType, goodsGubunCodeL) : null,

                        ORDER_FROM = appOrder.name,

                        ORDER_TEL_NUM = customerTelNum,

                        LAND_LOT_BASED_ADDRESS = appOrderInfo.landLotBasedAddress,

                        ROAD_NAME_ADDRESS = appOrderInfo.roadNameAddress
                    };

                    bool saved;
                    // In V2 a missing or empty goods list only raises an error toast; the order
                    // header is still saved. Goods rows are written only after the header save
                    // succeeds, and each is stamped with ORDER_NO read back from the order passed
                    // by ref. A failed goods insert shows its own toast and the loop continues.
                    if (Program.UseV2)
                    {
                        if (newOrderInfo.OrderGoodsList == null || newOrderInfo.OrderGoodsList.Count < 1)
                        {
                            ToastsManager.toastsError(string.Format("{0} 주문 상품을 확인 할 수 없습니다.", appOrder.name), 10000);
                        }

                        if ((saved = mDao.SaveOrderInfor(ref newOrderInfo, false)) && newOrderInfo.OrderGoodsList != null)
                        {
                            foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods item in newOrderInfo.OrderGoodsList)
                            {
                                if (item != null)
                                {
                                    item.ORDER_NO = newOrderInfo.ORDER_NO;
                                    var resultSaveOrderGoods = mDao.V2SaveOrderGoods(item);

                                    if (resultSaveOrderGoods < 0)
                                    {
                                        ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", item.DISPLAY_ORDER, item.NAME, resultSaveOrderGoods), 10000);
                                    }
                                }
                            }

                            // History rows are written in a second pass after all goods, each with
                            // the Received status. A failed insert only produces a toast.
                            foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods item in newOrderInfo.OrderGoodsList)
                            {
                                if (newOrderInfo != null)
                                {
                                    var resultOrderGoodsHistory = mDao.V2InsertOrderGoodsHistory(item, (int)Constants.OrderStatus.Received);
                                    if (resultOrderGoodsHistory < 0)
                                    {
                                        ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", item.DISPLAY_ORDER, item.NAME, resultOrderGoodsHistory), 10000);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        #region 주문 상품 저장

                        // Older model: every detail row is saved first. Then one history row is
                        // saved per detail whose SetData succeeds, with NO set to the Received
                        // status value.
                        if (saved = mDao.SaveOrderInfor(ref newOrderInfo, false))
                        {
                            foreach (OrderDetail item in newOrderInfo.mLstOrderDetail)
                            {
                                mDao.SaveOrderDetail(item);
                            }

                            foreach (OrderDetail item in newOrderInfo.mLstOrderDetail)
                            {
                                OrderDetailHistory odh = new OrderDetailHistory();
                                if (odh.SetData(item, (int)Constants.OrderStatus.Received))
                                {
                                    odh.NO = (int)Constants.OrderStatus.Received;
                                    mDao.SaveOrderDetailHistory(odh);
                                }
                            }
                        }

                        #endregion 주문 상품 저장
                    }

                    // The sub-window refresh and bringing the window forward run whether or not
                    // the save succeeded.
                    if (mSubMain != null)
                    {
                        mSubMain.ISM_Show_OrderDelivery();
                    }

                    windowBringToTop();

                    // The app history row is written after a successful local save. Receipt
                    // printing and the info pop-up only happen when this insert succeeds.
                    if(!saved || orderApiMgr.insertDeliveryAppHistory(newOrderNo, customer.CUSTOMER_TEL_NUM, appOrder) < 0)
                    {
                        MsgBox.Error("앱주문을 정상적으로 처리 할 수 없습니다.\r\n" + appOrder.name + "의 주문을 확인 하십시오.", false);
                    }
                    else
                    {
                        // Printing needs both the paper-print setting and
                        // PrinterMgr.Print_Check_PayMethod to accept the order. The information
                        // form, built with 5000L and shown modeless, appears either way.
                        if (Settings.Default.DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT && PrinterMgr.Print_Check_PayMethod(newOrderInfo))
                        {
                            PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(newOrderInfo, 
                                true, false, 
                                null, null, false);
                        }

                        new FormDeliveryAppOrderInfomation(appOrder, 5000L, null).Show(this);
                    }
                }
            }
            catch(Exception ex)
            {
                
                // appOrder?.name keeps the error box from throwing again when appOrder itself was
                // null.
                MsgBox.Error("앱주문을 정상적으로 처리 할 수 없습니다.\r\n" + appOrder?.name + "의 주문을 확인 하십시오.\r\n" + ex.Message, false);
            }
            finally
            {
                SoundManager.stopSound();
            }
        }
        #endregion
    }
}
