/*
 * Turns one received print job into an OrderPaper. YogiyoOrderParser2 gets the raw bytes first,
 * and its result is used unless it returned null. Otherwise SerialPrintParser converts the bytes
 * into text payloads, and the first non-empty payload is split into lines and walked once. Each
 * separator line opens a section, and the first non-empty line after it decides the kind: customer
 * phone and address, total, menu block, order date and time, payment, or free-text request. The
 * static regex fields and the price, number, payment and address helpers serve that walk and are
 * also public for other callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Yogiyo.Model;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Yogiyo
{
    /// <summary>
    /// Holds no instance state: every member is static, so the parser can be called from any thread
    /// without setup, and every Regex in the walk is built from the readonly pattern strings below.
    /// </summary>
    public class YogiyoOrderParser
    {
        /// <summary>
        /// Amount at the end of a line: optional ￦ and sign, then digits with commas, ending in a
        /// digit, as in "￦12,000" or "-1,000".
        /// </summary>
        static readonly string mParttenMoney = @"￦?[+-]?[\d,]*[\d]$";
        /// <summary>
        /// The caption must fill the whole line, so a line with any other text, or with spaces
        /// around the caption, is not taken as the order-number caption.
        /// </summary>
        static readonly string mParttenOrderNumber = @"^주문 번호$";
        /// <summary>
        /// Only the start is anchored, so any line that begins with two hyphens counts as a
        /// separator, whatever follows it.
        /// </summary>
        static readonly string mParttenLine = @"^--+-?";
        /// <summary>
        /// Matches a whole line holding a hyphenated number of 2 to 4, then 3 to 4, then 4 digits,
        /// for example 02-123-4567 or 010-1234-5678.
        /// </summary>
        static readonly string mParttenPhone1 = @"^\d{2,4}-\d{3,4}-\d{4}$";
        /// <summary>
        /// Used on its own to cut the caption, so that after Regex.Replace only the digits remain
        /// as phone2.
        /// </summary>
        static readonly string mParttenPhone2Filter = @"^(전화|연락처)\s{0,}:\s{0,}";
        /// <summary>
        /// After the caption the number must be 9 to 12 digits with no hyphens, running to the end
        /// of the line.
        /// </summary>
        static readonly string mParttenPhone2 = mParttenPhone2Filter + @"\d{9,12}$";
        /// <summary>
        /// Anchored at the start, so the total caption must begin the line; the same string is
        /// reused to strip the caption before the amount is read.
        /// </summary>
        static readonly string mParttenAmountFilter = @"^합계:\s{0,}";
        /// <summary>
        /// Nothing may sit between the caption's spaces and the amount, so "합계: ￦25,000" matches
        /// but a line with words before the amount does not.
        /// </summary>
        static readonly string mParttenAmount = mParttenAmountFilter + mParttenMoney;
        /// <summary>
        /// A menu line is a leading count, at least one space, some name text and an amount at the
        /// end, for example "2 item name 18,000".
        /// </summary>
        static readonly string mParttenMenu = @"^\d{1,}\s{1,}.{1,}" + mParttenMoney;
        /// <summary>
        /// Continuation lines are recognized only by their fixed leading-space indent of 3, or 6
        /// for options. Changing the slip width or indent breaks menu grouping.
        /// </summary>
        static readonly string mParttenMenuContinue = @"^\s{3}";
        /// <summary>
        /// Also used to cut the count off the line before the amount is taken from the rest.
        /// </summary>
        static readonly string mParttenMenuCount = @"^\d{1,}\s{1,}";
        static readonly string mParttenMenuSubContinue = @"^\s{6}";
        /// <summary>
        /// The trailing amount group is optional, so any line with six leading spaces and some text
        /// counts as an option line.
        /// </summary>
        static readonly string mParttenMenuSub = mParttenMenuSubContinue + @".{1,}(￦?[+-]?[\d,]*[\d])?$";
        /// <summary>
        /// Removes a colon at the end of the fee label together with any spaces before it.
        /// </summary>
        static readonly string mParttenMenuDeliveryChargeMenuNameFilter = @"\s{0,}:$";
        /// <summary>
        /// At least one space must follow the colon, so "배달료:3,000" with no space is not a
        /// delivery-fee line.
        /// </summary>
        static readonly string mParttenMenuDeliveryCharge = @"^배달료\s{0,}:\s{1,}" + mParttenMoney;
        /// <summary>
        /// A whole line of a four-digit year, one- or two-digit month and day, and a weekday in
        /// parentheses; the parenthesized part may hold any text.
        /// </summary>
        static readonly string mParttenOrderDate = @"^\d{4}년\s{0,}\d{1,2}월\s{0,}\d{1,2}일\s{0,}\(.{1,}\)$";
        /// <summary>
        /// Not anchored at the start, so the morning or afternoon marker and an h:mm time only have
        /// to end the line.
        /// </summary>
        static readonly string mParttenOrderTime = @"(오전|오후)\s{0,}\d{1,2}:\d{1,2}$";
        /// <summary>
        /// All three payment patterns must match the whole trimmed line; spaces between words are
        /// optional.
        /// </summary>
        static readonly string mParttenPaymentTypePrepaid = @"^요기요\s{0,}결제\s{0,}완료$";
        /// <summary>
        /// The parentheses around the card wording are optional, so both the bracketed and plain
        /// forms match.
        /// </summary>
        static readonly string mParttenPaymentTypeCard = @"^현장\s{0,}\(?\s{0,}신용\s{0,}카드\s{0,}\)?\s{0,}결제$";
        static readonly string mParttenPaymentTypeCash = @"^현장\s{0,}\(?\s{0,}현금\s{0,}\)?\s{0,}결제$";
        /// <summary>
        /// Removes a parenthesized neighbourhood name ending in 동 plus the spaces after it, as in
        /// "(역삼동) ".
        /// </summary>
        public static readonly string mParttenAddress2Filter = @"\(\s{0,}[^)]{1,}동\s{0,}\)\s{1,}";

        /// <summary>
        /// Removes the first filter match, or every match when onlyFirst is false. On a regex error
        /// the input comes back unchanged.
        /// </summary>
        public static string getValidateAddress(string address, string filter, bool onlyFirst = true)
        {
            // A null address or an invalid filter pattern makes Regex throw; the catch below turns
            // either case into returning the input as it was.
            try
            {
                if (onlyFirst)
                {
                    string validateAddress = address;
                    // Only the first match is used because of the break below, so any later
                    // matches are never read.
                    MatchCollection collectionMatch = Regex.Matches(validateAddress, filter);
                    foreach (Match match in collectionMatch)
                    {
                        // Cuts the match out of the original string by index and length: a match
                        // at index 2 of length 5 in a 12-character string keeps characters 0–1 and
                        // 7–11.
                        validateAddress = address.Substring(0, match.Index) + address.Substring(match.Index + match.Length);
                        break;
                    }
                    // With no match the loop body never runs and the input is returned unchanged.
                    return validateAddress;
                }
                else
                {
                    // Every match is removed, not just the first.
                    return Regex.Replace(address, filter, string.Empty);
                }
            }
            catch (Exception)
            {
            }
            // Reached only when the try block threw.
            return address;
        }

        /// <summary>
        /// Joins the two parts with one space and applies the filter only to address2. On error the
        /// plain join is returned.
        /// </summary>
        public static string getValidateAddress(string address1, string address2, string filter, bool onlyFirst = true)
        {
            // The plain join is built before the try, so it is what comes back when the filter
            // fails or does not match; an empty address2 leaves a trailing space.
            string validateAddress = address1 + " " + address2;
            try
            {
                if (onlyFirst)
                {
                    // Match indexes refer to address2 alone, which is why the cut below slices
                    // address2 and not the joined string.
                    MatchCollection collectionMatch = Regex.Matches(address2, filter);
                    foreach (Match match in collectionMatch)
                    {
                        validateAddress = address1 + " " + address2.Substring(0, match.Index) + address2.Substring(match.Index + match.Length);
                        break;
                    }
                }
                else
                {
                    // Removes every match from address2 only; address1 is never filtered.
                    validateAddress = address1 + " " + Regex.Replace(address2, filter, string.Empty);
                }
            }
            catch (Exception)
            {
            }
            return validateAddress;
        }

        /// <summary>
        /// Strips 원, ￦ and commas, so "12,000원" becomes "12000". A null text comes back as null.
        /// </summary>
        public static string filterPriceString(string text)
        {
            try
            {
                // Each removal is a plain string replace, so the characters are dropped wherever
                // they appear, not only at the ends, and Trim runs last.
                return text.Replace("원", string.Empty).Replace("￦", string.Empty).Replace(",", string.Empty).Trim();
            }
            catch (Exception)
            {
            }
            // Reached only when text was null, so null goes back to the caller.
            return text;
        }

        /// <summary>
        /// Signs survive filtering, so "-1,000" gives -1000. Text that is not an integer or
        /// overflows Int32 gives defaultValue.
        /// </summary>
        public static int parseNumber(string text, int defaultValue)
        {
            try
            {
                int number;
                // A null from filterPriceString makes TryParse return false, so null input also
                // ends in defaultValue.
                if (Int32.TryParse(YogiyoOrderParser.filterPriceString(text), out number))
                {
                    return number;
                }
            }
            catch (Exception)
            {
            }
            return defaultValue;
        }

        /// <summary>
        /// The patterns are tried in order: prepaid, then on-site card, then on-site cash. Anything
        /// else, or null, gives Unknown.
        /// </summary>
        public static DeliveryAppOrderPaper.Payment parsePayment(string text)
        {
            try
            {
                // A null text makes Regex.Match throw, and the catch below turns that into
                // Unknown.
                Match matchPrepaid = Regex.Match(text, mParttenPaymentTypePrepaid);
                if (matchPrepaid != null && matchPrepaid.Success)
                {
                    return DeliveryAppOrderPaper.Payment.AdvancePayment;
                }

                Match matchCard = Regex.Match(text, mParttenPaymentTypeCard);
                if (matchCard != null && matchCard.Success)
                {
                    return DeliveryAppOrderPaper.Payment.CreditCard;
                }

                Match matchCach = Regex.Match(text, mParttenPaymentTypeCash);
                if (matchCach != null && matchCach.Success)
                {
                    return DeliveryAppOrderPaper.Payment.Cash;
                }
            }
            catch (Exception)
            {
            }

            // Also the result for empty text or text that matches none of the three whole-line
            // patterns.
            return DeliveryAppOrderPaper.Payment.Unknown;
        }
        /// <summary>
        /// Does the same work as parseNumber with -1 as the default when none is passed: "12,000원"
        /// gives 12000, and "abc" or an Int32 overflow gives the default.
        /// </summary>
        public static int parserPrice(string text, int defaultValue = -1)
        {
            try
            {
                int price;
                if(Int32.TryParse(YogiyoOrderParser.filterPriceString(text), out price))
                {
                    return price;
                }
            }
            catch(Exception)
            {
            }
            return defaultValue;
        }

        /// <summary>
        /// True only when the digits start with 050, after hyphens and spaces are removed.
        /// </summary>
        public static bool isEncryptedPhoneNumber(string phone)
        {
            try
            {
                // For example "0505-123-4567" becomes "05051234567", which starts with 050 and
                // gives true; "010-1234-5678" gives false, and a null phone throws and gives
                // false.
                if (phone.Replace("-", string.Empty).Replace(" ", string.Empty).Trim().IndexOf("050") == 0)
                {
                    return true;
                }
            }catch(Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Starts searching at index, so the line at index itself is checked. Gives -1 when no
        /// separator follows, and -99 when index is out of range or the array is null.
        /// </summary>
        private static int findNextLineSeprator(string[] orderLines, int index)
        {
            try
            {
                // A new Regex is built on each call, and the search runs from index to the end of
                // the array.
                Regex rgx = new Regex(mParttenLine);
                // An index equal to the array length is allowed and gives -1; only an index past
                // the length or a null array throws and gives -99.
                return Array.FindIndex(orderLines, index, (t) => { return rgx.Match(t).Success; });
            }
            catch(Exception)
            {
            }
            return -99;
        }

        /// <summary>
        /// Tries YogiyoOrderParser2 first and falls back to text parsing only when it returns null
        /// and no test print was seen. Returns null for test prints, a store copy without an order
        /// number, or any error.
        /// </summary>
        public static OrderPaper parser(byte[] receivedPage, out bool testPrint)
        {
            // Set before the call so the out parameter has a value on every path, including an
            // early throw.
            testPrint = false;

            try
            {
                //ESC/POS BUF ㅍㅏ싱
                OrderPaper orderPaper2 = YogiyoOrderParser2.parser(receivedPage, out testPrint);
                if(orderPaper2 != null)
                {
                    // A store copy from the byte parser with no order number is dropped instead of
                    // passed on.
                    if(orderPaper2.orderPaperType == DeliveryAppOrderPaper.OrderPaperType.Store && string.IsNullOrEmpty(orderPaper2.orderNumber))
                    {
                        return null;
                    }
                    return orderPaper2;
                }
                else
                {
                    // Here testPrint holds what YogiyoOrderParser2 reported, so a test print found
                    // there stops the text parsing too.
                    if (testPrint)
                    {
                        return null;
                    }
                }
                // Every payload is a candidate, but the first non-empty one produces the result,
                // so later payloads are never parsed.
                List<string> listPayload = SerialPrintParser.getText(SerialPrintParser.convertUTF8toAnsi(receivedPage, false));
                // A null list skips all text parsing and ends at the final return null.
                if (listPayload != null)
                {
                    foreach (string payload in listPayload)
                    {
                        // A short payload that starts with "Test print" marks a printer self-test,
                        // not an order.
                        if (payload.IndexOf("Test print") == 0 && payload.Length < 20)
                        {
                            // testPrint is set before returning so the caller can tell a self-test
                            // from a failed parse, since both give null.
                            testPrint = true;
                            return null;
                        }
                        // Line endings are normalized to \n so the split gives one entry per
                        // printed line.
                        string data = payload.Replace("\r\n", "\n").Replace("\r", string.Empty).Trim();
                        // A payload that is empty after trimming is skipped and the next payload
                        // is tried.
                        if (!string.IsNullOrEmpty(data))
                        {
                            string[] orderLines = data.Split('\n');
                            // These defaults go into the result for every field that no section
                            // fills; amount stays -1 when no total line is seen.
                            DeliveryAppOrderPaper.OrderPaperType orderPaperType = DeliveryAppOrderPaper.OrderPaperType.Unknown;
                            DeliveryAppOrderPaper.Payment payment = DeliveryAppOrderPaper.Payment.Unknown;
                            string request = string.Empty;
                            string orderNumber = string.Empty;
                            string orderDateTime = string.Empty;
                            string orderStore = string.Empty;
                            string landLotBasedAddress = string.Empty;
                            string roadNameAddress = string.Empty;
                            string phone = string.Empty;
                            List<DeliveryAppMenu> listMenu = new List<DeliveryAppMenu>();
                            int amount = -1;
                            if (orderLines != null && orderLines.Length > 0)
                            {
                                for (int i = 0; i < orderLines.Length; i++)
                                {
                                    String text = orderLines.ElementAt(i);
                                    // Empty lines between sections are skipped at this level.
                                    if (!string.IsNullOrEmpty(text))
                                    {
                                        Match matchLine = Regex.Match(text, mParttenLine);
                                        if (matchLine != null && matchLine.Success)
                                        {
                                            // Each separator line is followed by a section. The
                                            // loop jumps to the first non-empty line after it and
                                            // classifies the section by that line.
                                            int findIndex = Array.FindIndex(orderLines, i + 1, o => { return !string.IsNullOrEmpty(o); });
                                            // When only empty lines follow the separator,
                                            // findIndex is -1 and the separator is ignored.
                                            if (findIndex >= 0)
                                            {
                                                // The outer index jumps to the section's first line,
                                                // so the empty lines in between are never visited
                                                // again.
                                                i = findIndex;
                                                text = orderLines.ElementAt(i);
                                                // The first line of the section must be a whole
                                                // hyphenated number for the section to be read as
                                                // the customer block.
                                                Match matchPhone1 = Regex.Match(text, mParttenPhone1);
                                                if (matchPhone1 != null && matchPhone1.Success)
                                                {
                                                    // The customer block runs from the phone line to the
                                                    // next separator. Without one, the phone and address
                                                    // are ignored.
                                                    int nextLineSeprataotr = findNextLineSeprator(orderLines, i + 1);
                                                    // Without a later separator, i stays on the phone
                                                    // line, and the lines after it are visited one by
                                                    // one like any other lines.
                                                    if (nextLineSeprataotr >= 0)
                                                    {
                                                        string phone1 = text;
                                                        string phone2 = string.Empty;
                                                        // An explicit "전화:" or "연락처:" line inside the block
                                                        // takes priority over the first phone line. Index 0
                                                        // cannot hold it, so > 0 is enough.
                                                        int phone2Index = Array.FindIndex(orderLines, i + 1, (o) => { 
                                                            // A new Regex is built for every element tested, and
                                                            // the search runs to the end of the array.
                                                            Regex rgx = new Regex(mParttenPhone2);
                                                            return rgx.Match(o).Success; 
                                                        });
                                                        // When no such line exists, phone2 stays empty and
                                                        // the hyphenated phone1 is used.
                                                        if (phone2Index > 0)
                                                        {
                                                            phone2 = Regex.Replace(orderLines.ElementAt(phone2Index).Trim(), mParttenPhone2Filter, string.Empty);
                                                        }

                                                        // Moves past the phone line so it is not added to
                                                        // the address.
                                                        ++i;
                                                        // Address lines are collected up to the phone2 line,
                                                        // or up to the separator when there is none. They
                                                        // are concatenated with no spaces.
                                                        while (i < (phone2Index > 0 ? phone2Index : nextLineSeprataotr))
                                                        {
                                                            string text2 = orderLines.ElementAt(i);
                                                            // Empty lines and lines that begin with "000000,"
                                                            // are left out of the address.
                                                            if (!string.IsNullOrEmpty(text2) && text2.IndexOf("000000,") != 0)
                                                            {
                                                                landLotBasedAddress = landLotBasedAddress + orderLines.ElementAt(i);
                                                            }
                                                            ++i;
                                                        }

                                                        // Hyphens are removed, so "010-1234-5678" is stored
                                                        // as "01012345678".
                                                        phone = string.IsNullOrEmpty(phone2) ? phone1.Replace("-", string.Empty).Trim() : phone2.Replace("-", string.Empty).Trim();
                                                        // Positioning just before the separator lets the
                                                        // outer loop's ++i land on it, so the next section
                                                        // is handled.
                                                        i = nextLineSeprataotr - 1;
                                                    }
                                                }
                                                else
                                                {
                                                    Match matchAmount = Regex.Match(text, mParttenAmount);
                                                    if (matchAmount != null && matchAmount.Success)
                                                    {
                                                        // The total is read from "합계:" and gives -1 if
                                                        // unreadable. Payment is parsed only after a
                                                        // positive total has been seen.
                                                        amount = YogiyoOrderParser.parseNumber(YogiyoOrderParser.filterPriceString(Regex.Replace(text, mParttenAmountFilter, string.Empty)), -1);
                                                    }
                                                    else
                                                    {
                                                        Match matchMenu = Regex.Match(text, mParttenMenu);
                                                        if (matchMenu != null && matchMenu.Success)
                                                        {
                                                            // Without a later separator the whole menu section
                                                            // is skipped and its lines are visited one by one as
                                                            // ordinary lines.
                                                            int menuEndIndex = findNextLineSeprator(orderLines, i + 1);
                                                            if (menuEndIndex >= 0)
                                                            {
                                                                // Reset for each menu block, so options never attach
                                                                // to an item from an earlier block.
                                                                DeliveryAppMenu lastMenu = null;
                                                                // Every line up to the next separator belongs to the
                                                                // menu block. Each line becomes an item, the
                                                                // delivery fee, or an option of the last item.
                                                                for (; i < menuEndIndex; ++i)
                                                                {
                                                                    // The loop starts at the section's first line, so
                                                                    // that line is matched again here and becomes the
                                                                    // first item.
                                                                    string menuText = orderLines.ElementAt(i);
                                                                    Match matchMenu2 = Regex.Match(menuText, mParttenMenu);
                                                                    if (matchMenu2 != null && matchMenu2.Success)
                                                                    {
                                                                        string menuName = string.Empty;
                                                                        int quantity = -1;
                                                                        int menuAmount = -1;
                                                                        int price = -1;

                                                                        Match matchQuantity = Regex.Match(menuText, mParttenMenuCount);
                                                                        if (matchQuantity != null && matchQuantity.Success)
                                                                        {
                                                                            // A menu line always starts with a count, so this
                                                                            // match succeeds; a count of 0 would make the
                                                                            // division below throw, and the outer catch would
                                                                            // then return null for the whole job.
                                                                            quantity = YogiyoOrderParser.parseNumber(matchQuantity.Value.Trim(), 0);
                                                                            menuText = Regex.Replace(menuText, mParttenMenuCount, string.Empty);
                                                                        }

                                                                        // The amount is taken from the end of the line after
                                                                        // the count is removed, and only that trailing
                                                                        // amount is cut from the name.
                                                                        Match matchMoney = Regex.Match(menuText, mParttenMoney);
                                                                        if (matchMoney != null && matchMoney.Success)
                                                                        {
                                                                            menuAmount = YogiyoOrderParser.parseNumber(matchMoney.Value.Trim(), 0);
                                                                            menuText = Regex.Replace(menuText, mParttenMoney, string.Empty);
                                                                        }

                                                                        // The unit price is the line total divided by the
                                                                        // quantity, as in 2 items for 18,000 giving 9,000. A
                                                                        // line with no leading count keeps quantity -1,
                                                                        // giving a negative price.
                                                                        price = menuAmount / quantity;

                                                                        menuName = menuText.Trim();

                                                                        // Lines up to the next empty line are taken as a
                                                                        // wrapped item name. With no empty line before the
                                                                        // separator, FindIndex gives -1 and no wrap is taken.
                                                                        int wrapEndIndex = Array.FindIndex(orderLines, i + 1, menuEndIndex - (i + 1), o => { return string.IsNullOrEmpty(o); });
                                                                        // Every line before that empty line is appended to
                                                                        // the name, including one indented like an option,
                                                                        // so such a line is not parsed as an option.
                                                                        if (wrapEndIndex > (i + 1))
                                                                        {
                                                                            ++i;
                                                                            // The loop stops with i on the empty line, and the
                                                                            // block loop's ++i then steps past it.
                                                                            for (; i < wrapEndIndex; ++i)
                                                                            {
                                                                                string subMenu = orderLines.ElementAt(i);
                                                                                // Strips the 3-space continuation indent and a
                                                                                // 7-space trailing pad before the wrapped text is
                                                                                // joined to the name.
                                                                                subMenu = Regex.Replace(subMenu, @"^\s{3}|\s{7}$", string.Empty);
                                                                                // Wrapped parts are joined with no added space.
                                                                                menuName += subMenu;
                                                                            }
                                                                        }

                                                                        // subMenu starts null and becomes a list only when
                                                                        // an option line follows this item.
                                                                        DeliveryAppMenu deliveryAppMenu = new DeliveryAppMenu
                                                                        {
                                                                            name = menuName.Trim(),
                                                                            quantity = quantity,
                                                                            amount = menuAmount,
                                                                            price = price,
                                                                            subMenu = null
                                                                        };
                                                                        listMenu.Add(deliveryAppMenu);
                                                                        lastMenu = deliveryAppMenu;
                                                                    }
                                                                    else
                                                                    {
                                                                        // The delivery fee is stored as an item with
                                                                        // quantity 1, named by its label with the trailing
                                                                        // colon removed.
                                                                        Match matchMenuDeliveryCharge = Regex.Match(menuText, mParttenMenuDeliveryCharge);
                                                                        // A fee line does not match the menu pattern because
                                                                        // it has no leading count, so it is tested only
                                                                        // after the item check fails.
                                                                        if (matchMenuDeliveryCharge != null && matchMenuDeliveryCharge.Success)
                                                                        {
                                                                            string menuName = string.Empty;
                                                                            // With quantity 1 the fee's price always equals its
                                                                            // amount.
                                                                            int quantity = 1;
                                                                            int menuAmount = 0;
                                                                            int price = 0;
                                                                            Match matchMoney = Regex.Match(menuText, mParttenMoney);
                                                                            if (matchMoney != null && matchMoney.Success)
                                                                            {
                                                                                menuAmount = YogiyoOrderParser.parseNumber(matchMoney.Value.Trim(), 0);
                                                                                price = menuAmount / quantity;
                                                                                menuText = Regex.Replace(menuText, mParttenMoney, string.Empty);
                                                                            }
                                                                            // For "배달료 :  3,000" the amount is cut, the rest is
                                                                            // trimmed to "배달료 :", and the filter leaves "배달료".
                                                                            menuName = Regex.Replace(menuText.Trim(), mParttenMenuDeliveryChargeMenuNameFilter, string.Empty);
                                                                            DeliveryAppMenu deliveryAppMenu = new DeliveryAppMenu
                                                                            {
                                                                                name = menuName,
                                                                                quantity = quantity,
                                                                                amount = menuAmount,
                                                                                price = price,
                                                                                subMenu = null
                                                                            };
                                                                            listMenu.Add(deliveryAppMenu);
                                                                            lastMenu = deliveryAppMenu;
                                                                        }
                                                                        else
                                                                        {
                                                                            // A line that matches none of the item, fee or
                                                                            // option patterns, such as an empty line, is
                                                                            // ignored.
                                                                            Match matchMenuSub = Regex.Match(menuText, mParttenMenuSub);
                                                                            if (matchMenuSub != null && matchMenuSub.Success)
                                                                            {
                                                                                // An option line needs a preceding item in the same
                                                                                // block, or lastMenu is null here.
                                                                                if(lastMenu.subMenu == null)
                                                                                {
                                                                                    // The list is created on the first option, so an
                                                                                    // item without options keeps subMenu null.
                                                                                    lastMenu.subMenu = new List<DeliveryAppSubMenu>();
                                                                                }
                                                                                string menuName = string.Empty;
                                                                                int quantity = 1;
                                                                                int price = 0;
                                                                                Match matchMoney = Regex.Match(menuText, mParttenMoney);
                                                                                if (matchMoney != null && matchMoney.Success)
                                                                                {
                                                                                    // Dividing by a quantity of 1 leaves the parsed
                                                                                    // amount unchanged, so "      extra sauce 500" gives
                                                                                    // 500.
                                                                                    price = YogiyoOrderParser.parseNumber(matchMoney.Value.Trim(), 0) / quantity;
                                                                                    menuText = Regex.Replace(menuText, mParttenMoney, string.Empty);
                                                                                }
                                                                                menuName = menuText.Trim();

                                                                                // Wraps for an option follow the same empty-line
                                                                                // rule as items, but only the 6-space indent is
                                                                                // stripped, with no trailing pad removed.
                                                                                int wrapEndIndex = Array.FindIndex(orderLines, i + 1, menuEndIndex - (i + 1), o => { return string.IsNullOrEmpty(o); });
                                                                                if (wrapEndIndex > (i + 1))
                                                                                {
                                                                                    ++i;
                                                                                    for (; i < wrapEndIndex; ++i)
                                                                                    {
                                                                                        string subMenu = orderLines.ElementAt(i);
                                                                                        subMenu = Regex.Replace(subMenu, mParttenMenuSubContinue, string.Empty);
                                                                                        menuName += subMenu;
                                                                                    }
                                                                                }

                                                                                DeliveryAppSubMenu deliveryAppSubMenu = new DeliveryAppSubMenu
                                                                                {
                                                                                    name = menuName.Trim(),
                                                                                    quantity = quantity,
                                                                                    price = price
                                                                                };
                                                                                // lastMenu can be the delivery-fee item, since the
                                                                                // fee also sets it, so an option after the fee
                                                                                // attaches to the fee.
                                                                                lastMenu.subMenu.Add(deliveryAppSubMenu);
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                                // Undoes the loop's final step so the outer ++i
                                                                // lands on the closing separator.
                                                                --i;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Match matchOrderDate = Regex.Match(text, mParttenOrderDate);
                                                            if (matchOrderDate != null && matchOrderDate.Success)
                                                            {
                                                                // The format's "(ddd)" expects the abbreviated
                                                                // weekday name in parentheses, as printed after the
                                                                // date.
                                                                string orderDateString = matchOrderDate.Value.Trim();
                                                                string transFormat = "yyyy년 M월 d일 (ddd)";
                                                                // The time is expected on the line right after the
                                                                // date, and ++i below skips that line. The date is
                                                                // the last line of the slip when there is no next
                                                                // line, and that throws.
                                                                Match matchOrderTime = Regex.Match(orderLines.ElementAt(i + 1), mParttenOrderTime);
                                                                if (matchOrderTime != null && matchOrderTime.Success)
                                                                {
                                                                    // Only the matched time text is added, joined with a
                                                                    // single space, and the format gains the AM/PM
                                                                    // designator and time to match it.
                                                                    orderDateString += @" " + matchOrderTime.Value.Trim();
                                                                    transFormat += " tt h:mm";
                                                                }

                                                                DateTime dateTime;
                                                                // The date is parsed with the current culture, so
                                                                // the Korean 년/월/일 and 오전/오후 text match only under a
                                                                // Korean culture. Otherwise the raw text is kept
                                                                // instead of "yyyy-MM-dd HH:mm:ss".
                                                                orderDateTime = DateTime.TryParseExact(orderDateString, transFormat, null, System.Globalization.DateTimeStyles.None, out dateTime) ? dateTime.ToString("yyyy-MM-dd HH:mm:ss") : orderDateString;

                                                                // This step runs whether or not the time matched, so
                                                                // the line after the date is always skipped.
                                                                ++i;
                                                            }
                                                            else if (amount > 0)
                                                            {
                                                                // Only a section that comes after a positive total
                                                                // is read as payment, and only its first line is
                                                                // tested; the section's later lines are then visited
                                                                // as ordinary lines.
                                                                payment = YogiyoOrderParser.parsePayment(text.Trim());
                                                            }
                                                            else
                                                            {
                                                                // A section of any other kind is taken as the
                                                                // customer request, joined without separators up to
                                                                // the next separator.
                                                                int requestEndIndex = findNextLineSeprator(orderLines, i + 1);
                                                                // Without a later separator the request section is
                                                                // ignored and i stays on its first line.
                                                                if (requestEndIndex > 0)
                                                                {
                                                                    // The section's first line is included, and a second
                                                                    // request section is appended straight onto the
                                                                    // trimmed text of the first.
                                                                    for (; i < requestEndIndex; ++i)
                                                                    {
                                                                        request += orderLines.ElementAt(i);
                                                                    }
                                                                    
                                                                    if(!string.IsNullOrEmpty(request))
                                                                    {
                                                                        request = request.Trim();
                                                                    }

                                                                    // Steps back once so the outer ++i lands on the
                                                                    // separator that closes the request, which then
                                                                    // starts the next section.
                                                                    --i;
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Outside separator handling, the order number is the
                                            // line that follows the "주문 번호" caption.
                                            Match matchOrderNumber = Regex.Match(text, mParttenOrderNumber);
                                            // Only lines the outer loop visits are tested, so a
                                            // caption inside a section that a handler consumed is
                                            // never seen.
                                            if (matchOrderNumber != null && matchOrderNumber.Success)
                                            {
                                                // ElementAtOrDefault gives null when the caption is
                                                // the last line, and the order number then stays
                                                // empty.
                                                string text2 = orderLines.ElementAtOrDefault(i + 1);
                                                if (text2 != null)
                                                {
                                                    orderNumber = text2.Trim();
                                                    // Skips the number line so it is not tested again as
                                                    // a caption or section line.
                                                    ++i;
                                                }
                                            }
                                        }
                                    }
                                }

                                // The first non-empty payload always produces a result, even when
                                // no section matched and every field keeps its default.
                                return new OrderPaper
                                {
                                    rawData = receivedPage,
                                    orderPaperType = orderPaperType,
                                    payment = payment,
                                    request = request,
                                    orderNumber = orderNumber,
                                    orderDateTime = orderDateTime,
                                    orderStore = orderStore,
                                    landLotBasedAddress = landLotBasedAddress,
                                    roadNameAddress = roadNameAddress,
                                    phone = phone,
                                    listMenu = listMenu,
                                    amount = amount
                                };

                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached when the payload list is null or every payload is empty, and also after any
            // exception, such as an option line with no preceding item or a date on the last line.
            return null;
        }
    }
}
