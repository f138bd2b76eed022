/*
 * Base for cash-register replies, holding the message text.
 */
namespace BusinessLayer.CashRegister.Model
{
    public class ResponseBase
    {
        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }
    }
}
