/*
 * Static string helpers for an order-handling app. They cover Korean phone, postal-code and
 * address formatting, mapping order-status and payment codes to Korean labels, byte-length checks
 * under Korean code pages for SMS/LMS choice and fixed-width text, hashing, DES and AES round
 * trips, and order summaries. Most methods are independent and keep no state; only Encrypt and
 * Decrypt share the static Skey bytes, and only Encoding_EUCKR is shared by ByteSubstring. Some
 * methods catch every exception and return a fallback, while others let parse or crypto errors
 * reach the caller, so check each one before relying on it.
 */
using System;
using System.Text;
using System.Linq;
using System.Xml;

using System.Management;

using System.IO;
using System.Security.Cryptography;

using System.Windows.Forms;
using System.Net.Sockets;

using System.Data;

using Newtonsoft.Json.Linq;



using System.Timers;



using System.Net.NetworkInformation;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting.Messaging;
using System.Net.Mail;
using System.Web;
using System.Media;
using System.Runtime.InteropServices.ComTypes;
using System.Net.Security;
using System.ServiceProcess;
using Newtonsoft.Json;

using shortid.Configuration;

namespace QUADARIO.MyCall.App.Utils
{
    public static class StringUtil
    {
        public static bool IsEmailValid(string emailaddress)
        {
            try
            {
                MailAddress m = new MailAddress(emailaddress);

                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Extension that inserts dashes by digit count: 8 "12345678" gives "1234-5678", 11
        /// "01012345678" gives "010-1234-5678", 9 gives 2-3-4 groups; any other length, or any
        /// exception, returns the input unchanged.
        /// </summary>
        public static String toPhoneNumFormat(this string strPhoneNumber)
        {
            string sRet = string.Empty;

            try
            {
                sRet = strPhoneNumber;

                if (string.IsNullOrEmpty(strPhoneNumber))
                {
                    return strPhoneNumber;
                }

                // 암호화된 전화 번호는 변수 치환 하지 않는다.
                if (string.Compare(QUADARIO.MyCall.App.CoupangEats.CoupangEatsOrderManager.NAME, strPhoneNumber) == 0)
                {
                    return strPhoneNumber;
                }

                int len = strPhoneNumber.Length;

                switch (len)
                {
                    case 8:
                        sRet = strPhoneNumber.Substring(0, 4) + '-' + strPhoneNumber.Substring(4, 4);
                        break;

                    case 9:
                        sRet = strPhoneNumber.Substring(0, 2) + '-' + strPhoneNumber.Substring(2, 3) + '-' + strPhoneNumber.Substring(5, 4);
                        break;

                    // For 10 digits only a "02" prefix gets a 2-digit area code ("0212345678"
                    // gives "02-1234-5678"); "01" and every other prefix share the same 3-3-4
                    // split.
                    case 10:
                        string sPrefix = strPhoneNumber.Substring(0, 2);

                        if (string.Compare(sPrefix, "01") == 0)
                        {
                            sRet = strPhoneNumber.Substring(0, 3) + '-' + strPhoneNumber.Substring(3, 3) + '-' + strPhoneNumber.Substring(6, 4);
                        }
                        else if (string.Compare(sPrefix, "02") == 0)
                        {
                            sRet = strPhoneNumber.Substring(0, 2) + '-' + strPhoneNumber.Substring(2, 4) + '-' + strPhoneNumber.Substring(6, 4);
                        }
                        else
                        {
                            sRet = strPhoneNumber.Substring(0, 3) + '-' + strPhoneNumber.Substring(3, 3) + '-' + strPhoneNumber.Substring(6, 4);
                        }

                        break;

                    case 11:
                        sRet = strPhoneNumber.Substring(0, 3) + '-' + strPhoneNumber.Substring(3, 4) + '-' + strPhoneNumber.Substring(7, 4);
                        break;

                    // For 12 digits a leading "0504" keeps four digits in the first group
                    // ("050412345678" gives "0504-1234-5678"); otherwise the split is 3-5-4.
                    case 12:
                        if (strPhoneNumber.IndexOf("0504") == 0)
                        {
                            // 4자리 국번
                            sRet = strPhoneNumber.Substring(0, 4) + '-' + strPhoneNumber.Substring(4, 4) + '-' + strPhoneNumber.Substring(8, 4);
                        }
                        else
                        {
                            sRet = strPhoneNumber.Substring(0, 3) + '-' + strPhoneNumber.Substring(3, 5) + '-' + strPhoneNumber.Substring(8, 4);
                        }

                        break;

                    default:
                        sRet = strPhoneNumber;
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);

                sRet = strPhoneNumber;
            }

            return sRet;    
        }

        /// <summary>
        /// Null or empty input gives an empty string, not null; Replace already removes every dash,
        /// so the loop ends after its first pass.
        /// </summary>
        public static string RemoveDash(string sText)
        {
            string sRet = string.Empty;

            if (string.IsNullOrEmpty(sText))
            {
                return sRet;
            }

            sRet = sText;

            while (sRet.IndexOf("-") >= 0)
            {
                sRet = sRet.Replace("-", "");
            }

            return sRet;
        }

        /// <summary>
        /// "123456" becomes "123-456" and a 5-character code is returned as is; null, empty or any
        /// other length yields an empty string.
        /// </summary>
        public static string toZipcodeFormat(string sText)
        {
            string sRet = string.Empty;

            if (string.IsNullOrEmpty(sText))
            {
                return sRet;
            }

            int len = sText.Length;
            if (len == 6)
            {
                sRet = sText.Insert(3, "-");
            }
            else if (len == 5)
            {
                sRet = sText;
            }

            return sRet;
        }

        /// <summary>
        /// Case-insensitive; null or empty maps to the same label as "S", and any unknown code
        /// yields an empty string.
        /// </summary>
        public static string convOrderStatusStr(string sOrderStatus)
        {
            string sRet = string.Empty;

            if (string.IsNullOrEmpty(sOrderStatus) || string.Compare(sOrderStatus, "S", true) == 0)
            {
                sRet = "배송 전";
            }
            else if (string.Compare(sOrderStatus, "D", true) == 0)
            {
                sRet = "배송 중";
            }
            else if (string.Compare(sOrderStatus, "C", true) == 0)
            {
                sRet = "주문취소";
            }
            else if (string.Compare(sOrderStatus, "F", true) == 0)
            {
                sRet = "완료";
            }

            return sRet;
        }

        /// <summary>
        /// Exact, case-sensitive match on one-letter codes; null and unknown codes both return an
        /// empty string, which the two-argument overload relies on to apply its default.
        /// </summary>
        public static string convPayMethodStr(string sCode)
        {
            string sPayMethodStr = "";

            if (sCode == "C")
            {
                sPayMethodStr = "카드";
            }
            else if (sCode == "S")
            {
                sPayMethodStr = "현금";
            }
            else if (sCode == "P")
            {
                sPayMethodStr = "선결제";
            }
            else if (sCode == "F")
            {
                sPayMethodStr = "간편결제";
            }
            else if (sCode == "N")
            {
                sPayMethodStr = "미수";
            }
            else if (sCode == "M")
            {
                sPayMethodStr = "복합결제";
            }

            return sPayMethodStr;
        }

        /// <summary>
        /// Falls back to defaultPaymentMethod only when the code maps to no label.
        /// </summary>
        public static string convPayMethodStr(string sCode, string defaultPaymentMethod)
        {
            string sRet = convPayMethodStr(sCode);
            if (string.IsNullOrEmpty(sRet))
            {
                return defaultPaymentMethod;
            }
            return sRet;
        }

        /// <summary>
        /// Returns the inner text of the first node matching xpath, or an empty string when nothing
        /// matches; malformed XML or an invalid xpath throws to the caller.
        /// </summary>
        public static string GetXmlNodeValue(string sXML, string xpath)
        {
            string sRet = string.Empty;

            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the XML are not fetched
            // while loading.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(sXML);
            // Returns a node list of the matching elements
            XmlNodeList nodeLst = xmldoc.SelectNodes(xpath);
            // The XmlNodeList indexer returns null for an out-of-range index, so this check covers
            // an empty match list.
            if (nodeLst != null && nodeLst[0] != null)
            {
                sRet = nodeLst[0].InnerText;
            }

            return sRet;
        }

        /// <summary>
        /// True only for text that fits Int32 under the current culture; "12.5", overflowing values
        /// and null all give false.
        /// </summary>
        public static bool IsNumber(string text)
        {
            int i;
            return Int32.TryParse(text, out i);
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for null, and format or overflow errors are caught, so 0 is
        /// also the result for any bad input.
        /// </summary>
        public static int StringToIntWithoutExcept(string strNo)
        {
            try
            {
                return Convert.ToInt32(strNo);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Drops the leading region part of sAddr1 and appends sAddr2: sAddr1 "AA구 BB로" with sAddr2
        /// "3층" gives "BB로 3층"; sAddr2 must be non-null whenever either branch runs, and an empty
        /// string is returned when neither branch matches.
        /// </summary>
        public static string toAddressFormat(string sAddr1, string sAddr2)
        {
            string sRet = string.Empty;
            if (!string.IsNullOrEmpty(sAddr1))
            {
                //서초구 등
                if (sAddr1.IndexOf("구 ") > 0)
                {
                    sRet = sAddr1.Substring(sAddr1.LastIndexOf("구 ") + 2).Trim() + " " + sAddr2.Trim();
                }
                else if (sAddr1.IndexOf(" ") > 0)
                {
                    // Without a "구 " marker, only the text after the last space of sAddr1 is kept.
                    sRet = sAddr1.Substring(sAddr1.LastIndexOf(" ")).Trim() + " " + sAddr2.Trim();
                }
            }

            return sRet;
        }

        /// <summary>
        /// Chooses the message type from the encoded byte length: up to 80 bytes is "SMS", 81 to
        /// 2000 is "LMS"; empty input and anything over 2000 bytes keep the initial "SMS".
        /// </summary>
        public static string GetMsgType(string sMsg)
        {
            string sRet = "SMS";

            if (string.IsNullOrEmpty(sMsg))
            {
                return sRet;
            }

            int nByte = GetTextLength(sMsg);
            if (nByte <= 80)
            {
                sRet = "SMS";
            }
            else if (nByte > 80 && nByte <= 2000)
            {
                sRet = "LMS";
            }

            return sRet;
        }

        /// <summary>
        /// Counts bytes in the Korean code page, where ASCII characters take one byte and Hangul
        /// two; null input throws.
        /// </summary>
        public static int GetTextLength(string src)
        {
            return Encoding.GetEncoding("ks_c_5601-1987").GetBytes(src).Length;
        }

        /// <summary>
        /// Strips the leading "*" from the double hash, leaving 40 uppercase hex characters.
        /// </summary>
        public static string GenToken(string sData)
        {
            return ConvertToMySql_Password(sData).Replace("*", "");
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-1 twice and returns "*" plus 40 uppercase hex digits,
        /// the layout of MySQL's native PASSWORD() output; equal inputs always give equal tokens.
        /// </summary>
        public static string ConvertToMySql_Password(string key)
        {
            byte[] asciiBytes = Encoding.UTF8.GetBytes(key);

            var sha1 = new System.Security.Cryptography.SHA1Managed();
            var hashArr = sha1.ComputeHash(sha1.ComputeHash(asciiBytes));

            var hex = new StringBuilder(hashArr.Length);
            foreach (byte item in hashArr)
            {
                hex.Append(item.ToString("X2"));
            }

            return "*" + hex.ToString();
        }

        /// <summary>
        /// DES with the default CBC mode and PKCS7 padding; the same Skey bytes serve as both key
        /// and IV, so identical plaintexts produce identical Base64 output, which Decrypt reverses.
        /// </summary>
        public static string Encrypt(string p_data)
        {
            if (string.IsNullOrEmpty(p_data)) return "";

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Skey;
            des.IV = Skey;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms,
                    des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] b = Encoding.UTF8.GetBytes(p_data.ToCharArray());
                    cs.Write(b, 0, b.Length);
                    // FlushFinalBlock writes the last padded block into ms before the stream is
                    // read; without it the output would be truncated.
                    cs.FlushFinalBlock();
                }
                return Convert.ToBase64String((ms.ToArray()));
            }
        }

        /// <summary>
        /// Reverses Encrypt using the same Skey bytes; input that is not Base64, or that was not
        /// produced with this key, throws rather than returning a fallback.
        /// </summary>
        public static string Decrypt(string p_data)
        {
            if (string.IsNullOrEmpty(p_data)) return "";

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Skey;
            des.IV = Skey;

            using (var m = new MemoryStream())
            {
                using (var c = new CryptoStream(m, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    var data = Convert.FromBase64String(p_data);

                    if (data.Length < 1) return "";

                    c.Write(data, 0, data.Length);
                    c.FlushFinalBlock();

                    // The buffer is read inside the using block, after FlushFinalBlock has written
                    // the final block, so the decrypted bytes are complete.
                    return Encoding.UTF8.GetString(m.ToArray());
                }
            }
        }

        /// <summary>
        /// AES-CBC with PKCS7 and a fixed IV, returning Base64; setting Key after KeySize resizes
        /// the key to the UTF-8 length of key, so it must be 16, 24 or 32 bytes or the setter
        /// throws.
        /// </summary>
        public static string AES_encrypt(String Input, string key)
        {
            RijndaelManaged aes = new RijndaelManaged();
            aes.KeySize = 256;
            aes.BlockSize = 128;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Encoding.UTF8.GetBytes(key);
            aes.IV = new byte[16];
            var encrypt = aes.CreateEncryptor(aes.Key, aes.IV);
            byte[] outputBytes = null;
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, encrypt, CryptoStreamMode.Write))
                {
                    byte[] inputBytes = Encoding.UTF8.GetBytes(Input);
                    cs.Write(inputBytes, 0, inputBytes.Length);
                }
                // Read after the inner using ends because disposing the CryptoStream writes the
                // final padded block; MemoryStream.ToArray still works once the stream is closed.
                outputBytes = ms.ToArray();
            }
            return Convert.ToBase64String(outputBytes);
        }

        /// <summary>
        /// Mirror of AES_encrypt with the same key rules and IV; bad Base64, a wrong key or bad
        /// padding throws to the caller.
        /// </summary>
        public static string AES_decrypt(String Input, string key)
        {
            RijndaelManaged aes = new RijndaelManaged();
            aes.KeySize = 256;
            aes.BlockSize = 128;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = System.Text.Encoding.UTF8.GetBytes(key);
            aes.IV = new byte[16];
            var decrypt = aes.CreateDecryptor();
            byte[] outputBytes = null;
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, decrypt, CryptoStreamMode.Write))
                {
                    byte[] inputBytes = Convert.FromBase64String(Input);
                    cs.Write(inputBytes, 0, inputBytes.Length);
                }

