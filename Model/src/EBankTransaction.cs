/*
 * Holds bank transaction records as serializable data contracts and keeps them in a static
 * in-memory list shared by every caller. Writes remove any stored record with the same
 * BankTransactionID before appending, and deletes match on that ID; both return false instead of
 * throwing. Besides the ID columns, each record carries display names, money-in, money-out and
 * balance amounts, card and POS fee data, and a date range with a flag, all as plain
 * auto-properties with no checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]

    public class EBankTransaction : EntityBase
    {

        /// <summary>
        /// Hands back the live list, so any change made through it affects the shared store.
        /// </summary>
        public static List<EBankTransaction> GetBankTransaction()
        {
            return listBankTransaction;
        }


        public static bool DeleteBankTransaction(int bankTransactionID)
        {
            try
            {
                // ID 0 is refused up front and is never removed.
                if (bankTransactionID == 0) { return false; }
                // A missing ID makes FirstOrDefault return null, which List.Remove ignores, so the
                // result is still true.
                listBankTransaction.Remove(listBankTransaction.Where(u => u.BankTransactionID == bankTransactionID).FirstOrDefault());

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SetBankTransaction(EBankTransaction BankTransaction)
        {
            try
            {
                // Delete followed by add acts as an upsert keyed by BankTransactionID; for ID 0
                // the delete is skipped, so each such call appends another entry.
                DeleteBankTransaction(BankTransaction.BankTransactionID);
                listBankTransaction.Add(BankTransaction);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        public EBankTransaction()
        {


        }



        /// <summary>
        /// Declared after the methods that use it, but as a static field initializer it runs before
        /// any of them can run.
        /// </summary>
        private static List<EBankTransaction> listBankTransaction = new List<EBankTransaction>();

        [DataMember]
        public int BankTransactionID { get; set; }
        [DataMember]
        public int? ExpenceAndIncomeID { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public int? BankAccountID { get; set; }
        [DataMember]
        public int? CreditCardID { get; set; }
        [DataMember]
        public int? CheckAndVoucherId { get; set; }
        /// <summary>
        /// A nullable byte, so an installment count, when present, lies between 0 and 255.
        /// </summary>
        [DataMember]
        public byte? InstallmentCount { get; set; }
        [DataMember]
        public double Total { get; set; }
        [DataMember]
        public double Currency { get; set; }
        [DataMember]
        public int CurrencyEntityID { get; set; }
        [DataMember]
        public string CurrencyEntityName { get; set; }
        [DataMember]
        public int TransactionEntityID { get; set; }
        [DataMember]
        public string TransactionEntityName { get; set; }
        [DataMember]
        public DateTime? TransactionDate { get; set; }
        [DataMember]
        public string TransactionTime { get; set; }
        [DataMember]
        public string Detail { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public string BankAccountName { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public double MoneyIn { get; set; }
        [DataMember]
        public double MoneyOut { get; set; }
        [DataMember]
        public double Balance { get; set; }
        [DataMember]
        public string CreditCardName { get; set; }
        [DataMember]
        public int CreditAccountCutDay { get; set; }
        [DataMember]
        public string CreditCardNo { get; set; }
        [DataMember]
        public int CreditCardLastPaymentDay { get; set; }
        [DataMember]
        public double CreditCardLastLimit { get; set; }
        [DataMember]
        public string PosAccountName { get; set; }
        [DataMember]
        public double ExpenseCash { get; set; }
        [DataMember]
        public double ExpensePercent { get; set; }
        [DataMember]
        public int PaymentDay { get; set; }
        [DataMember]
        public double ExpenseTotal { get; set; }
        [DataMember]
        public int PosID { get; set; }
        [DataMember]
        public int PosAccountID { get; set; }


        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime FinishDate { get; set; }

        [DataMember]
        public Boolean IsDate { get; set; }

    }
}
