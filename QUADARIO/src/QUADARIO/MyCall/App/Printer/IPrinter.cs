using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Printer
{
   interface IPrinter
   {
      /// <summary>
      /// Must succeed before the print calls are made; DeinitPrinter releases the device.
      /// </summary>
      bool InitPrinter(string sDeviceName);
      void DeinitPrinter();

      void PrintTest();
      void PrintReceipt();
      void PrintOrderList();

      /// <summary>
      /// 마감 기간 출력
      /// </summary>
      void PrintClosingWork();

      /// <summary>
      /// 라이더별 마감 기간 출력
      /// </summary>
      void PrintClosingDeliveryMan();
   }
}
