/*
 * Prints a cancelled shop order through PrinterMgr to the listener on slot 0. The test then checks
 * that the EUC-KR bytes hold, in this order, the cancel title with the table name, the cancelled
 * goods line and its quantity mark, and that they end with the cut. The history gives the same
 * cancelled line, quantity -1 with modify number 2, in both its m_List and m_ListV2 forms.
 */
using System;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// The cancel slip: cancelling a shop order prints its order sheet with the cancelled lines.
    /// </summary>
    [Collection("Printer settings")]
    public class CancelSlipTests : PrinterListenerTest
    {
        [Fact]
        public void CancelledShopOrderPrintsOrderSheetWithCancelMarks()
        {
            UseListenerAsPrinter0();
            // Slot 0 prints shop orders as the order sheet, once, so one sheet and one cut are
            // expected.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, 0, (int)EPRINT_SHOP_TYPE.ORDER_INFO);
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, 0, 1);

            var order = new Order { ORDER_NO = "202612130033", ORDER_TYPE = "S", ORDER_STATUS = "C", TABLE_NAME = "3번", ORDER_DATE = new DateTime(2026, 12, 13, 19, 0, 0) };
            var history = new CODHList { m_iModifyNo = 2 };
            history.m_List.Add(new OrderDetailHistory { ORDER_NO = order.ORDER_NO, GOODS_NAME = "양념치킨", QTY = -1, MODIFY_NO = 2 });
            history.m_ListV2.Add(new V2OrderGoodsHistory { ORDER_NO = order.ORDER_NO, NAME = "양념치킨", QUANTITY = -1, MODIFY_NO = 2 });

            PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(order, false, true, null, history, true);

            // Waits only until a cut has arrived, since the one sheet ends with it.
            byte[] bytes = Received(b => IndexOf(b, Cut) >= 0);

            int title = IndexOf(bytes, EucKr.GetBytes("[취 소 주 문 서 - 3번]"));
            int line = IndexOf(bytes, EucKr.GetBytes("양념치킨"));
            int mark = IndexOf(bytes, EucKr.GetBytes("-1  취소"));
            Assert.True(title >= 0 && line > title && mark > line, string.Format("{0} {1} {2}", title, line, mark));
            // IndexOf finds the first cut, so if that index equals the length minus the cut's
            // size, no cut comes before the end.
            Assert.Equal(bytes.Length - Cut.Length, IndexOf(bytes, Cut));
        }
    }
}
