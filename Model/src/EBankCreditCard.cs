/*
 * A data contract for a credit card tied to a bank account, plus a process-wide static list.
 * SetBankCreditCard replaces an entry with the same nonzero CreditCardID or adds a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A company credit card on a bank account; the two days are days of the month.
    /// </summary>
    [DataContract]
    public class EBankCreditCard : EntityBase
    {
        public EBankCreditCard() { }

        /// <summary>
        /// Copies each argument to its property; IsAddedServer and IsDeleted are not declared in
        /// this class, so they come from EntityBase.
        /// </summary>
        public EBankCreditCard(int creditCardID, int bankAccountID, string name, int? lastPaymentDay, string cardNo, int? accountCutDay,
            double cardLimit, string detail, bool isAddedServer, bool isDeleted)
        {
            CreditCardID = creditCardID;
            BankAccountID = bankAccountID;
            Name = name;
            LastPaymentDay = lastPaymentDay;
            CardNo = cardNo;
            AccountCutDay = accountCutDay;
            CardLimit = cardLimit;
            Detail = detail;
            IsAddedServer = isAddedServer;
            IsDeleted = isDeleted;
        }

        [DataMember] public int CreditCardID { get; set; }
        [DataMember] public int BankAccountID { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// Nullable, so a card may have no payment day set; AccountCutDay works the same way.
        /// </summary>
        [DataMember] public int? LastPaymentDay { get; set; }
        [DataMember] public string CardNo { get; set; }
        [DataMember] public int? AccountCutDay { get; set; }
        /// <summary>
        /// Stored as a double, so the limit carries floating-point precision, not decimal.
        /// </summary>
        [DataMember] public double CardLimit { get; set; }
        [DataMember] public string Detail { get; set; }

        /// <summary>
        /// Shared by every caller; GetBankCreditCard returns this same instance.
        /// </summary>
        static List<EBankCreditCard> ListBankCreditCard = new List<EBankCreditCard>();

        public static List<EBankCreditCard> GetBankCreditCard()
        {
            return ListBankCreditCard;
        }

        public static bool SetBankCreditCard(EBankCreditCard eBankCreditCard)
        {
            try
            {
                // Cards with id 0 are always appended; any other id replaces the earlier entry
                // with that id. A null card throws here and returns false.
                if (eBankCreditCard.CreditCardID != 0)
                    ListBankCreditCard.RemoveAll(u => u.CreditCardID == eBankCreditCard.CreditCardID);
                ListBankCreditCard.Add(eBankCreditCard);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
