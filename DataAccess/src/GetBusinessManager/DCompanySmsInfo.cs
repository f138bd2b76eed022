/*
 * Reads the SMS account settings stored for one company into a single ECompanySmsInfo object. When
 * no row matches, the caller gets a fresh object that keeps its default field values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DCompanySmsInfo
    {
        public static ECompanySmsInfo GetCompanySmsInfo(ECompanySmsInfo eCompanySmsInfo)
        {
            var obj = new ECompanySmsInfo();
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCompanySmsInfo.CompanyID;
                var dr = c.GetDataReader("SELECT * FROM CompanySmsInfo WHERE CompanyID=@CompanyID");
                // If several rows share the CompanyID, each pass overwrites the same object, so
                // the values of the last row read are returned.
                while (dr.Read())
                {
                    obj.SmsInfoID = dr["SmsInfoID"].ToInt32();
                    obj.CompanyID = dr["CompanyID"].ToInt32();
                    obj.UserName = dr["UserName"].ToString();
                    obj.Password = dr["Password"].ToString();
                    obj.Header = dr["Header"].ToString();
                    // Enum.Parse with ignoreCase true matches the stored text against the
                    // SmsCompanyName member names regardless of case, and throws if no member
                    // matches.
                    obj.SmsCompanyName = (SmsCompanyName)Enum.Parse(typeof(SmsCompanyName), dr["SmsCompanyName"].ToString(),true);
                }

            }
            return obj;
        }

       
    }
}
