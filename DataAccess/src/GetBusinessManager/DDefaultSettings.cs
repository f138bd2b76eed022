/*
 * Loads all DefaultSettings rows for the entity's CompanyID into a DataTable, with no IsDeleted
 * filter, over a connection that is disposed when the method returns.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DDefaultSettings
    {
        public static DataTable GetDataDefaultSettings(EDefaultSettings eDefaultSettings)
        {
            using (HasSQLConnection context = new HasSQLConnection(Security.HasConnStr))
            {
                string _SqlString = "Select * From DefaultSettings where CompanyID=@companyID";
                context.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = eDefaultSettings.CompanyID;
                return context.GetDataTable(_SqlString);
            }
        }
    }
}
