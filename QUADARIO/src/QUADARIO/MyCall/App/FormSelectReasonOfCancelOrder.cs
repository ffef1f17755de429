using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문 취소 사유 (배달앱 주문): one of the usual reasons, or typed.
    /// </summary>
    public class FormSelectReasonOfCancelOrder : Form
    {
        public string Reason { get; private set; }

        private ComboBox cbReason;
        private Button btnOk;
        private Button btnCancel;

        public FormSelectReasonOfCancelOrder()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cbReason = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.cbReason.Location = new Point(10, 10);
            this.cbReason.Size = new Size(360, 28);
            this.cbReason.Items.AddRange(new object[] { "고객 요청", "재료 소진", "배달 불가 지역", "가게 사정", "주문 중복" });
            this.cbReason.SelectedIndex = 0;
            this.btnOk.Text = "확인";
            this.btnOk.Location = new Point(180, 50);
            this.btnOk.Size = new Size(90, 40);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(280, 50);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.cbReason);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.Font = new Font("NanumBarunGothic", 11F);
            this.ClientSize = new Size(380, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "주문 취소 사유";
            this.Name = "FormSelectReasonOfCancelOrder";
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Reason = cbReason.Text.Trim();
            if (string.IsNullOrEmpty(Reason))
                return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
