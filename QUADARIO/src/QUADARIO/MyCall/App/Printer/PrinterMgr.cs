/*
 * Works out how a print job is laid out and driven on whichever printer type is connected. Font
 * sizes are chosen per print region from the size settings stored for the current printer number.
 * Menu lines are laid out in fixed byte-width columns for the three order models, and two helpers
 * look up display text through DaoBaseCRM. A job is framed by T_StartPrint, which must return true
 * before anything is written, then T_CutPaper between pieces, then T_EndPrint, which closes the
 * job and arms the close timer. All instance methods share m_ePrinterNo, mConnectedPrinter,
 * mSerialPrinter and m_PrintData with the rest of the partial class.
 */
#region
using System;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.DAO;
using System.Text;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.CIDServer.Menu;
using QUADARIO.MyCall.App.V2.Model;
#endregion

namespace QUADARIO.MyCall.App.Printer
{
    public partial class PrinterMgr
    {
        /// <summary>
        /// 영역별 폰트 사이즈 반환
        /// </summary>
        /// <param name="eR"></param>
        /// <returns></returns>
        /// <remarks>2020-02-24</remarks>
        private EPRINT_REGION_FONT_SIZE GetFontSize_ByRegion(EPRINT_REGION eR)
        {
            // 기본값 (작게)
            EPRINT_REGION_FONT_SIZE ret = EPRINT_REGION_FONT_SIZE.DEFAULT;

            // Each region group reads one printer property for m_ePrinterNo: receipt regions read
            // RECEIPT_PRINT_SIZE, delivery regions DELIVERTY_PRINT_SIZE, order-info regions
            // PRINTER_ORDER_INFO_FONT_SIZE, and calc-paper regions SHOP_CALC_PAPER_PRINT_SIZE. The
            // property is read again on every call, so a settings change applies to the next line
            // printed. A stored value that is not SMALL, MEDIUM or BIG falls to the inner default
            // and leaves ret at DEFAULT.
            switch (eR)
            {
                case EPRINT_REGION.RECEIPT_TITLE:
                    // 영수증 제목
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        // SMALL maps to DEFAULT in every configurable region, so only MEDIUM and
                        // BIG change the output.
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        // Only the two titles, this one and DELIVERY_TITLE, reach
                        // DOUBLE_WIDTH_HEIGHT at BIG. Every other configurable region stops at
                        // DOUBLE_HEIGHT, which keeps body columns at their normal width.
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH_HEIGHT;
                            break;
                        default: break;
                    }

                    break;

                // The inner switch gives DEFAULT for all three sizes, so the shop info line prints
                // at normal size whatever the receipt size setting holds.
                case EPRINT_REGION.RECEIPT_SHOP_INFO:
                    // 영수증 상호명
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        default: break;
                    }
                    break;

                // Order list lines grow only at BIG. This matters because the column layout built
                // by getMenuStringToPrint counts bytes at normal width, and that stays true under
                // DOUBLE_HEIGHT.
                case EPRINT_REGION.RECEIPT_ORDER_LIST:
                    // 영수증 메뉴 이름
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                // MEDIUM and BIG both give DOUBLE_HEIGHT here. For example, a receipt size setting
                // of MEDIUM prints the title and the result block in double height and leaves the
                // menu list at normal size.
                case EPRINT_REGION.RECEIPT_RESULT:
                    // 영수증 결과
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                // The delivery regions follow the receipt pattern but read the separate delivery
                // size property, so receipt and delivery slips can be sized independently on the
                // same printer.
                case EPRINT_REGION.DELIVERY_TITLE:
                    // 배달지 타이틀
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH_HEIGHT;
                            break;
                        default: break;
                    }

                    break;

