/*
 * Handles user lookups: login checks through the spLoginControl stored procedure, reading User
 * rows by company or by id, and loading a user's mail settings. Login comes in two forms. One
 * returns the procedure's raw DataTable, and the other maps its row into an EUser.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DUser
    {
        public static DataTable userLogin(string userName, string pass)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                datacon.DataCommand.Parameters.Add("@name", SqlDbType.NVarChar).Value = userName;
                datacon.DataCommand.Parameters.Add("@pass", SqlDbType.NVarChar).Value = pass;
                return datacon.GetDataTable("[spLoginControl]", CommandType.StoredProcedure);
            }
        }
        /// <summary>
        /// Returns null when the procedure yields no row. Otherwise EnterStatus and Message carry
        /// the login outcome, and the user, branch and company ids are copied from the same row.
        /// </summary>
        public static EUser userLogin(EUser user)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                datacon.DataCommand.Parameters.Add("@name", SqlDbType.NVarChar).Value = user.UserName;
                datacon.DataCommand.Parameters.Add("@pass", SqlDbType.NVarChar).Value = user.Password;
                var dr = datacon.GetDataRow("[spLoginControl]", CommandType.StoredProcedure);
                if (dr == null)
                    return null;

                var gt = new EUser
                {
                    EnterStatus = dr["EnterStatus"].ToBoolean(),
                    Message = dr["Message"].ToString(),
                    UserID = dr["UserID"].ToInt32(),
                    BranchID = dr["BranchID"].ToInt32(),
                    CompanyID = dr["CompanyID"].ToInt32()
                };
                return gt;
            }
        }

        public static DataTable GetDataUser(EUser eUser)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"select * from [User] where CompanyID=@CompanyID";
                datacon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eUser.CompanyID;
                return datacon.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Looks up User rows by id rather than by company and returns them as a raw DataTable.
        /// </summary>
        public static DataTable GetDataUser(int userId)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"select * from [User] where UserId=@userId";
                datacon.DataCommand.Parameters.Add("@userId", SqlDbType.Int).Value = userId;
                return datacon.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Always returns an EMail object. With no UserMailInfo row its fields stay at their
        /// defaults, and with several rows the loop overwrites the fields each time, so the last
        /// row read wins.
        /// </summary>
        public static EMail GetUserMailInfo(int userID)
        {
            var retVal = new EMail();
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = "select * from UserMailInfo where UserID=@userID";
                datacon.DataCommand.Parameters.Add("@userID", SqlDbType.Int).Value = userID;
                var dr = datacon.GetDataReader(sql);
                while (dr.Read())
                {
                    retVal.MailID = dr["MailID"].ToInt32();
                    retVal.Mail = dr["Mail"].ToString();
                    retVal.Password = dr["Password"].ToString();
                    retVal.Name = dr["Name"].ToString();
                    retVal.Host = dr["Host"].ToString();
                    retVal.Port = dr["Port"].ToString();
                    retVal.Ssl = dr["SSL"].ToBoolean();
                }

            }
            return retVal;
        }
    }
}
