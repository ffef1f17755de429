// Stand-in for the card reader behind the card-terminal stand-ins (KFTCAsyncforPOS, TorleLix): how
// it reads the number held to it. Not a project: both stand-ins compile this file in (Compile Link).
namespace CardReader
{
    static class CardNumbers
    {
        static bool IsDigits(string s)
        {
            foreach (char c in s) if (c < '0' || c > '9') return false;
            return s.Length > 0;
        }

        /// <summary> 13 to 19 digits passing the Luhn check. </summary>
        public static bool IsCardNumber(string s)
        {
            if (!IsDigits(s) || s.Length < 13 || s.Length > 19) return false;
            int sum = 0;
            for (int i = 0; i < s.Length; i++)
            {
                int d = s[s.Length - 1 - i] - '0';
                if (i % 2 == 1) d = d * 2 > 9 ? d * 2 - 9 : d * 2;
                sum += d;
            }
            return sum % 10 == 0;
        }

        /// <summary> A cash-receipt id: a phone, business or card number. </summary>
        public static bool IsCashId(string s)
        {
            return IsDigits(s) && s.Length >= 10 && s.Length <= 19;
        }

        public static string CardName(string strCard)
        {
            if (!IsCardNumber(strCard)) return "";
            switch (strCard[0])
            {
                case '3': return "AMEX";
                case '4': return "VISA";
                case '5': return "MASTER";
                default: return "국내카드";
            }
        }
    }
}
