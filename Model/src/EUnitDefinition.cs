/*
 * Caches unit definitions, each an ID and a name, in a static list that all callers share. Lookups
 * go by UnitID. SetUnitDefinition upserts by deleting any entry with the same UnitID before
 * appending, and ID 0 is never deleted, so entries with ID 0 can repeat. Delete and Set methods
 * return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract()]
    public class EUnitDefinition : EntityBase
    {

        static List<EUnitDefinition> listUnitDefinition = new List<EUnitDefinition>();


        private int unitID;
        [DataMember()]
        public int UnitID
        {
            get { return unitID; }
            // Assigns only when the value differs; nothing else happens on change.
            set { if (unitID != value) { unitID = value; } }
        }

        private string name;
        [DataMember()]
        public string UnitDefinitionName
        {
            get { return name; }
            set { if (name != value) { name = value; } }
        }

        public static EUnitDefinition GetUnitDefinition(int unitID)
        {
            // Returns null when no unit has the ID.
            return listUnitDefinition.Where(u => u.UnitID == unitID).FirstOrDefault();
        }

        public static List<EUnitDefinition> GetUnitDefinition()
        {
            // Returns the cached list itself, not a copy.
            return listUnitDefinition;
        }


        public static bool DeleteUnitDefinition()
        {
            bool result;
            try
            {
                listUnitDefinition.Clear();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        #region DELETE
        public static bool DeleteUnitDefinition(int unitID)
        {
            bool result;
            try
            {
                // Zero is refused with false. For other IDs the result is true even when nothing
                // was removed.
                if (unitID == 0)
                    result = false;
                else
                {
                    listUnitDefinition.Remove(listUnitDefinition.Where(u => u.UnitID == unitID).FirstOrDefault());
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        #endregion
        #region SET
        public static bool SetUnitDefinition(int unitID, string name, bool isAddedServer, int companyID)
        {
            bool result;
            try
            {
                // The new entry keeps only the ID, name, IsAddedServer and CompanyID that the
                // four-argument constructor sets.
                DeleteUnitDefinition(unitID);
                listUnitDefinition.Add(new EUnitDefinition(unitID, name, isAddedServer, companyID));

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetUnitDefinition(EUnitDefinition UnitDefinition)
        {
            bool result;
            try
            {
                // The caller's object is stored by reference. A null argument throws on the UnitID
                // read, and the method returns false.
                DeleteUnitDefinition(UnitDefinition.UnitID);
                listUnitDefinition.Add(UnitDefinition);

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        #endregion

        public EUnitDefinition()
        {

        }

        /// <summary>
        /// Sets only these four members; the other EntityBase members keep their defaults.
        /// </summary>
        public EUnitDefinition(int unitID, string name, bool isAddedServer, int companyID)
        {
            UnitDefinitionName = name;
            UnitID = unitID;
            IsAddedServer = isAddedServer;
            CompanyID = companyID;
        }
    }
}
