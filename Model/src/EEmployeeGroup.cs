/*
 * Maps employee group IDs to names and keeps a private static cache of groups. The cache is read
 * by ID or as a whole and written by upsert or by full replacement, and its writers catch
 * exceptions and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EEmployeeGroup : EntityBase
    {
        private static List<EEmployeeGroup> listEmployeeGroup = new List<EEmployeeGroup>();

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Hands back the cached list itself, so changes to the result change the cache.
        /// </summary>
        public static List<EEmployeeGroup> GetEmployeeGroup()
        {
            return listEmployeeGroup;
        }

        /// <summary>
        /// Returns the first group with this ID, or null.
        /// </summary>
        public static EEmployeeGroup GetEmployeeGroup(int groupID)
        {
            return listEmployeeGroup.Where(u => u.GroupID == groupID).FirstOrDefault();
        }

        public static bool DeleteEmployeeGroup()
        {
            try
            {
                listEmployeeGroup.Clear();
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// ID 0 returns false without changes. Any other ID removes at most one entry and returns
        /// true, whether or not a match existed.
        /// </summary>
        public static bool DeleteEmployeeGroup(int groupID)
        {
            try
            {
                if (groupID == 0)
                    return false;
                listEmployeeGroup.Remove(listEmployeeGroup.Where(u => u.GroupID == groupID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Removes an existing group with the same GroupID, then appends this one at the end. ID 0
        /// skips the removal, so repeated calls add duplicates.
        /// </summary>
        public static bool SetEmployeeGroup(EEmployeeGroup eEmployeeGroup)
        {
            try
            {
                DeleteEmployeeGroup(eEmployeeGroup.GroupID);
                listEmployeeGroup.Add(eEmployeeGroup);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Clears before AddRange, so a failing AddRange leaves an empty cache.
        /// </summary>
        public static bool SetEmployeeGroup(List<EEmployeeGroup> eEmployeeGroups)
        {
            try
            {
                DeleteEmployeeGroup();
                listEmployeeGroup.AddRange(eEmployeeGroups);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}
