/*
 * A data contract for an address with its phone, email and tax details, plus one static cache
 * shared by every caller in the process.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EAddress : EntityBase
    {
        [DataMember] public int AddressID { get; set; }
        /// <summary>
        /// Nullable, so an address need not belong to a customer.
        /// </summary>
        [DataMember] public int? CustomerID { get; set; }
        [DataMember] public string Address { get; set; }
        [DataMember] public string Tel { get; set; }
        [DataMember] public string Gsm { get; set; }
        [DataMember] public string Fax { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string TaxOffice { get; set; }
        [DataMember] public string TaxNumber { get; set; }
        [DataMember] public string TcNo { get; set; }

        /// <summary>
        /// Shared process-wide; GetAddress returns this same list instance, so a change made
        /// through it is seen by every caller.
        /// </summary>
        static List<EAddress> ListAddress = new List<EAddress>();

        public static List<EAddress> GetAddress()
        {
            return ListAddress;
        }

        /// <summary>
        /// The loaded list replaces the whole cache.
        /// </summary>
        public static void SetAddress(List<EAddress> listAddress)
        {
            // A null argument becomes an empty list, so GetAddress never returns null.
            ListAddress = listAddress ?? new List<EAddress>();
        }
    }
}
