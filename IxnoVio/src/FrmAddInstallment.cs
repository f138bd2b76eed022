/*
 * A dialog that splits an amount, less an optional down payment, into monthly instalments in an
 * editable grid, then records them against a customer account. The total, down payment, count and
 * start date editors all feed FillGrid, which rebuilds the grid's DataTable. ValidateRow
 * redistributes the rest of the amount when the user edits one row. Save either writes the
 * instalment records directly or, in commerce mode, hands them and a summary record back through
 * EObjects and closes with DialogResult.OK. For the two Vade commerce types, it also applies the
 * total against the customer's unpaid instalments.
 */
using BusinessLayer;
using DevExpress.XtraEditors;
using LanveRo;
using Model;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmAddInstallment : Form
    {
        /// <summary>
        /// The as cast yields null when no open form is named FrmMain or that form is of another
        /// type.
        /// </summary>
        readonly FrmMain frmMain = System.Windows.Forms.Application.OpenForms["FrmMain"] as FrmMain;

        /// <summary>
        /// Customer preselected in commerce mode by SetEnableForm.
        /// </summary>
        private int _CustomerID;
        /// <summary>
        /// True selects the commerce path: fields are locked on load, a summary record is built,
        /// and the results go back to the caller instead of being written here.
        /// </summary>
        private bool _IsCommerce;
        /// <summary>
        /// Decides the radio selection, which editors are locked, the Transaction2EntityID of the
        /// summary record and whether unpaid instalments are adjusted on save.
        /// </summary>
        private readonly EnumCommerceTransactions _EnumCommerceType;
        /// <summary>
        /// Used only on load, to fill txtTotal.
        /// </summary>
        private double _total;

        public FrmAddInstallment(int customerID, bool isCommerce, double total, EnumCommerceTransactions enumCommerceType)
        {
            InitializeComponent();

            _CustomerID = customerID;
            _IsCommerce = isCommerce;
            _total = total;
            _EnumCommerceType = enumCommerceType;
            // Subscribed after InitializeComponent so the customer panel already exists.
            pnlCari.CustomerChanged += PnlCari_CustomerChanged;
        }

        private void PnlCari_CustomerChanged(ECustomer eCustomer)
        {
            // All three amount editors switch to the culture of the newly chosen customer's
            // currency, so their figures show in that currency's format.
            txtDownPayment._CultureInfo = txtTotal._CultureInfo = txtRemaining._CultureInfo = CurrencyHelper.GetCultureInfoByCurrencyID(eCustomer.CurrencyID);
        }

        private void txtTotal_EditValueChanged(object sender, EventArgs e)
        {
            // Remaining is always total minus down payment, and it is the amount FillGrid divides,
            // so it must be set before FillGrid runs.
            txtRemaining.SetNumericText(txtTotal.GetNumericText() - txtDownPayment.GetNumericText());
            FillGrid();
        }

        private void spinEditInstallmentNumber_EditValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void txtPesinat_EditValueChanged(object sender, EventArgs e)
        {
            txtRemaining.SetNumericText(txtTotal.GetNumericText() - txtDownPayment.GetNumericText());
            FillGrid();
        }

        private void dateStartDate_EditValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // With no focused data row there is nothing to rebalance.
            if (gridViewAddInstallment.GetFocusedDataRow() == null)
                return;
            DataTable dt = gridControlAddInstallment.DataSource as DataTable;

            int indexRow = gridViewAddInstallment.FocusedRowHandle;
            double totalCost = txtTotal.GetNumericText() - txtDownPayment.GetNumericText();// maliyet - peşinat
            double installmentCount = spinEditInstallmentNumber.EditValue.ToInt32();    //taksit sayısı 

            double beforeCost = 0;  // önceki taksitlerdeki toplam maliyet
            // Sums the amounts of all rows above the edited one, which are left as they are.
            for (int i = 0; i < indexRow; i++) beforeCost += gridViewAddInstallment.GetRowCellValue(i, gridColumnTotal).ToDouble();

            double remainingCost = totalCost - beforeCost;  // kalan maliyet (toplam maliyet - önceki maliyet toplamı)
            // Example: total 1200, no down payment, 4 instalments, row 0 at 300 and row 1 changed
            // to 500 gives 1200 - 300 - 500 = 400 over 4 - 1 - 1 = 2 rows, so 200 each.
            double remainingInstallmentCount = installmentCount - indexRow - 1;   // kalan taksit sayısı (değiştirilen taksit hariç)

            double changeCost = gridViewAddInstallment.GetFocusedRowCellValue(gridColumnTotal).ToDouble();
            remainingCost -= changeCost;

            // When the last row is edited the divisor is zero, but the loop below then has no rows
            // to write.
            double amount = remainingCost / remainingInstallmentCount;    // kalan maliyet / kalan taksit sayısı
            amount = System.Math.Round(amount,2);
            // Only rows below the edited one are overwritten. The bound is the table's row count,
            // while the divisor above comes from the spin editor.
            for (int i = indexRow.ToInt32() + 1; i < dt.Rows.Count; i++)
                gridViewAddInstallment.SetRowCellValue(i, gridColumnTotal, amount);
        }


        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next row the same way as the Down arrow; other keys keep their
            // normal behaviour.
            if (e.KeyCode != Keys.Return)
                return;
            SendKeys.Send("{DOWN}");
        }

        private void FillGrid()
        {
            // An empty down payment leaves the grid as it is.
            if (txtDownPayment.Text.Trim() == "")
                return;

            DataTable dt = gridControlAddInstallment.DataSource as DataTable;
            if (dt == null) return;
            dt.Clear();
            // The table is cleared before this check, so a count of zero leaves the grid empty.
            if (spinEditInstallmentNumber.EditValue.ToInt32() == 0) return;
            DateTime installmentStartDate = dateTransactionDate.EditValue.ToDateTime();
            // Divides the derived remaining amount, not the total. For example, a remaining 1000
            // over 3 gives 333.33 per row after rounding, so the rows add up to 999.99.
            double installmentPerCost = (txtRemaining.GetNumericText()) / spinEditInstallmentNumber.EditValue.ToDouble();

            for (int i = 0; i < spinEditInstallmentNumber.EditValue.ToInt32(); i++)
            {
                installmentPerCost = System.Math.Round(installmentPerCost, 2);
                // Both branches add the same row. With no radio item selected (index other than 0
                // or 1) no rows are added at all.
                if (radioGroupTransactionType.SelectedIndex == 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["PromiseDate"] = installmentStartDate;
                    dr["Total"] = installmentPerCost;
                    // Each due date is one calendar month after the previous one, starting at the
                    // transaction date; AddMonths clamps to the month's last day, so 31 January
                    // becomes 28 or 29 February.
                    installmentStartDate = installmentStartDate.AddMonths(1);
                    dt.Rows.Add(dr);
                }
                else if (radioGroupTransactionType.SelectedIndex == 1)
                {
                    DataRow dr = dt.NewRow();
                    dr["PromiseDate"] = installmentStartDate;
                    dr["Total"] = installmentPerCost;
                    installmentStartDate = installmentStartDate.AddMonths(1);
                    dt.Rows.Add(dr);
                }
            }
            CultureInfo ci;
            ci = CurrencyHelper.GetCultureInfoByCurrencyID(pnlCari.SelectedCurrencyID);
            // Applies the currency's culture to the amount column's display format, as
            // CreateDataTable does.
            gridColumnTotal.DisplayFormat.Format = ci;
        }

        private void Clear()
        {
            // A fresh empty table replaces the cleared one, so FillGrid and ValidateRow still find
            // a DataTable.
            MyControls.ClearForm(this, true);
            pnlCari.SelectedCustomerID = 0;
            CreateDataTable();
        }

        private void SetEnableForm()
        {
            pnlCari.SelectedCustomerID = _CustomerID;
            // einvoice and Vade_satıs choose index 0 (company receivable); awaybill and Vade_alıs
            // choose index 1 (company debt). Other types leave the selection unchanged.
            if (_EnumCommerceType == EnumCommerceTransactions.einvoice || _EnumCommerceType == EnumCommerceTransactions.Vade_satıs)
                radioGroupTransactionType.SelectedIndex = 0;
            if (_EnumCommerceType == EnumCommerceTransactions.awaybill || _EnumCommerceType == EnumCommerceTransactions.Vade_alıs)
                radioGroupTransactionType.SelectedIndex = 1;
            // In commerce mode the customer, direction and total come from the caller and cannot
            // be edited.
            radioGroupTransactionType.Enabled = txtTotal.Enabled = pnlCari.Enabled = false;
            if (_EnumCommerceType == EnumCommerceTransactions.Vade_alıs || _EnumCommerceType == EnumCommerceTransactions.Vade_satıs)
            {
                // With the grid disabled, Save builds no instalment rows for the Vade types; it
                // only adjusts existing unpaid instalments.
                gridControlAddInstallment.Enabled = txtDownPayment.Enabled = spinEditInstallmentNumber.Enabled = false;
            }
        }

        private void CreateDataTable()
        {
            // Column names must match the grid columns' FieldName values and the names FillGrid
            // writes.
            DataTable dt = new DataTable();
            dt.Columns.Add("PromiseDate", typeof(DateTime));
            dt.Columns.Add("Total", typeof(double));
            gridControlAddInstallment.DataSource = dt;

            CultureInfo ci;
            ci = CurrencyHelper.GetCultureInfoByCurrencyID(pnlCari.SelectedCurrencyID);
            gridColumnTotal.DisplayFormat.Format = ci;
        }

        /// <summary>
        /// Checks the customer and amount first. It then builds a summary record (commerce),
        /// per-row instalment records (grid enabled) and adjusts unpaid instalments (Vade types),
        /// and finally either writes the records or returns them to the caller.
        /// </summary>
        private void Save()
        {
            if (pnlCari.SelectedCustomerID == 0)
            {
                MyMessageBox.MyMboxWarning("Cari Seçimi Yapınız..!");
            }
            else if (txtTotal.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Tutar Kısmını Giriniz..!");
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    System.Collections.Generic.List<ECustomerAccount> eCustomerAccountList = new System.Collections.Generic.List<ECustomerAccount>();
                    // The summary record carries the full total, not the remaining amount, with
                    // the down payment stored on its own field.
                    if (_IsCommerce)
                    {
                        ECustomerAccount eCustomerAccount = new ECustomerAccount
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID,
                            Currency = CurrencyHelper.GetCurrencyValue(pnlCari.SelectedCurrencyID, EnumCommerceTransactions.einvoice),
                            CurrencyEntityID = pnlCari.SelectedCurrencyID,
                            CustomerID = pnlCari.SelectedCustomerID.ToInt32(),
                            CustomerAccountID = 0,
                            Transaction1EntityID = (int)EnumEntity.commerce,
                            Transaction2EntityID = (int)_EnumCommerceType

                        };

                        if (radioGroupTransactionType.SelectedIndex == 0)
                        {
                            eCustomerAccount.Receivable = txtTotal.GetNumericText();
                            eCustomerAccount.Debt = 0;
                        }
                        else if (radioGroupTransactionType.SelectedIndex == 1)
                        {
                            eCustomerAccount.Debt = txtTotal.GetNumericText();
                            eCustomerAccount.Receivable = 0;
                        }
                        eCustomerAccount.PromiseDate = dateTransactionDate.EditValue.ToDateTime();
                        eCustomerAccount.RecordDate = dateTransactionDate.EditValue.ToDateTime();
                        eCustomerAccount.DownPayment = txtDownPayment.GetNumericText();
                        eCustomerAccount.IsActive = true;
                        eCustomerAccount.IsAddedServer = false;
                        eCustomerAccount.IsDeleted = false;
                        eCustomerAccount.Description = txtDescription.Text;
                        eCustomerAccount.LocationEntityID = (int)EnumEntity.Nakit;
                        // Handed to the caller through a shared static holder rather than written
                        // here.
                        EObjects.CustomerAccount = eCustomerAccount;
                    }
                    // Disabled only for the Vade types in commerce mode, so every other case turns
                    // each grid row into its own record.
                    if (gridControlAddInstallment.Enabled)
                    {

                        for (int i = 0; i < gridViewAddInstallment.RowCount; i++)
                        {
                            ECustomerAccount eCustomerAccount = new ECustomerAccount();
                            eCustomerAccount.CustomerID = pnlCari.SelectedCustomerID;
                            eCustomerAccount.BranchID = UserInfo.BranchID;
                            eCustomerAccount.Currency = CurrencyHelper.GetCurrencyValue(pnlCari.SelectedCurrencyID, EnumCommerceTransactions.einvoice);
                            eCustomerAccount.CurrencyEntityID = pnlCari.SelectedCurrencyID;
                            eCustomerAccount.RecordDate = dateTransactionDate.EditValue.ToDateTime();
                            eCustomerAccount.Transaction1EntityID = (int)EnumEntity.commerce;
                            double total = gridViewAddInstallment.GetRowCellValue(i, gridColumnTotal).ToDouble();
                            // Index 0 books the row as receivable under Vade_satıs; index 1 books
                            // it as debt under Vade_alıs.
                            if (radioGroupTransactionType.SelectedIndex == 0)
                            {

                                eCustomerAccount.Receivable = total;
                                eCustomerAccount.Debt = 0;
                                eCustomerAccount.Transaction2EntityID = (int)EnumEntity.Vade_satıs;
                            }
                            else if (radioGroupTransactionType.SelectedIndex == 1)
                            {
                                eCustomerAccount.Debt = total;
                                eCustomerAccount.Receivable = 0;
                                eCustomerAccount.Transaction2EntityID = (int)EnumEntity.Vade_alıs;
                            }
                            eCustomerAccount.IsAddedServer = false;
                            eCustomerAccount.Description = txtDescription.Text;
                            eCustomerAccount.IsActive = true;
                            DateTime date = gridViewAddInstallment.GetRowCellValue(i, gridColumnPromiseDate).ToDateTime();
                            eCustomerAccount.PromiseDate = date;
                            eCustomerAccount.UserID = UserInfo.UserID;
                            eCustomerAccount.BranchID = UserInfo.BranchID;
                            eCustomerAccount.CompanyID = UserInfo.CompanyID;
                            // Replaces the memo text assigned above, so each instalment record's
                            // description is its ordinal, such as "2. Taksit".
                            eCustomerAccount.Description = $"{i + 1 }. Taksit";
                            eCustomerAccount.LocationEntityID = (int)EnumEntity.Nakit;
                            eCustomerAccountList.Add(eCustomerAccount);
                        }



                    }
                    // For these types the entered total is spread over the customer's existing
                    // unpaid commerce instalments, and each change is written immediately.
                    if (_EnumCommerceType == EnumCommerceTransactions.Vade_alıs || _EnumCommerceType == EnumCommerceTransactions.Vade_satıs)
                    {
                        DataTable dt = Repository.GetUnpaidCustomerInstallment(new ECustomerAccount { CustomerID = pnlCari.SelectedCustomerID, Transaction1EntityID = (int)EnumEntity.commerce });
                        try
                        {
                            int c = dt.Rows.Count;
                            double t = txtTotal.GetNumericText();
                            // Total still outstanding over all unpaid instalments; the entered
                            // amount may not exceed it.
                            double remaining = dt.AsEnumerable().Sum(i => i["Remaining"].ToDouble());
                            if (c == 0)
                            {
                                MyMessageBox.MyMboxWarning("İadesi yapılacak taksit bulunmadığı için işleminiz gerçekleştirilemiyor.");
                                // Returning here also skips the Clear call at the end, so the form
                                // keeps what the user entered; the finally block still resets the
                                // cursor.
                                return;
                            }
                            if (remaining < t)
                            {
                                MyMessageBox.MyMboxWarning("İşlem tutarı toplam kalan taksit borcundan fazla olamaz.");
                                return;
                            }
                            // Even share per unpaid instalment. For example, t = 300 over c = 3
                            // gives 100 each while every Remaining is at least 100.
                            double totalPerInstallments = t / c;
                            string desc = string.Empty;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                desc = "İade işleminde dolayı";
                                int cId = dt.Rows[i]["CustomerAccountID"].ToInt32();
                                double receivable = dt.Rows[i]["Receivable"].ToDouble();
                                double debt = dt.Rows[i]["Debt"].ToDouble();
                                double remain = dt.Rows[i]["Remaining"].ToDouble();
                                // If an instalment's Remaining is smaller than its share, only
                                // that Remaining is applied, and what is left of t is split again
                                // over the instalments still to come. For example, t = 300, c = 3 and a first Remaining of
                                // 40 gives 260 / 2 = 130 per instalment after that.
                                if (remain >= totalPerInstallments)
                                {
                                    // Vade_alıs adds the share to the instalment's debt side;
                                    // Vade_satıs adds it to the receivable side.
                                    if (_EnumCommerceType == EnumCommerceTransactions.Vade_alıs)
                                        debt += totalPerInstallments;
                                    else
                                        receivable += totalPerInstallments;
                                    t -= totalPerInstallments;

                                    desc = $" { desc } { totalPerInstallments.ToString("N2")} TL düşüş yapıldı.";
                                }
                                else
                                {
                                    if (_EnumCommerceType == EnumCommerceTransactions.Vade_alıs)
                                        debt += remain;
                                    else
                                        receivable += remain;
                                    t -= remain;
                                    totalPerInstallments = t / (c - i - 1);

                                    desc = $" { desc } { remain.ToString("N2")} TL düşüş yapıldı.";
                                }


                                // The stored record is reloaded by ID so that only its description
                                // and the two amounts change when it is written back.
                                ECustomerAccount customerAccount = Repository.GetCustomerAccount(cId);
                                customerAccount.Description += $" {desc}";
                                customerAccount.Receivable = receivable;
                                customerAccount.Debt = debt;
                                BussinessManager.SetCustomerAccount(customerAccount);

                                desc = string.Empty;
                            }

                        }
                        catch (Exception ex)
                        {
                            // Failures during the adjustment show the exception's message and,
                            // like the checks above, skip Clear.
                            MyMessageBox.MyMboxError(ex.Message);
                            return;
                        }

                    }
                    // Non-commerce mode writes each instalment record one by one.
                    if (!_IsCommerce)
                    {
                        for (int i = 0; i < eCustomerAccountList.Count; i++)
                        {
                            BussinessManager.SetCustomerAccount(eCustomerAccountList[i]);
                        }
                        MyMessageBox.MyMboxInformation("İşlem Başarılı");
                    }
                    else
                    {
                        // Commerce mode returns the list through EObjects and closes with OK;
                        // Clear below still runs after Close.
                        EObjects.ListCustomerAccounts = eCustomerAccountList;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }

                }
                catch
                {
                    // Any failure outside the adjustment block gets only a generic message, and
                    // the form is still cleared below.
                    MessageBox.Show("Hata Oluştu!");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                Clear();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void txtCurrencyTotal_EditValueChanged(object sender, EventArgs e)
        {
            txtRemaining.SetNumericText(txtTotal.GetNumericText() - txtDownPayment.GetNumericText());
            FillGrid();
        }

        private void FrmAddInstallment_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewAddInstallment);
        }

        private void FrmAddInstallment_Load(object sender, EventArgs e)
        {
            // Non-commerce mode disables the down payment, so the remaining amount follows the
            // total alone.
            if (_IsCommerce)
                SetEnableForm();
            else txtDownPayment.Enabled = false;
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            // Rows must be editable for ValidateRow to rebalance the amounts.
            gridViewAddInstallment.OptionsBehavior.Editable = true;
            gridViewAddInstallment.OptionsView.ColumnAutoWidth = true;
            // Remaining is derived from total and down payment, so it is not typed in.
            txtRemaining.Enabled = false;
            // FillGrid returns early while the grid has no DataTable, so the table is created
            // before the date and total are set.
            CreateDataTable();
            dateTransactionDate.EditValue = DateTime.Now;
            // Formats the caller's total with the selected currency and two decimals.
            txtTotal.Text = CommerceHelper.FormatC2(_total,pnlCari.SelectedCurrencyID, "2");


        }
    }
}
