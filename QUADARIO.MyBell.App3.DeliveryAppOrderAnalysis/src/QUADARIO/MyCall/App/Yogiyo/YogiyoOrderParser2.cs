/*
 * Turns a Yogiyo order receipt, received as printer bytes, into an OrderPaper holding order
 * number, date, store, address, phone, request, payment, menu items and total. parser converts the
 * bytes to text through SerialPrintParser, splits the first non-empty page into lines and walks
 * them with one shared index, which label handlers move forward as they absorb continuation lines.
 * When parser meets a [고객용] or [매장용] marker, it hands the whole buffer to parserNew, which reads a
 * layout with one label per line. Both methods share the static regex patterns, the price helpers
 * and findNextLineSeprate, which bounds blocks by dashed separator lines. Menu rows are told apart
 * from option rows and wrapped names by their leading dash, their trailing numbers and their width
 * in code page 949 bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Yogiyo.Model;

namespace QUADARIO.MyCall.App.Yogiyo
{
    /*
    [요기요Express 영수증 예시]
    --------------------------
    주문 매장 : 0000
    주문 일시 : 20xx-03-06 13:09:02
    주문 번호 : 123456-123456
    테이크 아웃 (방문)
        
    주문자 : #
    연락처 : 휴대폰 인증번호 #
    배달주소 : 
    --------------------------
    메뉴명           수량       가격 
    --------------------------
    -랜덤생성         1        100
    --------------------------
    배달료 :                 3,000
    할인/가맹점프로모션/ :    0     
    합계 :               57,500 
        
    쿠폰 :                     0  
    캐쉬 :                     0  
    결제 :               60,500 
    --------------------------
    원산지 정보 :
    --------------------------
    
    */

    /*
    [요기요 매장용 예시]
    [매장용] (요기요)
    전화  :
    요기요 결제 완료  

    --------------------------------
    주문 매장:
    주문 일시: 20xx-04-02 20:30:33
    주문 번호: 172000-006100-1250

    주문자  : #인증
    휴대폰  :
    요청 사항:
    --------------------------------
    메뉴명            수량        가격
    --------------------------------
    순대곱창정식         1         5,000
        순대곱창(곱)    
        수량 : 2개
        -순대(추가)     
        -곱창(추가)     
        수량 : 1개
    불닭떡세트          1         8,000 
        불닭떡(변경)    
        -기본          
    후라이드 치킨        1        20,000 
        콜라(변경)   1,800 
        -기본(변경)  3,000 
        -코카콜라 CAN 175ml  
        -추가           
    --------------------------------
    배달료         :    2,000
    할인/가맹점프로모션/ :    0   
    합계           :   35,000   

    쿠폰           :    1,000  
    캐쉬           :      0    
    결제           :   36,000  
    --------------------------------
    원산지 정보:
       추천, 국내산
    참깨 : 중국산, 들깨 : 중국산
    통닭(닭고기) : 국내산, 오리(훈제오리) : 국내산
    돼지고기(쪽갈비) : 국내산
    --------------------------------

    * 번호가 두 줄인 경우 케이스 추가
    [매장용]
    전화  : 요기요앱에서확인가능
    요기요 결제 완료               ← 결제 누락 추가

    테이크아웃                    ← 추가
    --------------------------------
    주문 매장:
    주문 일시: 20xx-01-23 22:40:48
    주문 번호:
    250242-000501-4527            ← 두 줄 출력됨
    교환 코드: 1-BUY3U           ← 교회코드 삭제되는 경우 있음

    --------------------------------
    메뉴명         수량        가격
    --------------------------------
    훈제치킨 2       30,000
    --------------------------------
    합계        :   30,000
    원산지 정보:
    --------------------------------

    *신규 요기요 영수증
    매장용
    주문 매장 :
    주문 일시 : 2023-02-21 20:28:54 ♟
    요기요 결제 완료 
    --------------------------------------
    메뉴명         수량              가격
    간장치킨(뼈)                    
      콜라(변경)          1,800         1          1,800       
      -기본(변경)                    1,000         1          1,000       
      -코카콜라CAN175ml
      수량:1             2,800원                  
    반반치킨(뼈)          1            20,000       20,000
      -반반치킨(뼈)(변경)
      -간장/양념
      수량:1             2,000원                  
    시원한콜라            1             3,000        3,000
      -커피
      수량:1             1,100원                  
      -벚꽃향찹쌀가루
      수량:1             100원                    
    --------------------------------------
    배달료 :                             2,000
    여기요 큰 배달비 할인 (프로모션) :  -2,000
    정기구독 할인                   :   -1,000
    1000원 할인 쿠폰              :   -1,000
    10% 할인 쿠폰                 :   -3,660
    합계 :                              35,740
      
    쿠폰 :                              2,660
    정기구독 할인                        1,000원
    결제 :                              30,080
    --------------------------------------

    원산지 정보:

    */
    public class YogiyoOrderParser2
    {
        /// <summary>
        /// An amount at the very end of a line: an optional won sign, an optional sign, then digits
        /// and commas that must end in a digit, so "￦-2,000" matches but "2,000원" does not. It is
        /// embedded in mPatternMenu and mPatternMenuDeliveryCharge below.
        /// </summary>
        static readonly string mPatternMoney = @"￦?[+-]?[\d,]*[\d]$";
        /// <summary>
        /// The label patterns below allow any spacing around the words and the colon. Callers match
        /// a line against a label and then Regex.Replace the same pattern with an empty string,
        /// which leaves only the value after the label.
        /// </summary>
        static readonly string mPatternOrderShop = @"^주문\s{0,}매장\s{0,}:\s{0,}";
        /// <summary>
        /// Accepts either 일시 or 일자 as the second word, so both date label spellings start the date
        /// field.
        /// </summary>
        static readonly string mPatternOrderDate = @"^주문\s{0,}(일시|일자)\s{0,}:\s{0,}";
        static readonly string mPatternOrderNumber = @"^주문\s{0,}번호\s{0,}:\s{0,}";
        /// <summary>
        /// Same label as mPatternOrderNumber but the value must start with '#' and digits.
        /// parserNew uses it to route such a value to the serial number instead of the order
        /// number.
        /// </summary>
        static readonly string mPatternOrderNumber2 = @"^주문\s{0,}번호\s{0,}:\s{0,}#\d{1,}";
        static readonly string mPatternDeliveryAddress = @"^배달\s{0,}주소\s{0,}:\s{0,}";
        /// <summary>
        /// Either 전화 or 연락처 starts the phone field. The address and phone handlers in parser also
        /// use this as a stop pattern.
        /// </summary>
        static readonly string mPatternPhone = @"^(전화|연락처)\s{0,}:\s{0,}";

        /// <summary>
        /// A separator is any line that starts with at least two dashes. Option rows start with a
        /// single dash followed by a space, so they never count as separators.
        /// </summary>
        static readonly string mPatternLine = @"^--+-?";
        /// <summary>
        /// Matches a run of 26 or more dashes anywhere in the line, so an indented separator also
        /// counts. Only parserNew checks this pattern alongside mPatternLine.
        /// </summary>
        static readonly string mPatternLine2 = @"-{26,}";


        /// <summary>
        /// The quantifier applies to 명 alone, so the header may begin with 메뉴 or 메뉴명, and it must
        /// end in 가격 or 금액 with nothing after it.
        /// </summary>
        static readonly string mPatternMenuHeader = @"^메뉴명{0,}\s{0,}수량\s{0,}(가격|금액)$";   //메뉴명            수량        가격

        /// <summary>
        /// A menu row must begin with a non-space character and end in two whitespace-separated
        /// numbers. Indented option lines therefore never match, whatever numbers they end with.
        /// </summary>
        static readonly string mPatternMainMenu = @"^\S{1,}.{1,}[+-]?[\d,]*(\.?\d*)\s{1,}[+-]?[\d,]*$"; // "아이스 콜롬비아 핸드드립 250mL  1    10,000"
        static readonly string mPatternDeliveryFeeMenu = @"/^배달료\s{0,}:\s{1,}[\d,]*$/g";    //배달료 :    2,000

        /// <summary>
        /// An option row: optional indent, one dash, at least one space, some text, and a digit as
        /// the last character. All sub-item handling in both parsers starts from a match on this
        /// pattern.
        /// </summary>
        static readonly string mPatternSubMenu1 = @"^\s{0,}-\s{1,}.{1,}\s{0,}:?\s{0,}\d{1,}$";  // 테스트
        /// <summary>
        /// Like mPatternSubMenu1 but it allows trailing spaces after the final number. It decides
        /// whether an option's trailing number is read as its price (parser) or its quantity
        /// (parserNew).
        /// </summary>
        static readonly string mPatternSubMenu2 = @"^\s{0,}-\s{1,}.{1,}\s{0,}:?\s{0,}[\S{1,}\s{1,}]{1,}[+-]?[\d,]{1,}\s{0,}$";  // (하위)PH-GS063BK 유광블랙   1,000      
        /// <summary>
        /// An option row that ends in two whitespace-separated numbers. parserNew reads the last
        /// number as the amount and the one before it as the count.
        /// </summary>
        static readonly string mPatternSubMenu3 = @"^\s{0,}-\s{1,}.{1,}\s{0,}:?\s{0,}[\S{1,}\s{1,}]{1,}[+-]?[\d,]{1,}\s{1,}[+-]?[\d,]{1,}$";  //-콜라(변경) 1800 X 1

        /// <summary>
        /// The dash and the spaces after it, stripped from each option name before it is stored.
        /// </summary>
        static readonly string mPatternSubPrefix = @"^\s{0,}-\s{1,}";   // -기본 , 2개

        /// <summary>
        /// The total label. The remainder of the line after it is parsed as the order amount.
        /// </summary>
        static readonly string mPatternAmount = @"^\s{0,}합계\s{0,}:\s{0,}";  //합계 :           11,900

        /// <summary>
        /// A whitespace-led number at the end of a line. Match.Index points at the whitespace, so
        /// Substring(0, Index) cuts the number off. For "치킨   2   30,000" the first match is "
        /// 30,000", and on the cut text "치킨   2" the next match is "   2".
        /// </summary>
        static readonly string mPatternNumber = @"\s{1,}[+-]?[\d,]*(\.?\d*)$";

        /// <summary>
        /// Code page 949 encodes Korean characters as two bytes and ASCII characters as one. The
        /// byte count of a line is therefore used as its printed width when menu rows are
        /// classified.
        /// </summary>
        static readonly Encoding mEncodingEucKr = Encoding.GetEncoding(949);

        /// <summary>
        /// The width threshold in 949 bytes. Lines wider than this can be menu or priced option
        /// rows. In parserNew, a line of exactly this width is also read as a quantity-only menu
        /// row.
        /// </summary>
        static readonly int mMenuNameColumnMax = 31;

        static readonly string mPatternPhone1 = @"^\d{2,4}-\d{3,4}-\d{4}$";
        static readonly string mPatternPhone2Filter = @"^(전화|연락처)\s{0,}:\s{0,}";
        /// <summary>
        /// In an interpolated verbatim string, doubled braces yield literal braces, so {{9,12}}
        /// becomes the regex quantifier {9,12} after the phone label.
        /// </summary>
        static readonly string mPatternPhone2 = $@"{mPatternPhone2Filter}\d{{9,12}}$";
        /// <summary>
        /// Built from mPatternMoney, so the line must start with a number and a space and end in an
        /// amount.
        /// </summary>
        static readonly string mPatternMenu = $@"^\d{{1,}}\s{{1,}}.{{1,}}{mPatternMoney}";
        static readonly string mPatternMenuContinue = @"^\s{3}";
        static readonly string mPatternMenuCount = @"^\d{1,}\s{1,}";
        static readonly string mPatternMenuSubContinue = @"^\s{6}";
        /// <summary>
        /// Six leading spaces, any text, and an optional trailing amount.
        /// </summary>
        static readonly string mPatternMenuSub = $@"{mPatternMenuSubContinue}.{{1,}}(￦?[+-]?[\d,]*[\d])?$";
        static readonly string mPatternMenuDeliveryChargeMenuNameFilter = @"\s{0,}:$";
        /// <summary>
        /// The delivery fee label followed by at least one space and an amount at the end of the
        /// line.
        /// </summary>
        static readonly string mPatternMenuDeliveryCharge = $@"^배달료\s{{0,}}:\s{{1,}}{mPatternMoney}";
        static readonly string mPatternOrderTime = @"(오전|오후)\s{0,}\d{1,2}:\d{1,2}$";

        /// <summary>
        /// The payment patterns are anchored at both ends, so they match only a line that holds
        /// nothing but the payment phrase. Callers trim the text first.
        /// </summary>
        static readonly string mPatternPaymentTypePrepaid = @"^요기요\s{0,}결제\s{0,}완료$";
        /// <summary>
        /// Covers on-site card payment with or without parentheses and with or without 신용, for
        /// example "현장(신용카드) 결제" and "현장 카드 결제".
        /// </summary>
        static readonly string mPatternPaymentTypeCard = @"^현장\s{0,}\(?\s{0,}(신용)?\s{0,}카드\s{0,}\)?\s{0,}결제$";
        static readonly string mPatternPaymentTypeCash = @"^현장\s{0,}\(?\s{0,}현금\s{0,}\)?\s{0,}결제$";

        /// <summary>
        /// Anchored at the start only, so any text after the colon is kept as the first part of the
        /// origin value.
        /// </summary>
        static readonly string mPatternFoodOrigin = @"^\s{0,}원산지\s{0,}정보\s{0,}:";

        /// <summary>
        /// In parser this line sets orderNumberSub and marks the order as take-out. In parserNew it
        /// does the same when it appears as its own line.
        /// </summary>
        static readonly string mPatternExchangeCode = @"^\s{0,}교환\s{0,}코드\s{0,}:\s{0,}";  //교환 코드: 2-BUQ2R
        /// <summary>
        /// Matches 테이크 아웃 with any spacing, optionally followed by (방문).
        /// </summary>
        static readonly string mPatternTakeout = @"^\s{0,}테이크\s{0,}아웃\s{0,}(\(방문\)){0,}"; //메뉴수령방법 : 테이크 아웃
        /// <summary>
        /// The express marker must stand alone on its line apart from whitespace, so mentions
        /// inside longer text do not match.
        /// </summary>
        static readonly string mPatternYogiyoExpress = @"^\s{0,}요기요\s{0,}익스프레스\s{0,}$"; //메뉴수령방법 : 요기요 익스프레스
        static readonly string mPatternYogiyoTogo = @"^\s{0,}요기요\s{0,}포장\s{0,}$"; //메뉴수령방법 : 요기요 포장
        /// <summary>
        /// A line made only of '#' and digits or commas. parser stores it as the serial number when
        /// it appears inside the order-number block.
        /// </summary>
        static readonly string mPatternSerialNumber = @"^\s{0,}#[\d,]{1,}\s{0,}$"; //일련번호 : #123

        public static readonly string mPatternAddress2Filter = @"^\(\s{0,}.{1,}동\s{0,}\)\s{1,}";

        /// <summary>
        /// Paper-type markers. In parser either marker diverts to parserNew, and in parserNew they
        /// set orderPaperType.
        /// </summary>
        static readonly string mPatternCustomer = @"^\s{0,}\[고객용\]";
        static readonly string mPatternStore = @"^\s{0,}\[매장용\]";
        /// <summary>
        /// Request label with an optional colon. Only parserNew reads the request through this
        /// label.
        /// </summary>
        static readonly string mParttenRequest = @"^\s{0,}요청\s{0,}사항\s{0,}:?\s{0,}";
        static readonly string mPatternPayment = @"^\s{0,}결제\s{0,}방법\s{0,}:?\s{0,}";

        /// <summary>
        /// The visit-time label of take-out orders. parserNew stores the value in takeoutInfo,
        /// which later marks the order as take-out.
        /// </summary>
        static readonly string mPatternTogoVisitTime = @"^\s{0,}방문\s{0,}시간\s{0,}:?\s{0,}";

        /// <summary>
        /// Plain literals searched with IndexOf, not regexes, so the parentheses are matched
        /// literally. parserNew splits a combined address on these two markers.
        /// </summary>
        static readonly string mLandLotBasedAddress = "(지번)";
        static readonly string mRoadNameAddress = "(도로명)";


        /// <summary>
        /// Strips 원, ￦, commas and KRW and trims, leaving text that int.TryParse can read. For
        /// example "36,000원" becomes "36000". A null text makes Replace throw, the exception is
        /// caught, and null is returned.
        /// </summary>
        public static string filterPriceString(string text)
        {
            try
            {
                return text.Replace("원", string.Empty)
                    .Replace("￦", string.Empty)
                    .Replace(",", string.Empty)
                    .Replace("KRW", string.Empty)
                    .Trim();
            }
            catch (Exception ex) { }
            return text;
        }

        /// <summary>
        /// Returns the parsed integer or defaultValue. For example "-2,000" gives -2000.
        /// Non-numeric text, or a value outside the int range, gives defaultValue because TryParse
        /// fails.
        /// </summary>
        public static int parseNumber(string text, int defaultValue)
        {
            try
            {
                if (int.TryParse(filterPriceString(text), out int number)) { return number; }
            }
            catch (Exception ex) { }

            return defaultValue;
        }

        /// <summary>
        /// Tries the prepaid, card and cash patterns in that order and returns the first match.
        /// Anything else, including an empty string, gives Payment.Unknown.
        /// </summary>
        public static DeliveryAppOrderPaper.Payment parsePayment(string text)
        {
            try
            {
                Match match;
                match = Regex.Match(text, mPatternPaymentTypePrepaid);   //요기요 결제 완료
                if (match != null && match.Success) { return DeliveryAppOrderPaper.Payment.AdvancePayment; }
                match = Regex.Match(text, mPatternPaymentTypeCard);      // 현장(신용카드) 결제 / 현장 신용카드 결제 / 현장 카드 결제
                if (match != null && match.Success) { return DeliveryAppOrderPaper.Payment.CreditCard; }
                match = Regex.Match(text, mPatternPaymentTypeCash);      // 현장(현금) 결제 / 현장 현금 결제
                if (match != null && match.Success) { return DeliveryAppOrderPaper.Payment.Cash; }
            }
            catch (Exception ex) { }
            return DeliveryAppOrderPaper.Payment.Unknown;
        }



        /// <summary>
        /// Works the same way as parseNumber, but defaultValue is optional and defaults to -1.
        /// </summary>
        public static int parserPrice(string text, int defaultValue = -1)
        {
            try
            {
                if (Int32.TryParse(filterPriceString(text), out int outValue)) { return outValue; }
            }
            catch (Exception ex) { }
            return defaultValue;
        }

        /// <summary>
        /// True when the number, with dashes and spaces removed, starts with the digits 050. A null
        /// phone is caught and gives false.
        /// </summary>
        public static bool isEncryptedPhoneNumber(string phone)
        {
            try
            {
                return phone.Replace("-", string.Empty).Replace(" ", string.Empty).Trim().IndexOf("050") == 0 ? true : false;
            }
            catch (Exception ex) { }
            return false;
        }

        /// <summary>
        /// Returns the index of the first separator line strictly after index, or -1 when there is
        /// none. If index + 1 is past the end of the array, FindIndex throws and -99 is returned.
        /// Callers treat any non-positive result as "no separator".
        /// </summary>
        private static int findNextLineSeprate(string[] orderLines, int index)
        {
            try
            {
                // A new Regex is built for each element that is tested.
                return Array.FindIndex(orderLines, index + 1, t => new Regex(mPatternLine).Match(t).Success);
            }
            catch (Exception ex) { }
            return -99;
        }

        /// <summary>
        /// Appends each line after index to text, with no separator between them, until a line
        /// matches matchPattenNext. It then steps index back one, so the caller's loop increment
        /// lands on the matching line and its handler runs. If no line matches, index ends on the
        /// last line.
        /// </summary>
        private static int parseText(string[] orderLines, string matchPattenNext, ref int index, ref string text)
        {
            try
            {
                for (index++; index < orderLines.Length; index++)
                {
                    string orderLine = orderLines.ElementAt(index);
                    Match match = Regex.Match(orderLine, matchPattenNext);

                    if (match != null && match.Success)
                    {
                        break;
                    }
                    else
                    {
                        text += orderLine;
                    }
                }
                // Without this step back, the caller's for-loop increment would skip the line that
                // ended the block.
                index--;
                return 0;
            }
            catch (Exception ex) { }
            return -99;
        }

        /// <summary>
        /// Parses the first non-empty page of the buffer in the older layout. Label lines are read
        /// into local variables and their continuation lines are consumed through the shared
        /// orderIndex. Returns null for a test print, an empty buffer or any exception, and sets
        /// testPrint only in the test-print case.
        /// </summary>
        public static Yogiyo.Model.OrderPaper parser(byte[] receivedPage, out bool testPrint)
        {
            testPrint = false;

            //
            try
            {
                // The length check keeps the fixed offsets 0 to 10 used below inside the array.
                if (receivedPage != null && receivedPage.Length > 10)
                {
                    // When the first byte and the byte at offset 6 hold these values, the first
                    // six bytes are zeroed. The caller's array is changed in place, and the same
                    // array later becomes rawData or is passed to parserNew.
                    if (receivedPage[0] == 0x02 && receivedPage[6] == 0x5B)
                    {
                        Array.Clear(receivedPage, 0, 6);
                    }
                    else if (receivedPage[0] == 0x02 && receivedPage[6] == 0x54 && receivedPage[7] == 0x65
                        && receivedPage[8] == 0x73 && receivedPage[9] == 0x74 && receivedPage[10] == 0x20)
                    {
                        Array.Clear(receivedPage, 0, 6);
                    }
                }
            }
            catch (Exception ex) { }

            //
            try
            {
                // SerialPrintParser turns the buffer into a list of page texts. The loop returns
                // on the first page that is not empty, so later pages are never parsed.
                List<string> texts = SerialPrintParser.getText(SerialPrintParser.convertUTF8toAnsi(receivedPage, false));
                if (texts != null)
                {
                    foreach (string text in texts)
                    {
                        // A short text that begins with "Test print" counts as a test print. The
                        // method flags it and returns null without parsing.
                        if (text.IndexOf("Test print") == 0 && text.Length < 20) { testPrint = true; return null; }
                        // A text that contains all three marker phrases, none of them at position
                        // 0, is also treated as a test print.
                        if (text.IndexOf("테스트 주문") > 0 && text.IndexOf("2023년 01월 01일") > 0 && text.IndexOf("요기요시 요기요구") > 0) { testPrint = true; return null; }

                        // Line endings are normalized to '\n' and the page is trimmed, so the
                        // first and last lines carry no padding.
                        string pageText = text.Replace("\r\n", "\n").Replace("\r", string.Empty).Trim();
                        if (string.IsNullOrEmpty(pageText) == false)
                        {
                            string[] orderLines = pageText.Split('\n');

                            // In this method orderPaperType stays Unknown, orderType stays
                            // Delivery and roadNameAddress stays empty. Only orderTypeSub and the
                            // other strings change.
                            DeliveryAppOrderPaper.OrderPaperType orderPaperType = DeliveryAppOrderPaper.OrderPaperType.Unknown;
                            DeliveryAppOrderPaper.OrderType orderType = DeliveryAppOrderPaper.OrderType.Delivery;
                            DeliveryAppOrderPaper.OrderTypeSub? orderTypeSub = null;
                            DeliveryAppOrderPaper.Payment payment = DeliveryAppOrderPaper.Payment.Unknown;
                            string request = string.Empty;
                            string orderNumber = string.Empty;
                            string orderNumberSub = string.Empty;
                            string orderDateTime = string.Empty;
                            string orderStore = string.Empty;
                            string landLotBasedAddress = string.Empty;
                            string roadNameAddress = string.Empty;
                            string phone = string.Empty;
                            string foodOrigin = string.Empty;
                            string exchangeCode = string.Empty;
                            string takeoutInfo = string.Empty;
                            string yogiyoExpress = string.Empty;
                            string serialNumber = string.Empty;

                            List<DeliveryAppMenu> listMenu = new List<DeliveryAppMenu>();

                            // -1 stands for "no total line seen" and is returned as is if no 합계
                            // line occurs.
                            int orderAmount = -1;

                            if (orderLines != null && orderLines.Length > 0)
                            {
                                for (int orderIndex = 0; orderIndex < orderLines.Length; orderIndex++)
                                {
                                    string orderLineBase = orderLines.ElementAt(orderIndex);
                                    // Empty lines are skipped here and never reach a handler.
                                    if (string.IsNullOrEmpty(orderLineBase)) { continue; }

                                    string orderLine = orderLineBase;
                                    var match = Regex.Match(orderLine, mPatternLine);
                                    // A separator line is not processed itself. The next non-empty
                                    // line takes its place, so a label printed right under a
                                    // separator is still recognised.
                                    if (match != null && match.Success)
                                    {
                                        int orderNext = Array.FindIndex(orderLines, orderIndex + 1, o => !string.IsNullOrEmpty(o));
                                        // When only empty lines follow the separator, the
                                        // separator is dropped and the loop ends.
                                        if (orderNext < 0) { continue; }

                                        orderIndex = orderNext;
                                        orderLine = orderLines.ElementAt(orderIndex);
                                    }

                                    //[고객용]
                                    match = Regex.Match(orderLine, mPatternCustomer);
                                    // Once a paper-type marker appears, everything gathered so far
                                    // is discarded and the whole buffer is parsed again by
                                    // parserNew. testPrint is then set by that call.
                                    if (match != null && match.Success) { return parserNew(receivedPage, out testPrint); }
                                    //[매장용]
                                    match = Regex.Match(orderLine, mPatternStore);
                                    if (match != null && match.Success) { return parserNew(receivedPage, out testPrint); }

                                    //주문 매장
                                    match = Regex.Match(orderLine, mPatternOrderShop);
                                    if (match != null && match.Success)
                                    {
                                        // The store name is the rest of the label line plus every
                                        // following line up to the date label, joined without
                                        // spaces.
                                        orderStore = Regex.Replace(orderLine, mPatternOrderShop, string.Empty).Trim();
                                        parseText(orderLines, mPatternOrderDate, ref orderIndex, ref orderStore);
                                        orderStore = orderStore.Trim();
                                        continue;
                                    }

                                    //주문 일시 
                                    match = Regex.Match(orderLine, mPatternOrderDate);
                                    if (match != null && match.Success)
                                    {
                                        orderDateTime = Regex.Replace(orderLine, mPatternOrderDate, string.Empty).Trim();
                                        // The date runs until the order-number label. In the older
                                        // layout this label always follows the date; without it the
                                        // date is the single line.
                                        if (Array.FindIndex(orderLines, orderIndex + 1, o => Regex.IsMatch(o, mPatternOrderNumber)) > 0) { parseText(orderLines, mPatternOrderNumber, ref orderIndex, ref orderDateTime); }
                                        // The date text may still hold appended continuation
                                        // lines, so it is trimmed once more.
                                        orderDateTime = orderDateTime.Trim();
                                        continue;
                                    }

                                    //주문 번호 
                                    match = Regex.Match(orderLine, mPatternOrderNumber);
                                    if (match != null && match.Success)
                                    {
                                        // The value after the label may be empty when the number
                                        // is printed on its own next line. The block below fills
                                        // it in from that line.
                                        orderNumber = Regex.Replace(orderLine, mPatternOrderNumber, string.Empty).Trim(); orderNumber = orderNumber.Trim();

                                        //하단 2줄 표기
                                        int orderNext = findNextLineSeprate(orderLines, orderIndex);
                                        // A phone or address label before the separator ends the
                                        // block there, so the main loop reads that label.
                                        int labelNext = Array.FindIndex(orderLines, orderIndex + 1, o => Regex.IsMatch(o, mPatternPhone) || Regex.IsMatch(o, mPatternDeliveryAddress));
                                        // A label shortens the block only when a separator also
                                        // follows. If no separator exists, orderNext stays
                                        // negative and the block is not scanned at all.
                                        if (labelNext > 0 && labelNext < orderNext) { orderNext = labelNext; }
                                        if (orderNext > 0)
                                        {
                                            // The scan starts on the line after the order-number
                                            // label and stops before orderNext.
                                            orderIndex++;
                                            for (; orderIndex < orderNext; orderIndex++)
                                            {
                                                string sline = orderLines.ElementAt(orderIndex);

                                                //교환 코드
                                                Match exchangematch = Regex.Match(sline, mPatternExchangeCode);
                                                if (exchangematch != null && exchangematch.Success)
                                                {
                                                    // exchangeCode keeps the whole trimmed line, label
                                                    // included. It later becomes part of
                                                    // landLotBasedAddress. orderNumberSub keeps only the
                                                    // value.
                                                    exchangeCode = sline.Trim();
                                                    orderNumberSub = Regex.Replace(sline, mPatternExchangeCode, string.Empty).Trim();
                                                }
                                                else
                                                {
                                                    //일련 번호 : #
                                                    Match serialNumberMatch = Regex.Match(sline, mPatternSerialNumber);
                                                    // A lone '#' number is kept as the serial number
                                                    // with its '#' and is not used as the order number.
                                                    if (serialNumberMatch != null && serialNumberMatch.Success) { serialNumber = sline.Trim(); }
                                                    else
                                                    {
                                                        //테이크 아웃
                                                        Match takeoutMatch = Regex.Match(sline, mPatternTakeout);
                                                        // A take-out line takes in every line after it up to
                                                        // orderNext, joined with spaces. The index is left on
                                                        // the line before orderNext, so the main loop reads
                                                        // that line.
                                                        if (takeoutMatch != null && takeoutMatch.Success && orderNext > 0)
                                                        {
                                                            takeoutInfo = sline.Trim();
                                                            orderIndex++;
                                                            for (; orderIndex < orderNext; orderIndex++) { takeoutInfo = takeoutInfo + " " + orderLines.ElementAt(orderIndex); }
                                                            orderIndex--;
                                                            takeoutInfo = takeoutInfo.Trim();
                                                        }

                                                        //요기요 익스프레스
                                                        Match yogiyoExpressMatch = Regex.Match(sline, mPatternYogiyoExpress);
                                                        if (yogiyoExpressMatch != null && yogiyoExpressMatch.Success) { yogiyoExpress = sline.Trim(); }

                                                        // The first other line fills orderNumber only while
                                                        // it is still empty. For example, an empty value
                                                        // after "주문 번호:" followed by a line
                                                        // "250242-000501-4527" makes that line the order
                                                        // number.
                                                        if (string.IsNullOrEmpty(orderNumber) && takeoutMatch.Success == false && yogiyoExpressMatch.Success == false) { orderNumber = sline.Trim(); }
                                                    }
                                                }
                                            }
                                            // Stepping back one makes the main loop resume on
                                            // orderNext, so the separator or the phone or address
                                            // label found there is handled next.
                                            orderIndex--;
                                        }
                                        continue;
                                    }

                                    //고객 주소
                                    match = Regex.Match(orderLine, mPatternDeliveryAddress);
                                    if (match != null && match.Success)
                                    {
                                        landLotBasedAddress = Regex.Replace(orderLine, mPatternDeliveryAddress, string.Empty).Trim();
                                        // The address runs until the phone label or a separator. In the older
                                        // layout it is stored as the lot-based address only.
                                        parseText(orderLines, $"{mPatternPhone}|{mPatternLine}", ref orderIndex, ref landLotBasedAddress);
                                        // Trimmed again because the continuation lines were
                                        // appended untrimmed.
                                        landLotBasedAddress = landLotBasedAddress.Trim();
                                        continue;
                                    }

                                    //연락처
                                    match = Regex.Match(orderLine, mPatternPhone);
                                    if (match != null && match.Success)
                                    {
                                        // The phone number may continue over several lines until a
                                        // separator or an address label is reached.
                                        phone = Regex.Replace(orderLine, mPatternPhone, string.Empty).Trim();
                                        parseText(orderLines, $"{mPatternLine}|{mPatternDeliveryAddress}", ref orderIndex, ref phone);
                                        // Every dash is removed from the combined text, not just
                                        // those in the first line.
                                        phone = phone.Replace("-", string.Empty).Trim();
                                        continue;
                                    }


                                    //메뉴
                                    Match menuHeaderMatch = Regex.Match(orderLine, mPatternMenuHeader);
                                    if (menuHeaderMatch != null && menuHeaderMatch.Success)
                                    {
                                        // orderNext is the separator under the header. orderNext2
                                        // is the separator that closes the menu block, searched
                                        // from two lines past orderNext.
                                        int orderNext = findNextLineSeprate(orderLines, orderIndex);
                                        int orderNext2 = findNextLineSeprate(orderLines, orderNext + 1);

                                        // Without both separators no menu rows are read, and the
                                        // loop goes on with the line after the header.
                                        if (orderNext < 0) { continue; }
                                        if (orderNext2 < 0) { continue; }

                                        // Rows are read from the line after the first separator up
                                        // to, but not including, the closing one.
                                        orderIndex = orderNext + 1;

                                        // _parentMenu is the last menu row read and _childMenu the
                                        // last option row under it. Wrapped lines are appended to
                                        // whichever of the two is current.
                                        DeliveryAppMenu _parentMenu = null;
                                        DeliveryAppSubMenu _childMenu = null;

                                        for (; orderIndex < orderNext2; orderIndex++)
                                        {
                                            string orderLineOrigin = orderLines[orderIndex];
                                            // Trailing spaces are cut so that the end-anchored
                                            // number patterns see the final digits.
                                            orderLine = orderLineOrigin.TrimEnd();

                                            string menuLine = orderLine;
                                            int OrderLineByteCount = mEncodingEucKr.GetBytes(orderLine).Length;


                                            Match match2 = Regex.Match(menuLine, mPatternLine);
                                            // A separator inside the block ends the menu early.
                                            if (match2 != null && match2.Success) { break; }

                                            //메인글
                                            Match mainMenuMatch = Regex.Match(menuLine, mPatternMainMenu);
                                            Match lastNumberMatch = Regex.Match(menuLine, mPatternNumber);
                                            // A menu row must be wider than the threshold and end
                                            // in two numbers. Narrower lines fall through to the
                                            // option and continuation handling.
                                            if (OrderLineByteCount > mMenuNameColumnMax && mainMenuMatch != null && mainMenuMatch.Success && lastNumberMatch != null && lastNumberMatch.Success)
                                            {
                                                string amountText = filterPriceString(lastNumberMatch.Value);
                                                int outValue;
                                                string menuName = string.Empty; int menuCount = -1; int menuAmount = -1; int menuPrice = -1;
                                                if (int.TryParse(amountText, out outValue))
                                                {
                                                    // The last number is the row amount. It is cut off,
                                                    // and the number left at the end becomes the
                                                    // quantity.
                                                    menuAmount = outValue;
                                                    menuLine = menuLine.Substring(0, lastNumberMatch.Index).Trim();
                                                    Match menuCountMatch = Regex.Match(menuLine, mPatternNumber);
                                                    if (int.TryParse(filterPriceString(menuCountMatch.Value), out outValue))
                                                    {
                                                        menuCount = outValue; menuName = menuLine.Substring(0, menuCountMatch.Index).Trim();
                                                    }
                                                    else
                                                    {
                                                        // When no second number remains, the quantity
                                                        // defaults to 1 and the whole remaining text is the
                                                        // name.
                                                        menuCount = 1; menuName = menuLine.Trim();
                                                    }

                                                    // Integer division gives the unit price. For
                                                    // example, an amount of 30,000 with quantity 2 gives
                                                    // 15,000, and an amount of 5,000 with quantity 3
                                                    // gives 1,666.
                                                    menuPrice = menuAmount / menuCount;
                                                    DeliveryAppMenu deliveryAppMenu = new DeliveryAppMenu() { name = menuName, quantity = menuCount, amount = menuAmount, price = menuPrice, subMenu = null };
                                                    listMenu.Add(deliveryAppMenu);

                                                    // The new row becomes the parent of the option rows
                                                    // that follow, and any previous option row stops
                                                    // receiving continuation text.
                                                    _parentMenu = deliveryAppMenu;
                                                    _childMenu = null;
                                                    continue;
                                                }

                                            }

                                            //하위 항목
                                            Match subMenuMatch1 = Regex.Match(orderLine, mPatternSubMenu1);
                                            Match subMenuMatch2 = Regex.Match(orderLine, mPatternSubMenu2);

                                            if (subMenuMatch1 != null && subMenuMatch1.Success)
                                            {
                                                // The option list is created on the first option of
                                                // each menu row.
                                                if (_parentMenu.subMenu == null) { _parentMenu.subMenu = new List<DeliveryAppSubMenu>(); }

                                                string subMenuName = orderLine.TrimStart();
                                                // Defaults for an unpriced option: quantity 0 and
                                                // price -1.
                                                int subMenuCount = 0; int subMenuAmount = -1;
                                                // A wide option row that ends in a number takes that
                                                // number as its price with quantity 1, and the name
                                                // is cut before it. For example "- 콜라(변경)   1,800",
                                                // if wide enough, gives price 1800.
                                                if (OrderLineByteCount > mMenuNameColumnMax && subMenuMatch2 != null && subMenuMatch2.Success)
                                                {
                                                    Match subMenuAmountMatch = Regex.Match(orderLine, mPatternNumber); int outValue;
                                                    if (subMenuAmountMatch != null && subMenuAmountMatch.Success && int.TryParse(filterPriceString(subMenuAmountMatch.Value), out outValue))
                                                    {
                                                        subMenuAmount = outValue; subMenuCount = 1; subMenuName = orderLine.Substring(0, subMenuAmountMatch.Index).Trim();
                                                    }
                                                }

                                                // The leading dash and the spaces after it are
                                                // removed from the stored name.
                                                DeliveryAppSubMenu deliveryAppSubMenu = new DeliveryAppSubMenu() { name = Regex.Replace(subMenuName, mPatternSubPrefix, string.Empty), quantity = subMenuCount, price = subMenuAmount };
                                                _parentMenu.subMenu.Add(deliveryAppSubMenu);
                                                _childMenu = deliveryAppSubMenu;
                                            }
                                            else if (_parentMenu != null)
                                            {
                                                // Any other line continues a wrapped name. It goes
                                                // to the current option if there is one, otherwise
                                                // to the menu row. The menu row keeps the line's
                                                // leading spaces, while the option text is trimmed
                                                // at the start.
                                                if (_childMenu == null) { _parentMenu.name = _parentMenu.name + orderLine; }
                                                else { _childMenu.name = _childMenu.name + orderLine.TrimStart(); }
                                            }
                                        }

                                        // orderIndex now sits on the closing separator or past the
                                        // block, and the loop increment moves beyond it.
                                        continue;
                                    }

                                    //합계
                                    Match amountMatch = Regex.Match(orderLine, mPatternAmount);
                                    // The total line's value is parsed after prices are filtered.
                                    // For example "합계 :   35,000" gives 35000, and unreadable text
                                    // gives -1.
                                    if (amountMatch != null && amountMatch.Success) { orderAmount = parseNumber(filterPriceString(Regex.Replace(orderLine, mPatternAmount, string.Empty)), -1); continue; }

                                    //결제 방법
                                    if (payment == DeliveryAppOrderPaper.Payment.Unknown)
                                    {
                                        payment = parsePayment(orderLine.Trim());
                                        if (payment != DeliveryAppOrderPaper.Payment.Unknown) { continue; }
                                    }

                                    //원산지
                                    Match originMatch = Regex.Match(orderLine, mPatternFoodOrigin);
                                    // The origin text is gathered only when a separator follows
                                    // it. The label remainder and the lines before the separator
                                    // are joined without spaces, and the index is left on that
                                    // separator.
                                    if (originMatch != null && originMatch.Success)
                                    {
                                        int orderNext = findNextLineSeprate(orderLines, orderIndex);
                                        if (orderNext > 0)
                                        {
                                            foodOrigin = Regex.Replace(orderLine, mPatternFoodOrigin, string.Empty).Trim();
                                            orderIndex++;
                                            for (; orderIndex < orderNext; orderIndex++) { foodOrigin += orderLines.ElementAt(orderIndex); }
                                            if (string.IsNullOrEmpty(foodOrigin) == false) { foodOrigin = foodOrigin.Trim(); }
                                        }
                                    }

                                    //요청 사항
                                    if ((listMenu.Count == 0 || (originMatch != null && originMatch.Success)) && (string.IsNullOrEmpty(phone) == false || string.IsNullOrEmpty(landLotBasedAddress) == false))
                                    {
                                        if (string.IsNullOrEmpty(request))
                                        {
                                            int orderNext = findNextLineSeprate(orderLines, orderIndex);
                                            if (orderNext > 0)
                                            {
                                                for (; orderIndex < orderNext; orderIndex++) { request += orderLines.ElementAt(orderIndex); }
                                                if (string.IsNullOrEmpty(request) == false) { request = request.Trim(); }
                                            }
                                        }
                                    }
                                } // for (int orderIndex = 0; orderIndex < orderLines.Length; orderIndex++)
                            }
                            // The express marker takes precedence. Otherwise an exchange code or
                            // take-out line makes the order ToGo.
                            if (string.IsNullOrEmpty(yogiyoExpress) == false)
                            {
                                orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.YogiyoExpress;
                            }
                            else if (string.IsNullOrEmpty(exchangeCode) == false || string.IsNullOrEmpty(takeoutInfo) == false)
                            {
                                orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.ToGo;
                                // For ToGo orders the address field is replaced with the exchange
                                // code line and the take-out text, joined by ", " when both exist.
                                // For example "교환 코드: X" and "테이크아웃" give "교환 코드: X, 테이크아웃".
                                landLotBasedAddress = string.IsNullOrEmpty(exchangeCode) ? "" : exchangeCode;
                                landLotBasedAddress = landLotBasedAddress + (string.IsNullOrEmpty(landLotBasedAddress) ? "" : ", ") + (string.IsNullOrEmpty(takeoutInfo) ? "" : takeoutInfo);

                            }

                            // orderNumberSub and orderTogoNumber both carry the exchange code
                            // value. rawData is the buffer as received, including any bytes zeroed
                            // above.
                            return new Yogiyo.Model.OrderPaper()
                            {
                                rawData = receivedPage,
                                orderType = orderType, orderTypeSub = orderTypeSub, orderPaperType = orderPaperType,
                                payment = payment,
                                request = request,
                                orderNumber = orderNumber, orderNumberSub = orderNumberSub, orderTogoNumber = orderNumberSub, orderSerialNumber = serialNumber,
                                orderDateTime = orderDateTime,
                                orderStore = orderStore,

                                landLotBasedAddress = landLotBasedAddress, roadNameAddress = roadNameAddress,
                                phone = phone,
                                listMenu = listMenu,
                                amount = orderAmount
                            };
                        }
                    }
                }
            }
            catch (Exception ex) { }
            // Reached when the buffer yields no non-empty page or any exception is thrown during
            // parsing.
            return null;
        }

        /// <summary>
        /// Parses the newer layout, in which most fields sit on one labelled line, and records
        /// which paper type was printed. It does not zero leading bytes itself, and it recognises a
        /// test print only through the "Test print" text. Like parser, it returns the result of the
        /// first non-empty page, or null.
        /// </summary>
        public static Yogiyo.Model.OrderPaper parserNew(byte[] receivedPage, out bool testPrint)
        {
            testPrint = false;

            try
            {
                // The buffer is converted and split into pages the same way as in parser.
                List<string> texts = SerialPrintParser.getText(SerialPrintParser.convertUTF8toAnsi(receivedPage, false));
                if (texts != null)
                {
                    foreach (string text in texts)
                    {
                        if (text.IndexOf("Test print") == 0 && text.Length < 20) { testPrint = true; return null; }

                        string pageText = text.Replace("\r\n", "\n").Replace("\r", string.Empty).Trim();
                        if (string.IsNullOrEmpty(pageText) == false)
                        {
                            string[] orderLines = pageText.Split('\n');

                            // Unlike parser, this method fills orderPaperType from the marker line
                            // and can fill roadNameAddress.
                            DeliveryAppOrderPaper.OrderPaperType orderPaperType = DeliveryAppOrderPaper.OrderPaperType.Unknown;
                            DeliveryAppOrderPaper.OrderType orderType = DeliveryAppOrderPaper.OrderType.Delivery;
                            DeliveryAppOrderPaper.OrderTypeSub? orderTypeSub = null;
                            DeliveryAppOrderPaper.Payment payment = DeliveryAppOrderPaper.Payment.Unknown;
                            string request = string.Empty;
                            string orderNumber = string.Empty;
                            string orderNumberSub = string.Empty;
                            string orderDateTime = string.Empty;
                            string orderStore = string.Empty;
                            string landLotBasedAddress = string.Empty;
                            string roadNameAddress = string.Empty;
                            string phone = string.Empty;
                            string foodOrigin = string.Empty;
                            string exchangeCode = string.Empty;
                            string takeoutInfo = string.Empty;
                            string yogiyoExpress = string.Empty;
                            string serialNumber = string.Empty;

                            List<DeliveryAppMenu> listMenu = new List<DeliveryAppMenu>();

                            int orderAmount = -1;

                            if (orderLines != null && orderLines.Length > 0)
                            {
                                for (int orderIndex = 0; orderIndex < orderLines.Length; orderIndex++)
                                {
                                    string orderLineBase = orderLines.ElementAt(orderIndex);
                                    if (string.IsNullOrEmpty(orderLineBase)) { continue; }

                                    string orderLine = orderLineBase;
                                    var match = Regex.Match(orderLine, mPatternLine);
                                    var lineMatch2 = Regex.Match(orderLine, mPatternLine2);

                                    // Either separator form is skipped, and the next non-empty
                                    // line is handled in its place.
                                    if ((match != null && match.Success) || (lineMatch2 != null && lineMatch2.Success))
                                    {
                                        int orderNext = Array.FindIndex(orderLines, orderIndex + 1, o => !string.IsNullOrEmpty(o));
                                        if (orderNext < 0) { continue; }
                                        orderIndex = orderNext;
                                        orderLine = orderLines.ElementAt(orderIndex);
                                    }

                                    //[고객용]
                                    match = Regex.Match(orderLine, mPatternCustomer);
                                    // The paper-type marker only sets the type. Parsing continues
                                    // with the next line.
                                    if (match != null && match.Success) { orderPaperType = DeliveryAppOrderPaper.OrderPaperType.Customer; continue; }
                                    //[매장용]
                                    match = Regex.Match(orderLine, mPatternStore);
                                    if (match != null && match.Success) { orderPaperType = DeliveryAppOrderPaper.OrderPaperType.Store; continue; }
                                    //주문 매장
                                    match = Regex.Match(orderLine, mPatternOrderShop);
                                    // The store name is taken from this line alone, without
                                    // continuation lines.
                                    if (match != null && match.Success) { orderStore = Regex.Replace(orderLine, mPatternOrderShop, string.Empty).Trim(); orderStore = orderStore.Trim(); continue; }

                                    //요기요 익스프레스 여부
                                    match = Regex.Match(orderLine, mPatternYogiyoExpress);
                                    // The express line is remembered and later turns into
                                    // OrderTypeSub.YogiyoExpress.
                                    if (match != null && match.Success) { yogiyoExpress = orderLine.Trim(); continue; }

                                    //요기요 포장 여부
                                    match = Regex.Match(orderLine, mPatternYogiyoTogo);
                                    // A 요기요 포장 line sets ToGo directly. The check after the loop
                                    // can still override it with YogiyoExpress or keep it as ToGo.
                                    if (match != null && match.Success) { orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.ToGo; continue; }

                                    //교환 코드
                                    match = Regex.Match(orderLine, mPatternExchangeCode);
                                    if (match != null && match.Success)
                                    {
                                        // As in parser, exchangeCode keeps the full line and
                                        // orderNumberSub only the code value.
                                        exchangeCode = orderLine.Trim();
                                        orderNumberSub = Regex.Replace(orderLine, mPatternExchangeCode, string.Empty).Trim(); 
                                        continue;
                                    }


                                    //주문 일시 
                                    match = Regex.Match(orderLine, mPatternOrderDate);
                                    // The date is the rest of this line only.
                                    if (match != null && match.Success) { orderDateTime = Regex.Replace(orderLine, mPatternOrderDate, string.Empty).Trim(); orderDateTime = orderDateTime.Trim(); continue; }

                                    //(테이크 아웃 주문)방문 시간 
                                    match = Regex.Match(orderLine, mPatternTogoVisitTime);
                                    // The visit time is stored as takeoutInfo. Any non-empty value
                                    // makes the order ToGo after the loop and is copied into the
                                    // address field.
                                    if (match != null && match.Success) { takeoutInfo = Regex.Replace(orderLine, mPatternTogoVisitTime, string.Empty).Trim(); continue; }

                                    //주문 번호 
                                    match = Regex.Match(orderLine, mPatternOrderNumber);
                                    if (match != null && match.Success)
                                    {
                                        //#인 경우 일련 번호
                                        match = Regex.Match(orderLine, mPatternOrderNumber2);
                                        // A value that starts with '#' and digits becomes the
                                        // serial number, and orderNumber is left as it was.
                                        if (match != null && match.Success) { serialNumber = Regex.Replace(orderLine, mPatternOrderNumber, string.Empty).Trim(); serialNumber = serialNumber.Trim(); }
                                        else { orderNumber = Regex.Replace(orderLine, mPatternOrderNumber, string.Empty).Trim(); orderNumber = orderNumber.Trim(); }
                                        continue;

                                    }
                                    //결제 방법 
                                    match = Regex.Match(orderLine, mPatternPayment);
                                    // Only the text after the payment label is matched against the
                                    // payment phrases.
                                    if (match != null && match.Success) { payment = parsePayment(Regex.Replace(orderLine, mPatternPayment, string.Empty).Trim()); continue; }

                                    //고객 주소
                                    match = Regex.Match(orderLine, mPatternDeliveryAddress);
                                    if (match != null && match.Success)
                                    {
                                        string address = string.Empty;
                                        // The address is the rest of the label line plus every
                                        // following line up to a separator, joined without spaces.
                                        try { address = orderLine.Substring(match.Index + match.Length); } catch (Exception ex) { }
                                        for (int orderIndex2 = orderIndex + 1; orderIndex2 < orderLines.Length; orderIndex2++)
                                        {
                                            string orderLine2 = orderLines[orderIndex2];
                                            Match match2 = Regex.Match(orderLine2, mPatternLine);
                                            Match match3 = Regex.Match(orderLine2, mPatternLine2);
                                            // orderIndex jumps to the separator, and the loop
                                            // increment then skips it. Without a separator the
                                            // index stays put, so the appended lines are also read
                                            // again by the main loop.
                                            if (match2 != null && match2.Success || (match3 != null && match3.Success)) { orderIndex = orderIndex2; break; }
                                            address += orderLine2;
                                        }
                                        address = address.Trim();
                                        int roadNameIndex = address.IndexOf(mRoadNameAddress);
                                        int landLotIndex = address.IndexOf(mLandLotBasedAddress);
                                        // When the address starts with "(도로명)" and "(지번)" appears
                                        // later, the text is split into both parts. For example
                                        // "(도로명) A로 1 (지번) B동 2" gives road "A로 1" and lot "B동 2".
                                        if (roadNameIndex == 0)
                                        {
                                            if (landLotIndex > mRoadNameAddress.Length)
                                            {
                                                roadNameAddress = address.Substring(mRoadNameAddress.Length, landLotIndex - mRoadNameAddress.Length).Trim();
                                                landLotBasedAddress = address.Substring(landLotIndex + mLandLotBasedAddress.Length).Trim();
                                            }
                                            else { roadNameAddress = address; }
                                        }
                                        else if (landLotIndex == 0)
                                        {
                                            if (roadNameIndex > mLandLotBasedAddress.Length)
                                            {
                                                landLotBasedAddress = address.Substring(mLandLotBasedAddress.Length, roadNameIndex - mLandLotBasedAddress.Length).Trim();
                                                roadNameAddress = address.Substring(roadNameIndex + mRoadNameAddress.Length).Trim();
                                            }
                                            else { landLotBasedAddress = address; }
                                        }
                                        else { roadNameAddress = address; }
                                        continue;
                                    }

                                    //요청 사항
                                    match = Regex.Match(orderLine, mParttenRequest);
                                    if (match != null && match.Success)
                                    {
                                        // The request is reset each time the label appears, so a
                                        // later request label replaces an earlier one.
                                        request = string.Empty;
                                        try { request = orderLine.Substring(match.Index + match.Length); } catch (Exception ex) { }
                                        for (int orderIndex2 = orderIndex + 1; orderIndex2 < orderLines.Length; orderIndex2++)
                                        {
                                            string orderLine2 = orderLines[orderIndex2];
                                            Match match2 = Regex.Match(orderLine2, mPatternLine);
                                            Match match3 = Regex.Match(orderLine2, mPatternLine2);
                                            // As with the address, the index moves to the closing
                                            // separator when there is one.
                                            if (match2 != null && match2.Success || (match3 != null && match3.Success)) { orderIndex = orderIndex2; break; }
                                            request += orderLine2;
                                        }
                                        request = request.Trim();
                                        continue;
                                    }

                                    //연락처
                                    match = Regex.Match(orderLine, mPatternPhone);
                                    // The phone number is the rest of this line only, with its
                                    // dashes removed.
                                    if (match != null && match.Success) { phone = Regex.Replace(orderLine, mPatternPhone, string.Empty).Trim(); phone = phone.Replace("-", string.Empty).Trim(); continue; }


                                    //메뉴
                                    Match menuHeaderMatch = Regex.Match(orderLine, mPatternMenuHeader);
                                    if (menuHeaderMatch != null && menuHeaderMatch.Success)
                                    {
                                        // The menu block is bounded the same way as in parser: the
                                        // separator under the header and the next separator after
                                        // it.
                                        int orderNext = findNextLineSeprate(orderLines, orderIndex);
                                        int orderNext2 = findNextLineSeprate(orderLines, orderNext + 1);

                                        if (orderNext < 0) { continue; }
                                        if (orderNext2 < 0) { continue; }

                                        orderIndex = orderNext + 1;

                                        DeliveryAppMenu _parentMenu = null;
                                        DeliveryAppSubMenu _childMenu = null;

                                        for (; orderIndex < orderNext2; orderIndex++)
                                        {
                                            string orderLineOrigin = orderLines[orderIndex];
                                            orderLine = orderLineOrigin.TrimEnd();

                                            string menuLine = orderLine;
                                            // The width in 949 bytes is compared with
                                            // mMenuNameColumnMax to classify each row.
                                            int OrderLineByteCount = mEncodingEucKr.GetBytes(orderLine).Length;


                                            Match match2 = Regex.Match(menuLine, mPatternLine);
                                            Match match3 = Regex.Match(menuLine, mPatternLine2);
                                            // Either separator form ends the menu block.
                                            if (match2 != null && match2.Success || (match3 != null && match3.Success)) { break; }

                                            //메인글
                                            Match subMenuMatch1 = Regex.Match(orderLine, mPatternSubMenu1);
                                            Match mainMenuMatch = Regex.Match(menuLine, mPatternMainMenu);
                                            Match lastNumberMatch = Regex.Match(menuLine, mPatternNumber);
                                            // Lines that match the option pattern never become
                                            // menu rows, even when they are wide and end in two
                                            // numbers.
                                            if (subMenuMatch1 == null || subMenuMatch1.Success != true)
                                            {
                                                // A menu row is read the same way as in parser: the
                                                // last number is the amount, the number before it
                                                // the quantity (1 if missing), and the unit price
                                                // comes from integer division.
                                                if (OrderLineByteCount > mMenuNameColumnMax && mainMenuMatch != null && mainMenuMatch.Success && lastNumberMatch != null && lastNumberMatch.Success)
                                                {
                                                    string amountText = filterPriceString(lastNumberMatch.Value);
                                                    int outValue;
                                                    string menuName = string.Empty; int menuCount = -1; int menuAmount = -1; int menuPrice = -1;
                                                    if (int.TryParse(amountText, out outValue))
                                                    {
                                                        menuAmount = outValue;
                                                        menuLine = menuLine.Substring(0, lastNumberMatch.Index).Trim();
                                                        Match menuCountMatch = Regex.Match(menuLine, mPatternNumber);
                                                        if (int.TryParse(filterPriceString(menuCountMatch.Value), out outValue))
                                                        {
                                                            menuCount = outValue; menuName = menuLine.Substring(0, menuCountMatch.Index).Trim();
                                                        }
                                                        else
                                                        {
                                                            menuCount = 1; menuName = menuLine.Trim();
                                                        }

                                                        menuPrice = menuAmount / menuCount;
                                                        DeliveryAppMenu deliveryAppMenu = new DeliveryAppMenu() { name = menuName, quantity = menuCount, amount = menuAmount, price = menuPrice, subMenu = null };
                                                        listMenu.Add(deliveryAppMenu);

                                                        _parentMenu = deliveryAppMenu;
                                                        _childMenu = null;
                                                        continue;
                                                    }
                                                }
                                            }
                                            //하위 항목
                                            Match subMenuMatch2 = Regex.Match(orderLine, mPatternSubMenu2);
                                            Match subMenuMatch3 = Regex.Match(orderLine, mPatternSubMenu3);
                                            if (subMenuMatch1 != null && subMenuMatch1.Success)
                                            {
                                                // The option list is created when the first option
                                                // of the current menu row is read.
                                                if (_parentMenu.subMenu == null) { _parentMenu.subMenu = new List<DeliveryAppSubMenu>(); }

                                                string orderLine2 = orderLine;
                                                string subMenuName = orderLine.TrimStart();
                                                int subMenuCount = 0; int subMenuAmount = -1;
                                                // A wide option row that ends in two numbers has its
                                                // amount cut off first and then its count. The unit
                                                // price is amount divided by count. For example "-
                                                // 콜라(변경)   2   3,600" gives quantity 2 and price
                                                // 1800, if the line is wider than the threshold.
                                                if (OrderLineByteCount > mMenuNameColumnMax && subMenuMatch3 != null && subMenuMatch3.Success)
                                                {
                                                    Match subMenuAmountMatch = Regex.Match(orderLine2, mPatternNumber); int outValue;
                                                    if (subMenuAmountMatch != null && subMenuAmountMatch.Success)
                                                    {
                                                        if (int.TryParse(filterPriceString(subMenuAmountMatch.Value), out outValue)) { subMenuAmount = outValue; }
                                                        orderLine2 = orderLine2.Substring(0, subMenuAmountMatch.Index).Trim();
                                                    }

                                                    Match subMenuCountMatch = Regex.Match(orderLine2, mPatternNumber);
                                                    if (subMenuCountMatch != null && subMenuCountMatch.Success)
                                                    {
                                                        int subMenuCount1 = 0;
                                                        if (int.TryParse(filterPriceString(subMenuCountMatch.Value), out subMenuCount1)) { subMenuCount = subMenuCount1; }
                                                        // An amount of 0 stays 0. Otherwise the amount is
                                                        // divided by the count that was read.
                                                        subMenuAmount = subMenuAmount == 0 ? 0 : subMenuAmount / subMenuCount;
                                                        subMenuName = orderLine2.Substring(0, subMenuCountMatch.Index).Trim();
                                                    }
                                                }
                                                else if (OrderLineByteCount >= mMenuNameColumnMax && subMenuMatch2 != null && subMenuMatch2.Success)
                                                {
                                                    Match subMenuCountMatch = Regex.Match(orderLine, mPatternNumber); int outValue;
                                                    if (subMenuCountMatch != null && subMenuCountMatch.Success && int.TryParse(filterPriceString(subMenuCountMatch.Value), out outValue))
                                                    {
                                                        subMenuAmount = 0; subMenuCount = outValue; subMenuName = orderLine.Substring(0, subMenuCountMatch.Index).Trim();
                                                    }
                                                }

                                                // Options that match neither case keep quantity 0
                                                // and price -1, with the dash prefix removed from
                                                // the name.
                                                DeliveryAppSubMenu deliveryAppSubMenu = new DeliveryAppSubMenu() { name = Regex.Replace(subMenuName, mPatternSubPrefix, string.Empty), quantity = subMenuCount, price = subMenuAmount };
                                                _parentMenu.subMenu.Add(deliveryAppSubMenu);
                                                _childMenu = deliveryAppSubMenu;
                                            }
                                            else
                                            {
                                                // A row exactly as wide as the threshold that
                                                // matches the menu pattern is a quantity-only menu
                                                // row: its last number is the quantity, and amount
                                                // and price are 0.
                                                if (OrderLineByteCount == mMenuNameColumnMax && mainMenuMatch != null && mainMenuMatch.Success && lastNumberMatch != null && lastNumberMatch.Success)
                                                {
                                                    string countText = filterPriceString(lastNumberMatch.Value);
                                                    int outValue;
                                                    string menuName = string.Empty; int menuCount = -1; int menuAmount = 0; int menuPrice = 0;
                                                    if (int.TryParse(countText, out outValue))
                                                    {
                                                        menuCount = outValue;
                                                        menuLine = menuLine.Substring(0, lastNumberMatch.Index).Trim();
                                                        menuName = menuLine.Trim();

                                                        menuPrice = menuAmount / menuCount;
                                                        DeliveryAppMenu deliveryAppMenu = new DeliveryAppMenu() { name = menuName, quantity = menuCount, amount = menuAmount, price = menuPrice, subMenu = null };
                                                        listMenu.Add(deliveryAppMenu);

                                                        _parentMenu = deliveryAppMenu;
                                                        _childMenu = null;
                                                    }
                                                    // The row is consumed even when its quantity cannot
                                                    // be parsed, so it is never appended to a name.
                                                    continue;
                                                }

                                                // Remaining lines continue the current option's
                                                // name, or the menu row's name when no option
                                                // follows it yet.
                                                if (_parentMenu != null)
                                                {
                                                    if (_childMenu == null) { _parentMenu.name = _parentMenu.name + orderLine; }
                                                    else { _childMenu.name = _childMenu.name + orderLine.TrimStart(); }
                                                }
                                            }
                                        }
                                        // The loop increment moves past the closing separator.
                                        continue;
                                    }

                                    //합계
                                    Match amountMatch = Regex.Match(orderLine, mPatternAmount);
                                    // The total is parsed the same way as in parser, with -1 when
                                    // the value is unreadable.
                                    if (amountMatch != null && amountMatch.Success) { orderAmount = parseNumber(filterPriceString(Regex.Replace(orderLine, mPatternAmount, string.Empty)), -1); continue; }

                                    //원산지
                                    Match originMatch = Regex.Match(orderLine, mPatternFoodOrigin);
                                    if (originMatch != null && originMatch.Success)
                                    {
                                        // The origin text is gathered up to the next separator,
                                        // but unlike in parser no request scan follows it.
                                        int orderNext = findNextLineSeprate(orderLines, orderIndex);
                                        if (orderNext > 0)
                                        {
                                            foodOrigin = Regex.Replace(orderLine, mPatternFoodOrigin, string.Empty).Trim();
                                            orderIndex++;
                                            for (; orderIndex < orderNext; orderIndex++) { foodOrigin += orderLines.ElementAt(orderIndex); }
                                            if (string.IsNullOrEmpty(foodOrigin) == false) { foodOrigin = foodOrigin.Trim(); }
                                        }
                                        continue;
                                    }
                                } // for (int orderIndex = 0; orderIndex < orderLines.Length; orderIndex++)
                            }
                            // The order type is chosen as in parser: express first, then ToGo from
                            // an exchange code or visit time, with the address field replaced by
                            // those values.
                            if (string.IsNullOrEmpty(yogiyoExpress) == false)
                            {
                                orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.YogiyoExpress;
                            }
                            else if (string.IsNullOrEmpty(exchangeCode) == false || string.IsNullOrEmpty(takeoutInfo) == false)
                            {
                                orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.ToGo;
                                landLotBasedAddress = string.IsNullOrEmpty(exchangeCode) ? "" : exchangeCode;
                                landLotBasedAddress = landLotBasedAddress + (string.IsNullOrEmpty(landLotBasedAddress) ? "" : ", ") + (string.IsNullOrEmpty(takeoutInfo) ? "" : takeoutInfo);

                            }

                            // The result has the same shape as in parser, plus the paper type and
                            // any split road-name address.
                            return new Yogiyo.Model.OrderPaper()
                            {
                                rawData = receivedPage,
                                orderType = orderType, orderTypeSub = orderTypeSub, orderPaperType = orderPaperType,
                                payment = payment,
                                request = request,
                                orderNumber = orderNumber, orderNumberSub = orderNumberSub, orderTogoNumber = orderNumberSub, orderSerialNumber = serialNumber,
                                orderDateTime = orderDateTime,
                                orderStore = orderStore,

                                landLotBasedAddress = landLotBasedAddress, roadNameAddress = roadNameAddress,
                                phone = phone,
                                listMenu = listMenu,
                                amount = orderAmount
                            };
                        }
                    }
                }
            }
            catch (Exception ex) { }
            // Reached when no non-empty page exists or when any exception is thrown.
            return null;
        }
    }
}
