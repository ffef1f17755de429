/*
 * Carries three integer amounts for an order: subtotal, discount and grand total.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class Amounts
    {
        public int subtotal { get; set; }
        public int discount { get; set; }
        public int grandTotal { get; set; }
    }
}
