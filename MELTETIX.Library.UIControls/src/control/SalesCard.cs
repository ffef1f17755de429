/*
 * Sales summary card that shows a title, three order counts and a total amount in designer-built
 * labels. Each property setter stores the value and immediately writes the formatted text to its
 * label. onClick is attached to the panel and to every label, so a click anywhere on the card
 * surfaces as the card's own Click event.
 */
using System;
using System.Windows.Forms;

namespace MELTETIX.Library.UIControls.control
{
    public partial class SalesCard : UserControl
    {
        /// <summary>
        /// Writing these public fields directly skips the setters, so the labels keep showing the
        /// old values; the starting value 0 matches the designer's "0" label text.
        /// </summary>
        public int _tableSalesCount = 0;
        public int _deliverySalesCount = 0;
        public int _togoSalesCount = 0;
        public int _salesAmount= 0;
        public string _title = string.Empty;

        [System.ComponentModel.Category("Data"), System.ComponentModel.Description("Title"), System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(true)]
        public virtual string Title
        {
            get { return _title; }
            set { _title = value; labelTitle.Text = _title; }
        }
        [System.ComponentModel.Category("Data"), System.ComponentModel.Description("Table Sales Count"), System.ComponentModel.DefaultValue(0), System.ComponentModel.Browsable(true)]
        public virtual int TableSalesCount
        {
            get { return _tableSalesCount; }
            // The "#,##0" pattern groups thousands and always shows at least one digit, e.g.
            // 1234567 gives "1,234,567" and 0 gives "0", using the current culture's group
            // separator.
            set { _tableSalesCount = value; labelTableSalesCount.Text = _tableSalesCount.ToString("#,##0"); }
        }

        [System.ComponentModel.Category("Data"), System.ComponentModel.Description("Delivery Sales Count"), System.ComponentModel.DefaultValue(0), System.ComponentModel.Browsable(true)]
        public virtual int DeliverySalesCount
        {
            get { return _deliverySalesCount; }
            set { _deliverySalesCount = value; labelDeliverySalesCount.Text = _deliverySalesCount.ToString("#,##0"); }
        }

        [System.ComponentModel.Category("Data"), System.ComponentModel.Description("Togo Sales Count"), System.ComponentModel.DefaultValue(0), System.ComponentModel.Browsable(true)]
        public virtual int TogoSalesCount
        {
            get { return _togoSalesCount; }
            set { _togoSalesCount = value; labelTogoSalesCount.Text = _togoSalesCount.ToString("#,##0"); }
        }

        [System.ComponentModel.Category("Data"), System.ComponentModel.Description("Sales Amount"), System.ComponentModel.DefaultValue(0), System.ComponentModel.Browsable(true)]
        public virtual int SalesAmount
        {
            get { return _salesAmount; }
            set { _salesAmount = value; labelSalesAmount.Text = _salesAmount.ToString("#,##0"); }
        }

        public SalesCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls OnClick on the card, so Click subscribers receive the card as sender instead of
        /// the clicked label or panel.
        /// </summary>
        protected void onClick(object sender, EventArgs e)
        { 
            this.OnClick(e);
        }
    }
}
