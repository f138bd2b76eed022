/*
 * Defines a serializable inventory item with its code, name, purchase price, three sale prices,
 * stock, tax and category links. It also defines a request type holding the parameters of a price
 * update by mark and category. EInventory keeps a private static cache that callers read by ID or
 * as a whole, upsert by ID, or clear one item or all items from. The write methods catch every
 * exception and return false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System;

namespace Model
{
    /// <summary>
    /// Only carries the parameters of a price update; it has no DataContract attribute and applies
    /// nothing itself.
    /// </summary>
    public class EUpdateInventoryPrice : EntityBase
    {
        public int MarkID { get; set; }
        public int CategoryID { get; set; }
        public bool UpdatePrice { get; set; }
        public bool UpdatePriceType { get; set; }
        public bool UpdateType { get; set; }
        public double Amount { get; set; }
    }

    [DataContract]
    public class EInventory: EntityBase
    {
        [DataMember]
        public int InventoryID { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public double PurchasePrice { get; set; }
        [DataMember]
        public double Price1 { get; set; }
        [DataMember]
        public double Price2 { get; set; }
        [DataMember]
        public double Price3 { get; set; }
        [DataMember]
        public double LiveStock { get; set; }
        [DataMember]
        public double Isk1 { get; set; }
        [DataMember]
        public double Isk2 { get; set; }
        [DataMember]
        public double Isk3 { get; set; }
        [DataMember]
        public int CurrencyEntityID { get; set; }
        [DataMember]
        public int? KDV { get; set; }
        [DataMember]
        public bool? KDVKind { get; set; }
        [DataMember]
        public int CategoryID { get; set; }
        [DataMember]
        public int? MarkID { get; set; }
        [DataMember]
        public int? InventorySizeID { get; set; }
        [DataMember]
        public int? InventoryColorID { get; set; }
        [DataMember]
        public string ShelfNumber { get; set; }
        [DataMember]
        public string Detail { get; set; }
        [DataMember]
        public bool? IsShowOnAddition { get; set; }
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public bool? IsReturnDeposit { get; set; }
        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public bool? IsFastSales { get; set; }

        /// <summary>
        /// Not initialized by the class, so it is null until a caller or the deserializer assigns
        /// it.
        /// </summary>
        [DataMember]
        public List<EInventoryUnit> ListInventoryUnit { get; set; }

        /// <summary>
        /// Private cache shared by every caller in the process, with no locking.
        /// </summary>
        private static List<EInventory> listInventory = new List<EInventory>();

        public static EInventory GetInventory(int inventoryId)
        {
            return listInventory.Where(u => u.InventoryID == inventoryId).FirstOrDefault();
        }
        /// <summary>
        /// Returns the live cached list, not a copy.
        /// </summary>
        public static List<EInventory> GetInventory()
        {
            return listInventory;
        }
        /// <summary>
        /// Upserts by ID: any item with the same InventoryID is removed and this one is appended at
        /// the end. ID 0 skips the removal, so each call with ID 0 adds another entry. A null item
        /// makes the method return false.
        /// </summary>
        public static bool SetInventory(EInventory Inventory)
        {
            try
            {
                DeleteInventory(Inventory.InventoryID);
                listInventory.Add(Inventory);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// ID 0 returns false with no change. Otherwise at most the first matching item is removed,
        /// and the result is true even if none matched.
        /// </summary>
        public static bool DeleteInventory(int inventoryID)
        {
            try
            {
                if (inventoryID == 0)
                    return false;
                listInventory.Remove(listInventory.Where(u => u.InventoryID == inventoryID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        public static bool DeleteInventory()
        {
            try
            {
                listInventory.Clear();
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }


    }
}
