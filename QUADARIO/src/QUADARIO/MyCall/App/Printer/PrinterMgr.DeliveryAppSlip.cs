/*
 * Lays out a delivery-app order slip as a fixed sequence of T_DrawText and T_DrawLine calls, and
 * decides how many delivery slips and receipts a printer produces and where the paper is cut
 * between them. PrintDeliveryApp_Inner reads this printer's PRINT_DELIVERY_APP_OPTION once and
 * uses it, together with bShop, to pick the text region (style) of each section. It draws, in
 * order: the payment header, then either address and contact or a takeout number, then the memo,
 * the item table, the total, and a footer that differs for shop and customer copies. The static
 * method reads per-printer counts and cut flags from CPrinterPropertyMgr and drives
 * PrintDeliveryInfo, PrintReceipt and T_CutPaper on Program.gPrintMgrList[iP].
 */
using System;
using System.Globalization;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.Printer
{
    public partial class PrinterMgr
    {
        /// <summary>
        /// Draws one delivery-app slip on this printer. bShop selects the shop copy (label "매장용")
        /// or the customer copy ("고객용"), and that choice changes styles and which footer lines
        /// appear. The method draws directly and returns nothing.
        /// </summary>
        private void PrintDeliveryApp_Inner(Order newOrder, bool bShop)
        {
            // A null order prints nothing at all, not even the header line.
            if (newOrder == null)
            {
                return;
            }

            // Orders whose ORDER_TYPE is "S" are skipped entirely, so no lines are drawn for them.
            if (newOrder.ORDER_TYPE == "S")
            {
                return;
            }

            // 배달앱의 경우 출력방식 참조 선택항목    
            ePRINT_DELIVERY_APP_OPT ePrintDeliveryAppOpt = (ePRINT_DELIVERY_APP_OPT)CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_DELIVERY_APP_OPTION, (int)this.m_ePrinterNo).GetIntVal();
            // The mapped source code is used twice further down: for the Baemin address rule and
            // to skip the option-price sum for Baemin items.
            int newOrderFrom = OrderFrom.getFrom(newOrder.ORDER_FROM);
            // This default covers option values outside the three known cases. Each switch in this
            // method leaves its region at the preset value when the option is unknown.
            EPRINT_REGION eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
            // Header style: SIMPLE prints plain text, while DEFAULT and BIG both print bold.
            switch (ePrintDeliveryAppOpt)
            {
                case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                    eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                    break;
                case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                    eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                    break;
                case ePRINT_DELIVERY_APP_OPT.BIG:
                    eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                    break;
                default:
                    break;
            }


            var sShopCustomer = (bShop == true ? "매장용" : "고객용");
            // Only PAYMENT_METHOD "P" is marked "O" (prepaid). Every other value is marked "X".
            // "C" and "S" additionally note pay-on-delivery by card or by cash, and any other
            // value prints the bare mark.
            string paiedYn = (newOrder.PAYMENT_METHOD == "P") ? "O" : "X";
            if (paiedYn == "X")
            {
                if(newOrder.PAYMENT_METHOD == "C")
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("사전결제 여부: {0} 만나서결제 카드  [{1}]", paiedYn, sShopCustomer), eTypingRegion, true);
                else if(newOrder.PAYMENT_METHOD == "S")
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("사전결제 여부: {0} 만나서결제 현금  [{1}]", paiedYn, sShopCustomer), eTypingRegion, true);
                else
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("사전결제 여부: {0}                 [{1}]", paiedYn, sShopCustomer), eTypingRegion, true);
            }
            else
            {
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("사전결제 여부: {0}                 [{1}]", paiedYn, sShopCustomer), eTypingRegion, true);
            }
            
            // A dash line closes the payment header on every path.
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);

            // The region is reset before the address and contact block. For the shop copy all
            // three options resolve to plain text. For the customer copy, DEFAULT and BIG switch
            // to bold double height.
            eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
            if (bShop)
            {
                switch (ePrintDeliveryAppOpt)
                {
                    case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.BIG:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (ePrintDeliveryAppOpt)
                {
                    case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.BIG:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                        break;
                    default:
                        break;
                }
            }
            // Any ORDER_TYPE_SUB other than "T", including null, takes the delivery branch with
            // address and contact. "T" takes the takeout branch and prints only a receipt number.
            if (string.Compare("T", newOrder.ORDER_TYPE_SUB) != 0)
            {
                // The "배달주소" line prefers the "D" address when CUSTOMER_ADDRESS_2 is set, and the
                // "(도로명)" line prefers "R" when ROAD_NAME_ADDRESS_2 is set. With both set, the two
                // lines differ. With only one set, both lines print the same address. With neither
                // set, no address line is drawn.
                if (!string.IsNullOrEmpty(newOrder.CUSTOMER_ADDRESS_2))
                {
                    // For Baemin orders with ADDRESS_GUBUN "R", the lot-based text is rebuilt from
                    // LAND_LOT_BASED_ADDRESS through AddressUtils.makeFullAddress instead of
                    // GetFullAddressTextByType("D"). The same rule repeats in the fallback for the
                    // second line.
                    if ((newOrderFrom == OrderFrom.DELIVERY_APP_BAEMIN) && String.Compare(newOrder.ADDRESS_GUBUN, "R") == 0)
                    {
                        String fullLandLotBasedAddress = QUADARIO.MyCall.App.Utils.AddressUtils.makeFullAddress(newOrder.LAND_LOT_BASED_ADDRESS);
                        // Every printed address passes through GetDeliveryAppAddress before
                        // formatting.
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("배달주소 :{0}", GetDeliveryAppAddress(fullLandLotBasedAddress)), eTypingRegion, true);
                    } 
                    else
                    {
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("배달주소 :{0}", GetDeliveryAppAddress(newOrder.GetFullAddressTextByType("D"))), eTypingRegion, true);
                    }
                }
                else if (!string.IsNullOrEmpty(newOrder.ROAD_NAME_ADDRESS_2))
                {
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("배달주소 :{0}", GetDeliveryAppAddress(newOrder.GetFullAddressTextByType("R"))), eTypingRegion, true);
                }
                // This check is independent of the one above, so it runs whenever
                // ROAD_NAME_ADDRESS_2 is present, even if the first line already printed the same
                // "R" text.
                if (!string.IsNullOrEmpty(newOrder.ROAD_NAME_ADDRESS_2))
                {
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("(도로명) {0}", GetDeliveryAppAddress(newOrder.GetFullAddressTextByType("R"))), eTypingRegion, true);
                }
                else if (!string.IsNullOrEmpty(newOrder.CUSTOMER_ADDRESS_2))
                {
                    if ((newOrderFrom == OrderFrom.DELIVERY_APP_BAEMIN) && String.Compare(newOrder.ADDRESS_GUBUN, "R") == 0)
                    {
                        String fullLandLotBasedAddress = QUADARIO.MyCall.App.Utils.AddressUtils.makeFullAddress(newOrder.LAND_LOT_BASED_ADDRESS);
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("(도로명) {0}", GetDeliveryAppAddress(fullLandLotBasedAddress)), eTypingRegion, true);
                    }
                    else
                    {
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("(도로명) {0}", GetDeliveryAppAddress(newOrder.GetFullAddressTextByType("D"))), eTypingRegion, true);
                    }
                }

                // 연락처 라인 
                string sOrderTelNum = newOrder.ORDER_TEL_NUM;
                // A null or empty ORDER_TEL_NUM falls back to CUSTOMER_TEL_NUM. Only if both are
                // empty does the fixed number text below get printed.
                if (string.IsNullOrEmpty(newOrder.ORDER_TEL_NUM))
                {
                    sOrderTelNum = newOrder.CUSTOMER_TEL_NUM;
                }

                if (!string.IsNullOrEmpty(sOrderTelNum))
                {
                    // An encrypted number gets the "(안심번호)" prefix plus a plain note line saying
                    // it stays valid for at most two hours after acceptance. Either way the
                    // contact line itself uses ETC_PASS_STYLE, not eTypingRegion.
                    if (StringUtil.isEncryptedPhoneNumber(sOrderTelNum))
                    {
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("연락처 : (안심번호){0}", StringUtil.toPhoneNumFormat(sOrderTelNum)), EPRINT_REGION.ETC_PASS_STYLE, true);
                        T_DrawText(EPRINT_ALIGN.LEFT, "*안심번호는 주문접수 후 최대 2시간 유효*", EPRINT_REGION.ETC_DEFAULT_TEXT, true);
                    }
                    else
                    {
                        T_DrawText(EPRINT_ALIGN.LEFT, string.Format("연락처 : {0}", StringUtil.toPhoneNumFormat(sOrderTelNum)), EPRINT_REGION.ETC_PASS_STYLE, true);
                    }                      
                }
                else
                {
                    // With no number at all, a fixed number string is printed, so the contact line
                    // is always present on delivery slips.
                    T_DrawText(EPRINT_ALIGN.LEFT, "연락처 : 010-0000-0000", EPRINT_REGION.ETC_PASS_STYLE, true);
                }
                // The delivery branch always ends its address and contact block with a dash line.
                T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);

            }
            else
            {
                //포장일 때..라인 
                T_DrawText(EPRINT_ALIGN.CENTER, string.Format("포장 접수번호 {0}", getOrderNumber(newOrder)), eTypingRegion, true);
                // In the takeout branch, the centered receipt number from getOrderNumber is
                // followed by a dash line on both copies.
                T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);
                // Only the shop copy shows contact details for takeout. This branch reads
                // ORDER_TEL_NUM only, with no CUSTOMER_TEL_NUM fallback, and uses eTypingRegion
                // rather than ETC_PASS_STYLE. An empty number prints no contact line, but the dash
                // line is still drawn.
                if (bShop)
                {
                    if (!string.IsNullOrEmpty(newOrder.ORDER_TEL_NUM))
                    {
                        if (StringUtil.isEncryptedPhoneNumber(newOrder.ORDER_TEL_NUM))
                        {
                            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("연락처 : (안심번호){0}", StringUtil.toPhoneNumFormat(newOrder.ORDER_TEL_NUM)), eTypingRegion, true);
                            T_DrawText(EPRINT_ALIGN.LEFT, "*안심번호는 주문접수 후 최대 2시간 유효*", EPRINT_REGION.ETC_DEFAULT_TEXT, true);
                        }
                        else
                        {
                            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("연락처 : {0}", StringUtil.toPhoneNumFormat(newOrder.ORDER_TEL_NUM)), eTypingRegion, true);
                        }
                            
                    }
                    T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);
                }
            }

            // The memo block, including its closing dash line, is drawn only when ORDER_MEMO is
            // non-empty.
            if (!string.IsNullOrEmpty(newOrder.ORDER_MEMO))
            {
                {
                    // The memo is split on the marker "배달 요청사항:". For example, "A배달 요청사항:B" gives
                    // ["A","B"]: A prints under the store-request heading and B under the
                    // delivery-request heading. With no marker there is one element, and the whole
                    // memo prints under the delivery heading. If the marker appears twice, the
                    // split has three elements and only the first two are printed.
                    String[] ORDER_MEMO_split = newOrder.ORDER_MEMO.Split(new string[] { "배달 요청사항:" }, StringSplitOptions.None);
                    if (bShop)
                    {
                        EPRINT_REGION eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        // On the shop copy with both parts present, DEFAULT and BIG print the
                        // store part in bold double height and the delivery part in bold. SIMPLE
                        // prints both plain.
                        if (ORDER_MEMO_split.Length > 1)
                        {
                            switch (ePrintDeliveryAppOpt)
                            {
                                case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.BIG:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                default:
                                    break;
                            }
                            T_DrawText(EPRINT_ALIGN.LEFT, "가게 요청사항:", eMemoRegion, true);
                            T_DrawText(EPRINT_ALIGN.LEFT, ORDER_MEMO_split[0], eMemoRegion, true);



                            switch (ePrintDeliveryAppOpt)
                            {
                                case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.BIG:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                                    break;
                                default:
                                    break;
                            }
                            T_DrawText(EPRINT_ALIGN.LEFT, "배달 요청사항:", eMemoRegion, true);
                            T_DrawText(EPRINT_ALIGN.LEFT, ORDER_MEMO_split[1], eMemoRegion, true);

                        }
                        else
                        {
                            // Without the marker, both copies print the heading and the whole memo
                            // in bold double height for DEFAULT and BIG.
                            switch (ePrintDeliveryAppOpt)
                            {
                                case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.BIG:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                default:
                                    break;
                            }
                            T_DrawText(EPRINT_ALIGN.LEFT, "배달 요청사항:", eMemoRegion, true);
                            T_DrawText(EPRINT_ALIGN.LEFT, newOrder.ORDER_MEMO, eMemoRegion, true);
                        }
                    }
                    else
                    {
                        EPRINT_REGION eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        // On the customer copy the emphasis is reversed: the store part is bold,
                        // and the delivery part is bold double height for DEFAULT and BIG.
                        if (ORDER_MEMO_split.Length > 1)
                        {
                            switch (ePrintDeliveryAppOpt)
                            {
                                case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.BIG:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                                    break;
                                default:
                                    break;
                            }
                            T_DrawText(EPRINT_ALIGN.LEFT, "가게 요청사항:", eMemoRegion, true);
                            T_DrawText(EPRINT_ALIGN.LEFT, ORDER_MEMO_split[0], eMemoRegion, true);



                            switch (ePrintDeliveryAppOpt)
                            {
                                case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.BIG:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                default:
                                    break;
                            }
                            T_DrawText(EPRINT_ALIGN.LEFT, "배달 요청사항:", eMemoRegion, true);
                            T_DrawText(EPRINT_ALIGN.LEFT, ORDER_MEMO_split[1], eMemoRegion, true);
                        }
                        else
                        {
                            switch (ePrintDeliveryAppOpt)
                            {
                                case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                case ePRINT_DELIVERY_APP_OPT.BIG:
                                    eMemoRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                                    break;
                                default:
                                    break;
                            }
                            T_DrawText(EPRINT_ALIGN.LEFT, "배달 요청사항:", eMemoRegion, true);
                            T_DrawText(EPRINT_ALIGN.LEFT, newOrder.ORDER_MEMO, eMemoRegion, true);

                        }
                    }
                }
                // This closing line sits inside the non-empty memo check, so an order without a
                // memo goes straight from contact to the item header.
                T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);
            }
            
           
            
            // 항목별 아아템 출력
            T_DrawText(EPRINT_ALIGN.LEFT, "메뉴                        수량      금액", EPRINT_REGION.ETC_DEFAULT_TEXT, true);
            // The column header above assumes 28 units for the menu name, 3 for quantity and 11
            // for amount, matching the row format used below.
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);

            // Item row style: the shop copy uses bold for DEFAULT and bold double height for BIG.
            // The customer copy uses bold for both DEFAULT and BIG. This region is also reused for
            // the total line.
            eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
            if (bShop)
            {
                switch (ePrintDeliveryAppOpt)
                {
                    case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.BIG:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (ePrintDeliveryAppOpt)
                {
                    case ePRINT_DELIVERY_APP_OPT.SIMPLE:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.DEFAULT:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                        break;
                    case ePRINT_DELIVERY_APP_OPT.BIG:
                        eTypingRegion = EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD;
                        break;
                    default:
                        break;
                }
            }


            // Name column width, measured with StringUtil.GetTextLength. Each item row is the name
            // field followed by "{1,3}" quantity and "{2,11}" amount, both right-aligned.
            int iPrintSingleRowMaxChar = 28;

            //V2서버 API
            #region
            if (Program.UseV2 == true)
            {                
                // On the V2 path a null OrderGoodsList prints no item rows. The amount shown is
                // DISCOUNTED_AMOUNT as is, with no option prices added.
                if(newOrder.OrderGoodsList != null)
                {
                    foreach (V2OrderGoods orderGood in newOrder.OrderGoodsList)
                    {
                        int i32NameLength = StringUtil.GetTextLength(orderGood.NAME);
                        if (i32NameLength <= iPrintSingleRowMaxChar)
                        {
                            // The alignment width is 28 minus the difference between GetTextLength
                            // and the character count. If GetTextLength returns 4 for a
                            // two-character name, the name is padded to 26 characters, so the
                            // field still spans 28 measured units and the quantity column stays
                            // aligned.
                            string strRowLog = string.Format("{0,-" + (iPrintSingleRowMaxChar - (i32NameLength - orderGood.NAME.Length)).ToString() + "}{1,3}{2,11}", orderGood.NAME, orderGood.QUANTITY,orderGood.DISCOUNTED_AMOUNT.ToString("#,##0"));
                            T_DrawText(EPRINT_ALIGN.LEFT, strRowLog, eTypingRegion, true);
                        }
                        else
                        {
                            // Names wider than 28 units are cut with SubStringWidthPad and trimmed
                            // of trailing spaces. The head gets quantity and amount on the first
                            // row.
                            string sName = StringUtil.SubStringWidthPad(orderGood.NAME, iPrintSingleRowMaxChar).TrimEnd();
                            int iNameLength = StringUtil.GetTextLength(sName);
                            string strRowLog = string.Format("{0,-" + (iPrintSingleRowMaxChar - (iNameLength - sName.Length)).ToString() + "}{1,3}{2,11}", sName, orderGood.QUANTITY, orderGood.DISCOUNTED_AMOUNT.ToString("#,##0"));
                            T_DrawText(EPRINT_ALIGN.LEFT, strRowLog, eTypingRegion, true);

                            // The rest of the name starts right after the trimmed head's character
                            // count and prints on its own line without quantity or price.
                            string sName2 = orderGood.NAME.Substring(sName.Length, orderGood.NAME.Length - sName.Length);
                            T_DrawText(EPRINT_ALIGN.LEFT, sName2, eTypingRegion, true);
                        }

                        //옵션이 존재하면
                        if (orderGood.options != null && orderGood.options.Count > 0)
                        {
                            // Option lines read " +name", with an extra-price suffix when AMOUNT
                            // is positive. Lines wider than 28 units are split the same way as
                            // names, and the continuation is indented by two spaces.
                            foreach (V2OrderGoodsOption opt in orderGood.options)
                            {
                                if (opt != null)
                                {
                                    string strADDLog = "";
                                    if (opt.AMOUNT > 0)
                                    {
                                        strADDLog = string.Format(" +{0} 추가 {1}원", opt.NAME, opt.AMOUNT.ToString("#,##0"));
                                    }
                                    else
                                    {
                                        strADDLog = string.Format(" +{0}", opt.NAME);
                                    }
                                    

                                    i32NameLength = StringUtil.GetTextLength(strADDLog);
                                    if (i32NameLength <= iPrintSingleRowMaxChar)
                                    {
                                        T_DrawText(EPRINT_ALIGN.LEFT, strADDLog, eTypingRegion, true);
                                    }
                                    else
                                    {
                                        string sName = StringUtil.SubStringWidthPad(strADDLog, iPrintSingleRowMaxChar).TrimEnd();
                                        T_DrawText(EPRINT_ALIGN.LEFT, sName, eTypingRegion, true);

                                        string sName2 = strADDLog.Substring(sName.Length, strADDLog.Length - sName.Length);
                                        T_DrawText(EPRINT_ALIGN.LEFT, "  " + sName2, eTypingRegion, true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When an item has no options, its SUB_MENU_NOTE is parsed by
                            // getSubMenus and drawn by printSubMenus instead.
                            string[] subMenus = getSubMenus(orderGood.SUB_MENU_NOTE);
                            this.printSubMenus(subMenus);
                        }
                    }
                }
            }
            else
            {            
            // On the legacy path each OrderDetail row comes from mLstOrderDetail, and its price
            // may include option amounts.
            foreach (OrderDetail orderDetail in newOrder.mLstOrderDetail)
                {
                    #region 옵션합계.

                    // For non-Baemin orders, the positive sub-option amounts are summed into the
                    // printed row price. For example, DISCOUNTEDPRICE 8,000 with options of 500
                    // and 1,000 prints 9,500. For Baemin the sum stays 0, so only DISCOUNTEDPRICE
                    // is shown.
                    int iOptionSumValue = 0;
                    if (newOrderFrom != OrderFrom.DELIVERY_APP_BAEMIN)
                    {
                        if (orderDetail.ORDER_DETAIL_SUB != null && orderDetail.ORDER_DETAIL_SUB.Count > 0)
                        {
                            foreach (OrderDetailSub orderDetailSub in orderDetail.ORDER_DETAIL_SUB)
                            {
                                if (orderDetailSub != null)
                                {
                                    {
                                        if (orderDetailSub.AMOUNT > 0)
                                        {
                                            iOptionSumValue += orderDetailSub.AMOUNT;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Name layout here follows the same width-compensated padding and split rules
                    // as on the V2 path.
                    int i32NameLength = StringUtil.GetTextLength(orderDetail.GOODS_NAME);
                    if (i32NameLength <= iPrintSingleRowMaxChar)
                    {
                        string strRowLog = string.Format("{0,-" + (iPrintSingleRowMaxChar - (i32NameLength - orderDetail.GOODS_NAME.Length)).ToString() + "}{1,3}{2,11}", orderDetail.GOODS_NAME, orderDetail.QTY, (orderDetail.DISCOUNTEDPRICE + iOptionSumValue).ToString("#,##0"));                                            
                        T_DrawText(EPRINT_ALIGN.LEFT, strRowLog, eTypingRegion, true);
                    }
                    else
                    {
                        string sName = StringUtil.SubStringWidthPad(orderDetail.GOODS_NAME, iPrintSingleRowMaxChar).TrimEnd();
                        int iNameLength = StringUtil.GetTextLength(sName);
                        string strRowLog = string.Format("{0,-" + (iPrintSingleRowMaxChar - (iNameLength - sName.Length)).ToString() + "}{1,3}{2,11}", sName, orderDetail.QTY, (orderDetail.DISCOUNTEDPRICE + iOptionSumValue).ToString("#,##0"));
                        T_DrawText(EPRINT_ALIGN.LEFT, strRowLog, eTypingRegion, true);

                        string sName2 = orderDetail.GOODS_NAME.Substring(sName.Length, orderDetail.GOODS_NAME.Length - sName.Length);
                        T_DrawText(EPRINT_ALIGN.LEFT, sName2, eTypingRegion, true);
                    }

                    // Option lines print even for Baemin orders, where their prices were left out
                    // of the row amount above.
                    if (orderDetail.ORDER_DETAIL_SUB != null && orderDetail.ORDER_DETAIL_SUB.Count > 0)
                    {
                        foreach (OrderDetailSub orderDetailSub in orderDetail.ORDER_DETAIL_SUB)
                        {
                            if (orderDetailSub != null)
                            {
                                string strADDLog = "";
                                if (orderDetailSub.AMOUNT > 0)
                                {
                                    strADDLog = string.Format(" +{0} 추가 {1}원", orderDetailSub.NAME, orderDetailSub.AMOUNT.ToString("#,##0"));
                                }
                                else
                                {
                                    strADDLog = string.Format(" +{0}", orderDetailSub.NAME);
                                }

                                i32NameLength = StringUtil.GetTextLength(strADDLog);
                                if (i32NameLength <= iPrintSingleRowMaxChar)
                                {
                                    T_DrawText(EPRINT_ALIGN.LEFT, strADDLog, eTypingRegion, true);
                                }
                                else
                                {
                                    string sName = StringUtil.SubStringWidthPad(strADDLog, iPrintSingleRowMaxChar).TrimEnd();
                                    T_DrawText(EPRINT_ALIGN.LEFT, sName, eTypingRegion, true);

                                    string sName2 = strADDLog.Substring(sName.Length, strADDLog.Length - sName.Length);
                                    T_DrawText(EPRINT_ALIGN.LEFT, "  " + sName2, eTypingRegion, true);
                                }
                            }
                        }
                        // The continue skips the SUB_MENU_NOTE block, so sub-menus print only for
                        // details with no option entries.
                        continue;
                    }

                    //미 옵션 정보일 때..

                    {
                        string[] subMenus = getSubMenus(orderDetail.SUB_MENU_NOTE);
                        this.printSubMenus(subMenus);
                    }                    
                }
            }
            #endregion

            // This dash line closes the item table on both paths.
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);

            // The total is PAYMENT with thousands separators plus " 원", right-aligned in 34
            // characters. It uses the region left from the item section.
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합계 : {0,34}", newOrder.PAYMENT.ToString("#,##0") + " 원"), eTypingRegion, true);
            
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);
            // Only the customer copy gets the store name from Program.gMyInfo.COMP_NAME, the order
            // date and time, and the getOrderNumber value, each in plain text.
            if (!bShop)
            {
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문가게 : {0}", Program.gMyInfo.COMP_NAME), EPRINT_REGION.ETC_DEFAULT_TEXT, true);
                CultureInfo cul = CultureInfo.CreateSpecificCulture("ko-KR");
                string strOrderDate = "";

                // The date pattern shows the abbreviated day name in parentheses between the date
                // and a 24-hour time.
                strOrderDate = newOrder.ORDER_DATE.ToString(string.Format("{0}", "yyyy-MM-dd(ddd) HH:mm", cul));

                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문일시 : {0}", strOrderDate), EPRINT_REGION.ETC_DEFAULT_TEXT, true);
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("주문번호 : {0}", getOrderNumber(newOrder)), EPRINT_REGION.ETC_DEFAULT_TEXT, true);
                T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);
            }
            // Only the shop copy carries the notice that using, keeping or disclosing customer
            // data beyond delivery may be punished, followed by its own dash line.
            if (bShop==true) T_DrawText(EPRINT_ALIGN.LEFT, "고객정보를 배달목적 외 사용하거나 보관, 공 개할 경우 법적처벌을 받을 수 있습니다.", EPRINT_REGION.ETC_DEFAULT_TEXT, true);
            if (bShop==true) T_DrawLine(EDRAW_LINE_TYPE.DASH_0, true);
            // 영수증 하단 꼬리 정보는 고객용에만 출력
            if (bShop == false && Settings.Default.USE_RECEIPT_TAIL)
            {
                // The tail text from Program.g_ReceiptExtMgr is drawn only on the customer copy,
                // only when Settings.Default.USE_RECEIPT_TAIL is set, and only if the text is
                // non-empty.
                string sTailMsgText = Program.g_ReceiptExtMgr.GetStringTail();
                if (!string.IsNullOrEmpty(sTailMsgText))
                {
                    T_DrawText(EPRINT_ALIGN.LEFT, sTailMsgText, EPRINT_REGION.ETC_DEFAULT_TEXT, true);
                }
            }

        }
        /// <summary>
        /// Prints the configured number of delivery slips and receipts for printer index iP,
        /// cutting paper between pieces but never after the last one. A cancelled order prints
        /// nothing. Zero or negative counts print nothing of that kind.
        /// </summary>
        public static void Print_DeliveryPaper_OrderPaper_Receipt__Inner_PrintRECEIPT_DELIVERY(Order pOrderData, int iP, bool bCancelOrder = false)
        {
            if (bCancelOrder)
            {
                return;
            }

            // Both counts are read once per call and then counted down as pieces print.
            int iPrintDeliveryCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT, iP).GetIntVal();
            int iPrintReceiptCount = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_COUNT, iP).GetIntVal();
            // When both counts are positive, each pass prints a delivery slip and then a receipt
            // while each still has copies left. For example, delivery 2 and receipt 1 gives: slip,
            // optional cut, receipt, forced cut, slip, no cut.
            if (iPrintDeliveryCount > 0 && iPrintReceiptCount > 0)
            {
                do
                {
                    if (iPrintDeliveryCount > 0)
                    {
                        Program.gPrintMgrList[iP].PrintDeliveryInfo(pOrderData);
                        iPrintDeliveryCount--;

                        // Cut rules after a slip: if both kinds remain, cut only when
                        // CUT_PAPER_DELIVERY_TAIL is set. If only slips remain, always cut. If
                        // only receipts remain, cut only with that flag. If nothing remains, do
                        // not cut.
                        if (iPrintDeliveryCount > 0 && iPrintReceiptCount > 0)
                        {
                            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_DELIVERY_TAIL, iP).GetBoolVal())
                            {
                                Program.gPrintMgrList[iP].T_CutPaper(false);
                            }
                        }
                        else if(iPrintDeliveryCount > 0)
                        {
                            Program.gPrintMgrList[iP].T_CutPaper(false);
                        }
                        else if(iPrintReceiptCount > 0)
                        {
                            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_DELIVERY_TAIL, iP).GetBoolVal())
                            {
                                Program.gPrintMgrList[iP].T_CutPaper(false);
                            }
                        }
                    }
                    
                    if (iPrintReceiptCount > 0)
                    {
                        // The shop-address and order-list flags are read from the printer
                        // properties on every receipt print.
                        Program.gPrintMgrList[iP].PrintReceipt(pOrderData, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS, iP).GetBoolVal(), CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST, iP).GetBoolVal());
                        iPrintReceiptCount--;

                        // After a receipt, the paper is cut whenever anything of either kind is
                        // still to come, whatever the delivery-tail flag says.
                        if(iPrintReceiptCount > 0 || iPrintDeliveryCount > 0)
                        {
                            Program.gPrintMgrList[iP].T_CutPaper(false);
                        }
                    }
                }
                while (iPrintReceiptCount > 0 || iPrintDeliveryCount > 0);
            }
            else if (iPrintDeliveryCount > 0)
            {
                // Only slips are configured: print each one and cut between copies, but not after
                // the last.
                do
                {
                Program.gPrintMgrList[iP].PrintDeliveryInfo(pOrderData);
                iPrintDeliveryCount--;
                if(iPrintDeliveryCount > 0)
                    Program.gPrintMgrList[iP].T_CutPaper(false);
                }
                while (iPrintDeliveryCount > 0);
            }
            else if (iPrintReceiptCount > 0)
            {
                // Only receipts are configured: the same pattern applies, with a cut only between
                // copies.
                do
                {
                Program.gPrintMgrList[iP].PrintReceipt(pOrderData, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS, iP).GetBoolVal(), CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST, iP).GetBoolVal());
                iPrintReceiptCount--;
                if(iPrintReceiptCount > 0)
                    Program.gPrintMgrList[iP].T_CutPaper(false);
                }
                while (iPrintReceiptCount > 0);
            }
        }


    }
}
