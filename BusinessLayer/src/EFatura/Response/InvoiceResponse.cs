/*
 * One invoice found by a search, in the shape the screens read; each manager fills only the fields
 * its service supplies.
 */
namespace BusinessLayer.EFatura.Response
{
    public class InvoiceResponse
    {
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        public string GonderimTuru { get; set; }
        public string FaturaTarihi { get; set; }
        public string GibFaturaTuru { get; set; }
        public decimal Tutar { get; set; }
        public string PostaKutusu { get; set; }
        public string ErpDurumu { get; set; }
        public string Musteri { get; set; }
        public string MusteriVKN { get; set; }
        public string Statu { get; set; }
        /// <summary>
        /// Null unless the request asked for content; the e-Arşiv manager stores UTF-8 HTML here.
        /// </summary>
        public byte[] Content { get; set; }
    }
}
