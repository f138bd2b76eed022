using DevExpress.XtraReports.UI;
using LanveRo;
using System;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmReportProccess : Form
    {

        public FrmReportProccess()
        {
            InitializeComponent();
            MyControls.SetForm(this);
        }

        /// <summary>
        /// Handler names do not follow the captions. This one loads the 8 cm bill layout, and
        /// btnCikti8cm loads the 8 cm voucher layout.
        /// </summary>
        private void btnFis8cm_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportPrintBill xtraReport = new AllReports.XtraReportPrintBill();
            // Layouts keyed by button caption pass true. Those keyed by report class name
            // (collection, ticket) pass false. Keep each name and flag matching what
            // LanveRo.Helper.GetReportPath expects.
            xtraReport.LoadLayout(LanveRo.Helper.GetReportPath("Fatura Çıktısı(8 cm)", true));
            xtraReport.ShowDesigner();
        }

        private void btnCikti8cm_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportPrintVoucher xtraReport = new AllReports.XtraReportPrintVoucher();
            xtraReport.LoadLayout(LanveRo.Helper.GetReportPath("Fiş Çıktısı(8 cm)", true));
            xtraReport.ShowDesigner();
        }

        private void btnFatura_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportDefaultBill xtraReport = new AllReports.XtraReportDefaultBill();
            xtraReport.LoadLayout(LanveRo.Helper.GetReportPath("Fatura", true));
            xtraReport.ShowDesigner();
        }

        private void btnCikti_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportDefaultPrint xtraReport = new AllReports.XtraReportDefaultPrint();
            xtraReport.LoadLayout(LanveRo.Helper.GetReportPath("Çıktı", true));
            xtraReport.ShowDesigner();
        }

        private void btnTahislatMakbuzu_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportCustomerCollection xtraReport = new AllReports.XtraReportCustomerCollection();
            // Keyed by class name with false, unlike the caption-keyed layouts.
            xtraReport.LoadLayout(LanveRo.Helper.GetReportPath("XtraReportCustomerCollection", false));
            xtraReport.ShowDesigner();
        }

        private void btnAdisyon_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportAddition xtraReport = new AllReports.XtraReportAddition();
            xtraReport.LoadLayout(LanveRo.Helper.GetReportPath("XtraReportAddition", false));
            xtraReport.ShowDesigner();
        }

        private void btnBarkod_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportPrintLabel xtraReport = new AllReports.XtraReportPrintLabel();
            // The label is designed as the standard label that the stock list's label choice offers first.
            xtraReport.LoadLayout(LanveRo.Helper.GetLabelPath("Standart Etiket"));
            xtraReport.ShowDesigner();
        }

        private void btnCariExtresi_Click(object sender, EventArgs e)
        {
            FastReport.Report report = new FastReport.Report();
            // FastReport statements load from a fixed .frx file under the install folder instead
            // of going through LanveRo.Helper.GetReportPath. If the file is absent, only a warning is
            // shown and no designer opens.
            string Path = System.IO.Path.Combine(Application.StartupPath, "AllReports", "CustomerExtra.frx");
            if (System.IO.File.Exists(Path))
            {
                report.Load(Path);
                report.Design();
            }
            else MyMessageBox.MyMboxWarning("Rapor dosyası bulunamadı.");
        }

        private void btnEmployeeExtra_Click(object sender, EventArgs e)
        {
            FastReport.Report report = new FastReport.Report();
            // Uses the same fixed-path lookup as the customer statement.
            string Path = System.IO.Path.Combine(Application.StartupPath, "AllReports", "EmployeeExtra.frx");
            if (System.IO.File.Exists(Path))
            {
                report.Load(Path);
                report.Design();
            }
            else MyMessageBox.MyMboxWarning("Rapor dosyası bulunamadı.");
        }

        private void btnEInvoice_Click(object sender, EventArgs e)
        {
            AllReports.XtraReportEInvoice xtraReport = new AllReports.XtraReportEInvoice();
            // Keyed "E-Dönüşüm" with true: the name PrintHelper.PrintEInovice prints the e-invoice with.
            xtraReport.LoadLayout(LanveRo.Helper.GetReportPath("E-Dönüşüm", true));
            xtraReport.ShowDesigner();
        }
    }
}
