/*
 * Returns the Branch table rows of the company whose CompanyID the passed EBranch carries, as a
 * raw DataTable with every column, filtered through a bound parameter.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DBranch
    {
        public static DataTable GetDataBranch(EBranch eBranch)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"select * from Branch where CompanyID=@CompanyID";
                datacon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eBranch.CompanyID;
                return datacon.GetDataTable(sql);
            }
        }
    }
}
