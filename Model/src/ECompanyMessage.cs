/*
 * Serializable message linked to a company by ID and name, with flags for whether it is active and
 * whether it is general.
 */
using System.Runtime.Serialization;

namespace Model {
    [DataContract]
    public class ECompanyMessage {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public bool IsGeneral { get; set; }
    }
}
