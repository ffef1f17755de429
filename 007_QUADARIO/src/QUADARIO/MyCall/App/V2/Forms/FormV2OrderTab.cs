using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.V2.Forms
{
    /// <summary>
    /// 주문 탭: hosts the delivery order forms, one tab per order (a caller's number or a new
    /// order); a call arriving while an order is open waits in its own tab.
    /// </summary>
    public class FormV2OrderTab : Form
    {
        private TabControl tabOrders;
        private Button btnNewOrder;
        private Button btnShopOrder;
        private Button btnTogoOrder;
        private Panel mParentPanel;
        private string mCID = string.Empty;
        private int mOrderSeq = 0;

        public FormV2OrderTab()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tabOrders = new TabControl();
            this.btnNewOrder = new Button();
            this.btnShopOrder = new Button();
            this.btnTogoOrder = new Button();
            this.SuspendLayout();
            this.tabOrders.Dock = DockStyle.Fill;
            this.tabOrders.Font = new Font("NanumBarunGothic", 11F);
            this.tabOrders.Name = "tabOrders";
            this.btnNewOrder.Text = "+ 신규주문";
            this.btnNewOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNewOrder.Size = new Size(110, 26);
            this.btnNewOrder.Name = "btnNewOrder";
            this.btnNewOrder.Click += new EventHandler(this.btnNewOrder_Click);
            this.btnShopOrder.Text = "매장주문";
            this.btnShopOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnShopOrder.Size = new Size(90, 26);
            this.btnShopOrder.Name = "btnShopOrder";
            this.btnShopOrder.Click += new EventHandler(this.btnShopOrder_Click);
            this.btnTogoOrder.Text = "포장주문";
            this.btnTogoOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTogoOrder.Size = new Size(90, 26);
            this.btnTogoOrder.Name = "btnTogoOrder";
            this.btnTogoOrder.Click += new EventHandler(this.btnTogoOrder_Click);
            this.Controls.Add(this.btnNewOrder);
            this.Controls.Add(this.btnShopOrder);
            this.Controls.Add(this.btnTogoOrder);
            this.Controls.Add(this.tabOrders);
            this.ClientSize = new Size(1024, 768);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormOrderTab2";
            this.Text = "주문";
            this.Load += new EventHandler(this.FormV2OrderTab_Load);
            this.Resize += new EventHandler(this.FormV2OrderTab_Resize);
            this.ResumeLayout(false);
        }

        public void SetCID(string sCID)
        {
            mCID = sCID;
        }

        public void SetParentPanel(Panel parentPanel)
        {
            mParentPanel = parentPanel;
        }

        private void FormV2OrderTab_Load(object sender, EventArgs e)
        {
            AddOrder(mCID, true);
            FormV2OrderTab_Resize(sender, e);
        }

        private void FormV2OrderTab_Resize(object sender, EventArgs e)
        {
            btnNewOrder.Location = new Point(this.ClientSize.Width - btnNewOrder.Width - 2, 0);
            btnNewOrder.BringToFront();
            btnShopOrder.Location = new Point(btnNewOrder.Left - btnShopOrder.Width - 2, 0);
            btnShopOrder.BringToFront();
            btnTogoOrder.Location = new Point(btnShopOrder.Left - btnTogoOrder.Width - 2, 0);
            btnTogoOrder.BringToFront();
        }

        /// <summary>
        /// 매장주문: an order for the table whose number is typed.
        /// </summary>
        private void btnShopOrder_Click(object sender, EventArgs e)
        {
            FormInputPhoneNum inputTable = new FormInputPhoneNum("테이블 번호", false);
            inputTable.ShowDialog(this);
            int tableNumber;
            if (string.IsNullOrEmpty(inputTable.mPhoneNum) || !int.TryParse(inputTable.mPhoneNum, out tableNumber) || tableNumber < 1)
                return;

            AddShopOrder(new App.Model.ShopTable { TABLE_NUMBER = tableNumber, TABLE_NAME = string.Format("{0}번 테이블", tableNumber), USE = "Y" });
        }

        /// <summary>
        /// 포장주문: an order on a new virtual takeout table.
        /// </summary>
        private void btnTogoOrder_Click(object sender, EventArgs e)
        {
            App.Model.ShopTable table = PackageOrder.CPackageOrderMgr.CreateDefaultVirtualShopTable();
            table.TABLE_NUMBER = PackageOrder.CPackageOrderMgr.CreateShopTableVirtualID();
            AddShopOrder(table);
        }

        private void AddShopOrder(App.Model.ShopTable table)
        {
            mOrderSeq++;
            FormV2ShopOrder2 order = new FormV2ShopOrder2(this);
            order.Text = string.Format("주문{0}", mOrderSeq);
            order.Table = table;
            order.TopLevel = false;
            order.FormBorderStyle = FormBorderStyle.None;
            order.Dock = DockStyle.Fill;

            TabPage page = new TabPage(table.TABLE_NAME);
            page.Tag = order;
            page.Controls.Add(order);
            tabOrders.TabPages.Add(page);
            order.Show();
            tabOrders.SelectedTab = page;
        }

        private void btnNewOrder_Click(object sender, EventArgs e)
        {
            AddOrder(string.Empty, true);
        }

        /// <summary>
        /// A call that came in while an order is being taken: its order waits in a new tab.
        /// </summary>
        public void SetWaitingCID(string sCID)
        {
            foreach (TabPage page in tabOrders.TabPages)
            {
                if (!string.IsNullOrEmpty(sCID) && page.Text == sCID)
                    return;
            }
            AddOrder(sCID, false);
        }

        /// <summary>
        /// The number of the order being taken (looked up or typed) becomes its tab's title.
        /// </summary>
        public void UpdateCID(string sCID)
        {
            TabPage page = tabOrders.SelectedTab;
            if (page != null && !string.IsNullOrEmpty(sCID))
                page.Text = sCID;
        }

        /// <summary>
        /// Closes the tab of the order form of that Text; the host closes with its last tab, and the
        /// main screen shows the list of the mode that order went to.
        /// </summary>
        public void CloseOrder(string formText)
        {
            MYBELL_MODE? mybellMode = null;
            foreach (TabPage page in tabOrders.TabPages)
            {
                Form form = page.Tag as Form;
                if (form == null || form.Text != formText)
                    continue;

                // the list the main screen shows next: the one the order went to
                if (form is FormV2Order2)
                    mybellMode = ((FormV2Order2)form).MyBellMode;
                else if (form is FormV2ShopOrder2)
                    mybellMode = ((FormV2ShopOrder2)form).MyBellMode;

                tabOrders.TabPages.Remove(page);
                form.Close();
                form.Dispose();
                page.Dispose();
                break;
            }

            if (tabOrders.TabPages.Count == 0)
            {
                if (mParentPanel != null)
                {
                    new ShowHidePanelWithMode(FrmMain.gMain.ShowHidePanelWithMode).Invoke(mParentPanel, false, mybellMode);
                }
                this.Close();
            }
        }

        private void AddOrder(string sCID, bool select)
        {
            mOrderSeq++;
            FormV2Order2 order = new FormV2Order2(this);
            order.Text = string.Format("주문{0}", mOrderSeq);
            if (!string.IsNullOrEmpty(sCID))
                order.SetCID(sCID);
            order.TopLevel = false;
            order.FormBorderStyle = FormBorderStyle.None;
            order.Dock = DockStyle.Fill;

            TabPage page = new TabPage(string.IsNullOrEmpty(sCID) ? "신규주문" : sCID);
            page.Tag = order;
            page.Controls.Add(order);
            tabOrders.TabPages.Add(page);
            order.Show();
            if (select)
                tabOrders.SelectedTab = page;
        }
    }
}
