/*
 * Saves one product mark through spAddMark and returns the ID that GetDataTableID reads back.
 */
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DInventoryMark
    {
        public static int SetInventoryMark(EMark eMark)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddMark";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@MarkID", SqlDbType.Int).Value = eMark.MarkID;
                // The name goes through GetNullOrValue as VarChar. ID, user, branch, company and
                // delete flag are passed unchanged.
                con.DataCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = eMark.Name.GetNullOrValue();
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eMark.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eMark.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eMark.CompanyID;
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = eMark.IsDeleted;
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }
    }
}
