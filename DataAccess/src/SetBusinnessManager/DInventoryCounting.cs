/*
 * Saves a whole counting batch in one call: a DataTable goes to spAddInventoryCounting, and the
 * single cell it returns is converted with ToInt32.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DInventoryCounting
    {
        public static int SetInventoryCounting(DataTable dt)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "[spAddInventoryCounting]";

                // A DataTable value makes SqlParameter infer a table-valued (Structured)
                // parameter, so the table's columns must match the table type the procedure
                // expects, in order and type.
                var records = new SqlParameter[]
                {
                    new SqlParameter("@inventoryCounting",dt),

                };
                return con.GetDataCell(spName, records).ToInt32();
            }
        }
    }
}
