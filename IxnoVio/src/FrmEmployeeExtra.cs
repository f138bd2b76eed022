/*
 * Shows one employee's salary statement. The constructor sets up the grid columns, footer sums and
 * a default range from the first day of the current year to today. GetData loads the employee's
 * rows from Repository, keeps those inside the range in date order and binds them. The result
 * stays in dtSalary, which printing passes to PrintHelper together with that year's attendance.
 * The PDF and Excel buttons export the grid as shown.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmEmployeeExtra : Form
    {
        /// <summary>
        /// Used only on load to preselect the employee.
        /// </summary>
        int employeeID;
        /// <summary>
        /// The last filtered and sorted table bound to the grid, reused by printing.
        /// </summary>
        DataTable dtSalary;

        /// <summary>
        /// An employeeID of 0 opens the statement with no employee picked.
        /// </summary>
        public FrmEmployeeExtra(int employeeID)
        {
            InitializeComponent();
            this.employeeID = employeeID;
            gridViewExtra.Columns.AddVisible("TransactionDate", "İşlem Tarihi");
            gridViewExtra.Columns.AddVisible("TransactionName", "İşlem Tipi");
            gridViewExtra.Columns.AddVisible("Month", "Ay");
            gridViewExtra.Columns.AddVisible("Year", "Yıl");
            gridViewExtra.Columns.AddVisible("Detail", "Açıklama");
            // Receivable and Debt get footer totals over the rows shown; Balance gets no total.
            gridViewExtra.Columns.AddVisible("Receivable", "Alacak").Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
            gridViewExtra.Columns.AddVisible("Debt", "Borç").Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            gridViewExtra.Columns.AddVisible("Balance", "Bakiye");
            MyControls.SetForm(this);
            foreach (var column in new[] { "Receivable", "Debt", "Balance" })
                gridViewExtra.Columns[column].DisplayFormat.FormatString = "n2";
            gridViewExtra.Columns["TransactionDate"].DisplayFormat.FormatString = "d";
            dateStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dateFinishDate.EditValue = DateTime.Today;
        }

        /// <summary>
        /// The employee's salary movements between the two dates, in date order; the running balance
        /// comes from the view and so carries what came before the first date.
        /// </summary>
        void GetData()
        {
            var dt = Repository.GetListEmployeeSalary(new EEmployeeSalary { CompanyID = UserInfo.CompanyID, EmployeeID = ucSelectEmployee1.SelectedEmployeeID });
            // The filter runs on the repository's full list. InvariantCulture keeps the literal in
            // month/day/year form with '/' separators, as DataView expressions read it, whatever
            // the user's culture.
            dt.DefaultView.RowFilter = string.Format(CultureInfo.InvariantCulture, "TransactionDate >= #{0:MM/dd/yyyy}# AND TransactionDate <= #{1:MM/dd/yyyy}#",
                dateStartDate.DateTime.Date, dateFinishDate.DateTime.Date);
            // SalaryID orders rows that share a date, so their order is fixed.
            dt.DefaultView.Sort = "TransactionDate, SalaryID";
            // ToTable copies only the filtered rows in sorted order, so dtSalary holds exactly the
            // shown range.
            dtSalary = dt.DefaultView.ToTable();
            gridControlExtra.DataSource = dtSalary;
            gridViewExtra.BestFitColumns();
        }

        private void FrmEmployeeExtra_Load(object sender, EventArgs e)
        {
            // With no employee passed, the grid stays empty until Query is pressed.
            if (employeeID <= 0) return;
            ucSelectEmployee1.SelectedEmployeeID = employeeID;
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Prints EmployeeExtra.frx with the movements shown and the attendance of the start date's year.
        /// </summary>
        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            if (ucSelectEmployee1.Employee == null)
            {
                MyMessageBox.MyMboxWarning("Lütfen Personel Seçiniz");
                return;
            }
            // Reloading first makes the printed rows match the current employee and dates, even if
            // Query was not pressed after they changed.
            GetData();
            // Attendance covers only the start date's year, even when the range runs into the next
            // year.
            var dtScore = Repository.GetEmployeeScore(new EEmployeeScore { CompanyID = UserInfo.CompanyID, EmployeeID = ucSelectEmployee1.SelectedEmployeeID, Year = dateStartDate.DateTime.Year });
            new PrintHelper(new ECommercePrint()).PrintEmployeeExtra(ucSelectEmployee1.Employee, dtSalary, dtScore);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlExtra);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlExtra);
        }
    }
}
