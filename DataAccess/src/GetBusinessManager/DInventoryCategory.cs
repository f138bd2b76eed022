/*
 * Builds the list of non-deleted inventory categories for one company from ViewInventoryCategory.
 * Each row becomes an EInventoryCategory that is marked as already added on the server.
 */
using System.Collections.Generic;
using LanveRo;
using Model;
using System.Data.SqlClient;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DInventoryCategory
    {
        public static List<EInventoryCategory> GetCategory(EInventoryCategory eInventoryCategory)
        {
            var category = new List<EInventoryCategory>();
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string query = "Select * from ViewInventoryCategory where CompanyID=@CompanyID and IsDeleted=0";
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventoryCategory.CompanyID;
                var dr = c.GetDataReader(query);

                while (dr.Read())
                {
                    // ParentCategoryID and IsShowOnAddition use as casts, so a DBNull value
                    // becomes null instead of throwing. The view's Name column feeds
                    // InventoryCategoryName. IsAddedServer and IsDeleted are fixed to true and
                    // false rather than read, because the rows come from the server and the query
                    // already drops deleted ones.
                    category.Add(new EInventoryCategory
                    {
                        CategoryID = dr["CategoryID"].ToInt32(),
                        ParentCategoryID =dr["ParentCategoryID"] as int?,
                        InventoryCategoryName = dr["Name"].ToString(),
                        ParentCategoryName = dr["ParentCategoryName"].ToString(),
                        IsShowOnAddition = dr["IsShowOnAddition"] as bool?,
                        OrderNumber = dr["OrderNumber"].ToInt32(),
                        CreatedDate = dr["CreatedDate"].ToDateTime(),
                        UserID = dr["UserID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        IsAddedServer = true,
                        IsDeleted = false
                    });
                }
            }
            return category;
        }
    }
}
