/*
 * Saves a company's SMS provider settings by running the spAddCompanySmsInfo stored procedure. The
 * fields of the given ECompanySmsInfo are passed as typed parameters, and the method returns the
 * integer that GetDataTableID reports back.
 */
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DCompanySmsInfo
    {
        public static int SetCompanySmsInfo(ECompanySmsInfo companySmsInfo)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                const string command = "spAddCompanySmsInfo";
                cnn.DataCommand.Parameters.Add("@UserName", SqlDbType.NVarChar).Value = companySmsInfo.UserName;
                cnn.DataCommand.Parameters.Add("@Password", SqlDbType.NVarChar).Value = companySmsInfo.Password;
                cnn.DataCommand.Parameters.Add("@Header", SqlDbType.NVarChar).Value = companySmsInfo.Header;
                // SmsCompanyName is turned into text with ToString before binding, so the
                // procedure receives its string form as NVarChar.
                cnn.DataCommand.Parameters.Add("@SmsCompanyName", SqlDbType.NVarChar).Value = companySmsInfo.SmsCompanyName.ToString();
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companySmsInfo.CompanyID;
                cnn.DataCommand.Parameters.Add("@SmsInfoID", SqlDbType.Int).Value = companySmsInfo.SmsInfoID;
                return cnn.GetDataTableID(command, CommandType.StoredProcedure);
            }
        }
    }
}
