/*
 * Describes an inventory category, optionally placed under a parent category whose name is carried
 * alongside. It keeps a private static cache of categories for lookup by ID, upsert, and full
 * replacement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EInventoryCategory : EntityBase
    {
        [DataMember]
        public int CategoryID { get; set; }

        [DataMember]
        public int? ParentCategoryID { get; set; }

        [DataMember]
        public string InventoryCategoryName { get; set; }

        [DataMember]
        public string ParentCategoryName { get; set; }

        [DataMember]
        public bool? IsShowOnAddition { get; set; }

        [DataMember]
        public int? OrderNumber { get; set; }

        private static List<EInventoryCategory> ListInventoryCategory = new List<EInventoryCategory>();

        public static EInventoryCategory GetInventoryCategory(int categoryID)
        {
            return ListInventoryCategory.Where(u => u.CategoryID == categoryID).FirstOrDefault();
        }
        /// <summary>
        /// Returns the cached list itself, not a copy.
        /// </summary>
        public static List<EInventoryCategory> GetInventoryCategory()
        {
            return ListInventoryCategory;
        }
        /// <summary>
        /// ID 0 gives false without any change. Otherwise it removes at most the first match and
        /// returns true.
        /// </summary>
        public static bool DeleteInventoryCategory(int categoryID)
        {
            try
            {
                if (categoryID == 0)
                    return false;
                ListInventoryCategory.Remove(ListInventoryCategory.Where(u => u.CategoryID == categoryID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Removes any category with the same CategoryID, then appends this one. With ID 0 the
        /// removal is skipped, so duplicates build up.
        /// </summary>
        public static bool SetInventoryCategory(EInventoryCategory InventoryCategory)
        {
            try
            {
                DeleteInventoryCategory(InventoryCategory.CategoryID);
                ListInventoryCategory.Add(InventoryCategory);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Unlike the other writers, this one has no try/catch and returns nothing. A null list
        /// throws ArgumentNullException from AddRange after the cache has already been cleared.
        /// </summary>
        public static void SetInventoryCategory(List<EInventoryCategory> InventoryCategory)
        {
            ListInventoryCategory.Clear();
            ListInventoryCategory.AddRange(InventoryCategory);
        }
    }
}
