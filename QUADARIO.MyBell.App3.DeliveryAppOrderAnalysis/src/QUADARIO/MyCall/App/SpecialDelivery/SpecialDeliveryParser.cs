/*
 * Turns one raw print job from an order printer into a Model.OrderPaper, or into null with a flag
 * or an error message set. parser converts the bytes to text through the printer helpers, splits
 * the first non-empty text into lines, and walks them once. Dash separators are skipped, the first
 * header line fixes the paper type, and labelled lines fill store, ID, phone, address, memos, time
 * and order numbers, each at most once. At the menu header, FindLineIndexByPatterns finds the
 * separator-bounded menu block and the fee lines before the total, which become menu and option
 * items. The static helpers strip price text, parse numbers and test phone prefixes; all parsing
 * state lives in locals of one call.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.SpecialDelivery
{
    /// <summary>
    /// Has only static members. The patterns are kept as plain strings and handed to Regex where
    /// they are used, so the class keeps no state between calls.
    /// </summary>
    public class SpecialDeliveryParser
    {
        public static readonly string NAME = "배달특급";

        /// <summary>
        /// Returns null instead of throwing when the index is outside the array.
        /// </summary>
        public static string getSafeLine(string[] lines, int index)
        {
            // A null array also gives null, because indexing it throws and the catch swallows
            // every exception type.
            try
            {
                return lines[index];
            }catch(Exception e)
            {

            }
            return null;
        }

        /// <summary>
        /// Strips the currency words, the won sign and thousands separators, so "12,000원" becomes
        /// "12000".
        /// </summary>
        public static string filterPriceString(string text)
        {
            try
            {
                // The replacements run left to right, then the result is trimmed, so "￦ -1,500 "
                // becomes "-1500" and a sign survives for int.TryParse. A null text throws inside
                // the try, and the return below then hands back that same null unchanged.
                return text.Replace("원", string.Empty).Replace("￦", string.Empty).Replace(",", string.Empty).Trim();
            }
            catch (Exception ex)
            {
            }
            return text;
        }

        /// <summary>
        /// Returns defaultValue for null or non-numeric text, and also for values that overflow
        /// int.
        /// </summary>
        public static int parseNumber(string text, int defaultValue)
        {
            try
            {
                int number = 0;
                // The text is filtered first, so "23,500원" parses as 23500. int.TryParse with its
                // default style accepts a leading sign and surrounding blanks, so "+500" gives
                // 500, while "1.5" or an empty string falls through to defaultValue.
                if (int.TryParse(filterPriceString(text), out number))
                    return number;
            }catch(Exception e) { }
            return defaultValue;
        }

        /// <summary>
        /// Same filtering and parsing as parseNumber; the difference is the optional default of -1,
        /// which lets a caller tell a missing or unreadable price apart from a real zero.
        /// </summary>
        public static int parserPrice(string text, int defaultValue = -1)
        {
            try
            {
                int price = 0;
                if (int.TryParse(filterPriceString(text), out price))
                    return price;
            }
            catch (Exception ex)
            {
            }
            return defaultValue;
        }

        /// <summary>
        /// True when the digits, with dashes and spaces removed, start with 050; null input gives
        /// false.
        /// </summary>
        public static bool isEncryptedPhoneNumber(string phone)
        {
            bool res = false;
            try
            {
                // Only the prefix is tested; the remaining characters are not checked for being
                // digits. For example, "0505-123 4567" becomes "05051234567", which starts with
                // 050 and gives true, while "010-1234-5678" gives false.
                res = phone.Replace("-", string.Empty).Replace(" ", string.Empty).Trim().IndexOf("050") == 0 ? true : false;
            }
            catch (Exception e)
            {
                
            }
            return res;
        }

        //----------------------------------------------------------------------------------//
        // 파서
        //----------------------------------------------------------------------------------//

        private static readonly string mParttenLine0 = @"^--+-?$";
        /// <summary>
        /// Each separator pattern needs a whole line of at least two of the same character. Dash
        /// lines are skipped by the main loop and end the menu block; '=' lines only ever serve as
        /// block boundaries in FindLineIndexByPatterns.
        /// </summary>
        private static readonly string mParttenLine1 = @"^==+=?$";

        /// <summary>
        /// These are character classes, not words: each bracket matches any of its characters, so
        /// the header check is loose.
        /// </summary>
        private static readonly string mParttenPaperTypeCustomer = @"^\s{0,}[영수증]+.+[배달특급].+$";
        /// <summary>
        /// Unanchored, so it matches the word anywhere in the line. It is only tested on a line
        /// that already matched the customer header, and there it marks the order as pickup.
        /// </summary>
        private static readonly string mParttenPaperTypePackage = @"포장";
        /// <summary>
        /// A line matching this is treated as a store copy, and parser returns null with bOrder set
        /// as soon as it is seen.
        /// </summary>
        private static readonly string mParttenPaperTypeStore = @"^\s{0,}[주문서]+.+[배달특급].+$";

        /// <summary>
        /// These label patterns need the label characters followed by at least one colon at the
        /// start of the line. The same pattern is then passed to Regex.Replace, which removes the
        /// label and colon and leaves only the value, which is trimmed.
        /// </summary>
        private static readonly string mParttenShopName = @"^\s{0,}[상]+\s{0,}[호]+\s{0,}[:]+";
        private static readonly string mParttenShopId = @"^\s{0,}[사업자]+\s{0,}[번호]+\s{0,}[:]+";
        private static readonly string mParttenAddress = @"^\s{0,}[배달]+\s{0,}[주소]+\s{0,}[:]+";
        private static readonly string mParttenPhone = @"^\s{0,}[연]+\s{0,}[락]+\s{0,}[처]+\s{0,}[:]+";

        /// <summary>
        /// The memo header patterns stop at the closing bracket instead of at the line end, so text
        /// printed after the bracket on the same line stays in curLine and is kept in the request.
        /// </summary>
        private static readonly string mParttenMemo0 = @"^\s{0,}[\[]+\s{0,}[사장님께]+\s{0,}[\]]";
        private static readonly string mParttenMemo1 = @"^\s{0,}[\[]+\s{0,}[배달]+\s{0,}[기사님께]+\s{0,}[\]]";

        /// <summary>
        /// Matches the order-time label; the rest of the line after the colon is taken as the time
        /// text.
        /// </summary>
        private static readonly string mParttenOrderDateTime = @"^\s{0,}[주문]+\s{0,}[시간]+\s{0,}[:]+";
        /// <summary>
        /// Used with RegexOptions.IgnoreCase, so the letter class also accepts lower-case letters;
        /// the value after the colon becomes orderNumber.
        /// </summary>
        private static readonly string mParttenSpecialDeliveryOrderNo = @"^\s{0,}[주문]+\s{0,}[NO]+\s{0,}[:]+";


        /// <summary>
        /// Unlike the loose patterns above, these are literal words with optional spaces around
        /// them. Matching it sets orderNumberSub, which is used for pickup orders and appended to
        /// the combined orderNumber.
        /// </summary>
        private static readonly string mParttenSpecialDeliveryOrderNumber = @"^\s{0,}주문\s{0,}번호\s{0,}:\s{0,}";


        /// <summary>
        /// A menu header is a line holding only the three column titles, with at least one space
        /// between titles and nothing after the last one.
        /// </summary>
        private static readonly string mParttenMenuHeader = @"^\s{0,}[메]+\s{0,}[뉴]+\s{0,}[명]+\s{1,}[수]+\s{0,}[량]+\s{1,}[금]+\s{0,}[액]+\s{0,}$";
        /// <summary>
        /// Optional won sign and sign, then digits with commas, anchored at the end of the line:
        /// "￦-1,500" matches as a whole.
        /// </summary>
        private static readonly string mParttenMoney =@"￦?[+-]?[\d,]*[\d]$";
        /// <summary>
        /// A menu item line is any text, a count that may touch the name, at least one blank, then
        /// money at the end of the line. For example, "Burger 2 12,000" matches, but "Burger
        /// 12,000" does not, since it lacks a count.
        /// </summary>
        private static readonly string mParttenMenu = @"^.{1,}\s{0,}\d{1,}\s{1,}" + mParttenMoney;
        /// <summary>
        /// A count is a run of digits followed by whitespace at the very end, so it must be read
        /// only after the trailing money has been removed.
        /// </summary>
        private static readonly string mParttenMenuCount = @"\d{1,}\s{1,}$";
        /// <summary>
        /// A fee line needs only some text, a blank and trailing money, with no count, so "Delivery
        /// fee 3,000" matches.
        /// </summary>
        private static readonly string mParttenDeliveryAmountEtc = @"^.{1,}\s{1,}" + mParttenMoney;
        /// <summary>
        /// The total line is its label, at least one blank, then money at the end; its index marks
        /// where the fee lines stop.
        /// </summary>
        private static readonly string mParttenAmount = @"^\s{0,}[총]+\s{0,}[결]+\s{0,}[제]+\s{0,}[금]+\s{0,}[액]+\s{1,}" + mParttenMoney;

        /// <summary>
        /// Returns -99 when FindIndex throws, for example when index + 1 is past the end of the
        /// array.
        /// </summary>
        private static int findNextLineSeprator(string[] orderLines, int index)
        {
            try
            {
                // Searches forward from the line after index for the next dash separator only and
                // returns its index, or -1 when there is none.
                return Array.FindIndex(orderLines, index + 1, (t) =>
                {
                    var match = new Regex(mParttenLine0).Match(t);
                    return match.Success;
                });
            }catch(Exception e)
            {
                return -99;
            }
        }

        /// <summary>
        /// Parses one received print job into an order. Returns null when the page is a test print
        /// (testPrint set), a store copy (bOrder set), or when parsing or validation fails
        /// (stErrorMsg holds the exception text).
        /// </summary>
        public static Model.OrderPaper parser(byte[] receivedPage, out bool testPrint, out bool bOrder, out string stErrorMsg)
        {
            // The out values are set before anything else so that every return path, including the
            // catch, leaves them defined.
            testPrint = false;
            bOrder = false;
            stErrorMsg = "";

            try
            {
                // The bytes pass through the printer helpers to become a list of texts. A null
                // list skips straight to the final return of null with no error message.
                List<string> textList = Printer.SerialPrintParser.getText(Printer.SerialPrintParser.convertUTF8toAnsi(receivedPage, false));
                if (textList != null)
                {
                    // Only the first text that is non-empty after trimming is parsed. Inside that
                    // branch every path returns or throws, so later texts in the list are never
                    // examined.
                    foreach (string text in textList)
                    {
                        // A page counts as a test print only when it has both the test-output text
                        // and the test-store text, on any lines of the same job.
                        if (text.IndexOf("테스트 출력입니다") >= 0)
                        {
                            foreach(string txt in textList)
                            {
                                if(txt.IndexOf("테스트 매장") >= 0)
                                {
                                    testPrint = true;
                                    return null;
                                }
                            }
                        }

                        // Line endings are normalised to '\n' before splitting; a lone CR is
                        // dropped, as the printer feeds no line for it.
                        string receivedText = text.Replace("\r\n", "\n").Replace("\r", string.Empty).Trim();
                        // Texts that are empty after trimming are skipped, and the search moves to
                        // the next text in the list.
                        if (!string.IsNullOrEmpty(receivedText))
                        {
                            string[] orderLines = receivedText.Split('\n');

                            // These locals start at their default values. Within this method
                            // orderType stays Delivery, payment stays AdvancePayment, and
                            // roadNameAddress stays empty. amount uses -1 as the not-found marker,
                            // which the validation below checks.
                            DeliveryAppOrderPaper.OrderPaperType orderPaperType = DeliveryAppOrderPaper.OrderPaperType.Unknown;
                            DeliveryAppOrderPaper.OrderType orderType = DeliveryAppOrderPaper.OrderType.Delivery;
                            DeliveryAppOrderPaper.OrderTypeSub? orderTypeSub = null;

                            DeliveryAppOrderPaper.Payment payment = DeliveryAppOrderPaper.Payment.AdvancePayment;
                            string request = string.Empty;
                            string request2 = string.Empty;
                            string orderNumber = string.Empty;
                            string orderDateTime = string.Empty;
                            string orderStore = string.Empty;
                            string orderStoreId = string.Empty;
                            string landLotBasedAddress = string.Empty;
                            string roadNameAddress = string.Empty;
                            string phone = string.Empty;
                            string orderNumberSub = string.Empty;
                            List<DeliveryAppMenu> listMenu = new List<DeliveryAppMenu>();
                            int amount = -1;
                            bool isTogo = false;

                            // Split always returns at least one element, so this condition holds
                            // for any non-empty text.
                            if (orderLines != null && orderLines.Length > 0)
                            {
                                // Fields are matched in a fixed order, and each is filled only
                                // once; a later line that matches an already filled field falls
                                // through to the checks below it.
                                for (int i = 0; i < orderLines.Length; i++)
                                {
                                    // ElementAt on an array gives the same element as
                                    // orderLines[i]. Lines are not trimmed here, so leading spaces
                                    // are left for the patterns, which allow them.
                                    string curLine = orderLines.ElementAt(i);

                                    if (!string.IsNullOrEmpty(curLine))
                                    {
                                        // Dash separator lines are skipped before anything else,
                                        // so they never count as the paper-type line.
                                        Match matchLine0 = Regex.Match(curLine, mParttenLine0);
                                        if (matchLine0 != null && matchLine0.Success == true)
                                        {
                                            continue;
                                        }
                                        // Until the paper type is known, every non-separator line
                                        // is consumed here, so store, phone and the other fields
                                        // are only read after the header line.
                                        if (orderPaperType == DeliveryAppOrderPaper.OrderPaperType.Unknown)
                                        {
                                            // Both header checks run on the same line. A line that
                                            // matches the customer pattern and also the store
                                            // pattern still ends parsing as a store copy.
                                            Match matchCustomer = Regex.Match(curLine, mParttenPaperTypeCustomer);
                                            if (matchCustomer != null && matchCustomer.Success == true)
                                            {
                                                orderPaperType = DeliveryAppOrderPaper.OrderPaperType.Customer;
                                                Match matchPackage = Regex.Match(curLine,
                                                    mParttenPaperTypePackage);
                                                if (matchPackage != null && matchPackage.Success == true)
                                                {
                                                    isTogo = true;
                                                }
                                            }
                                            // A store copy ends parsing at once with bOrder set,
                                            // so only customer receipts produce an order.
                                            Match matchStore = Regex.Match(curLine, mParttenPaperTypeStore);
                                            if (matchStore != null && matchStore.Success == true)
                                            {
                                                bOrder = true;
                                                return null;
                                            }
                                            continue;
                                        }
                                        // Each labelled field is read only while it is still
                                        // empty. The continue makes one line fill at most one
                                        // field, so a line with the store label is never also
                                        // tested for a phone or an address.
                                        if (orderStore == string.Empty)
                                        {
                                            Match match = Regex.Match(curLine, mParttenShopName);
                                            if (match != null && match.Success == true)
                                            {
                                                orderStore = Regex.Replace(curLine, mParttenShopName, string.Empty).Trim();
                                                continue;
                                            }
                                        }
                                        if (orderStoreId == string.Empty)
                                        {
                                            Match match = Regex.Match(curLine, mParttenShopId);
                                            if (match != null && match.Success == true)
                                            {
                                                orderStoreId = Regex.Replace(curLine, mParttenShopId, string.Empty).Trim();
                                                continue;
                                            }
                                        }
                                        if (phone == string.Empty)
                                        {
                                            Match match = Regex.Match(curLine, mParttenPhone);
                                            if (match != null && match.Success == true)
                                            {
                                                phone = Regex.Replace(curLine, mParttenPhone, string.Empty).Trim();
                                                continue;
                                            }
                                        }
                                        if (landLotBasedAddress == string.Empty)
                                        {
                                            Match match = Regex.Match(curLine, mParttenAddress);
                                            if (match != null && match.Success == true)
                                            {
                                                List<string> parttenList = new List<string>();
                                                parttenList.Add(mParttenLine0);
                                                parttenList.Add(mParttenLine1);
                                                parttenList.Add(mParttenMemo0);
                                                parttenList.Add(mParttenMemo1);
                                                // The address may wrap over several lines; it runs
                                                // until the next separator, memo header or empty
                                                // line. If none is found nextIndex is -1 and only
                                                // the first line is kept.
                                                int nextIndex = FindLineIndexByPatterns(orderLines, i, parttenList, true);
                                                // The outer loop does not skip the continuation
                                                // lines. After this continue they are read again one
                                                // by one, and a continuation line that starts like a
                                                // label could also fill that field.
                                                landLotBasedAddress = Regex.Replace(curLine, mParttenAddress, string.Empty).Trim();
                                                // Continuation lines are appended without a space,
                                                // because a wrapped address is printed split at the
                                                // column edge.
                                                for (int j = i + 1; j < nextIndex; j++)
                                                    landLotBasedAddress += orderLines[j];
                                                continue;
                                            }
                                        }
                                        if (request == string.Empty)
                                        {
                                            Match match = Regex.Match(curLine, mParttenMemo0);
                                            if (match != null && match.Success == true)
                                            {
                                                List<string> parttenList = new List<string>();
                                                parttenList.Add(mParttenLine0);
                                                parttenList.Add(mParttenLine1);
                                                parttenList.Add(mParttenMemo1);
                                                // The request memo stops at a separator, at the
                                                // other memo header, or at an empty line. Its own
                                                // header pattern is not in the list, so a repeated
                                                // request header is joined into the text.
                                                int nextIndex = FindLineIndexByPatterns(orderLines, i, parttenList, true);
                                                // The memo header line is kept as the first line of
                                                // the request, followed by CRLF and the wrapped text
                                                // that comes after it.
                                                request = curLine.Trim() + "\r\n";
                                                for (int j = i + 1; j < nextIndex; j++)
                                                    request += orderLines[j];
                                                continue;
                                            }
                                        }
                                        if (request2 == string.Empty)
                                        {
                                            Match match = Regex.Match(curLine, mParttenMemo1);
                                            if (match != null && match.Success == true)
                                            {
                                                List<string> parttenList = new List<string>();
                                                parttenList.Add(mParttenLine0);
                                                parttenList.Add(mParttenLine1);
                                                parttenList.Add(mParttenMemo0);
                                                int nextIndex = FindLineIndexByPatterns(orderLines, i, parttenList, true);
                                                // Built the same way as request, but it stops at the
                                                // request memo header instead. The two memos are
                                                // later joined with a blank line between them.
                                                request2 = curLine.Trim() + "\r\n";
                                                for (int j = i + 1; j < nextIndex; j++)
                                                    request2 += orderLines[j];
                                                continue;
                                            }
                                        }
                                        if (orderDateTime == string.Empty)
                                        {
                                            Match match = Regex.Match(curLine, mParttenOrderDateTime);
                                            if (match != null && match.Success == true)
                                            {
                                                // TryParseExact with a null provider uses the
                                                // current culture, and it only succeeds when the
                                                // text has seconds and 24-hour time in exactly this
                                                // layout. Any other layout is kept as printed.
                                                string dt = Regex.Replace(curLine, mParttenOrderDateTime, string.Empty).Trim();
                                                // When the time parses in the exact format it is
                                                // re-emitted in that same format; otherwise the raw
                                                // text is kept so the field is never left empty.
                                                orderDateTime = DateTime.TryParseExact(dt,
                                                    "yyyy-MM-dd HH:mm:ss",
                                                    null,
                                                    System.Globalization.DateTimeStyles.None,
                                                    out DateTime ret) ?
                                                    ret.ToString("yyyy-MM-dd HH:mm:ss") : dt;

                                                continue;
                                            }
                                        }
                                        if (orderNumber == string.Empty)
                                        {
                                            // IgnoreCase is passed to both the match and the
                                            // replace, so the same label is removed whatever its
                                            // letter case.
                                            Match match = Regex.Match(curLine, mParttenSpecialDeliveryOrderNo, RegexOptions.IgnoreCase);
                                            if (match != null && match.Success == true)
                                            {
                                                orderNumber = Regex.Replace(curLine, mParttenSpecialDeliveryOrderNo, string.Empty,
                                                    RegexOptions.IgnoreCase).Trim();

                                                continue;
                                            }
                                        }

                                        // The total line has no continue, so the same line is also
                                        // tested against the later patterns.
                                        if (amount == -1)
                                        {
                                            // The total is read from the money at the line end.
                                            // For example, a total line ending in "23,500" gives
                                            // amount 23500. If that text cannot be parsed, amount
                                            // becomes 0, not -1.
                                            Match match = Regex.Match(curLine, mParttenAmount);
                                            if (match != null && match.Success == true)
                                            {
                                                Match numMatch = Regex.Match(curLine, mParttenMoney);
                                                if (numMatch != null && numMatch.Success == true)
                                                {
                                                    amount = parseNumber(numMatch.Value.Trim(), 0);
                                                }
                                            }
                                        }
                                        if (orderNumberSub == string.Empty)
                                        {
                                            // This is the order-number line. For
                                            // pickup orders its value later becomes the address
                                            // and the to-go number.
                                            Match match = Regex.Match(curLine, mParttenSpecialDeliveryOrderNumber);
                                            if (match != null && match.Success == true)
                                            {
                                                // This check runs on every line that reaches it,
                                                // including the total line, since the amount check
                                                // above has no continue.
                                                orderNumberSub = Regex.Replace(curLine, mParttenSpecialDeliveryOrderNumber, string.Empty).Trim();
                                            }
                                        }

                                        // Any line that reaches this point is tested as a menu
                                        // header. When the block is found, i later jumps past the
                                        // menu and fee lines, so the outer loop never reads those
                                        // lines as fields.
                                        Match matchDeliveryAppMenuHeader = Regex.Match(curLine, mParttenMenuHeader);
                                        if (matchDeliveryAppMenuHeader != null && matchDeliveryAppMenuHeader.Success == true)
                                        {
                                            // Only the first menu header is processed; any later
                                            // header line is skipped by the continue below.
                                            if (listMenu.Count < 1)
                                            {
                                                List<string> parttenList = new List<string>();
                                                parttenList.Add(mParttenLine0);
                                                parttenList.Add(mParttenLine1);

                                                // The menu block is the span between the first two
                                                // separator lines after the header. Fee lines run
                                                // from the second separator up to the line before
                                                // the total.
                                                int menuPrefix = FindLineIndexByPatterns(orderLines, i, parttenList, false);

                                                if (menuPrefix >= 0)
                                                {
                                                    // The next separator after menuPrefix closes the
                                                    // menu block. If none is found, no items are built
                                                    // and parsing goes on from the line after the
                                                    // header.
                                                    int menuSuffix = FindLineIndexByPatterns(orderLines, menuPrefix, parttenList, false);

                                                    if (menuSuffix >= 0)
                                                    {
                                                        List<string> parttenListDeliveryPrefix = new List<string>();
                                                        parttenListDeliveryPrefix.Add(mParttenAmount);

                                                        // Subtracting one makes deliveryPrefix the line just
                                                        // before the total; if no total line is found it
                                                        // becomes -2 and the whole menu block is skipped.
                                                        int deliveryPrefix = FindLineIndexByPatterns(orderLines, menuSuffix, parttenListDeliveryPrefix, false) - 1;
                                                        // The fee lines run from menuSuffix + 1 up to
                                                        // deliveryPrefix, excluding deliveryPrefix itself,
                                                        // which is the line just before the total.
                                                        if (deliveryPrefix >= 0)
                                                        {
                                                            DeliveryAppMenu deliveryAppMenu = null;

                                                            List<string> menuLines = new List<string>();
                                                            // First pass: each block line is grouped into one
                                                            // logical item line. A full item line is added as it
                                                            // is, and the first line is added even when it lacks
                                                            // a count or amount. A dash line that is incomplete
                                                            // is joined with the lines that follow it, and any
                                                            // other line is treated as the rest of a wrapped
                                                            // name.
                                                            for (int j = menuPrefix + 1; j < menuSuffix; j++)
                                                            {
                                                                string curMenuLine = orderLines.ElementAt(j);
                                                                if (!string.IsNullOrWhiteSpace(curMenuLine))
                                                                {
                                                                    Match matchDeliveryAppMenu = Regex.Match(curMenuLine, mParttenMenu);
                                                                    if (matchDeliveryAppMenu != null && matchDeliveryAppMenu.Success == true)
                                                                    {
                                                                        menuLines.Add(curMenuLine);
                                                                    }
                                                                    else if (menuLines.Count <= 0)
                                                                    {
                                                                        // Keeping a first line that has no count or amount
                                                                        // gives the next wrapped piece a line to merge into.
                                                                        menuLines.Add(curMenuLine);
                                                                    }
                                                                    else if (curMenuLine.Trim()[0] == '-')
                                                                    {
                                                                        // An option line that already matches the menu
                                                                        // pattern on its own was taken by the first branch,
                                                                        // so only incomplete ones arrive here. For example,
                                                                        // "- Extra" followed by "cheese 1 500" becomes "-
                                                                        // Extra cheese 1 500".
                                                                        string subMenu = curMenuLine;
                                                                        do
                                                                        {
                                                                            j++;
                                                                            if (j >= menuSuffix)
                                                                            {
                                                                                // When the closing separator is reached before the
                                                                                // joined text matches, the partial option is still
                                                                                // kept. The check after the loop stops it from being
                                                                                // added a second time.
                                                                                menuLines.Add(subMenu);
                                                                                break;
                                                                            }
                                                                            curMenuLine = orderLines.ElementAt(j);
                                                                            subMenu += (" " + curMenuLine);
                                                                            matchDeliveryAppMenu = Regex.Match(subMenu, mParttenMenu);
                                                                        } while (matchDeliveryAppMenu == null || matchDeliveryAppMenu.Success == false);
                                                                        if (j < menuSuffix)
                                                                            menuLines.Add(subMenu);
                                                                    }
                                                                    else
                                                                    {
                                                                        // A wrapped menu name: the quantity and amount are
                                                                        // taken off the end of the previous line, the next
                                                                        // part of the name is appended, and then the
                                                                        // quantity and amount are added back at the end.
                                                                        string mergedMenuLine = menuLines[menuLines.Count - 1];
                                                                        // For example, a previous line "Chicken 2 18,000"
                                                                        // and a current line "Burger": the money "18,000" is
                                                                        // removed, then the count "2", and the line is
                                                                        // rebuilt as "ChickenBurger 2 18,000".
                                                                        string menuCountString = "";
                                                                        string menuMoneyString = "";
                                                                        Match matchMoney = Regex.Match(mergedMenuLine, mParttenMoney);
                                                                        if (matchMoney != null && matchMoney.Success == true)
                                                                        {
                                                                            menuMoneyString = matchMoney.Value.Trim();
                                                                            mergedMenuLine = Regex.Replace(mergedMenuLine, mParttenMoney, string.Empty);
                                                                        }
                                                                        Match matchMenuCount = Regex.Match(mergedMenuLine, mParttenMenuCount);
                                                                        if (matchMenuCount != null && matchMenuCount.Success == true)
                                                                        {
                                                                            menuCountString = matchMenuCount.Value.Trim();
                                                                            mergedMenuLine = Regex.Replace(mergedMenuLine, mParttenMenuCount, string.Empty);
                                                                        }
                                                                        // The pieces are joined without a space, so a
                                                                        // wrapped name such as "Chicken" + "Burger" becomes
                                                                        // "ChickenBurger".
                                                                        menuLines[menuLines.Count - 1] = mergedMenuLine.Trim() + curMenuLine.Trim() + " " + menuCountString + " " + menuMoneyString;
                                                                    }
                                                                }
                                                            }
                                                            // Second pass: lines that do not start with '-'
                                                            // become main items. Dash lines become options of
                                                            // the most recent main item.
                                                            foreach (string curMenuLine in menuLines)
                                                            {
                                                                string menuLine = curMenuLine;
                                                                if (menuLine.Trim()[0] != '-')
                                                                {
                                                                    string name = string.Empty;
                                                                    int quantity = -1;
                                                                    int menuAmount = -1;
                                                                    int price = -1;

                                                                    // The trailing money is
                                                                    // matched first and removed, and then the count is
                                                                    // read from the new end of the line. For example,
                                                                    // "Burger 2 12,000" gives amount 12000, quantity 2
                                                                    // and price 6000.
                                                                    Match matchMenuMoney = Regex.Match(menuLine, mParttenMoney);
                                                                    if (matchMenuMoney != null && matchMenuMoney.Success == true)
                                                                    {
                                                                        // Money that cannot be parsed gives 0, and the money
                                                                        // is removed so the count becomes the new end of the
                                                                        // line.
                                                                        menuAmount = parseNumber(matchMenuMoney.Value.Trim(), 0);
                                                                        menuLine = Regex.Replace(menuLine, mParttenMoney, string.Empty);
                                                                    }

                                                                    Match matchMenuCount = Regex.Match(menuLine, mParttenMenuCount);
                                                                    if (matchMenuCount != null && matchMenuCount.Success == true)
                                                                    {
                                                                        quantity = parseNumber(matchMenuCount.Value.Trim(), 0);
                                                                        menuLine = Regex.Replace(menuLine, mParttenMenuCount, string.Empty);
                                                                    }

                                                                    name = menuLine.Trim();

                                                                    // price is found by integer division, so it rounds
                                                                    // toward zero. For example, amount 10000 with
                                                                    // quantity 3 gives price 3333.
                                                                    DeliveryAppMenu menu = new DeliveryAppMenu()
                                                                    {
                                                                        name = name.Trim(),
                                                                        quantity = quantity,
                                                                        amount = menuAmount,
                                                                        price = menuAmount / quantity,
                                                                        subMenu = null,
                                                                    };

                                                                    listMenu.Add(menu);
                                                                    deliveryAppMenu = menu;
                                                                }
                                                                else
                                                                {
                                                                    // An option line that comes before any main item
                                                                    // leaves deliveryAppMenu null, and the exception
                                                                    // makes the whole page fail.
                                                                    if (deliveryAppMenu.subMenu == null)
                                                                        deliveryAppMenu.subMenu = new List<DeliveryAppSubMenu>();
                                                                    // An option keeps a name, a quantity and a unit
                                                                    // price, but no amount. For example, "- Cheese 1
                                                                    // 500" gives name "Cheese", quantity 1 and price
                                                                    // 500.
                                                                    string name = string.Empty;
                                                                    int quantity = -1;
                                                                    int menuAmount = -1;
                                                                    int price = -1;

                                                                    Match matchMenuMoney = Regex.Match(menuLine, mParttenMoney);
                                                                    if (matchMenuMoney != null && matchMenuMoney.Success == true)
                                                                    {
                                                                        menuAmount = parseNumber(matchMenuMoney.Value.Trim(), 0);
                                                                        menuLine = Regex.Replace(menuLine, mParttenMoney, string.Empty);
                                                                    }
                                                                    Match matchMenuCount = Regex.Match(menuLine, mParttenMenuCount);
                                                                    if (matchMenuCount != null && matchMenuCount.Success == true)
                                                                    {
                                                                        quantity = parseNumber(matchMenuCount.Value.Trim(), 0);
                                                                        menuLine = Regex.Replace(menuLine, mParttenMenuCount, string.Empty);
                                                                    }

                                                                    price = menuAmount / quantity;
                                                                    // Only the first dash is removed, so a dash inside
                                                                    // the option name, after the leading one, is kept.
                                                                    int removeIndex = menuLine.IndexOf('-');
                                                                    if (removeIndex < 0)
                                                                        name = menuLine.Trim();
                                                                    else
                                                                        name = menuLine.Remove(removeIndex, 1).Trim();


                                                                    DeliveryAppSubMenu menu = new DeliveryAppSubMenu()
                                                                    {
                                                                        name = name.Trim(),
                                                                        quantity = quantity,
                                                                        price = price,
                                                                    };

                                                                    deliveryAppMenu.subMenu.Add(menu);
                                                                }
                                                            }
                                                            // Lines between the menu and the total, such as
                                                            // delivery fees, become their own items with
                                                            // quantity 1 and price equal to the amount shown.
                                                            for (int j = menuSuffix + 1; j < deliveryPrefix; j++)
                                                            {

                                                                // Fee lines without trailing money, such as blank
                                                                // lines or labels with no number, fail this match
                                                                // and are ignored.
                                                                string curMenuLine = orderLines.ElementAt(j);
                                                                matchDeliveryAppMenuHeader = Regex.Match(curMenuLine, mParttenDeliveryAmountEtc);
                                                                if (matchDeliveryAppMenuHeader != null && matchDeliveryAppMenuHeader.Success == true)
                                                                {
                                                                    // The name is the line with its trailing money
                                                                    // removed. For example, "Delivery fee 3,000" gives
                                                                    // name "Delivery fee", price 3000 and amount 3000.
                                                                    string name = Regex.Replace(curMenuLine,
                                                                        mParttenMoney, string.Empty).Trim();
                                                                    int price = 0;
                                                                    Match matchMenuMoney = Regex.Match(curMenuLine, mParttenMoney);
                                                                    if (matchMenuMoney != null && matchMenuMoney.Success == true)
                                                                    {
                                                                        price = parseNumber(matchMenuMoney.Value.Trim(), 0);
                                                                    }
                                                                    int quantity = 1;
                                                                    int menuAmount = price;
                                                                    Regex.Replace(curMenuLine,
                                                                        mParttenDeliveryAmountEtc, string.Empty).Trim();

                                                                    DeliveryAppMenu menu = new DeliveryAppMenu()
                                                                    {
                                                                        name = name,
                                                                        quantity = quantity,
                                                                        amount = menuAmount,
                                                                        price = price,
                                                                        subMenu = null,
                                                                    };

                                                                    listMenu.Add(menu);
                                                                }
                                                            }

                                                            // The outer loop moves on to the total line, which
                                                            // has not been consumed yet, so the amount is still
                                                            // read.
                                                            i = deliveryPrefix;
                                                        }
                                                    }
                                                }
                                            }

                                            // A menu header line always ends here. When the block
                                            // was parsed, i has already moved, and the total line
                                            // is read next.
                                            continue;
                                        }
                                    }
                                }
                                // The pickup flag comes only from the customer header line;
                                // delivery orders leave orderTypeSub null.
                                if (isTogo == true)
                                {
                                    orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.ToGo;

                                    landLotBasedAddress = orderNumberSub;
                                    // Pickup orders have no delivery address; the order number is
                                    // shown in its place.
                                    landLotBasedAddress.Trim();
                                }

                                // orderNumber always joins both numbers with a dash and the label.
                                // For example, "A1" and "123" become "A1-" followed by the label
                                // and "123". The request gets the second memo only after a blank
                                // line, and only when that memo was found.
                                Model.OrderPaper orderPaper = new Model.OrderPaper()
                                {
                                    rawData = receivedPage,
                                    orderType = orderType,
                                    orderTypeSub = orderTypeSub,
                                    orderPaperType = orderPaperType,
                                    payment = payment,
                                    request = (request == string.Empty ? "" : request) + (request2 == string.Empty ? "" : "\r\n\r\n" + request2),
                                    orderNumber = orderNumber + "-" + "주문번호:" + orderNumberSub,
                                    orderTogoNumber = isTogo ? orderNumberSub : "",
                                    orderDateTime = orderDateTime,
                                    orderStore = orderStore,
                                    orderStoreId = orderStoreId,
                                    landLotBasedAddress = landLotBasedAddress,
                                    roadNameAddress = roadNameAddress,
                                    phone = phone,
                                    listMenu = listMenu,
                                    amount = amount,
                                };

                                // A page without a paper type, a total or any menu items is
                                // rejected as a validation error instead of returning a partial
                                // order.
                                if (orderPaper.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.Unknown
                                || orderPaper.amount < 0
                                || orderPaper.listMenu.Count <= 0
                                || orderPaper.orderNumber == string.Empty
                                || orderPaper.orderDateTime == string.Empty)
                                {
                                    // This exception is caught by the catch at the end of the
                                    // method, so the caller sees null with this message in
                                    // stErrorMsg.
                                    throw new Exception("데이터 검증 오류");
                                }

                                return orderPaper;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception raised while parsing lands here. The full exception text, with its
                // stack trace, is passed out, and the method returns null.
                stErrorMsg = e.ToString();
            }
            return null;
        }

        /// <summary>
        /// Returns the index of the first line after curIndex that matches any of the patterns, or
        /// that is empty when checkEmptyLine is set; returns -1 if there is none.
        /// </summary>
        public static int FindLineIndexByPatterns(string[] orderLines, int curIndex, List<string> patternList, bool checkEmptyLine)
        {
            // index and j move together, so each line after curIndex is tested once, in order.
            // curIndex itself is never tested. For example, with lines "A", "B", "---" and
            // curIndex 0, the dash pattern gives 2.
            int index = curIndex + 1;
            for (int j = index; j < orderLines.Length; j++)
            {
                if (checkEmptyLine == true)
                {
                    // Only a truly empty string counts here, so a line holding only spaces does
                    // not end an address or memo.
                    if (orderLines[index] == "")
                    {
                        return index;
                    }
                }

                foreach (string pattern in patternList)
                {
                    Match matchPattern = Regex.Match(orderLines[index], pattern);
                    if (matchPattern != null && matchPattern.Success == true)
                    {
                        return index;
                    }
                }

                index++;
            }
            // -1 means no later line matched; callers either stop there or treat -1 as no block.
            return -1;
        }
    }
}
