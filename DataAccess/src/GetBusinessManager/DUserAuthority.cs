/*
 * Loads the authority entries of one user from ViewUserAuthority and maps each row into an
 * EUserAuthority. The entries are ordered by MainID and then Name, so entries of the same main
 * group sit together.
 */
using System.Collections.Generic;
using LanveRo;
using System.Data.SqlClient;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DUserAuthority
    {
        public static List<EUserAuthority> GetUserAuthority(int UserID)
        {
            using (HasSQLConnection hasSql = new HasSQLConnection(Security.HasConnStr))
            {
                string sql =@"SELECT * FROM ViewUserAuthority WHERE UserID=@userID ORDER BY MainID,Name";
                hasSql.DataCommand.Parameters.Add("@userID", System.Data.SqlDbType.Int).Value = UserID;
                SqlDataReader dr = hasSql.GetDataReader(sql);
                List<EUserAuthority> list_userAuthority = new List<EUserAuthority>();
                // The reader is drained inside the using block. A user with no rows yields an
                // empty list, never null.
                while(dr.Read())
                {
                    EUserAuthority userAuthority = new EUserAuthority();
                    userAuthority.MainName = dr["MainName"].ToString();
                    userAuthority.MainID = dr["MainID"].ToInt32();
                    userAuthority.Name = dr["Name"].ToString();
                    userAuthority.EntityID = dr["EntityID"].ToInt32();
                    userAuthority.Value = dr["Value"].ToBoolean();
                    userAuthority.UserID = dr["UserID"].ToInt32();
                    userAuthority.BranchID = dr["BranchID"].ToInt32();
                    userAuthority.CompanyID = dr["CompanyID"].ToInt32();
                    list_userAuthority.Add(userAuthority);
                }
                return list_userAuthority;
            }
        }
    }
}
