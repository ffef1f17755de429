/*
 * Prints the sales-close (settlement) report on the connected receipt printer. Each of the four
 * public entry points opens a print job and prints one receipt per delivery person who has sales,
 * cutting the paper after each one. They then print a store-wide summary and end the job. The
 * entry points differ only in which summary method they call. The per-person and total layouts are
 * built line by line through the shared T_DrawText and T_DrawLine helpers of the partial
 * PrinterMgr class, so every call here writes into whichever job is currently open.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.BusinessProcess;

using QUADARIO.ValdeVel.Core;
using QUADARIO.ValdeVel.Core.Common;
using System.Drawing.Printing;
using System.Web.Configuration;

using TR.Common.UX;
using System.Management;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Framework;

namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// 프린터 Manage
    /// </summary>
    public partial class PrinterMgr
    {
        /// <summary>
        /// 정산서 출력
        /// </summary>
        public bool PrintSalesClose(SalesCloseEx SCE, List<SalesCloseDeliverMan> SCDMList)
        {          
            // A null summary is the only case that returns false, and nothing is sent to the
            // printer then. A null or empty delivery-person list is allowed and still prints the
            // total receipt.
            if(SCE == null)
                return false;

            // Everything from T_StartPrint to the final T_EndPrint runs inside one try block, so a
            // failure in any receipt line ends the whole call through the catch below.
            try
            {
                // 시작
                T_StartPrint();

                // 배달직 영수증 찍기
                if (SCDMList != null)
                {                    
                    // Index order decides print order, so receipts come out in the same order as
                    // the list.
                    for (int i = 0; i < SCDMList.Count; i++)
                    {                        
                        // People whose SALES_COUNT is zero or negative are skipped entirely: no
                        // receipt and no paper cut. For example, counts of 3, 0 and 5 produce two
                        // receipts.
                        if (SCDMList[i].SALES_COUNT > 0)
                        {
                            // The per-person receipt is drawn into the job opened above.
                            // T_CutPaper after it separates it from the next receipt or from the
                            // total.
                            PrintSalesClose_DeliveryMan(SCDMList[i]);
                            T_CutPaper();
                        }
                    }
                }

                // 전체 영수증은 출력전 1번 마침
                if (mConnectedPrinter == PRINTER_TYPE.BIXOLON)
                {
                    // Only for a BIXOLON printer, the job that holds the per-person receipts is
                    // closed and a fresh one is opened before the total. Other printer types keep
                    // everything in one job.
                    T_EndPrint();

                    // 시작
                    T_StartPrint();
                }

                // The total receipt is printed last and has no T_CutPaper call of its own here.
                PrintSalesClose_Total(SCE);

                // 마침
                T_EndPrint();
            }
            catch (Exception _e_)
            {
                // The exception is shown to the user and then thrown again, so callers see the
                // exception instead of a false return.
                MsgBox.ShowException(_e_);
                throw _e_;
            }

            // True means every step ran without an exception; it does not report anything from the
            // printer itself.
            return true;
        }

        /// <summary>
        /// 정산서 출력 2
        /// </summary>
        public bool PrintSalesClose2(SalesCloseEx SCE, List<SalesCloseDeliverMan> SCDMList)
        {
            // Same flow and null rule as PrintSalesClose; only the total layout method called near
            // the end differs.
            if (SCE == null)
                return false;

            try
            {
                // 시작
                T_StartPrint();

                // 배달직 영수증 찍기
                if (SCDMList != null)
                {
                    for (int i = 0; i < SCDMList.Count; i++)
                    {
                        if (SCDMList[i].SALES_COUNT > 0)
                        {
                            PrintSalesClose_DeliveryMan(SCDMList[i]);
                            T_CutPaper();
                        }
                    }
                }

                // Same BIXOLON-only job split as in PrintSalesClose, placed before the total
                // receipt.
                if (mConnectedPrinter == PRINTER_TYPE.BIXOLON)
                {
                    T_EndPrint();

                    // 시작
                    T_StartPrint();
                }

                // 합계 영수증
                PrintSalesClose_Total2(SCE);

                // 마침
                T_EndPrint();
            }
            catch (Exception _e_)
            {
                MsgBox.ShowException(_e_);
                throw _e_;
            }

            return true;
        }

        /// <summary>
        /// 정산서 출력 2
        /// </summary>
        public bool PrintSalesClose2Shop(SalesCloseEx SCE, List<SalesCloseDeliverMan> SCDMList)
        {
            // Same structure as PrintSalesClose2; the total receipt comes from
            // PrintSalesClose_Total2Shop.
            if (SCE == null)
                return false;

            try
            {
                T_StartPrint();

                // 배달직 영수증 찍기
                if (SCDMList != null)
                {
                    for (int i = 0; i < SCDMList.Count; i++)
                    {
                        if (SCDMList[i].SALES_COUNT > 0)
                        {
                            PrintSalesClose_DeliveryMan(SCDMList[i]);
                            T_CutPaper();
                        }
                    }
                }

                if (mConnectedPrinter == PRINTER_TYPE.BIXOLON)
                {
                    T_EndPrint();

                    // 시작
                    T_StartPrint();
                }

                // 합계 영수증
                PrintSalesClose_Total2Shop(SCE);

                // 마침
                T_EndPrint();
            }
            catch (Exception _e_)
            {
                MsgBox.ShowException(_e_);
                throw _e_;
            }

            return true;
        }

        /// <summary>
        /// 정산서 출력 2
        /// </summary>
        public bool PrintSalesClose2Delivery(SalesCloseEx SCE, List<SalesCloseDeliverMan> SCDMList)
        {
            // Same structure as PrintSalesClose2; the total receipt comes from
            // PrintSalesClose_Total2Delivery.
            if (SCE == null)
                return false;

            try
            {
                T_StartPrint();

                // 배달직 영수증 찍기
                if (SCDMList != null)
                {
                    for (int i = 0; i < SCDMList.Count; i++)
                    {
                        if (SCDMList[i].SALES_COUNT > 0)
                        {
                            PrintSalesClose_DeliveryMan(SCDMList[i]);
                            T_CutPaper();
                        }
                    }
                }

                if (mConnectedPrinter == PRINTER_TYPE.BIXOLON)
                {
                    T_EndPrint();

                    // 시작
                    T_StartPrint();
                }

                // 합계 영수증
                PrintSalesClose_Total2Delivery(SCE);

                // 마침
                T_EndPrint();
            }
            catch (Exception _e_)
            {
                MsgBox.ShowException(_e_);
                throw _e_;
            }

            return true;
        }

        /// <summary>
        /// 정산서 출력
        /// </summary>
        public void PrintSalesClose_DeliveryMan(SalesCloseDeliverMan SCDM)
        {            
            // A null entry prints nothing. Callers in this file still call T_CutPaper afterwards,
            // but they only reach this call for entries whose SALES_COUNT they already read.
            if(SCDM == null)
                return;
      
            string comp_name;
            
            // 상호명
            comp_name = string.Format("[{0}]", Program.GetMyInfoString(EMyInfoType.COMP_NAME));
            // The store name comes from Program's own info, not from SCDM, so every per-person
            // receipt shows the same header.
            T_DrawText(EPRINT_ALIGN.CENTER, comp_name, EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            T_DrawLine(EDRAW_LINE_TYPE.DASH_1);
      
            // 정산 기준일
            string sales_close_date = string.Format("마감 기준일 : {0}", SCDM.SALES_CLOSE_DATE);
            // The close date is inserted as it is stored, with no date formatting applied.
            T_DrawText(EPRINT_ALIGN.LEFT, sales_close_date);
      
            // 배달원 명
            string emp_name = string.Format("배달원별  : {0}", SCDM.EMPLOYEE_NAME);
            T_DrawText(EPRINT_ALIGN.LEFT, emp_name, EPRINT_REGION.ETC_DOUBLE_HEIGHT);
      
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1);
      
            // 총 주문건수
            T_DrawText(EPRINT_ALIGN.LEFT, "총 주문수 : " + SCDM.SALES_COUNT.ToString("###,0"));
   
            // 현금 매출
            sales_close_date = string.Format("현금 매출 : {0}원 ({1}건)", SCDM.SALES_CASH_AMOUNT.ToString("###,0"), SCDM.SALES_CASH_COUNT.ToString("###,0"));
            // The "###,0" format adds thousands separators and prints zero as "0". For example, an
            // amount of 1234567 prints as "1,234,567원".
            T_DrawText(EPRINT_ALIGN.LEFT, sales_close_date);
      
            // 카드 매출
            sales_close_date = string.Format("카드 매출 : {0}원 ({1}건)", SCDM.SALES_CARD_AMOUNT.ToString("###,0"), SCDM.SALES_CARD_COUNT.ToString("###,0"));
            T_DrawText(EPRINT_ALIGN.LEFT, sales_close_date);
	
            //간편결제 매출
            if(SCDM.SALES_FINTECH_AMOUNT != 0)
            {
                // The fintech line is shown only when its amount is non-zero. A non-zero fintech
                // count with a zero amount therefore prints no line at all.
                sales_close_date = string.Format("간편결제 매출 : {0}원 ({1}건)", SCDM.SALES_FINTECH_AMOUNT.ToString("###,0"), SCDM.SALES_FINTECH_COUNT.ToString("###,0"));
                T_DrawText(EPRINT_ALIGN.LEFT, sales_close_date);
            }

            // 선결 매출
            sales_close_date = string.Format("선 결 제  : {0}원 ({1}건)", SCDM.SALES_PREPAID_AMOUNT.ToString("###,0"), SCDM.SALES_PREPAID_COUNT.ToString("###,0"));
            T_DrawText(EPRINT_ALIGN.LEFT, sales_close_date);
           
            // 미수 매출
            sales_close_date = string.Format("미 수 금  : {0}원 ({1}건)", SCDM.SALES_UNPAID_AMOUNT.ToString("###,0"), SCDM.SALES_UNPAID_COUNT.ToString("###,0"));
            T_DrawText(EPRINT_ALIGN.LEFT, sales_close_date);
   
            // The total below is read directly from SALES_AMOUNT and is not summed from the lines
            // above, so it can differ from their sum if the model values disagree.
            T_DrawLine(EDRAW_LINE_TYPE.DASH_0);

            // 총 매출액
            T_DrawText(EPRINT_ALIGN.LEFT, "총 매출액 : " + SCDM.SALES_AMOUNT.ToString("###,0"), EPRINT_REGION.ETC_DOUBLE_HEIGHT);
  
            // The receipt ends with the closing message; paper cutting is left to the caller.
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1);
            T_DrawText(EPRINT_ALIGN.LEFT, "이용해 주셔서 감사합니다.");
        }

        /// <summary>
        /// 정산서 출력
        /// </summary>
        public void PrintSalesClose_Total(SalesCloseEx SCE)
        {
            // Draws into the print job the caller has already opened; it neither starts nor ends a
            // job itself.
            if (SCE == null)
                return;

            // iAmount is reused in turn for the discount and then for the three payment totals,
            // and each is assigned just before it is printed.
            int iAmount;
            
            // 회사명
            T_DrawText(EPRINT_ALIGN.CENTER, "[ 정산 보고서 ]", EPRINT_REGION.ETC_DOUBLE_HEIGHT);
            
            T_DrawLine(EDRAW_LINE_TYPE.DASH_1);
            
            // 매장명
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("매       장 : {0}", Program.GetMyInfoString(EMyInfoType.COMP_NAME)));
            
            // 일자
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("정산 기준일 : {0}", SCE.LAST_SALES_CLOSE_DATE), EPRINT_REGION.ETC_DOUBLE_HEIGHT);
            // Both create-date strings have their last three characters removed before being
            // printed as a "from ~ to" range. Each string must be at least three characters long,
            // or Substring throws.
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("{0} ~ {1}", SCE.PREV_CREATE_DATE.Substring(0, SCE.PREV_CREATE_DATE.Length - 3), SCE.LAST_CREATE_DATE.Substring(0, SCE.LAST_CREATE_DATE.Length - 3)));

            // 매출내역
            T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매출  내역 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 총 주문 카운트
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문수 : {0}건", SCE.TOTAL_COUNT), 
                EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // When either DISCOUNT or USED_POINT is positive, all four lines print: order amount,
            // sales, discount and points. For example, DISCOUNT 0 with USED_POINT 500 still prints
            // a discount line of "0원". Otherwise only the sales line is shown.
            if (SCE.DISCOUNT > 0 || SCE.USED_POINT > 0)
            {
                // 총 주문 금액
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문액 : {0}원", SCE.AMOUNT.ToString("###,0")), 
                    EPRINT_REGION.ETC_DOUBLE_HEIGHT);

                // 총 매출 금액 - 총 할인
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0}원", SCE.TOTAL_SALES.ToString("###,0")),
                    EPRINT_REGION.ETC_DOUBLE_HEIGHT);

                // 총 할인
                iAmount = SCE.DISCOUNT;
                // Points are printed in the next line with the 점 unit, not 원, and are not
                // subtracted from anything here.
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 할인액 : {0}원", iAmount.ToString("###,0")), 
                    EPRINT_REGION.ETC_DOUBLE_HEIGHT);

                // 총 사용 포인트
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 사용포인트 : {0}점", SCE.USED_POINT.ToString("###,0")),
                    EPRINT_REGION.ETC_DOUBLE_HEIGHT);
            }
            else
            {
                // 총 매출 금액
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0}원", SCE.TOTAL_SALES.ToString("###,0")), 
                    EPRINT_REGION.ETC_DOUBLE_HEIGHT);
            }
      
            // 결제내역
            T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 결제  내역 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT);
            
            // 결제 합계
            iAmount = SCE.PAYMENT_CASH + SCE.PAYMENT_CARD + SCE.PAYMENT_FINTECH + SCE.PAYMENT_PRE + SCE.PAYMENT_UNPAID;
            // The payment total adds cash, card, fintech, prepaid and unpaid, so it matches the
            // sum of the lines printed below it. For example, cash 10,000, card 5,000 and
            // fintech 2,000 print a total of 17,000.
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("결제 합계 : {0}원", iAmount.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 현금 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0}원", SCE.PAYMENT_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 카드 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0}원", SCE.PAYMENT_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            //간편 결제 매출
            if(SCE.PAYMENT_FINTECH != 0)
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0}원", SCE.PAYMENT_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 선결 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("선 결  제 : {0}원", SCE.PAYMENT_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 미수 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0}원", SCE.PAYMENT_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 배달내역
            T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 배달  매출 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT);
            
            // The count is inserted without a format string, so it has no thousands separator:
            // 1500 prints as "1500건", while the amounts print as "1,500원".
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 배달수 : {0}건", SCE.DELIVERY_COUNT), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 결제 합계
            iAmount = SCE.DELIVERY_CASH + SCE.DELIVERY_CARD + SCE.DELIVERY_FINTECH + SCE.DELIVERY_PRE + SCE.DELIVERY_UNPAID;
            // Like the store payment total, this sum includes DELIVERY_FINTECH, which is printed
            // below when it is non-zero.
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0}원", iAmount.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 현금 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0}원", SCE.DELIVERY_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 카드 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0}원", SCE.DELIVERY_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            //간편 결제 매출
            if(SCE.DELIVERY_FINTECH != 0)
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0}원", SCE.DELIVERY_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 선결 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("선 결  제 : {0}원", SCE.DELIVERY_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 미수 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0}원", SCE.DELIVERY_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 매장내역
            T_DrawText(EPRINT_ALIGN.CENTER, "--------------- 매장  매출 ---------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // The shop order count is inserted unformatted as well, like the delivery count above.
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 주문수 : {0}건", SCE.SHOP_COUNT), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 결제 합계
            iAmount = SCE.SHOP_CASH + SCE.SHOP_CARD + SCE.SHOP_FINTECH + SCE.SHOP_PRE + SCE.SHOP_UNPAID;
            // This sum also includes SHOP_FINTECH, which is printed separately when it is
            // non-zero.
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("총 매출액 : {0}원", iAmount.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 현금 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("현     금 : {0}원", SCE.SHOP_CASH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 카드 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("카     드 : {0}원", SCE.SHOP_CARD.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            //간편 결제 매출
            if(SCE.SHOP_FINTECH != 0)
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("간편 결제 : {0}원", SCE.SHOP_FINTECH.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 선결 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("선 결  제 : {0}원", SCE.SHOP_PRE.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            // 미수 매출
            T_DrawText(EPRINT_ALIGN.LEFT, string.Format("미 수  금 : {0}원", SCE.SHOP_UNPAID.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);

            //배달앱 매출
            if(SCE.DELIVERY_APP_INFO_LIST != null && SCE.DELIVERY_APP_INFO_LIST.Count > 0)
            {
                // The delivery-app section is printed only when DELIVERY_APP_INFO_LIST is non-null
                // and has at least one entry.
                T_DrawText(EPRINT_ALIGN.CENTER, "-------------- 배달 앱 매출 --------------", EPRINT_REGION.ETC_DOUBLE_HEIGHT);
                // The label text and the section totals both come from SCE's helper methods rather
                // than being summed in this method.
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("{0} : {1}건", SCE.getHeaderString_CloseDeliveryAppInfo("총 주문수"), SCE.getTotalCount_CloseDeliveryAppInfo().ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);
                T_DrawText(EPRINT_ALIGN.LEFT, string.Format("{0} : {1}원", SCE.getHeaderString_CloseDeliveryAppInfo("총 매출액"), SCE.getTotalAmount_CloseDeliveryAppInfo().ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);
                // One line is printed per app entry, in list order, after the section totals.
                foreach(SalesCloseDeliveryAppInfo sub in SCE.DELIVERY_APP_INFO_LIST)
                {
                    // Each entry's APP_COMPANY is passed through the same header helper as the
                    // total labels before it is shown next to that entry's amount and order count.
                    T_DrawText(EPRINT_ALIGN.LEFT, string.Format("{0} : {1}원 ({2}건)", SCE.getHeaderString_CloseDeliveryAppInfo(sub.APP_COMPANY), sub.APP_AMOUNT.ToString("###,0"), sub.APP_ORDER_COUNT.ToString("###,0")), EPRINT_REGION.ETC_DOUBLE_HEIGHT);
                }
            }
        }

    }
}
