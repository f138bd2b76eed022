/*
 * Customer card with its balance, limits, currency and addresses, cached in a static list.
 * GetCustomer(id) finds one card, the parameterless overload returns the shared list itself, and
 * SetCustomer adds or replaces cards so that nonzero ids stay unique.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// Customer card (cari). Kept in a static list keyed by CustomerID.
    /// </summary>
    [DataContract]
    public class ECustomer : EntityBase
    {
        [DataMember] public int CustomerID { get; set; }
        [DataMember] public string CustomerCode { get; set; }
        [DataMember] public string CustomerName { get; set; }
        [DataMember] public string SurName { get; set; }
        [DataMember] public string RutName { get; set; }
        [DataMember] public string PriceType { get; set; }
        [DataMember] public int? GroupID { get; set; }
        [DataMember] public double Limit { get; set; }
        [DataMember] public double Discount { get; set; }
        [DataMember] public int? RememberDay { get; set; }
        [DataMember] public int? PromiseDay { get; set; }
        [DataMember] public string Detail { get; set; }
        [DataMember] public bool? IsBlocked { get; set; }
        [DataMember] public double Balance { get; set; }
        [DataMember] public int PlasiyerID { get; set; }
        [DataMember] public string GibTag { get; set; }
        [DataMember] public int CurrencyID { get; set; }
        [DataMember] public string CurrencyName { get; set; }
        [DataMember] public double CurrencyValue { get; set; }
        [DataMember] public List<EAddress> ListAddress { get; set; }

        /// <summary>
        /// Shared by all callers, so changes made through the list returned by GetCustomer() show
        /// up here too.
        /// </summary>
        static List<ECustomer> ListCustomer = new List<ECustomer>();

        public static ECustomer GetCustomer(int customerID)
        {
            // Returns the first match or null; several cards with id 0 can exist, so looking up 0
            // gives only the earliest added.
            return ListCustomer.Where(u => u.CustomerID == customerID).FirstOrDefault();
        }

        public static List<ECustomer> GetCustomer()
        {
            return ListCustomer;
        }

        /// <summary>
        /// Replaces the entry with the same CustomerID (ID 0 is always added).
        /// </summary>
        public static bool SetCustomer(ECustomer eCustomer)
        {
            try
            {
                // Without this guard each unsaved card would evict the previous one, leaving at
                // most one card with id 0; a null card throws here and the method returns false.
                if (eCustomer.CustomerID != 0)
                    ListCustomer.RemoveAll(u => u.CustomerID == eCustomer.CustomerID);
                ListCustomer.Add(eCustomer);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
