using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 배달 지도: the stops of the courier's run, in order, with the search text of each address
    /// (what the map looks up), or one order at its geocoded position.
    /// </summary>
    public class FormMap : Form
    {
        /// <summary>
        /// A map position as text: sX longitude, sY latitude.
        /// </summary>
        public class CoordString
        {
            public string sX;
            public string sY;

            public CoordString(string x, string y)
            {
                sX = x;
                sY = y;
            }
        }

        /// <summary>
        /// The centre of the positions, "latitude,longitude" (the map page's CenterPoint); empty
        /// when no position parses.
        /// </summary>
        public static string GetMyInfoLocation(List<CoordString> listCoordStr)
        {
            List<double[]> points = new List<double[]>();
            foreach (CoordString coord in listCoordStr ?? new List<CoordString>())
            {
                double x, y;
                if (coord != null
                    && double.TryParse(coord.sX, NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                    && double.TryParse(coord.sY, NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                {
                    points.Add(new[] { x, y });
                }
            }
            if (points.Count == 0)
                return string.Empty;

            return string.Format(CultureInfo.InvariantCulture, "{0},{1}", points.Average(p => p[1]), points.Average(p => p[0]));
        }

        private ListView listViewStops;
        private Button btnClose;

        public FormMap(string orderNo, GeocodeAddress geocodeAddress)
            : this(new[] { orderNo }, new[] { geocodeAddress == null ? "" : string.Format(CultureInfo.InvariantCulture, "{0} ({1},{2})",
                  string.IsNullOrEmpty(geocodeAddress.roadNameAddress) ? geocodeAddress.landLotBasedAddress : geocodeAddress.roadNameAddress,
                  geocodeAddress.latitude, geocodeAddress.longitude) })
        {
        }

        public FormMap(string[] orderNos, string[] addresses)
        {
            InitializeComponent();
            for (int i = 0; orderNos != null && i < orderNos.Length; i++)
            {
                if (string.IsNullOrEmpty(orderNos[i]))
                    continue;
                ListViewItem item = new ListViewItem((listViewStops.Items.Count + 1).ToString());
                item.SubItems.Add(orderNos[i]);
                item.SubItems.Add(addresses != null && i < addresses.Length ? addresses[i] : "");
                listViewStops.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.listViewStops = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listViewStops.View = View.Details;
            this.listViewStops.FullRowSelect = true;
            this.listViewStops.Location = new Point(10, 10);
            this.listViewStops.Size = new Size(560, 300);
            this.listViewStops.Columns.Add("순서", 50);
            this.listViewStops.Columns.Add("주문번호", 140);
            this.listViewStops.Columns.Add("주소", 350);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(480, 320);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.listViewStops);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.Font = new Font("NanumBarunGothic", 11F);
            this.ClientSize = new Size(580, 370);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "배달 지도";
            this.Name = "FormMap";
            this.ResumeLayout(false);
        }
    }
}
