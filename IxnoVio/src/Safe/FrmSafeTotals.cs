/*
 * Shows the safe's period totals for a branch and user as a two-column list and prints them as a
 * day-end slip. The constructor seeds the filter as FrmSafeReport does: the signed-in user's
 * branch, user 0 and today. The query button's GetData reads the first row of the totals table and
 * turns each name/caption pair of items into one grid row. Print doesn't use the grid: it goes
 * through PrintDaySafe, which fetches the totals again and hands the raw table to the report. PDF
 * and Excel export the grid as last loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio.Safe
{
    /// <summary>
    /// Genel toplamlar: spSafeTotals for a period and a branch/user, one row per total under the day-end
    /// slip's captions. Print gives the slip (XtraReportDaySafe), which adds the safe's in/out and card totals.
    /// </summary>
    public partial class FrmSafeTotals : Form
    {
        // spSafeTotals' columns and their captions, in the slip's order.
        static readonly string[] items =
        {
            "SaleTotalCash", "Nakit Satışlar", "SaleTotalCreditCard", "Kredi Kartı Satışları", "SaleTotalInstallment", "Taksitli Satışlar",
            "SaleTotalRunningAccount", "Açık Hesap Satışlar", "SaleTotalGiveBack", "Satış İade Toplamları", "CollectionRunningAccount", "Tahsilat Toplamları",
            "CollectionInstallment", "Taksit Tahsilatları", "CollectionPos", "Pos Tahsilatları", "PaymentCompanyIncome", "Firma Geliri",
            "DepositMoney", "Gelen Para Transferi", "IncomingTrasferBranchMoney", "Gelen Şube Para Transferi", "GelenEFT", "Gelen EFT Toplamı",
            "GelenHavale", "Gelen Havale Toplamı", "BuyingTotalCash", "Nakit Alışlar", "BuyingTotalCreditCard", "Kredi Kartı Alışlar",
            "BuyingTotalInstallment", "Taksitli Alışlar", "BuyingTotalRunningAccount", "Açık Hesap Alışlar", "BuyingTotalGiveBack", "Alış İade Toplamları",
            "PaymentRunningAccount", "Ödeme Toplamı", "PaymentInstallment", "Taksit Ödeme Toplamı", "PaymentCrediCard", "Kredi Kartı Ödeme",
            "PaymentCompanyExpense", "Firma Gideri", "WithdrawMoney", "Giden Para Transferi", "OutgoingTrasferBranchMoney", "Giden Şube Para Transferi",
            "GidenEFT", "Giden EFT Toplamı", "GidenHavale", "Giden Havale Toplamı"
        };

        public FrmSafeTotals()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = 0;
            dateStartDate.DateTime = dateFinishDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Previews the day-end slip with the totals of the period; one day prints as its date.
        /// </summary>
        internal static void PrintDaySafe(int userID, int branchID, DateTime start, DateTime finish)
        {
            // The comparison is on full DateTime values, so a start and finish on the same day
            // print just that day, and a later finish adds " - " and the finish date. A caller
            // passing times instead of bare dates, unlike pnlButton_ClickPrint, would get a range
            // for two times on one day.
            var report = new AllReports.XtraReportDaySafe
            {
                dt = Repository.GetSafeTotals(userID, branchID, UserInfo.CompanyID, start, finish),
                tarih = start.ToShortDateString() + (finish > start ? " - " + finish.ToShortDateString() : "")
            };
            report.ShowPrintMarginsWarning = false;
            report.ShowRibbonPreview();
        }

        void GetData()
        {
            // Only the first row of the result is read; an empty table makes Rows[0] throw.
            DataRow row = Repository.GetSafeTotals(pnlBranchAndUser.SelectedUserID, pnlBranchAndUser.SelectedBranchID, UserInfo.CompanyID, dateStartDate.DateTime.Date, dateFinishDate.DateTime.Date).Rows[0];
            // items alternates column name and caption, so pair i has its column at 2i and its
            // caption at 2i+1. Its 52 entries give 26 rows in slip order; i = 0 reads
            // SaleTotalCash under "Nakit Satışlar". The anonymous type's Name and Total match the
            // grid's column field names, which is how the grid binds them. A column name absent
            // from the row makes the indexer throw.
            gridControlTotals.DataSource = Enumerable.Range(0, items.Length / 2).Select(i => new { Name = items[2 * i + 1], Total = row[items[2 * i]].ToDouble() }).ToList();
            gridViewTotals.BestFitColumns();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // The same .Date cut as GetData, so the slip covers the period a query would.
            PrintDaySafe(pnlBranchAndUser.SelectedUserID, pnlBranchAndUser.SelectedBranchID, dateStartDate.DateTime.Date, dateFinishDate.DateTime.Date);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlTotals);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlTotals);
        }
    }
}
