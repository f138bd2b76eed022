/*
 * A data contract for a bank account, plus a process-wide static list. SetBankAccount replaces an
 * entry with the same nonzero BankAccountID or adds a new one. GetBankAccount returns the shared
 * list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A bank account of the company or of a customer; AccountTypeEntityID is an Entity id.
    /// </summary>
    [DataContract]
    public class EBankAccount : EntityBase
    {
        public EBankAccount() { }

        /// <summary>
        /// Copies each argument to its property. IsDeleted, UserID, BranchID, CompanyID,
        /// CreatedDate and IsAddedServer are not declared in this class, so they come from
        /// EntityBase.
        /// </summary>
        public EBankAccount(int bankAccountID, int bankID, int? customerID, int accountTypeEntityID, string name, string branchNo, string accountNo,
            string iban, string detail, bool isDeleted, int userID, int branchID, int companyID, DateTime? createdDate, bool isAddedServer)
        {
            BankAccountID = bankAccountID;
            BankID = bankID;
            CustomerID = customerID;
            AccountTypeEntityID = accountTypeEntityID;
            BankAccountName = name;
            BranchNo = branchNo;
            AccountNo = accountNo;
            IBAN = iban;
            Detail = detail;
            IsDeleted = isDeleted;
            UserID = userID;
            BranchID = branchID;
            CompanyID = companyID;
            CreatedDate = createdDate;
            IsAddedServer = isAddedServer;
        }

        [DataMember] public int BankAccountID { get; set; }
        [DataMember] public int BankID { get; set; }
        /// <summary>
        /// Null when the account is not tied to a customer.
        /// </summary>
        [DataMember] public int? CustomerID { get; set; }
        [DataMember] public int AccountTypeEntityID { get; set; }
        [DataMember] public string BankAccountName { get; set; }
        [DataMember] public string BranchNo { get; set; }
        [DataMember] public string AccountNo { get; set; }
        [DataMember] public string IBAN { get; set; }
        [DataMember] public string Detail { get; set; }

        /// <summary>
        /// One list for the whole process; every caller of GetBankAccount gets this same instance,
        /// not a copy.
        /// </summary>
        static List<EBankAccount> ListBankAccount = new List<EBankAccount>();

        public static List<EBankAccount> GetBankAccount()
        {
            return ListBankAccount;
        }

        public static bool SetBankAccount(EBankAccount eBankAccount)
        {
            try
            {
                // An id of 0 matches nothing, so such accounts are always appended and can repeat.
                // Any other id replaces the earlier entry, so the list keeps at most one account
                // per id.
                if (eBankAccount.BankAccountID != 0)
                    ListBankAccount.RemoveAll(u => u.BankAccountID == eBankAccount.BankAccountID);
                ListBankAccount.Add(eBankAccount);
                return true;
            }
            catch (Exception)
            {
                // Reached when eBankAccount is null, because reading its BankAccountID throws.
                return false;
            }
        }
    }
}
