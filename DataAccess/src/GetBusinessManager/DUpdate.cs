/*
 * Reads update records from two stores: the [Update] table through HasSQLConnection and tblUpdate
 * through SQLiteDataManager. Each is returned whole as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
   public class DUpdate
    {
       public static DataTable GetUpdadte()
        {
           using (var c = new HasSQLConnection(Security.HasConnStr))
           {
               // Update is a reserved word in T-SQL, so the table name needs square brackets.
               return c.GetDataTable("Select * From [Update]");
           }
       }

        public static DataTable GetSqliteUpdadte()
        {
            using (var c = new SQLiteDataManager())
            {
                const string sql = "select * from tblUpdate";
                return c.GetDataTable(sql);
            }
        }


    }
}
