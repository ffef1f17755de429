/*
 * Fills the labels of three delivery-app panels on this form (CoupangEats, SpecialDelivery,
 * Ddangyo) with connection guidance and print-device details. Each panel has the same set of three
 * methods. One shows the output port the user must enter in that app's own POS program. One
 * formats a given print port and baud rate. A parameterless overload feeds the second one from the
 * saved application settings. Each method writes placeholder text first and overwrites it only
 * when its inputs pass validation; exceptions are swallowed, leaving the last assigned text.
 */
using System;
using System.IO.Ports;
using System.Security;
using System.Windows.Forms;

using log4net;


namespace QUADARIO.MyCall.App
{
    public partial class FormManager : Form, IMainFormChildFrm
    {
        #region 배달앱 쿠팡이츠 연결

        /// <summary>
        /// 배달앱 쿠팡이츠 연결 상세 정보
        /// </summary>
        /// <param name="comportIn"></param>
        /// <param name="comportOut"></param>
        private void updateDeliveryAppCoupangEatsInfomation(string comportIn, string comportOut)
        {
            // Placeholders are written before validation, so a call with empty ports puts the
            // panel back in its "press connect" state instead of keeping stale port text.
            labelDeliveryAppCoupangEatsPortInfo.Text = "\"쿠팡이츠 연결\" 버튼을 선택 하십시오.";
            labelDeliveryAppCoupangEatsConnectGuide.Text = "\"쿠팡이츠 연결\"이 필요합니다.";
            // The guide label is hidden here and made visible again only in the branch below.
            labelDeliveryAppCoupangEatsConnectGuide.Visible = false;
            try
            {
                // Both ports must be non-empty, but only comportOut is shown to the user;
                // comportIn takes part in this check and nothing else.
                if (!string.IsNullOrEmpty(comportIn) && !string.IsNullOrEmpty(comportOut))
                {
                    //사용자 화면에 표현될 문구 만들기
                    int baudRate = 9600;
                    // The baud rate in the guide is the fixed 9600 above, not a stored setting;
                    // for example, comportOut "COM5" gives a guide naming port "COM5" and baud
                    // rate "9600".
                    string connectGuide = string.Format("\"쿠팡이츠 POS\" 프로그램을 실행 하신 후 인쇄설정에서  Port는 \"{0}\", BaudRate는 \"{1}\"로 설정 하십시오.", comportOut, baudRate);
                    string description = "\"쿠팡이츠 POS\" 프로그램 포트 : " + comportOut;

                    labelDeliveryAppCoupangEatsPortInfo.Text = description;
                    labelDeliveryAppCoupangEatsConnectGuide.Text = connectGuide;
                    labelDeliveryAppCoupangEatsConnectGuide.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows the device for original-order-paper printing; port "COM3" with baud rate 0 fails
        /// the check below and keeps the placeholder, while "COM3" with 115200 becomes Port :
        /// "COM3", BaudRate : "115200".
        /// </summary>
        private void updatelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo(string port, int baudRate)
        {
            labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo.Text = "프린터 설정 하십시오.";
            try
            {
                // Null or empty ports and zero or negative baud rates all count as unconfigured.
                if (!string.IsNullOrEmpty(port) && baudRate > 0)
                {
                    string description = string.Format("Port : \"{0}\", BaudRate : \"{1}\"", port, baudRate);
                    labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo.Text = description;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the saved port and baud rate from Properties.Settings and passes them to the
        /// overload above.
        /// </summary>
        private void updatelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo()
        {
            //원주문서 출력 기기 정보
            try
            {
                // This catch covers failures while reading the settings, since the called overload
                // already swallows its own exceptions.
                updatelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo(Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT, Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 배달앱 배달특급 연결

        /// <summary>
        /// 배달앱 배달특급 연결 상세 정보
        /// </summary>
        /// <param name="comportIn"></param>
        /// <param name="comportOut"></param>
        private void updateDeliveryAppSpecialDeliveryInfomation(string comportIn, string comportOut)
        {
            // Same reset-then-fill pattern as the CoupangEats panel; the placeholder remains
            // whenever either port is missing.
            labelDeliveryAppSpecialDeliveryPortInfo.Text = "\"배달특급 연결\" 버튼을 선택 하십시오.";
            labelDeliveryAppSpecialDeliveryConnectGuide.Text = "\"배달특급 연결\"이 필요합니다.";
            labelDeliveryAppSpecialDeliveryConnectGuide.Visible = false;
            try
            {
                // comportIn is only validated here, never displayed.
                if (!string.IsNullOrEmpty(comportIn) && !string.IsNullOrEmpty(comportOut))
                {
                    //겉으로 보여지는 화면에 표출될 영역
                    int baudRate = 9600;
                    // Again the guide reports the fixed 9600 rather than any configured rate.
                    string connectGuide = string.Format("\"배달특급 POS\" 프로그램을 실행 하신 후 인쇄설정에서  Port는 \"{0}\", BaudRate는 \"{1}\"로 설정 하십시오.", comportOut, baudRate);
                    string description = "\"배달특급 POS\" 프로그램 포트 : " + comportOut;

                    labelDeliveryAppSpecialDeliveryPortInfo.Text = description;
                    labelDeliveryAppSpecialDeliveryConnectGuide.Text = connectGuide;
                    labelDeliveryAppSpecialDeliveryConnectGuide.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Zero or negative baud rates and empty ports leave the printer placeholder in place.
        /// </summary>
        private void updatelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo(string port, int baudRate)
        {
            labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo.Text = "프린터 설정 하십시오.";
            try
            {
                if (!string.IsNullOrEmpty(port) && baudRate > 0)
                {
                    string description = string.Format("Port : \"{0}\", BaudRate : \"{1}\"", port, baudRate);
                    labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo.Text = description;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Pulls the SPECIAL_DELIVERY print port and baud rate from settings; they are shown only
        /// if both are valid.
        /// </summary>
        private void updatelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo()
        {
            //원주문서 출력 기기 정보
            try
            {
                updatelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo(Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT, Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 배달앱 땡겨요 연결

        /// <summary>
        /// 배달앱 땡겨요 연결 상세 정보
        /// </summary>
        /// <param name="comportIn"></param>
        /// <param name="comportOut"></param>
        private void updateDeliveryAppDdangyoInfomation(string comportIn, string comportOut)
        {
            // Placeholders come first so that empty ports clear any earlier Ddangyo port text.
            labelDeliveryAppDdangyoPortInfo.Text = "\"땡겨요 연결\" 버튼을 선택 하십시오.";
            labelDeliveryAppDdangyoConnectGuide.Text = "\"땡겨요 연결\"이 필요합니다.";
            labelDeliveryAppDdangyoConnectGuide.Visible = false;
            try
            {
                // Both ports are required before the guide is shown, though only comportOut
                // appears in it.
                if (!string.IsNullOrEmpty(comportIn) && !string.IsNullOrEmpty(comportOut))
                {
                    //겉으로 보여지는 화면에 표출될 영역
                    int baudRate = 9600;
                    string connectGuide = string.Format("\"땡겨요 POS\" 프로그램을 실행 하신 후 인쇄설정에서  Port는 \"{0}\", BaudRate는 \"{1}\"로 설정 하십시오.", comportOut, baudRate);
                    string description = "\"땡겨요 POS\" 프로그램 포트 : " + comportOut;

                    labelDeliveryAppDdangyoPortInfo.Text = description;
                    labelDeliveryAppDdangyoConnectGuide.Text = connectGuide;
                    labelDeliveryAppDdangyoConnectGuide.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Formats the Ddangyo print device in the same Port/BaudRate form as the other two panels.
        /// </summary>
        private void updatelDeliveryAppDdangyoOriginalOrderPaperPrintInfo(string port, int baudRate)
        {
            labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo.Text = "프린터 설정 하십시오.";
            try
            {
                if (!string.IsNullOrEmpty(port) && baudRate > 0)
                {
                    string description = string.Format("Port : \"{0}\", BaudRate : \"{1}\"", port, baudRate);
                    labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo.Text = description;
                }
            }
            catch (Exception)
            {
            }
        }
        private void updatelDeliveryAppDdangyoOriginalOrderPaperPrintInfo()
        {
            //원주문서 출력 기기 정보
            try
            {
                // Reads the DDANGYO print settings and delegates; a non-positive stored baud rate
                // keeps the placeholder.
                updatelDeliveryAppDdangyoOriginalOrderPaperPrintInfo(Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT, Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
