/*
 * Static helpers turn raw codes from delivery-agency and terminal payment data into display text
 * or status strings, and split a combined unique ID back into its order number. Each method
 * catches every exception and falls back to a fixed result instead of throwing.
 */
namespace DeliveryAgency.FenraTo
{
    public class CommonCode
    {
        /**
         * 대기상태 코드에 해당하는 화면출력용 문구 반환
         */
        public static string getWaitStateDisplayText(string waitstate)
        {
            try
            {
                // Comparisons ignore case, so "s" and "S" both give 원활 (smooth); a null code
                // matches nothing and falls through to the default.
                if (string.Compare(waitstate, "S", true) == 0)
                {
                    return "원활";
                }
                if (string.Compare(waitstate, "D", true) == 0)
                {
                    return "지연";
                }
                if (string.Compare(waitstate, "O", true) == 0)
                {
                    return "폭주";
                }
            }
            catch (System.Exception e)
            {

            }
            // Any code other than S, D or O, including null, is shown as 알 수 없음 (unknown).
            return "알 수 없음";
        }

        /**
         * Unique ID (Order_No + User_ID) 분해
         */
        public static int splitUniqeIdToMyBellOrder(string uniqueId, out string uid, out string orderNo)
        {
            uid = string.Empty;
            orderNo = string.Empty;
            try
            {
                // The first 14 characters are the order number and the rest is the user ID:
                // "ORD00000000001abc" gives orderNo "ORD00000000001" and uid "abc". A string of 14
                // or fewer characters is all order number, with an empty uid.
                if (uniqueId.Length > 14)
                {
                    orderNo = uniqueId.Substring(0, 14);
                    uid = uniqueId.Substring(14);
                }
                else
                {
                    orderNo = uniqueId;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                // A null uniqueId throws on Length and lands here, with both outputs still empty
                // strings.
                return -99;
            }
        }

        /**
         * Unique ID (Order_No + User_ID) 분해, orderNo 가져오기.
         */
        public static string splitUniqeIdToMyBellOrderNo(string uniqueId)
        {
            try
            {
                string uid, orderNo;
                if (splitUniqeIdToMyBellOrder(uniqueId, out uid, out orderNo) == 0)
                {
                    return orderNo;
                }
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * 단말기 결제 api의 Authtype 값을 CancelType 값으로 변환
         */
        public static string convertAuthtypeToMyBellStatus(string authtype)
        {
            try
            {
                // Terminal "pay" maps to "approve" and "cancel" stays "cancel", ignoring case;
                // anything else returns null.
                if (string.Compare(authtype, "pay", true) == 0)
                {
                    return "approve";
                }
                if (string.Compare(authtype, "cancel", true) == 0)
                {
                    return "cancel";
                }
            }
            catch (System.Exception e)
            {

            }
            return null;
        }
    }
}
