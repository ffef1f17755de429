/*
 * Holds a required integer fee plus an optional base fee, extra fee and discount, each null when
 * absent.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class DeliveryFee
    {
        public int fee { get; set; }
        public int? baseFee { get; set; }
        public int? extraFee { get; set; }
        public int? discount { get; set; }
    }
}
