/*
 * Program user with credentials, IP, blocked and online flags and the login answer fields. Users
 * are cached in a static list that SetUser updates by nonzero UserID and GetUser returns directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// Program user. EnterStatus and Message carry the answer of the login procedure.
    /// </summary>
    [DataContract]
    public class EUser : EntityBase
    {
        public EUser() { }

        public EUser(int userID, int branchID, string name, string password, string userIP, bool? isBlocked, bool? isDeleted, DateTime? createdDate, bool isAddedServer)
        {
            UserID = userID;
            BranchID = branchID;
            UserName = name;
            Password = password;
            UserIP = userIP;
            // Missing flags become false, so a null isBlocked or isDeleted gives an unblocked,
            // undeleted user, while createdDate stays nullable.
            IsBlocked = isBlocked.GetValueOrDefault();
            IsDeleted = isDeleted.GetValueOrDefault();
            CreatedDate = createdDate;
            IsAddedServer = isAddedServer;
        }

        [DataMember] public string UserName { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string UserIP { get; set; }
        [DataMember] public bool IsBlocked { get; set; }
        [DataMember] public bool IsOnline { get; set; }
        [DataMember] public bool EnterStatus { get; set; }
        [DataMember] public string Message { get; set; }

        static List<EUser> ListUser = new List<EUser>();

        public static List<EUser> GetUser()
        {
            return ListUser;
        }

        public static bool SetUser(EUser eUser)
        {
            try
            {
                // Users with id 0 are all kept side by side; a null user throws and the call
                // returns false.
                if (eUser.UserID != 0)
                    ListUser.RemoveAll(u => u.UserID == eUser.UserID);
                ListUser.Add(eUser);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
