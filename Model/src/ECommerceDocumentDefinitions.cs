using System;

namespace Model
{
    /// <summary>
    /// Document values of the sale being entered, shared between the sale screens and the e-invoice senders.
    /// </summary>
    public static class ECommerceDocumentDefinitions
    {
        public static bool IsPrint { get; set; }
        public static string DespatchDocumentNumber { get; set; }
        public static DateTime DespatchDocumentDate { get; set; }
        public static string EditDescription { get; set; }
        public static string EditDocumentNo { get; set; }
        public static int EditDocumentEntityID { get; set; }
        public static DateTime EditActualDeliveryDate { get; set; }
        public static DateTime EditDocumentDate { get; set; }
    }
}
