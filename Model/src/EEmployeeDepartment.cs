/*
 * Maps department IDs to names and keeps a private static cache of departments. The cache has the
 * same lookup, delete, upsert-by-ID and replace-all methods as the employee cache, and its writers
 * report failure by returning false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
    using System;
    using System.Runtime.Serialization;
    [DataContract]
    public class EEmployeeDepartment:EntityBase
    {
        private static List<EEmployeeDepartment> listEmployeeDepartment = new List<EEmployeeDepartment>();

        [DataMember]
        public int DepartmentID { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Returns the live cached list, not a copy.
        /// </summary>
        public static List<EEmployeeDepartment> GetEmployeeDepartment()
        {
            return listEmployeeDepartment;
        }

        /// <summary>
        /// Returns the first department with this ID, or null if none matches.
        /// </summary>
        public static EEmployeeDepartment GetEmployeeDepartment(int departmanetID)
        {
            return listEmployeeDepartment.Where(u => u.DepartmentID == departmanetID).FirstOrDefault();
        }

        public static bool DeleteEmployeeDepartment()
        {
            try
            {
                listEmployeeDepartment.Clear();
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Rejects ID 0 with false. Otherwise it removes only the first match and returns true even
        /// when nothing matched.
        /// </summary>
        public static bool DeleteEmployeeDepartment(int departmanetID)
        {
            try
            {
                if (departmanetID == 0)
                    return false;
                listEmployeeDepartment.Remove(listEmployeeDepartment.Where(u => u.DepartmentID == departmanetID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Removes any entry with the same DepartmentID before appending. A department with ID 0 is
        /// therefore appended again on every call, and a null argument makes the method return
        /// false.
        /// </summary>
        public static bool SetEmployeeDepartment(EEmployeeDepartment eEmployeeDepartment)
        {
            try
            {
                DeleteEmployeeDepartment(eEmployeeDepartment.DepartmentID);
                listEmployeeDepartment.Add(eEmployeeDepartment);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Clears before adding, so a null list leaves the cache empty and the method returns
        /// false.
        /// </summary>
        public static bool SetEmployeeDepartment(List<EEmployeeDepartment> eEmployeeDepartments)
        {
            try
            {
                DeleteEmployeeDepartment();
                listEmployeeDepartment.AddRange(eEmployeeDepartments);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
    
}
