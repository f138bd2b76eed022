/*
 * Describes a table reservation: the customer id and an optional loaded ECustomer, an optional
 * table, party size, date, a time kept as text and a note.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A table reservation for a customer.
    /// </summary>
    [DataContract]
    public class EReservation : EntityBase
    {
        [DataMember] public int ReservationID { get; set; }
        [DataMember] public int CustomerID { get; set; }
        [DataMember] public int? TableID { get; set; }
        [DataMember] public int? PeopleNumber { get; set; }
        [DataMember] public DateTime? ReservationDate { get; set; }
        [DataMember] public string ReservationTime { get; set; }
        [DataMember] public string ReservationNote { get; set; }
        [DataMember] public ECustomer Customer { get; set; }

        /// <summary>
        /// GetAdditionReservation hands out this very list, not a copy, and no member here adds to
        /// it.
        /// </summary>
        static List<EReservation> ListReservation = new List<EReservation>();

        public static List<EReservation> GetAdditionReservation()
        {
            return ListReservation;
        }
    }
}
