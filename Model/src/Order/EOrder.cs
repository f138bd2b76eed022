/*
 * An order with an ID, a status and its inventory lines; it inherits the credentials and web site
 * from EUserBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model.Order
{
    [DataContract]
    public class EOrder : EUserBase
    {
        [DataMember]
        public int OrderID { get; set; }

        [DataMember]
        public bool Status { get; set; }

        [DataMember]
        public List<EInventoryDetail> ListInventoryDetail { get; set; }
    }
}
