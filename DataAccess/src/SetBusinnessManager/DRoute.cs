/*
 * Saves a route by running spAddRoute with its ID, name, company and deleted flag. It returns the
 * integer that GetDataTableID gives back.
 */
using System.Data;
using Model;
using LanveRo;

namespace DataAccess.SetBusinnessManager
{
    public class DRoute
    {
        public static int SetRoute(ERoute eRoute)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                const string command = "spAddRoute";
                // These parameter names are written without the @ prefix that the other methods
                // use, and IsDeleted is bound as an Int.
                cnn.DataCommand.Parameters.Add("RouteID", SqlDbType.Int).Value = eRoute.RouteID;
                cnn.DataCommand.Parameters.Add("RouteName", SqlDbType.NVarChar).Value = eRoute.RouteName;
                cnn.DataCommand.Parameters.Add("CompanyID", SqlDbType.Int).Value = eRoute.CompanyID;
                cnn.DataCommand.Parameters.Add("IsDeleted", SqlDbType.Int).Value = eRoute.IsDeleted;
                return cnn.GetDataTableID(command, CommandType.StoredProcedure);
            }
        }
    }
}
