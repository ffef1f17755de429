/*
 * Draws the goods section of order slips and the whole bill ("계산서") printout as fixed-width text
 * rows through T_DrawText and T_DrawLine, as one part of PrinterMgr. PrintOrderInfo_Body and
 * PrintCalcPaper_Body pick a layout from Program.UseV2. Each goods row is built the same way:
 * getStringByByte cuts the name to a column width, spaces pad it, counts and amounts are
 * right-aligned, and any overflow text goes on following lines. IsPrintOrderGood decides per goods
 * item whether this printer (m_ePrinterNo) should print it, using the goods' comma-separated
 * printer list. Option lines pick their font region from the GOODS_OPTION_FONT_SIZE printer
 * property, and PrintCalcPaper draws header, body, total and tail in that order without opening a
 * print job itself, unlike TestPrint_ReceiptTail, which wraps its output in T_StartPrint and
 * T_EndPrint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TR.Common.Helpers;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.GoodsProperty;
using QUADARIO.MyCall.App.PackageOrder;
using System.Threading;

namespace QUADARIO.MyCall.App.Printer
{
    public partial class PrinterMgr
    {
        /// <summary>
        /// Prints the goods list of an order slip, either from the order's current goods or, when
        /// ODHList is given, from its modification history, then the optional memo, tail and serial
        /// number.
        /// </summary>
        private void PrintOrderInfo_Body_V2_2(Model.Order mNewOrder, Model.CODHList ODHList)
		{
			if (mNewOrder == null)
				return;

            // The goods master list is loaded once per call so each row can be filtered by
            // printer; if the query yields null, IsPrintOrderGood returns true and every row
            // prints.
            DAO.DaoBaseCRM oCRM = new DAO.DaoBaseCRM();
            IList<V2Goods> lstCSGoods = null;
            if (oCRM != null) lstCSGoods = oCRM.V2SelectGoods();

			T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
			T_DrawText(EPRINT_ALIGN.LEFT, "상품명                          수량  비고", EPRINT_REGION.ORDER_INFO_GOODS_LIST, false);
			T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);
			
			// No history list means a plain order: rows come straight from
			// mNewOrder.OrderGoodsList, with no change/cancel/add tag.
			if (ODHList == null)
			{
				if (mNewOrder.OrderGoodsList != null)
				{
                    foreach (V2OrderGoods mDetail in mNewOrder.OrderGoodsList)
                    {
                        if (mDetail == null || (IsPrintOrderGood(lstCSGoods, mDetail.GOODS_ID) == false))
                            continue;

                        string strGoods_Name = mDetail.NAME;
                        if (mDetail.ORDER_TYPE_SUB == "T")
                            strGoods_Name += PackageOrderDefine.PACKAGE_STRING;

                        // Name column is 30 wide and the count column 6 wide, right-aligned; the
                        // padding loop starts at iBlankCount, so that out value counts the width
                        // already used by the returned name.
                        int iNameMaxLength = 30;
                        int iCountMaxLength = 6;

                        int iBlankCount = 0;
                        string strRemain = null;
                        string strGoodsName = getStringByByte(strGoods_Name, iNameMaxLength, out iBlankCount, out strRemain);
                        // Quantity gets a thousands separator; e.g. 1500 becomes "1,500" (5
                        // chars), so the loop below adds 1 space to fill the 6-wide column.
                        string strCount = mDetail.QUANTITY.ToString("#,##0");

                        string Final_Print_Row_Text = strGoodsName;
                        for (int i = iBlankCount; i < iNameMaxLength; i++)
                            Final_Print_Row_Text += " ";

                        for (int i = strCount.Length; i < iCountMaxLength; i++)
                            Final_Print_Row_Text += " ";
                        Final_Print_Row_Text += strCount;
                        // Name text that did not fit in 30 columns goes on the next line(s);
                        // breaks are normalised to CRLF so a lone LF and CRLF print alike.
                        if (!string.IsNullOrEmpty(strRemain))
                        {
                            Final_Print_Row_Text += "\r\n" + strRemain.Replace("\r\n", "\n").Replace("\n", "\r\n");
                        }
                        T_DrawText(EPRINT_ALIGN.LEFT, Final_Print_Row_Text, EPRINT_REGION.ORDER_INFO_GOODS_LIST, false);

                        // Structured options are preferred; only when there are none is the
                        // free-text SUB_MENU_NOTE split into lines and printed.
                        if (mDetail.options != null && mDetail.options.Count > 0)
                            printSubMenusOrderInformation2(mDetail.options, " + ", 30, 6, 6, EPRINT_REGION.RECEIPT_ORDER_LIST);
                        else
                        {
                            string[] strSubMenus = getSubMenus(mDetail.SUB_MENU_NOTE);
                            printSubMenus(strSubMenus);
                        }
                        PrintOrderGoodsMemo(mDetail, EPRINT_ALIGN.LEFT, EPRINT_REGION.ORDER_INFO_GOODS_LIST, true);
                    }
				}
			}
			else
			{
				// History rows are walked from the last element to the first, so they print in
				// reverse list order.
				for (int i = ODHList.m_ListV2.Count - 1; i >= 0; i--)
				{
					V2OrderGoodsHistory ODH = ODHList.m_ListV2.ElementAt(i);
					if (ODH != null && IsPrintOrderGood(lstCSGoods, ODH.GOODS_ID))
					{
						// Option history for this row is looked up by order number, modify number
						// and item id so options match the same modification.
						IList<V2OrderGoodsOptionHistory> mLstOptionHistory = oCRM == null ? null : oCRM.V2SelectOrderGoodsOptionHistory(ODH.ORDER_NO, ODH.MODIFY_NO, ODH.ORDER_ITEM_ID, null, null);
						string strGoods_Name = ODH.NAME;
						if (ODH.ORDER_TYPE_SUB == "T")
							strGoods_Name += PackageOrderDefine.PACKAGE_STRING;

						int iNameMaxLength = 30;
						int iCountMaxLength = 6;

						int iBlankCount = 0;
						string strRemain = null;
						string strGoodsName = getStringByByte(strGoods_Name, iNameMaxLength, out iBlankCount, out strRemain);
						string strCount = ODH.QUANTITY.ToString("#,##0");

						string Final_Print_Row_Text = strGoodsName;
						for (int j = iBlankCount; j < iNameMaxLength; j++)
							Final_Print_Row_Text += " ";

						for (int j = strCount.Length; j < iCountMaxLength; j++)
							Final_Print_Row_Text += " ";
						Final_Print_Row_Text += strCount;
						// Modify number 1 is treated as the first print and gets no tag; later
						// ones mark each row by quantity: 0 "변경", negative "취소", positive "추가"
						// (e.g. -2 prints "취소").
						if (ODHList.m_iModifyNo != 1)
						{
							if (ODH.QUANTITY == 0)
								Final_Print_Row_Text += "  변경";
							else if (ODH.QUANTITY < 0)
								Final_Print_Row_Text += "  취소";
							else
								Final_Print_Row_Text += "  추가";
						}
						if (!string.IsNullOrEmpty(strRemain))
						{
							Final_Print_Row_Text += "\r\n" + strRemain.Replace("\r\n", "\n").Replace("\n", "\r\n");
						}
						T_DrawText(EPRINT_ALIGN.LEFT, Final_Print_Row_Text, EPRINT_REGION.ORDER_INFO_GOODS_LIST, false);

						printSubMenusOrderInformation2(ODHList.m_iModifyNo, ODH, mLstOptionHistory, " + ", 30, 6, 6, EPRINT_REGION.RECEIPT_ORDER_LIST);

						PrintOrderGoodsMemo(ODH.ORDER_GOODS_MEMO, EPRINT_ALIGN.LEFT, EPRINT_REGION.ORDER_INFO_GOODS_LIST, true);
					}
				}
			}

			// The order memo goes here only when MEMO_PRINT_POSITION is 1 for this printer.
			if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.MEMO_PRINT_POSITION, (int)m_ePrinterNo).GetIntVal() == 1)
				PrintOrderInfo_Memo(mNewOrder);

			if (Properties.Settings.Default.ORDER_SHEET_TAIL)
			{
				T_DrawText(EPRINT_ALIGN.LEFT, " ", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
				T_DrawText(EPRINT_ALIGN.LEFT, Program.g_ReceiptExtMgr.GetStringTail(), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
			}

			#region [ 일련번호 ]
			// The serial number is the last 4 characters of ORDER_NO parsed as an integer;
			// ORDER_NO must be longer than 4, so e.g. "A10123" gives 123, printed as "일련번호 :  123"
			// right-aligned in 38 columns, while a non-numeric tail prints nothing.
			Int32 iSequnceNum;
			if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER, (int)m_ePrinterNo).GetBoolVal()
				&& (mNewOrder.ORDER_NO.Length > 4) && (Int32.TryParse(mNewOrder.ORDER_NO.Substring(mNewOrder.ORDER_NO.Length - 4), out iSequnceNum)))
			{
                T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ORDER_INFO_GOODS_LIST, false);
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("{0,38}", string.Format("일련번호 : {0,4}", iSequnceNum)), EPRINT_REGION.ORDER_INFO_GOODS_LIST, false);
			}
			#endregion
		}

		private void PrintOrderInfo_Body(Model.Order mNewOrder, Model.CODHList ODHList)
		{
			// Program.UseV2 selects the V2 layout; otherwise the V1 body is used.
			if (Program.UseV2)
			{
				PrintOrderInfo_Body_V2_2(mNewOrder, ODHList);
			}
			else
			{
				PrintOrderInfo_Body_V1(mNewOrder, ODHList);
			}
		}

		//接受 mCRM 的资讯显示订单的总数
		private void Print_TotalOrderCount(Model.Order NewOrder, EPRINT_REGION eR)
		{
			// Needs the SHOW_TOTAL_ORDER_COUNT property on and a non-empty phone number; the phone
			// is trimmed before the count query.
			if (	CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOW_TOTAL_ORDER_COUNT, (Int32)m_ePrinterNo).GetBoolVal()
				 && NewOrder.CUSTOMER_TEL_NUM != null && NewOrder.CUSTOMER_TEL_NUM != "")
			{
				DAO.DaoBaseCRM mCRM = new DAO.DaoBaseCRM();
				Hashtable mHash = new Hashtable();
				mHash.Add("CUSTOMER_TEL_NUM", NewOrder.CUSTOMER_TEL_NUM.Trim());
				IList<Hashtable> mListHash = mCRM.SelectData("Order.SelectOrderedHistoryCnt", mHash);
				if (mListHash != null && mListHash.Count > 0)
				{
					// Only the CNT field of the first result row is used; a count of "0" prints
					// nothing.
					Hashtable mResultHash = mListHash[0];
					if (mResultHash != null && mResultHash.ContainsKey("CNT"))
					{
						String strResult = mResultHash["CNT"].ToString();
						if (strResult != "0")
						{
							// Only these two regions print, differing just in the label spacing;
							// any other region prints nothing.
							switch (eR)
							{
								case EPRINT_REGION.DELIVERY_ORDER_INFO:
                                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문횟수 : {0}회", strResult), eR, false);
									break;

								case EPRINT_REGION.ORDER_INFO_INFO:
                                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문 횟수 : {0}회", strResult), eR, false);
									break;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// V1 printer filter: a goods code must match exactly one entry to be checked; no match or
        /// several matches print.
        /// </summary>
        private Boolean IsPrintOrderGood(IList<Model.Goods> GoodsList, string strGoodsCode)
		{
			if (GoodsList == null)
				return true;

			IOrderedEnumerable<Model.Goods> mOG = from G in GoodsList
												  where G.GOODS_CODE == strGoodsCode
												  orderby G
												  select G;
			if (mOG.Count() == 1)
			{
				foreach (Model.Goods M in mOG)
				{
					// The not-all marker blocks every printer; any value other than the all marker
					// is read as a comma list that must contain the printer's enum value plus one
					// (value 1 looks for "2").
					if (M.PIDS == CGoodPropDefine.NOT_ALL_PRINTER_DB)
						return false;

					if (M.PIDS != CGoodPropDefine.ALL_PRINTER_DB)
						if ((from S in M.PIDS.Split(',').Where(S => S == ((Int32)m_ePrinterNo + 1).ToString())
							 orderby S 
							 select S).Count() <= 0)
							return false;
				}
			}
			return true;
		}

        // v2 检查
        private Boolean IsPrintOrderGood(IList<V2Goods> v2GoodsList, string GOODS_ID)
        {
            if (v2GoodsList == null || String.IsNullOrEmpty(GOODS_ID))
                return true;

            V2Goods mOG = v2GoodsList.Where(o => GOODS_ID.Equals(o.GOODS_ID)).FirstOrDefault();
            if (mOG != null)
            {
                if (CGoodPropDefine.NOT_ALL_PRINTER_DB.Equals(mOG.GOODS_PIDS))
                    return false;

                if (!CGoodPropDefine.ALL_PRINTER_DB.Equals(mOG.GOODS_PIDS))
                {
                    var mTemp = mOG.GOODS_PIDS.Split(',');
                    // The comma list is matched by whole entries, so "12" does not count as "1";
                    // no exact entry means this printer skips the goods.
                    if (String.IsNullOrEmpty(mTemp != null ? mTemp.Where(o => o.Equals(((Int32)m_ePrinterNo + 1).ToString())).FirstOrDefault() : null))
                        return false;
                }                
            }

            return true;
        }


		#region [ 계산서 인쇄 ]

        /// <summary>
        /// Draws the bill in fixed order header, body, total, then the optional tail; exceptions
        /// are shown to the user and rethrown to the caller.
        /// </summary>
        public void PrintCalcPaper(QUADARIO.MyCall.App.Model.Order mNewOrder)
        {
            if (mNewOrder == null)
                return;

            try
            {
                PrintCalcPaper_Header(mNewOrder);
                PrintCalcPaper_Body(mNewOrder);
                PrintCalcPaper_Result(mNewOrder);

                if (QUADARIO.MyCall.App.Properties.Settings.Default.CALC_PAPER_TAIL)
                {
                    T_DrawText(EPRINT_ALIGN.LEFT, " ", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                    T_DrawText(EPRINT_ALIGN.LEFT, Program.g_ReceiptExtMgr.GetStringTail(), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex);
                throw ex;
            }
        }

        public void PrintCalcPaper_Header(QUADARIO.MyCall.App.Model.Order NewOrder)
        {
			if (NewOrder == null)
				return;

			// The floor name is added to the title only when GetFloorName returns a non-empty
			// string.
			String strFloorName = GetFloorName(null, NewOrder);
			if (strFloorName != "")
				T_DrawText(EPRINT_ALIGN.CENTER, string.Format("[계 산 서 - {0} {1}]", strFloorName , NewOrder.TABLE_NAME), EPRINT_REGION.CALC_PAPER_TITLE, false);
			else
				T_DrawText(EPRINT_ALIGN.CENTER, string.Format("[계 산 서 - {0}]", NewOrder.TABLE_NAME), EPRINT_REGION.CALC_PAPER_TITLE, false);
			T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
			// "g" gives the general short date and time in the current culture.
			T_DrawText(EPRINT_ALIGN.LEFT, string.Format("판매 시간 : {0:g}", NewOrder.ORDER_DATE), EPRINT_REGION.CALC_PAPER_INFO, false);
			T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문 번호 : {0}", getOrderNumber(NewOrder)), EPRINT_REGION.CALC_PAPER_INFO, false);
        }

        /// <summary>
        /// V1 bill body: nFLen is the display width of the header word and nBLen 14, the width of
        /// the price/qty/amount block, so numbers always start at column nFLen + nBLen.
        /// </summary>
        public void PrintCalcPaper_BodyV1(QUADARIO.MyCall.App.Model.Order NewOrder)
        {
			if (NewOrder == null)
				return;
			if (NewOrder.mLstOrderDetail == null)
				return;

			T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
			T_DrawText(EPRINT_ALIGN.LEFT, "상품명                  단가 수량     금액", EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
			T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);

			var str = "";
			var nBLen = 14; //「단가 수량     금액」갯수
			var nFLen = StringUtil.GetTextLength("상품명");
			foreach (QUADARIO.MyCall.App.Model.OrderDetail detail in NewOrder.mLstOrderDetail)
			{
				int spaceLengthName = 0;
				int goodsNameLength = StringUtil.GetTextLength(detail.GOODS_NAME);

				#region "reDevel..."
				var subMenus = getSubMenus(detail.SUB_MENU_NOTE);
				// A name at least nFLen + nBLen wide, or one with sub menus, takes its own line
				// and the numbers follow on a separate line indented by nFLen + nBLen spaces.
				if (goodsNameLength >= (nFLen + nBLen) || ((subMenus != null) && (subMenus.Length != 0)))
				{
					T_DrawText(EPRINT_ALIGN.LEFT, detail.GOODS_NAME, EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
					if ((detail.ORDER_DETAIL_SUB != null) && (detail.ORDER_DETAIL_SUB.Count > 0))
					{
						// Structured sub rows win over the note text, as in the order slip.
						printSubMenus(detail.ORDER_DETAIL_SUB, " + ", 21, 6, 14, EPRINT_REGION.RECEIPT_ORDER_LIST);
					}
					else
					{
						printSubMenus(subMenus);
					}
					string strBlank = "";
					strBlank = new string(' ', (nFLen + nBLen)); //「단가 수량     금액」위치 까지
					// Price, quantity and amount are right-aligned in 8, 4 and 8 columns with
					// single spaces between.
					str = string.Format("{0}{1,8} {2,4} {3,8}", strBlank, detail.AMOUNT.ToString("#,##0"), detail.QTY, detail.DISCOUNTEDPRICE.ToString("#,##0"));
					T_DrawText(EPRINT_ALIGN.LEFT, str, EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
				}
				else
				{
					// Padding keeps the numbers aligned: a name nFLen + 3 wide gets 14 - 3 = 11
					// spaces, one nFLen - 2 wide gets 14 + 2 = 16.
					if (goodsNameLength >= nFLen)
					{
						spaceLengthName = nBLen - (goodsNameLength - nFLen);
					}
					else
					{
						spaceLengthName = nBLen + (nFLen - goodsNameLength);
					}

					string strBlank = "";
					if (spaceLengthName > 0)
						strBlank = new string(' ', spaceLengthName);
					str = string.Format("{0}{1}{2,8} {3,4} {4,8}", detail.GOODS_NAME, strBlank, detail.AMOUNT.ToString("#,##0"), detail.QTY, detail.DISCOUNTEDPRICE.ToString("#,##0"));
					T_DrawText(EPRINT_ALIGN.LEFT, str, EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
				}
				#endregion
			}
        }

        /// <summary>
        /// V2 variant of the same two-case layout, using V2OrderGoods fields, the package suffix
        /// for ORDER_TYPE_SUB "T" and the goods memo.
        /// </summary>
        public void PrintCalcPaper_BodyV2(QUADARIO.MyCall.App.Model.Order NewOrder)
        {
            if (NewOrder == null || NewOrder.OrderGoodsList == null)
                return;

			T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
			T_DrawText(EPRINT_ALIGN.LEFT, "상품명                  단가 수량     금액", EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
			T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);

			var str = "";
			var nBLen = 14; //「단가 수량     금액」갯수
			var nFLen = StringUtil.GetTextLength("상품명");
			foreach (V2OrderGoods detail in NewOrder.OrderGoodsList)
			{
				string strGoodsName = detail.NAME;
                if (detail.ORDER_TYPE_SUB == "T")
                    strGoodsName += PackageOrderDefine.PACKAGE_STRING;

				int spaceLengthName = 0;
				int goodsNameLength = StringUtil.GetTextLength(strGoodsName);

				#region "reDevel..."
				// HasOptionMenu forces the split layout so option lines sit between the name and
				// its numbers.
				if (goodsNameLength >= (nFLen + nBLen) || detail.HasOptionMenu)
				{
					T_DrawText(EPRINT_ALIGN.LEFT, strGoodsName, EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
                    if (detail.HasOptionMenu)
                    {
                        printSubMenus(detail.options, " + ", 21, 6, 14, EPRINT_REGION.RECEIPT_ORDER_LIST);
                    }
                    else
                    {
                        var subMenus = getSubMenus(detail.SUB_MENU_NOTE);
                        printSubMenus(subMenus);
                    }
					string strBlank = "";
					strBlank = new string(' ', (nFLen + nBLen)); //「단가 수량     금액」위치 까지
					str = string.Format("{0}{1,8} {2,4} {3,8}", strBlank, detail.AMOUNT.ToString("#,##0"), detail.QUANTITY, detail.DISCOUNTED_AMOUNT.ToString("#,##0"));
					T_DrawText(EPRINT_ALIGN.LEFT, str, EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
					PrintOrderGoodsMemo(detail, EPRINT_ALIGN.LEFT, EPRINT_REGION.CALC_PAPER_GOODS_LIST, true);
				}
				else
				{
					if (goodsNameLength >= nFLen)
					{
						spaceLengthName = nBLen - (goodsNameLength - nFLen);
					}
					else
					{
						spaceLengthName = nBLen + (nFLen - goodsNameLength);
					}

					string strBlank = "";
					if (spaceLengthName > 0)
						strBlank = new string(' ', spaceLengthName);
					str = string.Format("{0}{1}{2,8} {3,4} {4,8}", strGoodsName, strBlank, detail.AMOUNT.ToString("#,##0"), detail.QUANTITY, detail.DISCOUNTED_AMOUNT.ToString("#,##0"));
					T_DrawText(EPRINT_ALIGN.LEFT, str, EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
					PrintOrderGoodsMemo(detail, EPRINT_ALIGN.LEFT, EPRINT_REGION.CALC_PAPER_GOODS_LIST, true);
				}
				#endregion
			}
        }

        /// <summary>
        /// Layout used by PrintCalcPaper_Body in V2 mode: columns of 20 (name), 7 (price), 5
        /// (quantity) and 10 (amount), 42 in total.
        /// </summary>
        public void PrintCalcPaper_BodyV2_2(QUADARIO.MyCall.App.Model.Order NewOrder)
        {
            if (NewOrder == null || NewOrder.OrderGoodsList == null)
                return;

            T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
            T_DrawText(EPRINT_ALIGN.LEFT, "상품명                 단가 수량      금액", EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, false);

            foreach (var detail in NewOrder.OrderGoodsList)
            {
                string strGoodsName = detail.NAME;
                if (detail.ORDER_TYPE_SUB == "T")
                    strGoodsName += PackageOrderDefine.PACKAGE_STRING;

                var iNameMaxLength = 20;
				var iPriceMaxLength = 7 ;
				var iQuantityMaxLength = 5 ;
				var iAmountMaxLength = 10;

				int iBlankCount = 0;
				string strRemain = null;
				var strGoodsName2 = getStringByByte(strGoodsName, iNameMaxLength, out iBlankCount, out strRemain);
				
				// Each number is right-aligned in its column; e.g. price 12000 becomes "12,000" (6
				// chars) and gets 1 leading space in the 7-wide price column.
				string strPrice = detail.PRICE.ToString("#,##0");
				string strQuantity = detail.QUANTITY.ToString("#,##0");
				string strAmount = detail.DISCOUNTED_AMOUNT.ToString("#,##0");

				string Final_Print_Row_Text = strGoodsName2;
				for (int i = iBlankCount; i < iNameMaxLength; i++)
					Final_Print_Row_Text += " ";
                
				for (int i = strPrice.Length; i < iPriceMaxLength; i++)
					Final_Print_Row_Text += " ";
				Final_Print_Row_Text += strPrice;

				for (int i = strQuantity.Length; i < iQuantityMaxLength; i++)
					Final_Print_Row_Text += " ";
				Final_Print_Row_Text += strQuantity;

				for (int i = strAmount.Length; i < iAmountMaxLength; i++)
					Final_Print_Row_Text += " ";
				Final_Print_Row_Text += strAmount;
				if (!string.IsNullOrEmpty(strRemain))
				{
					Final_Print_Row_Text += "\r\n" + strRemain.Replace("\r\n", "\n").Replace("\n", "\r\n");
				}

				T_DrawText(EPRINT_ALIGN.LEFT, Final_Print_Row_Text, EPRINT_REGION.CALC_PAPER_GOODS_LIST, false);
                // Both branches pause 100 ms before drawing option lines.
                if (detail.options != null && detail.options.Count > 0)
                {
					System.Threading.Thread.Sleep(100);
					printSubMenus2(detail.options, " + ", 20, 12, 10, EPRINT_REGION.CALC_PAPER_GOODS_LIST);
                }
                else
                {
                    var subMenus = getSubMenus(detail.SUB_MENU_NOTE);
					System.Threading.Thread.Sleep(100);
                    printSubMenus(subMenus);
                }

                PrintOrderGoodsMemo(detail, EPRINT_ALIGN.LEFT, EPRINT_REGION.CALC_PAPER_GOODS_LIST, true);                    
            }
        }

        public void PrintCalcPaper_Body(QUADARIO.MyCall.App.Model.Order NewOrder)
        {
            if (Program.UseV2)
            {
                PrintCalcPaper_BodyV2_2(NewOrder);
            }
            else
            {
                PrintCalcPaper_BodyV1(NewOrder);
            }
        }

        /// <summary>
        /// Prints the order's PAYMENT as the total, formatted with thousands separators and the won
        /// unit.
        /// </summary>
        public void PrintCalcPaper_Result(QUADARIO.MyCall.App.Model.Order NewOrder)
        {
			if (NewOrder == null)
				return;

			T_DrawLine(EDRAW_LINE_TYPE.DASH_1, false);
			T_DrawText(EPRINT_ALIGN.LEFT, "합계 금액 : " + NewOrder.PAYMENT.ToString("#,##0") + "원", EPRINT_REGION.CALC_PAPER_RESULT, false);
        }

		#endregion
		
        // 计时器出口印表机
		public void SetTimerClose()
		{
			// Does nothing when no printer is connected.
			if (!mIsConnected) return;

			// Any running close timer is closed first so only one timer drives
			// Program.Timer_ClsoePrinter.
			if (m_CloseTimer != null)
			{
				m_CloseTimer.Close();
				m_CloseTimer = null;
			}
			// AutoReset keeps its default of true, so Elapsed fires every 3 seconds until the
			// timer is closed.
			m_CloseTimer = new System.Timers.Timer();
			m_CloseTimer.Interval = 3000;   //3秒
			m_CloseTimer.Elapsed += new System.Timers.ElapsedEventHandler(Program.Timer_ClsoePrinter);
			m_CloseTimer.Start();
		}

		#region [ Test Print Method ]

		/// <summary>
		/// Test prints the receipt tail inside its own print job; an empty argument prints the
		/// configured tail, otherwise the given text.
		/// </summary>
		public void TestPrint_ReceiptTail(String strContents = "")
		{
			try
			{
				// A failed T_StartPrint aborts without drawing anything.
				if (this.T_StartPrint(false) == false)
					return;

				T_DrawText(EPRINT_ALIGN.CENTER, "[ 꼬리말 테스트 ]", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

				T_DrawText(EPRINT_ALIGN.LEFT, " ", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
				if (strContents == "")
					T_DrawText(EPRINT_ALIGN.LEFT, Program.g_ReceiptExtMgr.GetStringTail(), EPRINT_REGION.ETC_DEFAULT_TEXT, false);
				else
					T_DrawText(EPRINT_ALIGN.LEFT, strContents, EPRINT_REGION.ETC_DEFAULT_TEXT, false);

				this.T_EndPrint(false);
			}
			catch (Exception ex)
			{
				MsgBox.ShowException(ex);
				throw ex;
			}
		}

		#endregion

        #region ====== 普通函式 ======

        /// <summary>
        /// Splits a free-text sub menu note into lines after trimming and mapping CRLF and lone CR
        /// to LF; null or empty input gives null.
        /// </summary>
        private static String[] getSubMenus(string SUB_MENU_NOTE)
        {
            try
            {
                if (!string.IsNullOrEmpty(SUB_MENU_NOTE))
                {
                    // Split never returns an empty array, so any non-empty note yields at least
                    // one entry; blank inner lines stay as empty entries and still print as " + ".
                    var subMenus = SUB_MENU_NOTE.Trim().Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
                    if ((subMenus != null) && (subMenus.Length != 0))
                    {
                        return subMenus;
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Prints each sub menu line with a " + " prefix; font is read per line from
        /// GOODS_OPTION_FONT_SIZE: 1 double height, 2 bold double height, anything else default
        /// text.
        /// </summary>
        private void printSubMenus(String[] subMenus)
        {
            try
            {
                if ((subMenus != null) && (subMenus.Length != 0))
                {
                    foreach (var subMenu in subMenus)
                    {
                        var strSubMenu = " + " + subMenu;
                        switch (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.GOODS_OPTION_FONT_SIZE, (int)m_ePrinterNo).GetIntVal())
                        {
                            case 1:
                                T_DrawText(EPRINT_ALIGN.LEFT, strSubMenu, EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                                break;
                            case 2:
                                T_DrawText(EPRINT_ALIGN.LEFT, strSubMenu, EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT, false);
                                break;
                            default:    //case 0:
                                T_DrawText(EPRINT_ALIGN.LEFT, strSubMenu, EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                                break;
                        }
                    }


                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prints one option as a row of name, quantity and amount columns; a quantity of 0 or less
        /// prints only the prefixed name.
        /// </summary>
        private void printSubMenus(string NAME, int QUANTITY, int AMOUNT, string prefixSub = " + ", int nameSubMax = 21, int countSubMax = 6, int amountSubMax = 14, EPRINT_REGION eRegion = EPRINT_REGION.RECEIPT_ORDER_LIST)
        {
            try
            {
				string strSubMenu = String.Concat(prefixSub, NAME);
                String strPrint = string.Empty;
				if (QUANTITY > 0)
				{
					int iBlankCount = 0;
					string strRemain = null;
					string strSubMenuName = getStringByByte(strSubMenu, nameSubMax, out iBlankCount, out strRemain);
					string strCount = QUANTITY.ToString("#,##0");
					// An amount of 0 prints as an empty, all-space column instead of "0".
					string strAmount = (AMOUNT == 0 ? "" : AMOUNT.ToString("#,##0"));

					strPrint += strSubMenuName;
					for (int i = iBlankCount; i < nameSubMax; i++)
						strPrint += " ";

					for (int i = strCount.Length; i < countSubMax; i++)
						strPrint += " ";
					strPrint += strCount;

					for (int i = strAmount.Length; i < amountSubMax; i++)
						strPrint += " ";
					strPrint += strAmount;
					if (!string.IsNullOrEmpty(strRemain))
					{
						// Overflow name text starts its continuation line with one space.
						strPrint += "\r\n " + strRemain.Replace("\r\n", "\n").Replace("\n", "\r\n");
					}
				}
				else
				{
					strPrint += strSubMenu;
				}
				
				switch (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.GOODS_OPTION_FONT_SIZE, (int)m_ePrinterNo).GetIntVal())
				{
					case 1:
						T_DrawText(EPRINT_ALIGN.LEFT, strPrint, EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
						break;
					case 2:
						T_DrawText(EPRINT_ALIGN.LEFT, strPrint, EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT, false);
						break;
					default:    //case 0:
						T_DrawText(EPRINT_ALIGN.LEFT, strPrint, EPRINT_REGION.ETC_DEFAULT_TEXT, false);
						break;
				}
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as printSubMenus with wider defaults (24/6/11), except a quantity of 1 is left
        /// blank and overflow lines get no leading space.
        /// </summary>
        private void printSubMenus2(string NAME, int QUANTITY, int AMOUNT, string prefixSub = " + ", int nameSubMax = 24, int countSubMax = 6, int amountSubMax = 11, EPRINT_REGION eRegion = EPRINT_REGION.RECEIPT_ORDER_LIST)
        {
            try
            {
				string strSubMenu = String.Concat(prefixSub, NAME);
                String strPrint = string.Empty;
				if (QUANTITY > 0)
				{
					int iBlankCount = 0;
					string strRemain = null;
					string strSubMenuName = getStringByByte(strSubMenu, nameSubMax, out iBlankCount, out strRemain);
					// Quantity 1 shows an empty count column, so only multiples like "2" appear.
					string strCount = QUANTITY == 1 ? "" : QUANTITY.ToString("#,##0");
					string strAmount = (AMOUNT == 0 ? "" : AMOUNT.ToString("#,##0"));
					
					strPrint = strSubMenuName;
					for (int i = iBlankCount; i < nameSubMax; i++)
						strPrint += " ";

					for (int i = strCount.Length; i < countSubMax; i++)
						strPrint += " ";
					strPrint += strCount;

					for (int i = strAmount.Length; i < amountSubMax; i++)
						strPrint += " ";
					strPrint += strAmount;
					if (!string.IsNullOrEmpty(strRemain))
					{
						strPrint += "\r\n" + strRemain.Replace("\r\n", "\n").Replace("\n", "\r\n");
					}
				}
				else
				{
					strPrint += strSubMenu;
				}
				
				switch (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.GOODS_OPTION_FONT_SIZE, (int)m_ePrinterNo).GetIntVal())
				{
					case 1:
						T_DrawText(EPRINT_ALIGN.LEFT, strPrint, EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
						break;
					case 2:
						T_DrawText(EPRINT_ALIGN.LEFT, strPrint, EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT, false);
						break;
					default:    //case 0:
						T_DrawText(EPRINT_ALIGN.LEFT, strPrint, EPRINT_REGION.ETC_DEFAULT_TEXT, false);
						break;
				}
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
