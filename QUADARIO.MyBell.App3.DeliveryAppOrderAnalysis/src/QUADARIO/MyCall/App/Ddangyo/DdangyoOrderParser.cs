/*
 * Parses a Ddangyo print job, received as raw printer bytes, into an OrderPaper. parser decodes
 * the bytes into text pages through SerialPrintParser and stops on a test slip. Otherwise it walks
 * the lines of the first non-empty page. Nothing else is read until a '[땡겨요] …(매장용)' or '(고객용)'
 * title line sets the slip type; after that, labelled sections are read block by block, most of
 * them ending at the next dashed separator that findNextLineSeprator finds. Wrapped address lines
 * are rejoined by the isAddressNoSpace helpers, which decide whether a continuation gets a space.
 * A second pass over all lines fills in the amount and payment type when the labelled total was
 * missing, and any exception makes parser return null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;

using Newtonsoft.Json;

using QUADARIO.MyCall.App.Model;
using TR.CydeNia.App.Printer;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Ddangyo.Model;

namespace QUADARIO.MyCall.App.Ddangyo
{
    /// <summary>
    /// 땡겨요 주문내역
    /// </summary>
	public class DdangyoOrderParser
	{
        /// <summary>
        /// 땡겨요
        /// </summary>
        public static readonly string NAME = "땡겨요";
        /// <summary>
        /// 테스트 전표
        /// </summary>
        private static readonly string mPatternPaperTypeTest = "^\\s{0,}땡겨요를\\s{0,}\\n{0,}\\s{0,}이용해 주셔서 감사합니다.";
        /// <summary>
        /// 줄구분
        /// </summary>
        private static readonly string mPatternLine = "^--+-?";
        /// <summary>
        /// 금액
        /// </summary>
        private static readonly string mPatternMoney = "￦?[+-]?[\\d,]*[\\d]$";
        /// <summary>
        /// 전표 구분 - 고객용
        /// </summary>
        private static readonly string mPatternPaperTypeCustomer = "^\\[땡겨요\\]\\s{0,}.*\\(고객용\\)\\s{0,}$";
        /// <summary>
        /// 전표 구분 - 매장용
        /// </summary>
        private static readonly string mPatternPaperTypeStore = "^\\[땡겨요\\]\\s{0,}.*\\(매장용\\)\\s{0,}$";
        /// <summary>
        /// 주문 매장명
        /// </summary>
        private static readonly string mPatternOrderStoreTitle = "^\\s{0,}가\\s{0,}게\\s{0,}명\\s{1,}";
        /// <summary>
        /// Store label followed by at least eight more characters running to the end of the line;
        /// the \s{0} part matches the empty string and adds no requirement.
        /// </summary>
        private static readonly string mPatternOrderStore = mPatternOrderStoreTitle + ".{8,}\\s{0}$";
        /// <summary>
        /// 주문 번호
        /// </summary>
        private static readonly string mPatternOrderNumberTitle = "^\\s{0,}주문\\s{0,}번호\\s{1,}";
        /// <summary>
        /// Same shape for the order number: the label, then at least eight characters to the end of
        /// the line.
        /// </summary>
        private static readonly string mPatternOrderNumber = mPatternOrderNumberTitle + ".{8,}\\s{0}$";
        /// <summary>
        /// 주문 일시
        /// </summary>
        private static readonly string mPatternOrderDateTimeTitle = "^\\s{0,}주문\\s{0,}일자\\s{1,}";
        /// <summary>
        /// Same shape for the order date: the label, then at least eight characters to the end of
        /// the line.
        /// </summary>
        private static readonly string mPatternOrderDateTime = mPatternOrderDateTimeTitle + ".{8,}\\s{0}$";
        /// <summary>
        /// 픽업 대기번호
        /// </summary>
        private static readonly string mPatternWaitingNumberTitle = "^\\s{0,}번호표\\s{1,}";
        /// <summary>
        /// 배달 주소
        /// </summary>
        private static readonly string mPartternDeliveryAddressTitle = "^\\[배달주소\\]\\s{0,}";
        /// <summary>
        /// 배달 주소 - 지번
        /// </summary>
        private static readonly string mLandLotBasedAddress = "^\\(지번\\)";
        /// <summary>
        /// 배달 주소 - 도로명
        /// </summary>
        private static readonly string mRoadNameAddress = "^\\(도로명\\)";
        /// <summary>
        /// 고객 요청사항
        /// </summary>
        private static readonly string mPartternRequestTitle = "^\\[요청사항\\]\\s{0,}";
        /// <summary>
        /// 고객 연락처
        /// </summary>
        private static readonly string mPatternPhoneTitle = "^\\[고객\\s{0,}연락처\\]\\s{0,}";
        /// <summary>
        /// 메뉴명 - 제목
        /// </summary>
        private static readonly string mPatternMenuHeader = "^메뉴명\\s{1,}수량\\s{1,}금액$";
        /// <summary>
        /// 메뉴명
        /// </summary>
        private static readonly string mPatternMenu = "^(?!\\+\\s)(^.{1,}\\s{0,}\\d{1,}\\s{1,}" + mPatternMoney + ")";
        /// <summary>
        /// 메뉴 수량 - 메뉴 이름 항목에서만 참조
        /// </summary>
        private static readonly string mPatternMenuCount = "\\d{1,}\\s{1,}$";
        /// <summary>
        /// 서브메뉴 접두문자 - 메뉴 이름 항목에서만 참조
        /// </summary>
        private static readonly string mPatternMenuSub = "^\\s{0,}\\└\\s{0,}";
        /// <summary>
        /// 배달비 메뉴명 필터 - 배달비가 들어가있는 메뉴이름 항목에서만 참조
        /// </summary>
        private static readonly string mParttenMenuDeliveryChargeMenuNameFilter = "\\s{0,}:$";
        /// <summary>
        /// 배달비
        /// </summary>
        private static readonly string mParttenMenuDeliveryCharge = "^배달비\\s{1,}" + mPatternMoney;
        /// <summary>
        /// 결제금액 - 접두부
        /// </summary>
        private static readonly string mPatternAmountFilter = "^합계\\(.{1,}\\)\\s{1,}";
        /// <summary>
        /// 땡겨요 전표 - 최신 서식: 주문금액 1,234
        /// </summary>
        private static readonly string mPatternAmountFilter2 = @"^주문금액\s+([0-9]{1,3}(,[0-9]{3})*)\s*$";
        /// <summary>
        /// 땡겨요 전표 - 최신 서식: 주문합계 1,234
        /// </summary>
        private static readonly string mPatternAmountFilter3 = @"^주문합계\s+([0-9]{1,3}(,[0-9]{3})*)\s*$";
        /// <summary>
        /// 결제금액
        /// </summary>
        private static readonly string mPatternAmount = mPatternAmountFilter + mPatternMoney;
        /// <summary>
        /// 결제구분 - 선결제
        /// </summary>
        private static readonly string mPatternPaymentTypePrepaid = "\\s{0,}결제\\s{0,}완료";
        /// <summary>
        /// 결제구분 - 카드
        /// </summary>
        private static readonly string mPatternPaymentTypeCard = "\\s{0,}카드\\s{0,}";
        /// <summary>
        /// 결제구분 - 현금
        /// </summary>
        private static readonly string mPatternPaymentTypeCash = "\\s{0,}현금\\s{0,}";
        /// <summary>
        /// 원산지 표시
        /// </summary>
        private static readonly string mContryOfOrigin = "^\\[원산지\\s{0,}표시\\]\\s{0,}";
        /// <summary>
        /// 땡겨요 끝 표시
        /// </summary>
        private static readonly string mEndDdangyo = "^\\[땡겨요\\]\\s{0,}$";

        /// <summary>
        /// 포장 키워드
        /// </summary>
        private static readonly string mPatternTogoText = "포장";

        /// <summary>
        /// 선결제 키워드
        /// </summary>
        private static readonly string mPatternPaymentComplete = @"^\S*결제\s*완료\S*";

        /// <summary>
        /// 주소 번지 하나의 유형
        /// </summary>
        private static readonly string mPatternAddressNumber = @"^\d+(-\d+)?$";
        /// <summary>
        /// 주소 번지 마이너스로 끝나는 exception
        /// </summary>
        private static readonly string mPatternAddressNumberCut = @"^\d+-$";
        /// <summary>
        /// 도로명주소 번지구간만 추출
        /// </summary>
        private static readonly string mPatternRoadNameFragment = @"^\d+(대로|로|번길|[가나다라마바사아자차카타파하]?길)(\s+(지하\s+)?\d+(-\d*)?(?=$|[\s,(])|$)";
        /// <summary>
        /// 주소 시작 형대: 도시 + 시군 + 동면 (이후 각각의 체계에서 달라짐)
        /// </summary>
        private static readonly string mPatternAddressHead = @"^(세종특별자치시|\S+(특별시|광역시|특별자치도|도)\s+\S+(시|군|구)(\s+\S+구)?)(\s+\S+(읍|면))?";
        /// <summary>
        /// 주소 문법 도로명 주소
        /// </summary>
        private static readonly string mPatternRoadAddressGrammar = mPatternAddressHead + @"\s+\S+(로|길)\s+(지하\s+)?\d+(-\d+)?(?=$|[\s,(])";
        /// <summary>
        /// 주소 문법 지번 주소
        /// </summary>
        private static readonly string mPatternLandLotAddressGrammar = mPatternAddressHead + @"\s+\S+(동|리|가)\s+(산\s*)?\d+(-\d+)?(?=$|[\s,(번])";

        /// <summary>
        /// 절취선들만 따로 찾고, 줄 번호 리턴
        /// </summary>
        /// <param name="orderLines">주문 분석 라인들</param>
        /// <param name="index">시작위치 index</param>
        /// <returns>절취선 줄 번호, 못찾으면 -1, 오류 시 -99리턴</returns>
        private static int findNextLineSeprator(string[] orderLines, int index)
        {
            // The search starts at index + 1, so callers that pass i + 1 begin testing at i + 2.
            // Any line that begins with two or more dashes counts as a separator. FindIndex
            // returns -1 when none remains, and a start beyond the array length or a negative
            // start throws, which becomes -99. Callers therefore treat any negative result as "no
            // closing separator".
            try
            {
                return Array.FindIndex(orderLines, index + 1, delegate (string t)
                {
                    // The pattern anchors only the start of the line, so a line such as '----
                    // text' also ends a block.
                    return new Regex(mPatternLine).Match(t).Success;
                });
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// 다음줄이 주소줄인지 판단
        /// </summary>
        /// <param name="address">현재 수집된 주소 문자열 (빈 문자열이면 false)</param>
        /// <param name="nextLine">수집 대상 다음 줄</param>
        /// <param name="isRoad">true: 도로명주소, false: 지번주소</param>
        private static bool isAddressNoSpace(string address, string nextLine, bool isRoad)
        {
            // Returns true when nextLine continues the last token directly, because the printer
            // wrapped in mid-token, and false when the caller should insert a space. With nothing
            // collected yet there is nothing to glue to, so the first continuation line is always
            // space-joined.
            if (string.IsNullOrEmpty(address) || string.IsNullOrEmpty(nextLine))
                return false;
            if (!hasAddressNumber(address))
            {
                // Before any house number exists, the full-address grammar decides. Both joinings
                // are tried, and if exactly one of them forms "region + road or dong + number",
                // that one wins. For example, '<province> <city> OO' followed by '로 12' is glued,
                // because only 'OO로 12' fits the road grammar. If both joinings match, or neither
                // does, the token checks below decide.
                var grammar = isRoad ? mPatternRoadAddressGrammar : mPatternLandLotAddressGrammar;
                bool noSpace = System.Text.RegularExpressions.Regex.IsMatch(address + nextLine, grammar);
                bool withSpace = System.Text.RegularExpressions.Regex.IsMatch(address + " " + nextLine, grammar);
                if (noSpace != withSpace) return noSpace;
            }
            // From here the decision rests on the last character and the last space-separated
            // token of the address. nextLine is non-empty at this point, so nextLine[0] exists.
            char lastChar = address[address.Length - 1];
            string lastToken = address.Substring(address.LastIndexOf(' ') + 1);
            if (char.IsDigit(lastChar))
            {
                // A digit or a dash right after a trailing digit usually means that a number was
                // split by wrapping. For example, 'OO로 13' followed by '3' becomes 'OO로 133',
                // because isDetailAddressStart rejects '3': no letter follows the digits.
                if (char.IsDigit(nextLine[0]) || nextLine[0] == '-')
                {
                    if (nextLine[0] == '-' && lastToken.IndexOf('-') >= 0) // 예) 4700-5 입력 -2 이럴 경우는 false반환 하도록
                        return false;
                    // address가 "... 133" 또는 "... 133-4" 등 번지로 끝나고 nextLine이 상세주소 시작 패턴(공백 없이 숫자 뒤에 한글)이면 분리
                    // 예: address="... OO로 133" nextLine="4동816호"  →  connect=false (4동... 같은 상세주소)
                    if (isEndWithFirstAddressNumber(address) && isDetailAddressStart(nextLine, lastToken.IndexOf('-') >= 0, isRoad))
                        return false;
                    // Other digit or dash continuations are glued. For example, 'OO로 12' followed
                    // by '-3' becomes 'OO로 12-3', because the last token has no dash yet and '-3'
                    // has no letters.
                    return true;
                }
            }
            else if (lastChar == '-' && char.IsDigit(nextLine[0]) && System.Text.RegularExpressions.Regex.IsMatch(lastToken, mPatternAddressNumberCut)) // 예: 133 + - + 4 이럴경우는 true반환 하도록
            {
                // mPatternAddressNumberCut needs the whole last token to be digits plus one
                // trailing dash. A dash that ends a word with letters in it therefore still gets a
                // space.
                return true;
            }
            // An address ending in a letter, or in any other character, starts a new word, so the
            // next line gets a space.
            return false;
        }

        /// <summary>
        /// 주소 번지(예: 133, 133-4)가 이미 존재하는지 판단 - 존재하면 그 이후는 상세주소
        /// </summary>
        private static bool hasAddressNumber(string address)
        {
            // Splits on single spaces and looks for a token that is exactly a number or
            // number-number, such as '133' or '133-4'. Numbers glued to text, such as '4동' or
            // '3층', do not count. Once this returns true, isAddressNoSpace stops consulting the
            // region grammar.
            foreach (var word in address.Split(' '))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(word, mPatternAddressNumber))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// address의 마지막 토큰이 첫 번지 토큰인지 확인 (그 뒤에 아무것도 없는 경우 true)
        /// 예: "... OO길 133" → true / "... OO로 21 3층" → false
        /// </summary>
        private static bool isEndWithFirstAddressNumber(string address)
        {
            // Only the first number-like token matters: if anything follows it, the result is
            // false. An address with no such token also gives false.
            var tokens = address.Split(' ');
            for (int i = 0; i < tokens.Length; i++)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(tokens[i], mPatternAddressNumber))
                    return i == tokens.Length - 1; // 첫 번지가 마지막 토큰이면 true
            }
            return false;
        }

        /// <summary>
        /// nextLine의 맨 앞이 상세주소 시작 패턴인지 판단 — 공백 없이 숫자~, 글자로 바로 이어지면 true
        /// hasSubNumber: address에 'N-M' 형식의 서브번지가 이미 있었으면 true
        /// isRoad: 도로명주소이고 서브번지가 없으면 'N로', 'N길' 같은 도로명 조각으로 시작하는 줄은 상세주소로 보지 않음
        /// </summary>
        private static bool isDetailAddressStart(string line, bool hasSubNumber, bool isRoad)
        {
            // 줄 앞의 숫자·'-' 런을 건너뛴 뒤 첫 글자가 글자여야 함 (숫자만 있는 줄은 제외됨)
            int i = 0;
            while (i < line.Length && (char.IsDigit(line[i]) || line[i] == '-')) i++;
            // For example, '4동816호' stops at '동' with i = 1 and continues. '12' and '-3' run to
            // the end of the line and return false, and 'B1' returns false because it does not
            // start with a digit or a dash.
            if (i == 0 || i >= line.Length || !char.IsLetter(line[i])) return false;

            // 첫 토큰 확인: 지번주소에서 "번지"로 시작하면 상세주소가 아님
            string firstToken = line.Substring(i);
            // The word glued to the digits is cut at a space, comma or '(' so that only that word
            // is inspected.
            int sep = firstToken.IndexOfAny(new[] { ' ', ',', '(' });
            if (sep >= 0) firstToken = firstToken.Substring(0, sep);
            // For example, a lot address ending in '12' followed by the line '3번지' gets false
            // here, and the caller glues the two into '123번지'.
            if (!isRoad && firstToken.StartsWith("번지", StringComparison.Ordinal))
                return false;

            // Take the road address '... OO로 1' followed by the line '2번길 5'. The fragment pattern
            // matches, so the line does not count as detail text, and the caller glues it into
            // '... OO로 12번길 5'. When the last token already has a sub-number such as '1-2', this
            // check is skipped and such a line counts as detail text.
            if (isRoad && !hasSubNumber)
            {
                // 서브번지 없이 "N+[로|길] M" 형태의 도로명 조각이면 상세주소 시작이 아님
                if (System.Text.RegularExpressions.Regex.IsMatch(line, mPatternRoadNameFragment))
                    return false;
            }
            // Any other start of digits followed by letters, such as '4동816호' or '3층', marks
            // detail text, and the caller inserts a space.
            return true;
        }

        /// <summary>
        /// 땡겨요 주문내역 분석
        /// </summary>
        /// <param name="receivedPage">파서블 바이트 문자열</param>
        /// <param name="testPrint">out: 테스트 출력 유무</param>
        /// <returns>땡겨요 주문내역</returns>
        public static OrderPaper parser(byte[] receivedPage, out bool testPrint)
        {
            // testPrint is set first so that every exit, including the catch, leaves it defined.
            // It becomes true only for a test slip, which also returns null.
            testPrint = false;
            // An exception anywhere below is swallowed, and the method falls through to return
            // null.
            try
            {
                /// bytes 문자열에서 출력 문자열만 추출
                List<string> pages = SerialPrintParser.getText(SerialPrintParser.convertUTF8toAnsi(receivedPage, false));
                // SerialPrintParser turns the raw printer bytes into text pages. A null result
                // goes straight to the final return null.
                if (pages != null)
                {
                    // Pages are handled in order, and the first page whose trimmed text is
                    // non-empty produces the return value; later pages are not read. A test-slip
                    // page met before that page ends the call with null.
                    foreach (string page in pages)
                    {
                        /// 테스트 전표 확인
                        Match testMatch = Regex.Match(page, mPatternPaperTypeTest);
                        // The test pattern is anchored at the start of the page and allows line
                        // breaks between its two phrases, so it runs on the whole page before the
                        // page is split.
                        if (testMatch != null && testMatch.Success)
                        {
                            testPrint = true;
                            return null;
                        }

                        // CRLF and lone CR are reduced to LF so that a single Split('\n') yields
                        // the lines. Trim removes the blank lines at both ends.
                        string pageText = page.Replace("\r\n", "\n").Replace("\r", string.Empty).Trim();
                        if (!string.IsNullOrEmpty(pageText))
                        {
                            string[] orderLines = pageText.Split('\n');

                            OrderPaper.OrderPaperType orderPaperType = OrderPaper.OrderPaperType.Unknown;

                            // orderType is never changed from Delivery. Pickup is signalled only
                            // through orderTypeSub = ToGo.
                            DeliveryAppOrderPaper.OrderType orderType = DeliveryAppOrderPaper.OrderType.Delivery;
                            DeliveryAppOrderPaper.OrderTypeSub? orderTypeSub = null;
                            OrderPaper.Payment paymentType = DeliveryAppOrderPaper.Payment.Unknown;

                            string request = string.Empty;
                            string orderNumber = string.Empty;
                            string orderNumberSub = string.Empty;

                            string orderDateTime = string.Empty;
                            string orderStore = string.Empty;
                            string landLotBasedAddress = string.Empty;
                            string roadNameAddress = string.Empty;
                            string phone = string.Empty;

                            var listMenu = new List<QUADARIO.MyCall.App.Model.DeliveryAppMenu>();
                            // A value of -1 means that no total has been found, and it triggers
                            // the fallback scan after the main loop.
                            int orderAmount = -1;

                            if (orderLines != null && orderLines.Length > 0)
                            {
                                // Single pass over the lines. Handlers for multi-line blocks move
                                // i to the separator that closes their block, and the loop's i++
                                // then steps past that separator.
                                for (int i = 0; i < orderLines.Length; i++)
                                {
                                    string orderLine = orderLines.ElementAt(i);
                                    // Empty lines are skipped here, but the inner block loops
                                    // still visit them.
                                    if (!string.IsNullOrEmpty(orderLine))
                                    {
                                        /// 제일 처음 줄에서 
                                        /// 고객용/매장용 식별
                                        if(orderPaperType == OrderPaper.OrderPaperType.Unknown)
                                        {
                                            /// 전표 구분 - 매장용
                                            Match match = Regex.Match(orderLine, mPatternPaperTypeStore);
                                            // Until a title line is recognised, each line is
                                            // tested only as a title, so labelled fields that
                                            // appear before the title are ignored.
                                            if (match != null && match.Success)
                                            {
                                                orderPaperType = OrderPaper.OrderPaperType.Store;
                                                // '포장' anywhere after the first character of the
                                                // title marks a pickup order. Position 0 is
                                                // excluded, but the '[' of a matched title sits
                                                // there anyway.
                                                if (orderLine.IndexOf(mPatternTogoText) > 0)
                                                {
                                                    orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.ToGo;
                                                }
                                            }
                                            /// 전표 구분 - 고객용
                                            Match customerMatch = Regex.Match(orderLine, mPatternPaperTypeCustomer);
                                            if (customerMatch != null && customerMatch.Success)
                                            {
                                                orderPaperType = OrderPaper.OrderPaperType.Customer;
                                                if (orderLine.IndexOf(mPatternTogoText) > 0)
                                                {
                                                    orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.ToGo;
                                                }
                                            }

                                            // Once the type is known, the lines up to the next
                                            // separator form the header block. The separator is
                                            // searched from i + 2, so the line right after the
                                            // title is read as a header line but never ends the
                                            // block.
                                            if(orderPaperType != OrderPaper.OrderPaperType.Unknown) // 전표 유형을 식별한 경우
                                            {
                                                /// 제일 처음 하단에 있는 절취선 찾음
                                                int nextSeprator = findNextLineSeprator(orderLines, i + 1);
                                                // With no separator below, the header fields stay
                                                // empty, and scanning resumes at the next line in
                                                // the labelled-section branch.
                                                if (nextSeprator >= 0)
                                                {
                                                    i = i + 1;
                                                    // After this loop i equals nextSeprator, and the
                                                    // outer i++ skips that separator.
                                                    for (; i < nextSeprator; i++)
                                                    {
                                                        // Each line in the header block, empty or not, is
                                                        // tested only against the store, order-number and
                                                        // order-date labels. Any other line inside this
                                                        // block, such as a '번호표' line, is skipped.
                                                        orderLine = orderLines.ElementAt(i);

                                                        /// 가게명
                                                        Match matchStore = Regex.Match(orderLine, mPatternOrderStoreTitle);
                                                        if (matchStore != null && matchStore.Success)
                                                        {
                                                            // The pattern that matched also removes the label
                                                            // and its spacing, leaving only the value. A later
                                                            // matching line overwrites an earlier one.
                                                            orderStore = Regex.Replace(orderLine, mPatternOrderStoreTitle, string.Empty).Trim();
                                                            continue;
                                                        }

                                                        /// 주문번호
                                                        Match matchNumber = Regex.Match(orderLine, mPatternOrderNumberTitle);
                                                        if (matchNumber != null && matchNumber.Success)
                                                        {
                                                            orderNumber = Regex.Replace(orderLine, mPatternOrderNumberTitle, string.Empty).Trim();
                                                            continue;
                                                        }

                                                        /// 주문 일자
                                                        Match matchDateTime = Regex.Match(orderLine, mPatternOrderDateTimeTitle);
                                                        if (matchDateTime != null && matchDateTime.Success)
                                                        {
                                                            string dt = Regex.Replace(orderLine, mPatternOrderDateTimeTitle, string.Empty).Trim();
                                                            DateTime orderDt = DateTime.MinValue;
                                                            // A value in the form 'yyyy.MM.dd HH:mm' is
                                                            // rewritten as 'yyyy-MM-dd HH:mm:ss' with zero
                                                            // seconds, and text in any other shape is kept as
                                                            // printed. The null provider means that the current
                                                            // culture's rules apply.
                                                            orderDateTime = DateTime.TryParseExact(dt, "yyyy.MM.dd HH:mm", null, DateTimeStyles.None, out orderDt)
                                                                ? orderDt.ToString("yyyy-MM-dd HH:mm:ss") : dt;
                                                            continue;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        /// 제일 처음 줄에서 식별한 전표 구분을 보고서 
                                        else
                                        {
                                            /// 매장용 대기번호 식별
                                            Match match = Regex.Match(orderLine, mPatternWaitingNumberTitle);
                                            // The waiting number ('번호표 N') is stored only if a
                                            // separator exists somewhere below. i is not moved, so
                                            // the following lines are still examined one by one.
                                            if (match != null && match.Success)
                                            {
                                                int nextSeprator = findNextLineSeprator(orderLines, i + 1);
                                                if(nextSeprator >= 0)
                                                {
                                                    orderNumberSub = Regex.Replace(orderLine, mPatternWaitingNumberTitle, string.Empty).Trim();
                                                }
                                                continue;
                                            }

                                            /// 배달 주소
                                            Match addressMatch = Regex.Match(orderLine, mPartternDeliveryAddressTitle);
                                            if (addressMatch != null && addressMatch.Success)
                                            {
                                                // Address block: every line up to the next separator
                                                // belongs to the address. A '(도로명)' line starts the
                                                // road-name address and a '(지번)' line starts the
                                                // lot-based one. Every other line continues
                                                // whichever address was started last, or the
                                                // lot-based one if no marker has appeared yet.
                                                int nextSeprator = findNextLineSeprator(orderLines, i + 1);
                                                if (nextSeprator >= 0)
                                                {
                                                    i = i + 1;
                                                    bool isRoad = false;
                                                    for (; i < nextSeprator; i++)
                                                    {
                                                        orderLine = orderLines.ElementAt(i);
                                                        if (!string.IsNullOrEmpty(orderLine))
                                                        {
                                                            /// 배달 주소 - 도로명
                                                            Match matchRoad = Regex.Match(orderLine, mRoadNameAddress);
                                                            if (matchRoad != null && matchRoad.Success)
                                                            {
                                                                isRoad = true;
                                                                // A marker line replaces any earlier value, so a
                                                                // repeated marker discards the text collected before
                                                                // it.
                                                                roadNameAddress = Regex.Replace(orderLine, mRoadNameAddress, string.Empty).Trim();
                                                                continue;
                                                            }

                                                            /// 배달 주소 - 지번
                                                            Match matchLandLot = Regex.Match(orderLine, mLandLotBasedAddress);
                                                            if (matchLandLot != null && matchLandLot.Success)
                                                            {
                                                                isRoad = false;
                                                                landLotBasedAddress = Regex.Replace(orderLine, mLandLotBasedAddress, string.Empty).Trim();
                                                                continue;
                                                            }

                                                            // Each continuation line is trimmed and appended,
                                                            // glued or space-separated as isAddressNoSpace
                                                            // decides from the text collected so far and this
                                                            // line.
                                                            var inputLine = orderLine.Trim();
                                                            if (isRoad)
                                                            {
                                                                bool isNoSpace = isAddressNoSpace(roadNameAddress, inputLine, true);
                                                                roadNameAddress += isNoSpace ? inputLine : " " + inputLine;
                                                            }
                                                            else
                                                            {
                                                                bool isNoSpace = isAddressNoSpace(landLotBasedAddress, inputLine, false);
                                                                landLotBasedAddress += isNoSpace ? inputLine : " " + inputLine;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Reached whether or not a separator was found.
                                                // Without one, i is unchanged and only the label
                                                // line is consumed.
                                                continue;
                                            }

                                            /// 전화번호
                                            Match phoneMatch = Regex.Match(orderLine, mPatternPhoneTitle);
                                            if (phoneMatch != null && phoneMatch.Success)
                                            {
                                                // The number sits on the line after the '[고객 연락처]'
                                                // label. That line is consumed here, so it is not
                                                // examined again. A second label would append to the
                                                // same phone string.
                                                i = i + 1;
                                                phone += orderLines.ElementAt(i).Trim();
                                                continue;
                                            }

                                            /// 고객 요청사항
                                            Match requestMatch = Regex.Match(orderLine, mPartternRequestTitle);
                                            if (requestMatch != null && requestMatch.Success)
                                            {
                                                // Request block: the lines up to the next separator
                                                // are trimmed and joined with CRLF, and blank lines
                                                // add empty lines. Without a separator the request
                                                // stays empty.
                                                int nextSeprator = findNextLineSeprator(orderLines, i + 1);
                                                if (nextSeprator >= 0)
                                                {
                                                    i = i + 1;
                                                    for (; i < nextSeprator; i++)
                                                    {
                                                        /// 여러개라면 여러 줄 읽어들이도록
                                                        if (!string.IsNullOrEmpty(request)) request += "\r\n";
                                                        request += orderLines.ElementAt(i).Trim();
                                                    }
                                                }

                                                continue;
                                            }

                                            /// 메뉴명
                                            Match separatorMatch = Regex.Match(orderLine, mPatternLine);
                                            // Lines that are not separators are tested as the menu
                                            // header and then as the total line.
                                            if (separatorMatch == null || !separatorMatch.Success)
                                            {
                                                Match menuHeaderMatch = Regex.Match(orderLine, mPatternMenuHeader);
                                                if (menuHeaderMatch != null && menuHeaderMatch.Success)
                                                {
                                                    // Only the first menu header is expanded; once
                                                    // listMenu has items, later headers are passed over
                                                    // by the continue below. The expected layout is
                                                    // header, separator, menu lines, separator. Menu
                                                    // lines are read strictly between
                                                    // nextSeparator_menu, searched from the line after
                                                    // the header, and nextSeparator_payment, which
                                                    // follows it.
                                                    if (listMenu.Count < 1)
                                                    {
                                                        int nextSeparator_menu = findNextLineSeprator(orderLines, i);
                                                        int nextSeparator_payment = findNextLineSeprator(orderLines, nextSeparator_menu + 1);
                                                        if (nextSeparator_menu >= 0 && nextSeparator_payment >= 0)
                                                        {
                                                            (i) = nextSeparator_menu + 1;

                                                            // menu is the last item added and subMenu the last
                                                            // option under it, and unmatched follow-on lines are
                                                            // appended to these two. pendingMenuName holds text
                                                            // seen before the first item line and is put in
                                                            // front of the next item or option name.
                                                            DeliveryAppMenu menu = null;
                                                            DeliveryAppSubMenu subMenu = null;
                                                            string pendingMenuName = string.Empty;

                                                            for (; i < nextSeparator_payment; i++)
                                                            {
                                                                string menuLine = orderLines.ElementAt(i);
                                                                string trimmedLine = menuLine.Trim();
                                                                // Blank lines inside the menu block are skipped
                                                                // without resetting pending text.
                                                                if (!string.IsNullOrEmpty(trimmedLine))
                                                                {
                                                                    /// 메뉴명 스캐닝 break point
                                                                    Match menuSeparatorMatch = Regex.Match(menuLine, mPatternLine);
                                                                    if (menuSeparatorMatch == null || !menuSeparatorMatch.Success)
                                                                    {
                                                                        /// 메뉴명
                                                                        Match menuMatch = Regex.Match(menuLine, mPatternMenu);
                                                                        // An item line carries name, quantity and amount on
                                                                        // one line and must not start with '+ '. Trace for
                                                                        // 'Set A 2 18,000': the trailing money match gives
                                                                        // amount 18000 and leaves 'Set A 2 '. The count
                                                                        // match then gives quantity 2 and leaves 'Set A',
                                                                        // and price = 18000 / 2 = 9000.
                                                                        if (menuMatch != null && menuMatch.Success)
                                                                        {
                                                                            string name = string.Empty;
                                                                            int quantity = -1;
                                                                            int amount = -1;
                                                                            int price = -1;
                                                                            
                                                                            /// 메뉴 끝에 붙은 전체 가격 먼저 수집
                                                                            Match moneyMatch = Regex.Match(menuLine, mPatternMoney);
                                                                            if (moneyMatch != null && moneyMatch.Success)
                                                                            {
                                                                                amount = parseNumber(moneyMatch.Value.Trim(), 0);

                                                                                /// 가격 수집 끝난 문자열은 날림
                                                                                menuLine = Regex.Replace(menuLine, mPatternMoney, string.Empty);
                                                                            }

                                                                            Match countMatch = Regex.Match(menuLine, mPatternMenuCount);
                                                                            if (countMatch != null && countMatch.Success)
                                                                            {
                                                                                quantity = parseNumber(countMatch.Value.Trim(), 0);

                                                                                /// 남아있는 수량 문자열은 날림
                                                                                menuLine = Regex.Replace(menuLine, mPatternMenuCount, string.Empty);
                                                                            }

                                                                            // Integer division drops any remainder: amount 10000
                                                                            // with quantity 3 gives a price of 3333.
                                                                            price = amount / quantity;

                                                                            /// 남아있는 이름 문자열 마무리
                                                                            name = menuLine.Trim();

                                                                            // The stored name is pendingMenuName followed by
                                                                            // this line's name. subMenu is reset so that the
                                                                            // following unmatched lines extend this item's name
                                                                            // until an option appears.
                                                                            menu = new QUADARIO.MyCall.App.Model.DeliveryAppMenu
                                                                            {
                                                                                name = string.IsNullOrEmpty(pendingMenuName) ? name.Trim() : pendingMenuName + name.Trim(),
                                                                                quantity = quantity,
                                                                                amount = amount,
                                                                                price = price,
                                                                                subMenu = null
                                                                            };
                                                                            listMenu.Add(menu);
                                                                            /// 서브메뉴를 찾은 후에 수정하기 위한 reference
                                                                            subMenu = null;

                                                                            pendingMenuName = string.Empty;
                                                                        }
                                                                        else
                                                                        {
                                                                            // A delivery-fee line such as '배달비 3,000' becomes
                                                                            // its own item with quantity 1, and both its amount
                                                                            // and its price are 3000.
                                                                            Match deliveryChargeMatch = Regex.Match(menuLine, mParttenMenuDeliveryCharge);
                                                                            if (deliveryChargeMatch != null && deliveryChargeMatch.Success)
                                                                            {
                                                                                /// 배달비 줄을 메뉴로 추가

                                                                                string name = string.Empty;
                                                                                int quantity = 1;
                                                                                int amount = 0;
                                                                                int price = 0;

                                                                                Match moneyMatch = Regex.Match(menuLine, mPatternMoney);
                                                                                if (moneyMatch != null && moneyMatch.Success)
                                                                                {
                                                                                    amount = parseNumber(moneyMatch.Value.Trim(), 0);
                                                                                    price = amount / quantity;
                                                                                    menuLine = Regex.Replace(menuLine, mPatternMoney, string.Empty);
                                                                                }

                                                                                // The name is what remains once the amount is cut
                                                                                // off, with a trailing ':' and the spaces before it
                                                                                // removed; '배달비 3,000' gives '배달비'.
                                                                                name = Regex.Replace(menuLine.Trim(), mParttenMenuDeliveryChargeMenuNameFilter, string.Empty);

                                                                                menu = new QUADARIO.MyCall.App.Model.DeliveryAppMenu
                                                                                {
                                                                                    name = name,
                                                                                    quantity = quantity,
                                                                                    amount = amount,
                                                                                    price = price,
                                                                                    subMenu = null
                                                                                };
                                                                                listMenu.Add(menu);

                                                                                // The fee item becomes the current menu, so text
                                                                                // lines that follow it are appended to its name.
                                                                                subMenu = null;
                                                                            }
                                                                            else
                                                                            {
                                                                                /// 서브메뉴명
                                                                                Match subMenuMatch = Regex.Match(menuLine, mPatternMenuSub);
                                                                                // An option line starts with '└' and needs an item
                                                                                // before it; without one it falls through to the
                                                                                // pending-name branch. Options are always recorded
                                                                                // with quantity 1 and price 0, whatever the line
                                                                                // contains.
                                                                                if (subMenuMatch != null && subMenuMatch.Success && menu != null)
                                                                                {
                                                                                    // The option list is created on the first option, so
                                                                                    // items without options keep subMenu null.
                                                                                    if (menu.subMenu == null)
                                                                                    {
                                                                                        menu.subMenu = new List<QUADARIO.MyCall.App.Model.DeliveryAppSubMenu>();
                                                                                    }

                                                                                    /// 서브메뉴 타이틀
                                                                                    menuLine = Regex.Replace(menuLine, mPatternMenuSub, string.Empty);

                                                                                    string name = string.Empty;
                                                                                    int quantity = 1;
                                                                                    int price = 0;

                                                                                    name = menuLine.Trim();

                                                                                    /// 서브메뉴명 저장.
                                                                                    DeliveryAppSubMenu subitem = new QUADARIO.MyCall.App.Model.DeliveryAppSubMenu
                                                                                    {
                                                                                        name = string.IsNullOrEmpty(pendingMenuName) ? name.Trim() : pendingMenuName + name.Trim(),
                                                                                        quantity = quantity,
                                                                                        price = price
                                                                                    };
                                                                                    menu.subMenu.Add(subitem);
                                                                                    /// 이어지는 줄 처리를 위해 reference 계속 유지.
                                                                                    subMenu = subitem;

                                                                                    pendingMenuName = string.Empty;
                                                                                }
                                                                                else if (menu == null)
                                                                                {
                                                                                    // Text before the first item line is held rather
                                                                                    // than dropped, and becomes the start of the next
                                                                                    // item or option name.
                                                                                    pendingMenuName += trimmedLine;
                                                                                }
                                                                                else if (subMenu != null)
                                                                                {
                                                                                    /// 일단 서브메뉴에서는 남은 문자열을 전체 줄바꿈 없이 모두 이어붙이는 방식으로 추가
                                                                                    subMenu.name += trimmedLine;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // With no option yet under the current item, a
                                                                                    // leftover line is appended without a space to the
                                                                                    // item's name; this covers a wrapped name and a '+ '
                                                                                    // line that the item pattern refuses. If an option
                                                                                    // exists, the branch above appends the line to that
                                                                                    // option instead.
                                                                                    menu.name += trimmedLine;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // After the menu block i sits on the closing
                                                    // separator, which the loop's i++ skips. If listMenu
                                                    // already had items or a separator was missing, only
                                                    // the header line is consumed.
                                                    continue;
                                                }

                                                /// 결제금액
                                                Match amountMatch = Regex.Match(orderLine, mPatternAmountFilter);
                                                // Total line such as '합계(<payment text>) 25,000':
                                                // the label is cut off, 원, ￦ and commas are
                                                // stripped, and 25000 is stored; an unparsable
                                                // number gives -1. parsePayment reads the whole
                                                // line, so the words inside the parentheses decide
                                                // the payment type.
                                                if (amountMatch != null && amountMatch.Success)
                                                {
                                                    orderAmount = parseNumber(filterPriceString(Regex.Replace(orderLine, mPatternAmountFilter, string.Empty)), -1);
                                                    paymentType = parsePayment(orderLine.Trim());
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }

                                //결제금액 추가필터
                                if (orderAmount < 0 || paymentType == DeliveryAppOrderPaper.Payment.Unknown)
                                {
                                    // Fallback for slips without a '합계(…)' line: every line of the
                                    // page is scanned again, ignoring sections. On each line '주문금액
                                    // N' is tried and then '주문합계 N', and the first line that
                                    // matches either fixes the amount. A line that starts with a
                                    // word containing '결제' followed by '완료' marks prepayment.
                                    for (int pidx = 0; pidx < orderLines.Length; pidx++)
                                    {
                                        string paymentLine = orderLines.ElementAt(pidx);
                                        if (!string.IsNullOrEmpty(paymentLine))
                                        {
                                            if (orderAmount < 0)
                                            {
                                                Match amountMatch2 = Regex.Match(paymentLine, mPatternAmountFilter2);
                                                // Group 1 holds only the comma-grouped digits, so
                                                // '주문금액 12,500' gives 12500. A number above 999
                                                // written without commas, such as '1234', does not
                                                // match.
                                                if (amountMatch2 != null && amountMatch2.Success && amountMatch2.Groups.Count > 1)
                                                {
                                                    orderAmount = parseNumber(filterPriceString(amountMatch2.Groups[1].Value), -1);
                                                }
                                            }

                                            if (orderAmount < 0)
                                            {
                                                Match amountMatch3 = Regex.Match(paymentLine, mPatternAmountFilter3);
                                                if (amountMatch3 != null && amountMatch3.Success && amountMatch3.Groups.Count > 1)
                                                {
                                                    orderAmount = parseNumber(filterPriceString(amountMatch3.Groups[1].Value), -1);
                                                }
                                            }

                                            //결제확인 필터
                                            if (paymentType == DeliveryAppOrderPaper.Payment.Unknown)
                                            {
                                                Match completeMatch = Regex.Match(paymentLine, mPatternPaymentComplete);
                                                if (completeMatch != null && completeMatch.Success)
                                                {
                                                    paymentType = DeliveryAppOrderPaper.Payment.AdvancePayment;
                                                }
                                            }
                                        }
                                    }
                                }

                                //선결제 필터
                                if (paymentType == DeliveryAppOrderPaper.Payment.Unknown && orderAmount > 0 && orderPaperType != OrderPaper.OrderPaperType.Unknown)
                                {
                                    // A recognised slip with a positive amount but no payment
                                    // wording is treated as prepaid. An amount of 0 or -1 leaves
                                    // the payment as Unknown.
                                    paymentType = DeliveryAppOrderPaper.Payment.AdvancePayment;
                                }
                            }

                            // orderTogoNumber repeats the waiting number only for pickup slips,
                            // while orderNumberSub always carries it. rawData is the original byte
                            // array, not the decoded text. amount stays -1 when neither pass found
                            // a total.
                            return new OrderPaper
                            {
                                rawData = receivedPage,

                                orderType = orderType,
                                orderTypeSub = orderTypeSub,

                                orderPaperType = orderPaperType,
                                payment = paymentType,

                                /// 고객 요청사항
                                request = request,

                                /// 주문번호
                                orderNumber = orderNumber,
                                ///땡겨요 포장번호
                                orderTogoNumber = orderTypeSub == DeliveryAppOrderPaper.OrderTypeSub.ToGo ? orderNumberSub : string.Empty,
                                /// 땡겨요 대기번호
                                orderNumberSub = orderNumberSub,

                                /// 주문 시간
                                orderDateTime = orderDateTime,
                                /// 매장명
                                orderStore = orderStore,

                                /// 지번 주소
                                landLotBasedAddress = landLotBasedAddress,
                                /// 도로명 주소
                                roadNameAddress = roadNameAddress,
                                /// 고객 연락처
                                phone = phone,

                                /// 메뉴목록
                                listMenu = listMenu,

                                /// 주문금액
                                amount = orderAmount
                            };
                        }
                    }
                }
            }
            catch (Exception) { }
            // Reached when there are no pages, when every page is empty, or after an exception.
            return null;
        }

        public static string filterPriceString(string text)
        {
            try
            {
                // Removes the won suffix '원', the '￦' sign and thousands commas, so '￦12,500원'
                // becomes '12500'. A minus sign is kept, so '-1,000' becomes '-1000'. Null text
                // throws inside and is returned as null.
                return text.Replace("원", string.Empty).Replace("￦", string.Empty).Replace(",", string.Empty).Trim();
            }
            catch (Exception) { }
            return text;
        }

        public static int parseNumber(string text, int defaultValue)
        {
            try
            {
                int number = 0;
                // Int32.TryParse runs on the cleaned text. Text that is empty, unparsable or
                // outside the int range returns defaultValue, so parseNumber("abc", -1) is -1.
                if (Int32.TryParse(filterPriceString(text), out number))
                {
                    return number;
                }
            }
            catch (Exception) { }
            return defaultValue;
        }

        public static DeliveryAppOrderPaper.Payment parsePayment(string text)
        {
            try
            {
                // The checks are ordered: a completed payment ('결제 완료', spaces optional) wins over
                // '카드', and '카드' wins over '현금'. A line that mentions both card and completed
                // payment is therefore AdvancePayment. The patterns are unanchored and can match
                // anywhere, and null text ends in Unknown through the catch.
                Match prepaidMatch = Regex.Match(text, mPatternPaymentTypePrepaid);
                if (prepaidMatch != null && prepaidMatch.Success)
                {
                    return DeliveryAppOrderPaper.Payment.AdvancePayment;
                }

                Match cardMatch = Regex.Match(text, mPatternPaymentTypeCard);
                if (cardMatch != null && cardMatch.Success)
                {
                    return DeliveryAppOrderPaper.Payment.CreditCard;
                }

                Match cashMatch = Regex.Match(text, mPatternPaymentTypeCash);
                if (cashMatch != null && cashMatch.Success)
                {
                    return DeliveryAppOrderPaper.Payment.Cash;
                }
            }
            catch (Exception) { }
            return DeliveryAppOrderPaper.Payment.Unknown;
        }

        public static int parserPrice(string text, int defaultValue = -1)
        {
            try
            {
                int number = 0;
                // Same parsing as parseNumber, with -1 as the default when the caller omits one.
                if (Int32.TryParse(filterPriceString(text), out number))
                {
                    return number;
                }
            }
            catch (Exception) { }
            return defaultValue;
        }

        public static bool isEncryptedPhoneNumber(string phone)
        {
            try
            {                
                // Dashes and spaces are removed first, so '050-…' and '050 …' both count. The
                // cleaned number must begin with 050. A null phone throws and returns false.
                if (phone.Replace("-", string.Empty).Replace(" ", string.Empty).Trim().IndexOf("050") == 0) return true;
                return false;
            }
            catch (Exception) { }
            return false;
        }

        public static string getSafeLine(string[] lines, int index)
        {
            try
            {
                // Any failure, such as an index outside the array or a null array, gives null
                // instead of an exception.
                return lines[index];
            }
            catch (Exception) { }
            return null;
        }
    }
}
