/*
 * Writes customer-route data. SetCustomerRoute sends a whole DataTable to spAddCustomerRoute as
 * one parameter. SetDeleteCustomerRoute removes a single CustomerRoute row outright rather than
 * flagging it.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;

namespace DataAccess.SetBusinnessManager
{
    public class DCustomerRoute
    {
        public static int SetCustomerRoute(DataTable dt)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                cnn.DataCommand.Parameters.Clear();
                // The route ID is the first cell of the first row, so dt must hold at least one
                // row or the indexer throws. SqlClient sends a DataTable value as a table-valued
                // parameter.
                SqlParameter[] sqlParameter =
                {
                    new SqlParameter("@CustomerRouteID",dt.Rows[0][0].ToInt32()),
                    new SqlParameter("@customerRoute_type",dt)
                };
                return cnn.GetDataCell("[spAddCustomerRoute]", sqlParameter).ToInt32();
            }

        }

        public static void SetDeleteCustomerRoute(int customerRouteID)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                const string command = "Delete from CustomerRoute where CustomerRouteID=@id";
                cnn.DataCommand.Parameters.Add("@id", SqlDbType.Int).Value = customerRouteID;
                cnn.RunCommand(command);
            }
        }
    }
}
