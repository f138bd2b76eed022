/*
 * Contract for an e-invoice integration. It covers session handling, checking a taxpayer by tax
 * number, and sending an invoice built from an ECommerce record. It also covers querying and
 * acting on existing invoices through InvoiceRequest.
 */
using System.Collections.Generic;
using BusinessLayer.EFatura;
using BusinessLayer.EFatura.Response;
using Model;

namespace BusinessLayer
{
    public interface ITransformationManagerBase
    {
        LoginResponse Login();
        void LogOut();
        void GetUserList();
        GibUserInfo CheckUserByIdentifier(string taxNumber);
        SendInvoiceResponse SendInvoice(ECommerce ecommerce);
        List<InvoiceResponse> GetInvoice(InvoiceRequest request);
        void PreviewInvoice(InvoiceRequest request);
        /// <summary>
        /// Accept, reject and e-archive cancellation report success as a bool.
        /// </summary>
        bool AcceptInvoice(InvoiceRequest request);
        bool RejectInvoice(InvoiceRequest request);
        bool CancelEArsivInvoice(InvoiceRequest request);

        string GetInvoiceHtml(string ettn);
    }
}
