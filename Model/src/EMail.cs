/*
 * Serializable mail account settings, covering address, password, display name, host, port and SSL
 * flag. The user, branch and company IDs come from EntityBase. The full constructor fills every
 * field in one call, while the empty one leaves defaults for later assignment.
 */
using System.Runtime.Serialization;

namespace Model {
    [DataContract]
    public class EMail : EntityBase {
        private int mailID;
        private string mail;
        private string password;
        private string name;
        private string host;
        /// <summary>
        /// Port is stored as a string, so nothing here checks that it is numeric.
        /// </summary>
        private string port;
        private bool ssl;

        public EMail() {
        }

        /// <summary>
        /// Arguments map one-to-one, in order, onto the properties; the last three set the
        /// inherited user, branch and company IDs.
        /// </summary>
        public EMail(int mailID, string mail, string password, string name, string host, string port, bool ssl, int userID, int branchID, int companyID) {
            MailID = mailID;
            Mail = mail;
            Password = password;
            Name = name;
            Host = host;
            Port = port;
            Ssl = ssl;
            UserID = userID;
            BranchID = branchID;
            CompanyID = companyID;
        }

        #region Property

        [DataMember]
        public int MailID { get => mailID; set => mailID = value; }
        [DataMember]
        public string Mail { get => mail; set => mail = value; }
        [DataMember]
        public string Password { get => password; set => password = value; }
        [DataMember]
        public string Name { get => name; set => name = value; }
        [DataMember]
        public string Host { get => host; set => host = value; }
        [DataMember]
        public string Port { get => port; set => port = value; }
        [DataMember]
        public bool Ssl { get => ssl; set => ssl = value; }

        #endregion Property
    }
}
