/*
 * Base for data-contract entities, adding user, branch, company, deletion and server flags and a
 * creation time on top of BaseObject.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// With DataContract, only the members marked DataMember are serialized.
    /// </summary>
    [DataContract]
    public class EntityBase : BaseObject
    {
        /// <summary>
        /// New entities count as added to the server and get the local time of construction.
        /// DataContractSerializer does not run this constructor when it deserializes.
        /// </summary>
        public EntityBase()
        {
            UserID = 0;
            BranchID = 0;
            CompanyID = 0;
            IsDeleted = false;
            IsAddedServer = true;
            CreatedDate = DateTime.Now;
        }

        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public int BranchID { get; set; }
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public bool IsAddedServer { get; set; }
        [DataMember]
        public DateTime? CreatedDate { get; set; }
    }
}
