/*
 * Caches mark records in a static list shared by the whole process. GetMark finds a record by
 * MarkID or returns the whole live list. SetMark upserts: it deletes any record with the same
 * MarkID, then appends. DeleteMark clears the list or removes one ID, and refuses 0. Each changing
 * method swallows exceptions and returns a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace Model
{
    [DataContract()]
    public class EMark : EntityBase
    {

        /// <summary>
        /// The first argument is stored as MarkID, and SetMark passes its markID there. CreatedDate
        /// may be null.
        /// </summary>
        public EMark(int categoryID, string name, int userID, int branchID, int companyID, DateTime? createdDate, bool isDeleted, bool isAddedServer)
        {
            MarkID = categoryID;
            Name = name;
            UserID = userID;
            BranchID = branchID;
            CompanyID = companyID;
            CreatedDate = createdDate;
            IsDeleted = isDeleted;
            IsAddedServer = isAddedServer;
        }

        public EMark()
        { }

        private int markID;
        [DataMember]
        public int MarkID
        {
            get { return markID; }
            set { markID = value; }
        }

        private string name;
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [DataMember]
        static List<EMark> ListMark = new List<EMark>();

        public static EMark GetMark(int markID)
        {
            // Returns the first record with the ID, or null if none matches.
            return ListMark.Where(u => u.MarkID == markID).FirstOrDefault();
        }


        public static List<EMark> GetMark()
        {
            // Returns the live list, so callers that change it change the cache.
            return ListMark;
        }

        public static bool SetMark(int markID, string name, int userID, int branchID, int companyID, DateTime? createdDate, bool isDeleted, bool isAddedServer)
        {
            bool result;
            try
            {
                // Skipped for ID 0, so each Set with ID 0 adds another record.
                DeleteMark(markID);
                ListMark.Add(new EMark(markID, name, userID, branchID, companyID, createdDate, isDeleted, isAddedServer));

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetMark(EMark eMark)
        {
            bool result;
            try
            {
                // Stores the same object the caller holds. A null argument throws, and the method
                // returns false.
                DeleteMark(eMark.MarkID);
                ListMark.Add(eMark);

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool DeleteMark()
        {
            bool result;
            try
            {
                ListMark.Clear();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool DeleteMark(int markID)
        {
            bool result;
            try
            {
                // Zero returns false. Other IDs return true even when no record matched.
                if (markID == 0)
                    result = false;
                else
                {
                    ListMark.Remove(ListMark.Where(u => u.MarkID == markID).FirstOrDefault());
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
    }
}
