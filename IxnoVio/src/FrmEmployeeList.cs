/*
 * Lists the company's employees from the client-side employee cache, hiding soft-deleted cards,
 * and is the launch point for the card, salary, leave and statement screens. Each action first
 * reads the focused row's hidden EmployeeID through FocusedEmployeeID, which warns and yields 0
 * when no row is focused. Screens opened through ShowForm reload the grid when they close, and
 * deleting marks the cached card and reloads at once. The query button refreshes the cache from
 * the server before reloading.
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
    public partial class FrmEmployeeList : Form
    {
        public FrmEmployeeList()
        {
            InitializeComponent();
            // EmployeeID is a hidden field column, so it is never shown but FocusedEmployeeID can
            // still read it from the focused row.
            gridViewEmployee.Columns.AddField("EmployeeID");
            gridViewEmployee.Columns.AddVisible("Code", "Personel Kodu");
            gridViewEmployee.Columns.AddVisible("Employee", "Personel");
            gridViewEmployee.Columns.AddVisible("GroupName", "Grup");
            gridViewEmployee.Columns.AddVisible("DepartmentName", "Departman");
            gridViewEmployee.Columns.AddVisible("Phone", "Telefon");
            gridViewEmployee.Columns.AddVisible("JobStartDate", "İşe Giriş");
            gridViewEmployee.Columns.AddVisible("MonthlySalary", "Aylık Ücret");
            gridViewEmployee.Columns.AddVisible("DailySalary", "Günlük Ücret");
            // Balance is the only summed column; the footer that shows the sum is switched on in
            // the designer.
            gridViewEmployee.Columns.AddVisible("Balance", "Bakiye").Summary.Add(SummaryItemType.Sum, "Balance", "{0:n2}");
            gridViewEmployee.Columns.AddVisible("IsActive", "Aktif");
            MyControls.SetForm(this);
            foreach (var column in new[] { "MonthlySalary", "DailySalary", "Balance" })
                gridViewEmployee.Columns[column].DisplayFormat.FormatString = "n2";
            gridViewEmployee.Columns["JobStartDate"].DisplayFormat.FormatString = "d";
            GetData();
        }

        /// <summary>
        /// Lists the employee cache; group and department names come from their caches.
        /// </summary>
        void GetData()
        {
            // ToList builds the rows once, so the group and department lookups run once per
            // employee and not on every grid repaint. A missing group or department gives a blank
            // cell through ?., and an unset start date (DateTime.MinValue) shows blank.
            gridControlEmployee.DataSource = EEmployee.GetEmployee().Where(u => !u.IsDeleted).OrderBy(u => u.Name).Select(u => new
            {
                u.EmployeeID, u.Code, Employee = u.Name + " " + u.SurName, GroupName = EEmployeeGroup.GetEmployeeGroup(u.GorupID.ToInt32())?.Name,
                DepartmentName = EEmployeeDepartment.GetEmployeeDepartment(u.DeparmentID.ToInt32())?.Name, u.Phone, JobStartDate = u.JobStartDate > DateTime.MinValue ? u.JobStartDate : null,
                u.MonthlySalary, u.DailySalary, u.Balance, IsActive = u.IsActive.ToBoolean()
            }).ToList();
            gridViewEmployee.BestFitColumns();
        }

        int FocusedEmployeeID()
        {
            // With no focused row the cell value is null, which converts to 0 and triggers the
            // warning below; callers act only when the result is above 0.
            int employeeID = gridViewEmployee.GetFocusedRowCellValue("EmployeeID").ToInt32();
            if (employeeID == 0)
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
            return employeeID;
        }

        /// <summary>
        /// The card, salary and leave screens open beside the list, which is refreshed when they close.
        /// </summary>
        void ShowForm(Form frm)
        {
            // The child takes the list's own MDI parent, so it opens as a sibling window and not
            // inside the list.
            frm.MdiParent = MdiParent;
            // The list may be closed before the child; without the IsDisposed check, GetData would
            // touch a disposed grid.
            frm.FormClosed += (s, e) => { if (!IsDisposed) GetData(); };
            frm.Show();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmAddEmployee(0));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int employeeID = FocusedEmployeeID();
            if (employeeID > 0)
                ShowForm(new FrmAddEmployee(employeeID));
        }

        private void btnSalary_Click(object sender, EventArgs e)
        {
            int employeeID = FocusedEmployeeID();
            if (employeeID > 0)
                ShowForm(new FrmAddEmployeeSalary(0, employeeID));
        }

        private void btnPermit_Click(object sender, EventArgs e)
        {
            int employeeID = FocusedEmployeeID();
            if (employeeID > 0)
                ShowForm(new FrmEmployeePermit(0, employeeID));
        }

        private void btnExtra_Click(object sender, EventArgs e)
        {
            int employeeID = FocusedEmployeeID();
            // The statement opens modally and is not passed through ShowForm, so the list is not
            // reloaded afterwards.
            if (employeeID > 0)
                new FrmEmployeeExtra(employeeID).ShowDialog();
        }

        /// <summary>
        /// Soft delete through the cache: SetOtoProcess sends the card with IsDeleted, which takes it
        /// off the server's employee list.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var employee = EEmployee.GetEmployee(FocusedEmployeeID());
            if (employee == null || MyMessageBox.MyMboxConfirm() != DialogResult.Yes)
                return;
            // Once IsDeleted is set, GetData's filter drops the card from the grid straight away;
            // clearing IsAddedServer flags it as not yet sent.
            employee.IsDeleted = true;
            employee.IsAddedServer = false;
            GetData();
        }

        /// <summary>
        /// Reloads the employees from the server, so balances moved by other users show too.
        /// </summary>
        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            // EmployeeID 0 asks for every employee of the current company, not a single card.
            Repository.GetEmployee(new EEmployee { CompanyID = UserInfo.CompanyID, EmployeeID = 0 });
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // The final true is passed through to MyControls.Print along with the report title.
            MyControls.Print(gridControlEmployee, "PERSONEL LİSTESİ", true);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlEmployee);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlEmployee);
        }
    }
}
