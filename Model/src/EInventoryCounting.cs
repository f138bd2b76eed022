/*
 * Serializable record of one counted stock line: the item, its unit and barcode, the stock on
 * record, the counted quantity, and their Difference and Amount, which are stored as given and not
 * computed here.
 */
using System.Runtime.Serialization;


namespace Model
{
    [DataContract]
    public class EInventoryCounting : EntityBase
    {
        [DataMember]
        public int InventoryID { get; set; }
        [DataMember]
        public int UnitID { get; set; }
        [DataMember]
        public string Barcode { get; set; }
        [DataMember]
        public double LiveStock { get; set; }
        [DataMember]
        public double Counted { get; set; }
        [DataMember]
        public double Difference { get; set; }
        [DataMember]
        public double Amount { get; set; }
    }
}
