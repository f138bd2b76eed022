/*
 * Returns the non-deleted sizes defined for one company from ViewInventorySize as a DataTable.
 * Only CompanyID is read from the argument.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DInventorySize
    {
        public static DataTable GetInventorySize(EInventorySize eInventorySize)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string query = "Select * from ViewInventorySize where IsDeleted=0 and CompanyID=@CompanyID";
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventorySize.CompanyID;
                return c.GetDataTable(query);
            }
        }
    }
}
