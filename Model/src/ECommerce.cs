/*
 * Represents a commerce document, with its detail lines, customer, customer accounts and document
 * data, as a serializable and cloneable data contract, and keeps such documents in a public static
 * list. SetCommerce gives an unsaved document a fresh negative ID from GetCommerceID, removes any
 * stored document with the same ID, then appends it. The ID-based delete refuses zero and returns
 * false on exceptions.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ECommerce : EntityBase, ICloneable
    {
        /// <summary>
        /// Public as well as static, so code elsewhere can change the list without going through
        /// the methods below.
        /// </summary>
        public static List<ECommerce> listCommerce = new List<ECommerce>();

        public static List<ECommerce> GetCommerce()
        {
            return listCommerce;
        }

        public static bool DeleteCommerce(int commerceID)
        {
            try
            {
                if (commerceID == 0) { return false; }
                listCommerce.Remove(listCommerce.Where(u => u.CommerceID == commerceID).FirstOrDefault());

                return true;
            }
            catch (Exception)
            {
                return false;

            }

        }

        /// <summary>
        /// Removes this entry as the list's equality matches it and does nothing if it is absent;
        /// unlike the ID overload, it has no try/catch.
        /// </summary>
        public static void DeleteCommerce(ECommerce cm)
        {
        
                listCommerce.Remove(cm);
     
        }

        public static bool SetCommerce(ECommerce Commerce)
        {
            try
            {
                 // Any ID at or below zero, including one issued earlier, is replaced before the
                 // delete runs, so the delete then finds nothing for the new ID.
                 if(Commerce.CommerceID <= 0)
                            Commerce.CommerceID =GetCommerceID();
                DeleteCommerce(Commerce.CommerceID);
                listCommerce.Add(Commerce);
                return true;
            }
            catch (Exception)
            {
                return false;
            
            }
            
        }

        /// <summary>
        /// Builds a temporary ID below every stored one. An empty list gives -1; IDs 5 and 9 give
        /// min(5, 0) - 1 = -1; IDs -3 and 7 give min(-3, 0) - 1 = -4.
        /// </summary>
        private static int GetCommerceID()
        {
            if (listCommerce.Count == 0)
            return -1;
            int lowestCommerceID = listCommerce.OrderBy(i=>i.CommerceID).FirstOrDefault().CommerceID;

            return Math.Min(lowestCommerceID, 0) - 1;
        }
        /// <summary>
        /// Starts every nested object and list as an empty instance, so callers can add detail
        /// lines or read customer data without null checks.
        /// </summary>
        public ECommerce()
        {
            ListCommerceDetail = new List<ECommerceDetail>();
            ListCustomerAccount = new List<ECustomerAccount>();
            CommerceDocument = new ECommerceDocument();
            CommerceCustomer = new ECustomer();
            CommerceCustomerAccount = new ECustomerAccount();
        }

        [DataMember]
        public int CommerceID { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public int PaymentEntityID { get; set; }
        [DataMember]
        public int TransactionEntityID { get; set; }
        [DataMember]
        public int? ETransformationEntityID { get; set; }
        [DataMember]
        public int CurrencyID { get; set; }
        [DataMember]
        public DateTime? TransactionDate { get; set; }
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime FinishDate { get; set; }
        [DataMember]
        public DateTime TransactionTime { get; set; }
        [DataMember]
        public double SubTotal { get; set; }
        [DataMember]
        public double KDVTotal { get; set; }
        [DataMember]
        public double PercentDiscount { get; set; }
        [DataMember]
        public double CashDiscount { get; set; }
        [DataMember]
        public double GeneralDiscount { get; set; }
        [DataMember]
        public double Total { get; set; }
        [DataMember]
        public int EnvironmentEntityID { get; set; }
        [DataMember]
        public bool? IsActive { get; set; }
        [DataMember]
        public bool? IsValidated { get; set; }
        [DataMember]
        public bool IsETransformation { get; set; }
        [DataMember]
        public List<ECommerceDetail> ListCommerceDetail { get; set; }
        [DataMember]
        public ECustomer CommerceCustomer { get; set; }
        [DataMember]
        public ECommerceDocument CommerceDocument { get; set; }
        [DataMember]
        public ECustomerAccount CommerceCustomerAccount { get; set; }
        [DataMember]
        public List<ECustomerAccount> ListCustomerAccount { get; set; }
        [DataMember]
        public int? TableID { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string PaymentEntityName { get; set; }
        [DataMember]
        public string TransactionEntityName { get; set; }
        [DataMember]
        public string DocumentNo { get; set; }
        [DataMember]
        public string Location { get; set; }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the detail and account lists and the nested
        /// customer and document objects with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
