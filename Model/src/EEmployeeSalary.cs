/*
 * Describes one salary ledger entry for an employee: receivable and debt amounts; transaction,
 * user, branch and company IDs; the month and year it belongs to; and an optional linked bank
 * transaction. Unlike the other entities here, it does not derive from EntityBase.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EEmployeeSalary
    {
        /// <summary>
        /// Each DateTime.Now is read separately, so the three timestamps can differ by a few ticks.
        /// Month, Year, BankTransactionID and BankTransaction are not set here and stay 0 or null.
        /// </summary>
        public EEmployeeSalary()
        {
            this.SalaryID = 0;
            this.EmployeeID = 0;
            this.Receivable = 0;
            this.Debt = 0;
            this.TransactionTypeEntityID = 0;
            this.TransactionDate = DateTime.Now;
            this.TransactionTime = DateTime.Now;
            this.Detail = "";
            this.UserID = 0;
            this.BranchID = 0;
            this.CompanyID = 0;
            this.IsActive = true;
            this.IsDeleted = false;
            this.CreatedDate = DateTime.Now;
        }

        [DataMember]
        public int SalaryID { get; set; }

        [DataMember]
        public int EmployeeID { get; set; }

        [DataMember]
        public double? Receivable { get; set; }

        [DataMember]
        public double? Debt { get; set; }

        [DataMember]
        public int TransactionTypeEntityID { get; set; }

        [DataMember]
        public DateTime? TransactionDate { get; set; }

        [DataMember]
        public DateTime? TransactionTime { get; set; }

        [DataMember]
        public string Detail { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public int CompanyID { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public bool? IsDeleted { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public int Month { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public EBankTransaction BankTransaction { get; set; }

        /// <summary>
        /// Stored beside BankTransaction; nothing in this class keeps the ID and the object
        /// consistent with each other.
        /// </summary>
        [DataMember]
        public int BankTransactionID { get; set; }
    }
}
