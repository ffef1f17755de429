using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The dashboard's right-hand buttons (고객정보, 주문내역, 매출현황, 고객지원) and the delivery
    /// list's view button (기본보기 / 작게보기). 시재 has nothing in the program to open (see README).
    /// </summary>
    public partial class FormMain_SmartPro
    {
        private void InitRightButtonsAndRowMenu()
        {
            btnCustomInfo.Click += new EventHandler(btnCustomInfo_Click);
            btnOrderHistory.Click += new EventHandler(btnOrderHistory_Click);
            btnStatSel.Click += new EventHandler(btnStatSel_Click);
            btnSupport.Click += new EventHandler(btnSupport_Click);
            buttonDisplayModeDelivery.Click += new EventHandler(buttonDisplayModeDelivery_Click);
            foreach (ToolStripMenuItem item in new[] { toolStripMenuItemDeliveryCancel, toolStripMenuItemOrderComplete, toolStripMenuItemDeliverySheet, toolStripMenuItemPrintDeliveryOrderSheet, toolStripMenuItemPrintReceipt })
                item.Click += new EventHandler(toolStripMenuItemDeliveryRow_Click);
        }

        /// <summary>고객정보: the customer screen, as the main window's 고객관리.</summary>
        private void btnCustomInfo_Click(object sender, EventArgs e)
        {
            mMain.btnCustomInfo_Click(sender, e);
        }

        /// <summary>주문내역: the order status screen, as the main window's 주문현황.</summary>
        private void btnOrderHistory_Click(object sender, EventArgs e)
        {
            mMain.btnDeliveryManStat_Click(sender, e);
        }

        /// <summary>고객지원: the support screen, as the main window's 고객지원.</summary>
        private void btnSupport_Click(object sender, EventArgs e)
        {
            mMain.btnSupport_Click(sender, e);
        }

        /// <summary>
        /// 매출현황: the sales report of a close. With more than one close a menu under the button
        /// lists the last 31 (a month of daily closes), the last first; with one or none the report
        /// opens at once.
        /// </summary>
        private void btnStatSel_Click(object sender, EventArgs e)
        {
            List<SalesClose> closes = mDao.GetSelectSalesCloseStatusList(DAO.SEARCH_UNIT.Date);
            if (closes == null || closes.Count < 2)
            {
                showSalesStatus(closes == null || closes.Count == 0 ? null : closes[0]);
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (SalesClose sc in closes.Take(31))
            {
                SalesClose close = sc;
                menu.Items.Add(string.Format("{0:yyyy-MM-dd HH:mm:ss} 정산 ({1} 매출)", close.CREATE_DATE, close.SALES_CLOSE_DATE), null, (s, a) => showSalesStatus(close));
            }
            menu.Show(btnStatSel, 0, btnStatSel.Height);
        }

        private void showSalesStatus(SalesClose sc)
        {
            new FormSalesStatusByDate(Utils.Report_SalesStatus.REPORT_TYPE.eDaily, sc, "매출현황").ShowDialog(this);
        }

        /// <summary>기본보기 / 작게보기: switches the delivery list between its normal and small rows and keeps the choice.</summary>
        private void buttonDisplayModeDelivery_Click(object sender, EventArgs e)
        {
            Settings.Data.Layout.LayoutDeliverySmallView = !Settings.Data.Layout.LayoutDeliverySmallView;
            Settings.save(false);
            invalidateDisplayModeDelivery();
        }
    }
}
