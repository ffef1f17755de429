using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.customerScreen;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Sockets;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The legacy delivery form's address keys, discount, reserve time, recovery plate and
    /// customer display: the handlers of its V2 twin (FormV2Order2.MenuAndOrderLines.cs).
    /// </summary>
    public partial class FormOrder2 : Form
    {
        private void imgBtnAddress_Click(object sender, EventArgs e)
        {
            toggleAddressType();
        }

        private void imgBtnBackSpc_Click(object sender, EventArgs e)
        {
            DeleteBeforeCaret(tbAddress2);
        }

        /// <summary>
        /// 지우기: the character before the caret of an address box (both delivery forms' key).
        /// </summary>
        internal static void DeleteBeforeCaret(TextBox tb)
        {
            int cursor = tb.SelectionStart;
            string str = tb.Text;
            if (string.IsNullOrEmpty(str) || cursor <= 0)
            {
                tb.Focus();
                return;
            }
            if (cursor > str.Length)
                cursor = str.Length;

            tb.Text = str.Substring(0, cursor - 1) + str.Substring(cursor);
            tb.SelectionStart = cursor - 1;
            tb.Focus();
        }

        private void tbAddress2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                buttonSearchAddress_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 주소 검색: the typed address through the address service; the road and lot forms are
        /// kept for the save.
        /// </summary>
        private void buttonSearchAddress_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbAddress1.Text.Trim()))
            {
                MsgBox.Inform("검색할 주소를 입력해 주세요.", false);
                return;
            }
            if (!getRoadAddr(false))
            {
                ToastsManager.toastsWarning("주소를 찾을 수 없습니다.", 3000);
                return;
            }
            ToastsManager.toastsInformation(string.Format("{0} {1}", mIF.tbRoadAddr1, mIF.tbRoadAddr2).Trim(), 3000);
        }

        /// <summary>
        /// 도로명 주소 1: in road mode the first address line becomes the address service's road
        /// address, so the saved order and customer carry its normal form.
        /// </summary>
        private void ConvertRoad_Address1()
        {
            tbAddress1.Text = RoadAddress1(tbAddress1.Text, tbAddress2.Text, mAddressType);
        }

        /// <summary>
        /// The first address line in its road form from the address service (road mode only);
        /// otherwise, or when the service has none, the line as typed.
        /// </summary>
        internal static string RoadAddress1(string address1, string address2, string addressType)
        {
            if (addressType != "R" || string.IsNullOrEmpty(address1.Trim()))
                return address1;

            JusoApi jusoApi = new JusoApi();
            jusoApi.Load(address1, address2, addressType);
            return string.IsNullOrEmpty(jusoApi.mRoadAddr1) ? address1 : jusoApi.mRoadAddr1;
        }

        private void chkNeedRecoveryPlate_Click(object sender, EventArgs e)
        {
            chkNeedRecoveryPlate.Checked = !chkNeedRecoveryPlate.Checked;
            chkNeedRecoveryPlate.Invalidate();
        }

        /// <summary>
        /// 예약 알림: the time the order is to be reminded of (today or later).
        /// </summary>
        private void ReserveNoticeBtn_Click(object sender, EventArgs e)
        {
            ReserveNotify.CReserveNotifyInfo info = PickReserveTime(this, m_ReserveNotifyInfo);
            if (info == null)
                return;

            m_ReserveNotifyInfo = info;
            ReserveNoticeBtn.Text = info.m_dtReserveTime.ToString("HH:mm");
        }

        /// <summary>
        /// The reserve time picked in a small dialog (from the current one, else 30 minutes on);
        /// null when it is closed.
        /// </summary>
        internal static ReserveNotify.CReserveNotifyInfo PickReserveTime(IWin32Window owner, ReserveNotify.CReserveNotifyInfo current)
        {
            using (Form frm = new Form())
            {
                DateTimePicker picker = new DateTimePicker
                {
                    Format = DateTimePickerFormat.Custom,
                    CustomFormat = "yyyy-MM-dd HH:mm",
                    Value = current != null ? current.m_dtReserveTime : DateTime.Now.AddMinutes(30),
                    MinDate = DateTime.Today,
                    Dock = DockStyle.Top
                };
                Button ok = new Button { Text = "확인", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                frm.Text = "예약 알림";
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = new Size(260, 70);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.Controls.Add(picker);
                frm.Controls.Add(ok);
                frm.AcceptButton = ok;
                if (frm.ShowDialog(owner) != DialogResult.OK)
                    return null;

                ReserveNotify.CReserveNotifyInfo info = new ReserveNotify.CReserveNotifyInfo();
                info.m_dtReserveTime = picker.Value;
                return info;
            }
        }

        /// <summary>
        /// 착신 이력: the call of this number gets the order it led to.
        /// </summary>
        private void UpdateCIDHistory(string sTelNum, string sOrderNo)
        {
            UpdateCIDHistory(mDao, sTelNum, sOrderNo);
        }

        internal static void UpdateCIDHistory(DAO.DaoBaseCRM dao, string sTelNum, string sOrderNo)
        {
            if (string.IsNullOrEmpty(sTelNum) || string.IsNullOrEmpty(sOrderNo))
                return;

            Hashtable param = new Hashtable();
            param.Add("CUSTOMER_TEL_NUM", StringUtil.RemoveDash(sTelNum));
            param.Add("ORDER_NO", sOrderNo);
            dao.UpdateData("Order.UpdateCIDHistory", param);
        }

        private void imgradioBtnPackage_Click(object sender, EventArgs e)
        {
            this.InvalidatePaidButton(EOrderButtonType.PACKAGE);
        }

        /// <summary>
        /// 할인: a number in won, or a number ending in % for a rate; empty or 0 takes the
        /// discount off. With rewards on, the points to use follow (at most the caller's points).
        /// </summary>
        private void buttonDiscount_Click(object sender, EventArgs e)
        {
            if (mNewOrder == null)
            {
                buttonDiscount.Checked = false;
                buttonDiscount.Invalidate();
                return;
            }

            AskDiscountAndPoints(this, mDao, mNewOrder, mCID);
            UpdateOrderItems(true);
        }

        /// <summary>
        /// The discount of an order (won, or a number ending in % for a rate) and, with rewards
        /// on, the points it uses, asked on the number pad (both delivery forms' 할인 button).
        /// </summary>
        internal static void AskDiscountAndPoints(IWin32Window owner, DAO.DaoBaseCRM dao, Order order, string cid)
        {
            FormInputPhoneNum inputDiscount = new FormInputPhoneNum("할인 (금액 또는 %)", false);
            inputDiscount.ShowDialog(owner);
            if (inputDiscount.mPhoneNum != null)
            {
                string value = inputDiscount.mPhoneNum.Replace(",", "").Trim();
                bool rate = value.EndsWith("%");
                int discount;
                if (!int.TryParse(value.TrimEnd('%'), out discount) || discount < 0)
                    discount = 0;
                if (rate && discount > 100)
                    discount = 100;

                order.DISCOUNT = discount;
                order.DISCOUNT_TYPE = discount == 0 ? "" : (rate ? "%" : "W");
            }

            // 포인트 사용: up to the caller's points
            if (Settings.Default.RD_USE_REWARD_SYSTEM && Settings.Default.RD_REWARD_TARGET_D && !string.IsNullOrEmpty(cid))
            {
                int havePoint = MypointMgr.SUM_RewardPoint(dao, StringUtil.RemoveDash(cid), false);
                if (havePoint > 0 || order.MPAIDPOINT > 0)
                {
                    FormInputPhoneNum inputPoint = new FormInputPhoneNum(string.Format("포인트 사용 (보유 {0:#,##0}점)", havePoint), false);
                    inputPoint.ShowDialog(owner);
                    int point;
                    if (inputPoint.mPhoneNum != null && int.TryParse(inputPoint.mPhoneNum.Replace(",", "").Trim(), out point))
                    {
                        order.MPAIDPOINT = Math.Max(0, Math.Min(point, havePoint));
                    }
                }
            }
        }

        /// <summary>
        /// 건물 선택: the building name of the address; the dialog's title counts the buildings
        /// known in the dong.
        /// </summary>
        private void imgBtnBuild_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbAddress1.Text.Trim()))
                return;

            FormPickAptBld pickAptBld = new FormPickAptBld(tbAddress1.Text.Trim(), mAddressType);
            int buildingCount = getBuildingCount(tbAddress1.Text.Trim(), pickAptBld);
            if (buildingCount > 0)
                pickAptBld.Text += string.Format(" ({0})", buildingCount);
            if (pickAptBld.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(pickAptBld.m_strBuilding))
            {
                tbAddress2.Text = pickAptBld.m_strBuilding + " ";
                tbAddress2.SelectionStart = tbAddress2.Text.Length;
                isPickAptBlg = true;
                if (mIF != null)
                    mIF.isPickAptBlg = "Y";
            }
            tbAddress2.Focus();
        }

        /// <summary>
        /// 고객용 화면: the basket of the order on the customer-facing display.
        /// </summary>
        private void updateCustomerDisplay()
        {
            if (mNewOrder == null || !Settings.Default.USE_CUSTOMER_SCREEN)
                return;

            CustomerScreenOrder customerScreenOrder = new CustomerScreenOrder();
            customerScreenOrder.amount = mNewOrder.PAYMENT;
            customerScreenOrder.discount = string.Compare(mNewOrder.DISCOUNT_TYPE, "%") == 0
                ? (int)(mNewOrder.PAYMENT * (mNewOrder.DISCOUNT / 100f))
                : mNewOrder.DISCOUNT;
            customerScreenOrder.payment = StringUtil.convPayMethodStr(mNewOrder.PAYMENT_METHOD);
            if (mNewOrder.mLstOrderDetail != null && mNewOrder.mLstOrderDetail.Count > 0)
            {
                customerScreenOrder.orderGoods = new List<CustomerScreenOrderGoods>();
                foreach (OrderDetail o in mNewOrder.mLstOrderDetail)
                {
                    customerScreenOrder.orderGoods.Add(new CustomerScreenOrderGoods()
                    {
                        name = o.GOODS_NAME,
                        price = (int)o.AMOUNT,
                        quantity = o.QTY,
                        amount = (int)o.DISCOUNTEDPRICE,
                        totalAmount = (int)o.DISCOUNTEDPRICE,
                        discount = (int)(o.PRICE - o.DISCOUNTEDPRICE),
                        totalDiscount = (int)(o.PRICE - o.DISCOUNTEDPRICE)
                    });
                }
            }
            CustomerScreenClient.showBillInvalidate(customerScreenOrder);
        }
    }
}
