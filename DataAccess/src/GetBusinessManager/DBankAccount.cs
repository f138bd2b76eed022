/*
 * Returns one company's non-deleted ViewBankAccount rows as a DataTable. Only CompanyID is read
 * from the passed EBankAccount, and it is bound as an integer parameter.
 */
using LanveRo;
using Model;
using System.Data;
namespace DataAccess.GetBusinessManager
{
    public class DBankAccount
    {
        public static DataTable GetBankAccount(EBankAccount eBankAccount)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                var query = "Select * From ViewBankAccount where IsDeleted=0 and CompanyID=@CompanyID";
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eBankAccount.CompanyID;
                return cnn.GetDataTable(query);
            }
        }
    }
}
