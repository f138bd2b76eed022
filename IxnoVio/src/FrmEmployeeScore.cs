/*
 * Builds an editable monthly attendance and pay grid for one employee or for all employees, and
 * saves it as score and salary records. CreateDataTable rebuilds the grid's table for the chosen
 * year and month, adding one boolean column per day, then overlays any scores already saved for
 * that month. Editing a row fires gridView1_RowUpdated, which recomputes that row's pay from
 * ticked days, overtime and missing hours, and CalculateFooterSummary refreshes the column totals.
 * btnSave_Click starts AddSalary on a worker thread, which reads the grid row by row and writes
 * records until it finishes or a save fails.
 */
using BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using Model;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmEmployeeScore : Form
    {
        /// <summary>
        /// Set by btnSave_Click and cleared by AddSalary; AddSalary's outer loop runs while it is
        /// true and a failed save sets it false, which suppresses the success message.
        /// </summary>
        bool isRuning = false;
        /// <summary>
        /// Index of the last fixed column ("Ödenecek Tutar" at 8), so day columns start at count +
        /// 1 = 9.
        /// </summary>
        int count = 8;
        /// <summary>
        /// Number of day columns in the current table, e.g. 29 for February 2024; used as the
        /// divisor for the daily rate and as the day-loop bound in the other handlers.
        /// </summary>
        int gunSayisi = 0;
        public FrmEmployeeScore()
        {
            InitializeComponent();
            // AddSalary reads the grid, the month and year editors and the price boxes from a
            // worker thread, which this setting permits.
            Control.CheckForIllegalCrossThreadCalls = false;
            MyControls.SetForm(this);
            gridViewEmployeeScore.OptionsBehavior.Editable = true;
            this.Text = "Personel Puantaj Hesaplama";
            LookUpEdits.FillLookUpMonth(lookUpEditMonth);
            // Sets the year text before CreateDataTable reads it below.
            lookUpEditYear.SelectedText = DateTime.Now.Year.ToString();
            // If the month editor has no value yet, CreateDataTable returns before binding,
            // leaving an empty grid.
            CreateDataTable();
        }

        /// <summary>
        /// Rebuilds the bound table from scratch, so any unsaved edits in the grid are discarded
        /// each time it runs.
        /// </summary>
        void CreateDataTable()
        {
            // Unbinding first and clearing the view's columns lets the new table's columns be
            // generated fresh, including a different number of day columns.
            gridControlEmployeeScore.DataSource = null;
            if(gridViewEmployeeScore.Columns != null)
            {
                gridViewEmployeeScore.Columns.Clear();
            }


            DataTable dt = new DataTable();
            dt.Columns.Add("EmployeeID", typeof(int));
            dt.Columns.Add("Personel", typeof(string));
            dt.Columns.Add("Aylık Ücret", typeof(double));
            dt.Columns.Add("Günlük Ücret", typeof(double));
            dt.Columns.Add("Mesai", typeof(double));
            dt.Columns.Add("Eksik Saat", typeof(double));
            dt.Columns.Add("Çalıştığı Gün", typeof(int));
            dt.Columns.Add("Eksik Gün", typeof(int));
            dt.Columns.Add("Ödenecek Tutar", typeof(double));
            int yil = Extensions.ToInt32(lookUpEditYear.Text);
            int ay = Extensions.ToInt32(lookUpEditMonth.EditValue);
            // With no month chosen the grid stays unbound and gunSayisi keeps its previous value.
            if (ay == 0) return;
            DateTime startingDate = new DateTime(yil, ay, 1);
            int daysInAMonth = DateTime.DaysInMonth(yil, ay);
            int i = 1;
            // Adds columns named "1" to the month's last day; those names are how every other
            // method addresses a day cell.
            while (i <= daysInAMonth)
            {
                dt.Columns.Add(startingDate.Day.ToString(), typeof(bool));
                startingDate = startingDate.AddDays(1);
                i++;
            }
            gunSayisi = i - 1;
            // SelectedEmployeeID 0 means no single employee is chosen, so every employee returned
            // by EEmployee.GetEmployee gets a row.
            if (ucSelectEmployee1.SelectedEmployeeID == 0)
            {
                foreach (EEmployee item in EEmployee.GetEmployee().ToList())
                {
                    // The four zeros fill Mesai, Eksik Saat, Çalıştığı Gün and Eksik Gün; Ödenecek
                    // Tutar and the day cells stay empty until the steps below set them.
                    dt.Rows.Add(item.EmployeeID, (item.Name + " " + item.SurName), item.MonthlySalary, item.DailySalary,
                            0, 0, 0, 0);
                }
            }
            else
            {
                dt.Rows.Add(ucSelectEmployee1.SelectedEmployeeID, (ucSelectEmployee1.Employee.Name + " " + ucSelectEmployee1.Employee.SurName), ucSelectEmployee1.Employee.MonthlySalary, ucSelectEmployee1.Employee.DailySalary,
                             0, 0, 0, 0);
            }

            // Unticks every day cell of every row so the boolean columns never hold DBNull.
            for (int a = count + 1; a < dt.Columns.Count; a++)
            {
                DataColumn dc = dt.Columns[a];
                foreach (DataRow dr in dt.Rows)
                {
                    dr[dc] = false;
                }
            }
            gridControlEmployeeScore.DataSource = dt;
            // EmployeeID stays in the table, hidden, because loading and saving match rows by it.
            gridViewEmployeeScore.Columns[0].Visible = false;
            gridViewEmployeeScore.BestFitColumns();
            gridControlEmployeeScore.Refresh();

            // Defaults each row to no pay and every day missing; saved scores below overwrite
            // these for matching employees.
            for (int a = 0; a < gridViewEmployeeScore.RowCount; a++)
            {
                gridViewEmployeeScore.SetRowCellValue(a, "Ödenecek Tutar", 0);
                gridViewEmployeeScore.SetRowCellValue(a, "Eksik Gün", gunSayisi);
            }

            EEmployeeScore eEmployeeScore = new EEmployeeScore();
            eEmployeeScore.EmployeeID = 0;
            eEmployeeScore.CompanyID = UserInfo.CompanyID;
            eEmployeeScore.Year = yil;
            eEmployeeScore.Month = Extensions.ToInt32(lookUpEditMonth.EditValue);

            // Loads saved scores for the company, year and month; if none exist the defaults above
            // stand.
            DataTable vtable = Repository.GetListEmployeeScore(eEmployeeScore);
            if (vtable.Rows.Count == 0) return;
            try
            {
                // For each saved row, scans the grid for the row with the same EmployeeID and
                // copies its totals and day flags into it.
                for (i = 0; i < vtable.Rows.Count; i++)
                {
                    for (int a = 0; a < gridViewEmployeeScore.RowCount; a++)
                    {
                        int employeeID = Extensions.ToInt32(vtable.Rows[i]["EmployeeID"]);
                        int NumberOfDaysWorked = Extensions.ToInt32(vtable.Rows[i]["NumberOfDaysWorked"]);
                        int missingDays = Extensions.ToInt32(vtable.Rows[i]["MissingDays"]);
                        double amountToBePaid = Extensions.ToDouble(vtable.Rows[i]["AmountToBePaid"]);
                        string gunler = vtable.Rows[i]["ColumnValue"].ToString();
                        double Shift = Extensions.ToInt32(vtable.Rows[i]["Shift"]);
                        double MissingHour = Extensions.ToInt32(vtable.Rows[i]["MissingHour"]);
                        // The price boxes are set on every pass, so they end up showing the prices
                        // of the last saved row read.
                        txtShiftPrice.SetNumericText(Extensions.ToDouble(vtable.Rows[i]["ShiftPrice"]));
                        txtMissingHoursPrice.SetNumericText(Extensions.ToDouble(vtable.Rows[i]["MissingHourPrice"]));
                        if (Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(a, "EmployeeID")) == employeeID)
                        {
                            gridViewEmployeeScore.SetRowCellValue(a, "Ödenecek Tutar", Math.Round(amountToBePaid, 2));
                            gridViewEmployeeScore.SetRowCellValue(a, "Çalıştığı Gün", NumberOfDaysWorked);
                            gridViewEmployeeScore.SetRowCellValue(a, "Eksik Gün", missingDays);
                            gridViewEmployeeScore.SetRowCellValue(a, "Eksik Saat", MissingHour);
                            gridViewEmployeeScore.SetRowCellValue(a, "Mesai", Shift);

                            // ColumnValue holds one character per day starting at day 1, as
                            // written by AddSalary.
                            for (int t = 0; t < gunler.Length; t++)
                            {
                                byte value = Extensions.ToByte(gunler[t]);
                                // A character that converts to 48 unticks the day; any other value
                                // ticks it.
                                gridViewEmployeeScore.SetRowCellValue(a, (t + 1).ToString(), (value == 48) ? false : true);
                            }
                            break;
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Changing the month rebuilds the grid for that month and recomputes the footer totals.
        /// </summary>
        private void lookUpEditMonth_EditValueChanged(object sender, EventArgs e)
        {
            CreateDataTable();
            CalculateFooterSummary();
        }
        /// <summary>
        /// Sums pay, worked days and missing days over all grid rows and shows them as custom
        /// footer summaries on those three columns.
        /// </summary>
        void CalculateFooterSummary()
        {
            // Currency ID 7 selects the culture used to format the pay column and its summary.
            var ci = CurrencyHelper.GetCultureInfoByCurrencyID(7);
            gridViewEmployeeScore.Columns["Ödenecek Tutar"].DisplayFormat.Format = ci;
            gridViewEmployeeScore.Columns["Ödenecek Tutar"].SummaryItem.Format = ci;
            double ToplamTutar = 0;
            int toplamGun = 0, ToplamEksik = 0;
            for (int a = 0; a < gridViewEmployeeScore.RowCount; a++)
            {
                ToplamTutar += Extensions.ToDouble(gridViewEmployeeScore.GetRowCellValue(a, "Ödenecek Tutar"));
                toplamGun += Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(a, "Çalıştığı Gün"));
                ToplamEksik += Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(a, "Eksik Gün"));
            }
            // Clearing before adding keeps one summary per column when this runs again after each
            // row edit.
            gridViewEmployeeScore.Columns["Ödenecek Tutar"].Summary.Clear();
            gridViewEmployeeScore.Columns["Ödenecek Tutar"].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                     "Ödenecek Tutar", CommerceHelper.FormatC2(ToplamTutar, 7, "2"));

            gridViewEmployeeScore.Columns["Çalıştığı Gün"].Summary.Clear();
            gridViewEmployeeScore.Columns["Çalıştığı Gün"].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                     "", toplamGun.ToString());

            gridViewEmployeeScore.Columns["Eksik Gün"].Summary.Clear();
            gridViewEmployeeScore.Columns["Eksik Gün"].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                     "Ödenecek Tutar", ToplamEksik.ToString());

            gridViewEmployeeScore.UpdateSummary();
            gridControlEmployeeScore.Refresh();
        }
        /// <summary>
        /// Recomputes the focused row, the one just edited, as ticked days × daily rate + Mesai ×
        /// overtime price − Eksik Saat × missing-hour price.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            double Shift = Extensions.ToDouble(gridViewEmployeeScore.GetFocusedRowCellValue("Mesai"));
            double AylikUcret = Extensions.ToDouble(gridViewEmployeeScore.GetFocusedRowCellValue("Aylık Ücret"));
            double missingHours = Extensions.ToDouble(gridViewEmployeeScore.GetFocusedRowCellValue("Eksik Saat"));
            double gunlukUcret = Extensions.ToDouble(gridViewEmployeeScore.GetFocusedRowCellValue("Günlük Ücret"));
            // A zero daily wage falls back to the monthly wage split over the month's days, e.g.
            // 3000 / 30 = 100.
            double gunUcreti = (gunlukUcret == 0) ? Math.Round(AylikUcret / gunSayisi, 2) : gunlukUcret;
            int a = 0;
            for (int i = 0; i < gunSayisi; i++)
            {
                if (Extensions.ToBoolean(gridViewEmployeeScore.GetFocusedRowCellValue((i + 1).ToString())))
                    a++;
            }
            // Example: 25 ticked days at 100, Mesai 4 at 50 and Eksik Saat 2 at 20 give 2500 + 200
            // − 40 = 2660, with Eksik Gün 30 − 25 = 5.
            double tutar = a * gunUcreti + (Shift * txtShiftPrice.GetNumericText()) -
                           (missingHours * txtMissingHoursPrice.GetNumericText());
            gridViewEmployeeScore.SetFocusedRowCellValue("Ödenecek Tutar", Math.Round(tutar, 2));
            gridViewEmployeeScore.SetFocusedRowCellValue("Çalıştığı Gün", a);
            gridViewEmployeeScore.SetFocusedRowCellValue("Eksik Gün", gunSayisi - a);
            // Footer totals are refreshed after each row recomputation so they match the new pay.
            CalculateFooterSummary();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            MyMessageBox.MyMboxInformation("Lütfen işlem bitene kadar bekleyiniz");
            isRuning = true;
            // Saving runs off the UI thread and reads the grid directly, so the form is locked until
            // it ends: no second save, and no edit or rebuild of the grid meanwhile.
            Enabled = false;
            // The save runs on a separate thread; AddSalary re-enables the form in its finally
            // block when it ends.
            Thread th = new Thread(AddSalary);
            th.Start();
        }

        /// <summary>
        /// Runs on the worker thread; the outer loop makes one pass over the rows because isRuning
        /// is cleared at its end.
        /// </summary>
        void AddSalary()
        {
            try
            {
                Thread.Sleep(1000);
                while (isRuning)
                {
                    for (int i = 0; i < gridViewEmployeeScore.RowCount; i++)
                    {
                        int employeeID = Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(i, "EmployeeID"));
                        double amountToBePaid = Extensions.ToDouble(gridViewEmployeeScore.GetRowCellValue(i, "Ödenecek Tutar"));
                        int missingDays = Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(i, "Eksik Gün"));
                        int NumberOfDaysWorked =
                        Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(i, "Çalıştığı Gün"));
                        int missingHour = Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(i, "Eksik Saat"));
                        int Shift = Extensions.ToInt32(gridViewEmployeeScore.GetRowCellValue(i, "Mesai"));

                        string gunler = string.Empty;
                        // Builds the day string only for worked plus missing days, which equals
                        // gunSayisi for rows set by gridView1_RowUpdated or by the defaults.
                        for (int t = 0; t < NumberOfDaysWorked + missingDays; t++)
                        {
                            if (Extensions.ToBoolean(gridViewEmployeeScore.GetRowCellValue(i, (t + 1).ToString())))
                                gunler += "1";
                            else
                                gunler += "0";
                        }
                        // Rows with no pay are skipped and nothing is written for them.
                        if (amountToBePaid == 0) continue;
                        EEmployeeSalary eEmployeeSalary = new EEmployeeSalary();
                        eEmployeeSalary.CompanyID = UserInfo.CompanyID;
                        eEmployeeSalary.BranchID = UserInfo.BranchID;
                        eEmployeeSalary.UserID = UserInfo.UserID;
                        eEmployeeSalary.EmployeeID = employeeID;
                        eEmployeeSalary.TransactionDate = DateTime.Now;
                        eEmployeeSalary.TransactionTime = DateTime.Now;
                        eEmployeeSalary.SalaryID = 0;
                        eEmployeeSalary.Detail = lookUpEditMonth.Text + " Ayı Puantaj Hesaplama ";
                        eEmployeeSalary.Month = Extensions.ToInt32(lookUpEditMonth.EditValue);
                        eEmployeeSalary.Year = Extensions.ToInt32(lookUpEditYear.Text);
                        eEmployeeSalary.Receivable = eEmployeeSalary.Debt = 0;
                        // Marks the salary entry with the Hakedis transaction type from
                        // EnumEntity.
                        eEmployeeSalary.TransactionTypeEntityID = Extensions.ToInt32(EnumEntity.Hakedis);
                        eEmployeeSalary.Receivable = amountToBePaid;
                        eEmployeeSalary.Debt = 0;

                        EEmployeeScore eEmployeeScore = new EEmployeeScore
                        {
                            ScoreID = 0,
                            EmployeeID = employeeID,
                            AmountToBePaid = amountToBePaid,
                            MissingDays = missingDays,
                            NumberOfDaysWorked = NumberOfDaysWorked,
                            TotalNumberOfDays = missingDays + NumberOfDaysWorked,
                            Shift = Shift,
                            ShiftPrice = txtShiftPrice.GetNumericText(),
                            MissingHour = missingHour,
                            MissingHourPrice = txtMissingHoursPrice.GetNumericText(),
                            Month = Extensions.ToInt32(lookUpEditMonth.EditValue),
                            Year = Extensions.ToInt32(lookUpEditYear.Text),
                            IsDeleted = false,
                            CreatedDate = DateTime.Now,
                            ColumnValue = gunler,
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        };

                        // The salary entry is written only after its score row is saved, and the
                        // balance update runs only after the salary entry succeeds.
                        if (BussinessManager.SetEmployeeScore(eEmployeeScore) > 0)
                        {
                            if (BussinessManager.SetEmployeeSalary(eEmployeeSalary) > 0)
                                CommerceHelper.EmployeeBalanceUpdateWithThread(eEmployeeSalary);
                        }
                        else
                        {
                            // A failed score save shows an error on the UI thread and stops the
                            // loop; rows saved before it stay saved.
                            Invoke((MethodInvoker)(() => MyMessageBox.MyMboxError("Hata Oluştu")));
                            isRuning = false;
                            break;
                        }
                    }
                    // The success message appears only when no failure cleared isRuning during the
                    // pass.
                    if (isRuning)
                        Invoke((MethodInvoker)(() => MessageBox.Show("İşlem Başarılı")));
                    isRuning = false;
                }
            }
            catch (Exception)
            {
                // Any exception ends the save with the same error message as a failed score save.
                Invoke((MethodInvoker)(() => MyMessageBox.MyMboxError("Hata Oluştu")));
                isRuning = false;
            }
            finally
            {
                // Runs on the UI thread whether the save succeeded, failed or threw, so the form
                // is never left disabled.
                Invoke((MethodInvoker)(() => Enabled = true));
            }
        }

        /// <summary>
        /// Exports the grid as currently shown, including the footer summaries set by
        /// CalculateFooterSummary.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlEmployeeScore);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid under the heading "PERSONEL PUANTAJ HESAPLAMASI".
            MyControls.Print(gridControlEmployeeScore, "PERSONEL PUANTAJ HESAPLAMASI", true);
        }

        /// <summary>
        /// Exports the same grid to PDF through MyControls.
        /// </summary>
        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlEmployeeScore);
        }

        /// <summary>
        /// Ticks day columns "1" to gunSayisi on the focused row only; other rows are untouched.
        /// </summary>
        private void tümünüSeçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < gunSayisi; a++)
            {
                gridViewEmployeeScore.SetFocusedRowCellValue((a + 1).ToString(), true);
            }
        }

        /// <summary>
        /// Unticks day columns "1" to gunSayisi on the focused row only.
        /// </summary>
        private void tümSeçimleriKaldırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < gunSayisi; a++)
            {
                gridViewEmployeeScore.SetFocusedRowCellValue((a + 1).ToString(), false);
            }
        }
    }
}
