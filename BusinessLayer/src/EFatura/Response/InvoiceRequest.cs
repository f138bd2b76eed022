using System;
using BusinessLayer.EFatura.Enum;

namespace BusinessLayer.EFatura.Response
{
    /// <summary>
    /// Search for invoices; Duration defaults to OUT (sent invoices).
    /// </summary>
    public class InvoiceRequest
    {
        public InvoiceDuraction Duration { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string DocumentNo { get; set; }
        public string Uuid { get; set; }
        public bool DownloadContent { get; set; }
    }
}
