/*
 * Finds the first Baemin slip among the texts of a received print page and fills an OrderPaper
 * from it line by line. parser drives the work: it splits each text into lines, checks the first
 * line for the app header and the test marker, then tests every later line against the label
 * patterns in a fixed order, using parseNumber for money and counts and parsePayment for the
 * payment text. The menu table is read by an inner loop that shares the outer line index and moves
 * it past the table's closing dash line. A single inAddress flag ties the (지번) and (도로명) lines to
 * a preceding 배달주소 line.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;

namespace QUADARIO.MyCall.App.Baemin
{
    /// <summary>
    /// Turns one printed Baemin slip into an OrderPaper, reading each line by its label as the
    /// other apps' parsers do. The layout is taken from the labels the program names for this app
    /// (가게요청, 배달요청, 선결제) and the sibling slips: a "[고객용]" copy (ORDER) and a "[매장용]"
    /// copy (STORE); "포장" or "배민1" in the header line sets the sub type; "배달주소 :" is followed
    /// by "(지번)" and "(도로명)" lines; the menu table runs from "메뉴 수량 금액" between two dash
    /// lines, options starting with "+", "-" or "└". Returns null for a "[테스트]" slip (testPrint
    /// set), for an unreadable page, or when any step throws.
    /// </summary>
    public class BaeminOrderParser2
    {
        /// <summary>
        /// Two or more dashes at the start of a line; such a line is a separator that also ends an
        /// address block and bounds the menu table.
        /// </summary>
        private static readonly string mPatternLine = @"^--+-?";
        /// <summary>
        /// Money at the end of a line: optional ￦, optional sign, digits with commas, optional 원.
        /// Regex.Match takes the leftmost match, so for "치킨 1 18,000원" it is "18,000원", because the
        /// space stops it from reaching back to the count.
        /// </summary>
        private static readonly string mPatternMoney = @"￦?[+-]?[\d,]*[\d]원?$";
        /// <summary>
        /// Matches a first line that starts, after optional spaces and an optional "[", with 배달의 민족
        /// (spaced or not) or 배민.
        /// </summary>
        private static readonly string mPatternHeader = @"^\s{0,}\[?\s{0,}(배달의\s{0,}민족|배민)";
        private static readonly string mPatternTest = @"\[테스트\]";
        private static readonly string mPatternCustomer = @"\[고객용\]";
        private static readonly string mPatternStore = @"\[매장용\]";
        private static readonly string mPatternOrderNumber = @"^\s{0,}주문\s{0,}번호\s{0,}:\s{0,}";
        private static readonly string mPatternOrderDate = @"^\s{0,}주문\s{0,}(일시|시간)\s{0,}:\s{0,}";
        private static readonly string mPatternOrderStore = @"^\s{0,}(주문\s{0,}매장|가게\s{0,}명)\s{0,}:\s{0,}";
        private static readonly string mPatternPhone = @"^\s{0,}(연락처|전화\s{0,}번호)\s{0,}:\s{0,}";
        private static readonly string mPatternAddress = @"^\s{0,}배달\s{0,}주소\s{0,}:?\s{0,}";
        private static readonly string mPatternLandLot = @"^\s{0,}\(지번\)\s{0,}";
        private static readonly string mPatternRoadName = @"^\s{0,}\(도로명\)\s{0,}";
        private static readonly string mPatternRequestShop = @"^\s{0,}가게\s{0,}요청\s{0,}:?\s{0,}";
        private static readonly string mPatternRequestDelivery = @"^\s{0,}배달\s{0,}요청\s{0,}:?\s{0,}";
        private static readonly string mPatternMenuHeader = @"^\s{0,}메뉴\s{1,}수량\s{1,}금액\s{0,}$";
        /// <summary>
        /// An item line is a name, a count and an amount separated by spaces. The lookahead rejects
        /// lines that start with an option marker followed by a space, so such a line cannot start
        /// a new item even when no item precedes it.
        /// </summary>
        private static readonly string mPatternMenu = @"^(?![+\-└]\s)(.{1,}\s{1,}\d{1,}\s{1,}" + @"￦?[+-]?[\d,]*[\d]원?)\s{0,}$";
        private static readonly string mPatternMenuSub = @"^\s{0,}[+\-└]\s{0,}";
        /// <summary>
        /// The trailing count of the text left once the amount is cut off, e.g. " 2" in "떡볶이 2".
        /// </summary>
        private static readonly string mPatternMenuCount = @"\s{1,}\d{1,}\s{0,}$";
        private static readonly string mPatternAmount = @"^\s{0,}(합계|총\s{0,}결제\s{0,}금액)\s{0,}:?\s{0,}";
        private static readonly string mPatternPayment = @"^\s{0,}결제\s{0,}(방법|방식)\s{0,}:?\s{0,}";
        /// <summary>
        /// parsePayment tests this before card and cash, so "선결제(카드)" gives AdvancePayment.
        /// </summary>
        private static readonly string mPatternPaymentTypePrepaid = @"선결제|결제\s{0,}완료";
        private static readonly string mPatternPaymentTypeCard = @"카드";
        private static readonly string mPatternPaymentTypeCash = @"현금";

        /// <summary>
        /// Strips 원, ￦ and commas before parsing, so "18,000원" gives 18000 and "+2,000" gives 2000,
        /// since int.TryParse accepts a leading sign. Text that still fails to parse, or an empty
        /// string, gives defaultValue. A null text throws.
        /// </summary>
        public static int parseNumber(string text, int defaultValue)
        {
            int value;
            if (int.TryParse(text.Replace("원", string.Empty).Replace("￦", string.Empty).Replace(",", string.Empty).Trim(), out value))
            {
                return value;
            }
            return defaultValue;
        }

        /// <summary>
        /// Returns the first type whose pattern occurs anywhere in the text; text that matches none
        /// gives Unknown.
        /// </summary>
        public static DeliveryAppOrderPaper.Payment parsePayment(string text)
        {
            if (Regex.IsMatch(text, mPatternPaymentTypePrepaid)) { return DeliveryAppOrderPaper.Payment.AdvancePayment; }
            if (Regex.IsMatch(text, mPatternPaymentTypeCard)) { return DeliveryAppOrderPaper.Payment.CreditCard; }
            if (Regex.IsMatch(text, mPatternPaymentTypeCash)) { return DeliveryAppOrderPaper.Payment.Cash; }
            return DeliveryAppOrderPaper.Payment.Unknown;
        }

        public static Model.OrderPaper parser(byte[] receivedPage, ref bool testPrint)
        {
            // Reset first, so a page that returns early or throws still reports no test print.
            testPrint = false;
            try
            {
                // Each entry of the list is read as a separate slip. A null list ends the call
                // with null.
                List<string> texts = SerialPrintParser.getText(SerialPrintParser.convertUTF8toAnsi(receivedPage, false));
                if (texts == null) { return null; }

                foreach (string text in texts)
                {
                    // CRLF and lone CR become LF, and Trim drops leading blank lines, so
                    // orderLines[0] is the slip's first printed line.
                    string[] orderLines = text.Replace("\r\n", "\n").Replace("\r", string.Empty).Trim().Split('\n');
                    // Texts whose first line lacks the header are skipped. The first text that has
                    // it decides the result.
                    if (orderLines.Length < 1 || Regex.IsMatch(orderLines[0], mPatternHeader) == false) { continue; }
                    // A test slip ends the whole page with null, even if later texts hold a real
                    // order.
                    if (Regex.IsMatch(orderLines[0], mPatternTest)) { testPrint = true; return null; }

                    // The order type is always Delivery. amount starts at -1, so a slip with no
                    // total line can be told apart from a total of 0.
                    Model.OrderPaper paper = new Model.OrderPaper()
                    {
                        rawData = receivedPage,
                        orderType = DeliveryAppOrderPaper.OrderType.Delivery,
                        orderPaperType = Regex.IsMatch(orderLines[0], mPatternCustomer) ? DeliveryAppOrderPaper.OrderPaperType.ORDER
                            : Regex.IsMatch(orderLines[0], mPatternStore) ? DeliveryAppOrderPaper.OrderPaperType.STORE
                            : DeliveryAppOrderPaper.OrderPaperType.Unknown,
                        orderTypeSub = orderLines[0].IndexOf("포장") >= 0 ? DeliveryAppOrderPaper.OrderTypeSub.PICKUP
                            : orderLines[0].IndexOf("배민1") >= 0 ? (DeliveryAppOrderPaper.OrderTypeSub?)DeliveryAppOrderPaper.OrderTypeSub.Baemin1
                            : null,
                        payment = DeliveryAppOrderPaper.Payment.Unknown,
                        listMenu = new List<DeliveryAppMenu>(),
                        amount = -1
                    };

                    // True from a 배달주소 line until the next blank or dash line. Only inside that
                    // span are (지번) and (도로명) lines taken as addresses.
                    bool inAddress = false;
                    for (int i = 1; i < orderLines.Length; i++)
                    {
                        // Only trailing space is cut, so a dash line indented by spaces is not
                        // treated as a separator here.
                        string line = orderLines[i].TrimEnd();
                        if (string.IsNullOrEmpty(line.Trim()) || Regex.IsMatch(line, mPatternLine)) { inAddress = false; continue; }

                        // Labels are tested in this order and the first match wins, so each line
                        // is read once. The value is the line with its label and colon removed,
                        // e.g. "주문번호 : 123" gives "123".
                        if (Regex.IsMatch(line, mPatternOrderNumber)) { paper.orderNumber = Regex.Replace(line, mPatternOrderNumber, string.Empty).Trim(); continue; }
                        if (Regex.IsMatch(line, mPatternOrderDate)) { paper.orderDateTime = Regex.Replace(line, mPatternOrderDate, string.Empty).Trim(); continue; }
                        if (Regex.IsMatch(line, mPatternOrderStore)) { paper.orderStore = Regex.Replace(line, mPatternOrderStore, string.Empty).Trim(); continue; }
                        if (Regex.IsMatch(line, mPatternPhone)) { paper.phone = Regex.Replace(line, mPatternPhone, string.Empty).Trim(); continue; }
                        // Any text after this label on the same line is not stored.
                        if (Regex.IsMatch(line, mPatternAddress)) { inAddress = true; continue; }
                        if (inAddress && Regex.IsMatch(line, mPatternLandLot)) { paper.landLotBasedAddress = Regex.Replace(line, mPatternLandLot, string.Empty).Trim(); continue; }
                        if (inAddress && Regex.IsMatch(line, mPatternRoadName)) { paper.roadNameAddress = Regex.Replace(line, mPatternRoadName, string.Empty).Trim(); continue; }
                        if (Regex.IsMatch(line, mPatternRequestShop)) { paper.requestShop = Regex.Replace(line, mPatternRequestShop, string.Empty).Trim(); continue; }
                        if (Regex.IsMatch(line, mPatternRequestDelivery)) { paper.requestDelivery = Regex.Replace(line, mPatternRequestDelivery, string.Empty).Trim(); continue; }
                        // A 결제방법 line always sets payment, even when the fallback below has
                        // already guessed one.
                        if (Regex.IsMatch(line, mPatternPayment)) { paper.payment = parsePayment(Regex.Replace(line, mPatternPayment, string.Empty)); continue; }
                        if (Regex.IsMatch(line, mPatternAmount))
                        {
                            // A total that does not parse leaves -1.
                            paper.amount = parseNumber(Regex.Replace(line, mPatternAmount, string.Empty), -1);
                            continue;
                        }

                        // 메뉴 : 머리글 다음 구분선부터 다음 구분선까지
                        if (Regex.IsMatch(line, mPatternMenuHeader) && paper.listMenu.Count < 1)
                        {
                            // start and end are the first two dash lines after the header,
                            // searched in the raw lines. If either is missing, the header is
                            // passed over and the table lines are then read as ordinary lines.
                            int start = Array.FindIndex(orderLines, i + 1, t => Regex.IsMatch(t, mPatternLine));
                            int end = start < 0 ? -1 : Array.FindIndex(orderLines, start + 1, t => Regex.IsMatch(t, mPatternLine));
                            if (end < 0) { continue; }

                            // The last item read. Options and wrapped name lines attach to it; any
                            // that come before the first item are dropped.
                            DeliveryAppMenu menu = null;
                            // Reuses the outer index i. It is set to end afterwards, so the outer
                            // loop's i++ resumes on the line after the closing dash line.
                            for (i = start + 1; i < end; i++)
                            {
                                // Lines are trimmed here, so a wrapped name line is appended
                                // without its leading spaces and with no separator.
                                string menuLine = orderLines[i].Trim();
                                if (string.IsNullOrEmpty(menuLine)) { continue; }

                                // rest is the line without its amount: "치킨 2 36,000원" gives money
                                // "36,000원" and rest "치킨 2".
                                string money = Regex.Match(menuLine, mPatternMoney).Value;
                                string rest = money.Length > 0 ? menuLine.Substring(0, menuLine.Length - money.Length).TrimEnd() : menuLine;
                                // Option lines are tested before item lines, and only when there
                                // is an item to attach them to.
                                if (Regex.IsMatch(menuLine, mPatternMenuSub) && menu != null)
                                {
                                    // 옵션 : 수량이 없으면 1개
                                    rest = Regex.Replace(rest, mPatternMenuSub, string.Empty);
                                    // "+ 콜라 2 3,000" gives name "콜라", quantity 2 and price 1500
                                    // (integer division). An option with no amount gets price 0.
                                    Match count = Regex.Match(rest, mPatternMenuCount);
                                    int quantity = count.Success ? parseNumber(count.Value, 1) : 1;
                                    if (menu.subMenu == null) { menu.subMenu = new List<DeliveryAppSubMenu>(); }
                                    menu.subMenu.Add(new DeliveryAppSubMenu()
                                    {
                                        name = (count.Success ? rest.Substring(0, count.Index) : rest).Trim(),
                                        quantity = quantity,
                                        price = money.Length > 0 ? parseNumber(money, 0) / quantity : 0
                                    });
                                }
                                else if (Regex.IsMatch(menuLine, mPatternMenu))
                                {
                                    Match count = Regex.Match(rest, mPatternMenuCount);
                                    // The item pattern guarantees a count at the end of rest, so
                                    // count.Index marks where the name ends. A count of 0 makes
                                    // the division throw, and the page then returns null.
                                    int quantity = parseNumber(count.Value, 1);
                                    int amount = parseNumber(money, 0);
                                    // price drops the remainder: 25,000 for 3 gives 8333.
                                    menu = new DeliveryAppMenu() { name = rest.Substring(0, count.Index).Trim(), quantity = quantity, amount = amount, price = amount / quantity };
                                    paper.listMenu.Add(menu);
                                }
                                else if (menu != null)
                                {
                                    // 줄바꿈된 메뉴명
                                    menu.name += menuLine;
                                }
                            }
                            i = end;
                            continue;
                        }

                        // 결제방법 줄이 없으면 '선결제금액' 등의 줄로 판단한다.
                        if (paper.payment == DeliveryAppOrderPaper.Payment.Unknown && Regex.IsMatch(line, mPatternPaymentTypePrepaid))
                        {
                            paper.payment = DeliveryAppOrderPaper.Payment.AdvancePayment;
                        }
                    }

                    // string.Join treats a null request as empty and Trim removes the leftover
                    // newline, so a slip with only the delivery request "문 앞" gives "문 앞". If both
                    // are null, the result is an empty string.
                    paper.request = string.Join("\r\n", new[] { paper.requestShop, paper.requestDelivery }).Trim();
                    // Only the first slip with a header is returned.
                    return paper;
                }
            }
            catch (Exception ex) { }
            // Reached when no text has a header, or when any step throws; the exception is
            // dropped.
            return null;
        }
    }
}
