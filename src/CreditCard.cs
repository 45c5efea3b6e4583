/*
 * Stores a saved card as the merchant's card reference, card type, last four digits and expiry
 * month and year; there is no full card number or CVC field here.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Garmerio.API.Models
{
    [Serializable]
    [DoNotVersion]
    public class CreditCard : DataEntity
    {
        public string MerchantCardId { get; set; }

        public string CardType { get; set; }

        public string Last4 { get; set; }

        public int ExpirationMonth { get; set; }

        public int ExpirationYear { get; set; }
    }
}
