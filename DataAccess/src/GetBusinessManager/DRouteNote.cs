/*
 * Collects route notes for one company within a date range from ViewRouteNote, optionally narrowed
 * to one route. Each row is mapped into an ERouteNote, with the balance, currency, customer and
 * time columns carried across as typed fields.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DRouteNote
    {
        public static List<ERouteNote> GetListRouteNote(ERouteNote eRoute)
        {
            var routeNote = new List<ERouteNote>();
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eRoute.CompanyID;
                c.DataCommand.Parameters.Add("@RouteID", SqlDbType.Int).Value = eRoute.RouteID;
                // Both dates are sent as SqlDbType.Date, and BETWEEN includes both ends. So a
                // StartDate equal to EndDate returns that single day's notes.
                c.DataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = eRoute.StartDate;
                c.DataCommand.Parameters.Add("@EndDate", SqlDbType.Date).Value = eRoute.EndDate;
                // A RouteID of 0 skips the route filter and returns notes for every route of the
                // company.
                const string sql = "SELECT * FROM ViewRouteNote WHERE  (@RouteID=0 OR RouteID=@RouteID) AND CompanyID=@CompanyID AND TransDate Between @StartDate AND @EndDate";
                var dr = c.GetDataReader(sql);
                while (dr.Read())
                {
                    // TransTime is read separately from TransDate, as a TimeSpan.
                    routeNote.Add(new ERouteNote
                    {
                        RouteNoteID = dr["RouteNoteID"].ToInt32(),
                        RouteID = dr["RouteID"].ToInt32(),
                        RouteName = dr["RouteName"].ToString(),
                        Customer = dr["Customer"].ToString(),
                        Balance = dr["Balance"].ToDouble(),
                        CurrencyID = dr["CurrencyID"].ToInt32(),
                        Detail = dr["Detail"].ToString(),
                        TransDate = dr["TransDate"].ToDateTime(),
                        TransTime = dr["TransTime"].ToTimeSpan(),
                        UserID = dr["UserID"].ToInt32(),
                        CustomerID = dr["CustomerID"].ToInt32()
                    });

                }
            }
            return routeNote;
        }
    }
}
