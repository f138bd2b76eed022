/*
 * Static properties hold state shared across the process: the current customer account, a list of
 * accounts, the cut-bill date and number, and a commerce type.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    public static class EObjects
    {
        /// <summary>
        /// Clears the account and list and turns off document printing. The cut-bill date, number
        /// and commerce type keep their values.
        /// </summary>
        public static void NewObjects() {
            CustomerAccount = null;
            ListCustomerAccounts = null;
            ECommerceDocumentDefinitions.IsPrint = false;                                                           
        }
        public static ECustomerAccount CustomerAccount { get; set; }
        public static List<ECustomerAccount> ListCustomerAccounts { get; set; }
        public static DateTime CutBillDate { get; set; }
        public static int CutBillNo { get; set; }
        public static EnumCommerceTypes enumCommerceTypes { get; set; }
    }
}
