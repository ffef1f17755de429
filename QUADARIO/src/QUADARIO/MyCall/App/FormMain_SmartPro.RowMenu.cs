using System;
using System.Collections;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Printer;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The delivery row's menu beside 주문 수정 / 주문 취소: 배달 취소, 주문 완료, 배달 전표, 주문서 인쇄
    /// and 영수증 인쇄, each through the main window's order jobs where it has one.
    /// </summary>
    public partial class FormMain_SmartPro
    {
        private void toolStripMenuItemDeliveryRow_Click(object sender, EventArgs e)
        {
            if (listViewOrderDelivery.SelectedItems.Count < 1) return;
            Model.OrderListViewItem row = listViewOrderDelivery.SelectedItems[0].Tag as Model.OrderListViewItem;
            if (row == null) return;
            if (sender == toolStripMenuItemDeliveryCancel)
                deliveryCancel(row);
            else if (sender == toolStripMenuItemOrderComplete)
                mMain.orderComplete(row.ORDER_NO, false);
            else if (sender == toolStripMenuItemDeliverySheet)
                mMain.orderPrintOrderSheet(row.ORDER_NO, -1);   // a delivery order: its delivery slip
            else if (sender == toolStripMenuItemPrintDeliveryOrderSheet)
                mMain.orderPrintOrderSheet(row.ORDER_NO);
            else
                printReceipt(mDao, row.ORDER_NO);
            FillScreenData(false);
        }

        /// <summary>배달 취소: a started delivery back to waiting (status S, no courier), as the courier screen does it.</summary>
        private void deliveryCancel(Model.Order order)
        {
            if (order.ORDER_STATUS == "F")
            {
                MsgBox.Error("이미 배달완료된 주문입니다!", false);
                return;
            }
            if (MsgBox.AskYesNo("배달을 취소하시겠습니까?", false, false) != DialogResult.Yes) return;
            Hashtable hashtable = new Hashtable();
            hashtable.Add("ORDER_NO", order.ORDER_NO);
            hashtable.Add("ORDER_STATUS", "S");
            mDao.DeliveryStartCancel(hashtable);
        }

        /// <summary>
        /// 영수증 인쇄: the order's receipt on the first printer that prints (FrmMain.printOnFirstPrinter,
        /// as the main window's orderPrintOrderSheet prints the delivery slip and the order sheet).
        /// </summary>
        internal static int printReceipt(DAO.DaoBaseCRM dao, string orderNo)
        {
            Model.Order order = dao.SelectOrderByOrderID(orderNo);
            if (order == null)
            {
                ToastsManager.toastsError(string.Format("{0} : 주문 정보를 확인 할 수 없습니다.", orderNo), 10000);
                return -1;
            }
            COrderMgr.GetOrderDetails(dao, ref order);
            if (order.mLstOrderDetail != null)
                order.mLstOrderDetail.ForEach(detail => detail.Calc());
            FrmMain.printOnFirstPrinter((printer, i) => printer.PrintReceipt(order,
                CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS, i).GetBoolVal(),
                CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST, i).GetBoolVal()));
            return 0;
        }
    }
}
