/*
 * Turns a configured printer name into a printer kind, opens it and lays out the shop's printed
 * documents. Serial and network printers are driven through a SerialPrinterBase; two vendor kinds
 * go through the BXLAPI and LKPrint DLL calls. ConnectPrinter and ConnectSerialNetworkPrinter set
 * the shared state (mConnectedPrinter, mSerialPrinter, mIsConnected), the region printers read it,
 * and DeInitPrinter clears it, so a connect must come first. Every per-printer option is looked up
 * in CPrinterPropertyMgr with m_ePrinterNo as the slot key. TestPrint and PrintRecoveryPlate open
 * and close their own print job with T_StartPrint and T_EndPrint. PrintReceipt, PrintDeliveryInfo
 * and PrintOrderInfo only draw, so the caller must open and end the job around them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// Connection, state and the documents (test print, receipt, delivery slip, order sheet,
    /// recovery sheet) that the other PrinterMgr parts call.
    /// </summary>
    public partial class PrinterMgr
    {
        #region [ 멤버 ]
        /// <summary>
        /// Set to true only by a successful ConnectPrinter or ConnectSerialNetworkPrinter. It is
        /// set back to false at the start of ConnectPrinter, on a connect exception, and in
        /// DeInitPrinter.
        /// </summary>
        public bool mIsConnected = false;
        /// <summary>
        /// DeInitPrinter switches on this kind to choose how to disconnect. DeInitPrinter does not
        /// reset it, so it keeps the last kind tried.
        /// </summary>
        protected PRINTER_TYPE mConnectedPrinter = PRINTER_TYPE.NONE;
        /// <summary>
        /// Only the SERIAL_PRT and SERIAL_NETWORK kinds set this. It stays null for the vendor
        /// kinds and after DeInitPrinter, which is why TestPrint checks it before printing a port.
        /// </summary>
        protected SerialPrinterBase mSerialPrinter = null;
        protected CPrintData m_PrintData = new CPrintData();
        /// <summary>
        /// Cast to int, this is the key of every CPrinterPropertyMgr lookup and of the log lines.
        /// TestPrint shows it one-based as the value plus one.
        /// </summary>
        protected EPRINTER_NO m_ePrinterNo = EPRINTER_NO.NO_0;
        protected string mStrPrinterName = "";
        /// <summary>
        /// SetTimerClose starts this timer. IsClsoeTimer reports whether it exists, and
        /// DeInitPrinter closes it and sets it to null.
        /// </summary>
        protected System.Timers.Timer m_CloseTimer = null;

        /// <summary>
        /// Static, so every PrinterMgr instance, one per slot and possibly on separate print
        /// threads, takes turns appending to the same daily log file.
        /// </summary>
        static readonly object s_LogLock = new object();
        #endregion

        /// <summary>
        /// A manager built without a slot uses NO_0, so it reads the first slot's properties.
        /// </summary>
        public PrinterMgr()
            : this(EPRINTER_NO.NO_0)
        {
        }

        public PrinterMgr(EPRINTER_NO ePrinterNo)
        {
            m_ePrinterNo = ePrinterNo;
        }

        #region [ 연결 ]
        /// <summary>
        /// The printer kind behind a name of CPrinterStatic.PRINTER_SUPORTED; "사용 안함" or an empty
        /// name is NONE and any other name UNSUPPORTED.
        /// </summary>
        public PRINTER_TYPE DetectConnectedPrinter(string strPrinterName)
        {
            if (string.IsNullOrEmpty(strPrinterName) || strPrinterName == CPrinterStatic.PRINTER_NONE)
                return PRINTER_TYPE.NONE;

            // The kind depends on the name's position in PRINTER_SUPORTED, so reordering that
            // array changes which driver a saved name selects. A name that is not in the array
            // gives -1 and falls through to UNSUPPORTED.
            switch (Array.IndexOf(CPrinterStatic.PRINTER_SUPORTED, strPrinterName))
            {
                case 0: return PRINTER_TYPE.SERIAL_PRT;
                case 1: return PRINTER_TYPE.BIXOLON;
                case 2: return PRINTER_TYPE.DEFAULT;
                case 3: return PRINTER_TYPE.SERIAL_NETWORK;
            }
            return PRINTER_TYPE.UNSUPPORTED;
        }

        /// <summary>
        /// Opens the printer of this slot: the serial printer on its port and bit rate, the network
        /// printer on its server and port options, the vendor printers through their DLLs. Returns
        /// false (and logs why) when it cannot be reached.
        /// </summary>
        public bool ConnectPrinter(string strPrinterName)
        {
            // The name and kind are stored before any attempt, so after a failure they still
            // describe the printer that was tried. DeInitPrinter and TestPrint rely on them.
            mStrPrinterName = strPrinterName;
            mConnectedPrinter = DetectConnectedPrinter(strPrinterName);
            // This is cleared first, so any branch that fails or throws leaves the printer
            // reported as disconnected.
            mIsConnected = false;

            try
            {
                switch (mConnectedPrinter)
                {
                    case PRINTER_TYPE.SERIAL_PRT:
                        {
                            int iBitRate;
                            // A bit rate that is empty or not numeric falls back to
                            // SerialPrintDeliveryAppOrder.defaultBaudRate. For example, "" gives
                            // the default and "9600" gives 9600.
                            if (!int.TryParse(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_BITRATE, (int)m_ePrinterNo).GetStringVal(), out iBitRate))
                                iBitRate = SerialPrintDeliveryAppOrder.defaultBaudRate;

                            // A fresh SerialPrinter replaces any earlier one, and its
                            // ConnectPrinter result becomes mIsConnected.
                            mSerialPrinter = new SerialPrinter();
                            mIsConnected = mSerialPrinter.ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_PORT, (int)m_ePrinterNo).GetStringVal(), iBitRate);
                        }
                        break;

                    case PRINTER_TYPE.SERIAL_NETWORK:
                        {
                            int iPort;
                            // A port setting that does not parse leaves iPort at 0, because
                            // TryParse sets its out value to 0 on failure. That 0 is still passed
                            // on.
                            int.TryParse(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT, (int)m_ePrinterNo).GetStringVal(), out iPort);
                            // Returns straight from the switch, so the failure line at the end is
                            // not logged for this kind unless the call throws.
                            // ConnectSerialNetworkPrinter also overwrites the name that was stored
                            // above.
                            return ConnectSerialNetworkPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER, (int)m_ePrinterNo).GetStringVal(), iPort);
                        }

                    case PRINTER_TYPE.BIXOLON:
                        // The configured name itself is given to BXLAPI as the Windows printer to
                        // use.
                        mIsConnected = BXLAPI.ConnectPrinter(strPrinterName);
                        break;

                    case PRINTER_TYPE.DEFAULT:
                        // T_StartPrint opens the port for every job; here it is only tried once.
                        if (LKPrint.OpenPort(strPrinterName, 1) == 0)
                        {
                            // The port is closed again at once, so for this kind mIsConnected only
                            // means that OpenPort returned 0 once.
                            LKPrint.ClosePort();
                            mIsConnected = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged here with the slot number as key, including a missing
                // vendor DLL. The failure line below then adds a second log entry for the same
                // attempt.
                SaveLog_Printer(string.Format("ConnectPrinter [{0}] : {1}", strPrinterName, ex.Message), ((int)m_ePrinterNo).ToString());
                mIsConnected = false;
            }

            if (!mIsConnected)
                SaveLog_Printer(string.Format("ConnectPrinter [{0}] : 연결 실패", strPrinterName), ((int)m_ePrinterNo).ToString());

            return mIsConnected;
        }

        /// <summary>
        /// Connects to a network printer (raw ESC/POS over TCP) at the given address.
        /// </summary>
        public bool ConnectSerialNetworkPrinter(string strIp, int iPort)
        {
            // The name is set to PRINTER_SUPORTED[3] so that DetectConnectedPrinter maps it back
            // to SERIAL_NETWORK. TestPrint also prints this name as the printer type.
            mStrPrinterName = CPrinterStatic.PRINTER_SUPORTED[3];
            mConnectedPrinter = PRINTER_TYPE.SERIAL_NETWORK;
            mSerialPrinter = new SerialNetworkPrinter();
            mIsConnected = mSerialPrinter.ConnectPrinter(strIp, iPort);
            return mIsConnected;
        }

        /// <summary>
        /// Closes the connection and stops the idle-close timer.
        /// </summary>
        public void DeInitPrinter()
        {
            // Closing and nulling the timer makes IsClsoeTimer false again.
            if (m_CloseTimer != null)
            {
                m_CloseTimer.Close();
                m_CloseTimer = null;
            }

            try
            {
                // Only the serial, network and BXLAPI kinds have a disconnect step. LKPrint's port
                // is not held between jobs, and NONE or UNSUPPORTED have nothing to close.
                switch (mConnectedPrinter)
                {
                    case PRINTER_TYPE.SERIAL_PRT:
                    case PRINTER_TYPE.SERIAL_NETWORK:
                        if (mSerialPrinter != null)
                            mSerialPrinter.DisconnectPrinter();
                        break;

                    case PRINTER_TYPE.BIXOLON:
                        // BXLAPI is disconnected only when the connect had succeeded.
                        if (mIsConnected)
                            BXLAPI.DisconnectPrinter();
                        break;
                }
            }
            catch (Exception) { }

            // The state is cleared even when the disconnect threw, so the manager can be connected
            // again.
            mSerialPrinter = null;
            mIsConnected = false;
        }

        /// <summary>
        /// True once SetTimerClose has started the idle-close timer, so Program.Timer_ClsoePrinter
        /// closes this printer.
        /// </summary>
        public bool IsClsoeTimer()
        {
            return m_CloseTimer != null;
        }

        /// <summary>
        /// Appends one line to the day's printer log (PrinterLog\yyyyMMdd.log beside the program).
        /// </summary>
        public static void SaveLog_Printer(string strText, string strKey)
        {
            try
            {
                string strDir = Path.Combine(CommonUtil.GetMyPath(), "PrinterLog");
                // Creating the directory and appending both happen under the lock. Any I/O error
                // is swallowed, so logging never interrupts printing.
                lock (s_LogLock)
                {
                    Directory.CreateDirectory(strDir);
                    File.AppendAllText(Path.Combine(strDir, DateTime.Now.ToString("yyyyMMdd") + ".log"), string.Format("[{0}] {1}\r\n", strKey, strText), Encoding.UTF8);
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region [ 영역별 출력 ]
        /// <summary>
        /// Plain text (ETC_DEFAULT_TEXT) in the given alignment.
        /// </summary>
        protected void T_DrawText(EPRINT_ALIGN eA, String strText)
        {
            T_DrawText(eA, strText, EPRINT_REGION.ETC_DEFAULT_TEXT, false);
        }

        /// <summary>
        /// Bold for the two bold regions, or for every region when PRINT_ALL_BOLD is set.
        /// </summary>
        private bool IsBold_ByRegion(EPRINT_REGION eR)
        {
            // These two regions are always bold, whatever the property says.
            if (eR == EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD || eR == EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT)
                return true;

            // Every other region is bold only when this slot's PRINT_ALL_BOLD is set.
            return CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)m_ePrinterNo).GetBoolVal();
        }

        /// <summary>
        /// ESC/POS printers: alignment, then bold and size of the region, then the text line by line
        /// in EUC-KR, then back to the plain style. The pass style sends the text alone.
        /// </summary>
        private void Print_ByRegion_Serial(EPRINT_ALIGN eA, string strText, EPRINT_REGION eR, bool bDeliveryAppStyle)
        {
            // CRLF is turned into LF before splitting, so no stray "\r" stays on a line. A null
            // text becomes one empty line, and "A\r\nB" gives the lines "A" and "B".
            string[] arrLines = (strText == null ? string.Empty : strText).Replace("\r\n", "\n").Split('\n');
            // ETC_PASS_STYLE skips both the style setup and the reset. Its lines print with
            // whatever alignment and style were already set.
            bool bStyle = (eR != EPRINT_REGION.ETC_PASS_STYLE);

            if (bStyle)
            {
                mSerialPrinter.SetAlign(eA);
                mSerialPrinter.SetStyle(IsBold_ByRegion(eR), GetFontSize_ByRegion(eR));
            }

            foreach (string strLine in arrLines)
            {
                // In the delivery-app style each line goes out as the bytes from GetByteTextLine
                // instead of through WriteLine.
                if (bDeliveryAppStyle)
                    mSerialPrinter.WriteByteArray(mSerialPrinter.GetByteTextLine(strLine));
                else
                    mSerialPrinter.WriteLine(strLine);
            }

            // The style is reset after the text so the next region starts plain.
            if (bStyle)
                mSerialPrinter.SetStyleOff();
        }

        /// <summary>
        /// Vendor thermal printer: one PrintText call with the alignment, bold attribute and size.
        /// </summary>
        private void Print_ByRegion_Vendor(EPRINT_ALIGN eA, string strText, EPRINT_REGION eR, int iBold)
        {
            // The size byte is 0 for normal text. 0x01 doubles the height, 0x10 doubles the width
            // and 0x11 doubles both.
            int iSize = 0;
            switch (GetFontSize_ByRegion(eR))
            {
                case EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT: iSize = 0x01; break;
                case EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH: iSize = 0x10; break;
                case EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH_HEIGHT: iSize = 0x11; break;
            }

            // The two bold regions force bold. Otherwise the caller's iBold is kept, and
            // PRINT_ALL_BOLD is not read on this path.
            if (eR == EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD || eR == EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT)
                iBold = 1;

            // Every newline becomes CRLF, and 781 adds a final one. For example, "A\nB" is sent as
            // "A\r\nB\r\n".
            string strPrint = (strText == null ? string.Empty : strText).Replace("\r\n", "\n").Replace("\n", "\r\n");
            LKPrint.PrintText(strPrint + "\r\n", (int)eA, iBold, iSize);
        }

        /// <summary>
        /// BIXOLON device font for a region size: FontA + width + height.
        /// </summary>
        private static string GetFontName_BIXOLON(PRINT_FONT eFont, EPRINT_REGION_FONT_SIZE eSize)
        {
            // The eFont argument does not affect the result. Any size not listed here, such as
            // normal, gets "FontA11".
            switch (eSize)
            {
                case EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT: return "FontA12";
                case EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH: return "FontA21";
                case EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH_HEIGHT: return "FontA22";
            }
            return "FontA11";
        }

        /// <summary>
        /// Prints one line at (x, y) on a BIXOLON printer; returns its height.
        /// </summary>
        private int Print_ByRegion_BIXLON(int iX, int iY, string strText, EPRINT_REGION eR)
        {
            // Text is printed at font size 0 in the region's device font and bold setting. The
            // returned height is for the caller to add to its Y.
            return BXLAPI.PrintDeviceFont(iX, iY, GetFontName_BIXOLON(PRINT_FONT.FONT_Z01, GetFontSize_ByRegion(eR)), 0, strText, IsBold_ByRegion(eR));
        }

        /// <summary>
        /// Prints text longer than one BIXOLON line, cut at 42 byte widths. iCurY moves past every
        /// line but the last; iTextHeight is the last line's height (the caller adds it).
        /// </summary>
        private void PrintMultiLine_BIXOLON(string strText, ref int iTextHeight, ref int iCurY, bool bBold, PRINT_FONT eFont, EPRINT_REGION_FONT_SIZE eSize)
        {
            string strFont = GetFontName_BIXOLON(eFont, eSize);
            // PRINT_ALL_BOLD is ORed with the caller's bold flag, so the property can turn bold on
            // but never off.
            bBold = bBold || CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)m_ePrinterNo).GetBoolVal();
            bool bFirst = true;

            // Each source line is cut separately. Because of the do-while, even an empty line
            // makes one PrintDeviceFont call.
            foreach (string strLine in (strText == null ? string.Empty : strText).Replace("\r\n", "\n").Split('\n'))
            {
                string strRemain = strLine;
                do
                {
                    int iCount;
                    string strNext;
                    // strPart is the piece that fits BIXOLON_MAX_CHAR_IN_ONELINE byte widths and
                    // strNext is the rest. The width count is not needed here.
                    string strPart = getStringByByte(strRemain, (int)EPRINT_CONST.BIXOLON_MAX_CHAR_IN_ONELINE, out iCount, out strNext);

                    // Y moves by the previous piece's height before every piece except the first.
                    // For three pieces of height 24 starting at Y 100, they print at 100, 124 and
                    // 148, leaving iCurY at 148 and iTextHeight at 24.
                    if (!bFirst)
                        iCurY += iTextHeight;
                    iTextHeight = BXLAPI.PrintDeviceFont(0, iCurY, strFont, 0, strPart, bBold);
                    bFirst = false;

                    strRemain = strNext;
                }
                while (!string.IsNullOrEmpty(strRemain));
            }
        }
        #endregion

        #region [ 공통 문자열 ]
        /// <summary>
        /// The order number as printed: the last two digits when PRINT_SHORT_ORDER_NUMBER is set.
        /// </summary>
        private string getOrderNumber(Order order)
        {
            // A null order number prints as empty.
            string strOrderNo = order.ORDER_NO == null ? string.Empty : order.ORDER_NO;
            // For example, "A1057" prints as "57". A number of two characters or fewer is printed
            // whole.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_SHORT_ORDER_NUMBER, (int)m_ePrinterNo).GetBoolVal() && strOrderNo.Length > 2)
                return strOrderNo.Substring(strOrderNo.Length - 2);

            return strOrderNo;
        }

        /// <summary>
        /// The address with its province written the way the delivery apps write it
        /// (e.g. "서울특별시 ..." → "서울 ...").
        /// </summary>
        private string GetDeliveryAppAddress(string strAddress)
        {
            if (string.IsNullOrEmpty(strAddress))
                return string.Empty;

            // Leading blanks are dropped, and a long province name matches only when a space
            // follows it. The first match in m_sBeminSiGunGu wins. The rest of the address,
            // including that space, is appended to the short name. With no match the trimmed
            // address is returned unchanged.
            string strTrim = strAddress.TrimStart();
            foreach (SBEMIN_SIGUNGU sSiGunGu in CPrinterStatic.m_sBeminSiGunGu)
            {
                if (strTrim.StartsWith(sSiGunGu.strMybell + " "))
                    return sSiGunGu.strBeMin + strTrim.Substring(sSiGunGu.strMybell.Length);
            }
            return strTrim;
        }

        /// <summary>
        /// Payment method code of an order as text (C card, S cash, P prepaid, N unpaid, M multi).
        /// </summary>
        private static string GetPaymentMethodName(Order order)
        {
            switch (order.PAYMENT_METHOD)
            {
                case "C": return "카드";
                case "S": return "현금";
                // A prepaid order also names its company through GetPrepaidCompany.
                case "P": return "선결제 " + GetPrepaidCompany(order);
                case "N": return "미수";
                case "M": return "복합결제";
            }
            // Any other code is printed as the raw code.
            return order.PAYMENT_METHOD;
        }

        /// <summary>
        /// A label on the left and a value on the right of one 42-column line (EUC-KR widths).
        /// </summary>
        private static string GetLine_LeftRight(string strLeft, string strRight)
        {
            // Widths are byte counts in TEXT_ENCODING, so each Hangul character counts as 2. For
            // example, "합계 금액" (9) and "12,000원" (8) give 17, which leaves 42 - 17 = 25 blanks.
            int iWidth = SerialPrinterBase.TEXT_ENCODING.GetByteCount(strLeft) + SerialPrinterBase.TEXT_ENCODING.GetByteCount(strRight);
            int iBlank = (int)EPRINT_CONST.BIXOLON_MAX_CHAR_IN_ONELINE - iWidth;
            // At least one blank is always kept, so when both parts together exceed 42 the line is
            // simply longer than 42.
            return strLeft + new string(' ', iBlank > 1 ? iBlank : 1) + strRight;
        }

        /// <summary>
        /// Menu lines of an order (V2 goods or V1 details) in name / quantity / amount columns.
        /// </summary>
        private List<string> GetOrderGoodsLines(Order order)
        {
            List<string> lstLines = new List<string>();

            // Program.UseV2 decides whether the lines come from the V2 goods or the V1 details. A
            // missing list gives no lines.
            if (Program.UseV2)
            {
                if (order.OrderGoodsList != null)
                {
                    foreach (V2OrderGoods goods in order.OrderGoodsList)
                    {
                        // Menus and their options get the same 24/6/12 widths, which match the
                        // receipt header at 1000. A null result from getMenuStringToPrint adds
                        // nothing.
                        List<string> lst = getMenuStringToPrint(goods, " + ", 24, 6, 12, 24, 6, 12);
                        if (lst != null) lstLines.AddRange(lst);
                    }
                }
            }
            else if (order.mLstOrderDetail != null)
            {
                foreach (OrderDetail detail in order.mLstOrderDetail)
                {
                    List<string> lst = getMenuStringToPrint(detail, " + ", 24, 6, 12, 24, 6, 12);
                    if (lst != null) lstLines.AddRange(lst);
                }
            }

            return lstLines;
        }
        #endregion

        #region [ 시험 인쇄 ]
        public void TestPrint()
        {
            // If the job cannot start, nothing is printed.
            if (T_StartPrint(false) == false)
                return;

            T_DrawText(EPRINT_ALIGN.CENTER, "[ 시험 인쇄 ]", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("프린터 : [{0}] {1}", (int)m_ePrinterNo + 1, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NO_STRING, (int)m_ePrinterNo).GetStringVal()), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("종  류 : {0}", mStrPrinterName), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            // The port line appears only for the serial and network kinds, the only ones with an
            // mSerialPrinter.
            if (mSerialPrinter != null)
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("포  트 : {0}", mSerialPrinter.GetComport()), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("시  간 : {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
            T_DrawText(EPRINT_ALIGN.CENTER, "정상적으로 인쇄 되었습니다.", EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD, false);

            T_EndPrint(false);
        }

        /// <summary>
        /// Prints a title and the given lines (the delivery-app link test pages).
        /// </summary>
        public void TestPrint(string strTitle, List<string> lstBody)
        {
            if (T_StartPrint(false) == false)
                return;

            T_DrawText(EPRINT_ALIGN.CENTER, strTitle, EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
            // A null body prints just the title between the two dashed lines.
            if (lstBody != null)
            {
                foreach (string strLine in lstBody)
                    T_DrawText(EPRINT_ALIGN.LEFT, strLine, EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            }
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);

            T_EndPrint(false);
        }
        #endregion

        #region [ 영수증 ]
        /// <summary>
        /// The customer receipt: shop, order number and time, optionally the menu lines, the
        /// amounts and the payment method, then the receipt tail. Start/end of the job are the
        /// caller's.
        /// </summary>
        public void PrintReceipt(Order order, bool bPrintShopAddress, bool bPrintOrderList)
        {
            // A null order draws nothing, but the job the caller opened still has to be ended by
            // the caller.
            if (order == null)
                return;

            T_DrawText(EPRINT_ALIGN.CENTER, "[영 수 증]", EPRINT_REGION.RECEIPT_TITLE, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);

            // The shop block prints only when the shop information has been loaded.
            if (Program.gMyInfo != null)
            {
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("상    호 : {0}", Program.gMyInfo.COMP_NAME), EPRINT_REGION.RECEIPT_SHOP_INFO, false);
                if (!string.IsNullOrEmpty(Program.gMyInfo.COMP_REG_NUM))
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("사업자번호 : {0}", Program.gMyInfo.COMP_REG_NUM), EPRINT_REGION.RECEIPT_SHOP_INFO, false);
                if (!string.IsNullOrEmpty(Program.gMyInfo.REPRESENTATIVE))
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("{0} : {1}", CPrinterStatic.REPRESENTATIVE_PRINT_METHOD_STRING[0], Program.gMyInfo.REPRESENTATIVE), EPRINT_REGION.RECEIPT_SHOP_INFO, false);
                // TrimEnd drops the trailing blank that the format leaves when ADDRESS2 is empty.
                if (bPrintShopAddress)
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주    소 : {0} {1}", Program.gMyInfo.ADDRESS1, Program.gMyInfo.ADDRESS2).TrimEnd(), EPRINT_REGION.RECEIPT_SHOP_INFO, false);
                if (!string.IsNullOrEmpty(Program.gMyInfo.PHONE1))
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("전화번호 : {0}", Program.gMyInfo.PHONE1), EPRINT_REGION.RECEIPT_SHOP_INFO, false);
                T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
            }

            if (!CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_TIME, (int)m_ePrinterNo).GetBoolVal())
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문 시간 : {0}", order.ORDER_DATE.ToString("yyyy-MM-dd HH:mm")), EPRINT_REGION.RECEIPT_SHOP_INFO, false);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문 번호 : {0}", getOrderNumber(order)), EPRINT_REGION.RECEIPT_SHOP_INFO, false);

            if (bPrintOrderList)
            {
                T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
                // The header is spaced to the goods columns. "상품명" (6) plus 18 blanks makes 24, "
                // 수량" makes 6 more, and 8 blanks plus "금액" makes 12, for 42 in all.
                T_DrawText(EPRINT_ALIGN.LEFT, "상품명" + new string(' ', 18) + "  수량" + new string(' ', 8) + "금액", EPRINT_REGION.RECEIPT_ORDER_LIST, false);
                T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
                foreach (string strLine in GetOrderGoodsLines(order))
                    T_DrawText(EPRINT_ALIGN.LEFT, strLine, EPRINT_REGION.RECEIPT_ORDER_LIST, false);
            }

            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
            T_DrawText(EPRINT_ALIGN.LEFT, GetLine_LeftRight("합계 금액", order.AMOUNT.ToString("#,##0") + "원"), EPRINT_REGION.RECEIPT_RESULT, false);
            // The discount line prints only for a positive discount.
            if (order.DISCOUNT > 0)
                T_DrawText(EPRINT_ALIGN.LEFT, GetLine_LeftRight("할인 금액", order.DISCOUNT.ToString("#,##0") + "원"), EPRINT_REGION.RECEIPT_RESULT, false);
            T_DrawText(EPRINT_ALIGN.LEFT, GetLine_LeftRight("결제 금액", order.PAYMENT.ToString("#,##0") + "원"), EPRINT_REGION.RECEIPT_RESULT, false);
            if (!CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_PAYMENT_METHOD, (int)m_ePrinterNo).GetBoolVal())
                T_DrawText(EPRINT_ALIGN.LEFT, GetLine_LeftRight("결제 수단", GetPaymentMethodName(order)), EPRINT_REGION.RECEIPT_RESULT, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);

            if (Properties.Settings.Default.USE_RECEIPT_TAIL)
            {
                // The tail comes from g_ReceiptExtMgr, and an empty tail adds no line.
                string strTail = Program.g_ReceiptExtMgr.GetStringTail();
                if (!string.IsNullOrEmpty(strTail))
                    T_DrawText(EPRINT_ALIGN.LEFT, strTail, EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            }
        }
        #endregion

        #region [ 배송표 ]
        /// <summary>
        /// The delivery slip: order number and time, order count, payment method, contact and
        /// address, the menu lines, the amount to collect and the memo.
        /// </summary>
        public void PrintDeliveryInfo(Order order)
        {
            if (order == null)
                return;

            T_DrawText(EPRINT_ALIGN.CENTER, "[배 송 표]", EPRINT_REGION.DELIVERY_TITLE, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);

            if (!CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_NO_IN_DELIVERY, (int)m_ePrinterNo).GetBoolVal())
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문번호 : {0}", getOrderNumber(order)), EPRINT_REGION.DELIVERY_ORDER_INFO, false);
            if (!CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_TIME, (int)m_ePrinterNo).GetBoolVal())
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문시간 : {0}", order.ORDER_DATE.ToString("yyyy-MM-dd HH:mm")), EPRINT_REGION.DELIVERY_ORDER_INFO, false);
            Print_TotalOrderCount(order, EPRINT_REGION.DELIVERY_ORDER_INFO);
            if (!CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_PAYMENT_METHOD, (int)m_ePrinterNo).GetBoolVal())
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("결제수단 : {0}", GetPaymentMethodName(order)), EPRINT_REGION.DELIVERY_ORDER_INFO, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);

            PrintDeliveryAddress(order);

            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
            foreach (string strLine in GetOrderGoodsLines(order))
                T_DrawText(EPRINT_ALIGN.LEFT, strLine, EPRINT_REGION.DELIVERY_ORDER_LIST, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
            // what the courier still collects: nothing for a prepaid order or an order of 0, else what is
            // neither paid nor left as credit (UNPAID, set when a delivery is finished)
            int iToCollect = order.PAYMENT_METHOD == "P" || order.AMOUNT == 0 ? 0 : order.PAYMENT - order.PAID - order.UNPAID;
            T_DrawText(EPRINT_ALIGN.LEFT, GetLine_LeftRight("받을 금액", iToCollect.ToString("#,##0") + "원"), EPRINT_REGION.DELIVERY_ORDER_INFO, false);
            // On this slip the total is PAYMENT, whereas the receipt's 합계 금액 shows AMOUNT.
            T_DrawText(EPRINT_ALIGN.LEFT, GetLine_LeftRight("합계 금액", order.PAYMENT.ToString("#,##0") + "원"), EPRINT_REGION.DELIVERY_ORDER_INFO, false);

            PrintDeliverInfo_Memo(order);
        }
        #endregion

        #region [ 배달앱 주문지 ]
        public void PrintDeliveryApp_Customer(Order order)
        {
            // The customer copy and the shop copy share one layout. Only the flag passed to
            // PrintDeliveryApp_Inner differs.
            PrintDeliveryApp_Inner(order, false);
        }

        public void PrintDeliveryApp_Shop(Order order)
        {
            PrintDeliveryApp_Inner(order, true);
        }
        #endregion

        #region [ 주문서 ]
        /// <summary>
        /// Number of order lines this printer prints (goods routed to it), from the history list
        /// when one is given.
        /// </summary>
        public int GetPrintOrderInfoGoodsCount(Order order, CODHList ODHList)
        {
            if (order == null)
                return 0;

            int iCount = 0;
            if (Program.UseV2)
            {
                // The goods table is read from the database on every call, so IsPrintOrderGood can
                // check whether each goods item is routed to this printer.
                IList<V2Goods> lstGoods = new DaoBaseCRM().V2SelectGoods();
                if (ODHList == null)
                {
                    if (order.OrderGoodsList != null)
                        iCount = order.OrderGoodsList.Count(o => o != null && IsPrintOrderGood(lstGoods, o.GOODS_ID));
                }
                else
                {
                    // When a history list is given, its V2 rows are counted instead of the order's
                    // current lines.
                    iCount = ODHList.m_ListV2.Count(o => o != null && IsPrintOrderGood(lstGoods, o.GOODS_ID));
                }
            }
            else
            {
                // V1 counts every non-null detail or history row, with no per-printer routing
                // check.
                if (ODHList == null)
                    iCount = order.mLstOrderDetail == null ? 0 : order.mLstOrderDetail.Count(o => o != null);
                else
                    iCount = ODHList.m_List.Count(o => o != null);
            }
            return iCount;
        }

        /// <summary>
        /// The kitchen order sheet: title with table, order number and time, order count,
        /// address, memo, then the goods body.
        /// </summary>
        public void PrintOrderInfo(Order order, CODHList ODHList)
        {
            if (order == null)
                return;

            // A value of 1 feeds two blank lines before the title.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.ADD_ORDER_PAPER_START_MARGINE, (int)m_ePrinterNo).GetIntVal() == 1)
                T_LineFeed(2, false);

            // a cancelled order (ORDER_STATUS "C") prints its cancel slip under its own title
            string strName = string.Compare(order.ORDER_STATUS, "C", true) == 0 ? "취 소 주 문 서" : "주 문 서";
            string strTitle = string.Format("[{0}]", strName);
            if (!string.IsNullOrEmpty(order.TABLE_NAME))
            {
                string strFloorName = GetFloorName(null, order);
                // For example, floor "1층" and table "3" give "[주 문 서 - 1층 3]". When GetFloorName
                // returns "", the title is "[주 문 서 - 3]".
                strTitle = strFloorName != "" ? string.Format("[{0} - {1} {2}]", strName, strFloorName, order.TABLE_NAME) : string.Format("[{0} - {1}]", strName, order.TABLE_NAME);
            }
            // A modify number of 1 is the first sheet, so only later sheets get the change mark.
            if (ODHList != null && ODHList.m_iModifyNo > 1)
                strTitle += " (변경)";
            T_DrawText(EPRINT_ALIGN.CENTER, strTitle, EPRINT_REGION.ORDER_INFO_TITLE, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);

            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문 번호 : {0}", getOrderNumber(order)), EPRINT_REGION.ORDER_INFO_INFO, false);
            if (!CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_TIME, (int)m_ePrinterNo).GetBoolVal())
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문 시간 : {0}", order.ORDER_DATE.ToString("yyyy-MM-dd HH:mm")), EPRINT_REGION.ORDER_INFO_INFO, false);
            // The ordering store prints only when the property is set and the order has a store
            // name.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ORDERED_STORE_NAME, (int)m_ePrinterNo).GetBoolVal() && !string.IsNullOrEmpty(order.ORDERED_STORE_NAME))
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문 매장 : {0}", order.ORDERED_STORE_NAME), EPRINT_REGION.ORDER_INFO_INFO, false);
            Print_TotalOrderCount(order, EPRINT_REGION.ORDER_INFO_INFO);
            // The address is skipped when ORDER_TYPE_SUB is exactly "T"; this comparison is
            // case-sensitive.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_IN_ORDERPAPER, (int)m_ePrinterNo).GetBoolVal() && string.Compare("T", order.ORDER_TYPE_SUB) != 0)
            {
                string strAddress = order.GetFullAddressText();
                if (!string.IsNullOrEmpty(strAddress))
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주    소 : {0}", strAddress), EPRINT_REGION.ORDER_INFO_INFO, false);
            }

            // MEMO_PRINT_POSITION 1 prints the memo after the goods (in the body).
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.MEMO_PRINT_POSITION, (int)m_ePrinterNo).GetIntVal() != 1)
                PrintOrderInfo_Memo(order);

            // PrintOrderInfo_Body picks the goods body, and for V1 the body also prints the memo
            // when MEMO_PRINT_POSITION is 1. Between this method and the body the memo therefore
            // prints once, either before or after the goods.
            PrintOrderInfo_Body(order, ODHList);
        }

        /// <summary>
        /// The order memo on the order sheet, when PRINT_MEMO_IN_ORDERPAPER is set.
        /// </summary>
        private void PrintOrderInfo_Memo(Order order)
        {
            // The memo needs both PRINT_MEMO_IN_ORDERPAPER and a non-empty ORDER_MEMO.
            if (!CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_MEMO_IN_ORDERPAPER, (int)m_ePrinterNo).GetBoolVal())
                return;
            if (string.IsNullOrEmpty(order.ORDER_MEMO))
                return;

            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
            T_DrawText(EPRINT_ALIGN.CENTER, "- 요청사항 -", EPRINT_REGION.ORDER_INFO_INFO, false);
            T_DrawText(EPRINT_ALIGN.LEFT, order.ORDER_MEMO, EPRINT_REGION.ORDER_INFO_INFO, false);
        }

        /// <summary>
        /// Goods body of the order sheet for the V1 order details (or their history rows).
        /// </summary>
        private void PrintOrderInfo_Body_V1(Order order, CODHList ODHList)
        {
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
            T_DrawText(EPRINT_ALIGN.LEFT, "상품명                          수량  비고", EPRINT_REGION.ORDER_INFO_GOODS_LIST, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);

            if (ODHList == null)
            {
                if (order.mLstOrderDetail != null)
                {
                    foreach (OrderDetail detail in order.mLstOrderDetail)
                    {
                        // Null rows are skipped in both the detail list and the history list.
                        if (detail == null) continue;
                        PrintOrderInfo_GoodsRow(detail.GOODS_NAME, detail.QTY, "");
                        printSubMenus(getSubMenus(detail.SUB_MENU_NOTE));
                    }
                }
            }
            else
            {
                foreach (OrderDetailHistory history in ODHList.m_List)
                {
                    if (history == null) continue;
                    string strMark = "";
                    // The first sheet has no marks. Later sheets mark each row by the sign of its
                    // quantity: 0 is "변경", below 0 is "취소" and above 0 is "추가". For example, QTY
                    // -2 is marked "  취소".
                    if (ODHList.m_iModifyNo != 1)
                        strMark = history.QTY == 0 ? "  변경" : (history.QTY < 0 ? "  취소" : "  추가");
                    PrintOrderInfo_GoodsRow(history.GOODS_NAME, history.QTY, strMark);
                    printSubMenus(getSubMenus(history.SUB_MENU_NOTE));
                }
            }

            // With position 1 the memo follows the goods here, because PrintOrderInfo skipped it
            // before the body.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.MEMO_PRINT_POSITION, (int)m_ePrinterNo).GetIntVal() == 1)
                PrintOrderInfo_Memo(order);

            if (Properties.Settings.Default.ORDER_SHEET_TAIL)
            {
                T_DrawText(EPRINT_ALIGN.LEFT, " ", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                T_DrawText(EPRINT_ALIGN.LEFT, Program.g_ReceiptExtMgr.GetStringTail(), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            }
        }

        /// <summary>
        /// One goods row of the order sheet: name in 30 byte widths, quantity right-aligned in 6.
        /// </summary>
        private void PrintOrderInfo_GoodsRow(string strName, int iQuantity, string strMark)
        {
            int iBlankCount;
            string strRemain;
            // iBlankCount is the byte width of the part that fits in 30, and is used for padding.
            // For example, a 10-byte name is padded by 20 and a quantity of "3" by 5, so the mark
            // starts at column 36.
            string strRow = getStringByByte(strName, 30, out iBlankCount, out strRemain);
            string strCount = iQuantity.ToString("#,##0");

            strRow += new string(' ', Math.Max(0, 30 - iBlankCount)) + new string(' ', Math.Max(0, 6 - strCount.Length)) + strCount + strMark;
            if (!string.IsNullOrEmpty(strRemain))
                strRow += "\r\n" + strRemain.Replace("\r\n", "\n").Replace("\n", "\r\n");

            T_DrawText(EPRINT_ALIGN.LEFT, strRow, EPRINT_REGION.ORDER_INFO_GOODS_LIST, false);
        }

        /// <summary>
        /// Option lines of a V2 order line on the order sheet (name and quantity, no amount).
        /// </summary>
        private void printSubMenusOrderInformation2(IEnumerable<V2OrderGoodsOption> options, string prefixSub, int nameSubMax, int countSubMax, int remarkMax, EPRINT_REGION eRegion)
        {
            if (options == null)
                return;

            foreach (V2OrderGoodsOption option in options)
            {
                if (option != null)
                    printSubMenus(option.NAME, option.QUANTITY, 0, prefixSub, nameSubMax, countSubMax, 0, eRegion);
            }
        }

        /// <summary>
        /// Option lines of a history row of the order sheet (the options saved with that change).
        /// </summary>
        private void printSubMenusOrderInformation2(int iModifyNo, V2OrderGoodsHistory ODH, IList<V2OrderGoodsOptionHistory> options, string prefixSub, int nameSubMax, int countSubMax, int remarkMax, EPRINT_REGION eRegion)
        {
            if (options == null)
                return;

            foreach (V2OrderGoodsOptionHistory option in options)
            {
                // The history option list holds the options of every row, so only those with this
                // row's ORDER_ITEM_ID are printed under it.
                if (option != null && option.ORDER_ITEM_ID == ODH.ORDER_ITEM_ID)
                    printSubMenus(option.NAME, option.QUANTITY, 0, prefixSub, nameSubMax, countSubMax, 0, eRegion);
            }
        }

        /// <summary>
        /// Option lines with name, quantity and amount columns (calculation paper).
        /// </summary>
        private void printSubMenus(IEnumerable<OrderDetailSub> subMenus, string prefixSub, int nameSubMax, int countSubMax, int amountSubMax, EPRINT_REGION eRegion)
        {
            if (subMenus == null)
                return;

            foreach (OrderDetailSub subMenu in subMenus)
            {
                if (subMenu != null)
                    printSubMenus(subMenu.NAME, subMenu.QUANTITY, subMenu.AMOUNT, prefixSub, nameSubMax, countSubMax, amountSubMax, eRegion);
            }
        }

        private void printSubMenus(IEnumerable<V2OrderGoodsOption> options, string prefixSub, int nameSubMax, int countSubMax, int amountSubMax, EPRINT_REGION eRegion)
        {
            if (options == null)
                return;

            foreach (V2OrderGoodsOption option in options)
            {
                if (option != null)
                    printSubMenus(option.NAME, option.QUANTITY, option.AMOUNT, prefixSub, nameSubMax, countSubMax, amountSubMax, eRegion);
            }
        }

        private void printSubMenus2(IEnumerable<V2OrderGoodsOption> options, string prefixSub, int nameSubMax, int countSubMax, int amountSubMax, EPRINT_REGION eRegion)
        {
            if (options == null)
                return;

            foreach (V2OrderGoodsOption option in options)
            {
                if (option != null)
                    printSubMenus2(option.NAME, option.QUANTITY, option.AMOUNT, prefixSub, nameSubMax, countSubMax, amountSubMax, eRegion);
            }
        }

        private void PrintOrderGoodsMemo(V2OrderGoods goods, EPRINT_ALIGN eA, EPRINT_REGION eR, bool bPrefix)
        {
            // A null goods item prints no memo.
            if (goods != null)
                PrintOrderGoodsMemo(goods.ORDER_GOODS_MEMO, eA, eR, bPrefix);
        }

        /// <summary>
        /// The memo of one order line under it, each line marked " * " when bPrefix is set.
        /// </summary>
        private void PrintOrderGoodsMemo(string strMemo, EPRINT_ALIGN eA, EPRINT_REGION eR, bool bPrefix)
        {
            if (string.IsNullOrEmpty(strMemo))
                return;

            // The memo is trimmed, then each of its lines is drawn separately in the given
            // alignment and region.
            foreach (string strLine in strMemo.Trim().Replace("\r\n", "\n").Split('\n'))
                T_DrawText(eA, (bPrefix ? " * " : "") + strLine, eR, false);
        }
        #endregion

        #region [ 그릇 회수 ]
        /// <summary>
        /// The dish-recovery sheet of one courier: one block per order (number, address, contact).
        /// </summary>
        public void PrintRecoveryPlate(string strRecoveryManName, List<Order> lstOrder)
        {
            // Unlike the order documents, this sheet opens and ends its own print job.
            if (T_StartPrint(false) == false)
                return;

            T_DrawText(EPRINT_ALIGN.CENTER, "[그릇 회수]", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("회수 담당 : {0}", strRecoveryManName), EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD, false);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("출력 시간 : {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm")), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("회수 건수 : {0}", lstOrder == null ? 0 : lstOrder.Count), EPRINT_REGION.ETC_DEFAULT_TEXT, false);

            if (lstOrder != null)
            {
                foreach (Order order in lstOrder)
                {
                    if (order == null) continue;
                    T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문번호 : {0}  ({1})", getOrderNumber(order), order.ORDER_DATE.ToString("MM-dd HH:mm")), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주    소 : {0}", order.GetFullAddressText()), EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD, false);
                    // The contact is whatever StringUtil.getOrderTelNumber chooses for the order.
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("연 락 처 : {0}", StringUtil.getOrderTelNumber(order)), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                }
            }
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);

            T_EndPrint(false);
        }
        #endregion
    }

    /// <summary>
    /// Per-thread arguments of PrinterMgr.Thread_Print_DeliveryPaper_OrderPaper_Receipt.
    /// </summary>
    public class CPrintThreadParam
    {
        public int m_iPrinterIndex;
        public bool m_bDelivery;
        public bool m_bCancelOrder;
        public Order m_pOrderData;
        /// <summary>
        /// Null means the order sheet is printed from the order's own lines, as it is in
        /// PrintOrderInfo and GetPrintOrderInfoGoodsCount.
        /// </summary>
        public CODHList m_ODHList;
        public bool m_isPrintOrderInfo;
    }
}
