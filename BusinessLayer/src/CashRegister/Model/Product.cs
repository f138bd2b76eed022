/*
 * One order line sent as JSON. Newtonsoft also serializes the private ProductType, because it
 * carries JsonProperty, so product_type "PHYSICALLY" goes out with every product. Sku starts as
 * "TB0001" unless it is set.
 */
namespace BusinessLayer.CashRegister.Model
{
    public class Product
    {
        /// <summary>
        /// Ürün Özne
        /// </summary>
        [Newtonsoft.Json.JsonProperty("product_type")]
        private string ProductType { get; set; } = "PHYSICALLY";

        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }
        [Newtonsoft.Json.JsonProperty("sku")]
        public string Sku { get; set; } = "TB0001";
        [Newtonsoft.Json.JsonProperty("title")]
        public string Title { get; set; }
        [Newtonsoft.Json.JsonProperty("price")]
        public double Price { get; set; }
        [Newtonsoft.Json.JsonProperty("quantity")]
        public double Quantity { get; set; }
        [Newtonsoft.Json.JsonProperty("tax_rate")]
        public double TaxRate { get; set; }
        [Newtonsoft.Json.JsonProperty("unit")]
        public string Unit { get; set; }
        /// <summary>
        /// Declared as object, so whatever value is assigned is written as-is.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("discount_type")]
        public object DiscountType { get; set; }

        [Newtonsoft.Json.JsonProperty("discount_value")]
        public int DiscountValue { get; set; }

        /// <summary>
        /// Defaults to false, so a price is sent as VAT-exclusive unless this is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("vat_include")]
        public bool VatInclude { get; set; } = false;
    }
}
