/*
 * Drives the delivery-agency call dialog: loading it, refreshing its labels from the current order
 * and delivery call, and running the rate-check, fetch and modify jobs behind a modal wait dialog.
 * On load, the form sets up its controls, paints itself once and then starts one job chosen by
 * Mode. In NEW mode the job is doCheckRate; in MODIFY mode it is doGetCallInformation. The jobs
 * and the notification handlers replace the shared fields DeliveryAgencyCallV2 or
 * mDeliveryAgencyRateCheckV2 and then call updateContents, which rebuilds every label from those
 * fields. The UI-touching helpers marshal themselves onto mUiThread, so they can be called from
 * any thread.
 */
using DeliveryAgency.Model;
using DeliveryAgency.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.DeliveryAgency;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;
using JalreLin;

namespace QUADARIO.MyCall.App
{
    public partial class FormDeliveryAgencyCall : Form
    {
        /// <summary>
        /// Repaints the whole dialog from Order, DeliveryAgencyCallV2, mDeliveryCallV2 and
        /// mDeliveryAgencyRateCheckV2, so callers only replace those fields and then call this. Any
        /// exception is swallowed, which leaves the form painted as far as it got.
        /// </summary>
        private void updateContents()
        {
            try
            {
                // Repaints must happen on the UI thread. Off it, this re-posts itself with
                // BeginInvoke and blocks in EndInvoke until the UI thread has finished, so a
                // caller sees the form already updated when the call returns.
                if (this.InvokeRequired || System.Threading.Thread.CurrentThread != mUiThread)
                {
                    this.EndInvoke(this.BeginInvoke(new updateContentsDelegate(updateContents), new object[] { }));
                    return;
                }

                // When ADDRESS_GUBUN equals "D", ignoring case, the lot-based address field is
                // shown; any other value, including null, shows mRoladNameAddress.
                this.labelAddress.Text = (string.Compare(Order.ADDRESS_GUBUN, "D", true) == 0 ? mLandLotNamAddress : mRoladNameAddress);
                // The order phone wins over the customer phone; the customer phone is used only
                // when ORDER_TEL_NUM is null or empty.
                string phone = (string.IsNullOrEmpty(Order.ORDER_TEL_NUM) ? Order.CUSTOMER_TEL_NUM : Order.ORDER_TEL_NUM).toPhoneNumFormat();
                this.labelPhoneOrder.Text = phone;
                // The amount gets thousands separators, for example 12500 becomes "12,500".
                this.labelAmount.Text = Order.AMOUNT.ToString("#,##0");
                this.labelPaymentMethod.Text = toStringPaymentMethod(Order);

                // Redraws the menu list at the page the up and down buttons have kept, so a
                // refresh does not jump back to the first page.
                fillMenuListView(mMenuListCurrentPage);

                // A charge of -1 means unknown. getDeliveryChargeDisplayText receives it as is,
                // and the currency unit label is hidden for any negative value.
                int charge = -1;
                if (Mode == EditMode.MODIFY)
                {
                    // In MODIFY mode the charge is the stored call's TOTAL_CHARGE. A missing call
                    // or a missing total both fall back to -1.
                    charge = (DeliveryAgencyCallV2 == null || !DeliveryAgencyCallV2.TOTAL_CHARGE.HasValue ? -1 : DeliveryAgencyCallV2.TOTAL_CHARGE.Value);
                    this.labelDeliveryCharge.Text = QUADARIO.MyCall.App.Utils.CommonUtil.getDeliveryChargeDisplayText(charge);
                    this.labelDeliveryChargeUnit.Visible = (charge >= 0);
                }
                else
                {
                    if (Mode == EditMode.NEW)
                    {
                        // In NEW mode the charge is the rate check's charge plus extraCharge, and
                        // only if both are present. For example, 3000 and 500 show 3500 with the
                        // unit visible, while a missing extraCharge shows the -1 text with the
                        // unit hidden. Modes other than NEW and MODIFY leave these labels
                        // untouched.
                        int charge2 = ((mDeliveryAgencyRateCheckV2 == null || !mDeliveryAgencyRateCheckV2.charge.HasValue || !mDeliveryAgencyRateCheckV2.extraCharge.HasValue) ? -1 : (mDeliveryAgencyRateCheckV2.charge.Value + mDeliveryAgencyRateCheckV2.extraCharge.Value));
                        this.labelDeliveryCharge.Text = QUADARIO.MyCall.App.Utils.CommonUtil.getDeliveryChargeDisplayText(charge2);
                        this.labelDeliveryChargeUnit.Visible = (charge2 >= 0);
                    }
                }                

                if (Mode == EditMode.NEW)
                {
                    // The rider-status panel is shown only when there is non-empty status text.
                    // NEW mode reads it from the rate check, every other mode from
                    // mDeliveryCallV2.
                    this.panelDeliveryRriderStatus.Visible = (mDeliveryAgencyRateCheckV2 != null && !string.IsNullOrEmpty(mDeliveryAgencyRateCheckV2.deliveryRriderStatus));
                    this.labelDeliveryRriderStatus.Text = (mDeliveryAgencyRateCheckV2 == null || string.IsNullOrEmpty(mDeliveryAgencyRateCheckV2.deliveryRriderStatus) ? string.Empty : mDeliveryAgencyRateCheckV2.deliveryRriderStatus);
                }
                else
                {
                    this.panelDeliveryRriderStatus.Visible = (mDeliveryCallV2 != null && !string.IsNullOrEmpty(mDeliveryCallV2.DELIVERY_RIDER_STATUS));
                    this.labelDeliveryRriderStatus.Text = (mDeliveryCallV2 == null || string.IsNullOrEmpty(mDeliveryCallV2.DELIVERY_RIDER_STATUS) ? string.Empty : mDeliveryCallV2.DELIVERY_RIDER_STATUS);
                }

                if (Mode == EditMode.NEW)
                {
                    // NEW mode builds the cooking-time buttons from the rate check's list. An
                    // empty or missing list keeps whatever buttons already exist.
                    if (mDeliveryAgencyRateCheckV2 != null && mDeliveryAgencyRateCheckV2.availableCookingTimes != null && mDeliveryAgencyRateCheckV2.availableCookingTimes.Count > 0)
                    {
                        initializeCookingTimeButton(mDeliveryAgencyRateCheckV2.availableCookingTimes);
                    }
                }
                else
                {
                    if (mDeliveryCallV2 != null
                    && !string.IsNullOrEmpty(mDeliveryCallV2.AVAILABLE_COOKING_TIMES))
                    {
                        try
                        {
                            // Outside NEW mode, the stored call carries its cooking times as a
                            // JSON array of integers, for example "[10,20,30]". Malformed JSON is
                            // caught just below and leaves the buttons as they were.
                            List<int> availableCookingTimes = JsonConvert.DeserializeObject<List<int>>(mDeliveryCallV2.AVAILABLE_COOKING_TIMES);
                            if (availableCookingTimes != null && availableCookingTimes.Count > 0)
                            {
                                initializeCookingTimeButton(availableCookingTimes);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
                // Runs on every refresh, whether or not buttons were rebuilt, so the highlighted
                // button keeps matching mCookingTime.
                updateCookingTimeButton();


                string referencePhone = (string.IsNullOrEmpty(Order.ORDER_TEL_NUM) ? Order.CUSTOMER_TEL_NUM : Order.ORDER_TEL_NUM).toPhoneNumFormat();
                string deliveryPhone = (DeliveryAgencyCallV2 == null || string.IsNullOrEmpty(DeliveryAgencyCallV2.PHONE) ? null : DeliveryAgencyCallV2.PHONE.toPhoneNumFormat());
                // The editable phone box prefers the phone already stored on the delivery call. It
                // falls back to the order or customer phone only when that stored phone is null or
                // empty.
                this.textBoxDeliveryCallPhone.Text = (string.IsNullOrEmpty(deliveryPhone) ? referencePhone : deliveryPhone);
                // The memo comes from the order until a delivery call exists, and from the call
                // from then on, even if the call's memo is empty.
                string helpText = (DeliveryAgencyCallV2 == null ? Order.ORDER_MEMO : DeliveryAgencyCallV2.MEMO);
                this.textBoxDeliveryCallMemo.Text = helpText;

                this.labelOrderNo.Text = Order.ORDER_NO;
                this.labelDeliveryCallNo.Text = (DeliveryAgencyCallV2 == null ? string.Empty : DeliveryAgencyCallV2.CALL_NO);
                if (DeliveryAgencyCallV2 != null)
                {
                    if (!string.IsNullOrEmpty(DeliveryAgencyCallV2.CALL_NO_SUB))
                    {
                        // A non-empty CALL_NO_SUB is appended in parentheses. For example, CALL_NO
                        // "A12" with sub "3" shows "A12(3)".
                        this.labelDeliveryCallNo.Text = this.labelDeliveryCallNo.Text + "(" + DeliveryAgencyCallV2.CALL_NO_SUB + ")";
                    }
                }
                // Repeats the charge logic of the header labels for the second charge label and
                // its unit, so both places always show the same value.
                if (Mode == EditMode.MODIFY)
                {
                    charge = (DeliveryAgencyCallV2 == null || !DeliveryAgencyCallV2.TOTAL_CHARGE.HasValue ? -1 : DeliveryAgencyCallV2.TOTAL_CHARGE.Value);
                    this.labelDeliveryCharge2.Text = QUADARIO.MyCall.App.Utils.CommonUtil.getDeliveryChargeDisplayText(charge);
                    this.labelDeliveryChargeUnit2.Visible = (charge >= 0);
                }
                else
                {
                    if (Mode == EditMode.NEW)
                    {
                        int charge2 = ((mDeliveryAgencyRateCheckV2 == null || !mDeliveryAgencyRateCheckV2.charge.HasValue || !mDeliveryAgencyRateCheckV2.extraCharge.HasValue) ? -1 : (mDeliveryAgencyRateCheckV2.charge.Value + mDeliveryAgencyRateCheckV2.extraCharge.Value));
                        this.labelDeliveryCharge2.Text = QUADARIO.MyCall.App.Utils.CommonUtil.getDeliveryChargeDisplayText(charge2);
                        this.labelDeliveryChargeUnit2.Visible = (charge2 >= 0);
                    }
                }
                this.labelDeliveryManName.Text = (DeliveryAgencyCallV2 == null ? string.Empty : DeliveryAgencyCallV2.DELIVERY_MAN_NAME);
                string deliveryManPhone = (DeliveryAgencyCallV2 == null ? null : DeliveryAgencyCallV2.DELIVERY_MAN_PHONE.toPhoneNumFormat());
                this.labelDeliveryManPhone.Text = deliveryManPhone;
                this.labelDeliveryCallStatusRegister.Text = (DeliveryAgencyCallV2 == null ? string.Empty : DeliveryAgencyCallV2.REGISTER_TIME);
                this.labelDeliveryCallStatusAssign.Text = (DeliveryAgencyCallV2 == null ? string.Empty : DeliveryAgencyCallV2.ASSIGN_TIME);
                this.labelDeliveryCallStatusPickup.Text = (DeliveryAgencyCallV2 == null ? string.Empty : DeliveryAgencyCallV2.PICKUP_TIME);
                this.labelDeliveryCallStatusComplete.Text = (DeliveryAgencyCallV2 == null ? string.Empty : DeliveryAgencyCallV2.COMPLETE_TIME);
                // The cancel notice appears only when STATUS is exactly "cancel" under a
                // culture-aware, case-sensitive compare, so "Cancel" leaves it blank.
                this.labelDeliveryCallStatusCancel.Text = (DeliveryAgencyCallV2 != null && string.Compare(DeliveryAgencyCallV2.STATUS, "cancel", StringComparison.CurrentCulture) == 0 ? "호출 취소됨" : string.Empty);

                if (DeliveryAgencyCallV2 != null)
                {
                    // Status drives which actions remain available. Statuses not listed in the
                    // switch leave the buttons as they were.
                    QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status status = QUADARIO.MyCall.App.Model.DeliveryAgencyCall.getDeliveryAgencyCallStatus(DeliveryAgencyCallV2);
                    switch (status)
                    {
                        case QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Cancel:
                        case QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Sms:
                        case QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Complete:
                            // Finished calls (cancelled, sent by SMS or complete) become
                            // read-only: every action button is hidden, both text boxes are locked
                            // and all cooking-time buttons are disabled.
                            this.buttonDeliveryManSMSCall.Visible = false;
                            this.buttonDeliveryAgencyCall.Visible = false;
                            this.buttonDeliveryAgencyCancel.Visible = false;
                            this.buttonDeliveryAgencyReCall.Visible = false;
                            this.buttonDeliveryAgencyCallModify.Visible = false;
                            this.buttonMemoClear.Visible = false;
                            this.textBoxDeliveryCallPhone.ReadOnly = true;
                            this.textBoxDeliveryCallMemo.ReadOnly = true;
                            foreach (TRNinePatchImageButtonWithImage button in mListCookingTimeButtons)
                            {
                                button.Enabled = false;
                            }
                            break;
                        case QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Assign:
                        case QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Pickup:
                            // Assigned or picked-up calls lose the call, cancel, re-call and SMS
                            // buttons, but keep Modify and memo clearing, so phone and memo can
                            // still be edited.
                            this.buttonDeliveryManSMSCall.Visible = false;
                            this.buttonDeliveryAgencyCall.Visible = false;
                            this.buttonDeliveryAgencyCancel.Visible = false;
                            this.buttonDeliveryAgencyReCall.Visible = false;
                            break;
                    }

                    // With the call, cancel and re-call buttons all hidden, Close is centred
                    // horizontally. For example, a form 400 wide with a 100-wide button puts it at
                    // Left 150.
                    if (!this.buttonDeliveryAgencyCall.Visible && !this.buttonDeliveryAgencyCancel.Visible && !this.buttonDeliveryAgencyReCall.Visible)
                    {
                        this.buttonClose.Left = (this.Width - this.buttonClose.Width) / 2;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Shows a single marker for the order on the embedded browser map page.
        /// </summary>
        private void browseMap(string ORDER_NO, GeocodeAddress geocodeAddress)
        {
            try
            {
                // The coordinate is built as (longitude, latitude), while the loc0 parameter below
                // writes sY before sX.
                FormMap.CoordString positionOfMyPiont = new FormMap.CoordString(geocodeAddress.longitude.ToString(), geocodeAddress.latitude.ToString());
                List<FormMap.CoordString> listCoordStr = new List<FormMap.CoordString>();
                listCoordStr.Add(positionOfMyPiont);

                string CenterPoint = FormMap.GetMyInfoLocation(listCoordStr);
                // The page URL is the provisioned map base plus a fixed page name, the computed
                // centre, the order number from its fifth character on, and the marker. An
                // ORDER_NO shorter than four characters, or a null geocode, throws here and ends
                // in the error toast.
                string url = ProvisionManager.Provision.map + "/naver_map_delivery.html?CenterPoint=" + CenterPoint + "&No=" + ORDER_NO.Substring(4) + "&loc0=" + positionOfMyPiont.sY + "," + positionOfMyPiont.sX;
                webBrowserMap.Navigate(url);
            }
            catch (Exception)
            {
                ToastsManager.toastsError("지도에 표시할 주소가 정확하지 않습니다.\n주소를 확인해주세요!", 10000);
            }
        }

        /// <summary>
        /// Thread-safe setter for Visible, so the jobs and other non-UI callers can hide or show
        /// buttons. It uses the same blocking marshal as updateContents.
        /// </summary>
        private void setControlVisible(Control control, bool visible)
        {
            try
            {
                if (this.InvokeRequired || System.Threading.Thread.CurrentThread != mUiThread)
                {
                    this.EndInvoke(this.BeginInvoke(new setControlVisibleDelegate(setControlVisible), new object[] { control, visible }));
                    return;
                }
                control.Visible = visible;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Thread-safe setter for Text, built on the same blocking BeginInvoke/EndInvoke pattern.
        /// </summary>
        private void setControlText(Control control, string text)
        {
            try
            {
                if (this.InvokeRequired || System.Threading.Thread.CurrentThread != mUiThread)
                {
                    this.EndInvoke(this.BeginInvoke(new setControlTextDelegate(setControlText), new object[] { control, text }));
                    return;
                }
                control.Text = text;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wait-dialog job for NEW mode. It fetches the delivery rate, stores it in
        /// mDeliveryAgencyRateCheckV2 and shows the call button only when delivery is possible. It
        /// returns 0 on success, -1 when the rate cannot be fetched, -2 when delivery is
        /// undeliverable and -99 on an exception; formWaitJob, obj and valueInt are not read.
        /// </summary>
        private int doCheckRate(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            try
            {
                DeliveryAgencyRateCheckV2 deliveryAgencyRateCheckV2 = null;
                ApiResult apiResult = getDeliveryCharge(out deliveryAgencyRateCheckV2);
                if (apiResult.result < 0)
                {
                    // On an API failure, the previous rate check is kept, and the call button is
                    // hidden so no call can be placed without a current rate.
                    setControlVisible(this.buttonDeliveryAgencyCall, false);
                    ToastsManager.toastsError(string.Format("배달료 정보를 조회 할 수 없습니다.({0})\r\n{1}", apiResult.result, apiResult.message), 10000);
                    return -1;
                }
                // The rate check is stored before it is validated, so a null or undeliverable
                // result replaces any earlier one.
                mDeliveryAgencyRateCheckV2 = deliveryAgencyRateCheckV2;
                if (mDeliveryAgencyRateCheckV2 == null)
                {
                    setControlVisible(this.buttonDeliveryAgencyCall, false);
                    ToastsManager.toastsError("배달료 정보를 조회 할 수 없습니다.", 10000);
                    return -1;
                }
                else
                {
                    if (mDeliveryAgencyRateCheckV2.statusDelivery == StatusDelivery.Undeliverable)
                    {
                        setControlVisible(this.buttonDeliveryAgencyCall, false);
                        // The error shown for an undeliverable result depends on what the API
                        // returned. With no API message, a plain undeliverable notice appears.
                        // With a message but no rider status, the message is added. With a rider
                        // status, the form is refreshed first so the rider-status panel appears,
                        // and the toast names that status.
                        if (string.IsNullOrEmpty(apiResult.message))
                        {
                            ToastsManager.toastsError("배달 불가능 지역입니다.", 10000);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(mDeliveryAgencyRateCheckV2.deliveryRriderStatus))
                            {
                                ToastsManager.toastsError(string.Format("배달 불가능 지역입니다.\r\n{0}", apiResult.message), 10000);
                            }
                            else
                            {
                                updateContents();
                                ToastsManager.toastsError(string.Format("배달 불가능 합니다.\r\n기사상태 : {0}", mDeliveryAgencyRateCheckV2.deliveryRriderStatus), 10000);
                            }
                        }
                        return -2;
                    }
                }
                // Only a deliverable rate reaches this point. The call button is shown and the
                // charge labels are repainted from the new rate.
                setControlVisible(this.buttonDeliveryAgencyCall, true);
                updateContents();
                return 0;
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// Wait-dialog job for MODIFY mode. It refetches the existing call from the agency, stores
        /// it locally and repaints the form, with a different path for each agency API version. It
        /// returns -1 when there is no call and -2 on an API error. The V1 path returns 1 on
        /// success and -3 when the save fails; the V2 path returns 0 on success, 10 when no data
        /// came back and -5 when the update fails. Any exception gives -99.
        /// </summary>
        private int doGetCallInformation(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            int result = -99;

            try
            {
                if (DeliveryAgencyCallV2 == null)
                {
                    ToastsManager.toastsError("배달대행 정보를 가져올 수 없습니다.", 10000);
                    return -1;
                }

                // The version string is compared case-insensitively, so "v1" also takes the V1
                // path; every other value takes the V2 path.
                if (string.Compare(Program.gDeliveryAgencyManager.Version, "V1", true) == 0)
                {
                    DeliveryAgencyCall ex = null;
                    ApiResult apiResult = getDeliveryCallInfomation(out ex);
                    if (apiResult.result < 0)
                    {
                        ToastsManager.toastsError(string.Format("배달대행 정보를 가져올 수 없습니다.({0})\r\n{1}", apiResult.result, apiResult.message), 10000);
                        return -2;
                    }
                    else
                    {
                        // V1 replaces the whole call only when the result is exactly 0 and data
                        // came back. A positive result still repaints and returns 1 without
                        // changing anything.
                        if (apiResult.result == 0 && ex != null)
                        {
                            // The in-memory call is converted and replaced before the local save,
                            // so a failed save returns -3 with the form's data already changed but
                            // not repainted.
                            DeliveryAgencyCallV2 = DeliveryAgencyCommon.convertToV2(ex);
                            if (saveOrderDeliveryCall(ex) < 0)
                            {
                                ToastsManager.toastsError("배달대행 정보를 업데이트 할 수 없습니다.(-3)", 10000);
                                return -3;
                            }
                        }
                    }
                    updateContents();
                    return 1;
                }
                else
                {
                    DeliveryAgencyCallV2 dataCheckCall = null;
                    ApiResult apiResult = getDeliveryCallInfomation(out dataCheckCall);
                    if (apiResult.result < 0)
                    {
                        ToastsManager.toastsError(string.Format("배달대행 정보를 가져올 수 없습니다.({0})\r\n{1}", apiResult.result, apiResult.message), 10000);
                        return -2;
                    }
                    else
                    {
                        // When V2 returns no call, 10 is returned before any repaint, and the form
                        // keeps its current data.
                        if (dataCheckCall == null)
                        {
                            return 10;
                        }
                        // V2 writes the fetched call to storage first. It then reloads by the
                        // fetched call's ORDER_NO and repaints; the reload is expected to refresh
                        // DeliveryAgencyCallV2 before updateContents reads it.
                        if (updateOrderDeliveryCall(dataCheckCall) < 0)
                        {
                            ToastsManager.toastsError("배달대행 정보를 업데이트 할 수 없습니다.(-5)", 10000);
                            return -5;
                        }
                    }
                    refreshOrderDeliveryCall(dataCheckCall.ORDER_NO);
                    updateContents();
                    return 0;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Wait-dialog job behind the Modify button. It sends mPhone, mOrderPhone and mMemo to the
        /// agency and then stores and shows the returned call. It returns 0 after a full update and
        /// 1 when the agency accepted the change but returned no call. Other results are -1 with no
        /// call, -2 on an API error, -10 when local storage fails and -99 on an exception. The
        /// caller must set mPhone and mMemo first.
        /// </summary>
        private int doUpdateCallInformation(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            try
            {
                if (DeliveryAgencyCallV2 == null)
                {
                    ToastsManager.toastsError("배달대행 정보를 확인 할 수 없습니다.", 10000);
                    return -1;
                }
                if (string.Compare(Program.gDeliveryAgencyManager.Version, "V1", true) == 0)
                {
                    DeliveryAgencyCall ex = null;
                    ApiResult apiResult = this.updateDeliveryCallInfomation(mPhone, mOrderPhone, mMemo, out ex);
                    if (apiResult.result < 0)
                    {
                        ToastsManager.toastsError(string.Format("배달대행 호출을 수정할 수 없습니다.({0})\r\n{1} - {2}", apiResult.result, apiResult.message, apiResult.valueString), 10000);
                        return -2;
                    }

                    // With no returned call, the change is reported using the API's valueString,
                    // but the local record and the form are left as they were.
                    if (ex == null)
                    {
                        ToastsManager.toastsNotice("배달대행 호출을 수정 하였습니다.(" + apiResult.valueString + ")", 5000);
                        return 1;
                    }
                    // V1 replaces the call wholesale with the converted response.
                    DeliveryAgencyCallV2 = DeliveryAgencyCommon.convertToV2(ex);
                    if (saveOrderDeliveryCall(ex) < 0)
                    {
                        ToastsManager.toastsError("배달대행 정보를 업데이트 할 수 없습니다.", 10000);
                        return -10;
                    }
                    updateContents();
                    ToastsManager.toastsNotice("배달대행 호출을 수정 하였습니다.", 5000);

                    return 0;
                }
                else
                {
                    DeliveryAgencyCallV2 dataCheckCall = null;
                    ApiResult apiResult = this.updateDeliveryCallInfomation(mPhone, mOrderPhone, mMemo, out dataCheckCall);
                    if (apiResult.result < 0)
                    {
                        ToastsManager.toastsError(string.Format("배달대행 호출을 수정할 수 없습니다.({0})\r\n{1} - {2}", apiResult.result, apiResult.message, apiResult.valueString), 10000);
                        return -2;
                    }
                    if (dataCheckCall == null)
                    {
                        ToastsManager.toastsNotice("배달대행 호출을 수정 하였습니다.(" + apiResult.valueString + ")", 5000);
                        return 1;
                    }
                    // V2 merges the partial response into the existing call, so fields the agency
                    // omits keep their current values; the merged result is what gets stored.
                    DeliveryAgencyCallV2 = DeliveryAgencyCommon.merge(DeliveryAgencyCallV2, dataCheckCall);
                    if (updateOrderDeliveryCall(DeliveryAgencyCallV2) < 0)
                    {
                        ToastsManager.toastsError("배달대행 정보를 업데이트 할 수 없습니다.", 10000);
                        return -10;
                    }
                    updateContents();
                    ToastsManager.toastsNotice("배달대행 호출을 수정 하였습니다.", 5000);
                    return 0;
                }
            }
            catch (Exception)
            {
                ToastsManager.toastsError("배달대행 호출을 수정할 수 없습니다.(-99)", 10000);
            }
            return -99;
        }

        /// <summary>
        /// Runs a job inside a modal FormWaitJob centred on this form and returns the job's result
        /// once the dialog closes. It returns -99 if the dialog cannot be created or shown.
        /// </summary>
        private int doWatingDialogJob(FormWaitJob.callbackDoJob job, object obj, int valueInt, string message)
        {
            int result = -99;
            try
            {
                FormWaitJob formWaitJob = new FormWaitJob(job, obj, valueInt, message);
                formWaitJob.StartPosition = FormStartPosition.CenterParent;
                formWaitJob.ShowDialog(this);
                return formWaitJob.JobResult;
            }
            catch (Exception)
            {
            }
            return result;
        }

        public void onDeliveryAgencyNotification(DeliveryAgency.Model.DataNotification dataNotification)
        {
            try
            {
                // Notifications are broadcast per order, and only those whose order number equals
                // this dialog's Order.ORDER_NO are handled.
                if (dataNotification.orderNumber == Order.ORDER_NO)
                {
                    DeliveryAgencyCall dataCheckCall = null;
                    // The V1 handler fetches the call, converts it and replaces the current call
                    // entirely. An API error or an empty response leaves the form unchanged and
                    // shows no toast.
                    ApiResult apiResult = this.getDeliveryCallInfomation(out dataCheckCall);
                    if (apiResult.result < 0)
                    {
                        return;
                    }
                    if (dataCheckCall != null)
                    {
                        DeliveryAgencyCallV2 = DeliveryAgencyCommon.convertToV2(dataCheckCall);
                        updateContents();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as the V1 handler, but the fetched data is merged into the existing call
        /// rather than replacing it, as doUpdateCallInformation also does for V2.
        /// </summary>
        public void onDeliveryAgencyNotificationV2(DeliveryAgency.Model.DataNotificationV2 dataNotification)
        {
            try
            {
                if (dataNotification.orderNumber == Order.ORDER_NO)
                {
                    DeliveryAgencyCallV2 dataCheckCall = null;
                    ApiResult apiResult = this.getDeliveryCallInfomation(out dataCheckCall);
                    if (apiResult.result < 0)
                    {
                        return;
                    }
                    if (dataCheckCall != null)
                    {
                        DeliveryAgencyCallV2 = DeliveryAgencyCommon.merge(DeliveryAgencyCallV2, dataCheckCall);
                        updateContents();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Load order matters: the controls, sub-information panel, cooking-time highlight and menu
        /// paging are set up before the first updateContents reads them. After that paint, the
        /// mode's background job runs in a modal wait dialog, which repaints again when it
        /// succeeds.
        /// </summary>
        private void FormDeliveryAgencyCall_Load(object sender, EventArgs e)
        {
            try
            {
                initializeControls();
                updateSubInformation();
                updateCookingTimeButton();
                initMenuList();
                updateContents();
                browseMap(Order.ORDER_NO, mGeocodeAddress);
                this.ActiveControl = this.buttonClose;

                if (Mode == EditMode.MODIFY)
                {
                    // A null call counts as Unknown, so it still triggers a refresh attempt. That
                    // attempt then stops at the null check in doGetCallInformation.
                    QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status status = (DeliveryAgencyCallV2 == null ? QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Unknown : QUADARIO.MyCall.App.Model.DeliveryAgencyCall.getDeliveryAgencyCallStatus(DeliveryAgencyCallV2));
                    // Only calls that can still change (Unknown, Register, Assign, Pickup) are
                    // refetched. Cancelled, completed or SMS calls are shown from local data
                    // alone.
                    if (status == QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Unknown
                    || status == QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Register
                    || status == QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Assign
                    || status == QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Pickup)
                    {
                        doWatingDialogJob(new FormWaitJob.callbackDoJob(doGetCallInformation), this, 0, "배달대행 호출 정보 업데이트 중 입니다.\r\n잠시만 기다려 주십시오.");
                    }
                }
                else if (Mode == EditMode.NEW)
                {
                    doWatingDialogJob(new FormWaitJob.callbackDoJob(doCheckRate), this, 0, "배달료 조회 중 입니다.\r\n잠시만 기다려 주십시오.");
                }
                else
                {
                    // Any mode other than MODIFY or NEW is rejected: an error toast is shown and
                    // the call, cancel and re-call buttons are hidden.
                    ToastsManager.toastsError("배달대행을 호출 할 수 없습니다.", 10000);
                    setControlVisible(this.buttonDeliveryAgencyCall, false);
                    setControlVisible(this.buttonDeliveryAgencyCancel, false);
                    setControlVisible(this.buttonDeliveryAgencyReCall, false);
                }
            }
            catch (Exception ex)
            {
                // Load failures show the full exception text in a toast, not a fixed message.
                ToastsManager.toastsError(ex.ToString(), 10000);
            }
        }

        private void FormDeliveryAgencyCall_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FormDeliveryAgencyCall_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void buttonOrderListUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Paging stops at page 0; pressing up on the first page does nothing.
                if (mMenuListCurrentPage > 0)
                {
                    mMenuListCurrentPage--;
                    fillMenuListView(mMenuListCurrentPage);
                }
            }
            catch (Exception)
            {
            }
        }

        private void buttonOrderListDown_Click(object sender, EventArgs e)
        {
            try
            {
                // mMenuListMaxPage is inclusive, so the last reachable page index equals it.
                if (mMenuListCurrentPage < mMenuListMaxPage)
                {
                    mMenuListCurrentPage++;
                    fillMenuListView(mMenuListCurrentPage);
                }
            }
            catch (Exception)
            {
            }
        }

        private void buttonCookingTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared handler for every cooking-time button. Each button's Tag must hold a
                // boxed int; any other Tag throws on the cast, is swallowed and leaves
                // mCookingTime unchanged.
                Control control = sender as Control;
                if (control == null)
                {
                    return;
                }
                // Only records the chosen time and moves the highlight; nothing is sent to the
                // agency at this point.
                mCookingTime = (int)control.Tag;
                updateCookingTimeButton();
            }
            catch (Exception)
            {
            }
        }

        private void buttonDeliveryAgencyCallModify_Click(object sender, EventArgs e)
        {
            // No DAO means nothing can be saved, so the edit is refused before the input is read.
            if (mDao == null)
            {
                ToastsManager.toastsError("배달대행을 호출 할 수 없습니다.(-1)", 10000);
                return;
            }
            string memo = this.textBoxDeliveryCallMemo.Text.Trim();
            // Dashes and spaces are stripped before the phone is checked and stored. For example,
            // "02-123 4567" becomes "021234567", and input made only of dashes and spaces counts
            // as empty.
            string phone = this.textBoxDeliveryCallPhone.Text.Replace("-", string.Empty).Replace(" ", string.Empty).Trim();
            if (string.IsNullOrEmpty(phone))
            {
                ToastsManager.toastsInformation("전화번호를 입력하십시오.", 5000);
                return;
            }
            // These fields are how the edited values reach doUpdateCallInformation, so they must
            // be set before that job runs.
            mPhone = phone;
            mMemo = memo;
            doWatingDialogJob(new FormWaitJob.callbackDoJob(doUpdateCallInformation), this, 0, "배달대행 호출을 수정 중 입니다.\r\n잠시만 기다려 주십시오.");
        }

        private void buttonMemoClear_Click(object sender, EventArgs e)
        {
            this.textBoxDeliveryCallMemo.Text = string.Empty;
        }

        private void buttonDeliveryManSMSCall_Click(object sender, EventArgs e)
        {
            // Closes with OK and sets this flag so the opener can tell an SMS-to-rider request
            // apart from other OK results.
            DeliveryManSMSCall = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonProgressStatus_Click(object sender, EventArgs e)
        {
            // Each tab button only switches CurrentSubInfomation; updateSubInformation then
            // decides which panel to show.
            CurrentSubInfomation = SubInfomation.PROGRESS_STATUS;
            updateSubInformation();
        }

        private void buttonMap_Click(object sender, EventArgs e)
        {
            CurrentSubInfomation = SubInfomation.MAP;
            updateSubInformation();
        }
    }
}
