/*
 * Returns one company's non-deleted AFloor rows as a DataTable. Only the CompanyID of the passed
 * EFloor is bound as the query's parameter.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DFloor
    {
        public static DataTable GetFloor(EFloor eFloor)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                cnn.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = eFloor.CompanyID;
                return cnn.GetDataTable("Select * from AFloor where IsDeleted=0 and CompanyID=@companyID");
            }
        }
    }
}
