using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 번호 입력: a number pad for a phone number (or, with bPhone false, an amount); mPhoneNum is
    /// what was typed, null when cancelled.
    /// </summary>
    public class FormInputPhoneNum : Form
    {
        public string mPhoneNum;

        private TextBox tbNumber;
        private readonly bool mIsPhone;

        public FormInputPhoneNum(string sTitle, bool bPhone)
        {
            mIsPhone = bPhone;
            InitializeComponent();
            this.Text = string.IsNullOrEmpty(sTitle) ? (bPhone ? "전화번호 입력" : "금액 입력") : sTitle;
        }

        private void InitializeComponent()
        {
            this.tbNumber = new TextBox();
            this.SuspendLayout();
            this.tbNumber.Font = new Font("NanumBarunGothic", 18F);
            this.tbNumber.Location = new Point(10, 10);
            this.tbNumber.Size = new Size(250, 36);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.KeyDown += new KeyEventHandler(this.tbNumber_KeyDown);
            this.Controls.Add(this.tbNumber);

            string[] keys = { "1", "2", "3", "4", "5", "6", "7", "8", "9", mIsPhone ? "-" : "%", "0", "←", "취소", "", "확인" };
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i].Length == 0)
                    continue;
                Button btn = new Button();
                btn.Text = keys[i];
                btn.Name = "btnKey" + i;
                btn.Font = new Font("NanumBarunGothic", 14F);
                btn.Location = new Point(10 + (i % 3) * 84, 56 + (i / 3) * 56);
                btn.Size = new Size(80, 52);
                btn.Click += new EventHandler(this.btnKey_Click);
                this.Controls.Add(btn);
            }

            this.ClientSize = new Size(272, 340);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormInputPhoneNum";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            switch (key)
            {
                case "확인":
                    Complete();
                    break;
                case "취소":
                    mPhoneNum = null;
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case "←":
                    if (tbNumber.Text.Length > 0)
                        tbNumber.Text = tbNumber.Text.Substring(0, tbNumber.Text.Length - 1);
                    break;
                default:
                    tbNumber.Text += key;
                    break;
            }
        }

        private void tbNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Complete();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                mPhoneNum = null;
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void Complete()
        {
            mPhoneNum = tbNumber.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
