/*
 * Validates, stores and prints a delivery order typed on this form, or one reopened from history
 * for editing, and then resets the form. The complete-button handler gathers payment and address
 * data and calls SaveOrderInfo. SaveOrderInfo fills the shared mNewOrder, writes it through mDao
 * and passes the goods to SaveOrderDetail, which stores the detail rows and their change history.
 * The handler then saves the customer and prints; for an edited order with a live delivery-agency
 * call, it also sends a modify request on a background worker. mModifyMode, mNewOrder, mIF and
 * m_bAskPrint are form state shared by these methods: SetModifyOrder sets them for editing,
 * SaveOrderDetail sets m_bAskPrint, and InitOrderList clears the order and leaves modify mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.ReserveNotify;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;
using JalreLin;
using DeliveryAgency.Model;
using DeliveryAgency.Util;

namespace QUADARIO.MyCall.App.V2.Forms
{
    public partial class FormV2Order2 : Form
    {
        /// <summary>
        /// Runs the whole save sequence, and each step relies on the one before it: payment data,
        /// road-address conversion, SaveOrderInfo, then the customer save, reserve notification,
        /// printing, the agency update and finally the reset. If SaveOrderInfo fails, nothing after
        /// it runs and the form stays open with its data.
        /// </summary>
        private void imgBtnOrderComplete_Click(object sender, EventArgs e)
        {
            // Edits are refused before any data is touched for three delivery-app order kinds. Two
            // are identified by mOrderTypeSub and one by order source 104.
            if (mModifyMode)
            {
                if (mOrderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.BAEMIN1)
                {
                    ToastsManager.toastsWarning("\"배민1\" 주문은 수정 할 수 없습니다.", 10000);
                    return;
                }
                else if (mOrderFrom == 104)
                {
                    ToastsManager.toastsWarning("\"쿠팡이츠\" 주문은 수정할 수 없습니다.", 10000);
                    return;
                }
                else if (mOrderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.YOGIYO)
                {
                    ToastsManager.toastsWarning("\"요기요 익스프레스\" 주문은 수정 할 수 없습니다.", 10000);
                    return;
                }
            }

            // If SetPaymentMethodData returns false, the save stops before anything is written.
            if (!SetPaymentMethodData())
                return;

            // Road Address 1
            ConvertRoad_Address1();
            // Road Address 1 - END
            if (SaveOrderInfo())
            {
                SaveCustomerInfo();
                // A reserve notification is registered only when a reservation was set on the
                // form. It is keyed by the order number that SaveOrderInfo just assigned.
                if (this.m_ReserveNotifyInfo != null)
                {
                    Program.g_ReserveNotifyMgr.AddReserveNotify(this.mNewOrder.ORDER_NO, this.m_ReserveNotifyInfo.m_dtReserveTime);
                }
                this.m_bClickOrderCompleteButton = true;
                bool bPrint = true;
                // SaveOrderDetail sets m_bAskPrint during SaveOrderInfo: false for an order with
                // no earlier goods, true for an edit that changed goods. So only such edits ask
                // before printing, and answering No skips printing.
                if (this.m_bAskPrint && MsgBox.AskYesNo("수정된 주문을 인쇄 할까요?", false, false) == DialogResult.No)
                {
                    bPrint = false;
                }
                if (bPrint)
                {
                    // The history is keyed by modify number: 1 for the first save, then the next
                    // number per edit. Looking up the key equal to the count picks the latest set
                    // when the keys run 1, 2, 3 without gaps; for example, three sets give a count
                    // of 3, and entry 3 is printed.
                    Dictionary<int, CODHList> oderDetailHistory_Calc = COrderMgr.GetOderDetailHistory_Calc(this.mDao, this.mNewOrder.ORDER_NO);
                    if (oderDetailHistory_Calc != null && oderDetailHistory_Calc.Count > 0 && PrinterMgr.Print_Check_PayMethod(this.mNewOrder))
                    {
                        PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(this.mNewOrder, true, false, null, oderDetailHistory_Calc[oderDetailHistory_Calc.Count], false);
                    }
                }
                
                // mModifyMode is read here, before InitOrderList below clears it. Only calls in
                // Register, Assign or Pickup status are modified; a missing call maps to Unknown
                // and is skipped.
                if (mModifyMode)
                {
                    DeliveryAgencyCall callData = this.mDao.SelectDeliveryAgencyCallByOrderNo(this.mNewOrder.ORDER_NO);
                    DeliveryAgencyCall.Status callStatus = callData == null ? DeliveryAgencyCall.Status.Unknown : callData.getDeliveryAgencyCallStatus();

                    if (callData != null)
                    {
                        if (callStatus == DeliveryAgencyCall.Status.Register || callStatus == DeliveryAgencyCall.Status.Assign || callStatus == DeliveryAgencyCall.Status.Pickup)
                        {
                            // The agency request runs off the UI thread. The order and the call
                            // are passed as a two-item argument list, which DoWork reads back by
                            // position.
                            BackgroundWorker _bw = new BackgroundWorker();
                            _bw.DoWork += new DoWorkEventHandler((s, a) =>
                            {
                                try
                                {
                                    List<object> workArgs = a.Argument as List<object>;

                                    if (workArgs != null && workArgs.Count > 1)
                                    {
                                        Order order = workArgs.ElementAt(0) as Order;
                                        DeliveryAgencyCall agencyCall = workArgs.ElementAt(1) as DeliveryAgencyCall;
                                        if (order != null && agencyCall != null)
                                        {
                                            // The pickup string joins the customer address lines
                                            // and the destination joins the road-name lines, each
                                            // with one space, so an empty second line leaves a
                                            // trailing space.
                                            string pickupAddress = order.CUSTOMER_ADDRESS_1 + " " + order.CUSTOMER_ADDRESS_2;
                                            string destAddress   = order.ROAD_NAME_ADDRESS_1 + " " + order.ROAD_NAME_ADDRESS_2;
                                            // ORDER_TEL_NUM is used when set, otherwise
                                            // CUSTOMER_TEL_NUM. Dashes are stripped (02-123-4567
                                            // becomes 021234567), and the result is sent in two
                                            // parameter slots.
                                            string custTelNum    = (string.IsNullOrEmpty(order.ORDER_TEL_NUM) ? order.CUSTOMER_TEL_NUM : order.ORDER_TEL_NUM).Replace("-", string.Empty);
                                            ApiResult res        = null;


                                            // The manager's Version is compared case-insensitively
                                            // with "V1". Any other value, including null, takes
                                            // the V2 path, which also sends coordinates, a
                                            // geocoded address and, if enabled, menus.
                                            if (string.Compare(Program.gDeliveryAgencyManager.Version, "V1", true) == 0)
                                            {
                                                DeliveryAgencyCall callDataWork = null;
                                                res = Program.gDeliveryAgencyManager.call_modify<DeliveryAgencyCall>(
                                                      Program.gMyInfo.UID
                                                    , Settings.Default.DELIVERY_AGENCY_ID
                                                    , order.ORDER_NO
                                                    , callData.CALL_NO
                                                    , pickupAddress
                                                    , destAddress
                                                    , null
                                                    , null
                                                    , agencyCall.MEMO
                                                    , agencyCall.COOKING_TIME
                                                    , Program.gDeliveryAgencyManager.getPayType(order.PAYMENT_METHOD)
                                                    , order.AMOUNT
                                                    , order.MPAIDCARD
                                                    , order.MPAIDCASH
                                                    , custTelNum
                                                    , custTelNum
                                                    , null
                                                    , null
                                                    , null
                                                    , null
                                                    , out callDataWork);
                                            }
                                            else
                                            {
                                                DeliveryAgencyCallV2 callDataWork = null;
                                               
                                                GeocodeAddress geocodeAddress;
                                                string updateAddress;
                                                // The geocode update is given the order and mDao. A
                                                // negative result only raises a toast; the request
                                                // is still sent with the order's current LATITUDE
                                                // and LONGITUDE.
                                                int updateResult = CommonUtil.updateOrderGeocode(order, this.mDao, true, out geocodeAddress, out updateAddress);
                                                if (updateResult < 0)
                                                {
                                                    ToastsManager.toastsError(string.Format("주문번호({0})의 주소 정보를 확인 할 수 없습니다.({1})", order.ORDER_NO, updateResult), 10000);
                                                }

                                                List<DataMenu> menus = null;
                                                // Menus are built from the stored order goods only
                                                // when the agency exists, has settings, and those
                                                // settings enable menus; otherwise null is sent.
                                                if (Program.gDeliveryAgencyManager.Agency != null && Program.gDeliveryAgencyManager.Agency.settings != null && Program.gDeliveryAgencyManager.Agency.settings.isEnabedMenu())
                                                {
                                                    List<V2OrderGoods> orderGoods = this.mDao.V2SelectOrderGoods(order);
                                                    if (orderGoods != null)
                                                    {
                                                        menus = DeliveryAgencyCommon.convertToMenu(orderGoods);
                                                    }
                                                }

                                                res = Program.gDeliveryAgencyManager.call_modify<DeliveryAgencyCallV2>(
                                                      Program.gMyInfo.UID
                                                    , Settings.Default.DELIVERY_AGENCY_ID
                                                    , order.ORDER_NO
                                                    , callData.CALL_NO
                                                    , pickupAddress
                                                    , destAddress
                                                    , null
                                                    , null
                                                    , agencyCall.MEMO
                                                    , agencyCall.COOKING_TIME
                                                    , Program.gDeliveryAgencyManager.getPayType(order.PAYMENT_METHOD)
                                                    , order.AMOUNT
                                                    , order.MPAIDCARD
                                                    , order.MPAIDCASH
                                                    , custTelNum
                                                    , custTelNum
                                                    , order.LATITUDE
                                                    , order.LONGITUDE
                                                    , geocodeAddress
                                                    , menus
                                                    , out callDataWork);

                                            }
                                            // A negative result ends the work with an error toast
                                            // that carries the code, message and value string. A
                                            // positive result with a value string appends it in
                                            // parentheses to the success notice; for example,
                                            // result 1 with value "A12" gives "(A12)".
                                            if (res.result < 0)
                                            {
                                                ToastsManager.toastsError(string.Format("{0} - 배달대행 호출을 수정할 수 없습니다.({1})\r\n{2} - {3}", order.ORDER_NO, res.result, res.message, res.valueString), 10000);
                                                return;
                                            }
                                            if (agencyCall == null)
                                            {
                                                ToastsManager.toastsError(string.Format("{0} - 배달대행 호출을 수정할 수 없습니다.", order.ORDER_NO), 10000);
                                                return;
                                            }
                                            string valueString = (res.result > 0 && !string.IsNullOrEmpty(res.valueString)) ? "(" + res.valueString + ")" : string.Empty;
                                            ToastsManager.toastsNotice(string.Format("{0} - 배달대행 호출을 수정 하였습니다.{1}", order.ORDER_NO, valueString), 5000);
                                        }
                                    }




                                }
                                catch (Exception)
                                {
                                    // Any exception thrown while building or sending the request
                                    // is reduced to a single error toast with code -99.
                                    ToastsManager.toastsError(string.Format("배달대행 호출을 수정할 수 없습니다.(-99)"), 10000);
                                }
                            });
                            // The completion handler does nothing; all feedback comes from the
                            // toasts raised in DoWork.
                            _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((s, a) =>
                            {
                            });

                            List<object> _args = new List<object>();

                            _args.Add(this.mNewOrder);
                            _args.Add(callData);

                            _bw.RunWorkerAsync(_args);
                        }
                    }
                }
                

                if (mNewOrder != null)
                {
                    // The bell mode must be taken from mNewOrder before InitOrderList nulls it.
                    // ORDER_TYPE_SUB "T" gives WEB_ORDER, and any other or empty value gives
                    // DELIVERY.
                    this._myBellMode = (MYBELL_MODE?)((!string.IsNullOrEmpty(this.mNewOrder.ORDER_TYPE_SUB)) && string.Compare("T", this.mNewOrder.ORDER_TYPE_SUB) == 0 ? MYBELL_MODE.WEB_ORDER : MYBELL_MODE.DELIVERY);
                }
                               
                // Resetting disposes the saved order and leaves modify mode. The caller's absence
                // record for mCID is then removed, and the order closes its parent tab, or the
                // form itself when there is no tab.
                this.InitOrderList();
                
                FrmMain.gMain.RemoveAbsenceTelInfo(mCID);
                if(this.mParentTab != null)
                    this.mParentTab.CloseOrder(this.Text);
                else
                    this.Close();
            }
        }




        /// <summary>
        /// Looks up the address in tbAddress1 and tbAddress2 through JusoApi for mAddressType and
        /// copies the road, jibun and new-zipcode results into mIF. Returns true when mIF holds
        /// either zipcode; tbZipcode is not set here, so a value left from earlier also counts.
        /// </summary>
        private bool getRoadAddr(bool bAutoParse = true)
        {
            bool result = false;

            JusoApi jusoApi = new JusoApi();

            jusoApi.Load(this.tbAddress1.Text, this.tbAddress2.Text, mAddressType);

            this.mIF.tbRoadAddr1 = jusoApi.mRoadAddr1;
            this.mIF.tbRoadAddr2 = jusoApi.mRoadAddr2;
            this.mIF.tbNewZipcode = jusoApi.mNewZipcode;
            this.mIF.tbJibunAddr1 = jusoApi.mJibunAddr1;
            this.mIF.tbJibunAddr2 = jusoApi.mJibunAddr2;

            isPickAptBlg = false;


            if (!string.IsNullOrEmpty(mIF.tbZipcode) || !string.IsNullOrEmpty(mIF.tbNewZipcode))
            {
                result = true;
            }

            return result;
        }



        /// <summary>
        /// Clears the goods list view, its embedded controls and the total, then disposes and drops
        /// mNewOrder and leaves modify mode. Callers that need mNewOrder or mModifyMode must read
        /// them before calling this.
        /// </summary>
        protected void InitOrderList()
        {
            this.listViewOrder.Items.Clear();
            this.listViewOrder.Controls.Clear();
            this.tbTotalMoney.Text = string.Empty;
            if (this.mNewOrder != null)
            {
                this.mNewOrder.Dispose();
                this.mNewOrder = null;
            }
            this.mModifyMode = false;
        }

        /// <summary>
        /// The favorites dialog opens only when a caller number is known.
        /// </summary>
        private void imgBtnOrderFavorite_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.mCID))
            {
                new FormOrderFavorite(this.mCID).ShowDialog();
            }
        }

        /// <summary>
        /// The history dialog shows the bill-information grid only when this form has a border. An
        /// order picked there replaces the current one through SetModifyOrder, which may ask first.
        /// </summary>
        private void imgBtnOrderHistory_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.mCID))
            {
                bool isUseBillInformationDataGridView = false;

                if (this.FormBorderStyle != FormBorderStyle.None)
                {
                    isUseBillInformationDataGridView = true;
                }
                FormOrderHistory formOrderHistory = new FormOrderHistory(isUseBillInformationDataGridView);
                formOrderHistory.SetCustmerPhoneNum(this.mCID);
                formOrderHistory.ShowDialog();
                if (formOrderHistory.mSelectedOrderItem != null)
                {
                    this.SetModifyOrder(formOrderHistory.mSelectedOrderItem);
                }
            }
        }

        /// <summary>
        /// Edits the order memo. When mIF has no memo yet, the memo of the last stored order for
        /// mCID is offered instead; the USE_LAST_MEMO setting "Y" only changes the boolean passed
        /// to SelectLastOrderData.
        /// </summary>
        private void imgBtnOrderMemo_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.mCID))
            {
                FormInputMemo formInputMemo = new FormInputMemo();
                string memo = this.mIF.tbOrderMemo;
                if (string.IsNullOrEmpty(this.mIF.tbOrderMemo))
                {
                    if (!string.IsNullOrEmpty(this.mCID) && Settings.Default.USE_LAST_MEMO == "Y")
                    {
                        Order order = this.mDao.SelectLastOrderData(this.mCID, string.Empty, null, true, "");
                        if (order != null)
                        {
                            memo = order.ORDER_MEMO;
                        }
                    }
                    else
                    {
                        Order order = this.mDao.SelectLastOrderData(this.mCID, string.Empty, null, false, "");
                        if (order != null)
                        {
                            memo = order.ORDER_MEMO;
                        }
                    }
                }
                formInputMemo.SetInitData(this.mLstMemo, memo);
                // After OK, mIF keeps the memo with its line breaks, while the one-line box shows
                // them as commas: "no onion\r\nring bell" displays as "no onion,ring bell". The
                // button shows "Y" whenever a memo exists.
                if (formInputMemo.ShowDialog() == DialogResult.OK)
                {
                    this.mIF.tbOrderMemo = formInputMemo.mMemoText;
                    if (!string.IsNullOrEmpty(this.mIF.tbOrderMemo))
                    {
                        memo = this.mIF.tbOrderMemo.Replace("\r\n", ",");
                    }
                    else
                    {
                        memo = this.mIF.tbOrderMemo;
                    }
                    this.tbMemoText.Text = memo;
                    if (string.IsNullOrEmpty(memo))
                    {
                        this.imgBtnOrderMemo.Text = "";
                    }
                    else
                    {
                        this.imgBtnOrderMemo.Text = string.Format("{0}", "Y");
                    }
                }
            }
        }

        /// <summary>
        /// Unless the family dialog was cancelled, the customer's REFERID is reloaded from the
        /// database and the family and history buttons are refreshed with it.
        /// </summary>
        private void imgBtnOrderFamily_Click(object sender, EventArgs e)
        {
            FormGroupFamilyInfo formGroupFamilyInfo = new FormGroupFamilyInfo(this.mCustomer);
            if (formGroupFamilyInfo.ShowDialog() != DialogResult.Cancel)
            {
                CustomerInfo customInfo = this.mDao.GetCustomInfo(this.mCustomer.CUSTOMER_TEL_NUM);
                if (customInfo != null)
                {
                    this.mCustomer.REFERID = customInfo.REFERID;
                }
                this.UpdatenOrderFamilyButton(this.mCustomer);
                this.UpdateOrderHistoryButton(mCustomer.CUSTOMER_TEL_NUM, mCustomer.REFERID, false);
            }
        }



        /// <summary>
        /// 수정 주문
        /// </summary>
        public void SetModifyOrder(Order SelectedOrder)
        {
            // If an order is already open, the user must confirm; answering No keeps the current
            // order and mode unchanged.
            if (this.mNewOrder != null && QUADARIO.MyCall.App.MsgBox.AskYesNo("현재 주문 중에 있다면 삭제되고 편집할 주문으로 대체 됩니다. \n계속하시겠습니까?", false, false) == DialogResult.No)
            {
                return;
            }

            // The mOrderFrom and mOrderTypeSub values set here drive the edit refusals in the
            // complete handler and the address rule in SaveOrderInfo.
            this.mModifyMode = true;
            this.mNewOrder = SelectedOrder;
            this.mOrderFrom = OrderFrom.getFrom(this.mNewOrder.ORDER_FROM);

            this.mOrderTypeSub = DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(this.mNewOrder.ORDER_TYPE_SUB);

            if (this.mIF != null)
            {
                this.mIF.tbOrderMemo = this.mNewOrder.ORDER_MEMO;
            }

            FormV2Order2.EOrderButtonType orderButtonType = this.GetButonTypeByOrder(this.mNewOrder);
            this.InvalidatePaidButton(orderButtonType);
            // Any RECOVERY_STATUS other than "N", including null, checks the plate box;
            // SaveOrderInfo later writes back "R" or "N".
            this.chkNeedRecoveryPlate.Checked = (this.mNewOrder.RECOVERY_STATUS != "N");
            this.UpdateOrderItems(false, false);

        }

        /// <summary>
        /// Validates the form, fills mNewOrder, saves it and its goods, then applies payment, CID
        /// history and reward points. Returns false, after a message, when goods, phone, address or
        /// payment method are missing or when the DAO save fails.
        /// </summary>
        private bool SaveOrderInfo()
        {
            if (this.mNewOrder == null || this.mNewOrder.OrderGoodsList == null || this.mNewOrder.OrderGoodsList.Count < 1)
            {
                QUADARIO.MyCall.App.MsgBox.Error("주문 정보가 없습니다. 주문 내역을 확인해 주세요.", false);
                return false;
            }

            // Without a caller number, the user is prompted to find one. If that succeeds but
            // still yields nothing, a fixed number is stored so the phone field is never empty.
            if (string.IsNullOrEmpty(this.mCID))
            {
                ToastsManager.toastsError("주문 고객의 전화 번호가 없습니다.\n전화번호는 꼭 필요한 항목입니다.", 10000);
                if (!this.SearchNUpdatePhoneNum())
                {
                    return false;
                }
                if (string.IsNullOrEmpty(this.mCID))
                {
                    this.mCID = "00000000";
                }
            }
            // A prepaid order without a company code opens the company picker; if none is chosen,
            // the fixed code PP999 is used. For a non-prepaid order, the code is always cleared.
            if (this.mNewOrder != null && this.imgradioBtnPrePaid.Checked && string.IsNullOrEmpty(this.mIF.PREPAIDCMPCODE))
            {
                SelectPrepaidCompany();
                if (string.IsNullOrEmpty(this.mIF.PREPAIDCMPCODE))
                {
                    this.mIF.PREPAIDCMPCODE = "PP999";
                }
            }

            if(!this.imgradioBtnPrePaid.Checked)
            {
                this.mIF.PREPAIDCMPCODE = "";
            }

            // All three address boxes must be filled, unless the order has both type-sub "T" and
            // package flag "P".
            if (string.IsNullOrEmpty(this.tbAddress1.Text.Trim()) || string.IsNullOrEmpty(this.tbAddress2.Text.Trim()) || string.IsNullOrEmpty(this.tbDispAddress1.Text.Trim()))
            {
                if (this.mNewOrder.ORDER_TYPE_SUB != "T" || this.mNewOrder.ORDER_PACKAGE_FLAG != "P")
                {
                    ToastsManager.toastsError("주문 고객의 주소 정보가 없습니다.\n배달할 주소 정보를 입력해 주세요", 10000);
                    return false;
                }
            }

            // The road-address lookup runs only when a network is available; offline, mIF keeps
            // whatever address data it already had.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                this.getRoadAddr(true);
            }

            // Only new orders get a number and date. The number is copied to every goods row and
            // option so they match the order row; edited orders keep their number and original
            // date.
            if (!this.mModifyMode)
            {
                this.mNewOrder.ORDER_NO = FormV2Order2.GenNewOrderNumber(this.mDao, "D");
                if(this.mNewOrder.OrderGoodsList != null)
                {
                    foreach(V2OrderGoods goods in this.mNewOrder.OrderGoodsList)
                    {
                        if(goods != null)
                        {
                            goods.ORDER_NO = this.mNewOrder.ORDER_NO;
                            if(goods.options != null)
                            {
                                foreach(V2OrderGoodsOption option in goods.options)
                                {
                                    if(option != null)
                                    {
                                        option.ORDER_NO = this.mNewOrder.ORDER_NO;
                                    }
                                }
                            }
                        }
                    }
                }
                this.mNewOrder.ORDER_DATE = DateTime.Now;
            }
            this.mNewOrder.ORDER_MEMO = this.tbMemoText.Text;
            this.mNewOrder.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(this.mCID);
            this.mNewOrder.DISPLAY_ADDR = this.tbDispAddress1.Text;
            this.mNewOrder.ADDRESS_GUBUN = this.mAddressType;
            this.mNewOrder.RECOVERY_STATUS = (this.chkNeedRecoveryPlate.Checked ? "R" : "N");


            // Address fields are rewritten for new orders and for edits of orders whose source is
            // at most 100 or at least 900; edits from sources 101 to 899 keep their stored
            // addresses. Type "D" stores the typed text as the customer address plus the looked-up
            // road address; type "R" stores the typed text as the road address plus the looked-up
            // jibun address.
            if (!this.mModifyMode || mOrderFrom <= 100 || mOrderFrom >= 900)
            {
                if (this.mAddressType == "D")
                {
                    this.mNewOrder.ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? ((this.mIF == null) ? "" : StringUtil.RemoveDash(this.mIF.tbZipcode)) : this.mSelectedZipcode;
                    this.mNewOrder.CUSTOMER_ADDRESS_1 = this.tbAddress1.Text;
                    this.mNewOrder.CUSTOMER_ADDRESS_2 = this.tbAddress2.Text;
                    this.mNewOrder.NEW_ZIPCODE = ((this.mIF == null) ? "" : this.mIF.tbNewZipcode);
                    this.mNewOrder.ROAD_NAME_ADDRESS_1 = ((this.mIF == null) ? "" : this.mIF.tbRoadAddr1);
                    this.mNewOrder.ROAD_NAME_ADDRESS_2 = ((this.mIF == null) ? "" : this.mIF.tbRoadAddr2);
                }
                else if (this.mAddressType == "R")
                {
                    this.mNewOrder.NEW_ZIPCODE = (!string.IsNullOrEmpty(this.mSelectedZipcode) ? this.mSelectedZipcode : ((this.mIF == null) ? string.Empty : this.mIF.tbNewZipcode));
                    this.mNewOrder.CUSTOMER_ADDRESS_1 = ((this.mIF == null) ? "" : (string.IsNullOrEmpty(this.mIF.tbJibunAddr1) ? "" : this.mIF.tbJibunAddr1));
                    this.mNewOrder.CUSTOMER_ADDRESS_2 = ((this.mIF == null) ? "" : (string.IsNullOrEmpty(this.mIF.tbJibunAddr2) ? "" : this.mIF.tbJibunAddr2));
                    this.mNewOrder.ZIPCODE = ((this.mIF == null) ? "" : this.mIF.tbZipcode);
                    this.mNewOrder.ROAD_NAME_ADDRESS_1 = this.tbAddress1.Text;
                    this.mNewOrder.ROAD_NAME_ADDRESS_2 = this.tbAddress2.Text;
                }
            }
            
            // The goods stored under this order number are read before the save, because
            // SaveOrderDetail resets them and needs the old list to find what changed. For a new
            // number the list is normally empty.
            IList<V2OrderGoods> previousV2OrderGoodsList = this.mDao.V2SelectOrderGoods(this.mNewOrder.ORDER_NO);
            string paymentMethodByOrderBtn = this.GetPaymentMethodByOrderBtn();

            if (string.IsNullOrEmpty(paymentMethodByOrderBtn))
            {
                QUADARIO.MyCall.App.MsgBox.Error("결제 방법을 선택 해 주세요.", false);
                return false;
            }

            // Payment button "T" stores an empty payment method; any other code is stored as is.
            if (paymentMethodByOrderBtn != "T")
            {
                this.mNewOrder.PAYMENT_METHOD = paymentMethodByOrderBtn;
            }
            else
            {
                this.mNewOrder.PAYMENT_METHOD = "";
            }

            // AMOUNT is recomputed from the goods, while PAYMENT is parsed from the total box
            // after removing thousands separators ("12,500" gives 12500). The box must hold only
            // digits and commas for int.Parse to succeed.
            this.mNewOrder.AMOUNT = (int)calculateTotalAmount(this.mNewOrder.OrderGoodsList);
            string paymentTotal = this.tbTotalMoney.Text.Replace(",", "");
            this.mNewOrder.PAYMENT = int.Parse(paymentTotal);
            this.mNewOrder.ORDER_TYPE = "D";
            // ORDER_TYPE is always "D" here. ORDER_STATUS defaults to "S" only when it is still
            // null, so an edit keeps its status.
            this.mNewOrder.ORDER_STATUS = ((this.mNewOrder.ORDER_STATUS == null) ? "S" : this.mNewOrder.ORDER_STATUS);
            this.mNewOrder.PREPAIDCMPCODE = this.mIF.PREPAIDCMPCODE;

            // For an edit, the stored coordinates and geocode row are removed so the order is
            // geocoded again, as the V2 agency update in the complete handler does.
            if(mModifyMode)
            {
                this.mNewOrder.LATITUDE = null;
                this.mNewOrder.LONGITUDE = null;
                this.mDao.DeleteOrderGeocode(this.mNewOrder.ORDER_NO);

            }

            // SaveOrderInfor takes the order by ref, so the DAO may replace mNewOrder. After a
            // successful save, the split-payment amounts are stored for "M", the detail rows are
            // saved, card handling runs for "C", new orders update the CID history, and points are
            // applied.
            if (this.mDao.SaveOrderInfor(ref this.mNewOrder, this.mModifyMode))
            {
                if (this.mNewOrder.PAYMENT_METHOD == "M")
                {
                    this.mDao.UpdateOrderInfo_Delivery_MultiPayment(this.mNewOrder.ORDER_NO, this.mNewOrder.MPAIDCASH, this.mNewOrder.MPAIDCARD, this.mNewOrder.MPAIDFINTECH);
                }
                this.SaveOrderDetail(previousV2OrderGoodsList);
                // 카드: taken on the configured terminal in the payment dialog (approval, PaymentDetail, slip)
                if (this.mNewOrder.PAYMENT_METHOD == "C")
                {
                    Payment.CPaymentMgr.ChangeDeliveryPaymentType(this.mDao, this.mNewOrder);
                }
                if (!this.mModifyMode)
                {
                    this.UpdateCIDHistory(this.mNewOrder.CUSTOMER_TEL_NUM, this.mNewOrder.ORDER_NO);
                }
                // Points are spent when MPAIDPOINT is positive. Otherwise points are charged,
                // unless the order is a card order with an amount still remaining.
                if (this.mNewOrder.MPAIDPOINT > 0)
                {
                    this.UseMyPoint(this.mNewOrder);
                }
                else if (this.mNewOrder.PAYMENT_METHOD != "C" || this.mNewOrder.RemainAmount <= 0)
                {
                    // A card order earns points once its card payment is taken (else at delivery end).
                    this.SaveMyPoint(this.mNewOrder, this.mModifyMode);
                }
                this.UpdateOrderHistoryButton(this.mNewOrder.CUSTOMER_TEL_NUM, "", false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the goods rows and their change history. An edit first resets the stored detail
        /// rows; then every goods row is saved under the order number. A failed row shows a toast
        /// with its display order, name and code but does not stop the loop.
        /// </summary>
        private void SaveOrderDetail(IList<V2OrderGoods> previousV2OrderGoodsList)
        {
            if (this.mModifyMode)
            {
                int resetResult = this.mDao.V2ResetOrderDetailByOrderNo(this.mNewOrder.ORDER_NO);
                if (resetResult < 0)
                {
                    ToastsManager.toastsError("기존 주문 정보를 제거 할 수 없습니다.", 10000);
                }
            }
            foreach (V2OrderGoods goods in this.mNewOrder.OrderGoodsList)
            {
                if (goods != null)
                {
                    goods.ORDER_NO = this.mNewOrder.ORDER_NO;
                    int saveResult = this.mDao.V2SaveOrderGoods(goods);
                    if (saveResult < 0)
                    {
                        ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", goods.DISPLAY_ORDER, goods.NAME, saveResult), 10000);
                    }
                }
            }
            // With no earlier goods, every row goes into history as modify number 1, and the
            // complete handler will not ask before printing.
            if (previousV2OrderGoodsList == null || previousV2OrderGoodsList.Count < 1)
            {
                foreach (V2OrderGoods current in this.mNewOrder.OrderGoodsList)
                {
                    if (current != null)
                    {
                        int historyResult = this.mDao.V2InsertOrderGoodsHistory(current, 1);
                        if (historyResult < 0)
                        {
                            ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", current.DISPLAY_ORDER, current.NAME, historyResult), 10000);
                        }
                    }
                }
                this.m_bAskPrint = false;
                return;
            }
            // Otherwise, only goods that V2GetChangeOrderGoods finds different from the earlier
            // list for this order source go into history. They share the next modify number from
            // the DAO; if it returns 3, all changed rows are written under 3.
            IList<V2OrderGoods> changedGoodsList = COrderMgr.V2GetChangeOrderGoods(previousV2OrderGoodsList, this.mNewOrder.OrderGoodsList, this.mOrderFrom);
            int modifyNo = this.mDao.V2GetNextOrderDetailHistoryModifyNo(this.mNewOrder.ORDER_NO);
            foreach (V2OrderGoods current in changedGoodsList)
            {
                if (current != null)
                {
                    int historyResult = this.mDao.V2InsertOrderGoodsHistory(current, modifyNo);
                    if (historyResult < 0)

                    {
                        ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", current.DISPLAY_ORDER, current.NAME, historyResult), 10000);
                    }
                }
            }
            // Any change makes the complete handler ask before printing; with no change,
            // m_bAskPrint keeps its previous value.
            if (changedGoodsList.Count > 0)
            {
                this.m_bAskPrint = true;
            }
        }

        /// <summary>
        /// Points are charged only when both the reward system and its delivery target are enabled;
        /// the result is whatever MypointMgr.ChargeMyPoint returns.
        /// </summary>
        private bool SaveMyPoint(Order pOrder, bool IsModifyMode)
        {
            if (!Settings.Default.RD_USE_REWARD_SYSTEM || !Settings.Default.RD_REWARD_TARGET_D)
            {
                return false;
            }
            MypointMgr mypointMgr = new MypointMgr(this.mDao);
            return mypointMgr.ChargeMyPoint(pOrder, IsModifyMode);
        }

        /// <summary>
        /// Spending points requires an order with at least one paid point and the same two reward
        /// settings; otherwise false is returned and points are not touched.
        /// </summary>
        private bool UseMyPoint(Order pOrder)
        {
            if (pOrder == null || pOrder.MPAIDPOINT < 1)
            {
                return false;
            }
            if (!Settings.Default.RD_USE_REWARD_SYSTEM || !Settings.Default.RD_REWARD_TARGET_D)
            {
                return false;
            }
            MypointMgr mypointMgr = new MypointMgr(this.mDao);
            return mypointMgr.UseMyPoint(pOrder);
        }

        /// <summary>
        /// Counts orders in today's local day, 00:00:00 to 23:59:59, through
        /// Order.SelectTodayOrderedCnt, reading CNT from the first row. No rows, or no CNT column,
        /// gives 0.
        /// </summary>
        public static int TodaysOrderCount(DaoBaseCRM pDao)
        {
            int nTodaysOrderCount = 0;
            Hashtable conditions = new Hashtable();
            conditions.Add("ORDER_DATE_S", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            conditions.Add("ORDER_DATE_E", DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            IList<Hashtable> list = pDao.SelectData("Order.SelectTodayOrderedCnt", conditions);
            if (list == null || list.Count < 1)
            {
                return nTodaysOrderCount;
            }
            Hashtable row = list[0];
            if (row != null && row.ContainsKey("CNT"))
            {
                nTodaysOrderCount = int.Parse(row["CNT"].ToString());
            }
            return nTodaysOrderCount;
        }

        /// <summary>
        /// Reads today's highest order number from MAXORDER_NO in the first row, using the same day
        /// window. No rows, a missing column or a null value gives 0, so the day's first generated
        /// number ends in 0001.
        /// </summary>
        public static int TodaysMaxOrderNo(DaoBaseCRM pDao)
        {
            int nTodaysMaxOrderNo = 0;
            Hashtable conditions = new Hashtable();
            conditions.Add("ORDER_DATE_S", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            conditions.Add("ORDER_DATE_E", DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            IList<Hashtable> list = pDao.SelectData("Order.SelectTodayMaxOrderNo", conditions);
            if (list == null || list.Count < 1)
            {
                return nTodaysMaxOrderNo;
            }
            Hashtable row = list[0];
            if (row != null && row.ContainsKey("MAXORDER_NO"))
            {
                if (row["MAXORDER_NO"] == null)
                {
                    return nTodaysMaxOrderNo;
                }
                nTodaysMaxOrderNo = int.Parse(row["MAXORDER_NO"].ToString());
            }
            return nTodaysMaxOrderNo;
        }

        /// <summary>
        /// Builds the date as yyyyMMdd, a dash, the type letter, and today's maximum plus one
        /// padded to four digits. With a maximum of 41 and type "D", the suffix is "-D0042"; a
        /// value past 9999 simply gets more digits.
        /// </summary>
        public static string GenNewOrderNumber(DaoBaseCRM pDao, string sOrderType = "D")
        {
            return DateTime.Now.ToString("yyyyMMdd") + "-" + sOrderType + string.Format("{0:0000}", FormV2Order2.TodaysMaxOrderNo(pDao) + 1);
        }
    }
}
