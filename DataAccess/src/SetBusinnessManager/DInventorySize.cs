/*
 * Saves one inventory size through spAddInventorySize and returns the ID that GetDataTableID reads
 * back.
 */
using System.Data;
using Model;
using LanveRo;

namespace DataAccess.SetBusinnessManager
{
    public class DInventorySize
    {
        public static int SetInventorySize(EInventorySize eInventorySize)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddInventorySize";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@InventorySizeID", SqlDbType.Int).Value = eInventorySize.InventorySizeID;
                // The name is sent as NVarChar and assigned directly, like color names, with no
                // GetNullOrValue or DBNull fallback.
                con.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = eInventorySize.Name;
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eInventorySize.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eInventorySize.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventorySize.CompanyID;
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = eInventorySize.IsDeleted;
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }
    }
}
