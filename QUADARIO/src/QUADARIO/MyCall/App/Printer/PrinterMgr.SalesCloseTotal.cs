/*
 * Prints settlement (sales close) reports to a receipt printer and decides whether an order should
 * print. Three report methods take a SalesCloseEx record: a combined report, a shop-only report
 * and a delivery-only report. Each returns silently on a null record, sums its channel's
 * payment-type fields, and then emits one T_DrawText call per printed line, so the printed order
 * is exactly the call order. The combined and delivery reports end with an optional
 * per-delivery-app section that reads DELIVERY_APP_INFO_LIST and the record's helper methods. The
 * static check compares an order's type, packaging flags and payment method against the user
 * settings.
 */
using System;
using System.Text;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Model;
using System.Data;
using QUADARIO.MyCall.Comp;
using System.Drawing.Printing;

namespace QUADARIO.MyCall.App.Printer
{
    public partial class PrinterMgr
    {
        /// <summary>
        /// Prints the combined shop-and-delivery settlement report line by line, ending with a
        /// per-app delivery section when the record carries app data; a null record prints nothing.
        /// </summary>
        public void PrintSalesClose_Total2(SalesCloseEx salesCloseEx)
        {
            if (salesCloseEx == null)
            {
                return;
            }

            // Each total adds cash, card, fintech, prepaid ("기타") and unpaid. For example,
            // 10,000 + 5,000 + 2,000 + 0 + 0 gives 17,000 on the "결제 합계" line.
            int Count_Payment = salesCloseEx.PAYMENT_CASH + salesCloseEx.PAYMENT_CARD + salesCloseEx.PAYMENT_FINTECH + salesCloseEx.PAYMENT_PRE + salesCloseEx.PAYMENT_UNPAID;
            // Shop and delivery totals are built the same way from their own five payment fields;
            // for example SHOP_CASH 8,000 and SHOP_CARD 4,000 with the rest zero give Count_Shop
            // 12,000, which prints on the shop row of 매출 내역 and again on the shop section's 합계
            // line.
            int Count_Shop = salesCloseEx.SHOP_CASH + salesCloseEx.SHOP_CARD + salesCloseEx.SHOP_FINTECH + salesCloseEx.SHOP_PRE + salesCloseEx.SHOP_UNPAID;
            int Count_Delivery = salesCloseEx.DELIVERY_CASH + salesCloseEx.DELIVERY_CARD + salesCloseEx.DELIVERY_FINTECH + salesCloseEx.DELIVERY_PRE + salesCloseEx.DELIVERY_UNPAID;

            int Count_Payment_discount = Count_Payment;
            // The overall sales figure comes straight from TOTAL_SALES, not from Count_Shop +
            // Count_Delivery, so the 합계 row under 매출 내역 agrees with the two rows above it only
            // when the record's own data agrees.
            int Count_TotalSales = salesCloseEx.TOTAL_SALES;

            Count_Payment = Count_Payment_discount;

            // Header and body lines use the ETC_DOUBLE_HEIGHT region; only the plain dashed rules
            // under each breakdown use ETC_DEFAULT_TEXT.
            this.T_DrawText(EPRINT_ALIGN.CENTER, string.Format("[ 정산 보고서 ]", Program.GetMyInfoString(EMyInfoType.COMP_NAME)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "==========================================", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("매       장 : {0}", Program.GetMyInfoString(EMyInfoType.COMP_NAME)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("정산 기준일 : {0}", salesCloseEx.LAST_SALES_CLOSE_DATE), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // Both date strings lose their last three characters before printing, e.g. "12:34:56"
            // prints as "12:34"; a null string throws NullReferenceException and one shorter than
            // three characters makes Substring throw ArgumentOutOfRangeException, stopping the
            // report partway through.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기간 : {0} ~ {1}", salesCloseEx.PREV_CREATE_DATE.Substring(0, salesCloseEx.PREV_CREATE_DATE.Length - 3), salesCloseEx.LAST_CREATE_DATE.Substring(0, salesCloseEx.LAST_CREATE_DATE.Length - 3)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매출  총계 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // "{0,15}" right-aligns the value in 15 characters, and "###,0" adds the culture's
            // group separators while still printing 0 for zero, so 1234567 becomes "1,234,567"
            // preceded by six spaces.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문수 : {0,15}건", salesCloseEx.TOTAL_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // The detailed block with order amount, discount and points appears only when DISCOUNT
            // or USED_POINT is positive; when both are zero or negative, only the sales line
            // prints.
            if (salesCloseEx.DISCOUNT > 0 || salesCloseEx.USED_POINT > 0)
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문액 : {0,15}원", salesCloseEx.AMOUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0,15}원", Count_TotalSales.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 할인액 : {0,15}원", salesCloseEx.DISCOUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                // This line uses width 11 rather than 15; it is the one label in the block that is
                // longer than the others.
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 사용포인트 : {0,11}점", salesCloseEx.USED_POINT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
            else
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0,15}원", Count_TotalSales.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매출  내역 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // Each channel row shows the payment-type sum computed above, next to the record's own
            // order count for that channel.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("매     장 : {0,15}원, {1,8}건", Count_Shop.ToString("###,0"), salesCloseEx.SHOP_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("배     달 : {0,15}원, {1,8}건", Count_Delivery.ToString("###,0"), salesCloseEx.DELIVERY_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합     계 : {0,15}원, {1,8}건", Count_TotalSales.ToString("###,0"), salesCloseEx.TOTAL_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            this.T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 결제  내역 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // Cash, card, other and unpaid lines always print, even when zero; only the
            // simple-payment line is conditional.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0,15}원", salesCloseEx.PAYMENT_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0,15}원", salesCloseEx.PAYMENT_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // 20201105 간편 결재 내역 프린트 추가
            if (salesCloseEx.PAYMENT_FINTECH != 0)
            {
                // Shown for any nonzero amount, negative included; a zero amount hides the line,
                // and it still counts toward the 결제 합계 below, adding nothing.
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0,15}원", salesCloseEx.PAYMENT_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }

            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기     타 : {0,15}원", salesCloseEx.PAYMENT_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0,15}원", salesCloseEx.PAYMENT_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            // The sum of all five PAYMENT_* fields, computed before any line was drawn.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("결제 합계 : {0,15}원", Count_Payment.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            this.T_DrawText(EPRINT_ALIGN.CENTER, "------------- 매장 매출 내역 -------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // The shop section repeats the payment-type layout using the SHOP_* fields, and its 합계
            // is Count_Shop.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0,15}원", salesCloseEx.SHOP_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0,15}원", salesCloseEx.SHOP_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // 20201105 간편 결재 내역 프린트 추가
            if (salesCloseEx.SHOP_FINTECH != 0)
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0,15}원", salesCloseEx.SHOP_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }

            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기     타 : {0,15}원", salesCloseEx.SHOP_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0,15}원", salesCloseEx.SHOP_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합     계 : {0,15}원", Count_Shop.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "------------- 배달 매출 내역 -------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // The delivery section uses the same layout with the DELIVERY_* fields, and its 합계 is
            // Count_Delivery.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0,15}원", salesCloseEx.DELIVERY_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0,15}원", salesCloseEx.DELIVERY_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            
            // 20201105 간편 결재 내역 프린트 추가
            if (salesCloseEx.DELIVERY_FINTECH != 0)
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0,15}원", salesCloseEx.DELIVERY_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }

            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기     타 : {0,15}원", salesCloseEx.DELIVERY_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0,15}원", salesCloseEx.DELIVERY_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합     계 : {0,15}원", Count_Delivery.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // The per-app detail is skipped when the list is null or empty, so the report then
            // ends after the blank line that follows the delivery total.
            if (salesCloseEx.DELIVERY_APP_INFO_LIST != null && salesCloseEx.DELIVERY_APP_INFO_LIST.Count > 0)
            {
                this.T_DrawText(EPRINT_ALIGN.CENTER, "------------- 배달 상세 매출 -------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

                foreach (SalesCloseDeliveryAppInfo appInfo in salesCloseEx.DELIVERY_APP_INFO_LIST)
                {
                    string header = salesCloseEx.getHeaderString_CloseDeliveryAppInfo(appInfo.APP_COMPANY);
                    // The row format is built in two passes. Doubled braces survive the first
                    // string.Format as literal braces, and the amount width is 24 minus the
                    // header's byte length in the printer encoding, so a 6-byte header yields "{0}
                    // : {1, 18}원, {2,8}건". Measuring encoded bytes rather than characters lets
                    // multi-byte header text shrink the field. A header longer than 24 bytes gives
                    // a negative width, which left-aligns the amount.
                    string rowFormat = string.Format("{{0}} : {{1, {0}}}원, {{2,8}}건", 24 - SerialPrinterBase.TEXT_ENCODING.GetBytes(header).Length);
                    // The header is looked up again here to fill {0}, while the app amount and
                    // order count fill {1} and {2}.
                    this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format(rowFormat, salesCloseEx.getHeaderString_CloseDeliveryAppInfo(appInfo.APP_COMPANY), appInfo.APP_AMOUNT.ToString("###,0"), appInfo.APP_ORDER_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                }

                this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                // The section total comes from the record's helper methods, not from summing the
                // rows printed above.
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합     계 : {0,15}원, {1,8}건", salesCloseEx.getTotalAmount_CloseDeliveryAppInfo().ToString("###,0"), salesCloseEx.getTotalCount_CloseDeliveryAppInfo().ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
        }

        /// <summary>
        /// Prints the shop-only settlement report. It uses the same header as the combined report,
        /// then totals and a payment-type breakdown drawn only from SHOP_* fields, with no delivery
        /// or per-app section.
        /// </summary>
        public void PrintSalesClose_Total2Shop(SalesCloseEx salesCloseEx)
        {
            if (salesCloseEx == null)
            {
                return;
            }

            int Count_Payment = salesCloseEx.PAYMENT_CASH + salesCloseEx.PAYMENT_CARD + salesCloseEx.PAYMENT_PRE + salesCloseEx.PAYMENT_UNPAID;
            // Count_Shop is shown both as total sales and as the breakdown's 합계; for example 8,000
            // cash, 4,000 card and 1,000 simple payment give 13,000 on both lines.
            int Count_Shop = salesCloseEx.SHOP_CASH + salesCloseEx.SHOP_CARD + salesCloseEx.SHOP_FINTECH + salesCloseEx.SHOP_PRE + salesCloseEx.SHOP_UNPAID;
          
            int Count_TotalSales = salesCloseEx.TOTAL_SALES;

            this.T_DrawText(EPRINT_ALIGN.CENTER, string.Format("[ 정산 보고서 - 매장 ]", Program.GetMyInfoString(EMyInfoType.COMP_NAME)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "==========================================", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("매       장 : {0}", Program.GetMyInfoString(EMyInfoType.COMP_NAME)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("정산 기준일 : {0}", salesCloseEx.LAST_SALES_CLOSE_DATE), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // Applies the same three-character trim as the combined report, with the same
            // exceptions for null or short strings.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기간 : {0} ~ {1}", salesCloseEx.PREV_CREATE_DATE.Substring(0, salesCloseEx.PREV_CREATE_DATE.Length - 3), salesCloseEx.LAST_CREATE_DATE.Substring(0, salesCloseEx.LAST_CREATE_DATE.Length - 3)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매출  총계 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // The order count here is SHOP_COUNT rather than TOTAL_COUNT.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문수 : {0,15}건", salesCloseEx.SHOP_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
           
            // The branch tests the overall DISCOUNT and USED_POINT, while the lines inside print
            // AMOUNT_SHOP, DISCOUNT_SHOP and USED_POINT_SHOP. A discount on delivery orders alone
            // therefore also brings out this block, and its shop values may be zero.
            if (salesCloseEx.DISCOUNT > 0 || salesCloseEx.USED_POINT > 0)
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문액 : {0,15}원", salesCloseEx.AMOUNT_SHOP.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                // Shop sales print as the sum of the shop payment types, with SHOP_FINTECH.
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0,15}원", Count_Shop.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 할인액 : {0,15}원", salesCloseEx.DISCOUNT_SHOP.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 사용포인트 : {0,11}점", salesCloseEx.USED_POINT_SHOP.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
            else
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0,15}원", Count_Shop.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매출  내역 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0,15}원", salesCloseEx.SHOP_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0,15}원", salesCloseEx.SHOP_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // 20201105 간편 결재 내역 프린트 추가
            if (salesCloseEx.SHOP_FINTECH != 0)
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0,15}원", salesCloseEx.SHOP_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }

            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기     타 : {0,15}원", salesCloseEx.SHOP_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0,15}원", salesCloseEx.SHOP_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            // The shop report ends after the blank line that follows this total; nothing is
            // printed after the shop breakdown.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합     계 : {0,15}원", Count_Shop.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
          
        }

        /// <summary>
        /// Prints the delivery-only settlement report. It mirrors the shop variant using the
        /// DELIVERY_* fields and adds the per-app detail section at the end when app data exists.
        /// </summary>
        public void PrintSalesClose_Total2Delivery(SalesCloseEx salesCloseEx)
        {
            if (salesCloseEx == null)
            {
                return;
            }

            int Count_Payment = salesCloseEx.PAYMENT_CASH + salesCloseEx.PAYMENT_CARD + salesCloseEx.PAYMENT_PRE + salesCloseEx.PAYMENT_UNPAID;
            // The delivery total comes from its five payment-type fields; for example 20,000 card
            // plus 5,000 simple payment gives 25,000.
            int Count_Delivery = salesCloseEx.DELIVERY_CASH + salesCloseEx.DELIVERY_CARD + salesCloseEx.DELIVERY_FINTECH + salesCloseEx.DELIVERY_PRE + salesCloseEx.DELIVERY_UNPAID;

            int Count_TotalSales = salesCloseEx.TOTAL_SALES;

            // Overwriting the TOTAL_SALES value makes 총 매출액 show the delivery payment-type sum,
            // the same figure the breakdown's 합계 shows further down.
            Count_TotalSales = Count_Delivery;  // 총매출

            this.T_DrawText(EPRINT_ALIGN.CENTER, string.Format("[ 정산 보고서 - 배달 ]", Program.GetMyInfoString(EMyInfoType.COMP_NAME)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "==========================================", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("매       장 : {0}", Program.GetMyInfoString(EMyInfoType.COMP_NAME)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("정산 기준일 : {0}", salesCloseEx.LAST_SALES_CLOSE_DATE), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기간 : {0} ~ {1}", salesCloseEx.PREV_CREATE_DATE.Substring(0, salesCloseEx.PREV_CREATE_DATE.Length - 3), salesCloseEx.LAST_CREATE_DATE.Substring(0, salesCloseEx.LAST_CREATE_DATE.Length - 3)), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매출  총계 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            // The order count here is DELIVERY_COUNT.
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문수 : {0,15}건", salesCloseEx.DELIVERY_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // As in the shop report, the condition uses the overall discount and point totals,
            // while the printed figures are the delivery-specific ones.
            if (salesCloseEx.DISCOUNT > 0 || salesCloseEx.USED_POINT > 0)
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문액 : {0,15}원", salesCloseEx.AMOUNT_DELIVERY.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0,15}원", Count_TotalSales.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 할인액 : {0,15}원", salesCloseEx.DISCOUNT_DELIVERY.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 사용포인트 : {0,11}점", salesCloseEx.USED_POINT_DELIVERY.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
            else
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0,15}원", Count_TotalSales.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매출  내역 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0,15}원", salesCloseEx.DELIVERY_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0,15}원", salesCloseEx.DELIVERY_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // 20201105 간편 결재 내역 프린트 추가
            if (salesCloseEx.DELIVERY_FINTECH != 0)
            {
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0,15}원", salesCloseEx.DELIVERY_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }

            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("기     타 : {0,15}원", salesCloseEx.DELIVERY_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0,15}원", salesCloseEx.DELIVERY_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합     계 : {0,15}원", Count_Delivery.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            this.T_DrawText(EPRINT_ALIGN.LEFT, "", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

            // Builds the same per-app detail as the combined report: one row per entry, with a
            // width derived from the header's encoded byte length, then a total from the record's
            // helper methods.
            if (salesCloseEx.DELIVERY_APP_INFO_LIST != null && salesCloseEx.DELIVERY_APP_INFO_LIST.Count > 0)
            {
                this.T_DrawText(EPRINT_ALIGN.CENTER, "------------- 배달 상세 매출 -------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);

                foreach (SalesCloseDeliveryAppInfo appInfo in salesCloseEx.DELIVERY_APP_INFO_LIST)
                {
                    string header = salesCloseEx.getHeaderString_CloseDeliveryAppInfo(appInfo.APP_COMPANY);
                    string rowFormat = string.Format("{{0}} : {{1, {0}}}원, {{2,8}}건", 24 - SerialPrinterBase.TEXT_ENCODING.GetBytes(header).Length);
                    this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format(rowFormat, salesCloseEx.getHeaderString_CloseDeliveryAppInfo(appInfo.APP_COMPANY), appInfo.APP_AMOUNT.ToString("###,0"), appInfo.APP_ORDER_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
                }

                this.T_DrawText(EPRINT_ALIGN.CENTER, "-----------------------------------------", EPRINT_REGION.ETC_DEFAULT_TEXT, false);
                this.T_DrawText(EPRINT_ALIGN.LEFT, string.Format("합     계 : {0,15}원, {1,8}건", salesCloseEx.getTotalAmount_CloseDeliveryAppInfo().ToString("###,0"), salesCloseEx.getTotalCount_CloseDeliveryAppInfo().ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT, false);
            }
        }

        /// <summary>
        /// 주문 출력 체크
        /// </summary>
        /// <param name="pOrderData"></param>
        /// <returns></returns>
        public static bool Print_Check_PayMethod(Order pOrderData)
        {
            // Returns whether an order should print. A null order gives false. Order types S and K
            // always print, then packaged takeout orders print, then the payment method is checked
            // against the user settings; any other combination gives false.
            if (pOrderData == null)
            {
                return false;
            }

            // ORDER_TYPE is compared after ToUpper, so "s" and "k" match too; a null ORDER_TYPE
            // throws NullReferenceException here.
            if (pOrderData.ORDER_TYPE.ToUpper() == "S")
            {
                return true;
            }
            else if (pOrderData.ORDER_TYPE.ToUpper() == "K")
            {
                return true;
            }
            /* 포장 주문의 경우 선불 체크에 상관 없이 무조건 출력 */
            if (pOrderData.ORDER_TYPE_SUB == "T" && pOrderData.ORDER_PACKAGE_FLAG == "P")
            {
                return true;
            }
            /* 결제 방식에 따른 체크 */
            if (pOrderData.PAYMENT_METHOD == "C" && Properties.Settings.Default.PRINT_WHEN_CARD == true)
            {
                return true;
            }
            if (pOrderData.PAYMENT_METHOD == "S" && Properties.Settings.Default.PRINT_WHEN_CASH == true)
            {
                return true;
            }
            if (pOrderData.PAYMENT_METHOD == "P" && Properties.Settings.Default.PRINT_WHEN_PREPAID == true)
            {
                return true;
            }
            // Payment methods N and M print regardless of any setting.
            if (pOrderData.PAYMENT_METHOD == "N" || pOrderData.PAYMENT_METHOD == "M")
            {
                return true;
            }

            // Any other payment method, including null or an empty string, reaches this line and
            // the order is not printed.
            return false;
        }
    }
}
