/*
 * Returns the InvoiceSetting rows of one user as a DataTable. The filter uses UserID alone, so no
 * company condition is applied here.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DInvoiceSetting
    {
        public static DataTable GetInvoiceSetting(EInvoiceSetting eInvoiceSetting)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string sql = "Select * from InvoiceSetting where UserID=@userID";
                c.DataCommand.Parameters.Add("@userID", SqlDbType.Int).Value = eInvoiceSetting.UserID;
                return c.GetDataTable(sql);
            }
        }
    }
}
