/*
 * Shows a filterable report of bank transactions in a grid and lets the user edit, delete, print
 * or export rows. The constructor fills the two lookups, presets branch and user from UserInfo and
 * sets both dates to now; Load then runs GetData once. GetData builds an EBankTransaction filter
 * from the controls, binds the repository's list to the grid, and then CalculateFooterSummary
 * rebuilds the Balance footer from the bound rows. Query, refresh and delete all reload through
 * GetData, so the footer is recomputed after every reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmBankTransaction : Form
    {
        /// <summary>
        /// Looked up by name when the form is constructed and used as MdiParent for the edit
        /// windows; the as cast yields null if the form with that name is not a FrmMain.
        /// </summary>
        FrmMain frmMain = Application.OpenForms["FrmMain"] as FrmMain;
        public FrmBankTransaction()
        {
            InitializeComponent();
            // This is a static setting, so it turns off WinForms cross-thread checks for every
            // control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            MyControls.SetForm(this);
            MyControls.SetRadialMenu(radialMenu1);
            MyControls.SetBarManager(barManager1);

            LookUpEdits.FillLookUpBankTransactionTypes(lookUpTransactionType);
            LookUpEdits.FillLookUpBankAccount(lookUpBank);

            // Presetting the logged-in branch and user means the first query run from Load is
            // scoped to them.
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = UserInfo.UserID;
            // Both dates start at the same moment; whether the range is used depends on IsDate,
            // taken from checkTransactionDate, which starts checked.
            dateFinishDate.EditValue = dateStartDate.EditValue = DateTime.Now;
        }
        void GetData()
        {
            // Cleared lookups hold 0, set by their Delete buttons, so 0 reaches the filter as the
            // bank account or transaction type value.
            EBankTransaction sParam = new EBankTransaction()
            {
                StartDate = dateStartDate.EditValue.ToDateTime(),
                FinishDate = dateFinishDate.EditValue.ToDateTime(),
                BankAccountID = lookUpBank.EditValue.ToInt32(),
                CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                TransactionEntityID = lookUpTransactionType.EditValue.ToInt32(),
                IsDate = checkTransactionDate.Checked,
                UserID = pnlBranchAndUser.SelectedUserID.ToInt32(),
                BranchID = pnlBranchAndUser.SelectedBranchID.ToInt32(),
                CompanyID = UserInfo.CompanyID
            };

            List<EBankTransaction> bankTransension = Repository.GetListBankTransaction(sParam);
            gridControlBankTransReport.DataSource = bankTransension;
            // Must run after DataSource is assigned, because the totals are read back through the
            // view's rows.
            CalculateFooterSummary();
        }
        void CalculateFooterSummary()
        {
            double moneyIn = 0, moneyOut = 0;
            // Indexes 0 to RowCount-1 are used as row handles, and the MoneyIn and MoneyOut cells
            // of each are summed.
            for (int i = 0; i < gridViewBankTransReport.RowCount; i++)
            {
                moneyIn += gridViewBankTransReport.GetRowCellValue(i, "MoneyIn").ToDouble();
                moneyOut += gridViewBankTransReport.GetRowCellValue(i, "MoneyOut").ToDouble();
            }
            double balance = moneyIn - moneyOut;
            // Clearing first removes the designer's Sum item, so Balance keeps a single footer
            // item instead of gaining one more on every reload.
            gridViewBankTransReport.Columns["Balance"].Summary.Clear();
            // The footer shows the signed balance: money in 100 and out 250 give -150,
            // which is shown as -150.
            gridViewBankTransReport.Columns["Balance"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "Balance", "Bakiye: " + CommerceHelper.FormatC2(balance, 7, "2"));
            gridViewBankTransReport.UpdateSummary();

            // Refitting after the footer changes lets the columns widen to the new summary text.
            gridViewBankTransReport.BestFitColumns();
            gridViewBankTransReport.BestFitColumns();

            gridControlBankTransReport.Refresh();
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetData();
        }

        void Print()
        {
            MyControls.Print(gridControlBankTransReport, "BANKA İŞLEM RAPORU", false);
        }
        private void btnShowreport_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void barButtonItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            int bankTransactionID = gridViewBankTransReport.GetFocusedRowCellValue(gridColumnBankTransactionID).ToInt32();
            int expenseAndIncomeID = gridViewBankTransReport.GetFocusedRowCellValue(gridColumnExpenceAndIncomeID).ToInt32();
            int transactionEntityID = gridViewBankTransReport.GetFocusedRowCellValue(gridColumnTransactionEntityID).ToInt32();

            // Checks run in this order, so a row with ExpenceAndIncomeID 5 opens the income and
            // expense form even if its transaction type is 21.
            if (expenseAndIncomeID > 0)
                new FrmAddIncomeAndExpence(expenseAndIncomeID, true) { MdiParent = frmMain }.Show();
            else if (transactionEntityID == (int)EnumEntity.Pos || transactionEntityID == 22)
                new FrmCustomerPosCollection(0, bankTransactionID) { MdiParent = frmMain }.Show();
            else if (transactionEntityID == 21 || transactionEntityID == 17)
                new FrmCreditCardPayment(bankTransactionID, 0, false) { MdiParent = frmMain }.Show();
            else
                new FrmHavaleEFT(bankTransactionID, transactionEntityID) { MdiParent = frmMain }.Show();
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any answer other than Yes leaves the row untouched.
            if (MyMessageBox.MyMboxConfirm("İşlemi Silmek İstiyor Musunuz?") != DialogResult.Yes)
                return;
            // The id comes from the focused row; after deletion the grid and footer are reloaded.
            int bankTransactionID = Convert.ToInt32(gridViewBankTransReport.GetFocusedRowCellValue(gridColumnBankTransactionID));
            BussinessManager.DeleteBankTransaction(bankTransactionID);
            GetData();
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print();
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        private void lookUplookUpTransactionType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button stores 0 rather than null, so GetData sends TransactionEntityID 0.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lookUpTransactionType.EditValue = 0;
        }

        private void FrmBankTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the grid's column layout while the form closes.
            MyControls.SetGridColumsPath(gridViewBankTransReport);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlBankTransReport);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlBankTransReport);
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            Print();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData(); 
        }

        private void lookUpBank_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                lookUpBank.EditValue = 0;
        }

        private void FrmBankTransaction_Load(object sender, EventArgs e)
        {
            this.GetData();
        }
    }
}
