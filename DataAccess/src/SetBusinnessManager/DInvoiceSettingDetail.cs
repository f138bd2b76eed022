/*
 * Writes invoice layout detail rows for DInvoiceSetting.SetInvoiceSetting: one method deletes a
 * user's rows for a setting, and the other inserts a batch in a single call.
 */
using System.Data.SqlClient;
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DInvoiceSettingDetail
    {
        public static int SetInvoiceSettingDetail(DataTable dt)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "[spAddInvoiceSettingDetail]";

                // The DataTable becomes a table-valued parameter, so its columns must match the
                // table type of spAddInvoiceSettingDetail.
                var records = new SqlParameter[]
                {
                    new SqlParameter("@invoiceSettingDetail_type",dt),

                };
                return con.GetDataCell(spName, records).ToInt32();
            }
        }

        public static void SetDeletedInvoiceSettingDetail(int invoiceSettingID, int userID)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                // Plain SQL text, filtered on both user and setting, so rows that belong to other
                // users of the same setting remain.
                const string strComand = "DELETE FROM dbo.InvoiceSettingDetail WHERE UserID =@UserID AND InvoiceSettingID =@InvoiceSettingID";
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                con.DataCommand.Parameters.Add("@InvoiceSettingID", SqlDbType.Int).Value = invoiceSettingID;
                con.RunCommand(strComand);
            }
        }

    }
}
