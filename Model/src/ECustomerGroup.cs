/*
 * Customer group, an id and a name, kept in a static list; SetCustomerGroup adds a group,
 * replacing any with the same nonzero id, and GetCustomerGroup returns the shared list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ECustomerGroup : EntityBase
    {
        public ECustomerGroup() { }

        /// <summary>
        /// Fills the group's own members and the inherited user, branch, company, creation,
        /// deletion and server flags in one call.
        /// </summary>
        public ECustomerGroup(int customerGroupID, string name, int userID, int branchID, int companyID, DateTime createdDate, bool isDeleted, bool isAddedServer)
        {
            CustomerGroupID = customerGroupID;
            Name = name;
            UserID = userID;
            BranchID = branchID;
            CompanyID = companyID;
            CreatedDate = createdDate;
            IsDeleted = isDeleted;
            IsAddedServer = isAddedServer;
        }

        [DataMember] public int CustomerGroupID { get; set; }
        [DataMember] public string Name { get; set; }

        static List<ECustomerGroup> ListCustomerGroup = new List<ECustomerGroup>();

        public static List<ECustomerGroup> GetCustomerGroup()
        {
            return ListCustomerGroup;
        }

        public static bool SetCustomerGroup(ECustomerGroup eCustomerGroup)
        {
            try
            {
                // Groups with id 0 skip the removal and are all kept; a null argument throws and
                // yields false.
                if (eCustomerGroup.CustomerGroupID != 0)
                    ListCustomerGroup.RemoveAll(u => u.CustomerGroupID == eCustomerGroup.CustomerGroupID);
                ListCustomerGroup.Add(eCustomerGroup);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
