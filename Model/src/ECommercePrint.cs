/*
 * Bundles what one print or preview of a commerce record needs: the record, the customer, bank
 * accounts, a detail table, balances, totals, TransDate, TransName and two branch names. The
 * constructor creates the customer, the commerce record and the bank-account list so they start
 * non-null; every other member keeps its default until set.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    #region Using

    using System;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Marked DataContract, yet no property carries DataMember, so DataContractSerializer writes
    /// none of its values.
    /// </summary>
    [DataContract]
    public class ECommercePrint
    {
        public string Description
        {
            get;
            set;
        }

        #region Constructors

        public ECommercePrint()
        {
            ListBankAccount = new List<EBankAccount>();
            Customer = new ECustomer();
            Commerce = new ECommerce();
        }

        #endregion

        public EnumPreviewOrPrint EnumPreviewOrPrint { get; set; }
        /// <summary>
        /// The = 0 initializers match the default a double already has.
        /// </summary>
        public double OldBalance { get; set; }= 0;
        public double NewBalance { get; set; }= 0;
        public ECommerce Commerce { get; set; }
        public ECustomer Customer { get; set; }
        /// <summary>
        /// Not created by the constructor, so it is null until assigned.
        /// </summary>
        public System.Data.DataTable CommerceDetailDataTable { get; set; }
        public List<EBankAccount> ListBankAccount { get; set; }
        public string KDVMatrah { get; set;}
        public double Total { get; set; } = 0;
        public double DownPayment { get; set; } = 0;
        /// <summary>
        /// A non-nullable DateTime, so when never set it holds DateTime.MinValue.
        /// </summary>
        public System.DateTime TransDate { get; set; }
        public string TransName { get; set; }
        public string SendBranch { get; set; }
        public string ReceivableBranch { get; set; }
    }
}
