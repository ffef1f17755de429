/*
 * Totals a list of OrderPayment rows into one count and per-payment-method amounts, keyed by each
 * row's PAYMENT_METHOD code. A second class adds only a DELIVERY_MAN string to OrderSummery.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model
{
    public class OrderChannelSummary
    {
        public int      CNT               { get; set; }
        public int      PAYMENT_TOTAL     { get; set; }

        public int      PAYMENT_CASH      { get; set; }
        public int      PAYMENT_CARD      { get; set; }
        public int      PAYMENT_FINTECH   { get; set; }
        public int      PAYMENT_UNPAID    { get; set; }
        public int      PAYMENT_PREPAID   { get; set; }

        public OrderChannelSummary()
        {
            CNT             = 0;
            PAYMENT_TOTAL   = 0;

            PAYMENT_CASH    = 0;
            PAYMENT_CARD    = 0;
            PAYMENT_FINTECH = 0;
            PAYMENT_UNPAID  = 0;
            PAYMENT_PREPAID = 0;
        }

        /// <summary>
        /// Every row adds its CNT to CNT and its PAYMENT to PAYMENT_TOTAL, whatever its code. For
        /// P, C, S, F and N, the code picks one category that also receives PAYMENT. Example: rows
        /// (P, 5000, CNT 1) and (C, 3000, CNT 2) give PAYMENT_TOTAL 8000, PAYMENT_PREPAID 5000,
        /// PAYMENT_CARD 3000 and CNT 3. A null list throws on ForEach.
        /// </summary>
        public OrderChannelSummary(List<OrderPayment> opm)
        {
            // The counters are reset here as well, because this constructor does not chain to the
            // parameterless one.
            CNT             = 0;
            PAYMENT_TOTAL   = 0;

            PAYMENT_CASH    = 0;
            PAYMENT_CARD    = 0;
            PAYMENT_FINTECH = 0;
            PAYMENT_UNPAID  = 0;
            PAYMENT_PREPAID = 0;

            opm.ForEach(o=>
            {
                switch(o.PAYMENT_METHOD)
                {
                    case "P":
                        this.PAYMENT_TOTAL   += o.PAYMENT;
                        this.PAYMENT_PREPAID += o.PAYMENT;
                        this.CNT             += o.CNT;
                        break;
                    case "C":
                        this.PAYMENT_CARD    += o.PAYMENT;
                        this.PAYMENT_TOTAL   += o.PAYMENT;
                        this.CNT             += o.CNT;
                        break;
                    case "S":
                        this.PAYMENT_CASH    += o.PAYMENT;
                        this.PAYMENT_TOTAL   += o.PAYMENT;
                        this.CNT             += o.CNT;
                        break;
                    case "F":
                        this.PAYMENT_FINTECH += o.PAYMENT;
                        this.PAYMENT_TOTAL   += o.PAYMENT;
                        this.CNT             += o.CNT;
                        break;
                    case "N":
                        this.PAYMENT_UNPAID  += o.PAYMENT;
                        this.PAYMENT_TOTAL   += o.PAYMENT;
                        this.CNT             += o.CNT;
                        break;
                    // A mixed row is spread over cash, card and fintech using its MPAIDCASH,
                    // MPAIDCARD and MPAIDFINTECH parts. The total still grows by the row's
                    // PAYMENT, so those three categories need not add up to it.
                    case "M":
                        this.PAYMENT_CASH    += o.MPAIDCASH;
                        this.PAYMENT_CARD    += o.MPAIDCARD;
                        this.PAYMENT_FINTECH += o.MPAIDFINTECH;
                        this.PAYMENT_TOTAL   += o.PAYMENT;
                        this.CNT             += o.CNT;
                        break;
                    // Any other code, including null, counts toward CNT and PAYMENT_TOTAL only, so
                    // the per-method sums can fall short of the total.
                    default:
                        this.PAYMENT_TOTAL   += o.PAYMENT;
                        this.CNT             += o.CNT;
                        break;
                }
            });
        }
    }

    public class DeliveryManSummery : OrderSummery
    {
        /// <summary>
        /// 라이더 명
        /// </summary>
        public string DELIVERY_MAN    { get; set; }

        public DeliveryManSummery() { }
    }

}
