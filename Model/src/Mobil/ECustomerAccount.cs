/*
 * Carries one customer account movement (amounts, dates, linked record IDs and the two transaction
 * parties) as a data contract for the mobile client and the collection/payment report. Every
 * property is a DataMember, so a DataContract serializer reads and writes each one by name. The
 * class holds no logic: values pass through unchanged in both directions.
 */
using System;
using System.Runtime.Serialization;

namespace Model.Mobil
{
    /// <summary>
    /// Customer account movement as the mobile client and the collection/payment report see it.
    /// </summary>
    [DataContract]
    public class ECustomerAccount : EntityBase
    {
        public ECustomerAccount() { }

        /// <summary>
        /// Fills twenty properties in one call. UserID and BranchID are not declared in this class,
        /// so they are the ones inherited from EntityBase. DocumentNo, DateStatus, DateStartDate
        /// and DateFinishDate are not among the arguments. They keep their defaults (null, false
        /// and DateTime.MinValue) unless the caller sets them afterwards.
        /// </summary>
        public ECustomerAccount(int customerAccountID, int? commerceID, int? checkAndVoucherId, int? bankTransactionID, int customerID,
            string customerName, string customerSurname, double receivable, double debt, double balance,
            DateTime? recordDate, DateTime? paymentDate, DateTime? promiseDate, int transaction1EntityID, int transaction2EntityID,
            string transaction1Name, string transaction2Name, int userID, int branchID, string description)
        {
            CustomerAccountID = customerAccountID;
            CommerceID = commerceID;
            CheckAndVoucherId = checkAndVoucherId;
            BankTransactionID = bankTransactionID;
            CustomerID = customerID;
            CustomerName = customerName;
            CustomerSurname = customerSurname;
            Receivable = receivable;
            Debt = debt;
            Balance = balance;
            RecordDate = recordDate;
            PaymentDate = paymentDate;
            PromiseDate = promiseDate;
            Transaction1EntityID = transaction1EntityID;
            Transaction2EntityID = transaction2EntityID;
            Transaction1Name = transaction1Name;
            Transaction2Name = transaction2Name;
            UserID = userID;
            BranchID = branchID;
            Description = description;
        }

        [DataMember] public int CustomerAccountID { get; set; }
        [DataMember] public int? CommerceID { get; set; }
        [DataMember] public int? CheckAndVoucherId { get; set; }
        [DataMember] public int? BankTransactionID { get; set; }
        [DataMember] public int CustomerID { get; set; }
        [DataMember] public string CustomerName { get; set; }
        [DataMember] public string CustomerSurname { get; set; }
        [DataMember] public double Receivable { get; set; }
        [DataMember] public double Debt { get; set; }
        /// <summary>
        /// Stored exactly as given. Nothing here derives it from Receivable and Debt, so it can
        /// disagree with them if the source sends it that way.
        /// </summary>
        [DataMember] public double Balance { get; set; }
        [DataMember] public DateTime? RecordDate { get; set; }
        [DataMember] public DateTime? PaymentDate { get; set; }
        [DataMember] public DateTime? PromiseDate { get; set; }
        [DataMember] public int Transaction1EntityID { get; set; }
        [DataMember] public int Transaction2EntityID { get; set; }
        [DataMember] public string Transaction1Name { get; set; }
        [DataMember] public string Transaction2Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string DocumentNo { get; set; }
        /// <summary>
        /// Unlike RecordDate, PaymentDate and PromiseDate, the two dates below are non-nullable. An
        /// unset value therefore serializes as DateTime.MinValue instead of being left out as null.
        /// </summary>
        [DataMember] public bool DateStatus { get; set; }
        [DataMember] public DateTime DateStartDate { get; set; }
        [DataMember] public DateTime DateFinishDate { get; set; }
    }
}
