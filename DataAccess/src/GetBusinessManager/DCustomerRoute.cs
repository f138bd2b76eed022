/*
 * Returns customer-to-route assignments as DataTables, either for one route or for a whole
 * company. Both queries skip customers flagged IsDeleted and build the Customer display column
 * from Name and SurName.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DCustomerRoute
    {
        public static DataTable GetCustomerRoute(int routeID)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@RouteID", SqlDbType.Int).Value = routeID;
                // The inner join keeps only customers that have a CustomerRoute row for this
                // route.
                return c.GetDataTable(@"Select c.CustomerID,c.Name+' '+c.SurName AS Customer,cr.CompanyID,cr.CustomerRouteID,cr.RouteID,cr.PlasiyerID from CustomerRoute AS cr INNER JOIN Customer AS c ON c.CustomerID = cr.CustomerID
                    where c.IsDeleted = 0 and cr.RouteID=@RouteID");
            }
        }

        public static DataTable GetCustomerRoute(ECustomerRoute eRoute)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eRoute.CompanyID;
                // The left joins keep every non-deleted customer of the company, even one with no
                // route; for such a customer the route columns and RouteName come back as DBNull.
                // A customer with two CustomerRoute rows appears twice.
                return c.GetDataTable(@"SELECT c.CustomerID, c.Name + ' ' + c.SurName AS Customer, cr.CompanyID, cr.CustomerRouteID, cr.RouteID, cr.PlasiyerID, r.RouteName
                  FROM   dbo.Customer AS c LEFT OUTER JOIN
                         dbo.CustomerRoute AS cr ON c.CustomerID = cr.CustomerID LEFT OUTER JOIN
                         dbo.Route AS r ON r.RouteID = cr.RouteID where c.IsDeleted=0 and c.CompanyID=@CompanyID");
            }
        }
    }
}
