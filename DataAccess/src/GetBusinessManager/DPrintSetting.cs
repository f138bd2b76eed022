/*
 * Returns every MobilPrintSetting row of the user whose UserID the passed EPrintSetting holds, as
 * a DataTable. No other field of the argument is read.
 */
using System.Linq;
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DPrintSetting
    {
        public static DataTable GetPrintSetting(EPrintSetting ePrintSetting)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                datacon.DataCommand.Parameters.Add("@userID", SqlDbType.Int).Value = ePrintSetting.UserID;
                return datacon.GetDataTable("Select * from MobilPrintSetting where UserID=@userID");
            }
        }
    }
}
