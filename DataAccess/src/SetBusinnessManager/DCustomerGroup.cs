/*
 * Saves a customer group through spAddCustomerGroups and returns the procedure's integer result,
 * which is taken as the group's ID.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DCustomerGroup
    {
        public static int SetCustomerGroups(ECustomerGroup customerGroups)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var SpName = "spAddCustomerGroups";
                // Only Name passes through GetNullOrValue; the ID fields and IsDeleted are sent
                // exactly as customerGroups holds them.
                s.DataCommand.Parameters.Add("@CustomerGroupID", SqlDbType.Int).Value =
                    customerGroups.CustomerGroupID;
                s.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value =
                    customerGroups.Name.GetNullOrValue();
                s.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value =
                    customerGroups.UserID;
                s.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value =
                    customerGroups.BranchID;
                s.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value =
                    customerGroups.CompanyID;
                s.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value =
                    customerGroups.IsDeleted;
                return s.GetDataTableID(SpName, CommandType.StoredProcedure);
            }
        }
    }
}
