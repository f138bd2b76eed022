/*
 * Serializable base that gives order types a user name, password and web site.
 */
using System.Runtime.Serialization;

namespace Model.Order
{
    [DataContract]
    public class EUserBase
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string WebSite { get; set; }
    }
}
