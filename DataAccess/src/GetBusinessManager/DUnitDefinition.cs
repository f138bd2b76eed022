/*
 * Returns the non-deleted unit definitions of one company straight from the UnitDefinition table
 * as a DataTable. Only CompanyID is read from the argument.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DUnitDefinition
    {
        public static DataTable GetUnitDefinition(EUnitDefinition eUnitDefinition)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string query = "Select * from UnitDefinition where CompanyID=@CompanyID and IsDeleted=0";
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eUnitDefinition.CompanyID;
                return c.GetDataTable(query);
            }
        }
    }
}
