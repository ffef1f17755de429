/*
 * Text helpers for fixed-width payment messages and receipt lines: control-character separators,
 * one-based substrings, and width measurement in which a non-ASCII character counts as two
 * columns. GetByteSize is the shared width measure. The padding helpers subtract it from a fixed
 * width, and ClassDllUse uses it for the request length.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows;

namespace QUADARIO.MyCall.App.Payment
{
    public static class ClassUtil
    {
        /// <summary>
        /// FS separates response fields, and ETX ends a request and is stripped from replies.
        /// </summary>
        public static string FS  = Convert.ToChar(0x1C).ToString();  //내부 구분 
        public static string SI  = Convert.ToChar(0x0F).ToString();
        public static string STX = Convert.ToChar(0x02).ToString();
        public static string ETX = Convert.ToChar(0x03).ToString();

        public enum Align { left, right };

        public static string SPACE(int nNum)
        {
            return "".PadRight(nNum);
        }

        public static byte[] ToByteArray(string sStr)
        {
            return Encoding.Default.GetBytes(sStr);
        }

        public static string ToStringKor(byte[] data)
        {
            // Replies are decoded as EUC-KR, while ToByteArray encodes with Encoding.Default.
            // Trimming NUL characters drops the unused tail of the fixed response buffer.
            return Encoding.GetEncoding("EUC-KR").GetString(data).Trim('\0');
        }

        public static string Mid(string str, int start, int length)
        {
            // Positions are one-based. A start below 1 or a negative length throws, and null or
            // zero length gives "". A start past the end gives "", and an overrun returns the
            // rest, so Mid("ABCDE", 4, 5) is "DE".
            if (start <= 0)
            {
                throw new ArgumentException("Argument Length Zero");
            }
            if (length < 0)
            {
                throw new ArgumentException("Argument Length Zero");
            }
            if (length == 0 || str == null)
            {
                return "";
            }
            int strLen = str.Length;
            if (start > strLen)
            {
                return "";
            }
            if (start + length > strLen)
            {
                return str.Substring(start - 1);
            }
            return str.Substring(start - 1, length);
        }

        public static string MidC(string str, int startPoint, int strLength)
        {
            string result = "";
            int nCurPos =0;
            // A character adds 2 to the running end column when Asc is negative, otherwise 1. It
            // is kept when that column is greater than startPoint and at most startPoint +
            // strLength. If "가" gives a negative Asc, "AB가C" with 1 and 3 has end columns 1, 2, 4
            // and 5, so the result is "B가".
            for (int nPos = 1; nPos <= str.Length; nPos++)
            {
                if (Asc(ClassUtil.Mid(str, nPos, 1)) < 0) // 한글 검증루틴
                {
                    nCurPos += 2; // 한글이면 변수에 2더함
                }
                else
                {
                    nCurPos++;  // 영문, 숫자,공백,특수문자 이면 값 추가
                }

                if (((startPoint < nCurPos) && (nCurPos <= (startPoint + strLength))))
                {
                    result += ClassUtil.Mid(str, nPos, 1);
                }
            }
            return result.Trim();
        }

        static int Asc(string str)
        {
            if (String.IsNullOrEmpty(str))
            {
                throw new ArgumentException("Argument Length Zero");
            }
            return Asc(str[0]);
        }
        public static int Asc(char chr)
        {
            int c = Convert.ToInt32(chr);

            // A two-byte encoding is swapped on little-endian hardware so that ToInt16 reads the
            // lead byte as the high byte. A lead byte of 0x80 or above therefore gives the
            // negative value that MidC tests for.
            if (c < 128) { return c; }
            try
            {
                var e = Encoding.Default;
                char[] chars = { chr };

                if (e.IsSingleByte)
                {
                    var b = new byte[1];
                    e.GetBytes(chars, 0, 1, b, 0);
                    return b[0];
                }
                var bytes = new byte[2];
                if (e.GetBytes(chars, 0, 1, bytes, 0) == 1) { return bytes[0]; }
                if (BitConverter.IsLittleEndian)
                {
                    byte swap = bytes[0];
                    bytes[0] = bytes[1];
                    bytes[1] = swap;
                }
                return BitConverter.ToInt16(bytes, 0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //함수명 : getMsgLenByte
        //함수설명 : 입력 문자 길이 구하기
        public static int GetByteSize(string strValue)
        {
            // Starts from the character count and adds one for each character that the ASCII round
            // trip turns into 0x3F, so "가A" measures 3.
            if (String.IsNullOrEmpty(strValue)) return 0;

            int nLen = strValue.Length;

            System.Text.ASCIIEncoding sAscii = new System.Text.ASCIIEncoding();
            Byte[] bytes = sAscii.GetBytes(strValue);
            string strAscii = sAscii.GetString(bytes);

            for (int i = 0; i <= strAscii.Length - 1; i++)
            {
                if (Asc(strAscii[i]).Equals(0x3F))
                {
                    nLen++;
                }
            }

            return nLen;
        }

        public static string MakeAlignMsg(string sLeft, string sRight)
        {
            int nSize = ClassUtil.GetByteSize(sLeft);
            // sLeft must measure at most 24 columns, because a negative width makes PadRight
            // throw.
            int nPadSize = 24 - nSize;
            return sLeft + "".PadRight(nPadSize) + sRight;
        }

        public static string MaskZeroPadding(string sData, Align aAlign, int nLen)
        {
            string sRes = "";

            int nSize = GetByteSize(sData);

            // nLen must be at least the data's width, or the string constructor throws. For
            // example, "123" aligned right to 6 gives "000123".
            String strPadLeftWith = new string('0', nLen - nSize);

            if (aAlign == Align.left)
            {
                sRes = sData + strPadLeftWith;
            }
            else if (aAlign == Align.right)
            {
                sRes = strPadLeftWith + sData;
            }

            return sRes;
        }

        public static string MakeMoneyMsg(string sTitle, string sAmt, int nOpt, Boolean isCancel)
        {
            Boolean bDouble = false;

            // Bit 32 of nOpt selects the double-width layout.
            if ((nOpt & 32) > 0)
            {
                bDouble = true;
            }

            string sAmt_out;
            if (Convert.ToInt32(sAmt) == 0)
            {
                sAmt_out = "0 원";
            }
            else if (isCancel)
            {
                // The #,000 pattern forces at least three digits, so 5 prints as 005 and 1500 as
                // 1,500.
                sAmt_out = string.Format("-{0:#,000} 원",
                    Convert.ToDecimal(sAmt, CultureInfo.InvariantCulture.NumberFormat));
            }
            else
            {
                sAmt_out = string.Format("{0:#,000} 원",
                    Convert.ToDecimal(sAmt, CultureInfo.InvariantCulture.NumberFormat));
            }

            int nAmtSize = GetByteSize(sAmt_out);
            int nStrSize = GetByteSize(sTitle);
            // "TOTAL" with "1,500 원" (8 columns) gets 42 - 5 - 8 = 29 spaces. In double width both
            // widths double and the padding is halved: (42 - 10 - 16) / 2 = 8.
            int nPadSize = 42 - nStrSize - nAmtSize;

            if (bDouble)
            {
                nStrSize = nStrSize * 2;
                nAmtSize = nAmtSize * 2;
                nPadSize = (42 - nStrSize - nAmtSize) / 2;
            }

            return sTitle + "".PadRight(nPadSize) + sAmt_out;
        }

    }
}
