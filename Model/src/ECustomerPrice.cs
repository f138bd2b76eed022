/*
 * Carries one customer-specific product price, linking CustomerID to InventoryID and keeping the
 * customer and product names beside them; it has no storage or lookup of its own.
 */
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A customer-specific price of one product.
    /// </summary>
    [DataContract]
    public class ECustomerPrice : EntityBase
    {
        [DataMember] public int CustomerInventoryID { get; set; }
        [DataMember] public int CustomerID { get; set; }
        [DataMember] public int InventoryID { get; set; }
        [DataMember] public double Price { get; set; }
        [DataMember] public string Customer { get; set; }
        [DataMember] public string ProductName { get; set; }
    }
}
