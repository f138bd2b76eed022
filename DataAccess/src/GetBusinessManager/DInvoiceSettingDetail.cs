/*
 * Returns the InvoiceSettingDetail rows of one user as a DataTable. The filter uses UserID alone,
 * so no company condition is applied here.
 */
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DInvoiceSettingDetail
    {
        public static DataTable GetInvoiceSettingDetail(EInvoiceSettingDetail eInvoiceSettingDetail)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string sql = "Select * from InvoiceSettingDetail where UserID=@userID";
                c.DataCommand.Parameters.Add("@userID", SqlDbType.Int).Value = eInvoiceSettingDetail.UserID;
                return c.GetDataTable(sql);
            }
        }
	}
}
