/*
 * Validates a delivery order on the order form, fills the order from the form fields and the
 * address-input helper `mIF`, and writes the order, its detail lines, detail history, payment
 * extras and customer record through `mDao`. `SaveOrderInfo` drives the save: it checks input, may
 * open dialogs for the phone number or prepaid company, reads the old detail lines before saving
 * the order, and then calls `SaveOrderDetail` and the point helpers. The payment radio buttons
 * share one path, `InvalidatePaidButton`, which checks exactly one button and has
 * `SetPaymentMethodData` copy that choice into `mNewOrder`. Package orders (sub type "T", flag
 * "P") set by that path let `SaveOrderInfo` and `SaveCustomerInfo` skip address rules. Order
 * numbers are built from today's highest stored number, and building counts are summed from an
 * address database and the CRM database.
 */
using System;
using System.Timers;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Linq;
using System.Net.NetworkInformation;
using log4net;
using Newtonsoft.Json;
using JalreLin;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App
{
    public partial class FormOrder2 : Form
    {
        /// <summary>
        /// true : ok, false : Cancel.
        /// </summary>
        private bool SaveOrderInfo()
        {
            // Returns false with no writes when there is no order or it has no detail lines, so
            // every later step can assume at least one line exists.
            if (this.mNewOrder == null || this.mNewOrder.mLstOrderDetail == null || this.mNewOrder.mLstOrderDetail.Count < 1)
            {
                MsgBox.Error("주문 정보가 없습니다. 주문 내역을 확인해 주세요.", false);
                return false;
            }
            if (string.IsNullOrEmpty(this.mCID))
            {
                MsgBox.Error("주문 고객의 전화 번호가 없습니다. \n전화번호는 꼭 필요한 항목입니다.", false);
                // With no phone number the user is asked for one; if that step reports failure the
                // whole save is cancelled before anything is written.
                if (!SearchNUpdatePhoneNum())
                {
                    return false;
                }
                // 전화버튼 확인 이후에 mCID 미입력시 00000000 으로 입력함
                if (string.IsNullOrEmpty(this.mCID))
                {
                    // Only reached when the phone step succeeded but left the number empty; the
                    // fixed value lets the save go on, since `CUSTOMER_TEL_NUM` is built from
                    // `mCID` below.
                    this.mCID = "00000000";
                }
            }

            // Prepaid payment needs a company code: with none chosen yet the picker opens here,
            // and if the user cancels or no codes exist, the fixed code below is stored.
            if (this.mNewOrder != null && this.imgradioBtnPrePaid.Checked && string.IsNullOrEmpty(this.mIF.PREPAIDCMPCODE))
            {
                SelectPrepaidCompany();
                if (string.IsNullOrEmpty(this.mIF.PREPAIDCMPCODE))
                {
                    this.mIF.PREPAIDCMPCODE = "PP999";
                }
            }

            // 선불카드 설정이 꺼져있다면 지워준다
            if (!this.imgradioBtnPrePaid.Checked)
            {
                // Clearing the code when prepaid is not selected keeps a code picked earlier from
                // being saved with a card, cash or other payment.
                this.mIF.PREPAIDCMPCODE = "";
            }

            // Any of the two address boxes or the display address being blank after trimming
            // blocks the save, except for package orders, which carry no customer address.
            if (string.IsNullOrEmpty(this.tbAddress1.Text.Trim()) || string.IsNullOrEmpty(this.tbAddress2.Text.Trim()) || string.IsNullOrEmpty(this.tbDispAddress1.Text.Trim()))
            {
                // 배달 패키지는 고객의 주소정보 없이도 주문이 가능해야함.

                if (this.mNewOrder.ORDER_TYPE_SUB == "T" && this.mNewOrder.ORDER_PACKAGE_FLAG == "P")
                {
                    // 고객 정보 없이 주문 가능...
                }
                else
                {
                    MsgBox.Error("주문 고객의 주소 정보가 없습니다. \n배달할 주소 정보를 입력해 주세요", false);
                    return false;
                }
            }
            
            // 도착지 좌표 추가 
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                // 도착지 좌표 추가 
                getRoadAddr(true);
            }

            // New orders get a fresh number and the current time; in modify mode the existing
            // number and date are kept, so the update below targets the same order.
            if (!this.mModifyMode)
            {
                this.mNewOrder.ORDER_NO = FormOrder2.GenNewOrderNumber(this.mDao, "D");
                this.mNewOrder.ORDER_DATE = DateTime.Now;
            }

            this.mNewOrder.ORDER_MEMO = this.tbMemoText.Text;
            this.mNewOrder.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(this.mCID);
            this.mNewOrder.DISPLAY_ADDR = this.tbDispAddress1.Text;
            this.mNewOrder.ADDRESS_GUBUN = this.mAddressType;
            this.mNewOrder.RECOVERY_STATUS = this.chkNeedRecoveryPlate.Checked ? "R" : "N";

            // An edit with `mOrderFrom` of 101 keeps the stored address fields; only memo, phone,
            // display address, address type and recovery flag are refreshed.
            bool IsModidyByOrderComplete = this.mModifyMode && this.mOrderFrom == 101;
            if (!IsModidyByOrderComplete)
            {
                // Type "D" treats the two address boxes as lot-number address and copies the
                // road-name parts from `mIF`; type "R" is the mirror case, with the boxes holding
                // the road-name address.
                if (mAddressType == "D")
                {
                    // A zipcode chosen on the form wins; otherwise the dash-stripped zipcode from
                    // `mIF` is used, and with no `mIF` the field is empty.
                    this.mNewOrder.ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? (mIF == null ? "" : StringUtil.RemoveDash(mIF.tbZipcode)) : this.mSelectedZipcode;

                    this.mNewOrder.CUSTOMER_ADDRESS_1 = tbAddress1.Text;
                    this.mNewOrder.CUSTOMER_ADDRESS_2 = tbAddress2.Text;

                    this.mNewOrder.NEW_ZIPCODE = this.mIF == null ? "" : this.mIF.tbNewZipcode;
                    this.mNewOrder.ROAD_NAME_ADDRESS_1 = this.mIF == null ? "" : this.mIF.tbRoadAddr1;
                    this.mNewOrder.ROAD_NAME_ADDRESS_2 = this.mIF == null ? "" : this.mIF.tbRoadAddr2;
                }
                else if (mAddressType == "R")
                {
                    this.mNewOrder.NEW_ZIPCODE = !string.IsNullOrEmpty(this.mSelectedZipcode) ? this.mSelectedZipcode : (this.mIF == null ? String.Empty : this.mIF.tbNewZipcode);

                    this.mNewOrder.CUSTOMER_ADDRESS_1 = this.mIF == null ? "" : (string.IsNullOrEmpty(this.mIF.tbJibunAddr1) ? "" : mIF.tbJibunAddr1);
                    this.mNewOrder.CUSTOMER_ADDRESS_2 = this.mIF == null ? "" : (string.IsNullOrEmpty(this.mIF.tbJibunAddr2) ? "" : mIF.tbJibunAddr2);
                    this.mNewOrder.ZIPCODE = this.mIF == null ? "" : this.mIF.tbZipcode;

                    this.mNewOrder.ROAD_NAME_ADDRESS_1 = tbAddress1.Text;
                    this.mNewOrder.ROAD_NAME_ADDRESS_2 = tbAddress2.Text;
                }
            }

            // find existing entries
            List<OrderDetail> aOldOrderDetail = null;

            // Old detail lines are read before the order is saved so `SaveOrderDetail` can compare
            // them with the new lines; when none are found the list stays null, which
            // `SaveOrderDetail` treats as a first save.
            IList<OrderDetail> OldOrderDetailList = this.mDao.SelectOrderDetail(this.mNewOrder);
            if (OldOrderDetailList != null && OldOrderDetailList.Count > 0)
            {
                aOldOrderDetail = new List<OrderDetail>();
                foreach (var oldOrderDetail in OldOrderDetailList)
                {
                    aOldOrderDetail.Add(oldOrderDetail);
                }
            }

            // make sure they provided a payment method
            var paymentMethod = this.GetPaymentMethodByOrderBtn();
            // No payment method chosen cancels the save; nothing has been written to the database
            // up to this point.
            if (string.IsNullOrEmpty(paymentMethod))
            {
                MsgBox.Error("결제 방법을 선택 해 주세요.", false);
                return false;
            }

            // build payment string
            if (paymentMethod != "T")
            {
                // The value "T" from the button helper is stored as an empty payment method; every
                // other value is stored as returned.
                this.mNewOrder.PAYMENT_METHOD = paymentMethod;
            }
            else
            {
                this.mNewOrder.PAYMENT_METHOD = "";
            }

            // `AMOUNT` is the computed total of the detail lines, while `PAYMENT` is read from the
            // total box with thousands separators removed, e.g. "12,500" becomes 12500;
            // `int.Parse` throws if the remaining text is empty or not an integer.
            this.mNewOrder.AMOUNT = (int)CalcPriceTotal(this.mNewOrder.mLstOrderDetail);

            var paymentTotal = this.tbTotalMoney.Text.Replace(",", "");
            this.mNewOrder.PAYMENT = int.Parse(paymentTotal);

            this.mNewOrder.ORDER_TYPE = "D";
            // An order that already has a status keeps it; only an order without one starts as
            // "S".
            this.mNewOrder.ORDER_STATUS = (this.mNewOrder.ORDER_STATUS == null ? "S" : this.mNewOrder.ORDER_STATUS);
            this.mNewOrder.PREPAIDCMPCODE = this.mIF.PREPAIDCMPCODE;

            if (this.mModifyMode)
            {
                // 기존 배달주문 수정시 좌표 초기화 → 좌표가 널이면 배달 대기 재시도 (이후 정보 업데이트 및 지오코드 초기화)
                this.mNewOrder.LATITUDE = null;
                // The coordinates are cleared before `SaveOrderInfor` runs, so the saved row
                // itself carries null coordinates along with the deleted geocode row.
                this.mNewOrder.LONGITUDE = null;
                this.mDao.DeleteOrderGeocode(this.mNewOrder.ORDER_NO); //좌표 초기화 
            }

            // `mNewOrder` is passed by reference, so every step below reads whatever order object
            // and values the save leaves in the field.
            var success = this.mDao.SaveOrderInfor(ref this.mNewOrder, this.mModifyMode);

            if (success)
            {
                if (this.mNewOrder.PAYMENT_METHOD == "M")
                {
                    // Multi-payment splits are written in a separate update, only after the main
                    // order row has been saved.
                    this.mDao.UpdateOrderInfo_Delivery_MultiPayment(this.mNewOrder.ORDER_NO, this.mNewOrder.MPAIDCASH, this.mNewOrder.MPAIDCARD, this.mNewOrder.MPAIDFINTECH);
                }

                // update order detail information
                this.SaveOrderDetail(aOldOrderDetail);

                // 카드: taken on the configured terminal in the payment dialog (approval, PaymentDetail, slip)
                if (this.mNewOrder.PAYMENT_METHOD == "C")
                {
                    // For card payment the delivery payment type is updated only after the order
                    // row and its details exist.
                    Payment.CPaymentMgr.ChangeDeliveryPaymentType(this.mDao, this.mNewOrder);
                }

                //인서트 일때만... 
                if (!this.mModifyMode)
                {
                    // update CID History
                    this.UpdateCIDHistory(this.mNewOrder.CUSTOMER_TEL_NUM, this.mNewOrder.ORDER_NO);
                }

                //마이포인트 사용이면... 
                if (mNewOrder.MPAIDPOINT > 0)
                {
                    // Using points and earning points are exclusive here: an order that spends
                    // points never earns in this save. Otherwise points are earned now unless it
                    // is a card order with an amount still owed, e.g. a card order with
                    // `RemainAmount` 3000 earns nothing at this point.
                    UseMyPoint(mNewOrder);
                }
                else if (this.mNewOrder.PAYMENT_METHOD != "C" || this.mNewOrder.RemainAmount <= 0)
                {
                    // save with my point; a card order once its card payment is taken (else at delivery end)
                    this.SaveMyPoint(this.mNewOrder, this.mModifyMode);
                }

                // The customer's order history button is refreshed only on success; the failure
                // path returns false without touching the form.
                this.UpdateOrderHistoryButton(this.mNewOrder.CUSTOMER_TEL_NUM, "", false);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Replaces the stored detail lines with the current ones and records history. In modify
        /// mode every stored line for the order is deleted first and each current line is inserted
        /// again, so the table ends up matching `mLstOrderDetail` exactly.
        /// </summary>
        private void SaveOrderDetail(List<OrderDetail> OldODList)
        {
            if (this.mModifyMode)
            {

                Hashtable Conditions = new Hashtable();
                Conditions.Add("ORDER_NO", this.mNewOrder.ORDER_NO);
                this.mDao.DeleteData("Order.DeleteOrderDetailItem", Conditions);

                //기존 주문 정보 삭제
            }

            foreach (OrderDetail OD in this.mNewOrder.mLstOrderDetail)
            {
                // Each line is stamped with the order number here because a new order only
                // receives its number in `SaveOrderInfo`.
                OD.ORDER_NO = this.mNewOrder.ORDER_NO;
                this.mDao.SaveOrderDetail(OD);
            }

            // A null old list means a first save: every line is written to history with modify
            // number 1 and no reprint prompt is set.
            if (OldODList == null)
            {
                foreach (OrderDetail OD in this.mNewOrder.mLstOrderDetail)
                {
                    OrderDetailHistory OdHis = new OrderDetailHistory();
                    if (OdHis.SetData(OD, 1))
                    {
                        this.mDao.SaveOrderDetailHistory(OdHis);
                    }
                }
                this.m_bAskPrint = false;
            }
            else
            {
                // For edits only the lines that `COrderMgr.GetChangeData_Old_New` reports as
                // changed go to history, all under the next modify number, e.g. last stored number
                // 2 gives 3.
                List<OrderDetail> NewODList = COrderMgr.GetChangeData_Old_New(OldODList, this.mNewOrder.mLstOrderDetail, this.mOrderFrom);

                //히스토리 남기기 
                int LastModifyNo = this.mDao.GetLastOrderDetailHistory_ModifyNo(this.mNewOrder.ORDER_NO);
                foreach (OrderDetail OD in NewODList)
                {
                    OrderDetailHistory OdHis = new OrderDetailHistory();
                    if (OdHis.SetData(OD, LastModifyNo + 1))
                    {
                        this.mDao.SaveOrderDetailHistory(OdHis);
                    }
                }

                // The reprint prompt is set only when something changed; with no changes
                // `m_bAskPrint` keeps whatever value it already had.
                if (NewODList.Count > 0)
                {
                    this.m_bAskPrint = true;
                }
            }

        }

        /// <summary>
        /// Earns reward points only when both reward settings are on; returns false without any
        /// write when either is off.
        /// </summary>
        private bool SaveMyPoint(Order pOrder, bool IsModifyMode)
        {
            if (QUADARIO.MyCall.App.Properties.Settings.Default.RD_USE_REWARD_SYSTEM && QUADARIO.MyCall.App.Properties.Settings.Default.RD_REWARD_TARGET_D)
            {
                MypointMgr _MypointMgr = new MypointMgr(this.mDao);
                return _MypointMgr.ChargeMyPoint(pOrder, IsModifyMode);
            }
            return false;
        }
        /// <summary>
        /// Returns false with no write for a null order, an order spending less than one point, or
        /// when either reward setting is off.
        /// </summary>
        private bool UseMyPoint(Order pOrder)
        {
            if (pOrder == null)
            {
                return false;
            }
            if (pOrder.MPAIDPOINT < 1)
            {
                return false;
            }
            if (QUADARIO.MyCall.App.Properties.Settings.Default.RD_USE_REWARD_SYSTEM && QUADARIO.MyCall.App.Properties.Settings.Default.RD_REWARD_TARGET_D)
            {
                MypointMgr _MypointMgr = new MypointMgr(this.mDao);
                return _MypointMgr.UseMyPoint(pOrder);
            }
            return false;
        }

        /// <summary>
        /// Counts today's orders from the first row's "CNT" column; returns 0 when the query yields
        /// no rows or no such column.
        /// </summary>
        public static int TodaysOrderCount(DaoBaseCRM pDao)
        {
            int nTodaysOrderCount = 0;

            Hashtable conditons = new Hashtable();

            // The day is bounded as text from midnight to the last second of the current local
            // date.
            conditons.Add("ORDER_DATE_S", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            conditons.Add("ORDER_DATE_E", DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            IList<Hashtable> query1 = pDao.SelectData("Order.SelectTodayOrderedCnt", conditons);

            if (query1 == null || query1.Count < 1)
                return nTodaysOrderCount;

            Hashtable table1 = query1[0];

            if (table1 != null && table1.ContainsKey("CNT"))
                nTodaysOrderCount = int.Parse(table1["CNT"].ToString());

            return nTodaysOrderCount;
        }

        /// <summary>
        /// Reads today's highest order number; returns 0 when there is no row, no column or a null
        /// value, so the first order of a day gets sequence 1.
        /// </summary>
        public static int TodaysMaxOrderNo(DaoBaseCRM pDao)
        {
            int nTodaysMaxOrderNo = 0;

            Hashtable conditons = new Hashtable();

            conditons.Add("ORDER_DATE_S", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            conditons.Add("ORDER_DATE_E", DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            IList<Hashtable> query1 = pDao.SelectData("Order.SelectTodayMaxOrderNo", conditons);

            if (query1 == null || query1.Count < 1)
                return nTodaysMaxOrderNo;

            Hashtable table1 = query1[0];

            if (table1 != null && table1.ContainsKey("MAXORDER_NO"))
            {
                if (table1["MAXORDER_NO"] == null)
                    return nTodaysMaxOrderNo;
                // The stored value must parse as a whole number, otherwise `int.Parse` throws and
                // no order number can be made.
                nTodaysMaxOrderNo = int.Parse(table1["MAXORDER_NO"].ToString());
            }

            return nTodaysMaxOrderNo;
        }

        public static string GenNewOrderNumber(DaoBaseCRM pDao, string sOrderType = "D")
        {
            // Builds date, dash, type and a sequence padded to at least four digits, e.g. a
            // maximum of 41 with type "D" gives "yyyyMMdd-D0042" with today's date; 10000 and
            // higher print in full.
            return DateTime.Now.ToString("yyyyMMdd") + "-" + sOrderType + string.Format("{0:0000}", FormOrder2.TodaysMaxOrderNo(pDao) + 1);
        }

        /// <summary>
        /// Writes the form's customer to the customer table: a new customer is inserted (or, after
        /// confirmation, overwrites a record with the same number), and a known customer is updated
        /// only when name, phone or the address fields for the current address type changed.
        /// </summary>
        protected void SaveCustomerInfo()
        {
            // 배달 패키지는 고객의 주소정보 없이도 주문이 가능해야함. SaveCustomerInfo() 함수 패스
            if (mNewOrder != null && mNewOrder.ORDER_TYPE_SUB == "T" && mNewOrder.ORDER_PACKAGE_FLAG == "P")
            {
                return;
            }

            bool MustInsert = false;

            if (this.mCustomer == null)
            {
                Customer addCustomer = new Customer();

                // The new record is built with the same zipcode and address rules `SaveOrderInfo`
                // applies to the order, so the customer row and the order agree.
                addCustomer.CUSTOMER_NAME = this.mIF == null ? "" : this.mIF.tbName;
                addCustomer.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(mCID);
                addCustomer.ADDRESS_GUBUN = this.mAddressType;
                if ("D" == this.mAddressType)
                {
                    addCustomer.ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? (mIF == null ? "" : StringUtil.RemoveDash(mIF.tbZipcode)) : mSelectedZipcode;

                    addCustomer.CUSTOMER_ADDRESS_1 = tbAddress1.Text;
                    addCustomer.CUSTOMER_ADDRESS_2 = tbAddress2.Text;

                    addCustomer.NEW_ZIPCODE = this.mIF == null ? String.Empty : StringUtil.RemoveDash(this.mIF.tbNewZipcode);
                    addCustomer.ROAD_NAME_ADDRESS_1 = this.mIF == null ? String.Empty : this.mIF.tbRoadAddr1;
                    addCustomer.ROAD_NAME_ADDRESS_2 = this.mIF == null ? String.Empty : this.mIF.tbRoadAddr2;
                }
                else if ("R" == this.mAddressType)
                {
                    addCustomer.ZIPCODE = this.mIF == null ? String.Empty : StringUtil.RemoveDash(this.mIF.tbZipcode);
                    addCustomer.CUSTOMER_ADDRESS_1 = this.mIF == null ? String.Empty : this.mIF.tbJibunAddr1;
                    addCustomer.CUSTOMER_ADDRESS_2 = this.mIF == null ? String.Empty : this.mIF.tbJibunAddr2;
                    addCustomer.NEW_ZIPCODE = this.mSelectedZipcode;
                    addCustomer.ROAD_NAME_ADDRESS_1 = tbAddress1.Text;
                    addCustomer.ROAD_NAME_ADDRESS_2 = tbAddress2.Text;
                }

                addCustomer.DISPLAY_ADDR = this.tbDispAddress1.Text;
                addCustomer.BLD_ADDR_FLAG = this.mIF == null ? "N" : this.mIF.isPickAptBlg;

                SaveCustomerInfo(addCustomer);

                // `mCustomer` is set to the built record after the call whether the overload
                // inserted, updated, or returned on a No answer.
                this.mCustomer = addCustomer;
                //더이상 할일이 없다.
            }
            else
            {
                // Comparisons run only when the known customer has a phone number; otherwise the
                // update flag stays false.
                if (!string.IsNullOrEmpty(this.mCustomer.CUSTOMER_TEL_NUM))
                {
                    // check if any data has changed. we'll refresh the customer entry in the system if any
                    // of the shipping data has been changed.
                    if (this.mCustomer.CUSTOMER_NAME != (mIF == null ? "" : mIF.tbName))
                    {
                        MustInsert = true;
                    }
                    if (this.mCustomer.CUSTOMER_TEL_NUM != StringUtil.RemoveDash(mCID))
                    {
                        MustInsert = true;
                    }
                    if ("D" == this.mAddressType)
                    {
                        if (!string.IsNullOrEmpty(this.tbAddress1.Text))
                        {
                            if (string.IsNullOrEmpty(this.mCustomer.CUSTOMER_ADDRESS_1))
                            {
                                MustInsert = true;
                            }
                            else if (this.mCustomer.CUSTOMER_ADDRESS_1 != this.tbAddress1.Text)
                            {
                                MustInsert = true;
                            }
                        }

                        if (this.mCustomer.CUSTOMER_ADDRESS_2 != this.tbAddress2.Text)
                        {
                            MustInsert = true;
                        }
                    }
                    else if ("R" == this.mAddressType)
                    {
                        // Same rule as for type "D", applied to the road-name fields, since for
                        // type "R" the address boxes hold the road-name address.
                        if (!string.IsNullOrEmpty(this.tbAddress1.Text))
                        {
                            if (string.IsNullOrEmpty(this.mCustomer.ROAD_NAME_ADDRESS_1))
                            {
                                MustInsert = true;
                            }
                            else if (this.mCustomer.ROAD_NAME_ADDRESS_1 != this.tbAddress1.Text)
                            {
                                MustInsert = true;
                            }
                        }
                        if (this.mCustomer.ROAD_NAME_ADDRESS_2 != this.tbAddress2.Text)
                        {
                            MustInsert = true;
                        }

                    }
                }

                if (mOrderFrom == 101) // 주문완료창(저장) 에서  수정은 CUSTOMER 테이블에 UPDATE 하면 안됨.
                {
                    MustInsert = false;
                } // *101 주문완료창에서 수정후 저장

                if (MustInsert)
                {
                    // The update writes into `mCustomer` itself, not a copy, so the form's
                    // customer holds the new values even before the database call.
                    Customer updateCustomer = this.mCustomer;

                    // Set the data from our GUI to our custom updateCustomer Order object.
                    updateCustomer.CUSTOMER_NAME = this.mIF == null ? "" : this.mIF.tbName;
                    updateCustomer.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(mCID);
                    updateCustomer.ADDRESS_GUBUN = this.mAddressType;
                    if ("D" == this.mAddressType)
                    {
                        updateCustomer.ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? (this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbZipcode)) : this.mSelectedZipcode;
                        // Trailing spaces are trimmed on this update path only; the insert path
                        // stores the box text as typed.
                        updateCustomer.CUSTOMER_ADDRESS_1 = this.tbAddress1.Text.TrimEnd();
                        updateCustomer.CUSTOMER_ADDRESS_2 = this.tbAddress2.Text.TrimEnd();
                        updateCustomer.NEW_ZIPCODE = this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbNewZipcode);
                        updateCustomer.ROAD_NAME_ADDRESS_1 = this.mIF == null ? string.Empty : this.mIF.tbRoadAddr1;
                        updateCustomer.ROAD_NAME_ADDRESS_2 = this.mIF == null ? string.Empty : this.mIF.tbRoadAddr2;
                    }
                    else if ("R" == this.mAddressType)
                    {
                        updateCustomer.ZIPCODE = this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbZipcode);
                        updateCustomer.CUSTOMER_ADDRESS_1 = this.mIF == null ? string.Empty : this.mIF.tbJibunAddr1;
                        updateCustomer.CUSTOMER_ADDRESS_2 = this.mIF == null ? string.Empty : this.mIF.tbJibunAddr2;
                        updateCustomer.NEW_ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? (this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbNewZipcode)) : this.mSelectedZipcode;
                        updateCustomer.ROAD_NAME_ADDRESS_1 = this.tbAddress1.Text.TrimEnd();
                        updateCustomer.ROAD_NAME_ADDRESS_2 = this.tbAddress2.Text.TrimEnd();
                    }

                    updateCustomer.BLD_ADDR_FLAG = this.mIF == null ? "N" : this.mIF.isPickAptBlg;
                    updateCustomer.DISPLAY_ADDR = this.tbDispAddress1.Text;

                    // Passing false skips the duplicate lookup and sends the record straight to
                    // the update statement.
                    SaveCustomerInfo(updateCustomer, false);
                }
                else
                {
                    if (QUADARIO.MyCall.App.Properties.Settings.Default.RD_USE_REWARD_SYSTEM && QUADARIO.MyCall.App.Properties.Settings.Default.RD_REWARD_TARGET_D)
                    {
                        MypointMgr _MypointMgr = new MypointMgr(this.mDao);
                        // When nothing changed the customer row is not written, but with the
                        // reward settings on the customer's points are recalculated.
                        _MypointMgr.RecalcMyPoint(this.mCustomer.CUSTOMER_TEL_NUM, false);
                    }
                }
            }
        }

        /// <summary>
        /// With `bAskOverwrite` true the phone number is looked up first: no match inserts, a match
        /// asks the user, Yes updates and No returns without any write. With false the record is
        /// always updated.
        /// </summary>
        private void SaveCustomerInfo(Customer pCustomer, bool bAskOverwrite = true)
        {
            bool bRegisterNew = true;

            if (bAskOverwrite)
            {
                // if old customer is not found, ask to replace old infomation
                IList<Customer> cList = null;
                cList = this.mDao.SearchCustomer(pCustomer.CUSTOMER_TEL_NUM.TrimEnd(), SEARCH_TYPE.PHONE_NUM, true);
                if (cList != null && cList.Count > 0)
                {
                    DialogResult dsRst = MsgBox.AskYesNo("같은 전화 번호에 고객정보가 있습니다.\n덮어 쓸까요?", false, false);
                    if (dsRst == DialogResult.Yes)
                    {
                        bRegisterNew = false;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                bRegisterNew = false;
            }
            // The current point balance is summed again just before writing so the stored
            // `CURRPOINT` matches the reward records.
            pCustomer.CURRPOINT = MypointMgr.SUM_RewardPoint(this.mDao, pCustomer.CUSTOMER_TEL_NUM, false);

            // The same parameter set serves both the insert and the update statement; the phone
            // number is in it for the update to find the row.
            Hashtable Conditions = new Hashtable();
            Conditions.Add("CUSTOMER_NAME", pCustomer.CUSTOMER_NAME);
            Conditions.Add("CUSTOMER_TEL_NUM", pCustomer.CUSTOMER_TEL_NUM);
            Conditions.Add("ZIPCODE", pCustomer.ZIPCODE);
            Conditions.Add("CUSTOMER_ADDRESS_1", pCustomer.CUSTOMER_ADDRESS_1);
            Conditions.Add("CUSTOMER_ADDRESS_2", pCustomer.CUSTOMER_ADDRESS_2);
            Conditions.Add("NEW_ZIPCODE", pCustomer.NEW_ZIPCODE);
            Conditions.Add("ROAD_NAME_ADDRESS_1", pCustomer.ROAD_NAME_ADDRESS_1);
            Conditions.Add("ROAD_NAME_ADDRESS_2", pCustomer.ROAD_NAME_ADDRESS_2);
            Conditions.Add("ADDRESS_GUBUN", pCustomer.ADDRESS_GUBUN);
            Conditions.Add("BLD_ADDR_FLAG", pCustomer.BLD_ADDR_FLAG);
            Conditions.Add("DISPLAY_ADDR", pCustomer.DISPLAY_ADDR);
            Conditions.Add("CURRPOINT", pCustomer.CURRPOINT);

            if (bRegisterNew)
            {
                this.mDao.InsertData("Order.InsertCustomer", Conditions);
            }
            else
            {
                this.mDao.UpdateData("Order.UpdateCustomer", Conditions);
            }

        }

        private void imgradioBtnCard_Click(object sender, EventArgs e)
        {
            this.InvalidatePaidButton(FormOrder2.EOrderButtonType.CARD);
        }

        private void imgradioBtnCash_Click(object sender, EventArgs e)
        {
            this.InvalidatePaidButton(FormOrder2.EOrderButtonType.CASH);
        }

        private void imgradioBtnPrePaid_Click(object sender, EventArgs e)
        {
            this.InvalidatePaidButton(FormOrder2.EOrderButtonType.PREPAID);
            // The company picker opens every time prepaid is clicked, after the button has already
            // been switched on.
            SelectPrepaidCompany();
        }

        private void imgradioBtnMulti_Click(object sender, EventArgs e)
        {
            if (this.mNewOrder == null)
            {
                return;
            }
            // The multi-payment dialog works on the current order; on cancel the previous payment
            // button and amounts stay as they were.
            FormPaymentSelect_Delivery frm = new FormPaymentSelect_Delivery(this.mNewOrder);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.InvalidatePaidButton(FormOrder2.EOrderButtonType.MULTI);
                // The split is stored after the button switch; the MULTI branch of
                // `SetPaymentMethodData` leaves these amounts untouched.
                this.mNewOrder.MPAIDCARD = frm.mMultiCard;
                this.mNewOrder.MPAIDCASH = frm.mMultiCash;
            }
        }

        private void SelectPrepaidCompany()
        {
            // With no company codes configured the method returns without a dialog and leaves
            // `PREPAIDCMPCODE` as it was.
            IList<CommonCode> PrepaidCompanyList = this.mDao.SelectCommonCodeByGroup("PREPAIDCOMPANY", "CODE", "");

            if (PrepaidCompanyList == null || PrepaidCompanyList.Count < 1)
            {
                return;
            }

            string LastSelectedID = "";

            //마지막 선택 아이템 불러오기.
            if (!string.IsNullOrEmpty(this.mCID))
            {
                // The customer's last used company is passed to the picker, when a phone number is
                // known.
                LastSelectedID = this.mDao.SelectMyLastPrepaidCmpID(this.mCID);
            }

            FormPickPrepaidType formPickPrepaidType = new FormPickPrepaidType(LastSelectedID);
            formPickPrepaidType.SetPrepaidCompanyList(PrepaidCompanyList);
            if (formPickPrepaidType.ShowDialog() == DialogResult.OK)
            {
                // Only OK stores a code; cancel keeps the earlier code, which may be empty.
                this.mIF.PREPAIDCMPCODE = formPickPrepaidType.mSelectedItemCODE;
            }
        }

        /// <summary>
        /// Makes the given payment button the only checked one, repaints all five, copies the
        /// choice into the order, and refreshes the menu and order list only when the package
        /// button changes state, e.g. package to card refreshes, card to cash does not.
        /// </summary>
        private void InvalidatePaidButton(FormOrder2.EOrderButtonType ePaidType)
        {
            // The package state is captured before all buttons are cleared, because it decides the
            // refresh below.
            bool bWasPackageChecked = this.imgradioBtnPackage.Checked;

            this.imgradioBtnCard.Checked = false;
            this.imgradioBtnCash.Checked = false;
            this.imgradioBtnPrePaid.Checked = false;
            this.imgradioBtnMulti.Checked = false;
            this.imgradioBtnPackage.Checked = false;

            switch (ePaidType)
            {
                case FormOrder2.EOrderButtonType.CARD:
                    this.imgradioBtnCard.Checked = true;
                    break;
                case FormOrder2.EOrderButtonType.CASH:
                    this.imgradioBtnCash.Checked = true;
                    break;
                case FormOrder2.EOrderButtonType.PREPAID:
                    this.imgradioBtnPrePaid.Checked = true;
                    break;
                case FormOrder2.EOrderButtonType.MULTI:
                    this.imgradioBtnMulti.Checked = true;
                    break;
                case FormOrder2.EOrderButtonType.PACKAGE:
                    this.imgradioBtnPackage.Checked = true;
                    break;
            }

            // this should redraw the picture
            this.imgradioBtnCard.Invalidate();
            this.imgradioBtnCash.Invalidate();
            this.imgradioBtnPrePaid.Invalidate();
            this.imgradioBtnMulti.Invalidate();
            this.imgradioBtnPackage.Invalidate();

            // Runs after the buttons are set because `SetPaymentMethodData` reads the checked
            // button, not the argument.
            this.SetPaymentMethodData();

            if (bWasPackageChecked && ePaidType != FormOrder2.EOrderButtonType.PACKAGE)
            {
                this.FillSubMenu(this.mCurSelectedCategory);

                if (this.mNewOrder != null)
                {
                    this.FillListViewOrder(this.mNewOrder.mLstOrderDetail);
                }
            }
            else if (!bWasPackageChecked && (ePaidType == FormOrder2.EOrderButtonType.PACKAGE))
            {
                this.FillSubMenu(this.mCurSelectedCategory);

                if (this.mNewOrder != null)
                {
                    this.FillListViewOrder(this.mNewOrder.mLstOrderDetail);
                }
            }

            // The customer display is refreshed on every switch, whether or not the menus were
            // refilled.
            this.updateCustomerDisplay();
        }

        /// <summary>
        /// Copies the checked button into the order's payment code, sub type and package flag;
        /// returns true without changes when there is no order, and false after a message when no
        /// known button is checked.
        /// </summary>
        private bool SetPaymentMethodData()
        {
            FormOrder2.EOrderButtonType PaymentMethod = this.GetCheckedButtonType();

            if (this.mNewOrder != null)
            {
                switch (PaymentMethod)
                {
                    case FormOrder2.EOrderButtonType.CARD:
                        this.mNewOrder.ORDER_TYPE_SUB = "";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "";
                        // Single-method choices zero both multi-payment amounts so a previous
                        // split is not saved with them; the MULTI case keeps them.
                        this.mNewOrder.PAYMENT_METHOD = "C";
                        this.mNewOrder.MPAIDCARD = 0;
                        this.mNewOrder.MPAIDCASH = 0;
                        break;
                    case FormOrder2.EOrderButtonType.CASH:
                        this.mNewOrder.ORDER_TYPE_SUB = "";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "";
                        this.mNewOrder.PAYMENT_METHOD = "S";
                        this.mNewOrder.MPAIDCARD = 0;
                        this.mNewOrder.MPAIDCASH = 0;
                        break;
                    case FormOrder2.EOrderButtonType.PREPAID:
                        this.mNewOrder.ORDER_TYPE_SUB = "";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "";
                        this.mNewOrder.PAYMENT_METHOD = "P";
                        this.mNewOrder.MPAIDCARD = 0;
                        this.mNewOrder.MPAIDCASH = 0;
                        break;
                    case FormOrder2.EOrderButtonType.MULTI:
                        this.mNewOrder.ORDER_TYPE_SUB = "";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "";
                        this.mNewOrder.PAYMENT_METHOD = "M";
                        break;
                    case FormOrder2.EOrderButtonType.PACKAGE:
                        this.mNewOrder.PAYMENT_METHOD = "";       //금액 0원이므로 결제구분도 공백.
                        this.mNewOrder.MPAIDCARD = 0;
                        this.mNewOrder.MPAIDCASH = 0;
                        // These two values are what `SaveOrderInfo` and `SaveCustomerInfo` test to
                        // allow a package order without a customer address.
                        this.mNewOrder.ORDER_TYPE_SUB = "T";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "P";
                        break;
                    default:
                        MsgBox.Inform("알수 없는 에러", false);
                        return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Returns the building count for an area as the sum of two queries, one on an address
        /// database and one on the CRM database; only the first result is also written to the
        /// dialog's `m_iBuildingCount`.
        /// </summary>
        private int getBuildingCount(string sDong, FormPickAptBld PickAptBldDlg)
        {
            int aptCount = 0;
            Hashtable Conditions = new Hashtable();
            IList<Hashtable> QueryResult = null;
            // Setting "0" uses the plain zipcode database keyed by dong name; any other value uses
            // the road-code database with region parts from the dialog.
            if (Properties.Settings.Default.DORO_CODE_DB_VERSION == "0")
            {
                // 기본 우편번호 조회
                Conditions.Add("EUPMYEONDONG", sDong);
                DaoBaseZipcode dao = new DaoBaseZipcode();
                QueryResult = dao.SelectData("ZipCode.SelectByEupMyeonDong", Conditions);
            } else 
            {
                DaoBaseDoroCode dao = new DaoBaseDoroCode();
                if (mAddressType == "D")
                {
                    // 지번 주소 검색
                    Conditions.Add("PARAM_SIDO", PickAptBldDlg.m_strSi);
                    // Every region part except the province gets "%" appended, so the statements
                    // can match by prefix.
                    Conditions.Add("PARAM_SIGUNGU", PickAptBldDlg.m_strSiGunGu + "%");
                    string sEupMyunDong = FormPickAptBld.GetHangjabuEupMyeonDong(PickAptBldDlg.m_strUpMyonDong);
                    Conditions.Add("PARAM_EUPMYEONDONG", sEupMyunDong + "%");
                    Conditions.Add("PARAM_TAIL", PickAptBldDlg.m_strRi + "%");
                    QueryResult = dao.SelectData("DaoBaseDoroCode.SelectByEupMyeonDong", Conditions);
                } else
                {
                    // 도로명 검색
                    Conditions.Add("PARAM_SIDO", PickAptBldDlg.m_strSi);
                    Conditions.Add("PARAM_SIGUNGU", PickAptBldDlg.m_strSiGunGu + "%");
                    string sEupMyunDong = FormPickAptBld.GetHangjabuEupMyeonDong(PickAptBldDlg.m_strUpMyonDong);
                    Conditions.Add("PARAM_EUPMYEONDONG", sEupMyunDong + "%");
                    Conditions.Add("PARAM_TAIL", PickAptBldDlg.m_strRi + "%");
                    QueryResult = dao.SelectData("DaoBaseDoroCode.SelectByEupMyeonDongWithRoad", Conditions);
                }
            }
            // A count is taken only from exactly one result row with a value above zero; any other
            // row count adds nothing.
            if (QueryResult != null && QueryResult.Count == 1)
            {
                int iCount = int.Parse(QueryResult[0]["CNT"].ToString());
                if (iCount > 0)
                {
                    aptCount = iCount;

                    PickAptBldDlg.m_iBuildingCount = iCount;
                }
            }
            // These keys are added to the same table, so the CRM query also receives every region
            // key added above.
            Conditions.Add("ADDRESS_1", sDong);
            Conditions.Add("ADDRESS_GUBUN", this.mAddressType);
            IList<Hashtable> queryResultList = this.mDao.SelectData("Manager.SelectByEupMyeonDong", Conditions);
            if (queryResultList != null && queryResultList.Count == 1)
            {
                int cnt = int.Parse(queryResultList[0]["CNT"].ToString());
                if (cnt > 0)
                {
                    // The two counts add up, e.g. 3 from the address database and 2 from the CRM
                    // database give 5.
                    aptCount += cnt;
                }
            }
            return aptCount;
        }
    }
}
