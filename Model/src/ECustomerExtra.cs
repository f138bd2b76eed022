/*
 * Plain property bags for a customer statement: ECustomerExtra holds one line's amounts, dates and
 * labels, and ECustomerExtraDetail holds one sale line that a statement line can list. Neither
 * class has logic, a base class or serialization attributes, so every value is whatever the code
 * that fills them sets.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// One line of the customer statement (cari ekstre), with its sale lines when detailed.
    /// </summary>
    public class ECustomerExtra
    {
        public int CustomerAccountID { get; set; }
        public int CommerceID { get; set; }
        public int BankTransactionID { get; set; }
        public string Customer { get; set; }
        public double Receivable { get; set; }
        public double Debt { get; set; }
        public double Balance { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// Nullable, unlike TransactionDate, so a line can have no promise date at all.
        /// </summary>
        public DateTime? PromiseDate { get; set; }
        public string TransactionName { get; set; }
        public string Location { get; set; }
        public string Detail { get; set; }
        public string UserName { get; set; }
        public string DocumentNo { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns a list; code that reads it
        /// must allow for null.
        /// </summary>
        public List<ECustomerExtraDetail> ListCustomerExtraDetails { get; set; }
    }

    public class ECustomerExtraDetail
    {
        public int CommerceID { get; set; }
        public string Barcode { get; set; }
        public string Code { get; set; }
        public string InventoryName { get; set; }
        public string Categori { get; set; }
        public string UnitName { get; set; }
        public double Amount { get; set; }
        public double UnitPrice { get; set; }
        public int KDV { get; set; }
        public string KDVKind { get; set; }
        public double KdvTotal { get; set; }
        public double DiscountTotal { get; set; }
        public double SubTotal { get; set; }
        public double Total { get; set; }
    }
}
