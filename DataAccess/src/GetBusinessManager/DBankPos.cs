/*
 * Returns every ViewBankPos row for the company in the passed EBankPos as a DataTable. No
 * deleted-flag filter is applied, and one per-call connection is used.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DBankPos
    {
        public static DataTable GetBankPos(EBankPos eBankPos)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                const string command = "Select * from ViewBankPos where CompanyID=@CompanyID";
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eBankPos.CompanyID;
                return cnn.GetDataTable(command);
            }
        }
    }
}
