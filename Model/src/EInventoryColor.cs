/*
 * Keeps a process-wide, in-memory cache of colour records in one static list, which every static
 * method here reads or changes. Records are found by InventoryColorID. Writes are upserts: each
 * Set call removes any entry with the same ID and then appends, so a non-zero ID appears at most
 * once after a Set. Every changing method catches any exception and reports the outcome only as a
 * bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EInventoryColor : EntityBase
    {

        public EInventoryColor() { }   
        public EInventoryColor(int inventoryColorID, string name, int userID, int branchID, int companyID, bool isDeleted, bool isAddedServer)
        {
            InventoryColorID = inventoryColorID;
            Name = name;
            UserID = userID;
            BranchID = branchID;
            CompanyID = companyID;
            IsDeleted = isDeleted;
            IsAddedServer = isAddedServer;
        }

        private int inventoryColorID;
        [DataMember]
        public int InventoryColorID
        {
            get { return inventoryColorID; }
            set { inventoryColorID = value; }
        }

        private string name;
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Shared by all callers for the life of the process; it starts empty.
        /// </summary>
        static List<EInventoryColor> ListInventoryColor = new List<EInventoryColor>();

        public static EInventoryColor GetInventoryColor(int inventoryColorID)
        {
            // Scans the list and returns the first match, or null when no entry has the ID.
            return ListInventoryColor.Where(u => u.InventoryColorID == inventoryColorID).FirstOrDefault();
        }

        public static List<EInventoryColor> GetInventoryColor()
        {
            // Returns the live list itself, so a caller that adds or removes items changes the
            // cache.
            return ListInventoryColor;
        }

        public static bool DeleteInventoryColor()
        {
            bool result;
            try
            {
                ListInventoryColor.Clear();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool DeleteInventoryColor(int inventoryColorID)
        {
            bool result;
            try
            {
                // ID 0 is refused with false and the list is left as it was. Any other ID yields
                // true even when nothing matched, because removing the null from FirstOrDefault
                // removes nothing.
                if (inventoryColorID == 0)
                    result = false;
                else
                {
                    ListInventoryColor.Remove(ListInventoryColor.Where(u => u.InventoryColorID == inventoryColorID).FirstOrDefault());
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetInventoryColor(int inventoryColorID, string name, int userID, int branchID, int companyID, bool isDeleted, bool isAddedServer)
        {
            bool result;
            try
            {
                // With ID 0 this removal is skipped, so repeated Sets with ID 0 each add another
                // entry.
                DeleteInventoryColor(inventoryColorID);
                ListInventoryColor.Add(new EInventoryColor(inventoryColorID, name, userID, branchID, companyID, isDeleted, isAddedServer));

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetInventoryColor(EInventoryColor eInventoryColor)
        {
            bool result;
            try
            {
                // Stores the caller's own object, so later changes to it show in the cache. A null
                // argument throws on the ID read, and the method returns false.
                DeleteInventoryColor(eInventoryColor.InventoryColorID);
                ListInventoryColor.Add(eInventoryColor);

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
