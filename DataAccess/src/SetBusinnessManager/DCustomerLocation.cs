/*
 * Saves a list of customer locations by copying each ECustomerLocation into a row of an in-memory
 * DataTable. That table, together with the first row's LocationID, is passed to
 * spAddCustomerLocation, and the single returned cell becomes the result through ToInt32.
 */
using LanveRo;
using Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess.SetBusinnessManager
{
    public class DCustomerLocation
    {
        public static int SetCustomerLocation(List<ECustomerLocation> eCustomerLocations)
        {
            // Callers get -2 when the list is null, and in that case no database call is made.
            int LocationID = -2;

            if (eCustomerLocations != null)
            {
                using (DataTable dataTable = new DataTable())
                {
                    // Values are added to each row in this column order, so the order must also
                    // match the server table type, whose columns bind by position.
                    dataTable.Columns.Add("LocationID", typeof(int));
                    dataTable.Columns.Add("CustomerID", typeof(int));
                    dataTable.Columns.Add("CommerceID", typeof(int));
                    dataTable.Columns.Add("CustomerAccountID", typeof(int));
                    dataTable.Columns.Add("Latitude", typeof(string));
                    dataTable.Columns.Add("Longitude", typeof(string));
                    dataTable.Columns.Add("IsDeleted", typeof(bool));
                    dataTable.Columns.Add("UserID", typeof(int));
                    dataTable.Columns.Add("BranchID", typeof(int));
                    dataTable.Columns.Add("CompanyID", typeof(int));
                    foreach (ECustomerLocation item in eCustomerLocations)
                    {
                        dataTable.Rows.Add((item.LocationID), item.CustomerID, item.CommerceID, item.CustomerAccountID,
                            item.Latitude, item.Longitude, item.IsDeleted, item.UserID, item.BranchID, item.CompanyID);
                    }

                    using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
                    {
                        // Only the first row's LocationID goes as @LocationID: for rows with ids 7
                        // and 0, 7 is sent. An empty list has no Rows[0], so an
                        // IndexOutOfRangeException is thrown before the procedure runs.
                        SqlParameter[] prmArray = new SqlParameter[]
                         {
                            new SqlParameter("@LocationID",(dataTable.Rows[0][0]).ToInt32()),
                            new SqlParameter("@CustomerLocationType", dataTable),
                         };

                        LocationID = (SqlEdit.GetDataCell("[spAddCustomerLocation]", prmArray)).ToInt32();
                    }
                }
            }

            return LocationID;
        }
    }
}
