/*
 * Saves one inventory category through spAddCategory and returns the ID that GetDataTableID reads
 * back.
 */
using System;
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DInventoryCategory
    {
        /// <summary>
        /// ParentCategoryID is sent as a plain int, so every category passes some parent value, and
        /// the procedure decides what that value means.
        /// </summary>
        public static int SetInventoryCategory(EInventoryCategory ınventoryCategory)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddCategory";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@CategoryID", SqlDbType.Int).Value = ınventoryCategory.CategoryID;
                con.DataCommand.Parameters.Add("@ParentCategoryID", SqlDbType.Int).Value = ınventoryCategory.ParentCategoryID;
                // The name goes through GetNullOrValue, while the nullable OrderNumber and
                // IsShowOnAddition below fall back to DBNull.Value and reach the procedure as SQL
                // NULL when unset.
                con.DataCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = ınventoryCategory.InventoryCategoryName.GetNullOrValue();
                con.DataCommand.Parameters.Add("@OrderNumber", SqlDbType.Int).Value = ınventoryCategory.OrderNumber ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@IsShowOnAddition", SqlDbType.Bit).Value = ınventoryCategory.IsShowOnAddition ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = ınventoryCategory.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = ınventoryCategory.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = ınventoryCategory.CompanyID;
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = ınventoryCategory.IsDeleted;
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }
    }
}
