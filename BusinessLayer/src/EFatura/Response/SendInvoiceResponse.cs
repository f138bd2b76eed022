/*
 * Result of sending one invoice: success or error text, plus its number and UUID.
 */
namespace BusinessLayer.EFatura.Response
{
    public class SendInvoiceResponse
    {
        public bool Status { get; set; }
        public string ErrorMessage { get; set; }
        public string DocumentNo { get; set; }
        public string Uuid { get; set; }
    }
}
