/*
 * Turns one printed delivery-app order slip, received as raw printer bytes, into a
 * Model.OrderPaper. parser decodes the bytes through SerialPrintParser, normalizes line breaks in
 * the first non-empty text block and walks its lines once. Lines are ignored until a store or
 * customer title line sets the paper type. The block from there to the next dash separator gives
 * the order number and request text, and each later non-separator line is tested for the menu
 * section or for single-line fields such as order amount, transaction time, shop, payment type and
 * origin text. The static pattern strings are the only shared state, and the helpers turn matched
 * text into numbers, enum values and separator positions.
 */
namespace QUADARIO.MyCall.App.CoupangEats
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    using QUADARIO.MyCall.App.CoupangEats.Model;
    using QUADARIO.MyCall.App.Model;
    using QUADARIO.MyCall.App.Printer;

    using Payment = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.Payment;
    using OrderPaperType = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderPaperType;
    using OrderType = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderType;
    using OrderTypeSub = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub;

    public class CoupangEatsOrderParser
    {
        #region Fields

        /// <summary>
        /// Source label passed to the base constructors of the Order and OrderPaper models; parser
        /// also puts it in the phone field of each result, because it never reads a phone number
        /// from the slip.
        /// </summary>
        public static readonly string NAME = "쿠팡이츠";

        /// <summary>
        /// Separator rule used by findNextLineSeprator and the body loop: any line that starts with
        /// two or more dashes counts as a separator, whatever follows the dashes.
        /// </summary>
        private static readonly string mParttenLine = @"^--+-?";

        /// <summary>
        /// Matches a line made only of three or more dots, with optional spaces around them. A
        /// six-dot section line matches too, so the menu loop tests mParttenMenuSectionLine before
        /// it treats such a line as a plain divider.
        /// </summary>
        private static readonly string mParttenLine2 = @"^\s{0,}\.{3,}\s{0,}$";

        /// <summary>
        /// Trailing amount: an optional ￦ and sign, then digits and commas ending in a digit at the
        /// end of the line. Regex takes the leftmost start that can reach the end, so for "치킨 2
        /// 36,000" the match is "36,000", because the space stops it from reaching back to "2".
        /// </summary>
        private static readonly string mParttenMoney = @"￦?[+-]?[\d,]*[\d]$";

        /// <summary>
        /// This pattern and the next are anchored at both ends and matched case-sensitively, so the
        /// bracketed label must be the last text on the title line.
        /// </summary>
        private static readonly string mParttenPaperTypeCustomer = @"^coupang eats\s{0,}.*\[고객용\]$";

        private static readonly string mParttenPaperTypeStore = @"^coupang eats\s{0,}.*\[매장용\]$";

        /// <summary>
        /// The pattern ends in \r\n and has no Multiline option, so it can only match at the very
        /// start of a raw text block, before parser replaces the line breaks. A test title with no
        /// line break after it does not match.
        /// </summary>
        private static readonly string mParttenPaperTypeTest = @"^coupang eats\s{0,}.*\[테스트\]\r\n";

        /// <summary>
        /// An order number line: six or more word characters (letters of any script, digits,
        /// underscore), with only spaces allowed around them.
        /// </summary>
        private static readonly string mParttenOrderNumber = @"^\s{0,}\w{6,}\s{0,}$";

        /// <summary>
        /// The to-go patterns build on each other. Removing the title part alone leaves the waiting
        /// number. Removing title plus number leaves the code in parentheses. The full pattern
        /// requires that parenthesized code of six or more word characters to end the line.
        /// </summary>
        private static readonly string mParttenOrderNumberTogoFilterTitle = @"^\s{0,}쿠팡이츠\s{0,}";
        private static readonly string mParttenOrderNumberTogoFilter = mParttenOrderNumberTogoFilterTitle + @"\d{1,}\s{0,}";

        private static readonly string mParttenOrderNumberTogo = mParttenOrderNumberTogoFilter + @"\(\w{6,}\)\s{0,}$";

        /// <summary>
        /// Menu table header. Only a header met while no menu item has been collected starts menu
        /// parsing; a later one falls through to the field checks.
        /// </summary>
        private static readonly string mParttenMenuHeader = @"^메뉴\s{1,}수량\s{1,}금액$";

        /// <summary>
        /// Six or more dots open an item list whose lines, up to the next dash separator, are each
        /// read as one item with quantity 1.
        /// </summary>
        private static readonly string mParttenMenuSectionLine = @"^\s{0,}\.{6,}\s{0,}$";

        /// <summary>
        /// Menu row: the negative lookahead rejects option rows that start with "+ ". The rest
        /// requires a quantity, whitespace and a trailing amount, as in "치킨 2 36,000".
        /// </summary>
        private static readonly string mParttenMenu = @"^(?!\+\s)(^.{1,}\s{0,}\d{1,}\s{1,}" + mParttenMoney + ")";

        private static readonly string mParttenMenuContinue = @"^\s{0,}.{1,}";

        /// <summary>
        /// Applied after the amount has been stripped, when the line ends with the quantity
        /// followed by the space the amount left behind.
        /// </summary>
        private static readonly string mParttenMenuCount = @"\d{1,}\s{1,}$";

        private static readonly string mParttenMenuSubContinue = "";

        /// <summary>
        /// Option row prefix: a plus sign at the start of the line, optionally indented. It is
        /// removed before the option's amount and quantity are read.
        /// </summary>
        private static readonly string mParttenMenuSub = @"^\s{0,}\+\s{0,}";

        private static readonly string mParttenMenuDiscount = @"^할인\s{0,}금액\s{1,}" + mParttenMoney;

        private static readonly string mParttenMenuDeliveryCharge = @"^배달비\s{1,}" + mParttenMoney;

        /// <summary>
        /// Label prefixes for shop, payment type and origin text. parser tests each one with
        /// Regex.Match and then removes it with Regex.Replace, so the rest of the line becomes the
        /// field value.
        /// </summary>
        private static readonly string mParttenOrderShop = @"^주문s{0,}매장\s{0,}:\s{1,}";

        private static readonly string mParttenPaymentTypeFilter = @"^결제s{0,}방식\s{0,}:\s{1,}";

        /// <summary>
        /// parsePayment maps only this prepaid wording to AdvancePayment; any other payment text
        /// gives Unknown.
        /// </summary>
        private static readonly string mParttenPaymentTypePrepaid = @"^쿠페이\s{0,}선결제\s{0,}완료$";

        private static readonly string mContryOfOrigin = @"^원산지\s{0,}정보\s{0,}:\s{1,}";

        /// <summary>
        /// Paid-amount line with an optional leading 총. parser matches it only so that the line is
        /// consumed without setting any field.
        /// </summary>
        private static readonly string mParttenAmountPaidFilter = @"^(총)?결제\s*금액\s+";

        private static readonly string mParttenAmountPaid = mParttenAmountPaidFilter + mParttenMoney;

        /// <summary>
        /// Order-amount label. The first line carrying it sets amount, and the same filter drives
        /// the fallback scan at the end of parser.
        /// </summary>
        private static readonly string mParttenAmountFilter = @"^주문\s{0,}금액\s{1,}";

        private static readonly string mParttenAmount = mParttenAmountFilter + mParttenMoney;

        private static readonly string mParttenOrderDateTimeFilter = @"^거래\s{0,}일시\s{0,}:\s{0,}";

        private static readonly string mParttenOrderDateTimeFormat = @"\d{4}\s{0,}-\s{0,}\d{1,2}\s{0,}-\s{0,}\d{1,2}\s{1,}\d{1,2}\s{0,}:\s{0,}\d{1,2}\s{0,}:\s{0,}\d{1,2}\s{0,}$";

        private static readonly string mParttenOrderDateTime = mParttenOrderDateTimeFilter + mParttenOrderDateTimeFormat;

        #endregion

        #region Methods

        /// <summary>
        /// Returns the element at index, or null when the index is out of range or lines is null,
        /// because the indexer's exception is caught.
        /// </summary>
        public static string getSafeLine(string[] lines, int index)
        {
            try
            {
                return lines[index];
            }
            catch (Exception ex)
            {
                ;
            }

            return null;
        }

        /// <summary>
        /// Removes the won sign, the ￦ sign and commas, then trims, so "12,000원" becomes "12000". A
        /// null text throws inside the try and is returned as null.
        /// </summary>
        public static string filterPriceString(string text)
        {
            try
            {
                return text.Replace("원", string.Empty).Replace("￦", string.Empty).Replace(",", string.Empty)
                    .Trim();
            }
            catch (Exception ex)
            {
                ;
            }

            return text;
        }

        /// <summary>
        /// Filters the text and parses it as int. int.TryParse accepts a leading sign, so "-1,000"
        /// gives -1000. Letters, empty text, null, or a value beyond the int range all give
        /// defaultValue.
        /// </summary>
        public static int parseNumber(string text, int defaultValue)
        {
            try
            {
                int value;
                if (int.TryParse(filterPriceString(text), out value))
                {
                    return value;
                }
            }
            catch (Exception ex)
            {
                ;
            }

            return defaultValue;
        }

        /// <summary>
        /// Null text makes Regex.Match throw; the exception is caught and the result is Unknown.
        /// </summary>
        public static Payment parsePayment(string text)
        {
            try
            {
                var match = Regex.Match(text, mParttenPaymentTypePrepaid);
                if (match != null && match.Success)
                {
                    return Payment.AdvancePayment;
                }
            }
            catch (Exception ex)
            {
                ;
            }

            return Payment.Unknown;
        }

        //원이 포함된 금액 스트링을 숫자로 변환한다.
        public static int parserPrice(string text, int defaultValue = -1)
        {
            // Same steps as parseNumber, but defaultValue defaults to -1 so that a missing price
            // can be told apart from zero.
            try
            {
                int value;
                if (int.TryParse(filterPriceString(text), out value))
                {
                    return value;
                }
            }
            catch (Exception ex)
            {
                ;
            }

            return defaultValue;
        }

        /// <summary>
        ///     전화번호가 암호화 되어있는지 확인한다.
        ///     050 번호로 시작하면 암호화된 전화번호로 가정한다.
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static bool isEncryptedPhoneNumber(string phone)
        {
            // Hyphens and spaces are removed before the prefix check, so grouped and ungrouped
            // numbers compare the same. A null phone throws and is reported as false.
            try
            {
                // 0502 인 경우 050 이 있으므로 050 이 시작하는지 먼저 확인한다.
                return phone.Replace("-", string.Empty).Replace(" ", string.Empty).Trim().IndexOf("050") == 0;
            }
            catch (Exception ex)
            {
                ;
            }

            return false;
        }

        /// <summary>
        /// Returns the index of the first dash separator, searching from index + 1. Array.FindIndex
        /// returns -1 when no separator is found and throws when index + 1 is past the array
        /// length; that exception becomes -99. Callers treat any negative value as no separator.
        /// parser passes orderIndex + 1, so its searches start two lines below the current line.
        /// </summary>
        private static int findNextLineSeprator(string[] orderLines, int index)
        {
            try
            {
                return Array.FindIndex(
                    orderLines,
                    index + 1,
                    t =>
                        {
                            var line = new Regex(mParttenLine);
                            return line.Match(t).Success;
                        });
            }
            catch (Exception ex)
            {
                ;
            }

            return -99;
        }

        /// <summary>
        /// Returns null with testPrint true for a test slip. Returns null with testPrint false when
        /// no block has text or any step throws. Otherwise returns the paper parsed from the first
        /// non-empty block; later blocks are never read.
        /// </summary>
        public static Model.OrderPaper parser(byte[] receivedPage, out bool testPrint)
        {
            testPrint = false;

            try
            {
                // getText yields the decoded text as blocks. Each block is checked for the test
                // title before its line breaks are normalized, so an empty block can still flag a
                // test print.
                var receivedText = SerialPrintParser.getText(SerialPrintParser.convertUTF8toAnsi(receivedPage,false));
                if (receivedText != null)
                {
                    foreach (var text in receivedText) {
                        var match = Regex.Match(text, mParttenPaperTypeTest);
                        if (match != null && match.Success) {
                            // 테스트하는 경우는 패스
                            testPrint = true;
                            return null;
                        }

                        var replaceText = text.Replace("\r\n", "\n").Replace("\r", string.Empty).Trim();

                        if (string.IsNullOrEmpty(replaceText) == false) {
                            var orderLines = replaceText.Split('\n');

                            #region Init variables 초기화

                            var orderPaperType = OrderPaperType.Unknown;
                            // The slip never shows delivery or to-go here, so the order type
                            // always stays Delivery. A to-go number only sets orderTypeSub.
                            var orderType = OrderType.Delivery;
                            OrderTypeSub? orderTypeSub = null;
                            // Stays AdvancePayment unless a payment-type line is found, and then
                            // parsePayment may change it to Unknown.
                            var payment = Payment.AdvancePayment;
                            var requestText = string.Empty;
                            var orderNumber = string.Empty;
                            var orderNumberSub = string.Empty;
                            var orderDateTime = string.Empty;
                            var orderStore = string.Empty;
                            var landLotBasedAddress = string.Empty;
                            var roadNameAddress = string.Empty;
                            var phone = NAME;
                            var contryOfOrigin = string.Empty;
                            var menulist = new List<DeliveryAppMenu>();
                            // -1 marks an amount not yet found. The fallback scan after the main
                            // loop runs only while it is still negative.
                            var amount = -1;

                            #endregion

                            if (orderLines != null && orderLines.Length > 0) {
                                for (var orderIndex = 0; orderIndex < orderLines.Length; orderIndex++) {
                                    var orderLine = orderLines.ElementAt(orderIndex);
                                    if (string.IsNullOrEmpty(orderLine) == false) {
                                        // Until a title line is seen, each line is tested only as
                                        // a title, so anything printed above the title is ignored.
                                        if (orderPaperType == OrderPaperType.Unknown) {
                                            #region Order Type [매장용/고객용]

                                            match = Regex.Match(orderLine, mParttenPaperTypeStore);
                                            if (match != null && match.Success) {
                                                // 매장용
                                                orderPaperType = OrderPaperType.Store;
                                            }

                                            match = Regex.Match(orderLine, mParttenPaperTypeCustomer);
                                            if (match != null && match.Success) {
                                                // 고객용
                                                orderPaperType = OrderPaperType.Customer;
                                            }

                                            if (orderPaperType != OrderPaperType.Unknown) {
                                                #region In Order Header [매장용/고객용] 안으로..

                                                // The header runs from two lines below the title to
                                                // the next dash separator. A separator directly
                                                // below the title is not found by this search. If no
                                                // separator follows, the header is skipped, but the
                                                // paper type still switches the loop to body mode.
                                                var sepratorIndex = findNextLineSeprator(orderLines, orderIndex + 1);
                                                if (sepratorIndex >= 0) {
                                                    // Skips the title and the line right after it, so
                                                    // the first header candidate is two lines below the
                                                    // title.
                                                    orderIndex = orderIndex + 2;
                                                    for (; orderIndex < sepratorIndex; orderIndex++) {
                                                        orderLine = orderLines.ElementAt(orderIndex);

                                                        #region 주문번호 (6자리 이상 문자열) 파싱

                                                        // The first non-blank header line becomes the order
                                                        // number, in one of three shapes: a bare code, a
                                                        // to-go line with waiting number and code, or any
                                                        // other text taken as it is. Blank lines before it
                                                        // are skipped.
                                                        match = Regex.Match(orderLine, mParttenOrderNumber);
                                                        if (match != null && match.Success) {
                                                            orderNumber = match.Value.Trim();
                                                            // Moving past the order number line makes the
                                                            // request loop start at the next line.
                                                            orderIndex++;
                                                            break;
                                                        }

                                                        match = Regex.Match(orderLine, mParttenOrderNumberTogo);
                                                        if ( match != null && match.Success ) {
                                                            // For "<title> 12 (ABC123)" the filter matches
                                                            // "<title> 12 ". After the parentheses are removed,
                                                            // orderNumber is "ABC123", and orderNumberSub is
                                                            // "12" once the title is stripped from the filter
                                                            // match.
                                                            var matchTogoNum = Regex.Match( orderLine, mParttenOrderNumberTogoFilter );
                                                            if ( matchTogoNum != null && matchTogoNum.Success ) {
                                                                orderNumber = orderLine.Substring(matchTogoNum.Value.Length).Trim();
                                                                orderNumber = orderNumber.Replace("(", string.Empty).Replace(")", string.Empty);
                                                                orderNumberSub = Regex.Replace(matchTogoNum.Value, mParttenOrderNumberTogoFilterTitle, string.Empty).Trim();
                                                            }
                                                            else {
                                                                orderNumber = orderLine.Trim();
                                                            }

                                                            // Only this branch sets orderTypeSub. It stays null
                                                            // for the other two shapes, which leaves
                                                            // orderTogoNumber empty in the result.
                                                            orderTypeSub = OrderTypeSub.ToGo;
                                                            orderIndex++;
                                                            break;
                                                        }

                                                        if (string.IsNullOrEmpty(orderLine.Trim()) == false)
                                                        {
                                                            orderNumber = orderLine.Trim();
                                                            orderIndex++;
                                                            break;
                                                        }

                                                        #endregion
                                                    }

                                                    // 주문번호 다음 라인부터 구분선까지는 요청사항으로 저장한다.
                                                    for (; orderIndex < sepratorIndex; orderIndex++)
                                                    {
                                                        orderLine = orderLines.ElementAt(orderIndex);
                                                        // Lines are joined after trimming, with no
                                                        // separator, so a request wrapped over two lines
                                                        // reads as one string. When this loop ends,
                                                        // orderIndex equals the separator index, and the
                                                        // outer loop's increment steps past the separator.
                                                        requestText += orderLine.Trim();
                                                    }

                                                    requestText = requestText.Trim();
                                                }

                                                #endregion
                                            }

                                            #endregion
                                        }
                                        else {
                                            #region Fill Menulist or Fill in delivery address

                                            // Dash separator lines in the body carry no data and
                                            // are skipped.
                                            match = Regex.Match(orderLine, mParttenLine);
                                            if (match == null || match.Success == false) {
                                                #region Section [메뉴]

                                                match = Regex.Match(orderLine, mParttenMenuHeader);
                                                // Menu parsing starts at the header line itself. The
                                                // header matches none of the row patterns, so it is
                                                // passed over.
                                                if (match != null && match.Success && menulist.Count < 1) {
                                                    // The menu section ends at the next dash separator,
                                                    // searched from two lines below the header, so a
                                                    // separator directly under the header does not end
                                                    // the section.
                                                    var sepratorIndex = findNextLineSeprator(orderLines, orderIndex + 1);
                                                    if (sepratorIndex >= 0) {
                                                        DeliveryAppMenu menu = null;
                                                        DeliveryAppSubMenu subMenu = null;
                                                        for (; orderIndex < sepratorIndex; orderIndex++) {
                                                            orderLine = orderLines.ElementAt(orderIndex);

                                                            {
                                                                // menu and subMenu track the row that later option
                                                                // and continuation lines attach to. Every divider
                                                                // resets them, so text after a divider is not
                                                                // appended to the previous item.
                                                                match = Regex.Match(orderLine, mParttenLine);
                                                                if (match != null && match.Success) {
                                                                    // 라인 무시
                                                                    menu = null;
                                                                    subMenu = null;
                                                                    continue;
                                                                }

                                                                match = Regex.Match(orderLine, mParttenLine2);
                                                                if (match != null && match.Success && Regex.IsMatch(orderLine, mParttenMenuSectionLine) == false) {
                                                                    // 라인 무시
                                                                    menu = null;
                                                                    subMenu = null;
                                                                    continue;
                                                                }

                                                                match = Regex.Match(orderLine, mParttenMenuSectionLine);
                                                                if (match != null && match.Success) {
                                                                    // The dotted line opens an item list that runs to
                                                                    // the next dash separator, searched from two lines
                                                                    // below the dotted line. sepratorIndex is
                                                                    // reassigned, so the surrounding menu loop also ends
                                                                    // at that separator.
                                                                    sepratorIndex = findNextLineSeprator(orderLines, orderIndex + 1);
                                                                    if (sepratorIndex >= 0) {
                                                                        orderIndex++;
                                                                        for (; orderIndex < sepratorIndex; orderIndex++) {
                                                                            orderLine = orderLines.ElementAt(orderIndex);

                                                                            var name = string.Empty;
                                                                            var quantity = 1;
                                                                            var itemAmount = 0;
                                                                            var itemPrice = 0;

                                                                            match = Regex.Match(orderLine, mParttenAmountFilter);
                                                                            if (match != null && match.Success) {
                                                                                // An order-amount line inside this list sets the
                                                                                // order total instead of becoming an item.
                                                                                amount = parseNumber(filterPriceString(Regex.Replace(orderLine, mParttenAmountFilter, string.Empty)), -1);
                                                                            }
                                                                            else {
                                                                                // Every other line becomes an item with quantity 1,
                                                                                // so amount and price are equal. A line with no
                                                                                // trailing amount still becomes an item, with amount
                                                                                // 0.
                                                                                match = Regex.Match(orderLine, mParttenMoney);
                                                                                if (match != null && match.Success)
                                                                                {
                                                                                    itemAmount = parseNumber(match.Value.Trim(), 0);
                                                                                    itemPrice = itemAmount / quantity;
                                                                                    orderLine = Regex.Replace(orderLine, mParttenMoney, string.Empty);
                                                                                }

                                                                                name = orderLine.Trim();
                                                                                var menuitem = new DeliveryAppMenu {
                                                                                    name = name.Trim(),
                                                                                    quantity = quantity,
                                                                                    amount = itemAmount,
                                                                                    price = itemPrice
                                                                                };
                                                                                menulist.Add(menuitem);
                                                                            }
                                                                        }

                                                                        // Steps back one line so that the menu loop's
                                                                        // increment lands on the separator, where its
                                                                        // condition ends the loop; the outer loop's
                                                                        // increment then moves past the separator. Without
                                                                        // this step, the line right after the separator
                                                                        // would be skipped.
                                                                        orderIndex--;
                                                                    }

                                                                    // When no separator follows the dotted line, only
                                                                    // that line is skipped and menu parsing continues.
                                                                    continue;
                                                                }

                                                                match = Regex.Match(orderLine, mParttenMenu);
                                                                if (match != null && match.Success) {
                                                                    var menuName = string.Empty;
                                                                    var menuQuantity = -1;
                                                                    var menuAmount = -1;
                                                                    var menuPrice = -1;

                                                                    // The trailing amount is read and removed first,
                                                                    // which leaves the quantity at the end of the line
                                                                    // for mParttenMenuCount. For "치킨 2 36,000", 36000 is
                                                                    // removed, quantity 2 is read from "치킨 2 ", and the
                                                                    // name is "치킨".
                                                                    match = Regex.Match(orderLine, mParttenMoney);
                                                                    if (match != null && match.Success) {
                                                                        menuAmount = parseNumber(match.Value.Trim(), 0);
                                                                        orderLine = Regex.Replace(orderLine, mParttenMoney, string.Empty);
                                                                    }

                                                                    match = Regex.Match(orderLine, mParttenMenuCount);
                                                                    if (match != null && match.Success) {
                                                                        menuQuantity = parseNumber(match.Value.Trim(), 0);
                                                                        orderLine = Regex.Replace(orderLine, mParttenMenuCount, string.Empty);
                                                                    }

                                                                    // Integer division drops any remainder: 36000 over 2
                                                                    // gives 18000. A quantity of 0 throws
                                                                    // DivideByZeroException, and the outer catch turns
                                                                    // it into a null result.
                                                                    menuPrice = menuAmount / menuQuantity;
                                                                    menuName = orderLine.Trim();

                                                                    var menuitem = new DeliveryAppMenu() {
                                                                        name = menuName.Trim(),
                                                                        quantity = menuQuantity,
                                                                        amount = menuAmount,
                                                                        price = menuPrice,
                                                                    };

                                                                    menulist.Add(menuitem);
                                                                    // This row becomes the target of the option and
                                                                    // continuation lines that follow it.
                                                                    menu = menuitem;
                                                                    subMenu = null;
                                                                    continue;
                                                                }

                                                                match = Regex.Match(orderLine, mParttenMenuSub);
                                                                if (match != null && match.Success) {
                                                                    // Assumes a menu line has already been read. An
                                                                    // option line with no menu before it is skipped.
                                                                    if (menu == null) {
                                                                        continue;
                                                                    }

                                                                    if (menu.subMenu == null) {
                                                                        menu.subMenu = new List<DeliveryAppSubMenu>();
                                                                    }

                                                                    orderLine = Regex.Replace(orderLine, mParttenMenuSub, string.Empty);

                                                                    var subMenuName = string.Empty;
                                                                    var subMenuQuantity = 1;
                                                                    var subMenuPrice = 0;

                                                                    match = Regex.Match(orderLine, mParttenMoney);
                                                                    if (match != null && match.Success) {
                                                                        // The quantity has not been read yet, so dividing by
                                                                        // the initial 1 keeps the full amount; the real
                                                                        // split happens below once the quantity is known.
                                                                        // For "+ 콜라 2 3,000", the price is 3000 here, the
                                                                        // quantity is 2, and the price then becomes 1500.
                                                                        subMenuPrice = parseNumber(match.Value.Trim(), 0) / subMenuQuantity;
                                                                        orderLine = Regex.Replace(orderLine, mParttenMoney, string.Empty);
                                                                    }

                                                                    match = Regex.Match(orderLine, mParttenMenuCount);
                                                                    if (match != null && match.Success) {
                                                                        subMenuQuantity = parseNumber(match.Value.Trim(), 0);
                                                                        orderLine = Regex.Replace(orderLine, mParttenMenuCount, string.Empty);
                                                                    }

                                                                    subMenuName = orderLine.Trim();
                                                                    // Only quantities above one divide, so a parsed
                                                                    // quantity of 0 keeps the full amount rather than
                                                                    // dividing by zero.
                                                                    if (subMenuQuantity > 1) {
                                                                        subMenuPrice = subMenuPrice / subMenuQuantity;
                                                                    }

                                                                    var item = new DeliveryAppSubMenu {
                                                                        name = subMenuName.Trim(),
                                                                        quantity = subMenuQuantity,
                                                                        price = subMenuPrice
                                                                    };

                                                                    menu.subMenu.Add(item);
                                                                    subMenu = item;
                                                                    continue;
                                                                }

                                                                // Any other line in the section continues the last
                                                                // name. It goes to the current option if one was
                                                                // read since the last menu row, otherwise to the
                                                                // menu name. Text is joined without a space; the
                                                                // menu side keeps leading spaces (TrimEnd only).
                                                                // With no current row, the line is dropped.
                                                                if (menu != null) {
                                                                    if (subMenu == null) {
                                                                        menu.name += orderLine.TrimEnd();
                                                                    }
                                                                    else {
                                                                        subMenu.name += orderLine.Trim();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else {
                                                    // Outside the menu section, a line is tested against
                                                    // one label after another and only the first match
                                                    // is used; a line matching none is ignored.
                                                    match = Regex.Match(orderLine, mParttenAmount);
                                                    if (match != null && match.Success) {
                                                        amount = parseNumber(filterPriceString(Regex.Replace(orderLine, mParttenAmountFilter, string.Empty)), -1);
                                                    }
                                                    else {
                                                        match = Regex.Match(orderLine, mParttenAmountPaid);
                                                        if (match != null && match.Success) {
                                                            // 결제 금액 라인은 사용하지 않는다.
                                                        }
                                                        else {
                                                            match = Regex.Match(orderLine, mParttenOrderDateTimeFilter);
                                                            if (match != null && match.Success) {
                                                                var orderDateTimeString = Regex.Replace(orderLine, mParttenOrderDateTimeFilter, string.Empty).Trim();

                                                                var dateTimeValue = DateTime.MinValue;
                                                                // TryParseExact with a null provider uses the
                                                                // current culture. On success the value is written
                                                                // back in the same fixed format; otherwise the
                                                                // stripped text is kept unchanged.
                                                                orderDateTime = DateTime.TryParseExact(orderDateTimeString, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out dateTimeValue)
                                                                    ? dateTimeValue.ToString("yyyy-MM-dd HH:mm:ss")
                                                                    : orderDateTimeString;
                                                            }
                                                            else {
                                                                match = Regex.Match(orderLine, mParttenOrderShop);
                                                                if (match != null && match.Success) {
                                                                    orderStore = Regex.Replace(orderLine, mParttenOrderShop, string.Empty).Trim();
                                                                }
                                                                else {
                                                                    match = Regex.Match(orderLine, mParttenPaymentTypeFilter);
                                                                    if (match != null && match.Success) {
                                                                        payment = parsePayment(Regex.Replace(orderLine, mParttenPaymentTypeFilter, string.Empty).Trim());
                                                                    }
                                                                    else {
                                                                        match = Regex.Match(orderLine, mContryOfOrigin);
                                                                        if (match != null && match.Success) {
                                                                            // The origin text continues on the following lines
                                                                            // up to the first empty line or the end,
                                                                            // concatenated without separators. orderIndex is
                                                                            // left on the empty line, which the outer loop then
                                                                            // steps over.
                                                                            contryOfOrigin = Regex.Replace(orderLine, mContryOfOrigin, string.Empty);
                                                                            orderIndex++;
                                                                            for (; orderIndex < orderLines.Length; orderIndex++) {
                                                                                orderLine = orderLines.ElementAt(orderIndex);
                                                                                if (string.IsNullOrEmpty(orderLine)) {
                                                                                    break;
                                                                                }

                                                                                contryOfOrigin += orderLine;
                                                                            }

                                                                            contryOfOrigin = contryOfOrigin.Trim();
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                #endregion
                                            }

                                            #endregion
                                        }
                                    }
                                }

                                // No order-amount line was met during the walk, for example
                                // because it sat in the header block or above the title. All lines
                                // are scanned again from the top and the first labelled amount is
                                // used; amount stays -1 if none parses.
                                if (amount < 0) {
                                    #region Parser Money

                                    for (var i = 0; i < orderLines.Length; i++) {
                                        var orderLine = orderLines.ElementAt(i);
                                        if (string.IsNullOrEmpty(orderLine) == false) {
                                            match = Regex.Match(orderLine, mParttenAmountFilter);
                                            if (match != null && match.Success) {
                                                amount = parseNumber(filterPriceString(Regex.Replace(orderLine, mParttenAmountFilter, string.Empty)), -1);
                                                break;
                                            }
                                        }
                                    }

                                    #endregion
                                }

                                // 파싱된 주문서 항목을 결과에 리턴한다.
                                return new Model.OrderPaper() {
                                    rawData = receivedPage,
                                    orderType = orderType,
                                    orderTypeSub = orderTypeSub,
                                    orderPaperType = orderPaperType,
                                    payment = payment,
                                    request = requestText,
                                    orderNumber = orderNumber,
                                    orderNumberSub= orderNumberSub,
                                    orderTogoNumber = orderTypeSub == OrderTypeSub.ToGo ? orderNumberSub : string.Empty,
                                    orderDateTime = orderDateTime,
                                    orderStore = orderStore,
                                    landLotBasedAddress = landLotBasedAddress,
                                    roadNameAddress = roadNameAddress,
                                    phone = phone,
                                    listMenu = menulist,
                                    amount = amount,
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
            }

            // Reached when no block has text or an exception was caught; testPrint is false in
            // both cases.
            return null;
        }

        #endregion
    }
}