                case EPRINT_REGION.DELIVERY_ORDER_INFO:
                    // 배달지 매장 정보
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.DELIVERY_ORDER_LIST:
                    // 배달지 메뉴 이름
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.DELIVERY_CUSTOMER_INFO:
                    // 배달지 주분자 정보
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.DELIVERY_MEMO:
                    // 배달지 요청사항
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                // The order-info title, info and goods list all read one property, and the info
                // lines grow only at BIG.
                case EPRINT_REGION.ORDER_INFO_TITLE:
                    // 주문 정보 영수증 타이틀
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_FONT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.ORDER_INFO_INFO:
                    // 주문 정보 영수증 기본 정보
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_FONT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.ORDER_INFO_GOODS_LIST:
                    // 주문 정보 영수증 메뉴 정보
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_FONT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                // The calc-paper regions read the shop calc paper size property. Only the title
                // and result grow at MEDIUM; the info and goods list wait until BIG.
                case EPRINT_REGION.CALC_PAPER_TITLE:
                    // 정산 타이틀
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.CALC_PAPER_INFO:
                    // 정산 매장 정보
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.CALC_PAPER_GOODS_LIST:
                    // 정산 수행 정보
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                case EPRINT_REGION.CALC_PAPER_RESULT:
                    // 정산 결과
                    switch ((EPRINT_SIZE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE, (int)m_ePrinterNo)).GetIntVal())
                    {
                        case EPRINT_SIZE.SMALL:
                            ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                            break;
                        case EPRINT_SIZE.MEDIUM:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        case EPRINT_SIZE.BIG:
                            ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                            break;
                        default: break;
                    }
                    break;

                // The payment regions below do not read any property, so their size cannot be
                // changed from printer settings.
                case EPRINT_REGION.RECEIPT_PAYMENT_TITLE:
                    // 결제 영수증 타이틀
                    ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                    break;

                case EPRINT_REGION.RECEIPT_PAYMENT:
                    // 결제 영수증 기본
                    ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                    break;

                case EPRINT_REGION.RECEIPT_PAYMENT_RESULT_BIG:
                    // 결제 영수증 결과 2배 확대
                    ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                    break;

                // The ETC regions also return a fixed size. Only the size is decided here, so the
                // bold variants return the same size as their plain counterparts.
                case EPRINT_REGION.ETC_DEFAULT_TEXT:
                    // 기본 텍스트 (기타 UI 대상)
                    ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                    break;
                case EPRINT_REGION.ETC_DOUBLE_HEIGHT:
                    // 2배 높이 텍스트 (기타 UI 대상)
                    ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                    break;

                case EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD:
                    // 기본 텍스트(진하게) (기타 UI 대상)
                    ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                    break;

                case EPRINT_REGION.ETC_DEFAULT_TEXT_BOLD_AND_DOUBLE_HEIGHT:
                    // 기본 텍스트(진하게, 2배 높이) (기타 UI 대상)
                    ret = EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT;
                    break;

                case EPRINT_REGION.ETC_PASS_STYLE:
                    // 기본 텍스트(PASS 스타일) (출력물 UI 대상)
                    ret = EPRINT_REGION_FONT_SIZE.DEFAULT;
                    break;

                // Any region not listed keeps the DEFAULT set at the top of the method.
                default:
                    break;

            }

            // 값 리턴
            return ret;

        }

        /// <summary>
        /// 선결제 업체 명칭
        /// </summary>
        /// <param name="OD"></param>
        /// <returns></returns>
        /// <remarks>2018-12-10</remarks>
        public static string GetPrepaidCompany(QUADARIO.MyCall.App.Model.Order OD)
        {
            // An empty string is returned when no code matches, so callers can print the result
            // directly without a null check.
            string strRetVal = "";

            // A new DAO is built on every call, so each call runs a fresh common-code query and
            // nothing is cached between receipts.
            QUADARIO.MyCall.App.DAO.DaoBaseCRM DAO = new QUADARIO.MyCall.App.DAO.DaoBaseCRM();
            if (DAO != null)
            {
                // Reads the common codes of the prepaid-company group. The search below takes the
                // first row whose CODE equals the order's PREPAIDCMPCODE, so if codes are
                // duplicated the earlier row in the returned order wins.
                IList<QUADARIO.MyCall.App.Model.CommonCode> cmm = DAO.SelectCommonCodeByGroup(QUADARIO.MyCall.App.FormInputPrepaidCompany.PREPAID_GRP, "CODE", "");
                if ((cmm != null) && cmm.Count > 0)
                {
                    foreach (CommonCode cmmc in cmm)
                    {
                        // The comparison is an exact, case-sensitive string equality. A null
                        // PREPAIDCMPCODE matches only a row whose CODE is also null.
                        if (OD.PREPAIDCMPCODE == cmmc.CODE)
                        {
                            strRetVal = cmmc.CODE_NAME;
                            break;
                        }
                    }
                }
            }

            // Returns the CODE_NAME of the matched row, or "" when the query returns null, returns
            // no rows, or has no row with a matching code.
            return strRetVal;
        }


        /// <summary>
        /// 층 이름을 쿼리하여 반환
        /// </summary>
        /// <param name="NewOrder"></param>
        /// <returns></returns>
        /// <remarks>2017-06-13, 2020-01-13</remarks>
        public string GetFloorName(DaoBaseCRM refDao, Order NewOrder)
        {
            // 기본값
            string strRetVal = "";

            // SMART 버전일 경우에만 실행
            if (CommonUtil.GetMyBellType() == MYBELL_TYPE.SMART_PRO)
            {
                // Dao
                DaoBaseCRM dao = null;

                // nullcheck
                if (refDao == null)
                    dao = new DaoBaseCRM();
                else
                    dao = refDao;

                // -----
                try
                {
                    // 전화해온 고객 (매장콜)
                    int intTelReverse = Int32.Parse(NewOrder.CUSTOMER_TEL_NUM);

                    // 매장을 얻어옴
                    ShopTable shopTable = FormManager_ShopTableSmart.getShopTable(dao, intTelReverse);

                    // 값 확인
                    if (string.IsNullOrEmpty(shopTable.FLOOR_NAME))
                    {
                        //FLOOR_NUMBER의 값이 0이 아닐 경우에만 전환
                        if (shopTable.FLOOR_NUMBER != 0)
                            strRetVal = shopTable.FLOOR_NUMBER + "층";
                    }
                    else
                    {
                        // A non-empty FLOOR_NAME is used as it stands. Only when it is null or
                        // empty does the floor number get formatted, for example FLOOR_NUMBER 3
                        // becomes "3층". A floor number of 0 leaves the empty default.
                        strRetVal = shopTable.FLOOR_NAME;
                    }


                }
                catch { }
            }

            // Returns "" when the bell type is not SMART_PRO, and also when anything inside the
            // try throws. That includes Int32.Parse rejecting a phone number containing dashes or
            // one outside the int range, and a failed shop-table lookup. The passed refDao is
            // reused when given, so callers that already hold a DAO avoid creating a second one.
            return strRetVal;
        }

        /// <summary>
        /// 바이트 단위로 문자열을 잘라내기
        /// </summary>
        /// <param name="source">문자열</param>
        /// <param name="count">바이트 단위</param>
        /// <param name="resultCount">결과로 나온 문자열의 바이트 단위</param>
        /// <param name="nameExtra">줄바꿈</param>
        /// <returns></returns>
        /// <remarks>2020-07-07</remarks>
        public static string getStringByByte(string source, int count, out int resultCount, out string nameExtra)
        {
            // 결과 길이
            resultCount = 0;

            //남은 문자 
            nameExtra = null;
            // Counts bytes in EUC-KR, the code page the printers receive. There a double-byte
            // character costs 2 bytes, so the column widths below are byte widths, not character
            // counts. For example, cutting "가나다" at 5 bytes gives "가나" (4 bytes), and "다" goes to
            // nameExtra.
            try
            {
                // 변환 문자열
                string result = string.Empty;

                // 바이트 카운팅
                int textByteCount = 0;

                // 명시된 길이보다 클경우에만
                if (count < SerialPrinterBase.TEXT_ENCODING.GetBytes(source).Length)
                {
                    // 명시된 길이만큼만 반복하기
                    for (int i = 0; i < count; i++)
                    {
                        // 문자 하나 얻어오기
                        string strChar = source.Substring(i, 1);

                        // 줄바꿈일 경우 중지
                        if (strChar == "\n")
                        {
                            // 남은 문자열
                            nameExtra = source.Substring(result.Length + 1);
                            // A newline ends the cut early. The remainder starts just after the
                            // "\n", at result.Length + 1, which equals the newline's index because
                            // every earlier character went into result. Newlines are only checked
                            // when the source is too long; in a source that fits, they stay in the
                            // returned string, and the callers' final Split turns them into
                            // separate lines.
                            break;
                        }

                        // 바이트 길이 갱신
                        textByteCount += SerialPrinterBase.TEXT_ENCODING.GetBytes(strChar).Length;

                        // 바이트를 명시된 값 이상 초과 했을 경우 스킵
                        // ( e.g.   d 는 추가하고 e는 버림  => "abcdef" 를 5바이트로 자를 경우 "abcde"가 됨 )
                        if (textByteCount > count)
                        {
                            // 남은 문자열
                            nameExtra = source.Substring(result.Length);
                            // The character that overflows is left out and becomes the start of
                            // nameExtra. For example, cutting "a가나" at 4 bytes adds a (1 byte) and
                            // 가 (3 bytes total), stops at 나 (5 bytes), and returns "a가" with
                            // resultCount 3. The returned byte count can therefore be one less
                            // than count, and the callers pad from resultCount, not from count.
                            break;
                        }

                        // 결과 추가
                        result += strChar;
                    }
                }
                // 그렇지 않으면 원본을 그대로 넘김
                else result = source;

                // 바이트
                resultCount = SerialPrinterBase.TEXT_ENCODING.GetBytes(result).Length;

                // 결과 반환
                return result;
            }
            catch (Exception) { }
            // The exception path returns "" with resultCount still 0, so a caller pads a fully
            // blank name column. A count of zero or less also yields "" through the normal path,
            // because the loop never runs; nameExtra then stays null, so none of the name is
            // carried to a second line.
            return string.Empty;
        }


        /// <summary>
        /// 배달주문에서 메뉴에 대한 프린트 문자열 반환
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="optionQuantityMultiply">옵션의 금액에 수량을 곱할것인지 여부</param>
        /// <param name="prefixSub">옵션 메뉴 접두어</param>
        /// <param name="nameMax"></param>
        /// <param name="countMax"></param>
        /// <param name="amountMax"></param>
        /// <param name="nameSubMax"></param>
        /// <param name="countSubMax"></param>
        /// <param name="amountSubMax"></param>
        /// <returns></returns>
        public static List<string> getMenuStringToPrint(DeliveryAppMenu menu, bool optionQuantityMultiply,string prefixSub = " + " , int nameMax = 32 ,int countMax = 6, int amountMax = 12, int nameSubMax = 29 ,  int countSubMax = 6, int amountSubMax = 12)
        {
            // Builds a main line of the form name, quantity, amount, with the name padded to
            // nameMax bytes and the two numbers right-aligned in countMax and amountMax
            // characters. This overload alone puts one leading space before the name, so with the
            // defaults the line is 1 + 32 + 6 + 12 = 51 columns. Option lines follow the main
            // line, and the whole text is split into one string per printed line.
            try
            {
                // ----------------
                // 메인부분

                // 결과 메뉴 길이
                int menuNameCount = 0;

                // 메뉴 이름을 파싱 (줄바꿈한 경우)
                string menuNameExtra = null;

                // 메뉴 이름을 파싱 (32바이트 단위)
                string menuName = getStringByByte(menu.name, nameMax, out menuNameCount, out menuNameExtra);

                // 작음
                string menuCount = menu.quantity.ToString("#,##0");

                // 중간
                string menuAmount = menu.amount.ToString("#,##0");

                // 결과
                string strResult = " " + menuName;

                // 32바이트 단위를 맞주기 위한 공백
                for (int i = menuNameCount; i < nameMax; i++)
                {
                    // Padding starts from the byte count of the cut name, not its character count,
                    // so double-byte names line up. For example, a 6-byte name gets 26 spaces to
                    // reach 32.
                    strResult += " ";
                }

                // Quantity is right-aligned by character count. For example, "2" gets 5 leading
                // spaces in a width of 6. A value longer than countMax gets no padding and is not
                // cut, so the amount column shifts right.
                for (int i = menuCount.Length; i < countMax; i++)
                {
                    strResult += " ";
                }
                strResult += menuCount;

                // Amount is right-aligned the same way; for example, "12,000" is 6 characters and
                // gets 6 spaces in the default width of 12. The "#,##0" format always prints at
                // least one digit, so 0 becomes "0".
                for (int i = menuAmount.Length; i < amountMax; i++)
                {
                    strResult += " ";
                }
                strResult += menuAmount;

                // 줄바꿈이 있을경우에는 2줄로
                if (!string.IsNullOrEmpty(menuNameExtra))
                {
                    // The rest of a long name goes on its own line after one space, without being
                    // cut or padded again. The double Replace turns any lone "\n" into "\r\n"
                    // without doubling an existing "\r\n".
                    strResult += "\r\n " + menuNameExtra.Replace("\r\n", "\n").Replace("\n", "\r\n");
                }

                // ----------------
                // 서브메뉴
                if (menu.subMenu != null && menu.subMenu.Count > 0)
                {
                    // Null entries in the option list are skipped. An option whose price is above
                    // zero gets full columns, and any other option is printed as a bare name line.
                    foreach (DeliveryAppSubMenu subMenu in menu.subMenu)
                    {
                        if (subMenu != null)
                        {
                            // 서브 메뉴 접두어 + 이름
                            string subMenuName = prefixSub + subMenu.name;

                            // 서브 메뉴 금액
                            if (subMenu.price > 0)
                            {
                                // 결과 메뉴 길이
                                int subMenuNameCount = 0;

                                // 메뉴 이름을 파싱 (줄바꿈한 경우)
                                string subMenuNameExtra = null;

                                // 메뉴 이름을 파싱 (29바이트 단위)
                                string subMenuNamePrint = getStringByByte(subMenuName, nameSubMax, out subMenuNameCount, out subMenuNameExtra);

                                // 작음
                                string subMenuSubCount = subMenu.quantity.ToString("#,##0");

                                // 중간
                                string subMenuSubAmount = optionQuantityMultiply ? (subMenu.quantity * subMenu.price).ToString("#,##0") : subMenu.price.ToString("#,##0");

                                // 결과 입력
                                strResult += "\r\n" + subMenuNamePrint;

                                // The prefix is part of the option name before the cut, so with
                                // the default " + " only 26 of the 29 bytes hold the option's own
                                // name. An option line with defaults is 29 + 6 + 12 = 47 columns.
                                for (int i = subMenuNameCount; i < nameSubMax; i++)
                                {
                                    strResult += " ";
                                }

                                // The option quantity uses the same right alignment as the main
                                // quantity, in countSubMax characters.
                                for (int i = subMenuSubCount.Length; i < countSubMax; i++)
                                {
                                    strResult += " ";
                                }
                                strResult += subMenuSubCount;

                                // When optionQuantityMultiply is true, the amount is quantity
                                // times price. For example, quantity 2 at a price of 500 prints
                                // "1,000"; when it is false, the same option prints "500".
                                for (int i = subMenuSubAmount.Length; i < amountSubMax; i++)
                                {
                                    strResult += " ";
                                }
                                strResult += subMenuSubAmount;

                                // 줄바꿈이 있을경우에는 2줄로
                                if (!string.IsNullOrEmpty(subMenuNameExtra))
                                {
                                    // The rest of a long option name goes on its own line after
                                    // one space, in the same way as the main name remainder.
                                    strResult += "\r\n " + subMenuNameExtra.Replace("\r\n", "\n").Replace("\n", "\r\n");
                                }
                            }
                            // 0원짜리 항목의 옵션일 경우 우좌 정렬을 맞추지 않음
                            else
                            {
                                // Zero or negative priced options are neither cut nor padded, so a
                                // long option name here runs as one printed line past the column
                                // widths.
                                strResult += "\r\n" + subMenuName;
                            }
                        }
                    }
                }

                // 병합된 결과 반환
                return strResult.Replace("\r\n", "\n").Split('\n').ToList();
            }
            catch (Exception) { }
            // Any exception returns null rather than a partial list, so callers must handle a null
            // result.
            return null;
        }

        /// <summary>
        /// 배달주문에서 메뉴에 대한 프린트 문자열 반환
        /// </summary>
        /// <param name="orderDetail"></param>
        /// <param name="prefixSub">옵션 메뉴 접두어</param>
        /// <param name="nameMax"></param>
        /// <param name="countMax"></param>
        /// <param name="amountMax"></param>
        /// <param name="nameSubMax"></param>
        /// <param name="countSubMax"></param>
        /// <param name="amountSubMax"></param>
        /// <returns></returns>
        public static List<string> getMenuStringToPrint(OrderDetail orderDetail, string prefixSub = " + ", int nameMax = 32, int countMax = 6, int amountMax = 12, int nameSubMax = 29, int countSubMax = 6, int amountSubMax = 12)
        {
            // Same layout as the DeliveryAppMenu overload, with two differences: there is no
            // leading space, so a default main line is 50 columns, and the amount column shows
            // DISCOUNTEDPRICE. Option amounts are printed as given, with no quantity
            // multiplication.
            try
            {
                // ----------------
                // 메인부분

                // 결과 메뉴 길이
                int menuNameCount = 0;

                // 메뉴 이름을 파싱 (줄바꿈한 경우)
                string menuNameExtra = null;

                // 메뉴 이름을 파싱 (32바이트 단위)
                string menuName = getStringByByte(orderDetail.GOODS_NAME, nameMax, out menuNameCount, out menuNameExtra);

                // 작음
                string menuCount = orderDetail.QTY.ToString("#,##0");

                // 중간
                string menuAmount = orderDetail.DISCOUNTEDPRICE.ToString("#,##0");

                // 결과
                string strResult = menuName;

                // 32바이트 단위를 맞주기 위한 공백
                for (int i = menuNameCount; i < nameMax; i++)
                {
                    // The name is padded to nameMax bytes from the cut byte count, as in the first
                    // overload.
                    strResult += " ";
                }

                // The quantity is right-aligned in countMax characters and is never cut, so a
                // longer value pushes the amount column right.
                for (int i = menuCount.Length; i < countMax; i++)
                {
                    strResult += " ";
                }
                strResult += menuCount;

                for (int i = menuAmount.Length; i < amountMax; i++)
                {
                    strResult += " ";
                }
                strResult += menuAmount;

                // 줄바꿈이 있을경우에는 2줄로
                if (!string.IsNullOrEmpty(menuNameExtra))
                {
                    // A name remainder becomes its own line, indented by one space and normalised
                    // to "\r\n".
                    strResult += "\r\n " + menuNameExtra.Replace("\r\n", "\n").Replace("\n", "\r\n");
                }

                // ----------------
                // 서브메뉴
                if (orderDetail.ORDER_DETAIL_SUB != null && orderDetail.ORDER_DETAIL_SUB.Count > 0)
                {
                    // Options are laid out from ORDER_DETAIL_SUB only when that list has at least
                    // one entry. An empty or null list falls through to the note-based branch
                    // below, so a detail row with no structured options still prints the options
                    // held in SUB_MENU_NOTE.
                    foreach (OrderDetailSub subMenu in orderDetail.ORDER_DETAIL_SUB)
                    {
                        if (subMenu != null)
                        {
                            // 서브 메뉴 접두어 + 이름
                            string subMenuName = prefixSub + subMenu.NAME;

                            // 서브 메뉴 금액
                            if (subMenu.AMOUNT > 0)
                            {
                                // 결과 메뉴 길이
                                int subMenuNameCount = 0;

                                // 메뉴 이름을 파싱 (줄바꿈한 경우)
                                string subMenuNameExtra = null;

                                // 메뉴 이름을 파싱 (29바이트 단위)
                                string subMenuNamePrint = getStringByByte(subMenuName, nameSubMax, out subMenuNameCount, out subMenuNameExtra);

                                // 작음
                                string subMenuSubCount = subMenu.QUANTITY.ToString("#,##0");

                                // 중간
                                string subMenuSubAmount = subMenu.AMOUNT.ToString("#,##0");

                                // 결과 입력
                                strResult += "\r\n" + subMenuNamePrint;

                                for (int i = subMenuNameCount; i < nameSubMax; i++)
                                {
                                    strResult += " ";
                                }

                                for (int i = subMenuSubCount.Length; i < countSubMax; i++)
                                {
                                    strResult += " ";
                                }
                                strResult += subMenuSubCount;

                                for (int i = subMenuSubAmount.Length; i < amountSubMax; i++)
                                {
                                    strResult += " ";
                                }
                                strResult += subMenuSubAmount;

                                // 줄바꿈이 있을경우에는 2줄로
                                if (!string.IsNullOrEmpty(subMenuNameExtra))
                                {
                                    strResult += "\r\n " + subMenuNameExtra.Replace("\r\n", "\n").Replace("\n", "\r\n");
                                }
                            }
                            // 0원짜리 항목의 옵션일 경우 우좌 정렬을 맞추지 않음
                            else
                            {
                                // An option with AMOUNT of zero or less prints as prefix plus name
                                // only, with no quantity or amount columns.
                                strResult += "\r\n" + subMenuName;
                            }
                        }
                    }
                }

                // 서브 메뉴가 없으면 문자열 파싱해서 가져오기
                else
                {
                    // When there are no structured options, each line of the note is added as an
                    // option line, left as it is like a 0-won option.
                    string[] subMenus = getSubMenus(orderDetail.SUB_MENU_NOTE);
                    // A null array from getSubMenus adds no option lines, leaving only the main
                    // line and any name remainder.
                    if (subMenus != null)
                    {
                        foreach (string subMenu in subMenus)
                        {
                            // Note lines are neither cut nor padded. Any newline inside one is
                            // still split into separate lines by the final Split below.
                            strResult += "\r\n" + prefixSub + subMenu;
                        }
                    }
                }

                // 병합된 결과 반환
                return strResult.Replace("\r\n", "\n").Split('\n').ToList();
            }
            catch (Exception) { }
            // Any failure, including a null GOODS_NAME reaching the byte count, returns null
            // instead of a list.
            return null;
        }

        /// <summary>
        /// 배달주문에서 메뉴에 대한 프린트 문자열 반환
        /// </summary>
        /// <param name="v2OrderGoods"></param>
        /// <param name="prefixSub">옵션 메뉴 접두어</param>
        /// <param name="nameMax"></param>
        /// <param name="countMax"></param>
        /// <param name="amountMax"></param>
        /// <param name="nameSubMax"></param>
        /// <param name="countSubMax"></param>
        /// <param name="amountSubMax"></param>
        /// <returns></returns>
        public static List<string> getMenuStringToPrint(V2OrderGoods v2OrderGoods, string prefixSub = " + ", int nameMax = 32, int countMax = 6, int amountMax = 12, int nameSubMax = 29, int countSubMax = 6, int amountSubMax = 12)
        {
            // Same layout as the OrderDetail overload, for V2 goods: there is no leading space,
            // and the amount column shows DISCOUNTED_AMOUNT.
            try
            {
                // ----------------
                // 메인부분

                // 결과 메뉴 길이
                int menuNameCount = 0;

                // 메뉴 이름을 파싱 (줄바꿈한 경우)
                string menuNameExtra = null;

                // 메뉴 이름을 파싱 (32바이트 단위)
                string menuName = getStringByByte(v2OrderGoods.NAME, nameMax, out menuNameCount, out menuNameExtra);

                // 작음
                string menuCount = v2OrderGoods.QUANTITY.ToString("#,##0");

                // 중간
                string menuAmount = v2OrderGoods.DISCOUNTED_AMOUNT.ToString("#,##0");

                // 결과
                string strResult = menuName;

                // 32바이트 단위를 맞주기 위한 공백
                for (int i = menuNameCount; i < nameMax; i++)
                {
                    // The name is padded to nameMax bytes, measured from the byte count returned
                    // by getStringByByte.
                    strResult += " ";
                }

                for (int i = menuCount.Length; i < countMax; i++)
                {
                    strResult += " ";
                }
                strResult += menuCount;

                for (int i = menuAmount.Length; i < amountMax; i++)
                {
                    strResult += " ";
                }
                strResult += menuAmount;

                // 줄바꿈이 있을경우에는 2줄로
                if (!string.IsNullOrEmpty(menuNameExtra))
                {
                    strResult += "\r\n " + menuNameExtra.Replace("\r\n", "\n").Replace("\n", "\r\n");
                }

                // ----------------
                // 서브메뉴
                if (v2OrderGoods.options != null)
                {
                    // Only a null options list is skipped. An empty list simply adds no lines, and
                    // unlike the OrderDetail overload there is no fallback to a text note.
                    foreach (V2OrderGoodsOption subMenu in v2OrderGoods.options)
                    {
                        if (subMenu != null)
                        {
                            // 서브 메뉴 접두어 + 이름
                            string subMenuName = prefixSub + subMenu.NAME;

                            // 서브 메뉴 금액
                            if (subMenu.AMOUNT > 0)
                            {
                                // 결과 메뉴 길이
                                int subMenuNameCount = 0;

                                // 메뉴 이름을 파싱 (줄바꿈한 경우)
                                string subMenuNameExtra = null;

                                // 메뉴 이름을 파싱 (29바이트 단위)
                                string subMenuNamePrint = getStringByByte(subMenuName, nameSubMax, out subMenuNameCount, out subMenuNameExtra);

                                // 작음
                                string subMenuSubCount = subMenu.QUANTITY.ToString("#,##0");

                                // 중간
                                string subMenuSubAmount = subMenu.AMOUNT.ToString("#,##0");

                                // 결과 입력
                                strResult += "\r\n" + subMenuNamePrint;

                                for (int i = subMenuNameCount; i < nameSubMax; i++)
                                {
                                    strResult += " ";
                                }

                                for (int i = subMenuSubCount.Length; i < countSubMax; i++)
                                {
                                    strResult += " ";
                                }
                                strResult += subMenuSubCount;

                                for (int i = subMenuSubAmount.Length; i < amountSubMax; i++)
                                {
                                    strResult += " ";
                                }
                                strResult += subMenuSubAmount;

                                // 줄바꿈이 있을경우에는 2줄로
                                if (!string.IsNullOrEmpty(subMenuNameExtra))
                                {
                                    strResult += "\r\n " + subMenuNameExtra.Replace("\r\n", "\n").Replace("\n", "\r\n");
                                }
                            }
                            // 0원짜리 항목의 옵션일 경우 우좌 정렬을 맞추지 않음
                            else
                            {
                                // Options with an AMOUNT of zero or less print unaligned, as
                                // prefix plus name only.
                                strResult += "\r\n" + subMenuName;
                            }
                        }
                    }
                }

                // 병합된 결과 반환
                return strResult.Replace("\r\n", "\n").Split('\n').ToList();
            }
            catch (Exception) { }
            // Returns null on any exception, which matches the other two overloads.
            return null;
        }

        // 마진만큼 전진 후 절단
        protected void T_CutPaper(bool bDeliveryAppStyle = false)
        {
            // The cut depends on the connected printer type. A printer type not listed here does
            // nothing, and no error is raised.
            switch (mConnectedPrinter)
            {
                case PRINTER_TYPE.SERIAL_PRT:
                case PRINTER_TYPE.SERIAL_NETWORK:
                    // Both serial branches first feed the extra lines set in CUT_PAPER_ADD_MARGINE
                    // for this printer. The (byte) cast keeps only the low 8 bits, so a setting
                    // above 255 feeds fewer lines than stored, for example 300 feeds 44. A setting
                    // of zero or less skips the feed.
                    if (bDeliveryAppStyle == true)
                    {
                        // CutPaper의 굴려주는 라인 수
                        int addMargine = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, (int)m_ePrinterNo).GetIntVal();
                        if (addMargine > 0)
                        {
                            // In delivery-app style the feed goes through T_LineFeed with false as
                            // its second argument, instead of calling the serial printer directly.
                            T_LineFeed((byte)addMargine, false);
                        }

                        // Delivery-app style then sends a fixed two-byte sequence as raw bytes
                        // instead of calling CutOff.
                        byte[] b = new byte[] { 0x1b, (byte)'i' };
                        mSerialPrinter.WriteByteArray(b);
                    }
                    else
                    {
                        // CutPaper의 굴려주는 라인 수
                        int addMargine = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, (int)m_ePrinterNo).GetIntVal();
                        if (addMargine > 0)
                        {
                            // In the normal style the extra feed goes straight to the serial
                            // printer before CutOff.
                            mSerialPrinter.LineFeed((byte)addMargine);
                        }

                        // CutOff receives the printer number so that the cut applies to the
                        // current printer.
                        mSerialPrinter.CutOff((int)m_ePrinterNo);
                    }
                    break;

                case PRINTER_TYPE.BIXOLON:
                    // On the BIXOLON path the device-font call is made at the current Y, with the
                    // bold setting read for this printer. The Y position then moves down by the
                    // returned text height, so later text is placed below it on the same page.
                    m_PrintData.iTextHeight = BXLAPI.PrintDeviceFont(0, m_PrintData.iCurY, "FontControl", 0, "P", CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, (int)m_ePrinterNo).GetBoolVal());
                    m_PrintData.iCurY += m_PrintData.iTextHeight;
                    break;

                case PRINTER_TYPE.DEFAULT:
                    // The DEFAULT path cuts through LKPrint. T_EndPrint also calls CutPaper on
                    // this path, so cutting right before ending cuts twice.
                    LKPrint.CutPaper();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns true only when the connected printer type accepted the start of a job. A false
        /// return has already shown an error box, so callers just abort. An exception is shown and
        /// then rethrown rather than turned into false.
        /// </summary>
        public bool T_StartPrint(bool bDeliveryAppStyle = false, bool bCallPaymentPrinterMgr = false)
        {
            // 연결안되어있으면 PASS
            if (mIsConnected == false)
            {
                // With no connection, the user is told to check the device and nothing is sent to
                // any printer.
                QUADARIO.MyCall.App.MsgBox.Error("단말기 연결을 확인해 주세요.");
                return false;
            }

            bool ret = true;

            try
            {
                // Resets the shared print position and alignment to left and zero, so coordinates
                // left over from the previous job do not carry into this one.
                m_PrintData.Init(EPRINT_ALIGN.LEFT, 0, 0, 0);

                switch (mConnectedPrinter)
                {
                    case PRINTER_TYPE.SERIAL_PRT:
                    case PRINTER_TYPE.SERIAL_NETWORK:
                        if (bDeliveryAppStyle == true)
                        {
                            // In delivery-app style a fixed two-byte sequence is written between
                            // two 200 ms pauses. This blocks the calling thread for at least 400
                            // ms per job.
                            System.Threading.Thread.Sleep(200);
                            byte[] b = new byte[] { 0x1b, (byte)'@' };
                            mSerialPrinter.WriteByteArray(b);
                            System.Threading.Thread.Sleep(200);
                        }
                        else
                        {                            
                            // Print jobs started for payment read the printing method from the
                            // application settings (PRINTING_METHOD_PAYMENT); all other jobs read
                            // the per-printer PRINTING_METHOD property. In both cases a value of 1
                            // skips WakeUp.
                            if (bCallPaymentPrinterMgr == true)
                            {
                                // 프린팅 방식
                                if (Properties.Settings.Default.PRINTING_METHOD_PAYMENT != 1)
                                {
                                    // WakeUp is called for a payment job whose printing method is
                                    // not 1.
                                    mSerialPrinter.WakeUp();
                                }
                            }
                            else
                            {
                                // 프린팅 방식
                                if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTING_METHOD, (int)m_ePrinterNo).GetIntVal() != 1)
                                {
                                    // WakeUp is called for a non-payment job whose printer
                                    // property is not 1.
                                    mSerialPrinter.WakeUp();
                                }                            
                            }                            
                        }
                        break;

                    case PRINTER_TYPE.BIXOLON:
                        // Start_Page is called only after Start_Doc succeeds. A failed Start_Doc
                        // leaves ret false, and the error box below is shown.
                        if (!BXLAPI.Start_Doc("Print Receipt"))
                        {
                            ret = false;
                        }
                        else
                        {
                            BXLAPI.Start_Page();
                        }
                        break;

                    case PRINTER_TYPE.DEFAULT:
                        // OpenPort opens mStrPrinterName. Any nonzero return counts as a failure
                        // and PrintStart is not called. A successful open is closed again only by
                        // T_EndPrint.
                        if (LKPrint.OpenPort(mStrPrinterName, 1) != 0)
                        {
                            ret = false;
                        }
                        else
                        {
                            LKPrint.PrintStart();
                        }
                        break;
                    default:
                        // An unknown printer type fails the start, so no job is begun for it.
                        ret = false;
                        break;
                }
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e);
                ret = false;
                // The exception is shown to the user before it is rethrown, so callers that also
                // show it will display it twice.
                throw e;
            }

            if (ret == false)
            {
                // Every failed start, except an exception, ends here with one generic error box.
                MsgBox.Error("프린트 시작 에러");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Ends a job started by T_StartPrint. On the DEFAULT path this closes the port that
        /// T_StartPrint opened. On the serial path it repeats the same feed and cut as T_CutPaper.
        /// </summary>
        public void T_EndPrint(bool bDeliveryAppStyle = false)
        {
            try
            {
                switch (mConnectedPrinter)
                {
                    case PRINTER_TYPE.SERIAL_PRT:
                    case PRINTER_TYPE.SERIAL_NETWORK:
                        // Serial end handling matches T_CutPaper line for line: feed the
                        // configured margin, then either send the two-byte sequence in
                        // delivery-app style or call CutOff.
                        if (bDeliveryAppStyle == true)
                        {
                            // CutPaper의 굴려주는 라인 수
                            int addMargine = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, (int)m_ePrinterNo).GetIntVal();
                            if (addMargine > 0)
                            {
                                T_LineFeed((byte)addMargine, false);
                            }
                            byte[] b = new byte[] { 0x1b, (byte)'i' };
                            mSerialPrinter.WriteByteArray(b);
                        }
                        else
                        {
                            // CutPaper의 굴려주는 라인 수
                            int addMargine = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, (int)m_ePrinterNo).GetIntVal();
                            if (addMargine > 0)
                            {
                                mSerialPrinter.LineFeed((byte)addMargine);
                            }

                            // The serial printer is left open here; closing is left to the idle
                            // timer set at the end of this method.
                            mSerialPrinter.CutOff((int)m_ePrinterNo);
                        }
                        break;

                    case PRINTER_TYPE.BIXOLON:
                        // End_Page comes before End_Doc, mirroring the Start_Doc then Start_Page
                        // order in T_StartPrint.
                        BXLAPI.End_Page();
                        BXLAPI.End_Doc();
                        break;

                    case PRINTER_TYPE.DEFAULT:
                        // The order is cut, stop, then close. ClosePort frees the port opened by
                        // OpenPort in T_StartPrint, so the next job can open it again.
                        LKPrint.CutPaper();
                        LKPrint.PrintStop();
                        LKPrint.ClosePort();
                        break;
                }

                // 유휴 상태가 되면 3초 후 닫힘 (Program.Timer_ClsoePrinter)
                SetTimerClose();
            }
            catch (Exception e)
            {
                // An exception is rethrown without an error box, and SetTimerClose is skipped, so
                // the idle close timer is not armed for that job.
                throw e;
            }
        }
    }
}
