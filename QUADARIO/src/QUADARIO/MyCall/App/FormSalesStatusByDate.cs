using System;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Sales report of one closing: counts and amounts by payment type.
    /// </summary>
    public partial class FormSalesStatusByDate : Form
    {
        SalesClose mSalesClose;

        public FormSalesStatusByDate(Report_SalesStatus.REPORT_TYPE eType, SalesClose sc, string sTitle)
        {
            InitializeComponent();
            mSalesClose = sc;
            labelTitle.Text = sTitle;
            FillSalesStatus();
            AddPrintButton();
        }

        void FillSalesStatus()
        {
            listViewSalesStatus.Items.Clear();
            if (mSalesClose == null)
            {
                labelDate.Text = "정산 내역이 없습니다.";
                return;
            }

            SalesStatus ss = mSalesClose.ConvertToSalesStatus();
            labelDate.Text = string.Format("{0} 매출 ({1:yyyy-MM-dd HH:mm:ss} 정산)", ss.SSTATUE_DT, mSalesClose.CREATE_DATE);

            AddRow("합계", mSalesClose.SALES_COUNT, mSalesClose.SALES_AMOUNT);
            AddRow("현금", mSalesClose.SALES_CASH_COUNT, mSalesClose.SALES_CASH_AMOUNT);
            AddRow("카드", mSalesClose.SALES_CARD_COUNT, mSalesClose.SALES_CARD_AMOUNT);
            AddRow("간편결제", mSalesClose.SALES_FINTECH_COUNT, mSalesClose.SALES_FINTECH_AMOUNT);
            AddRow("선결제", mSalesClose.SALES_PREPAID_COUNT, mSalesClose.SALES_PREPAID_AMOUNT);
            AddRow("미수", mSalesClose.SALES_UNPAID_COUNT, mSalesClose.SALES_UNPAID_AMOUNT);
        }

        void AddRow(string sName, int iCount, int iAmount)
        {
            ListViewItem item = new ListViewItem(sName);
            item.SubItems.Add(string.Format("{0:N0}", iCount));
            item.SubItems.Add(string.Format("{0:N0}", iAmount));
            listViewSalesStatus.Items.Add(item);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
