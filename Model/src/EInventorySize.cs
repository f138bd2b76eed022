/*
 * Holds the size records in a static in-memory list that acts as a shared cache for the whole
 * process. Reads look entries up by InventorySizeID. Each Set first deletes the entry with the
 * same ID and then appends the new one, so a non-zero ID is never stored twice by Set. Exceptions
 * inside the changing methods are caught and turned into a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EInventorySize : EntityBase
    {

        public EInventorySize() { }  
        public EInventorySize(int inventorySizeID, string name, int userID, int branchID, int companyID, bool isDeleted, bool isAddedServer)
        {
            InventorySizeID = inventorySizeID;
            Name = name;
            UserID = userID;
            BranchID = branchID;
            CompanyID = companyID;
            IsDeleted = isDeleted;
            IsAddedServer = isAddedServer;
        }

        private int inventorySizeID;
        [DataMember]
        public int InventorySizeID
        {
            get { return inventorySizeID; }
            set { inventorySizeID = value; }
        }

        private string name;
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Static, so every caller sees the same entries; it starts empty.
        /// </summary>
        static List<EInventorySize> ListInventorySize = new List<EInventorySize>();

        public static EInventorySize GetInventorySize(int inventorySizeID)
        {
            // Returns null when the ID is absent; otherwise the first entry with that ID.
            return ListInventorySize.Where(u => u.InventorySizeID == inventorySizeID).FirstOrDefault();
        }

        public static List<EInventorySize> GetInventorySize()
        {
            // The list itself is returned, so changes a caller makes to it change the cache.
            return ListInventorySize;
        }

        public static bool DeleteInventorySize()
        {
            bool result;
            try
            {
                ListInventorySize.Clear();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool DeleteInventorySize(int inventorySizeID)
        {
            bool result;
            try
            {
                // A zero ID returns false at once. For other IDs the result is true whether or not
                // an entry was found, since Remove of null just removes nothing.
                if (inventorySizeID == 0)
                    result = false;
                else
                {
                    ListInventorySize.Remove(ListInventorySize.Where(u => u.InventorySizeID == inventorySizeID).FirstOrDefault());
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetInventorySize(int inventorySizeID, string name, int userID, int branchID, int companyID, bool isDeleted, bool isAddedServer)
        {
            bool result;
            try
            {
                // The delete ignores ID 0, so Sets with ID 0 append a new entry each time.
                DeleteInventorySize(inventorySizeID);
                ListInventorySize.Add(new EInventorySize(inventorySizeID, name, userID, branchID, companyID, isDeleted, isAddedServer));

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetInventorySize(EInventorySize eInventorySize)
        {
            bool result;
            try
            {
                // The object passed in is stored as is, not copied. A null argument makes the ID
                // read throw, giving false.
                DeleteInventorySize(eInventorySize.InventorySizeID);
                ListInventorySize.Add(eInventorySize);

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
    }
}
