/*
 * Lists the outgoing e-archive invoices in a date range and lets the user preview or cancel the
 * focused one, or print and export the grid. Each portal call goes through
 * TransformationManager.Instance with a request built by Request from the two date editors.
 * GetData fills the grid and reports errors through the shared FormValues fields, and a successful
 * cancel calls it again so the grid shows the new state.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using BusinessLayer.EFatura.Enum;
using BusinessLayer.EFatura.Response;
using LanveRo;

namespace IxnoVio.E_Transformation
{
    /// <summary>
    /// The e-archive invoices issued in a date range: shown as a PDF made from the portal's HTML
    /// (PrintHelper.PrintGibInvoice) or cancelled.
    /// </summary>
    public partial class FrmETransformationEArchive : Form
    {
        public FrmETransformationEArchive()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // The default range is the last seven days up to today.
            dateStartDate.DateTime = DateTime.Today.AddDays(-7);
            dateFinishDate.DateTime = DateTime.Today;
        }

        // The portal finds an invoice to cancel only among those issued in the dates of the request.
        InvoiceRequest Request(InvoiceResponse invoice = null) => new InvoiceRequest
        {
            Duration = InvoiceDuraction.OUT,
            StartDate = dateStartDate.DateTime.Date,
            EndDate = dateFinishDate.DateTime.Date,
            DocumentNo = invoice?.FaturaNo,
            Uuid = invoice?.ETTN
        };

        void GetData()
        {
            // Cleared first so that only a value set during this query brings up the error box.
            FormValues.getInvoiceEnter = null;
            gridControlEArchive.DataSource = TransformationManager.Instance.GetInvoice(Request());
            gridViewEArchive.BestFitColumns();
            if (FormValues.getInvoiceEnter != null)
                MyMessageBox.MyMboxError(FormValues.getInvoiceEnter + " " + FormValues.ifHaveError?.Message);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlEArchive, "E-ARŞİV RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlEArchive);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlEArchive);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // With no focused invoice row nothing happens.
            if (!(gridViewEArchive.GetFocusedRow() is InvoiceResponse invoice))
                return;
            try
            {
                // The HTML is fetched by ETTN and printed under the invoice number; any failure in
                // either step is shown instead of thrown.
                PrintHelper.PrintGibInvoice(TransformationManager.Instance.GetInvoiceHtml(invoice.ETTN), invoice.FaturaNo);
            }
            catch (Exception ex)
            {
                MyMessageBox.MyMboxError("Fatura Görüntülenemedi " + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only once a row is focused.
            if (!(gridViewEArchive.GetFocusedRow() is InvoiceResponse invoice) || MyMessageBox.MyMboxConfirm("E-Arşiv Fatura İptal Edilsin Mi?") != DialogResult.Yes)
                return;
            // The request carries the current date range plus the invoice's number and ETTN.
            if (TransformationManager.Instance.CancelEArsivInvoice(Request(invoice)))
            {
                MyMessageBox.MyMboxInformation();
                GetData();
            }
            else
                MyMessageBox.MyMboxError(FormValues.ifHaveError?.Message ?? "Hata Oluştu");
        }
    }
}
