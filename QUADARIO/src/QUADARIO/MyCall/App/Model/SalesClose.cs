/*
 * Models sales-close rows and converts one into a SalesStatus. ConvertToSalesStatus reads
 * SALES_CLOSE_DATE as a year, month or day key according to its trimmed length, parses it through
 * getDateTime, and copies the totals across. SalesCloseDeliverMan and SalesClosePos extend the row
 * with extra columns that the conversion does not read. SalesCloseEx holds a close summary plus a
 * list of per-app delivery figures, with helpers that sum that list and pad a header label to the
 * widest app name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace QUADARIO.MyCall.App.Model
{
    public class SalesClose
    {
        //=========================================================
        // PROPERTY MEMBERS ( Database Table Columns )
        //=========================================================

        public int DAY_MONTH { get; set; }
        /// <summary>
        /// Expected as 4, 6 or 8 digits (yyyy, yyyyMM, yyyyMMdd). Surrounding spaces are ignored by
        /// the conversion.
        /// </summary>
        public string SALES_CLOSE_DATE { get; set; }
        public int SALES_AMOUNT { get; set; }
        public int SALES_COUNT { get; set; }
        public int SALES_CASH_AMOUNT { get; set; }
        public int SALES_CASH_COUNT { get; set; }
        public int SALES_CARD_AMOUNT { get; set; }
        public int SALES_CARD_COUNT { get; set; }
        public int SALES_FINTECH_AMOUNT { get; set; }
        public int SALES_FINTECH_COUNT { get; set; }
        public int SALES_PREPAID_AMOUNT { get; set; }
        public int SALES_PREPAID_COUNT { get; set; }
        public int SALES_UNPAID_AMOUNT { get; set; }
        public int SALES_UNPAID_COUNT { get; set; }

        public DateTime CREATE_DATE { get; set; }
        public DateTime UPDATE_DATE { get; set; }


        /// <summary>
		///  정산페이지 표시용
		/// </summary>
        public String SCREATE_DATE { get; set; }
        public String SUPDATE_DATE { get; set; }



        /// <summary>
        /// Example: a six-character value is parsed with yyyyMM to the first day of that month and
        /// shown as yyyy-MM. Any other length, such as a dashed ten-character day, falls to the
        /// default branch. A null SALES_CLOSE_DATE throws on Trim.
        /// </summary>
        public SalesStatus ConvertToSalesStatus()
        {
            SalesStatus newSalesStatus = new SalesStatus();

            // The length is taken after trimming, and the trimmed string is what gets parsed.
            switch (this.SALES_CLOSE_DATE.Trim().Length)
            {
                case 4:
                    newSalesStatus.STATUE_DT = getDateTime(this.SALES_CLOSE_DATE, "yyyy");
                    newSalesStatus.SSTATUE_DT = newSalesStatus.STATUE_DT.ToString("yyyy");
                    break;
                case 6:
                    newSalesStatus.STATUE_DT = getDateTime(this.SALES_CLOSE_DATE, "yyyyMM");
                    newSalesStatus.SSTATUE_DT = newSalesStatus.STATUE_DT.ToString("yyyy-MM");
                    break;
                case 8:
                    newSalesStatus.STATUE_DT = getDateTime(this.SALES_CLOSE_DATE, "yyyyMMdd");
                    newSalesStatus.SSTATUE_DT = newSalesStatus.STATUE_DT.ToString("yyyy-MM-dd");
                    break;
                // Unrecognised lengths take the current time and leave SSTATUE_DT unset, so it
                // keeps its default null.
                default:
                    newSalesStatus.STATUE_DT = DateTime.Now;
                    break;
            }

            newSalesStatus.DAY_MONTH = this.DAY_MONTH;
            // Only the total count is carried over, since the per-method counts have no
            // SalesStatus counterpart. The int amounts widen to long, and SALES_UNPAID_AMOUNT
            // lands in RECEIVABLES.
            newSalesStatus.SALES_CNT = this.SALES_COUNT;

            newSalesStatus.AMOUNT_CARD = this.SALES_CARD_AMOUNT;
            newSalesStatus.AMOUNT_CASH = this.SALES_CASH_AMOUNT;
            newSalesStatus.AMOUNT_FINTECH = this.SALES_FINTECH_AMOUNT;
            newSalesStatus.AMOUNT_PREPAID = this.SALES_PREPAID_AMOUNT;
            newSalesStatus.RECEIVABLES = this.SALES_UNPAID_AMOUNT;
            newSalesStatus.TOTAL = this.SALES_AMOUNT;

            return newSalesStatus;
        }

        /// <summary>
        /// On a failed parse, such as month 13 or non-digits, dt holds DateTime.MinValue and that
        /// value is returned. No exception is raised.
        /// </summary>
        DateTime getDateTime(string dateString, string dateFormat)
        {
            DateTime dt;
            DateTime.TryParseExact(dateString.Trim(), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);

            return dt;
        }
    }

    /// <summary>
    /// Adds an employee number and name to a close row. ConvertToSalesStatus copies neither.
    /// </summary>
    public class SalesCloseDeliverMan : SalesClose     /* 정산내역 MOMO 라이서별 */
    {
        public string EMPLOYEE_NO { get; set; }
        public string EMPLOYEE_NAME { get; set; }
    }

    /// <summary>
    /// Adds cancel, discount and shop/delivery/to-go totals to a close row. None of these reach
    /// SalesStatus through ConvertToSalesStatus.
    /// </summary>
    public class SalesClosePos : SalesClose
    {
        public int TOTAL_AMOUNT { get; set; }       //합계금액
        public int TOTAL_COUNT { get; set; }       //합계건수
        public int SALES_TOTAL_AMOUNT { get; set; }       //매출합계금액
        public int SALES_TOTAL_COUNT { get; set; }       //매출합계건수
        public int SALES_CANCEL_AMOUNT { get; set; }       //매출취소금액
        public int SALES_CANCEL_COUNT { get; set; }       //매출취소건수
        public int SALES_DISCOUNT_AMOUNT { get; set; }       //매출할인금액
        public int SALES_DISCOUNT_COUNT { get; set; }       //매출할인건수
        public int SALES_CASH_CANCEL_AMOUNT { get; set; }       //현금취소금액
        public int SALES_CASH_CANCEL_COUNT { get; set; }       //현금취소건수
        public int SALES_CARD_CANCEL_AMOUNT { get; set; }       //카드취소금액
        public int SALES_CARD_CANCEL_COUNT { get; set; }       //카드취소건수
        public int SALES_FINTECH_CANCEL_AMOUNT { get; set; }       //핀테크취소금액
        public int SALES_FINTECH_CANCEL_COUNT { get; set; }       //핀테크취소건수
        public int SALES_PREPAID_CANCEL_AMOUNT { get; set; }       //선불제취소금액
        public int SALES_PREPAID_CANCEL_COUNT { get; set; }       //선불제취소건수
        public int SALES_UNPAID_CANCEL_AMOUNT { get; set; }       //후불취소금액
        public int SALES_UNPAID_CANCEL_COUNT { get; set; }       //후불취소건수
        public int SALES_SHOP_AMOUNT { get; set; }       //매장금액
        public int SALES_SHOP_COUNT { get; set; }       //매장건수
        public int SALES_DELIVERY_AMOUNT { get; set; }       //배달금액
        public int SALES_DELIVERY_COUNT { get; set; }       //배달건수
        public int SALES_TOGO_AMOUNT { get; set; }       //포장금액
        public int SALES_TOGO_COUNT { get; set; }       //포장건수
        public int SALES_DISCOUNT_CANCEL_AMOUNT { get; set; }       //할인취소금액
        public int SALES_DISCOUNT_CANCEL_COUNT { get; set; }       //할인취소건수
    }

    /// <summary>
    /// Summary figures for a close, split by payment method and by delivery versus shop, plus an
    /// optional list of per-app delivery totals.
    /// </summary>
    public class SalesCloseEx
    {
        public string LAST_CREATE_DATE { get; set; }
        public string PREV_CREATE_DATE { get; set; }
        public string LAST_SALES_CLOSE_DATE { get; set; }
        public string PREV_SALES_CLOSE_DATE { get; set; }
        public int TOTAL_COUNT { get; set; }
        public int TOTAL_SALES { get; set; }
        public int PAYMENT_CASH_COUNT { get; set; }
        public int PAYMENT_CASH { get; set; }
        public int PAYMENT_CARD_COUNT { get; set; }
        public int PAYMENT_CARD { get; set; }
        public int PAYMENT_FINTECH_COUNT { get; set; }
        public int PAYMENT_FINTECH { get; set; }
        public int PAYMENT_PRE_COUNT { get; set; }
        public int PAYMENT_PRE { get; set; }
        public int PAYMENT_UNPAID_COUNT { get; set; }
        public int PAYMENT_UNPAID { get; set; }
        public int DELIVERY_COUNT { get; set; }
        public int DELIVERY_CASH { get; set; }
        public int DELIVERY_CARD { get; set; }
        public int DELIVERY_FINTECH { get; set; }
        public int DELIVERY_PRE { get; set; }
        public int DELIVERY_UNPAID { get; set; }
        public int SHOP_COUNT { get; set; }
        public int SHOP_CASH { get; set; }
        public int SHOP_CARD { get; set; }
        public int SHOP_FINTECH { get; set; }
        public int SHOP_PRE { get; set; }
        public int SHOP_UNPAID { get; set; }
        public int TOTAL_SALES_CLOSE_COUNT { get; set; }
        public bool CHECK_COUNT { get; set; }
        public int ROW_ID { get; set; }
        public int AMOUNT { get; set; }
        public int AMOUNT_SHOP { get; set; }
        public int AMOUNT_DELIVERY { get; set; }
        public int DISCOUNT { get; set; }
        public int DISCOUNT_SHOP { get; set; }
        public int DISCOUNT_DELIVERY { get; set; }
        public int USED_POINT { get; set; }
        public int USED_POINT_SHOP { get; set; }
        public int USED_POINT_DELIVERY { get; set; }

        /// <summary>
        /// May be null. Each helper below treats null as having no apps.
        /// </summary>
        public List<SalesCloseDeliveryAppInfo> DELIVERY_APP_INFO_LIST;

        /// <summary>
        /// Sums APP_ORDER_COUNT over the list, and an empty list gives 0. Enumerable.Sum over int
        /// throws OverflowException if the total passes int.MaxValue.
        /// </summary>
        public int getTotalCount_CloseDeliveryAppInfo()
        {
            if (DELIVERY_APP_INFO_LIST == null)
            {
                return 0;
            }

            return DELIVERY_APP_INFO_LIST.Sum(item => item.APP_ORDER_COUNT);
        }

        /// <summary>
        /// Works like the count helper, but over APP_AMOUNT, with the same null, empty and overflow
        /// behaviour.
        /// </summary>
        public int getTotalAmount_CloseDeliveryAppInfo()
        {
            if (DELIVERY_APP_INFO_LIST == null)
            {
                return 0;
            }

            return DELIVERY_APP_INFO_LIST.Sum(item => item.APP_AMOUNT);
        }


        /// <summary>
        /// Pads strHeader with trailing spaces until its estimated width reaches that of the widest
        /// APP_COMPANY. It never shortens the header.
        /// </summary>
        public string getHeaderString_CloseDeliveryAppInfo(string strHeader)
        {
            string strResult = strHeader;

            if (DELIVERY_APP_INFO_LIST == null || DELIVERY_APP_INFO_LIST.Count == 0)
            {
                return strResult;
            }

            // A null APP_COMPANY throws. A null or empty list returns early.
            int nMaxLen = DELIVERY_APP_INFO_LIST.Max(item => item.APP_COMPANY.Length * 2 - item.APP_COMPANY.Count(f => f == ' '));
            // The width estimate counts each non-space character as two columns and each space as
            // one. Example: header "Delivery" scores 16, and an app name of five letters, a space
            // and four letters scores 20 - 1 = 19. A null strHeader throws here only when the list
            // is non-empty.
            int nHeaderLen = strHeader.Length * 2 - strHeader.Count(f => f == ' ');

            if (nHeaderLen < nMaxLen)
            {
                // Continuing the example, 19 - 16 = 3 spaces are appended. A header that already
                // scores at least the maximum is returned as given.
                string strBlank = new string(' ', nMaxLen - nHeaderLen);
                strResult = strResult + strBlank;
            }

            return strResult;
        }

    }

    /// <summary>
    /// One delivery app's order count and amount within a close. APP_COMPANY must be non-null for
    /// the header helper.
    /// </summary>
    public class SalesCloseDeliveryAppInfo
    {
        public string APP_COMPANY { get; set; }
        public int APP_ORDER_COUNT { get; set; }
        public int APP_AMOUNT { get; set; }
    }

    /// <summary>
    /// Identifies a close by row id, creation time and its SALES_CLOSE_DATE key.
    /// </summary>
    public class SalesCloseMark
    {
        public int rowid { get; set; }
        public DateTime CREATE_DATE { get; set; }
        public string SALES_CLOSE_DATE { get; set; }
    }

}
