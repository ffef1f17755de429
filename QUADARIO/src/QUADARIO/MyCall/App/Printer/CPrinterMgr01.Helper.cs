/*
 * Prints receipt rule lines, aligned text and line feeds, and lays out the delivery contact,
 * address and memo on a receipt, sending each to whichever printer family `mConnectedPrinter`
 * selects. For Bixolon printers nothing flows as a stream: each call draws at (`iCurX`, `iCurY`)
 * in `m_PrintData` and then moves `iCurY` down by the height the driver returns. `eCurAlign`
 * remembers the last alignment, so a control glyph is emitted only when it changes. Serial
 * printers go through `mSerialPrinter`, and the default printer gets plain text with CRLF through
 * `LKPrint`. The two delivery helpers only call `T_DrawText` and `T_DrawLine`, choosing labels and
 * lines from per-printer properties read through `m_ePrinterNo`.
 */
using System;
using QUADARIO.MyCall.App.AppConfig;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Service;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Printer
{
    public partial class PrinterMgr
    {
        /// <summary>
        /// Draws one full-width (42 character) rule of dashes, equals signs or stars; any other
        /// line type prints nothing on every printer family.
        /// </summary>
        protected void T_DrawLine(EDRAW_LINE_TYPE eLineType, bool bDeliveryAppStyle = false)
        {
            switch (this.mConnectedPrinter)
            {
				case PRINTER_TYPE.BIXOLON:
				{
					// Bixolon rules must start at the left edge, so if the last text was centred
					// or right-aligned, the left-alignment control glyph is printed first and its
					// height is added to `iCurY`.
					if (this.m_PrintData.eCurAlign != EPRINT_ALIGN.LEFT)
					{
						this.m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(this.m_PrintData.iCurX, this.m_PrintData.iCurY, "FontControl", 0, "w", CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)this.m_ePrinterNo).GetBoolVal());
						this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
						this.m_PrintData.eCurAlign = EPRINT_ALIGN.LEFT;
					}
					switch (eLineType)
					{
					case EDRAW_LINE_TYPE.DASH_0:
						this.m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(this.m_PrintData.iCurX, this.m_PrintData.iCurY, "FontA11", 0, "------------------------------------------", CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)this.m_ePrinterNo).GetBoolVal());
						this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
						return;
					case EDRAW_LINE_TYPE.DASH_1:
						this.m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(this.m_PrintData.iCurX, this.m_PrintData.iCurY, "FontA11", 0, "==========================================", CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)this.m_ePrinterNo).GetBoolVal());
						this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
						return;
					case EDRAW_LINE_TYPE.STAR_0:
						this.m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(this.m_PrintData.iCurX, this.m_PrintData.iCurY, "FontA11", 0, "******************************************", CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)this.m_ePrinterNo).GetBoolVal());
						this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
						return;
					default:
							return;
					}
				}
				// Both serial kinds share this path; in the default style, style and alignment are
				// reset before the rule is written, while the delivery-app style leaves them as
				// they are.
				case PRINTER_TYPE.SERIAL_PRT:
				case PRINTER_TYPE.SERIAL_NETWORK:
					if (!bDeliveryAppStyle)
					{
						this.mSerialPrinter.SetStyleOff();
						this.mSerialPrinter.SetAlignLeft();
						switch (eLineType)
						{
						case EDRAW_LINE_TYPE.DASH_0:
							this.mSerialPrinter.WriteLine("------------------------------------------");
							return;
						case EDRAW_LINE_TYPE.DASH_1:
							this.mSerialPrinter.WriteLine("==========================================");
							return;
						case EDRAW_LINE_TYPE.STAR_0:
							this.mSerialPrinter.WriteLine("******************************************");
							return;
						default:
							return;
						}
					}
					else
					{
						// Delivery-app style writes the bytes built by `GetByteTextLine` rather
						// than calling `WriteLine`.
						switch (eLineType)
						{
						case EDRAW_LINE_TYPE.DASH_0:
							this.mSerialPrinter.WriteByteArray(this.mSerialPrinter.GetByteTextLine("------------------------------------------"));
							return;
						case EDRAW_LINE_TYPE.DASH_1:
							this.mSerialPrinter.WriteByteArray(this.mSerialPrinter.GetByteTextLine("=========================================="));
							return;
						case EDRAW_LINE_TYPE.STAR_0:
							this.mSerialPrinter.WriteByteArray(this.mSerialPrinter.GetByteTextLine("******************************************"));
							return;
						default:
							return;
						}
					}
				
				case PRINTER_TYPE.DEFAULT:
					switch (eLineType)
					{
					case EDRAW_LINE_TYPE.DASH_0:
						// The vendor print call gets no automatic newline, so each rule carries
						// its own CRLF.
						LKPrint.PrintText("------------------------------------------\r\n", 0, 0, 0);
						return;
					case EDRAW_LINE_TYPE.DASH_1:
						LKPrint.PrintText("==========================================\r\n", 0, 0, 0);
						return;
					case EDRAW_LINE_TYPE.STAR_0:
						LKPrint.PrintText("******************************************\r\n", 0, 0, 0);
						return;
					default:
						return;
					}
                    
            }
        }
        /// <summary>
        /// Prints one string in the given alignment and region style, then records `eA` as the
        /// current alignment for all printer types, though only the Bixolon branch reads it.
        /// </summary>
        protected void T_DrawText(EPRINT_ALIGN eA, String strText, EPRINT_REGION eR, bool bDeliveryAppStyle = false)
        {
			// The all-bold property is passed only to Bixolon calls; the default-printer branch
			// uses its own `boldMode`.
			bool bAllBold = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)this.m_ePrinterNo).GetBoolVal();
            switch (this.mConnectedPrinter)
            {
				case PRINTER_TYPE.BIXOLON:
				{
					// Prints the control glyph for the new alignment (left "w", centre "x", right
					// "y") only when it differs from the previous call, and moves down by its
					// height, so repeated calls with the same alignment add no extra output.
					if (this.m_PrintData.eCurAlign != eA)
					{
						switch (eA)
						{
						case EPRINT_ALIGN.LEFT:
							this.m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(this.m_PrintData.iCurX, this.m_PrintData.iCurY, "FontControl", 0, "w", bAllBold);
							this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
							break;
						case EPRINT_ALIGN.CENTER:
							this.m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(this.m_PrintData.iCurX, this.m_PrintData.iCurY, "FontControl", 0, "x", bAllBold);
							this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
							break;
						case EPRINT_ALIGN.RIGHT:
							this.m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(this.m_PrintData.iCurX, this.m_PrintData.iCurY, "FontControl", 0, "y", bAllBold);
							this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
							break;
						}
					}
					// Text longer than a 42-character line is wrapped by `PrintMultiLine_BIXOLON`,
					// which receives the height and Y position by reference; afterwards `iCurY` is
					// advanced once more by the resulting `iTextHeight`. Text of up to 42
					// characters is printed in a single call.
					if (StringUtil.GetTextLength(strText) > 42)
					{
						EPRINT_REGION_FONT_SIZE fontSize = this.GetFontSize_ByRegion(eR);
						this.PrintMultiLine_BIXOLON(strText, ref this.m_PrintData.iTextHeight, ref this.m_PrintData.iCurY, false, PRINT_FONT.FONT_Z01, fontSize);
						this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
					}
					else
					{
						this.m_PrintData.iTextHeight = this.Print_ByRegion_BIXLON(this.m_PrintData.iCurX, this.m_PrintData.iCurY, strText, eR);
						this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
					}
					break;
				}
				case PRINTER_TYPE.SERIAL_PRT:
				case PRINTER_TYPE.SERIAL_NETWORK:
				{
					// Alignment, region style and delivery-app style are all handled by the serial
					// helper.
					this.Print_ByRegion_Serial(eA, strText, eR, bDeliveryAppStyle);
					break;
				}
				case PRINTER_TYPE.DEFAULT:
				{
					int boldMode = 0;
					this.Print_ByRegion_Vendor(eA, strText, eR, boldMode);
					break;
				}
            }
            this.m_PrintData.eCurAlign = eA;
        }


        /// <summary>
        /// Advances the paper by `byLine` lines on serial and default printers; the Bixolon branch
        /// ignores `byLine` and only moves `iCurY` down by one current text height.
        /// </summary>
        protected void T_LineFeed(byte byLine, bool bDeliveryAppStyle = false)
        {
            switch (this.mConnectedPrinter)
            {
				case PRINTER_TYPE.BIXOLON:
				{
					this.m_PrintData.iCurY += this.m_PrintData.iTextHeight;
					return;
				}
				case PRINTER_TYPE.SERIAL_PRT:
				case PRINTER_TYPE.SERIAL_NETWORK:
					// In delivery-app style every feed except the last is LF, CR, space, and the
					// last is bare LF, CR. For example, `byLine` 3 writes two padded feeds and
					// then one plain one. `byLine` 0 writes nothing and falls through to the
					// break.
					if (bDeliveryAppStyle)
					{
						if (byLine > 0)
						{
							// `byLine - 1` is computed as an int, so with `byLine` 1 the loop runs
							// zero times.
							for (byte b = 0; b < byLine - 1; b += 1)
							{
								byte[] paddedFeed = new byte[]
								{
									10,
									13,
									32
								};
								this.mSerialPrinter.WriteByteArray(paddedFeed);
							}
							byte[] lastFeed = new byte[]
							{
								10,
								13
							};
							this.mSerialPrinter.WriteByteArray(lastFeed);
							return;
						}
					}
					else
					{
						this.mSerialPrinter.LineFeed(byLine);
						return;
					}
                    break;
				case PRINTER_TYPE.DEFAULT:
				{
					// Builds `byLine` CRLF pairs into one string and prints it in a single call;
					// with 0 an empty string is sent.
					string lineFeeds = "";
					for (int i = 0; i < byLine; i++)
					{
						lineFeeds += "\r\n";
					}
					LKPrint.PrintText(lineFeeds, 0, 0, 0);
					return;
				}
            }
        }

        /// <summary>
        /// Prints the contact number and, unless `ORDER_TYPE_SUB` is exactly "T", the delivery
        /// course and address lines. `bUnionAddressPrinted` ensures that in union mode at most one
        /// combined "주소" line appears, even when both the lot-based and road-name parts are
        /// present.
        /// </summary>
        private void PrintDeliveryAddress(Order order)
        {
            int orderFrom = OrderFrom.getFrom(order.ORDER_FROM);
            string orderTelNumber = StringUtil.getOrderTelNumber(order);
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("연 락 처 : {0}", orderTelNumber), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
            // For sub-type "T" only the contact line is printed; the course and all address lines
            // are skipped.
            if (string.Compare("T", order.ORDER_TYPE_SUB) != 0)
            {
                bool bUnionAddressPrinted = false;
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("배달코스 : {0}", order.DISPLAY_ADDR), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);

                if (!string.IsNullOrEmpty(order.CUSTOMER_ADDRESS_2))
                {
                    // Baemin orders whose `ADDRESS_GUBUN` is exactly "R" (case-sensitive) build
                    // the lot-based line from `LAND_LOT_BASED_ADDRESS` instead of the order's
                    // full-address helper. The same property precedence applies: union first, then
                    // full address, then the short form.
                    if (orderFrom == OrderFrom.DELIVERY_APP_BAEMIN && string.Compare(order.ADDRESS_GUBUN, "R", false) == 0)
                    {
                        if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE, (int)this.m_ePrinterNo).GetBoolVal())
                        {
                            string lotAddress = AddressUtils.makeFullAddress(order.LAND_LOT_BASED_ADDRESS);
                            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소 : {0}", lotAddress), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                            bUnionAddressPrinted = true;
                        }
                        else if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_FULL_ADDRESS, (int)this.m_ePrinterNo).GetBoolVal())
                        {
                            string lotAddress = AddressUtils.makeFullAddress(order.LAND_LOT_BASED_ADDRESS);
                            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소(지  번) : {0}", lotAddress), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                        }
                        else
                        {
                            // Short form for this case: only the middle part of the split
                            // lot-based address, followed by `CUSTOMER_ADDRESS_2`.
                            QUADARIO.MyCall.App.Utils.AddressUtils.AddressPart addressPart = QUADARIO.MyCall.App.Utils.AddressUtils.splitAddressLandLotBased(order.LAND_LOT_BASED_ADDRESS, false);
                            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소(지  번) : {0}", addressPart.middle + " " + order.CUSTOMER_ADDRESS_2), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                        }
                    }
                    else if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE, (int)this.m_ePrinterNo).GetBoolVal())
                    {
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소 : {0}", order.GetFullAddressTextByType("D", false)), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                        bUnionAddressPrinted = true;
                    }
                    else if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_FULL_ADDRESS, (int)this.m_ePrinterNo).GetBoolVal())
                    {
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소(지  번) : {0}", order.GetFullAddressTextByType("D", false)), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                    }
                    else
                    {
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소(지  번) : {0}", order.CUSTOMER_ADDRESS_2), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                    }
                }
                // Runs independently of the lot block. For example, with union on and both parts
                // filled, the lot block already printed "주소" and this block prints nothing. With
                // union on and only `ROAD_NAME_ADDRESS_2` filled, it prints the "R" full address
                // here.
                if (!string.IsNullOrEmpty(order.ROAD_NAME_ADDRESS_2))
                {
                    if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE, (int)this.m_ePrinterNo).GetBoolVal())
                    {
                        if (!bUnionAddressPrinted)
                        {
                            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소 : {0}", order.GetFullAddressTextByType("R", false)), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                            bUnionAddressPrinted = true;
                        }
                    }
                    else
                    {
                        if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_FULL_ADDRESS, (int)this.m_ePrinterNo).GetBoolVal())
                        {
                            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소(도로명) : {0}", order.GetFullAddressTextByType("R", false)), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                            // Returning here skips only the short road-name line below, which is
                            // the last step of the method anyway.
                            return;
                        }
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주소(도로명) : {0}", order.ROAD_NAME_ADDRESS_2), EPRINT_REGION.DELIVERY_CUSTOMER_INFO, false);
                    }
                }
            }
        }
        /// <summary>
        /// Prints the order memo only when the memo-in-delivery property is on and `ORDER_MEMO` is
        /// non-empty. It is framed by a "=" rule before it when `MEMO_PRINT_POSITION` is 1, or a
        /// "-" rule after it when it is 0; any other value prints no rule.
        /// </summary>
        private void PrintDeliverInfo_Memo(Order mNewOrder)
        {
            bool bPrintMemo = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_MEMO_IN_DELIVERY, (int)this.m_ePrinterNo).GetBoolVal();
            if (bPrintMemo && !string.IsNullOrEmpty(mNewOrder.ORDER_MEMO))
            {
                int memoPosition = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.MEMO_PRINT_POSITION, (int)this.m_ePrinterNo).GetIntVal();
                if (memoPosition == 1)
                {
                    this.T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
                }
                bool bUnionType = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE, (int)this.m_ePrinterNo).GetBoolVal();
                // Union mode flattens the memo into one centred line with newlines turned into
                // spaces, e.g. "a\nb" becomes "메모 : a b". Longer results are wrapped by
                // `T_DrawText` on Bixolon.
                if (bUnionType)
                {
                    string memoLine = "메모 : ";
                    memoLine += mNewOrder.ORDER_MEMO.Replace("\n", " ");
                    this.T_DrawText(EPRINT_ALIGN.CENTER, memoLine, EPRINT_REGION.DELIVERY_MEMO, false);
                }
                else
                {
                    this.T_DrawText(EPRINT_ALIGN.CENTER, "- 메모 -", EPRINT_REGION.DELIVERY_MEMO, false);

                    // Otherwise a centred header is printed, then each '\n'-separated piece on its
                    // own left-aligned line. Empty pieces are still printed, and any '\r' stays in
                    // the text.
                    string[] ArrStrText = mNewOrder.ORDER_MEMO.Split(new Char[] { '\n' });
                    for (var i = 0; i < ArrStrText.Length; i++)
                    {

                        this.T_DrawText(EPRINT_ALIGN.LEFT, ArrStrText[i], EPRINT_REGION.DELIVERY_MEMO, false);

                    }
                }

                // The position is read again after printing; the rule after the memo depends on
                // this second reading.
                memoPosition = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.MEMO_PRINT_POSITION, (int)this.m_ePrinterNo).GetIntVal();
                if (memoPosition == 0)
                {
                    this.T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
                }
            }
        }
    }
}
