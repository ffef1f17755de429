/*
 * Asks for a writer and a reason. On 확인 both are trimmed, exposed through Writer and Reason, and
 * the dialog result becomes OK. With bReasonRequired, a blank reason shows a message and the
 * dialog stays open. On cancel both properties stay null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문 사유: who cancels or changes the order and why (the reason is required when
    /// bReasonRequired).
    /// </summary>
    public class FormOrderReason : Form
    {
        public string Writer { get; private set; }
        public string Reason { get; private set; }

        private readonly bool mReasonRequired;
        private TextBox tbWriter;
        private TextBox tbReason;
        private Button btnOk;
        private Button btnCancel;

        public FormOrderReason(string sTitle, bool bReasonRequired)
        {
            mReasonRequired = bReasonRequired;
            InitializeComponent();
            this.Text = sTitle;
        }

        private void InitializeComponent()
        {
            Label labelWriter = new Label();
            Label labelReason = new Label();
            this.tbWriter = new TextBox();
            this.tbReason = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            labelWriter.Text = "작성자";
            labelWriter.Location = new Point(10, 14);
            labelWriter.Size = new Size(70, 24);
            labelReason.Text = "사유";
            labelReason.Location = new Point(10, 50);
            labelReason.Size = new Size(70, 24);
            this.tbWriter.Location = new Point(90, 10);
            this.tbWriter.Size = new Size(280, 26);
            this.tbReason.Location = new Point(90, 46);
            this.tbReason.Size = new Size(280, 90);
            this.tbReason.Multiline = true;
            this.btnOk.Text = "확인";
            this.btnOk.Location = new Point(180, 146);
            this.btnOk.Size = new Size(90, 40);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(280, 146);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(labelWriter);
            this.Controls.Add(labelReason);
            this.Controls.Add(this.tbWriter);
            this.Controls.Add(this.tbReason);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.Font = new Font("NanumBarunGothic", 11F);
            this.ClientSize = new Size(380, 196);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormOrderReason";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Trim makes a reason of only spaces count as empty.
            if (mReasonRequired && string.IsNullOrEmpty(tbReason.Text.Trim()))
            {
                MsgBox.Inform("사유를 입력해 주세요.", false);
                return;
            }
            // Writer may be empty; only the reason is checked.
            Writer = tbWriter.Text.Trim();
            Reason = tbReason.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
