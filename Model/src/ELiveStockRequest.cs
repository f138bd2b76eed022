/*
 * Holds the filter for a stock query: inventory item, commerce state, an optional date range,
 * barcode, category, unit and currency type entity. It has no data-contract attributes.
 */
using System;

namespace Model
{
    public class ELiveStockRequest:EntityBase
    {
        public ELiveStockRequest()
        {
            InventoryID = 0;
            // The defaults are item 0, CommerceState '0', no date filter, both dates set to the
            // current time, and empty barcode.
            CommerceState = '0';
            IsDate = false;
            DateStart = DateTime.Now;
            DateFinish = DateTime.Now;
            CurrencyTypeEntityID = 0;
            Barcode = "";
            UnitID = 0;
            CategoryID = 0;
        }
        public int InventoryID { get; set; }
        public char CommerceState { get; set; }
        public bool IsDate { get; set; } = false;
        public DateTime? DateStart { get; set; }
        public DateTime? DateFinish { get; set; }
        public string Barcode { get; set; }
        public int CategoryID { get; set; }
        public int UnitID { get; set; }
        public int CurrencyTypeEntityID { get; set; } 
    } 
}
