/*
 * Fetches one user's log entries for a date range through the spLog stored procedure and returns
 * the result as a DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LanveRo;

namespace DataAccess.GetBusinessManager
{
    public class DLog
    {
        public static DataTable getUserLogs(int userID, DateTime dtStart, DateTime dtFinish)
        {
            using (HasSQLConnection c = new HasSQLConnection(Security.HasConnStr))
            {
                string query = "spLog";
                c.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                // SqlDbType.Date sends only the date part, so any time of day on the start or
                // finish value is dropped before spLog sees it.
                c.DataCommand.Parameters.Add("@DateStart", SqlDbType.Date).Value = dtStart.ToDateTime();
                c.DataCommand.Parameters.Add("@DateFinish", SqlDbType.Date).Value = dtFinish.ToDateTime();
                return c.GetDataTable(query, CommandType.StoredProcedure);
            }
        }
    }
}
