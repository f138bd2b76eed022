/*
 * Pairs an inventory ID with the IDs of its units.
 */
using System.Collections.Generic;

namespace Model.ReturnLists
{
    public class EInventoryPack
    {
        public int InventoryID { get; set; }

        public List<int> ListInventoryUnitsID { get; set; }
    }
}
