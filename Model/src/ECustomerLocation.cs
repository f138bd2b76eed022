using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A customer's map position recorded with a sale; Balance is the formatted amount.
    /// </summary>
    [DataContract]
    public class ECustomerLocation : EntityBase
    {
        [DataMember] public int LocationID { get; set; }
        [DataMember] public int CustomerID { get; set; }
        [DataMember] public int CommerceID { get; set; }
        [DataMember] public int CustomerAccountID { get; set; }
        [DataMember] public string Customer { get; set; }
        [DataMember] public string Balance { get; set; }
        [DataMember] public string Latitude { get; set; }
        [DataMember] public string Longitude { get; set; }
    }
}
