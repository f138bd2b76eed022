/*
 * Queries company-level data: the CompanyInfo row of one company, the full ViewCompanyInfo list,
 * the users of a company, and whether a key exists for a company. Each method opens its own
 * connection and returns either a raw DataTable or a boolean.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DCompanyInfo
    {
        public static DataTable GetDataCompanyInfo(int companyID)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"select * from CompanyInfo where companyID=@companyID";
                datacon.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = companyID;
                return datacon.GetDataTable(sql);
            }
        }
        public static DataTable GetDataListCompanyInfo()
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                // The newest companies come first because the list is ordered by CompanyID
                // descending.
                string sql = @"select * from ViewCompanyInfo order by CompanyID desc";
                return datacon.GetDataTable(sql);
            }
        }
        public static DataTable GetDataListCompanyInfoUser(int companyID)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"select * from [User] where CompanyID=@CompanyID";
                datacon.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = companyID;
                return datacon.GetDataTable(sql);
            }
        }
        /// <summary>
        /// Returns true when at least one Keys row matches both the company and the exact key
        /// value. It returns false when the query yields no rows.
        /// </summary>
        public static bool CheckControl(int companyID, string key)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"select * from [Keys] where CompanyID=@companyID and [Key]=@key";
                datacon.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = companyID;
                datacon.DataCommand.Parameters.Add("@key", SqlDbType.NVarChar).Value = key;
                return datacon.GetDataTable(sql).Rows.Count > 0 ? true : false;
            }
        }
    }
}
