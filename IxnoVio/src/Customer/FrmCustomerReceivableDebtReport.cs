/*
 * Shows per-customer debt, receivable and balance figures from
 * Repository.GetDataCustomerReceivableDebt, filtered by salesperson (Plasiyer), currency and a
 * date range. The constructor builds the columns, fills both lookups and sets the filter defaults.
 * Load and the query button both run GetData with whatever the filters hold at that moment, and
 * the print and export buttons work on the grid as shown.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerReceivableDebtReport : Form
    {
        public FrmCustomerReceivableDebtReport()
        {
            InitializeComponent();
            gridViewReceivableDebt.Columns.AddVisible("CustomerCode", "Cari Kodu");
            gridViewReceivableDebt.Columns.AddVisible("Customer", "Cari");
            gridViewReceivableDebt.Columns.AddVisible("GroupName", "Grup");
            gridViewReceivableDebt.Columns.AddVisible("PlasiyerName", "Plasiyer");
            gridViewReceivableDebt.Columns.AddVisible("CurrencyName", "Para Birimi");
            // Each of the four amount columns gets its own footer sum in n2 format, and the sums
            // follow whatever rows the query returned.
            gridViewReceivableDebt.Columns.AddVisible("Debt", "Borç").Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            gridViewReceivableDebt.Columns.AddVisible("Receivable", "Alacak").Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
            gridViewReceivableDebt.Columns.AddVisible("Balance", "Dönem Bakiyesi").Summary.Add(SummaryItemType.Sum, "Balance", "{0:n2}");
            gridViewReceivableDebt.Columns.AddVisible("TotalBalance", "Genel Bakiye").Summary.Add(SummaryItemType.Sum, "TotalBalance", "{0:n2}");
            gridViewReceivableDebt.Columns.AddVisible("Limit", "Limit");
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpUser(lookUpPlasiyer);
            LookUpEdits.FillLookUpPriceCurrency(lookUpCurrency);
            // Only the salesperson lookup gets a starting value. The currency lookup stays empty
            // and shows its null text until the user picks one.
            lookUpPlasiyer.EditValue = 0;
            // The date range defaults to 1 January of the current year through the current moment.
            dateStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // Arguments are positional and must match the repository's parameter order: company,
            // salesperson, currency, start date, finish date.
            gridControlReceivableDebt.DataSource = Repository.GetDataCustomerReceivableDebt(UserInfo.CompanyID, lookUpPlasiyer.EditValue.ToInt32(), lookUpCurrency.EditValue.ToInt32(),
                dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime());
            gridViewReceivableDebt.BestFitColumns();
        }

        private void FrmCustomerReceivableDebtReport_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has set the defaults, so the first result uses them.
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlReceivableDebt, "CARİ ALACAK/BORÇ RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlReceivableDebt);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlReceivableDebt);
        }

        private void FrmCustomerReceivableDebtReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewReceivableDebt);
        }
    }
}
