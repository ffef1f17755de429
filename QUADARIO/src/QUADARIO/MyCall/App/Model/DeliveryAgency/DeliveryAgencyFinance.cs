/*
 * Holds the bank name, account number and account holder of a delivery agency. Both classes have
 * the same three string properties.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyFinance
    {
        public string bankName { get; set; }
        public string bankAccount { get; set; }
        public string bankAccountHolder { get; set; }
    }

    public class DeliveryAgencyFinanceV2
    {
        public string bankName { get; set; }
        public string bankAccount { get; set; }
        public string bankAccountHolder { get; set; }
    }
}
