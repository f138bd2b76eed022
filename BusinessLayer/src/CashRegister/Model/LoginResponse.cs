/*
 * Login reply holding the access_token value and the inherited message.
 */
namespace BusinessLayer.CashRegister.Model
{
    public class LoginResponse : ResponseBase
    {
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string AccessToken { get; set; }
    }
}
