/*
 * Serializable row for a stock report. It carries an item's barcode, name, unit, coefficient and
 * current stock, three sale prices and a purchase price, their totals, and a profit-and-loss
 * figure. Nothing here calculates the totals; callers fill them in.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EInventoryLiveStock:EntityBase
    {
        [DataMember]
        public int InventoryID { get; set; }
        [DataMember]
        public string Barcode { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public double StockState { get; set; }
        [DataMember]
        public string UnitDefinitionName { get; set; }
        [DataMember]
        public int UnitID { get; set; }
        [DataMember]
        public double Coefficient { get; set; }
        [DataMember]
        public double PurchasePrice { get; set; }
        [DataMember]
        public double Price1 { get; set; }
        [DataMember]
        public double Price2 { get; set; }
        [DataMember]
        public double Price3 { get; set; }
        [DataMember]
        public double PurchasePriceTotal { get; set; }
        [DataMember]
        public double Price1Total { get; set; }
        [DataMember]
        public double Price2Total { get; set; }
        [DataMember]
        public double Price3Total { get; set; }
        [DataMember]
        public double ProfitAndLoss { get; set; }




        /// <summary>
        /// Starts every string as "" and every number as 0 rather than leaving strings null, so a
        /// row that is only partly filled still serializes and displays without null text.
        /// </summary>
        public EInventoryLiveStock()
        {
            InventoryID = 0;
            Barcode ="";
            ProductName = "";
            StockState = 0;

            UnitID = 0;
            Coefficient = 0;
            UnitDefinitionName = "";

            PurchasePrice = 0;
            Price1  = 0;
            Price2  = 0;
            Price3  = 0;
            PurchasePriceTotal  = 0;
            Price1Total  = 0;
            Price2Total  = 0;
            Price3Total  = 0;
            ProfitAndLoss = 0;
        }
    }
}
