/*
 * Returns one company's non-deleted ViewBankPosAccount rows as a DataTable. The company comes from
 * the passed EBankPosAccount and is bound as an integer parameter.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DBankPosAccount
    {
        public static DataTable GetBankPosAccount(EBankPosAccount eBankPosAccount)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                var query = "Select * From ViewBankPosAccount where IsDeleted=0 and CompanyID=@companyID";
                cnn.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = eBankPosAccount.CompanyID;
                return cnn.GetDataTable(query);
            }
        }
    }
}
