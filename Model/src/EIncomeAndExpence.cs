/*
 * Models one income or expense entry (amount, optional card link, transaction date and time,
 * detail, linked bank transaction) and keeps a process-wide in-memory list of entries in a static
 * field. The static methods form a small store over that list: lookup by IncomeAndExpenceID,
 * clearing, removal by ID, and add-or-replace calls that first remove any entry with the same ID
 * and then append. The audit fields set by the long constructor (user, branch, creation date,
 * deleted and server flags) come from EntityBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EIncomeAndExpence : EntityBase
    {
        #region Properties

        /// <summary>
        /// Shared by every caller; GetExpenceAndIncome() hands out this list itself, so changes
        /// made through it act on the store.
        /// </summary>
        private static List<EIncomeAndExpence> listIncomeAndExpence = new List<EIncomeAndExpence>();

        private int incomeAndExpenceID;
        [DataMember]
        public int IncomeAndExpenceID { get { return incomeAndExpenceID; } set { incomeAndExpenceID = value; } }

        private int? incomeAndExpenceCardID;
        [DataMember]
        public int? IncomeAndExpenceCardID { get { return incomeAndExpenceCardID; } set { incomeAndExpenceCardID = value; } }

        private double total;
        [DataMember]
        public double Total { get { return total; } set { total = value; } }

        private int transactionEntityID;
        [DataMember]
        public int TransactionEntityID { get { return transactionEntityID; } set { transactionEntityID = value; } }

        private DateTime? transactionDate;
        [DataMember]
        public DateTime? TransactionDate { get { return transactionDate; } set { transactionDate = value; } }

        private string transactionTime;
        [DataMember]
        public string TransactionTime { get { return transactionTime; } set { transactionTime = value; } }

        private string detail;
        [DataMember]
        public string Detail { get { return detail; } set { detail = value; } }

        // Bağlantılı listeler

        private EBankTransaction eBankTransaction;
        [DataMember]
        public EBankTransaction EBankTransaction { get { return eBankTransaction; } set { eBankTransaction = value; } }

        #endregion


        #region Metotlar

        /// <summary>
        /// Returns the first entry with the given ID, or null when none matches.
        /// </summary>
        public static EIncomeAndExpence GetExpenceAndIncome(int incomeAndExpenceID)
        {
            return listIncomeAndExpence.Where(u => u.IncomeAndExpenceID == incomeAndExpenceID).FirstOrDefault();
        }

        public static List<EIncomeAndExpence> GetExpenceAndIncome()
        {
            return listIncomeAndExpence;
        }

        /// <summary>
        /// Empties the whole store; false only if clearing throws.
        /// </summary>
        public static bool DeleteIncomeAndExpence()
        {
            try
            {
                listIncomeAndExpence.Clear();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// ID 0 returns false without touching the list. Otherwise the first match is removed; when
        /// there is none, Remove receives null and nothing changes, yet the method still returns
        /// true, so true does not mean an entry existed.
        /// </summary>
        public static bool DeleteIncomeAndExpence(int incomeAndExpenceID)
        {
            try
            {
                if (incomeAndExpenceID == 0)
                    return false;

                listIncomeAndExpence.Remove(listIncomeAndExpence.Where(u => u.IncomeAndExpenceID == incomeAndExpenceID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new entry from the arguments and stores it through the same remove-then-append
        /// sequence.
        /// </summary>
        public static bool SetIncomeAndExpence(int incomeAndExpenceID, int? incomeAndExpenceCardID, double total, int transactionEntityID, DateTime? transactionDate, string transactionTime, string detail,
            int userID, int branchID, DateTime? createdDate, bool isDeleted, bool isAddedServer)
        {
            try
            {
                DeleteIncomeAndExpence(incomeAndExpenceID);
                listIncomeAndExpence.Add(new EIncomeAndExpence(incomeAndExpenceID, incomeAndExpenceCardID, total, transactionEntityID, transactionDate, transactionTime, detail,
                    userID, branchID, createdDate, isDeleted, isAddedServer));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the given instance itself. Example: with entries of IDs 3 and 5, storing a new ID
        /// 3 removes the old 3 and leaves [5, 3]; storing ID 0 skips removal, because deletion
        /// refuses ID 0, so several ID-0 entries can pile up.
        /// </summary>
        public static bool SetIncomeAndExpence(EIncomeAndExpence EIncomeAndExpence)
        {
            try
            {
                DeleteIncomeAndExpence(EIncomeAndExpence.IncomeAndExpenceID);
                listIncomeAndExpence.Add(EIncomeAndExpence);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion


        public EIncomeAndExpence() { }

        public EIncomeAndExpence(int incomeAndExpenceID, int? incomeAndExpenceCardID, double total, int transactionEntityID, DateTime? transactionDate, string transactionTime, string detail,
            int userID, int branchID, DateTime? createdDate, bool isDeleted, bool isAddedServer)
        {
            this.IncomeAndExpenceID = incomeAndExpenceID;
            this.IncomeAndExpenceCardID = incomeAndExpenceCardID;
            this.Total = total;
            this.Detail = detail;
            this.TransactionEntityID = transactionEntityID;
            this.TransactionDate = transactionDate;
            this.TransactionTime = transactionTime;
            this.UserID = userID;
            this.BranchID = branchID;
            this.CreatedDate = createdDate;
            this.IsDeleted = isDeleted;
            this.IsAddedServer = isAddedServer;
        }
    }
}
