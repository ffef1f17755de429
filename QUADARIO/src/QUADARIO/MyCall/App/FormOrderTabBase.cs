using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문 탭: hosts the delivery order forms, one tab per order (a caller's number or a new
    /// order); a call arriving while an order is open waits in its own tab. FormOrderTab2 hosts the legacy
    /// order forms, FormV2OrderTab the V2 ones.
    /// </summary>
    public abstract class FormOrderTabBase : Form
    {
        private TabControl tabOrders;
        private Button btnNewOrder;
        private Button btnShopOrder;
        private Button btnTogoOrder;
        private Panel mParentPanel;
        private string mCID = string.Empty;
        private Model.ShopTable mShopTable;
        private int mOrderSeq = 0;

        protected FormOrderTabBase()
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
            this.Load += new EventHandler(this.FormOrderTab_Load);
            this.Resize += new EventHandler(this.FormOrderTab_Resize);
            this.ResumeLayout(false);
        }

        public void SetCID(string sCID)
        {
            mCID = sCID;
        }

        /// <summary>The table the first order is for: the host opens with a shop order for it instead of a delivery order.</summary>
        public void SetShopTable(Model.ShopTable table)
        {
            mShopTable = table;
        }

        public void SetParentPanel(Panel parentPanel)
        {
            mParentPanel = parentPanel;
        }

        private void FormOrderTab_Load(object sender, EventArgs e)
        {
            if (mShopTable != null)
                AddShopOrder(mShopTable);
            else
                AddOrder(mCID, true);
            FormOrderTab_Resize(sender, e);
        }

        private void FormOrderTab_Resize(object sender, EventArgs e)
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

            AddShopOrder(new Model.ShopTable { TABLE_NUMBER = tableNumber, TABLE_NAME = string.Format("{0}번 테이블", tableNumber), USE = "Y" });
        }

        /// <summary>
        /// 포장주문: an order on a new virtual takeout table.
        /// </summary>
        private void btnTogoOrder_Click(object sender, EventArgs e)
        {
            AddShopOrder(NewTogoTable());
        }

        /// <summary>A new virtual takeout table, the table of a takeout order.</summary>
        public static Model.ShopTable NewTogoTable()
        {
            Model.ShopTable table = PackageOrder.CPackageOrderMgr.CreateDefaultVirtualShopTable();
            table.TABLE_NUMBER = PackageOrder.CPackageOrderMgr.CreateShopTableVirtualID();
            return table;
        }

        private void AddShopOrder(Model.ShopTable table)
        {
            mOrderSeq++;
            Form order = NewShopOrderForm(table);
            order.Text = string.Format("주문{0}", mOrderSeq);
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
        /// The number of an order (looked up or typed) becomes the title of that order form's own tab,
        /// selected or waiting.
        /// </summary>
        public void UpdateCID(Form order, string sCID)
        {
            if (string.IsNullOrEmpty(sCID))
                return;
            foreach (TabPage page in tabOrders.TabPages)
            {
                if (page.Tag == order)
                    page.Text = sCID;
            }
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
                mybellMode = MyBellModeOf(form);

                // another tab is selected first: with the selected page removed, its neighbour showed blank
                if (page == tabOrders.SelectedTab && tabOrders.TabPages.Count > 1)
                    tabOrders.SelectedIndex = tabOrders.SelectedIndex == 0 ? 1 : 0;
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
            Form order = NewOrderForm(sCID);
            order.Text = string.Format("주문{0}", mOrderSeq);
            order.TopLevel = false;
            order.FormBorderStyle = FormBorderStyle.None;
            order.Dock = DockStyle.Fill;

            TabPage page = new TabPage(string.IsNullOrEmpty(sCID) ? "신규주문" : sCID);
            page.Tag = order;
            page.Controls.Add(order);
            tabOrders.TabPages.Add(page);
            // selected before it shows: the number it asks for on showing titles its own tab
            if (select)
                tabOrders.SelectedTab = page;
            order.Show();
        }

        /// <summary>The delivery order form of this host, with the caller's number when there is one.</summary>
        protected abstract Form NewOrderForm(string sCID);

        /// <summary>The shop order form of this host for that table.</summary>
        protected abstract Form NewShopOrderForm(Model.ShopTable table);

        /// <summary>The mode an order form of this host went to, or null.</summary>
        protected abstract MYBELL_MODE? MyBellModeOf(Form form);
    }
}
