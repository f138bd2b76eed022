using System.Runtime.Serialization;

namespace Model {
    /// <summary>
    /// Holds a company notice. Its members are plain auto-properties with no logic.
    /// </summary>
    [DataContract]
    public class ECompanyMessage {
        public int ID { get; set; }
        public string Message { get; set; }
        public int CompanyID { get; set; }
        public string CompanyName { get; set; }
        public bool IsActive { get; set; }
        public bool IsGeneral { get; set; }
    }
}
