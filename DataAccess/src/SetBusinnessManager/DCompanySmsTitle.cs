/*
 * Saves one company SMS title with its message through spAddCompanySmsTitle and returns the
 * integer GetDataTableID yields.
 */
using LanveRo;
using System.Data;
using System.Data.SqlClient;
using Entity = Model;

namespace DataAccess.SetBusinnessManager
{
    public class DCompanySmsTitle 
    {
        /// <summary>
        /// No null mapping is done here, so a null Title or Message results in a parameter sent
        /// without a value.
        /// </summary>
        public static int SetCompanySmsTitle(Entity.ECompanySmsTitle companySmsTitle)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                string cmd = "spAddCompanySmsTitle";
                hasCon.DataCommand.Parameters.Add("@TitleID", SqlDbType.NVarChar).Value = companySmsTitle.TitleID;
                hasCon.DataCommand.Parameters.Add("@Title", SqlDbType.NVarChar).Value = companySmsTitle.Title;
                hasCon.DataCommand.Parameters.Add("@Message", SqlDbType.NVarChar).Value = companySmsTitle.Message;
                hasCon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companySmsTitle.CompanyID;

                return hasCon.GetDataTableID(cmd, CommandType.StoredProcedure);
            }
        }
    }
}
