/*
 * One inventory line of an order: document number, inventory code, amount, unit price and status,
 * plus the credentials and web site from EUserBase.
 */
using System.Runtime.Serialization;

namespace Model.Order
{
    [DataContract]
    public class EInventoryDetail:EUserBase
    {
        [DataMember]
        public string DocumentNo { get; set; }

        [DataMember]
        public string InventoryCode { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public double UnitPrice { get; set; }

        [DataMember]
        public bool Status { get; set; }
    }
}
