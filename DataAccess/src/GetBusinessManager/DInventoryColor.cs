/*
 * Returns the non-deleted colours defined for one company from ViewInventoryColor as a DataTable.
 * Only CompanyID is read from the argument.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DInventoryColor
    {
        public static DataTable GetInventoryColor(EInventoryColor eInventoryColor)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string query = "Select * from ViewInventoryColor where IsDeleted=0 and CompanyID=@CompanyID";
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventoryColor.CompanyID;
                return c.GetDataTable(query);
            }
        }
    }
}
