/*
 * Shows one order line, or one option of that line, as a row of labels and buttons, and lets the
 * user change its quantity. The + and - buttons write the new count through the Quantity property
 * into the option or the line, recalculate, and redraw the labels with invalidateData. They then
 * raise the matching count event, followed by OnItemValueChange with the same arguments. A click
 * on the row or its name label raises OnItemClick, and the X button raises OnItemDeleteClick
 * without touching the data. The owner sets OrderGoods and OrderGoodsOption before the card loads,
 * because OnLoad is what first fills the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// One row of DetailOrderGoodsList: an order line (or one of its options) with its quantity,
    /// + / - buttons and a delete button. The buttons change the quantity of the option (or of the
    /// line when there is no option) and raise the card's events.
    /// </summary>
    public class DetailOrderGoodsItemCard : UserControl
    {
        public enum GoodsMode
        {
            GOODS,
            OPTION
        }

        /// <summary>
        /// Quantity is read after the change, so on an option row it is the option's count, not the
        /// line's.
        /// </summary>
        public class DetailOrderGoodsItemCardEventArgs : EventArgs
        {
            public V2OrderGoods OrderGoods { get; private set; }
            public V2OrderGoodsOption OrderGoodsOption { get; private set; }
            public int Quantity { get; private set; }

            public DetailOrderGoodsItemCardEventArgs(V2OrderGoods orderGoods, V2OrderGoodsOption orderGoodsOption, int quantity)
            {
                OrderGoods = orderGoods;
                OrderGoodsOption = orderGoodsOption;
                Quantity = quantity;
            }
        }

        public delegate void CountUpEventHandler(object sender, DetailOrderGoodsItemCardEventArgs e);
        public delegate void CountDownEventHandler(object sender, DetailOrderGoodsItemCardEventArgs e);
        public delegate void ValueChangeEventHandler(object sender, DetailOrderGoodsItemCardEventArgs e);

        public event EventHandler OnItemClick;
        public event EventHandler OnItemDeleteClick;
        public event CountUpEventHandler OnItemCountUpClick;
        public event CountDownEventHandler OnItemCountDownClick;
        public event ValueChangeEventHandler OnItemValueChange;

        public V2OrderGoods OrderGoods { get; set; }
        /// <summary>
        /// When this is set the card is an option row: the labels and both count buttons act on the
        /// option, and OrderGoods is still recalculated as its parent.
        /// </summary>
        public V2OrderGoodsOption OrderGoodsOption { get; set; }

        private Label labelName;
        private Label labelQuantity;
        private Label labelAmount;
        private Button btnCountDown;
        private Button btnCountUp;
        private Button btnDelete;

        public DetailOrderGoodsItemCard()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.labelQuantity = new Label();
            this.labelAmount = new Label();
            this.btnCountDown = new Button();
            this.btnCountUp = new Button();
            this.btnDelete = new Button();
            this.SuspendLayout();
            this.labelName.Location = new Point(6, 8);
            this.labelName.Size = new Size(180, 24);
            this.labelName.AutoEllipsis = true;
            this.labelName.Click += new EventHandler(this.item_Click);
            this.btnCountDown.Text = "-";
            this.btnCountDown.Location = new Point(190, 4);
            this.btnCountDown.Size = new Size(32, 32);
            this.btnCountDown.Click += new EventHandler(this.btnCountDown_Click);
            this.labelQuantity.Location = new Point(224, 8);
            this.labelQuantity.Size = new Size(36, 24);
            this.labelQuantity.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCountUp.Text = "+";
            this.btnCountUp.Location = new Point(262, 4);
            this.btnCountUp.Size = new Size(32, 32);
            this.btnCountUp.Click += new EventHandler(this.btnCountUp_Click);
            this.labelAmount.Location = new Point(298, 8);
            this.labelAmount.Size = new Size(80, 24);
            this.labelAmount.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelete.Text = "X";
            this.btnDelete.Location = new Point(382, 4);
            this.btnDelete.Size = new Size(32, 32);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.btnCountDown);
            this.Controls.Add(this.labelQuantity);
            this.Controls.Add(this.btnCountUp);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.btnDelete);
            this.Size = new Size(420, 40);
            this.Click += new EventHandler(this.item_Click);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// False for a card with no line; otherwise the comparison is left to
        /// V2OrderGoods.isSameOrder.
        /// </summary>
        public bool isMatch(V2OrderGoods orderGoods)
        {
            return OrderGoods != null && OrderGoods.isSameOrder(orderGoods);
        }

        /// <summary>
        /// Line rows, which have no option, never match; the id is compared with ordinal string
        /// equality.
        /// </summary>
        public bool isMatchGoodsOptionId(string GOODS_OPTION_ID)
        {
            return OrderGoodsOption != null && OrderGoodsOption.GOODS_OPTION_ID == GOODS_OPTION_ID;
        }

        /// <summary>
        /// Shows the current name, quantity and amount of the option (or of the line).
        /// </summary>
        public void invalidateData()
        {
            // The option takes precedence over the line; with neither set, the labels keep their
            // old text. Numbers get group separators, e.g. 12500 shows as "12,500".
            if (OrderGoodsOption != null)
            {
                labelName.Text = "+ " + OrderGoodsOption.NAME;
                labelQuantity.Text = OrderGoodsOption.QUANTITY.ToString("#,##0");
                labelAmount.Text = OrderGoodsOption.AMOUNT.ToString("#,##0");
            }
            else if (OrderGoods != null)
            {
                labelName.Text = OrderGoods.NAME;
                labelQuantity.Text = OrderGoods.QUANTITY.ToString("#,##0");
                labelAmount.Text = OrderGoods.AMOUNT.ToString("#,##0");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            invalidateData();
        }

        /// <summary>
        /// Reads and writes the option's count when there is one, otherwise the line's; the getter
        /// gives 0 when neither is set.
        /// </summary>
        private int Quantity
        {
            get { return OrderGoodsOption != null ? OrderGoodsOption.QUANTITY : (OrderGoods != null ? OrderGoods.QUANTITY : 0); }
            set
            {
                if (OrderGoodsOption != null)
                {
                    OrderGoodsOption.QUANTITY = value;
                    OrderGoodsOption.calculate();
                }
                else if (OrderGoods != null)
                {
                    OrderGoods.QUANTITY = value;
                }
                // The line's calculate runs in both cases, after the option's own calculate when
                // it was an option that changed.
                if (OrderGoods != null)
                    OrderGoods.calculate();
            }
        }

        private void btnCountUp_Click(object sender, EventArgs e)
        {
            // Example: a count of 2 becomes 3, the label shows "3", and both events receive
            // Quantity 3.
            Quantity = Quantity + 1;
            invalidateData();
            DetailOrderGoodsItemCardEventArgs args = new DetailOrderGoodsItemCardEventArgs(OrderGoods, OrderGoodsOption, Quantity);
            if (OnItemCountUpClick != null)
                OnItemCountUpClick(this, args);
            if (OnItemValueChange != null)
                OnItemValueChange(this, args);
        }

        private void btnCountDown_Click(object sender, EventArgs e)
        {
            // A count of 0 or less is left alone and no event fires, so this button never takes a
            // count below 0.
            if (Quantity <= 0)
                return;

            Quantity = Quantity - 1;
            invalidateData();
            DetailOrderGoodsItemCardEventArgs args = new DetailOrderGoodsItemCardEventArgs(OrderGoods, OrderGoodsOption, Quantity);
            if (OnItemCountDownClick != null)
                OnItemCountDownClick(this, args);
            if (OnItemValueChange != null)
                OnItemValueChange(this, args);
        }

        /// <summary>
        /// Only raises the event; removing the row and its data is up to the handler.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (OnItemDeleteClick != null)
                OnItemDeleteClick(this, e);
        }

        private void item_Click(object sender, EventArgs e)
        {
            if (OnItemClick != null)
                OnItemClick(this, e);
        }
    }
}
