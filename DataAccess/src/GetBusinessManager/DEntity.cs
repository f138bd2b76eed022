/*
 * Returns the whole Entity and EntityGroup tables as DataTables with no company filter, so every
 * caller gets the same rows.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;

namespace DataAccess.GetBusinessManager
{
    public class DEntity
    {
        public static DataTable GetEntity()
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string query = "Select * from Entity";
                return c.GetDataTable(query);
            }
        }

       

        /// <summary>
        /// Lists every EntityGroup row; nothing is filtered or sorted.
        /// </summary>
        public static DataTable GetEntityGroup()
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string query = "Select * from EntityGroup";
                return c.GetDataTable(query);
            }
        }
    }
}
