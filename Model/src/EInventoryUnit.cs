/*
 * Caches unit rows that tie an inventory item to a unit, a barcode, a stock level and a conversion
 * coefficient, all in one static list shared across the process. Rows can be found by their own
 * ID, by InventoryID, or by barcode. Single rows are upserted by InventoryUnitID, while the list
 * overload replaces the whole cache at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace Model
{
    [DataContract()]
    public class EInventoryUnit : EntityBase
    {
        static List<EInventoryUnit> listInventoryUnit = new List<EInventoryUnit>();

        [DataMember]
        public int InventoryUnitID { get; set; }
        [DataMember]
        public int InventoryID { get; set; }
        [DataMember]
        public int UnitID { get; set; }
        [DataMember]
        public string Barcode { get; set; }
        [DataMember]
        public double LiveStock { get; set; }
        [DataMember]
        public double Coofficient { get; set; }

        public EInventoryUnit()
        {
            // New rows start with a coefficient of 1 and an empty barcode, not null.
            Coofficient = 1;
            Barcode = "";
        }

        public static EInventoryUnit GetInventoryUnit(int inventoryUnitID) => listInventoryUnit.Where(u => u.InventoryUnitID == inventoryUnitID).FirstOrDefault();

        /// <summary>
        /// ToList returns a new list, so changing it does not change the cache, unlike the
        /// parameterless getter.
        /// </summary>
        public static List<EInventoryUnit> GetInventoryUnitByInventoryID(int inventoryID) => listInventoryUnit.Where(u => u.InventoryID == inventoryID).ToList();

        public static List<EInventoryUnit> GetInventoryUnit() => listInventoryUnit;

        /// <summary>
        /// Returns the first row whose barcode equals the argument. A "" argument can match any row
        /// still holding the default empty barcode.
        /// </summary>
        public static EInventoryUnit GetInventoryUnitByBarcode(string barcode) => listInventoryUnit.Where(b => b.Barcode == barcode).FirstOrDefault();

        public static bool DeleteInventoryUnit(int inventoryUnitID)
        {
            bool result;
            try
            {
                // ID 0 gives false without a removal. Any other ID gives true even if no row
                // matched.
                if (inventoryUnitID == 0)
                    result = false;
                else
                {
                    listInventoryUnit.Remove(listInventoryUnit.Where(u => u.InventoryUnitID == inventoryUnitID).FirstOrDefault());
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool DeleteInventoryUnit()
        {
            bool result;
            try
            {
                listInventoryUnit.Clear();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetInventoryUnit(EInventoryUnit InventoryUnit)
        {
            bool result;
            try
            {
                // With ID 0 the delete does nothing, so the row is appended next to any earlier
                // row with ID 0.
                DeleteInventoryUnit(InventoryUnit.InventoryUnitID);
                listInventoryUnit.Add(InventoryUnit);

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public static bool SetInventoryUnit(List<EInventoryUnit> list)
        {
            bool result;
            try
            {
                // The cache is cleared before AddRange. If list is null, AddRange throws and the
                // method returns false with the cache left empty.
                if (listInventoryUnit != null)
                    listInventoryUnit.Clear();
                listInventoryUnit.AddRange(list);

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
