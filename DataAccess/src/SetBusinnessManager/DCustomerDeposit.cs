/*
 * Sends a whole DataTable of deposits to spAddCustomerDeposit as one table parameter and converts
 * the single returned cell with ToInt32.
 */
using LanveRo;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess.SetBusinnessManager
{
    public class DCustomerDeposit
    {
        public static int SetCustomerDeposit(DataTable dataTable)
        {
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {

                // The command's own collection is emptied, and the table parameter is handed to
                // GetDataCell in the separate sqlParams array.
                SqlEdit.DataCommand.Parameters.Clear();
                SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@customerDeposit_type", dataTable),
            };

                return SqlEdit.GetDataCell("[" + "spAddCustomerDeposit" + "]", sqlParams).ToInt32();
            }
        }
    }
}
