using System.Collections.Generic;

namespace BusinessLayer.CashRegister.Model
{
    public class OrderRequest
    {
        /// <summary>
        /// Order code is what payment, result and cancel calls use to refer back to this order.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("order_code")]
        public string OrderCode { get; set; }

        [Newtonsoft.Json.JsonProperty("order_date")]
        public string OrderDate { get; set; }

        /// <summary>
        /// Sent as a double, so amounts carry binary rounding; round before comparing totals.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("discount_amount")]
        public double DiscountAmount { get; set; }

        [Newtonsoft.Json.JsonProperty("order_number")]
        public string OrderNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("serial_no")]
        public string SerialNo { get; set; }

        /// <summary>
        /// Eğer ödeme akışı allin sistemi üzerinden gerçekleştirilecek valor gönderilecek.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("payment_type")]
        public string PaymentType { get; set; } = "POS";

        /// <summary>
        /// Kredi / debit kartlar ile ödemelerde CC, sanal para birimi ile ödemelerde bu parametre KR değerini almalıdır.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("payment_method")]
        public string PaymentMethod { get; set; } = "CC";

        /// <summary>
        /// Defaults to POS card payment in lira unless the caller overrides these values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("currency")]
        public string Currency { get; set; } = "TRY";

        [Newtonsoft.Json.JsonProperty("products")]
        public List<Product> Products { get; set; }

        /// <summary>
        /// Ignored by JSON, so billing data never goes with the order; it must be sent again on the
        /// payment request.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public BillingInformation BillingInformation { get; set; }
    }
}
