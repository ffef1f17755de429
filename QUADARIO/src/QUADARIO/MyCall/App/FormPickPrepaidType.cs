/*
 * Shows one button per prepaid company. The constructor only stores the customer's last company
 * code. The caller must call SetPrepaidCompanyList before showing the dialog, or the panel is
 * empty. Clicking a button sets mSelectedItemCODE to that button's code and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 선결제 업체 선택: one button per prepaid company; the customer's last one is marked.
    /// </summary>
    public class FormPickPrepaidType : Form
    {
        public string mSelectedItemCODE;

        /// <summary>
        /// Compared against each company's CODE to pick which button is drawn bold.
        /// </summary>
        private readonly string mLastSelectedID;
        private FlowLayoutPanel panelCompany;

        public FormPickPrepaidType(string sLastSelectedID)
        {
            mLastSelectedID = sLastSelectedID;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelCompany = new FlowLayoutPanel();
            this.SuspendLayout();
            this.panelCompany.Dock = DockStyle.Fill;
            this.panelCompany.Padding = new Padding(8);
            this.Controls.Add(this.panelCompany);
            this.ClientSize = new Size(430, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "선결제 업체 선택";
            this.Name = "FormPickPrepaidType";
            this.ResumeLayout(false);
        }

        public void SetPrepaidCompanyList(IList<CommonCode> lstCompany)
        {
            // Buttons are cleared first, so calling this again replaces the list instead of adding
            // to it.
            panelCompany.Controls.Clear();
            if (lstCompany == null)
                return;

            foreach (CommonCode code in lstCompany)
            {
                Button btn = new Button();
                btn.Text = code.CODE_NAME;
                btn.Tag = code.CODE;
                btn.Size = new Size(130, 50);
                // Only a company whose CODE equals the last selected ID gets a bold font. A null
                // or unmatched ID leaves every button regular.
                btn.Font = new Font("NanumBarunGothic", 11F, code.CODE == mLastSelectedID ? FontStyle.Bold : FontStyle.Regular);
                btn.Click += new EventHandler(this.btnCompany_Click);
                panelCompany.Controls.Add(btn);
            }
        }

        private void btnCompany_Click(object sender, EventArgs e)
        {
            mSelectedItemCODE = ((Button)sender).Tag as string;
            this.DialogResult = DialogResult.OK;
        }
    }
}
