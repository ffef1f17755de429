/*
 * Shows a dialog that splits an order's payment into a card part and a cash part. The constructor
 * takes the payment and any stored card amount from the order and limits the spinner to the range
 * 0 to payment. UpdateCash sets cash to payment minus card on every spinner change and again on
 * OK. After OK, the caller reads mMultiCard and mMultiCash.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 복합결제: the order's payment split into card and cash; the cash part is what the card
    /// part leaves.
    /// </summary>
    public class FormPaymentSelect_Delivery : Form
    {
        public int mMultiCard;
        public int mMultiCash;

        private readonly int mPayment;
        private Label labelPayment;
        private NumericUpDown numCard;
        private Label labelCash;
        private Button btnOk;
        private Button btnCancel;

        public FormPaymentSelect_Delivery(Order order)
        {
            mPayment = order == null ? 0 : order.PAYMENT;
            mMultiCard = order == null ? 0 : order.MPAIDCARD;
            InitializeComponent();
            // A negative payment gives a maximum of 0, so the card amount can only be 0.
            numCard.Maximum = Math.Max(0, mPayment);
            // The stored card amount is clamped into range: with a payment of 15000 and a stored
            // card amount of 20000, the spinner starts at 15000 and cash is 0.
            numCard.Value = Math.Min(Math.Max(0, mMultiCard), numCard.Maximum);
            labelPayment.Text = string.Format("결제 금액 {0:#,##0}원", mPayment);
            UpdateCash();
        }

        private void InitializeComponent()
        {
            this.labelPayment = new Label();
            this.numCard = new NumericUpDown();
            this.labelCash = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.labelPayment.Location = new Point(10, 10);
            this.labelPayment.Size = new Size(300, 28);
            this.labelPayment.Font = new Font("NanumBarunGothic", 12F);
            this.numCard.Location = new Point(10, 48);
            this.numCard.Size = new Size(180, 30);
            this.numCard.Font = new Font("NanumBarunGothic", 12F);
            this.numCard.Increment = 1000;
            this.numCard.ThousandsSeparator = true;
            this.numCard.ValueChanged += new EventHandler(this.numCard_ValueChanged);
            this.labelCash.Location = new Point(10, 88);
            this.labelCash.Size = new Size(300, 28);
            this.labelCash.Font = new Font("NanumBarunGothic", 12F);
            this.btnOk.Text = "확인";
            this.btnOk.Location = new Point(120, 130);
            this.btnOk.Size = new Size(90, 40);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(220, 130);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.labelPayment);
            this.Controls.Add(this.numCard);
            this.Controls.Add(this.labelCash);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 180);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "복합결제 (카드 금액)";
            this.Name = "FormPaymentSelect_Delivery";
            this.ResumeLayout(false);
        }

        private void numCard_ValueChanged(object sender, EventArgs e)
        {
            UpdateCash();
        }

        private void UpdateCash()
        {
            mMultiCard = (int)numCard.Value;
            // Cash is whatever the card part leaves: a payment of 23000 with 10000 on card gives
            // 13000 cash.
            mMultiCash = mPayment - mMultiCard;
            labelCash.Text = string.Format("현금 {0:#,##0}원", mMultiCash);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The amounts are computed again here so the public fields match the spinner at the
            // moment OK is pressed.
            UpdateCash();
            this.DialogResult = DialogResult.OK;
        }
    }
}
