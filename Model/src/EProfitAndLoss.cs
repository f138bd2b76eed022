/*
 * Auto-properties only, each a DataMember, so every value round-trips through serialization. No
 * member computes another, so Profit is not derived here from Total and Cost.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EProfitAndLoss:EntityBase
    {
        [DataMember]
        public String Customer { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public double Total { get; set; }

        [DataMember]
        public double Cost { get; set; }

        [DataMember]
        public double Profit { get; set; }

        [DataMember]
        public string Inventory { get; set; }

       [DataMember]
        public double Amount { get; set; }

        /// <summary>
        /// StartDate and FinishDate default to DateTime.MinValue until they are set.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime FinishDate { get; set; }

        [DataMember]
        public bool SearchType { get; set; }

        [DataMember]
        public int TransType { get; set; }

        [DataMember]
        public int PaymentEntityID { get; set; }
    }
}
