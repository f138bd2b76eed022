/*
 * Sets one user's permission flag for one entity. Any existing UserAuthority rows for that
 * EntityID and UserID are deleted and a single new row is inserted, sent as one two-statement
 * batch that shares the three parameters.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DUserAuthority
    {
        public static int SetUserAuthority(EUserAuthority userAuthority)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var sb = new StringBuilder();
                sb.AppendLine("DELETE FROM UserAuthority WHERE EntityID=@EntityID AND UserID=@UserID");
                sb.AppendLine("INSERT INTO UserAuthority(EntityID,UserID,Value) VALUES(@EntityID, @UserID, @Value)");

                s.DataCommand.Parameters.Add("@Value", SqlDbType.Bit).Value =
                    userAuthority.Value;
                s.DataCommand.Parameters.Add("@EntityID", SqlDbType.Int).Value =
                    userAuthority.EntityID;
                s.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value =
                    userAuthority.UserID;

                // The integer that RunCommand returns for the batch is passed back unchanged.
                return s.RunCommand(sb.ToString());
            }
        }
    }
}
