/*
 * Lists every SMS title and message template stored for one company, building one ECompanySmsTitle
 * per row. Only CompanyID is read from the argument.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DCompanySmsTitle
    {
        public static List<ECompanySmsTitle> GetCompanySmsTitle(ECompanySmsTitle eCompanySmsTitle)
        {
            var obj = new List<ECompanySmsTitle>();
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCompanySmsTitle.CompanyID;
                var dr = c.GetDataReader("SELECT * FROM CompanySmsTitle WHERE CompanyID=@CompanyID");
                while (dr.Read())
                {
                    // Only these four columns are copied into the entity; any other column that
                    // SELECT * returns is ignored.
                    var s = new ECompanySmsTitle
                    {
                        TitleID = dr["TitleID"].ToInt32(), 
                        Title = dr["Title"].ToString(),
                        Message = dr["Message"].ToString(),
                        CompanyID = dr["CompanyID"].ToInt32()
                    };
                    obj.Add(s);
                }

            }
            return obj;
        }
    }
}
