/*
 * Serializable note tying a customer and a route to a currency, detail text and a transaction date
 * and time, with display names, a balance and a StartDate/EndDate pair. It only carries data, with
 * its audit fields inherited from EntityBase.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ERouteNote : EntityBase
    {
        [DataMember]
        public int RouteNoteID { get; set; }
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public int RouteID { get; set; }
        [DataMember]
        public int CurrencyID { get; set; }
        [DataMember]
        public string Detail { get; set; }
        [DataMember]
        public DateTime TransDate { get; set; }
        /// <summary>
        /// TransTime is a TimeSpan, unlike the string time used by EIncomeAndExpence.
        /// </summary>
        [DataMember]
        public TimeSpan TransTime { get; set; }
        [DataMember]
        public string Customer { get; set; }
        [DataMember]
        public string RouteName { get; set; }
        [DataMember]
        public double Balance { get; set; }
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public string Plasiyer { get; set; }
    }
}
