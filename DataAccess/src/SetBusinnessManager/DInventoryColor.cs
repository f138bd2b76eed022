/*
 * Saves one inventory color through spAddInventoryColor and returns the ID that GetDataTableID
 * reads back.
 */
using System.Data;
using Model;
using LanveRo;

namespace DataAccess.SetBusinnessManager
{
    public class DInventoryColor
    {
        public static int SetInventoryColor(EInventoryColor eInventoryColor)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddInventoryColor";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@InventoryColorID", SqlDbType.Int).Value = eInventoryColor.InventoryColorID;
                // The name is sent as NVarChar, unlike the VarChar names of marks and categories.
                // It is assigned directly, with no GetNullOrValue or DBNull fallback.
                con.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = eInventoryColor.Name;
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eInventoryColor.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eInventoryColor.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventoryColor.CompanyID;
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = eInventoryColor.IsDeleted;
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }
    }
}
