/*
 * Keeps an in-memory store of POS account records in one static list, shared by every caller in
 * the process, and exposes each record as a serializable data contract. Lookups scan the list for
 * the first record with a matching PosAccountID. Writes work as replace-or-add: they first remove
 * any record with that ID and then append the new one, so a nonzero ID stays unique only while
 * every write goes through the Set methods. The Set and Delete methods return false on failure
 * instead of throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]

    public class EBankPosAccount : EntityBase
    {


        private int posAccountID;
        private int bankAccountID;
        private int posID;
        private double expenceCash;
        private double expensePercent;
        private int? paymentDay;
        private string detail;





        /// <summary>
        /// Static, so all instances and callers read and write the same list; it starts empty and
        /// nothing here reloads it.
        /// </summary>
        private static List<EBankPosAccount> listBankPosAccount = new List<EBankPosAccount>();






        /// <summary>
        /// Returns the first match, or null when there is none; for example, asking for 7 on an
        /// empty list gives null.
        /// </summary>
        public static EBankPosAccount GetBankPosAccount(int posAccountID)
        {
            return listBankPosAccount.Where(u => u.PosAccountID == posAccountID).FirstOrDefault();
        }

        /// <summary>
        /// Returns the live list rather than a copy, so adding or removing through the result
        /// changes the shared store.
        /// </summary>
        public static List<EBankPosAccount> GetBankPosAccount()
        {
            return listBankPosAccount;
        }

        /// <summary>
        /// Empties the whole store; any exception is turned into false.
        /// </summary>
        public static bool DeleteBankPosAccount()
        {
            try
            {
                listBankPosAccount.Clear();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool DeleteBankPosAccount(int posAccountID)
        {
            try
            {
                // ID 0 is rejected before any search, so a record with ID 0 can never be removed
                // on its own.
                if (posAccountID == 0) { return false; }
                // When no record matches, FirstOrDefault yields null and List.Remove(null) just
                // returns false, so the method still reports true.
                listBankPosAccount.Remove(listBankPosAccount.Where(u => u.PosAccountID == posAccountID).FirstOrDefault());

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SetBankPosAccount(int posAccountID, int bankAccountID, int posID, double expenceCash, double expensePercent, int? paymentDay, bool? isVirtualPos, string detail, bool isAddedServer)
        {
            try
            {
                // Removing first turns the add into a replace: if ID 4 is already stored, the old
                // record is dropped and the new one goes to the end of the list. With ID 0 the
                // delete is skipped, so a second entry is added.
                DeleteBankPosAccount(posAccountID);
                listBankPosAccount.Add(new EBankPosAccount(posAccountID, bankAccountID, posID, expenceCash, expensePercent, paymentDay, detail, isAddedServer));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the given instance itself rather than a copy, so later edits to that object show
        /// up in the store.
        /// </summary>
        public static bool SetBankPosAccount(EBankPosAccount BankPosAccount)
        {
            try
            {
                // A null argument throws when its ID is read here, and the method returns false.
                DeleteBankPosAccount(BankPosAccount.PosAccountID);
                listBankPosAccount.Add(BankPosAccount);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }




        public EBankPosAccount()
        {


        }

        public EBankPosAccount(int posAccountID, int bankAccountID, int posID, double expenceCash, double expensePercent,int? paymentDay, string detail, bool isAddedServer)
        {
            PosAccountID = posAccountID;
            BankAccountID = bankAccountID;
            PosID = posID;
            ExpenceCash = expenceCash;
            ExpensePercent = expensePercent;
            PaymentDay = paymentDay;
            Detail = detail;
            IsAddedServer = isAddedServer;

        }

        /// <summary>
        /// Same as the eight-argument constructor, but it also sets CompanyID.
        /// </summary>
        public EBankPosAccount(int posAccountID, int bankAccountID, int posID, double expenceCash, double expensePercent,int? paymentDay, string detail, bool isAddedServer, int companyID)
        {
            PosAccountID = posAccountID;
            BankAccountID = bankAccountID;
            PosID = posID;
            ExpenceCash = expenceCash;
            ExpensePercent = expensePercent;
            PaymentDay = paymentDay;
            Detail = detail;
            IsAddedServer = isAddedServer;
            CompanyID = companyID;

        }


        [DataMember]
        public int PosAccountID
        {
            get
            {
                return posAccountID;
            }
            set
            {
                // The guard only skips assigning an equal value; no other work depends on it.
                if (posAccountID != value)
                {
                    posAccountID = value;
                }
            }
        }

        [DataMember]
        public int BankAccountID
        {
            get
            {
                return bankAccountID;
            }
            set
            {
                if (bankAccountID != value)
                {
                    bankAccountID = value;
                }
            }
        }


        [DataMember]
        public int PosID
        {
            get
            {
                return posID;
            }
            set
            {
                if (posID != value)
                {
                    posID = value;
                }
            }
        }

        [DataMember]
        public double ExpenceCash
        {
            get
            {
                return expenceCash;
            }
            set
            {
                if (expenceCash != value)
                {
                    expenceCash = value;
                }
            }
        }

        [DataMember]
        public double ExpensePercent
        {
            get
            {
                return expensePercent;
            }
            set
            {
                if (expensePercent != value)
                {
                    expensePercent = value;
                }
            }
        }

        [DataMember]
        public int? PaymentDay
        {
            get
            {
                return paymentDay;
            }
            set
            {
                if (paymentDay != value)
                {
                    paymentDay = value;
                }
            }
        }

        [DataMember]
        public string Detail
        {
            get
            {
                return detail;
            }
            set
            {
                detail = value;
            }
        }
    }
}
