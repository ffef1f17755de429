using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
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
    public class CancelSlipTests
    {
        static readonly Encoding EucKr = Encoding.GetEncoding(51949);
        static readonly byte[] Cut = { 0x1D, 0x56, 0x42, 0x00 };

        static int IndexOf(byte[] bytes, byte[] part)
        {
            for (int i = 0; i + part.Length <= bytes.Length; i++)
                if (bytes.Skip(i).Take(part.Length).SequenceEqual(part))
                    return i;
            return -1;
        }

        [Fact]
        public void CancelledShopOrderPrintsOrderSheetWithCancelMarks()
        {
            string file = Path.Combine(Path.GetTempPath(), "printer_" + Guid.NewGuid().ToString("N") + ".bin");
            var listener = new PrinterListener.PrinterListener(0, file);
            listener.Start();
            NetworkPrinterTests.UseDefaultOptions();
            try
            {
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, 0, "시리얼네트워크프린터");
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER, 0, "127.0.0.1");
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT, 0, listener.Port.ToString());
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, 0, (int)EPRINT_SHOP_TYPE.ORDER_INFO);
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, 0, 1);

                var order = new Order { ORDER_NO = "202612130033", ORDER_TYPE = "S", ORDER_STATUS = "C", TABLE_NAME = "3번", ORDER_DATE = new DateTime(2026, 12, 13, 19, 0, 0) };
                var history = new CODHList { m_iModifyNo = 2 };
                history.m_List.Add(new OrderDetailHistory { ORDER_NO = order.ORDER_NO, GOODS_NAME = "양념치킨", QTY = -1, MODIFY_NO = 2 });
                history.m_ListV2.Add(new V2OrderGoodsHistory { ORDER_NO = order.ORDER_NO, NAME = "양념치킨", QUANTITY = -1, MODIFY_NO = 2 });

                PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(order, false, true, null, history, true);

                byte[] bytes = new byte[0];
                for (int i = 0; i < 100 && IndexOf(bytes, Cut) < 0; i++)
                {
                    Thread.Sleep(50);
                    if (File.Exists(file)) bytes = File.ReadAllBytes(file);
                }

                int title = IndexOf(bytes, EucKr.GetBytes("[취 소 주 문 서 - 3번]"));
                int line = IndexOf(bytes, EucKr.GetBytes("양념치킨"));
                int mark = IndexOf(bytes, EucKr.GetBytes("-1  취소"));
                Assert.True(title >= 0 && line > title && mark > line, string.Format("{0} {1} {2}", title, line, mark));
                Assert.Equal(bytes.Length - Cut.Length, IndexOf(bytes, Cut));
            }
            finally
            {
                NetworkPrinterTests.UseDefaultOptions();
                listener.Stop();
                File.Delete(file);
            }
        }
    }
}
