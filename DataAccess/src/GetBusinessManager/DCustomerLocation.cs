/*
 * Returns every ViewCustomerLocation row for the given entity's CompanyID, sorted by Name and then
 * SurName ascending, as a raw DataTable. No other field of the entity is read.
 */
using LanveRo;
using Model;
using System.Data;
using System.Linq;

namespace DataAccess.GetBusinessManager
{
    public class DCustomerLocation
    {
        public static DataTable GetCustomerLocation(ECustomerLocation eCustomerLocation)
        {
            using (HasSQLConnection context = new HasSQLConnection(Security.HasConnStr))
            {
                string _SqlString = "select * from ViewCustomerLocation where CompanyID=@CompanyID ORDER BY Name,SurName asc";
                context.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCustomerLocation.CompanyID;
                return context.GetDataTable(_SqlString);
            }
        }
    }
}
