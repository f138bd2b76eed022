/*
 * Returns the company's InventoryMark rows that are not flagged deleted, as a DataTable read over
 * a connection opened and disposed within the call. Only CompanyID of the EMark is used.
 */
using LanveRo;
using Model;
using System.Data;
using System.Linq;

namespace DataAccess.GetBusinessManager
{
    public class DInventoryMark
    {
        public static DataTable GetMark(EMark eMark)
        {
            using (HasSQLConnection context = new HasSQLConnection(Security.HasConnStr))
            {
                string _SqlString = "Select * from InventoryMark where CompanyID=@CompanyID and IsDeleted=0";
                context.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eMark.CompanyID;
                return context.GetDataTable(_SqlString);
            }
        }
    }
}
