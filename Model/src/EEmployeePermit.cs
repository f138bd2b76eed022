/*
 * Carries one permit record for an employee, linked by EmployeeID, with start and finish dates, an
 * optional day count and free-text detail, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EEmployeePermit : EntityBase
    {
        [DataMember]
        public int PermitID { get; set; }

        [DataMember]
        public int EmployeeID { get; set; }

        [DataMember]
        public int? TransactionEntityID { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime FinishDate { get; set; }

        [DataMember]
        public int? Day { get; set; }

        [DataMember]
        public string Detail { get; set; }
    }
}
