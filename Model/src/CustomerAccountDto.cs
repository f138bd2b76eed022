/*
 * Carries one customer account movement: customer, commerce record, bill number, total and
 * transaction kind.
 */
using System;

namespace Model
{
    public class CustomerAccountDto
    {
        /// <summary>
        /// The type is written as System.DateTime because this property's name hides the type
        /// inside the class.
        /// </summary>
        public System.DateTime? DateTime { get; set; }
        public int CustomerAccountID { get; set; } = 0;
        public int CustomerID { get; set; } = 0;
        public int CommerceID { get; set; } = 0;
        public bool IsCommerce { get; set; } = false;
        public double Total { get; set; } = 0;
        public string BillNo { get; set; } = "";
        /// <summary>
        /// Defaults to Satis unless the caller sets another transaction kind.
        /// </summary>
        public EnumCommerceTransactions CommerceTransactions { get; set; } = EnumCommerceTransactions.Satis;
    }
}