                outputBytes = ms.ToArray();
            }
            return Encoding.UTF8.GetString(outputBytes);
        }

        /// <summary>
        /// EUC-KR encoding used by ByteSubstring to measure and cut text.
        /// </summary>
        public static readonly Encoding Encoding_EUCKR = Encoding.GetEncoding("euc-kr");

        /// <summary>
        /// Shared key bytes for Encrypt and Decrypt, which also use them as the IV; changing them
        /// makes previously encrypted values undecryptable.
        /// </summary>
        private static byte[] Skey = Encoding.ASCII.GetBytes("CHANGEME");

        /**
         * 전화번호 정규화 (order_from 이랑 같이 봐야 함.)
         * @param order
         * @return
         */
        public static String getOrderTelNumber(Model.Order order)
        {
            try
            {
                // Baemin orders with a non-empty ORDER_TEL_NUM use that number; every other case
                // uses CUSTOMER_TEL_NUM. Any exception, such as a null order, falls through to the
                // empty-string return.
                return toPhoneNumFormat(Model.OrderFrom.getFrom(order.ORDER_FROM) == Model.OrderFrom.DELIVERY_APP_BAEMIN && !string.IsNullOrEmpty(order.ORDER_TEL_NUM) ? order.ORDER_TEL_NUM : order.CUSTOMER_TEL_NUM);
            }
            catch (Exception)
            {

            }
            return string.Empty;
        }


        /// <summary>
        /// Lists only the non-zero units, e.g. 1 h 0 m 5 s gives "1 시간 5 초"; a span with only
        /// minutes keeps a trailing space, and a zero span gives "0 seconds".
        /// </summary>
        public static string TimeSpanToReadableString(this TimeSpan span)
        {
            string formatted = string.Format("{0}{1}{2}{3}",
                span.Duration().Days > 0 ? string.Format("{0:0} 일 ", span.Days) : string.Empty,
                span.Duration().Hours > 0 ? string.Format("{0:0} 시간 ", span.Hours) : string.Empty,
                span.Duration().Minutes > 0 ? string.Format("{0:0} 분 ", span.Minutes) : string.Empty,
                span.Duration().Seconds > 0 ? string.Format("{0:0} 초", span.Seconds) : string.Empty);

            if (formatted.EndsWith(", ")) formatted = formatted.Substring(0, formatted.Length - 2);

            if (string.IsNullOrEmpty(formatted)) formatted = "0 seconds";

            return formatted;
        }

        /// <summary>
        /// 주문 메뉴 리스트 요약
        /// </summary>
        /// <param name="order"></param>
        public static string getOrderMenuSummary(Model.Order order, int maxLine = 3, string separator = "\r\n")
        {
            // Builds "name x qty" lines joined by separator; with maxLine 3 and 5 items the result
            // is two item lines, then a third line "외 3건" (5 - 2), and the loop stops. When
            // maxLine is 0 or less, every item is listed.
            var desc = string.Empty;

            if (order != null)
            {
                // Program.UseV2 selects which item list the summary reads: OrderGoodsList or
                // mLstOrderDetail.
                if (Program.UseV2)
                {
                    if (order.OrderGoodsList != null)
                    {
                        int line = 0;
                        for (int i = 0; i < order.OrderGoodsList.Count; i++)
                        {
                            var goods = order.OrderGoodsList.ElementAt(i);
                            if (goods == null) continue;

                            if (maxLine > 0)
                            {
                                // Once line reaches maxLine - 1 and more than maxLine items exist,
                                // the last slot shows the remaining count; with exactly maxLine
                                // items all of them are listed.
                                desc += (line >= (maxLine - 1) && order.OrderGoodsList.Count > maxLine) ? (separator + "외 " + (order.OrderGoodsList.Count - (maxLine - 1)).ToString("#,##0") + "건") : (string.IsNullOrEmpty(desc) ? string.Empty : separator) + goods.NAME + " x " + goods.QUANTITY.ToString("#,##0");

                                // Stops once maxLine entries, counting the "외" line, have been
                                // written.
                                if (++line > (maxLine - 1)) break;
                            }
                            else
                            {
                                desc += (string.IsNullOrEmpty(desc) ? string.Empty : separator) + goods.NAME + " x " + goods.QUANTITY.ToString("#,##0");
                            }
                        }
                    }
                }
                else
                {
                    if (order.mLstOrderDetail != null && order.mLstOrderDetail.Count > 0)
                    {
                        int line = 0;
                        for (int i = 0; i < order.mLstOrderDetail.Count; i++)
                        {
                            var detail = order.mLstOrderDetail.ElementAt(i);

                            if (detail == null) continue;

                            if (maxLine > 0)
                            {
                                desc += (line >= (maxLine - 1) && order.mLstOrderDetail.Count > maxLine) ? (separator + "외 " + (order.mLstOrderDetail.Count - (maxLine - 1)).ToString("#,##0") + "건") : (string.IsNullOrEmpty(desc) ? string.Empty : separator) + detail.GOODS_NAME + " x " + detail.QTY.ToString("#,##0");

                                if (++line > (maxLine - 1)) break;
                            }
                            else
                            {
                                desc += (string.IsNullOrEmpty(desc) ? string.Empty : separator) + detail.GOODS_NAME + " x " + detail.QTY.ToString("#,##0");
                            }
                        }
                    }
                }
            }

            return desc;
        }


        /// <summary>
        /// 바이트 문자열 처리  
        /// <param name="text">처리할 문자열<param>
        /// <param name="byteLength">처리할 문자열의 바이트 길이<param>
        /// <param name="defaultValue">유니코드변환중 예외처리발생시 리턴할 입력값<param>
        /// </summary>
        /// <returns></returns>
        public static string ByteSubstring(string text, int byteLength, string defaultValue = null)
        {
            // Returns text unchanged when it fits; a null text or any encoding error returns
            // defaultValue.
            try
            {
                byte[] textBytes = Encoding_EUCKR.GetBytes(text);
                if (textBytes.Length > byteLength)
                {
                    int pos = 0;
                    while (pos < byteLength) pos += textBytes[pos] > 0x7f ? 2 : 1;
                    return Encoding.Default.GetString(textBytes, 0, byteLength - (pos > byteLength ? 1 : 0));
                }
                return text;
            }
            catch (Exception)
            {

            }
            return defaultValue;
        }

        /// <summary>
        /// maximum의 byte 길이내의 문자열을 리턴
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string SubStringWidthPad(string str, int len)
        {
            // Cuts str to at most len bytes in Encoding.Default and then pads it with spaces to
            // exactly len bytes.
            int nLen = Encoding.Default.GetByteCount(str);
            if (nLen > len)
            {
                int i = 0;
                //문자열을 거꾸로 돌면서 byte 계산   
                for (i = str.Length - 1; nLen > len; i--)
                {
                    if (str[i] > 127)//multibyte    
                        nLen -= 2;
                    else                //asc    
                        nLen -= 1;
                }

                str = str.Substring(0, i + 1);
                nLen = Encoding.Default.GetByteCount(str);
            }
            str = str.PadRight(str.Length + len - nLen);

            return str;
        }

        public static bool isEncryptedPhoneNumber(string phone)
        {
            try
            {
                // Dashes and spaces are removed first, so "050-1234-5678" counts; a null phone
                // throws inside and returns false.
                if (phone.Replace("-", string.Empty).Replace(" ", string.Empty).Trim().IndexOf("050") == 0) return true;
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// 콘솔앱에서는 IsNullOrWhiteSpace 를 인식하지 못하는 오류가 있어서 확장함수로 만듬.
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            // Works as an extension call even on a null reference because it is a static method;
            // whitespace-only strings trim to empty and return true.
            if (value == null)
            {
                return true;
            }

            return string.IsNullOrEmpty(value.Trim());
        }


        /// <summary>
        /// Shorten ID 를 생성한다
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string generateShortId(int length = 10)
        {
            // Delegates to the shortid library with the requested length, 10 by default.
            return shortid.ShortId.Generate(new GenerationOptions(false, true, length));
        }

    }
}
