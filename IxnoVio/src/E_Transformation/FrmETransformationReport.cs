/*
 * Lists the incoming or outgoing invoices that TransformationManager returns for a date range, and
 * lets the user preview, accept, reject or cancel the focused one. Request builds the argument for
 * every manager call. Without an invoice it describes the list query, and with one it also carries
 * the document number and ETTN and asks for content. Errors come back through the shared
 * FormValues.getInvoiceEnter and ifHaveError, which GetData and the preview clear before calling
 * and read afterwards. Answer asks for confirmation, runs the chosen manager method and reloads
 * the list when it succeeds.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using BusinessLayer.EFatura.Enum;
using BusinessLayer.EFatura.Response;
using DevExpress.Data;
using LanveRo;

namespace IxnoVio.E_Transformation
{
    /// <summary>
    /// Incoming ("IN") or outgoing ("OUT") invoices of the provider in a date range: the PDF
    /// preview, accepting or rejecting an incoming one and cancelling an outgoing e-archive one.
    /// </summary>
    public partial class FrmETransformationReport : Form
    {
        readonly InvoiceDuraction duraction;

        public FrmETransformationReport(string duraction)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // The string must match a member name such as "IN" exactly, or Enum.Parse throws.
            this.duraction = (InvoiceDuraction)System.Enum.Parse(typeof(InvoiceDuraction), duraction);
            Text = this.duraction == InvoiceDuraction.IN ? "Gelen Faturalar" : "Giden Faturalar";
            // Accept and reject apply only to incoming invoices, and cancel only to outgoing ones.
            btnAccept.Visible = btnReject.Visible = this.duraction == InvoiceDuraction.IN;
            btnCancel.Visible = this.duraction == InvoiceDuraction.OUT;
            // The default range is the seven days before today plus today.
            dateStartDate.DateTime = DateTime.Today.AddDays(-7);
            dateFinishDate.DateTime = DateTime.Today;
            // Relies on a column named Tutar in the designer layout, and shows its sum with two
            // decimals.
            gridViewInvoice.Columns["Tutar"].Summary.Add(SummaryItemType.Sum, "Tutar", "{0:n2}");
        }

        /// <summary>
        /// Date drops the time part so the whole end day is covered; DownloadContent is true only
        /// when a specific invoice is given.
        /// </summary>
        InvoiceRequest Request(InvoiceResponse invoice = null) => new InvoiceRequest
        {
            Duration = duraction,
            StartDate = dateStartDate.DateTime.Date,
            EndDate = dateFinishDate.DateTime.Date,
            DocumentNo = invoice?.FaturaNo,
            Uuid = invoice?.ETTN,
            DownloadContent = invoice != null
        };

        void GetData()
        {
            // Cleared first so an error left over from an earlier call is not shown again.
            FormValues.getInvoiceEnter = null;
            gridControlInvoice.DataSource = TransformationManager.Instance.GetInvoice(Request());
            gridViewInvoice.BestFitColumns();
            if (FormValues.getInvoiceEnter != null)
                MyMessageBox.MyMboxError(FormValues.getInvoiceEnter + " " + FormValues.ifHaveError?.Message);
        }

        /// <summary>
        /// Asks, then runs the provider's answer to the focused invoice; a refusal shows the
        /// provider's message.
        /// </summary>
        void Answer(Func<InvoiceRequest, bool> action, string question)
        {
            // Returns silently when no invoice row is focused or the user does not answer Yes.
            if (!(gridViewInvoice.GetFocusedRow() is InvoiceResponse invoice) || MyMessageBox.MyMboxConfirm(question) != DialogResult.Yes)
                return;
            // On success it reloads so the list shows the new state; on failure it falls back to a
            // fixed text when no exception is stored.
            if (action(Request(invoice)))
            {
                MyMessageBox.MyMboxInformation();
                GetData();
            }
            else
                MyMessageBox.MyMboxError(FormValues.ifHaveError?.Message ?? "Hata Oluştu");
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlInvoice, Text);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlInvoice);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlInvoice);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (!(gridViewInvoice.GetFocusedRow() is InvoiceResponse invoice))
                return;
            // Cleared so that only an error raised by this preview is reported.
            FormValues.getInvoiceEnter = null;
            TransformationManager.Instance.PreviewInvoice(Request(invoice));
            if (FormValues.getInvoiceEnter != null)
                MyMessageBox.MyMboxError(FormValues.getInvoiceEnter + " " + FormValues.ifHaveError?.Message);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            Answer(TransformationManager.Instance.AcceptInvoice, "Fatura Kabul Edilsin Mi?");
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            Answer(TransformationManager.Instance.RejectInvoice, "Fatura Reddedilsin Mi?");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Answer(TransformationManager.Instance.CancelEArsivInvoice, "E-Arşiv Fatura İptal Edilsin Mi?");
        }
    }
}
