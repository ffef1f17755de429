using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The dashboard's views: which view shows (updateMybellMode), the delivery order list with
    /// its filter (all / in progress / done) and pages, and the shop order list.
    /// </summary>
    public partial class FormMain_SmartPro
    {
        /// <summary>Shows the view of a mode; null keeps the current one, NONE shows the shop orders.</summary>
        public void updateMybellMode(MYBELL_MODE? mybellMode)
        {
            if (mybellMode == null)
            {
                return;
            }
            m_mybellMode = mybellMode.Value == MYBELL_MODE.NONE ? MYBELL_MODE.SHOP : mybellMode.Value;
            panelAll.Visible = m_mybellMode == MYBELL_MODE.ALL;
            panelShop.Visible = m_mybellMode == MYBELL_MODE.SHOP;
            panelDelivery.Visible = m_mybellMode == MYBELL_MODE.DELIVERY;
            panelTogo.Visible = m_mybellMode == MYBELL_MODE.TOGO;
            panelKiosk.Visible = m_mybellMode == MYBELL_MODE.KIOSK;

            Color on = Color.FromArgb(232, 130, 9), off = Color.FromArgb(117, 130, 145);
            panelOrderModeAll.BackColor = m_mybellMode == MYBELL_MODE.ALL ? on : off;
            panelOrderModeStore.BackColor = m_mybellMode == MYBELL_MODE.SHOP ? on : off;
            panelOrderModeDelivery.BackColor = m_mybellMode == MYBELL_MODE.DELIVERY ? on : off;
            panelOrderModeTogo.BackColor = m_mybellMode == MYBELL_MODE.TOGO ? on : off;
            panelOrderModeKiosk.BackColor = m_mybellMode == MYBELL_MODE.KIOSK ? on : off;
        }

        /// <summary>Marks the delivery filter button of the given filter (0 all, 1 in progress, 2 done).</summary>
        public void updateShopOrderListFilterButton(int filter)
        {
            mDeliveryOrderListFilter = filter;
            checkFilterButton(filter, buttonDeliveryOrderAll, buttonDeliveryOrderInProgress, buttonDeliveryOrderDone);
        }

        /// <summary>Shows the check on the filter button at index iChecked, and none on the others.</summary>
        private static void checkFilterButton(int iChecked, params JalreLin.TRNinePatchImageButtonWithImage[] buttons)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].ImageButton = i == iChecked ? CommonResources.check_on : CommonResources.check_off;
                buttons[i].Invalidate();
            }
        }

        private void InitCustomizingComponentShopOrder()
        {
            TRNinePatchImageOrNull(buttonShopOrderTable);
            TRNinePatchImageOrNull(buttonShopOrderTogo);
            TRNinePatchImageOrNull(buttonShopOrderDone);
            mShopOrderListFilter = 0;
            InitShopTableArea();
        }

        private static void TRNinePatchImageOrNull(JalreLin.TRNinePatchImageButtonWithImage button)
        {
            string normal = System.IO.Path.Combine(Application.StartupPath, "images/v3.0/667382_n.9.png");
            string hover = System.IO.Path.Combine(Application.StartupPath, "images/v3.0/788492_f.9.png");
            button.setImage(normal, normal, hover, normal);
        }

        /// <summary>The delivery orders since the last sales close, of the filter, one page at a time.</summary>
        private void ShowOrderDelivery()
        {
            Hashtable ht = new Hashtable();
            ht.Add("ORDER_TYPE", "D");
            if (mDeliveryOrderListFilter == 0)
            {
                ht.Add("STATUS1", "S");
                ht.Add("STATUS2", "D");
                ht.Add("STATUS3", "F");
            }
            else if (mDeliveryOrderListFilter == 1)
            {
                ht.Add("STATUS1", "S");
                ht.Add("STATUS2", "D");
            }
            else
            {
                ht.Add("STATUS1", "F");
            }
            mlData = mDao.getMainOrderList2(ht) ?? new List<Model.Order>();
            int page = mDelWaitPI == null ? 1 : mDelWaitPI.mCurPage;
            mDelWaitPI = new PageInfo(mlData.Count, m_nPagePerDeliveryCount);
            mDelWaitPI.mCurPage = Math.Max(1, Math.Min(page, mDelWaitPI.GetTotalPages()));
            fillOrderList(listViewOrderDelivery, mlData, mDelWaitPI, deliveryOrderIcon);
            labelDeliveryOderPage.Text = string.Format("{0} / {1}", mDelWaitPI.mCurPage, Math.Max(1, mDelWaitPI.GetTotalPages()));
        }

        /// <summary>The shop (table and take-out) orders since the last sales close, of the filter, one page at a time, and the table area.</summary>
        private void ShowOrderShop()
        {
            Hashtable ht = new Hashtable();
            ht.Add("ORDER_TYPE", "S");
            ht.Add("STATUS1", "S");
            ht.Add("STATUS2", "D");
            ht.Add("STATUS3", "F");
            m_listShopOrder = (mDao.getMainOrderList2(ht) ?? new List<Model.Order>()).ToList();
            _orderShopList = shopOrdersOfFilter(m_listShopOrder, mShopOrderListFilter);
            int page = _pageInfoShop == null ? 1 : _pageInfoShop.mCurPage;
            _pageInfoShop = new PageInfo(_orderShopList.Count, m_nPagePerDeliveryCount);
            _pageInfoShop.mCurPage = Math.Max(1, Math.Min(page, _pageInfoShop.GetTotalPages()));
            fillOrderList(listViewOrderShop, _orderShopList, _pageInfoShop, shopOrderIcon);
            labelShopOrderPage.Text = string.Format("{0} / {1}", _pageInfoShop.mCurPage, Math.Max(1, _pageInfoShop.GetTotalPages()));
            ShowShopTables();
        }

        private void fillOrderList(ListView listView, IList<Model.Order> orders, PageInfo pageInfo, Func<Model.OrderListViewItem, int> orderIcon)
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            int start = (Math.Max(1, pageInfo.mCurPage) - 1) * pageInfo.mItemPerPage;
            for (int i = start; i < orders.Count && i < start + pageInfo.mItemPerPage; i++)
            {
                Model.OrderListViewItem row = newOrderListViewItem(mDao, orders[i]);
                row.displayOrderFrom = orderIcon(row);
                listView.Items.Add(newListViewItem(row, listView.Columns.Count));
            }
            listView.EndUpdate();
        }

        /// <summary>
        /// The dashboard row of an order: the order with its lines, the texts the list drawing shows
        /// (orderer, order time, amount, payment, status, address, menu summary) and, for a delivery,
        /// its delivery-agency call. displayOrderFrom (the icon) is the list's own.
        /// </summary>
        internal static Model.OrderListViewItem newOrderListViewItem(DAO.DaoBaseCRM dao, Model.Order order)
        {
            COrderMgr.GetOrderDetails(dao, ref order);
            Model.OrderListViewItem row = new Model.OrderListViewItem(order);
            row.orderFrom = OrderFrom.getFrom(order.ORDER_FROM);
            row.displayOrderFromName = order.ORDER_FROM ?? string.Empty;
            DeliveryAppOrderPaper.OrderTypeSub orderTypeSub = DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(order.ORDER_TYPE_SUB);
            if (orderTypeSub != DeliveryAppOrderPaper.OrderTypeSub.Unknown) row.orderTypeSub = orderTypeSub;
            bool togo = order.ORDER_TYPE_SUB == "T";

            if (order.ORDER_TYPE == "S")
            {
                row.displayOrderer = string.Format("{0} {1}", order.FLOOR_NAME, order.TABLE_NAME).Trim();
            }
            else if (order.ORDER_TYPE == "K")
            {
                row.displayOrderer = shortOrderNo(order);
                row.displayOrderNumber = true;
            }
            else
            {
                // the phone fills the orderer cell; the name stands in for a missing one
                row.displayOrderer = Utils.StringUtil.getOrderTelNumber(order);
                if (string.IsNullOrEmpty(row.displayOrderer)) row.displayOrderer = order.CUSTOMER_NAME;
            }
            row.displayOrderTime = order.ORDER_DATE.ToString("HH:mm");
            row.displayAmount = order.PAYMENT.ToString("#,##0");
            // A shop order shows its payment once paid (finished); empty means still to pay.
            row.displayPayment = order.ORDER_TYPE == "S" && order.ORDER_STATUS != "F" ? string.Empty : Utils.StringUtil.convPayMethodStr(order.PAYMENT_METHOD);
            row.displayStatus = orderStatusText(order, togo);
            row.displayAddress = order.ORDER_TYPE == "S" || order.ORDER_TYPE == "K" ? order.ORDER_MEMO : order.GetAddressTextByType(order.ADDRESS_GUBUN, false).Trim();
            row.displayOrderMenuSummary = Utils.StringUtil.getOrderMenuSummary(order);
            if (order.ORDER_TYPE == "D" && !togo) row.deliveryAgencyCall = dao.SelectDeliveryAgencyCallByOrderNo(order.ORDER_NO);
            return row;
        }

        /// <summary>
        /// The list item of a row: column 1 the order number (the elapsed time is drawn under it),
        /// column 7 the delivery status cell, "등록하기" in the colours of an order with no agency call.
        /// </summary>
        internal static ListViewItem newListViewItem(Model.OrderListViewItem row, int columns)
        {
            ListViewItem item = new ListViewItem(new string[columns]) { UseItemStyleForSubItems = false, Tag = row };
            if (columns > 1) item.SubItems[1].Text = shortOrderNo(row);
            if (columns > 7 && row.ORDER_TYPE == "D")
            {
                item.SubItems[7].Text = DeliveryAgencyCall.getDeliveryAgencyCallStatusString(DeliveryAgencyCall.Status.Unknown);
                item.SubItems[7].BackColor = DeliveryAgencyCall.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCall.Status.Unknown);
                item.SubItems[7].ForeColor = Color.White;
            }
            return item;
        }

        /// <summary>The order number without its year, as the status board shows it ("1213-D0001").</summary>
        private static string shortOrderNo(Model.Order order)
        {
            return order.ORDER_NO != null && order.ORDER_NO.Length > 4 ? order.ORDER_NO.Substring(4) : order.ORDER_NO;
        }

        /// <summary>The status under the icon, in the words of the order status board.</summary>
        private static string orderStatusText(Model.Order order, bool togo)
        {
            bool home = order.ORDER_TYPE == "D";
            bool package = order.ORDER_PACKAGE_FLAG == "P";
            switch (order.ORDER_STATUS)
            {
                case "S":
                    if (togo) return package ? "포장(결제)" : home ? "포장(픽업)" : "포장";
                    return home ? "배달대기" : "주문";
                case "D":
                    if (togo) return package ? "포장(결제)대기" : home ? "포장(픽업)" : "포장";
                    return home ? "배달중" : "결제대기중";
                case "F":
                    return (togo ? (package ? "포장(결제)" : "포장") : string.Empty) + "완료";
                case "C":
                    return "주문취소";
            }
            return string.Empty;
        }

        /// <summary>
        /// The icon of the delivery list (images of InitCustomizingComponent: phone, mobile, baemin,
        /// yogiyo, bdtong, kakao, wmpo, coupangeats, baemin1, yogiyo express, special delivery,
        /// foodnet24, ddangyo, then the order-sheet icons by platform name).
        /// </summary>
        private int deliveryOrderIcon(Model.OrderListViewItem row)
        {
            int icon;
            if (row.orderFrom >= OrderFrom.ORDER_SHEET_START && _orderSheetFromIcon.TryGetValue(row.ORDER_FROM, out icon)) return icon;
            return orderFromIcon(row);
        }

        /// <summary>The icon of the delivery list for the phone and the delivery apps (0 phone).</summary>
        internal static int orderFromIcon(Model.OrderListViewItem row)
        {
            switch (row.orderFrom)
            {
                case OrderFrom.DELIVERY_APP_BAEMIN: return row.orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.Baemin1 ? 8 : 2;
                case OrderFrom.DELIVERY_APP_YOGIYO: return row.orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.YogiyoExpress ? 9 : 3;
                case OrderFrom.DELIVERY_APP_KAKAO: return 5;
                case OrderFrom.DELIVERY_APP_WMPO: return 6;
                case OrderFrom.DELIVERY_APP_COUPANGEATS: return 7;
                case OrderFrom.DELIVERY_APP_SPECIAL_DELIVERY: return 10;
                case OrderFrom.DELIVERY_APP_FOODNET24: return 11;
                case OrderFrom.DELIVERY_APP_DDANGYO: return 12;
                case OrderFrom.KIOSK:
                case OrderFrom.ORDER_TAB: return 1;
            }
            return 0;
        }

        /// <summary>The icon of the shop list: 0 table, 1 takeout.</summary>
        private static int shopOrderIcon(Model.OrderListViewItem row)
        {
            return row.ORDER_TYPE_SUB == "T" ? 1 : 0;
        }

        private void buttonOrderMode_Click(object sender, EventArgs e)
        {
            MYBELL_MODE mode = sender == panelOrderModeAll ? MYBELL_MODE.ALL
                : sender == panelOrderModeDelivery ? MYBELL_MODE.DELIVERY
                : sender == panelOrderModeTogo ? MYBELL_MODE.TOGO
                : sender == panelOrderModeKiosk ? MYBELL_MODE.KIOSK
                : MYBELL_MODE.SHOP;
            updateMybellMode(mode);
            FillScreenData(false);
        }

        private void buttonDeliveryOrderFilter_Click(object sender, EventArgs e)
        {
            updateShopOrderListFilterButton(sender == buttonDeliveryOrderAll ? 0 : sender == buttonDeliveryOrderInProgress ? 1 : 2);
            mDelWaitPI = null;
            ShowOrderDelivery();
        }

        private void btnOrderDeliveryPage_Click(object sender, EventArgs e)
        {
            if (mDelWaitPI == null) return;
            if (sender == btnOrderDeliveryPgUp) mDelWaitPI.PagePrev(); else mDelWaitPI.PageNext();
            fillOrderList(listViewOrderDelivery, mlData, mDelWaitPI, deliveryOrderIcon);
            labelDeliveryOderPage.Text = string.Format("{0} / {1}", mDelWaitPI.mCurPage, Math.Max(1, mDelWaitPI.GetTotalPages()));
        }

        private void btnOrderShopPage_Click(object sender, EventArgs e)
        {
            if (_pageInfoShop == null) return;
            if (sender == btnOrderShopPgUp) _pageInfoShop.PagePrev(); else _pageInfoShop.PageNext();
            fillOrderList(listViewOrderShop, _orderShopList, _pageInfoShop, shopOrderIcon);
            labelShopOrderPage.Text = string.Format("{0} / {1}", _pageInfoShop.mCurPage, Math.Max(1, _pageInfoShop.GetTotalPages()));
        }

        private void buttonOrderDelivery_Click(object sender, EventArgs e)
        {
            mMain.Goto_OrderForm();
        }

        private void btnDelivery_Click(object sender, EventArgs e)
        {
            mMain.CallDeliveryMan();
        }

        /// <summary>
        /// 그릇회수 (shown while plate recovery is in use): the plate-recovery screen.
        /// </summary>
        private void btnRecoveryPlate_Click(object sender, EventArgs e)
        {
            mMain.CallRecoveryPlate();
        }

        /// <summary>
        /// 포장주문: the order screen with a takeout order, as its own 포장주문 starts one.
        /// </summary>
        private void buttonOrderTogo_Click(object sender, EventArgs e)
        {
            mMain.Goto_OrderForm(string.Empty, FormOrderTabBase.NewTogoTable());
        }

        /// <summary>
        /// 마감: the normal close prompt for the orders since the last close; on 마감 the orders are
        /// closed under today, the close report printed and the day's report shown, as the close manager does.
        /// </summary>
        private void btnClosing_Click(object sender, EventArgs e)
        {
            SalesClose scLast = mDao.SelectLastClosingData("");
            DateTime dtOld = scLast != null ? scLast.CREATE_DATE : new DateTime(2000, 1, 1, 0, 0, 0);
            AutoSalesClose.FormAutoSalesClose_Normal fasc = new AutoSalesClose.FormAutoSalesClose_Normal(mDao, dtOld, DateTime.Now);
            fasc.ShowDialog(this);
            if (fasc.m_eUserSelect != AutoSalesClose.EAutoSalesUserSelect.DO_SALES_CLOSE) return;

            if (fasc.m_bNPShopOrder) FormSalesCloseMain.DoAllFinishedWorkForShopOrder(mDao, dtOld, DateTime.Now);
            int iRes = FormSalesCloseMain.doClosing(mDao, true, DateTime.Now.ToString("yyyyMMdd"));
            if (iRes < 0)
            {
                MsgBox.Error(string.Format("정산 처리시 에러 : {0}", iRes));
                return;
            }
            // the counts start again from this close, as the lists do (the program read it only at start)
            Common.GlobalValue.LastSalesCloseDateTime = mDao.SelectLastSalesCloseDateTime();
            Common.GlobalValue.LastSalesClose = mDao.SelectLastClosingData("");
            FormSalesCloseMain.PrintSalesClose(Common.GlobalValue.LastSalesClose);
            new FormSalesStatusByDate(Utils.Report_SalesStatus.REPORT_TYPE.eDaily, Common.GlobalValue.LastSalesClose, "정산 완료 되었습니다.").ShowDialog(this);
            FillScreenData(false);
        }

        /// <summary>
        /// A click on a delivery row's map (column 4), order copy (5) or delivery status (7) cell.
        /// </summary>
        private void listViewOrderDelivery_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;  // the right button opens the row's menu
            ListViewHitTestInfo hit = listViewOrderDelivery.HitTest(e.Location);
            if (hit.Item == null || hit.SubItem == null) return;
            Model.OrderListViewItem row = hit.Item.Tag as Model.OrderListViewItem;
            if (row == null) return;
            switch (hit.Item.SubItems.IndexOf(hit.SubItem))
            {
                case 4: OnlistViewOrderDeliveryMapClick(row); break;
                case 5: OnlistViewCopyOrderInformatonClick(row); break;
                case 7: OnlistViewOrderDeliveryAgentClick(row); break;
            }
        }

        /// <summary>A click on a shop row's status cell (column 7, 매장(결제) / 포장(결제)).</summary>
        private void listViewOrderShop_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo hit = listViewOrderShop.HitTest(e.Location);
            if (e.Button != MouseButtons.Left || hit.Item == null || hit.Item.SubItems.IndexOf(hit.SubItem) != 7) return;
            OnOrderStatusClick(hit.Item.Tag as Model.OrderListViewItem);
        }

        /// <summary>
        /// The status cell of a row in any of the dashboard's lists: a shop order not yet paid opens
        /// in its order form through the main window's edit (결제, 수정, 주문 취소 there); a
        /// delivery order goes to its package payment or courier / agency.
        /// </summary>
        internal void OnOrderStatusClick(Model.OrderListViewItem row)
        {
            if (row == null) return;
            if (row.ORDER_TYPE == "D")
            {
                OnlistViewOrderDeliveryAgentClick(row);
            }
            else if (row.ORDER_TYPE == "S" && row.ORDER_STATUS != "F")
            {
                mMain.orderModify(row.ORDER_NO);
                FillScreenData(false);
            }
        }

        /// <summary>주문 수정 / 주문 취소 of the delivery row's menu: the main window's edit or cancel of that order.</summary>
        private void toolStripMenuItemOrderModifyCancel_Click(object sender, EventArgs e)
        {
            if (listViewOrderDelivery.SelectedItems.Count < 1) return;
            Model.OrderListViewItem row = listViewOrderDelivery.SelectedItems[0].Tag as Model.OrderListViewItem;
            if (row == null) return;
            if (sender == toolStripMenuItemOrderModify)
                mMain.orderModify(row.ORDER_NO);
            else
                mMain.orderCancel(row.ORDER_NO, true, true);
            FillScreenData(false);
        }
    }
}
