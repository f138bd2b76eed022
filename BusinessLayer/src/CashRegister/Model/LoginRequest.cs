/*
 * Login data: the three keyed fields are serialized for the Paycell auth request, while the
 * JsonIgnore device fields stay out of JSON and feed the Hugin TCP connection and pairing.
 */
using Newtonsoft.Json;

namespace BusinessLayer.CashRegister.Model
{
    public class LoginRequest
    {
        [JsonProperty("api_key")]
        public string ApiKey { get; set; }

        [JsonProperty("secret_key")]
        public string SecretKey { get; set; }

        [JsonProperty("merchant_id")]
        public string MerchantId { get; set; }

        [JsonIgnore]
        public string DeviceIpAddress { get; set; }

        [JsonIgnore]
        public string DeviceSeriNo { get; set; }

        [JsonIgnore]
        public string DevicePort { get; set; }
    }
}
