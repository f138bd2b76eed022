using System;
using System.Runtime.Serialization;

namespace Model.Mobil
{
    /// <summary>
    /// One cash-ledger line of the daily safe report; StartDate/FinishDate carry the request range.
    /// </summary>
    [DataContract]
    public class ESafe : EntityBase
    {
        [DataMember] public DateTime Date { get; set; }
        [DataMember] public DateTime StartDate { get; set; }
        [DataMember] public DateTime FinishDate { get; set; }
        [DataMember] public string Detail { get; set; }
        [DataMember] public string Customer { get; set; }
        [DataMember] public double Debt { get; set; }
        [DataMember] public double Receivable { get; set; }
    }
}
