/*
 * Describes a check or voucher record as a serializable data contract and keeps all such records
 * in a static list shared across the process. Get finds the first record with a matching
 * CheckAndVoucherID, Set replaces any record with the same ID and appends the new one, and Delete
 * removes by ID; the writes swallow exceptions and return false. Each property is a thin wrapper
 * over a private field, and the fields sit in two groups around the property block. The properties
 * hold numeric IDs for related entities, their display text, dates, and debt and receivable
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace Model
{
    [DataContract]
    public class ECheckAndVoucher : EntityBase
    {

        /// <summary>
        /// Yields null when no record has the ID.
        /// </summary>
        public static ECheckAndVoucher GetCheckAndVoucher(int CheckAndVoucherID)
        {
            return listCheckAndVoucher.Where(u => u.CheckAndVoucherID == CheckAndVoucherID).FirstOrDefault();
        }

        /// <summary>
        /// Returns the live list, so callers can change the store directly.
        /// </summary>
        public static List<ECheckAndVoucher> GetCheckAndVoucher()
        {
            return listCheckAndVoucher;
        }


        public static bool DeleteCheckAndVoucher(int CheckAndVoucherID)
        {
            try
            {
                // Zero is refused, so a record with ID 0 stays in the list once added.
                if (CheckAndVoucherID == 0) { return false; }
                // If nothing matches, Remove receives null and leaves the list unchanged, yet the
                // method still returns true.
                listCheckAndVoucher.Remove(listCheckAndVoucher.Where(u => u.CheckAndVoucherID == CheckAndVoucherID).FirstOrDefault());

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SetCheckAndVoucher(ECheckAndVoucher CheckAndVoucher)
        {
            try
            {
                // Deleting before adding keeps nonzero IDs unique: storing ID 12 twice leaves only
                // the second object. A null argument throws when its ID is read, and the method
                // returns false.
                DeleteCheckAndVoucher(CheckAndVoucher.CheckAndVoucherID);
                listCheckAndVoucher.Add(CheckAndVoucher);
                return true;
            }
            catch (Exception)
            {
                return false;

            }
        }

        public ECheckAndVoucher()
        {

        }

        /// <summary>
        /// With no access modifier the list is private to this class, and as a static field it is
        /// shared by every instance.
        /// </summary>
        static List<ECheckAndVoucher> listCheckAndVoucher = new List<ECheckAndVoucher>();





        private int checkAndVoucherID;
        private int? customerID;
        private string customer;
        private string ciroCustomer;
        private string detail;
        private string bankName;

        private string branchNo;
        private string accountNo;
        private string record;
        private string location;
        private string status;
        private string currency;

        /// <summary>
        /// The expression-bodied accessors read and write the backing field with no checks, so any
        /// value, including null for the strings, is kept exactly as given.
        /// </summary>
        [DataMember]
        public int CheckAndVoucherID { get => checkAndVoucherID; set => checkAndVoucherID = value; }

        [DataMember]
        public int? CustomerID { get => customerID; set => customerID = value; }

        [DataMember]
        public int? CiroCustomerID { get => ciroCustomerID; set => ciroCustomerID = value; }

        [DataMember]
        public int? BankAccountID { get => bankAccountID; set => bankAccountID = value; }

        [DataMember]
        public string SerialNo { get => serialNo; set => serialNo = value; }

        [DataMember]
        public string DocumentNumber { get => documentNumber; set => documentNumber = value; }

        [DataMember]
        public DateTime? RecordDate { get => recordDate; set => recordDate = value; }

        [DataMember]
        public DateTime? PaymentDate { get => paymentDate; set => paymentDate = value; }

        [DataMember]
        public DateTime? PromiseDate { get => promiseDate; set => promiseDate = value; }

        [DataMember]
        public double Debt { get => debt; set => debt = value; }

        [DataMember]
        public double Receivable { get => receivable; set => receivable = value; }

        [DataMember]
        public int? CurrencyID { get => currencyID; set => currencyID = value; }

        [DataMember]
        public double CurrencyValue { get => currencyValue; set => currencyValue = value; }

        [DataMember]
        public string Detail { get => detail; set => detail = value; }

        [DataMember]
        public int? RecordTypeID { get => recordTypeID; set => recordTypeID = value; }

        [DataMember]
        public int? StatusID { get => statusID; set => statusID = value; }

        [DataMember]
        public int? LocationID { get => locationID; set => locationID = value; }

        [DataMember]
        public string Customer { get => customer; set => customer = value; }

        [DataMember]
        public string CiroCustomer { get => ciroCustomer; set => ciroCustomer = value; }

        [DataMember]
        public string BankName { get => bankName; set => bankName = value; }

        [DataMember]
        public string BranchNo { get => branchNo; set => branchNo = value; }

        [DataMember]
        public string AccountNo { get => accountNo; set => accountNo = value; }

        [DataMember]
        public string Record { get => record; set => record = value; }

        [DataMember]
        public string Location { get => location; set => location = value; }

        [DataMember]
        public string Status { get => status; set => status = value; }

        [DataMember]
        public string Currency { get => currency; set => currency = value; }

        /// <summary>
        /// Backing fields for the properties above; C# does not depend on declaration order here,
        /// so these work the same way as the fields declared at the top.
        /// </summary>
        int? ciroCustomerID;
        int? bankAccountID;
        string serialNo;
        string documentNumber;
        DateTime? recordDate;
        DateTime? paymentDate;
        DateTime? promiseDate;
        double debt;
        double receivable;
        int? currencyID;
        double currencyValue;
        int? recordTypeID;
        int? statusID;
        int? locationID;
    }
}
