/*
 * Billing details for an order, serialized by Newtonsoft.Json under lower-case snake_case keys; in
 * the Hugin path only Identity is read, and only when the whole object is non-null.
 */
using Newtonsoft.Json;

namespace BusinessLayer.CashRegister.Model
{
    public class BillingInformation
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("identity")]
        public string Identity { get; set; }

        [JsonProperty("tax_office")]
        public string TaxOffice { get; set; }
    }
}
