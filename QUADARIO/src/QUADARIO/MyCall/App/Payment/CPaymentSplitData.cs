using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// One split of an order's payment, handed to CPaymentMgr.SavePaymentSplit.
    /// </summary>
    public class CPaymentSplitData
    {
        public bool m_bPayment;                 // 결제 완료 여부
        public EPaymentSplitType m_eSplitType;  // 분할 구분
        public int m_iPaidAmount;               // 결제 금액
        public int m_iDiscount_Money;           // 할인 금액
    }
}
