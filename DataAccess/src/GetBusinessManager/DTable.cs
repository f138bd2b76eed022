/*
 * Reads table data for one company. GetTable returns the non-deleted ATable rows, and GetTables
 * returns ViewATables rows for one floor or for all floors. GetCommerceTable returns the
 * CommerceDetail lines of a table's newest Commerce. Each method opens and disposes its own
 * connection and binds its parameters on DataCommand before running the query.
 */
using LanveRo;
using System.Data;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DTable
    {
        public static DataTable GetTable(ETable eTable)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                cnn.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = eTable.CompanyID;
                return cnn.GetDataTable("Select * from ATable where IsDeleted=0 and CompanyID=@companyID");
            }
        }

        public static DataTable GetTables(int companyID, int floorID)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                var query = @"Select * From ViewATables
                           where FloorID=@FloorID
                           and CompanyID=@CompanyID";
                // A floorID of 0 means every floor: the query drops the FloorID filter, and the
                // @FloorID parameter bound below goes unused by the SQL.
                if (floorID == 0)
                    query = "Select * From ViewATables where CompanyID=@CompanyID";
                cnn.DataCommand.Parameters.Add("@FloorID", SqlDbType.Int).Value = floorID;
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                return cnn.GetDataTable(query);
            }
        }

        public static DataTable GetCommerceTable(int tableID)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                // TOP takes its row count from a subquery: the number of CommerceDetail rows of
                // the table's newest non-deleted Commerce. For example, 3 lines there gives TOP 3,
                // and order by commerceID desc puts the newest commerce rows first. Treat is 1
                // when Discount1 is 100, 0 when it is 0, and NULL for any other value or a NULL
                // discount. Discount itself reports a NULL discount as 0.
                var query = @"SELECT TOP
                               (select count(*) from CommerceDetail where CommerceID=
                               (select top 1 commerceID from Commerce where tableID=@TableID and Commerce.IsDeleted=0 order by CommerceID Desc))
                               Commerce.CommerceID, CommerceDetail.CommerceDetailID, Commerce.TableID,
                               CommerceDetail.InventoryID, CommerceDetail.InventoryName, (dbo.CommerceDetail.Amount) as Amount,
                               CommerceDetail.UnitPrice, CommerceDetail.SubTotal, CommerceDetail.KDVTotal,
                               Isnull(CommerceDetail.Discount1, 0) as Discount,
                               CommerceDetail.Total AS CommerceDetailTotal,
                               Commerce.Total, Case
						       When Discount1 = 100 Then convert(bit, 1)
						       When Discount1 = 0 Then convert(bit, 0)
						       End As Treat FROM Commerce
                               INNER JOIN CommerceDetail ON Commerce.CommerceID = CommerceDetail.CommerceID
                               WHERE Commerce.TableID=@TableID and commerce.IsActive=0 and CommerceDetail.IsDeleted=0
                               order by commerceID desc";
                cnn.DataCommand.Parameters.Add("@TableID", SqlDbType.Int).Value = tableID;
                return cnn.GetDataTable(query);
            }
        }
    }
}
