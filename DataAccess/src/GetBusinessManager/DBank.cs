/*
 * Loads every row of the Bank table into a DataTable, using a connection that is opened and
 * disposed within the one call.
 */
using LanveRo;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DBank
    {
        public static DataTable GetBank()
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                var query = "Select * From Bank";
                return cnn.GetDataTable(query);
            }
        }
    }
}
