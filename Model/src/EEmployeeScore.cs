/*
 * Holds one employee's attendance and payment figures for a given year and month as a serializable
 * data contract. These include day counts, shift and missing-hour counts with their prices, and
 * the amount to be paid. Nothing in the class computes or checks these values against each other.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EEmployeeScore : EntityBase
    {
        [DataMember]
        public int ScoreID { get; set; }

        [DataMember]
        public int EmployeeID { get; set; }

        [DataMember]
        public string ColumnValue { get; set; }

        [DataMember]
        public int TotalNumberOfDays { get; set; }

        [DataMember]
        public int NumberOfDaysWorked { get; set; }

        [DataMember]
        public int MissingDays { get; set; }

        [DataMember]
        public double AmountToBePaid { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int Month { get; set; }

        [DataMember]
        public int Shift { get; set; }

        [DataMember]
        public double ShiftPrice { get; set; }

        [DataMember]
        public int MissingHour { get; set; }

        [DataMember]
        public double MissingHourPrice { get; set; }


    }
}
