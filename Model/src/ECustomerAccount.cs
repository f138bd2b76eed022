/*
 * Describes one customer account movement with receivable, debt and balance amounts, optionally
 * linked to a commerce record, cheque or voucher, installment and bank transaction. The static
 * list is only read through GetCustomerAccount and trimmed through DeleteCustomerAccount; nothing
 * in this class adds to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// One customer account movement (cari hareket). Transaction1/2, Currency and Location are Entity ids.
    /// </summary>
    [DataContract]
    public class ECustomerAccount : EntityBase
    {
        [DataMember] public int CustomerAccountID { get; set; }
        [DataMember] public int? CommerceID { get; set; }
        [DataMember] public int? CheckAndVoucherId { get; set; }
        [DataMember] public int? InstallmentID { get; set; }
        [DataMember] public int? BankTransactionID { get; set; }
        [DataMember] public int? CustomerID { get; set; }
        [DataMember] public DateTime? RecordDate { get; set; }
        [DataMember] public DateTime? PaymentDate { get; set; }
        [DataMember] public DateTime? PromiseDate { get; set; }
        [DataMember] public double Receivable { get; set; }
        [DataMember] public double Debt { get; set; }
        [DataMember] public double Balance { get; set; }
        [DataMember] public double Currency { get; set; }
        [DataMember] public double DownPayment { get; set; }
        /// <summary>
        /// An Entity id, for example 8 for the USD row of EnumEntity, unlike the double Currency
        /// member above.
        /// </summary>
        [DataMember] public int CurrencyEntityID { get; set; }
        [DataMember] public int Transaction1EntityID { get; set; }
        [DataMember] public int Transaction2EntityID { get; set; }
        [DataMember] public int LocationEntityID { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public bool? IsActive { get; set; }
        /// <summary>
        /// The related bank transaction object, kept beside its id in BankTransactionID; the two
        /// are separate members and nothing here keeps them in step.
        /// </summary>
        [DataMember] public EBankTransaction BankTransaction { get; set; }

        static List<ECustomerAccount> ListCustomerAccount = new List<ECustomerAccount>();

        public static List<ECustomerAccount> GetCustomerAccount()
        {
            return ListCustomerAccount;
        }

        public static bool DeleteCustomerAccount(int customerAccountID)
        {
            try
            {
                // Removes every entry with the id, so duplicates all go; an id that is not present
                // removes nothing and still returns true.
                ListCustomerAccount.RemoveAll(u => u.CustomerAccountID == customerAccountID);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
