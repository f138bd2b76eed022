/*
 * Carries one fixture record lent to a customer: its number, barcode and type, the customer's id
 * and name, a transaction name and detail, and the transaction, start and end dates. It is a plain
 * data contract with no lookup or storage of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A fixture (demirbaş) lent to a customer.
    /// </summary>
    [DataContract]
    public class ECustomerFixture : EntityBase
    {
        [DataMember] public int FixtureID { get; set; }
        [DataMember] public int CustomerID { get; set; }
        [DataMember] public string Customer { get; set; }
        [DataMember] public string FixtureNo { get; set; }
        [DataMember] public string FixtureBarcode { get; set; }
        [DataMember] public string FixtureType { get; set; }
        [DataMember] public string TransName { get; set; }
        [DataMember] public string Detail { get; set; }
        [DataMember] public DateTime TransDate { get; set; }
        [DataMember] public DateTime StartDate { get; set; }
        [DataMember] public DateTime EndDate { get; set; }
    }
}
