using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The shop view's table area (the tables of one floor with their open orders, floor by floor)
    /// and the shop list's filters (테이블 / 포장 / 완료).
    /// </summary>
    public partial class FormMain_SmartPro
    {
        private void InitShopTableArea()
        {
            foreach (JalreLin.TRNinePatchImageButtonWithImage button in new[] { btnPrevFloor, btnNextFloor })
            {
                string normal = Path.Combine(Application.StartupPath, "images/v3.0/b6bcc4_n.9.png");
                button.setImage(normal, normal, Path.Combine(Application.StartupPath, "images/v3.0/c3c9d0_f.9.png"), normal);
                button.Click += btnFloor_Click;
            }
            btnPrevFloor.Text = "<";
            btnNextFloor.Text = ">";
            lblFloor.TextAlign = ContentAlignment.MiddleCenter;
            ctrlShopTable.TableClick += ctrlShopTable_TableClick;

            // the shop list's filters look and work as the delivery list's: a check before the text
            foreach (JalreLin.TRNinePatchImageButtonWithImage button in new[] { buttonShopOrderTable, buttonShopOrderTogo, buttonShopOrderDone })
            {
                button.ImageButtonBounds = new Rectangle(13, 13, 16, 16);
                button.TextMarginX = 33;
                button.m_eDrawTextType = JalreLin.TRNinePatchImageButtonWithImage.E_DrawTextType.Bounds;
                button.Click += buttonShopOrderFilter_Click;
            }
            updateShopOrderFilterButton(mShopOrderListFilter);
        }

        /// <summary>
        /// The tables of the current floor (m_nCurFloorIndex among the floors that have tables), the
        /// floor's name, and the open (not yet finished) shop order of each table, whatever sales close
        /// it falls after (마감 may leave it open), found by the table number a shop order keeps in CUSTOMER_TEL_NUM.
        /// </summary>
        private void ShowShopTables()
        {
            m_listShopTableSummarys = (mDao.getShopTableSummarys() ?? new List<ShopTableSummary>()).ToList();
            if (m_listShopTableSummarys.Count == 0)
            {
                m_nCurFloorIndex = -1;
                m_listShopTables = new List<ShopTable>();
                lblFloor.Text = string.Empty;
            }
            else
            {
                m_nCurFloorIndex = Math.Max(0, Math.Min(m_nCurFloorIndex, m_listShopTableSummarys.Count - 1));
                ShopTableSummary floor = m_listShopTableSummarys[m_nCurFloorIndex];
                lblFloor.Text = string.IsNullOrEmpty(floor.FLOOR_NAME) ? floor.FLOOR_NUMBER + "층" : floor.FLOOR_NAME;
                m_listShopTables = (mDao.getShopTablesByFloorNum(floor.FLOOR_NUMBER) ?? new List<ShopTable>()).ToList();
                m_shopTableInfo = mDao.getShopTableInfoByFloorNum(floor.FLOOR_NUMBER);
            }
            btnPrevFloor.Enabled = m_nCurFloorIndex > 0;
            btnNextFloor.Enabled = m_nCurFloorIndex < m_listShopTableSummarys.Count - 1;

            Dictionary<int, Order> openOrders = new Dictionary<int, Order>();
            foreach (Order order in (mDao.SelectOrder_NotFinished(DateTime.MinValue, "S") ?? new List<Order>()).Reverse())
            {
                int tableNumber;
                // the newest order of a table comes first
                if (int.TryParse(order.CUSTOMER_TEL_NUM, out tableNumber) && !openOrders.ContainsKey(tableNumber))
                {
                    Order withLines = order;
                    COrderMgr.GetOrderDetails(mDao, ref withLines);
                    openOrders.Add(tableNumber, withLines);
                }
            }

            // the floor's layout item gives the table size, where one is set up
            Size tableSize = m_shopTableInfo != null && m_shopTableInfo.item_width > 0 && m_shopTableInfo.item_height > 0
                ? new Size(m_shopTableInfo.item_width, m_shopTableInfo.item_height) : GUIControl.TRShopTable.DefaultTableSize;
            ctrlShopTable.setTables(m_listShopTables, openOrders, tableSize);
        }

        private void btnFloor_Click(object sender, EventArgs e)
        {
            m_nCurFloorIndex += sender == btnPrevFloor ? -1 : 1;
            ShowShopTables();
        }

        /// <summary>A free table: a new shop order for it on the order screen; a taken one: its order (main window's edit).</summary>
        private void ctrlShopTable_TableClick(ShopTable table, Order order)
        {
            if (order == null)
            {
                mMain.Goto_OrderForm(string.Empty, table);
                return;
            }
            mMain.orderModify(order.ORDER_NO);
            FillScreenData(false);
        }

        /// <summary>Marks the shop filter button of the given filter (1 테이블, 2 포장, 3 완료; 0 none: all shop orders).</summary>
        private void updateShopOrderFilterButton(int filter)
        {
            mShopOrderListFilter = filter;
            checkFilterButton(filter - 1, buttonShopOrderTable, buttonShopOrderTogo, buttonShopOrderDone);
        }

        /// <summary>A filter button checks its filter; a click on the checked one shows all shop orders again.</summary>
        private void buttonShopOrderFilter_Click(object sender, EventArgs e)
        {
            int filter = sender == buttonShopOrderTable ? 1 : sender == buttonShopOrderTogo ? 2 : 3;
            updateShopOrderFilterButton(filter == mShopOrderListFilter ? 0 : filter);
            _pageInfoShop = null;
            ShowOrderShop();
        }

        /// <summary>
        /// The shop orders of the filter, as the dashboard counts them: 테이블 the table orders,
        /// 포장 the takeout orders (ORDER_TYPE_SUB T), 완료 the finished table orders.
        /// </summary>
        internal static IList<Order> shopOrdersOfFilter(IList<Order> orders, int filter)
        {
            if (orders == null) return new List<Order>();
            switch (filter)
            {
                case 1: return orders.Where(o => o.ORDER_TYPE_SUB != "T").ToList();
                case 2: return orders.Where(o => o.ORDER_TYPE_SUB == "T").ToList();
                case 3: return orders.Where(o => o.ORDER_TYPE_SUB != "T" && o.ORDER_STATUS == "F").ToList();
            }
            return orders;
        }
    }
}
