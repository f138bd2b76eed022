/*
 * Lists salary movements in a read-only grid with footer sums for Receivable and Debt, filtered by
 * the employee chosen in ucSelectEmployee1. New and edit open FrmAddEmployeeSalary as an MDI child
 * and reload the list when it closes. Delete saves the record with its deleted flags and then
 * reverses its effect on the employee balance. The button panel reloads, prints or exports the
 * same grid through MyControls.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmListEmployeeSalary : Form
    {
        public FrmListEmployeeSalary()
        {
            InitializeComponent();
            // Added without being shown, so the focused row can still yield the record key.
            gridViewSalary.Columns.AddField("SalaryID");
            gridViewSalary.Columns.AddVisible("Employee", "Personel");
            gridViewSalary.Columns.AddVisible("TransactionDate", "İşlem Tarihi");
            gridViewSalary.Columns.AddVisible("TransactionName", "İşlem Tipi");
            gridViewSalary.Columns.AddVisible("Month", "Ay");
            gridViewSalary.Columns.AddVisible("Year", "Yıl");
            gridViewSalary.Columns.AddVisible("Detail", "Açıklama");
            gridViewSalary.Columns.AddVisible("Receivable", "Alacak").Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
            gridViewSalary.Columns.AddVisible("Debt", "Borç").Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            gridViewSalary.Columns.AddVisible("Balance", "Bakiye");
            MyControls.SetForm(this);
            // The money columns show two decimals, matching the n2 format of the footer sums.
            foreach (var column in new[] { "Receivable", "Debt", "Balance" })
                gridViewSalary.Columns[column].DisplayFormat.FormatString = "n2";
            gridViewSalary.Columns["TransactionDate"].DisplayFormat.FormatString = "d";
            GetData();
        }

        /// <summary>
        /// The salary movements of the picked employee, or of every employee when none is picked.
        /// </summary>
        void GetData()
        {
            gridControlSalary.DataSource = Repository.GetListEmployeeSalary(new EEmployeeSalary { CompanyID = UserInfo.CompanyID, EmployeeID = ucSelectEmployee1.SelectedEmployeeID });
            // Column widths are refitted after each load because the data changes their content.
            gridViewSalary.BestFitColumns();
        }

        /// <summary>
        /// Returns 0 and warns when no row is focused; the edit and delete handlers stop on 0.
        /// </summary>
        int FocusedSalaryID()
        {
            int salaryID = gridViewSalary.GetFocusedRowCellValue("SalaryID").ToInt32();
            if (salaryID == 0)
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
            return salaryID;
        }

        void ShowForm(Form frm)
        {
            frm.MdiParent = MdiParent;
            // The list reloads when the child closes; the IsDisposed check skips the reload if
            // this list was closed first.
            frm.FormClosed += (s, e) => { if (!IsDisposed) GetData(); };
            frm.Show();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Passes 0 as the salary ID, a value btnEdit_Click never sends, together with the
            // employee currently picked.
            ShowForm(new FrmAddEmployeeSalary(0, ucSelectEmployee1.SelectedEmployeeID));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int salaryID = FocusedSalaryID();
            if (salaryID > 0)
                ShowForm(new FrmAddEmployeeSalary(salaryID, 0));
        }

        /// <summary>
        /// The movement is saved with IsDeleted (its bank row too) and taken back off the cached balance.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int salaryID = FocusedSalaryID();
            if (salaryID == 0 || MyMessageBox.MyMboxConfirm() != DialogResult.Yes)
                return;
            // The full record is loaded so the save writes it back whole, with only the deleted
            // flags changed.
            var salary = Repository.GetEmployeeSalary(salaryID);
            salary.IsDeleted = true;
            if (salary.BankTransaction != null)
                salary.BankTransaction.IsDeleted = true;
            // A result of 0 or less counts as failure, and the balance is then left untouched.
            if (BussinessManager.SetEmployeeSalary(salary) <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            // Debt and Receivable are swapped to offset the movement: one with Receivable 1000 and
            // Debt 0 is sent as Debt 1000 and Receivable 0.
            CommerceHelper.EmployeeBalanceUpdate(new EEmployeeSalary { EmployeeID = salary.EmployeeID, Debt = salary.Receivable, Receivable = salary.Debt });
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlSalary, "MAAŞ LİSTESİ", true);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlSalary);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlSalary);
        }
    }
}
