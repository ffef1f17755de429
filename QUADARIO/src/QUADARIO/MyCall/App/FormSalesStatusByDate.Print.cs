/*
 * Builds a print button at runtime and shifts the close button right to make room; a click passes
 * mSalesClose to FormSalesCloseMain.PrintSalesClose, which does nothing when it is null.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 인쇄 beside 닫기: prints the close report of the closing the window shows again.
    /// </summary>
    public partial class FormSalesStatusByDate
    {
        void AddPrintButton()
        {
            Button buttonPrint = new Button();
            buttonPrint.Name = "buttonPrint";
            buttonPrint.Text = "인쇄";
            buttonPrint.Size = buttonClose.Size;
            buttonPrint.Location = new System.Drawing.Point(80, buttonClose.Top);
            buttonClose.Left = 210;
            // Checked only once, here, so mSalesClose must already be set before AddPrintButton
            // runs.
            buttonPrint.Enabled = mSalesClose != null;
            buttonPrint.Click += buttonPrint_Click;
            Controls.Add(buttonPrint);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            FormSalesCloseMain.PrintSalesClose(mSalesClose);
        }
    }
}
