/*
 * Plain input model for a purchase, not a DataEntity: a quantity, a MerchantCardId with the same
 * name as the one on CreditCard, billing address fields, and card number, expiry and CVC fields.
 */
namespace Garmerio.API.Models
{
    public class Purchase
    {
        public int Quantity { get; set; }

        public string MerchantCardId { get; set; }

        public string BillingName { get; set; }
        public string BillingAddress1 { get; set; }
        public string BillingAddress2 { get; set; }
        public string BillingCity { get; set; }
        public string BillingState { get; set; }
        public string BillingZip { get; set; }
        public string BillingCountry { get; set; }

        public string CardNumber { get; set; }
        public int CardExpMonth { get; set; }
        public int CardExpYear { get; set; }
        public string CardCVC { get; set; }
    }
}
