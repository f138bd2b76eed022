/*
 * Lists the non-deleted routes of one company straight from the Route table as a DataTable. Only
 * CompanyID is read from the argument.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DRoute
    {
        public static DataTable GetRoute(ERoute eRoute)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eRoute.CompanyID;
                return c.GetDataTable(@"Select * from Route where IsDeleted=0 and CompanyID=@CompanyID");
            }
        }
    }
}
