using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A returnable deposit (depozito) given to or taken back from a customer, as the mobile client sends it.
    /// </summary>
    [DataContract]
    public class ECustomerDeposit : EntityBase
    {
        [DataMember] public int CustomerID { get; set; }
        [DataMember] public string TransDate { get; set; }
        [DataMember] public string Deposit { get; set; }
        [DataMember] public bool IsWasDelivered { get; set; }
    }
}
