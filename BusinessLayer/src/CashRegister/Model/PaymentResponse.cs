/*
 * Payment status reply with a transaction id, amounts and closed and partial flags.
 */
namespace BusinessLayer.CashRegister.Model
{
    public class PaymentResponse : ResponseBase
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        [Newtonsoft.Json.JsonProperty("transaction_id")]
        public string TransactionId { get; set; }
        /// <summary>
        /// The amounts here are integers, while OrderResponse holds them as double.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("total_amount")]
        public int TotalAmount { get; set; }
        [Newtonsoft.Json.JsonProperty("total_paid")]
        public int TotalPaid { get; set; }
        [Newtonsoft.Json.JsonProperty("amount_due")]
        public int AmountDue { get; set; }
        [Newtonsoft.Json.JsonProperty("is_closed")]
        public bool IsClosed { get; set; }

        /// <summary>
        /// This is read from the JSON key IsPartial, unlike the snake_case keys elsewhere.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsPartial")]
        public bool is_partial { get; set; }
    }
}
