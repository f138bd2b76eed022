/*
 * Reply to order creation. It adds the order id and code, the total and remaining amounts, a
 * partial flag and a completion flag to the inherited message.
 */
namespace BusinessLayer.CashRegister.Model
{
    public class OrderResponse : ResponseBase
    {

        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty("order_code")]
        public string OrderCode { get; set; }
        [Newtonsoft.Json.JsonProperty("total_amount")]
        public double TotalAmount { get; set; }
        [Newtonsoft.Json.JsonProperty("remainder_amount")]
        public double RemainderAmount { get; set; }
        [Newtonsoft.Json.JsonProperty("is_partial")]
        public bool IsPartial { get; set; }

        /// <summary>
        /// When the reply omits "completed", this keeps its default of false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("completed")]
        public bool Completed { get; set; } = false;
    }
}
