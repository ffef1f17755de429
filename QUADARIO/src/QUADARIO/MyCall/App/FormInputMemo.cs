using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문 메모: the order memo, typed or added from the stored memo phrases; mMemoText is the
    /// result.
    /// </summary>
    public class FormInputMemo : Form
    {
        public string mMemoText;

        private ListBox listBoxMemo;
        private TextBox tbMemo;
        private Button btnOk;
        private Button btnCancel;

        public FormInputMemo()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listBoxMemo = new ListBox();
            this.tbMemo = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.listBoxMemo.Font = new Font("NanumBarunGothic", 11F);
            this.listBoxMemo.Location = new Point(10, 10);
            this.listBoxMemo.Size = new Size(200, 250);
            this.listBoxMemo.DoubleClick += new EventHandler(this.listBoxMemo_DoubleClick);
            this.tbMemo.Font = new Font("NanumBarunGothic", 12F);
            this.tbMemo.Multiline = true;
            this.tbMemo.Location = new Point(220, 10);
            this.tbMemo.Size = new Size(300, 250);
            this.btnOk.Text = "확인";
            this.btnOk.Location = new Point(330, 270);
            this.btnOk.Size = new Size(90, 40);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(430, 270);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.listBoxMemo);
            this.Controls.Add(this.tbMemo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(530, 320);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "주문 메모";
            this.Name = "FormInputMemo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void SetInitData(List<Memo> lstMemo, string sMemoText)
        {
            listBoxMemo.Items.Clear();
            if (lstMemo != null)
            {
                foreach (Memo memo in lstMemo)
                {
                    if (memo != null && !string.IsNullOrEmpty(memo.MEMO_TEXT))
                        listBoxMemo.Items.Add(memo.MEMO_TEXT);
                }
            }
            tbMemo.Text = sMemoText ?? "";
        }

        private void listBoxMemo_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxMemo.SelectedItem == null)
                return;

            string phrase = listBoxMemo.SelectedItem.ToString();
            tbMemo.Text = string.IsNullOrEmpty(tbMemo.Text) ? phrase : tbMemo.Text + "\r\n" + phrase;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            mMemoText = tbMemo.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
