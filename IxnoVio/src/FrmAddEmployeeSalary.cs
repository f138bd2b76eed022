using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmAddEmployeeSalary : Form
    {
        EEmployeeSalary salary;
        // The movement as it was before this edit, turned round so that it takes itself back off the cached balance.
        EEmployeeSalary reverse;

        /// <summary>
        /// A salaryID of 0 enters a new salary movement, for employeeID when it is given; any other id
        /// edits that movement.
        /// </summary>
        public FrmAddEmployeeSalary(int salaryID, int employeeID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpEmployeeSalaryTransType(lookUpTransType);
            LookUpEdits.FillLookUpMonth(lookUpMonth);
            LookUpEdits.FillLookUpBankAccount(lookUpBankAccount);
            lookUpBankAccount.EditValue = null;

            salary = salaryID > 0 ? Repository.GetEmployeeSalary(salaryID) : new EEmployeeSalary();
            if (salary.SalaryID == 0)
            {
                ucSelectEmployee1.SelectedEmployeeID = employeeID;
                dateTransactionDate.DateTime = DateTime.Today;
                lookUpMonth.EditValue = DateTime.Today.Month;
                spinYear.Value = DateTime.Today.Year;
                return;
            }
            this.Text = "Maaş Düzenle";
            reverse = new EEmployeeSalary { EmployeeID = salary.EmployeeID, Debt = salary.Receivable, Receivable = salary.Debt };
            ucSelectEmployee1.SelectedEmployeeID = salary.EmployeeID;
            lookUpTransType.EditValue = salary.TransactionTypeEntityID;
            dateTransactionDate.EditValue = salary.TransactionDate;
            // Repository.GetEmployeeSalary does not read Month and Year; the period then follows the date.
            DateTime date = salary.TransactionDate ?? DateTime.Today;
            lookUpMonth.EditValue = salary.Month > 0 ? salary.Month : date.Month;
            spinYear.Value = salary.Year > 0 ? salary.Year : date.Year;
            txtTotal.SetNumericText(Math.Max(salary.Debt.ToDouble(), salary.Receivable.ToDouble()));
            lookUpBankAccount.EditValue = salary.BankTransaction?.BankAccountID;
            memoDetail.Text = salary.Detail;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double total = txtTotal.GetNumericText();
            if (ucSelectEmployee1.SelectedEmployeeID <= 0 || lookUpTransType.EditValue.ToInt32() <= 0 || total <= 0)
            {
                MyMessageBox.MyMboxWarning("Personel, İşlem Tipi ve Tutar Giriniz");
                return;
            }
            salary.EmployeeID = ucSelectEmployee1.SelectedEmployeeID;
            salary.TransactionTypeEntityID = lookUpTransType.EditValue.ToInt32();
            // As in the attendance sheet, an earning (Hakediş) is the employee's receivable; a salary
            // payment or an advance is paid to the employee and booked as debt.
            bool isEarning = salary.TransactionTypeEntityID == EnumEntity.Hakedis.ToInt32();
            salary.Receivable = isEarning ? total : 0;
            salary.Debt = isEarning ? 0 : total;
            salary.TransactionDate = dateTransactionDate.DateTime;
            salary.TransactionTime = DateTime.Now;
            salary.Month = lookUpMonth.EditValue.ToInt32();
            salary.Year = spinYear.Value.ToInt32();
            salary.Detail = memoDetail.Text;
            salary.UserID = UserInfo.UserID;
            salary.BranchID = UserInfo.BranchID;
            salary.CompanyID = UserInfo.CompanyID;
            // Paid from a bank account, the money leaves that account; DEmployee saves the bank row
            // before the salary row. Clearing the account on an edit deletes the bank row.
            int bankAccountID = lookUpBankAccount.EditValue.ToInt32();
            if (bankAccountID > 0 || salary.BankTransaction != null)
            {
                var bt = salary.BankTransaction ?? new EBankTransaction { TransactionEntityID = EnumEntity.AddBankTransaction.ToInt32(), Currency = 1, CurrencyEntityID = EnumEntity.DV_TL.ToInt32() };
                bt.BankAccountID = bankAccountID;
                bt.Total = -total;
                bt.TransactionDate = salary.TransactionDate;
                bt.TransactionTime = DateTime.Now.ToString("HH:mm:ss");
                bt.Detail = lookUpTransType.Text + " - " + ucSelectEmployee1.Employee?.Name + " " + ucSelectEmployee1.Employee?.SurName;
                bt.UserID = UserInfo.UserID;
                bt.BranchID = UserInfo.BranchID;
                bt.CompanyID = UserInfo.CompanyID;
                bt.IsDeleted = bankAccountID <= 0;
                salary.BankTransaction = bt;
            }
            if (BussinessManager.SetEmployeeSalary(salary) <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            if (reverse != null)
                CommerceHelper.EmployeeBalanceUpdate(reverse);
            CommerceHelper.EmployeeBalanceUpdate(salary);
            MyMessageBox.MyMboxInformation();
            Close();
        }
    }
}
