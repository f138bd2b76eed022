namespace BusinessLayer.CashRegister.Model
{
    /// <summary>
    /// Starts payment of an existing order, matched to it by OrderCode and SerialNo.
    /// </summary>
    public class PaymentRequest
    {
        [Newtonsoft.Json.JsonProperty("order_code")]
        public string OrderCode { get; set; }


        [Newtonsoft.Json.JsonProperty("serial_no")]
        public string SerialNo { get; set; }
        /// <summary>
        /// Double amount; it should match the order total or the remainder being paid.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("total_amount")]
        public double TotalAmount { get; set; }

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
        /// Fatura Tipine Göre Bu parametre gönderilir.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("billing_information")]
        public BillingInformation BillingInformation { get; set; }
        /// <summary>
        /// Defaults to true, so an invoice is requested unless the caller turns it off.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoice_status")]
        public bool InvoiceStatus { get; set; } = true;


        /// <summary>
        /// Partial payment is off by default; PartialType only matters once IsPartial is set to
        /// true.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("is_partial")]
        public bool IsPartial { get; set; } = false;

        [Newtonsoft.Json.JsonProperty("partial_type")]
        public string PartialType { get; set; } = "PRODUCT";
     
    }
}
