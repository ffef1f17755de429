using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalreLin;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// The shop's table layout area of the dashboard's shop-order view: one table button
    /// (TRImageButtonTableOrder) per table of a floor, in rows, each showing the table's open order;
    /// a click on a table raises TableClick with the table and its open order (null when free).
    /// </summary>
    public class TRShopTable : Panel
    {
        public static readonly Size DefaultTableSize = new Size(112, 90);
        private const int Gap = 6;

        public event Action<ShopTable, Order> TableClick;

        public TRShopTable()
        {
            AutoScroll = true;
        }

        /// <summary>The buttons of these tables, each with its open order out of openOrders (by table number).</summary>
        public void setTables(IList<ShopTable> tables, IDictionary<int, Order> openOrders, Size tableSize)
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int columns = Math.Max(1, (ClientSize.Width - Gap) / (tableSize.Width + Gap));
            for (int i = 0; i < tables.Count; i++)
            {
                ShopTable table = tables[i];
                Order order;
                openOrders.TryGetValue(table.TABLE_NUMBER, out order);
                TRImageButtonTableOrder button = new TRImageButtonTableOrder();
                button.Size = tableSize;
                button.Location = new Point(Gap + (i % columns) * (tableSize.Width + Gap), Gap + (i / columns) * (tableSize.Height + Gap));
                button.setImage(ninePatch("e88209_n"), ninePatch("eea532_f"), ninePatch("eea532_f"));
                button.NormalImageNoOrder = ninePatch("758291_n");
                button.DownImageNoOrder = ninePatch("8894a1_f");
                button.HoverImageNoOrder = ninePatch("8894a1_f");
                button.ShopTableData = table;
                button.OrderData = order;
                button.Enabled = string.Compare(table.USE, "N", true) != 0;
                button.Click += (s, e) => { if (TableClick != null) TableClick(table, order); };
                Controls.Add(button);
            }
            ResumeLayout();
        }

        private static TRNinePatchImage ninePatch(string name)
        {
            return TRControlUtils.loadNinePatchImage(Path.Combine(Application.StartupPath, "images/v3.0/" + name + ".9.png"));
        }
    }
}
