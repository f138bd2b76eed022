/*
 * Queries bank transactions for the chosen dates and POS account and keeps only the POS-type rows,
 * shown with footer totals. The button panel prints or exports that same grid, and a double-click
 * opens the row's collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// POS collections (POS and installment POS bank rows) in a date range with each row's
    /// commission, optionally for one POS account's bank account.
    /// </summary>
    public partial class FrmBankPosCollectionReport : Form
    {
        public FrmBankPosCollectionReport()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpPosAccount(lookUpPos);
            // 0 stands for no POS account chosen, so GetData passes BankAccountID 0.
            lookUpPos.EditValue = 0;
            // Both dates start at today; GetData drops the time part.
            dateStartDate.DateTime = dateFinishDate.DateTime = DateTime.Now;
            // Footer sums of the amount and commission columns, shown to two decimals.
            gridViewPosReport.Columns["Total"].Summary.Add(SummaryItemType.Sum, "Total", "{0:n2}");
            gridViewPosReport.Columns["ExpenseTotal"].Summary.Add(SummaryItemType.Sum, "ExpenseTotal", "{0:n2}");
        }

        void GetData()
        {
            int posAccountID = lookUpPos.EditValue.ToInt32();
            // A chosen POS account is turned into its bank account, so transactions are matched by
            // bank account. If the account is not in the list, the ID becomes null.
            var filter = new EBankTransaction
            {
                CompanyID = UserInfo.CompanyID,
                BankAccountID = posAccountID > 0 ? EBankPosAccount.GetBankPosAccount(posAccountID)?.BankAccountID : 0,
                IsDate = true,
                StartDate = dateStartDate.DateTime.Date,
                FinishDate = dateFinishDate.DateTime.Date
            };
            // The repository result is narrowed here to POS and BankHavale entity rows, so other
            // transaction types in the same range drop out.
            gridControlPosReport.DataSource = Repository.GetListBankTransaction(filter)
                .Where(u => u.TransactionEntityID == EnumEntity.POS.ToInt32() || u.TransactionEntityID == EnumEntity.BankHavale.ToInt32()).ToList();
            gridViewPosReport.BestFitColumns();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlPosReport, "POS RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlPosReport);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlPosReport);
        }

        private void gridViewPosReport_DoubleClick(object sender, EventArgs e)
        {
            // Rows without a transaction ID give 0 or less and open nothing.
            int bankTransactionID = gridViewPosReport.GetFocusedRowCellValue("BankTransactionID").ToInt32();
            if (bankTransactionID > 0)
                MyControls.OpenForm(new FrmCustomerPosCollection(0, bankTransactionID));
        }
    }
}
