/*
 * Reads line items of commercial transactions from the ViewCommerceDetail view. Two overloads of
 * GetCommerceDetail return raw DataTables over a transaction date range and a company: one is
 * filtered by customer and the other by inventory item. GetListCommerceDetail instead builds typed
 * ECommerceDetail objects from a query whose columns carry display aliases. Each method opens its
 * own connection wrapper, binds parameters on its DataCommand and runs a single query inside the
 * using block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DCommerceDetail
    {
        /// <summary>
        /// Returns all lines for one customer of one company between dt and dt1, deleted ones
        /// included, and BETWEEN keeps both ends of the range. dt is bound from its short date
        /// string, while dt1 is bound as the DateTime itself.
        /// </summary>
        public static DataTable GetCommerceDetail(DateTime dt, DateTime dt1,int customerId,int companyId)
        {
            using (HasSQLConnection hasSql = new HasSQLConnection(Security.HasConnStr))
            {
                hasSql.DataCommand.Parameters.Add("@TransactionDate", SqlDbType.DateTime).Value = dt.ToShortDateString();
                hasSql.DataCommand.Parameters.Add("@TransactionDate1", SqlDbType.DateTime).Value = dt1;
                hasSql.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = customerId;
                hasSql.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyId;
                // Amount is returned through Abs, so a line stored as -3 appears as 3. Customer
                // name and surname are joined with one space into CustomerName.
                string sql =
                    @"SELECT cd.CommerceDetailID, cd.CommerceID, cd.CustomerID, cd.CustomerName + ' ' + cd.CustomerSurname as CustomerName, cd.PaymentEntityID, cd.TransactionEntityID, cd.TransactionDate,
	                     cd.TransactionTime, cd.IsActive, cd.InventoryID, cd.InventoryCode, cd.Barcode, cd.InventoryName, Abs(cd.Amount) Amount, cd.UnitID, cd.UnitDefinitionName, cd.Coefficient,
	                     cd.UnitPrice, cd.KDV, cd.KDVKind, cd.Discount1, cd.Discount2, cd.Discount3, cd.Cargo,
	                     cd.SubTotal, cd.KDVTotal, cd.Total, cd.SerialNumber, cd.IsDeleted, cd.UserID, cd.UserName, cd.BranchID, cd.BranchName, cd.CreatedDate
                         FROM ViewCommerceDetail AS cd where cd.TransactionDate between @TransactionDate and @TransactionDate1  and cd.CustomerID=@CustomerID
						 and cd.CompanyID=@CompanyID";
                return hasSql.GetDataTable(sql);
            }
        }
        /// <summary>
        /// Returns the non-deleted lines of one inventory item for a company within the date range,
        /// with the payment and transaction entity names added. Lines whose IsDeleted is 1 are left
        /// out by the query.
        /// </summary>
        public static DataTable GetCommerceDetail(int inventoryId,int companyId,int branchId, DateTime dt, DateTime dt1)
        {
            using (HasSQLConnection hasSql = new HasSQLConnection(Security.HasConnStr))
            {
                hasSql.DataCommand.Parameters.Add("@TransactionDate", SqlDbType.DateTime).Value = dt.ToShortDateString();
                hasSql.DataCommand.Parameters.Add("@TransactionDate1", SqlDbType.DateTime).Value = dt1;
                hasSql.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = inventoryId;
                // A branchId of 0 turns off the branch filter through the (@BranchID=0 OR
                // BranchID=@BranchID) clause, so all branches of the company are returned. Any
                // other value keeps only that branch.
                hasSql.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = branchId;
                hasSql.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyId;
                string sql =
                    @"SELECT cd.CustomerName + ' ' + cd.CustomerSurname as CustomerName, cd.PaymentEntityID, cd.PaymentEntityName, cd.TransactionEntityID,cd.TransactionEntityName, cd.TransactionDate,
	                     cd.TransactionTime, cd.IsActive, cd.InventoryID, cd.InventoryCode, cd.Barcode, cd.InventoryName, Abs(cd.Amount) Amount, cd.UnitID, cd.UnitDefinitionName, cd.Coefficient,
	                     cd.UnitPrice, cd.KDV, cd.KDVKind, cd.Discount1, cd.Discount2, cd.Discount3, cd.Cargo,
	                     cd.SubTotal, cd.KDVTotal, cd.Total, cd.SerialNumber, cd.IsDeleted, cd.UserID, cd.UserName, cd.BranchID, cd.BranchName, cd.CreatedDate
                         FROM ViewCommerceDetail AS cd where cd.IsDeleted=0 AND cd.TransactionDate between @TransactionDate and @TransactionDate1 and cd.CompanyID=@CompanyID and cd.InventoryID=@InventoryID and (@BranchID=0 OR BranchID=@BranchID)";
                return hasSql.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Builds ECommerceDetail objects for one transaction entity and company between StartDate
        /// and FinishDate. CustomerID, BranchID and UserID each act as optional filters, and
        /// passing 0 for one of them matches every row on that column. For example, CustomerID 0
        /// with BranchID 2 returns every customer's lines in branch 2.
        /// </summary>
        public static List<ECommerceDetail> GetListCommerceDetail(ECommerce eCommerce)
        {
            List<ECommerceDetail> list = new List<ECommerceDetail>();
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                // The aliases here, some of them quoted names with spaces, are the exact keys the
                // mapping loop below reads, so renaming an alias means changing the matching row
                // lookup too.
                string sql = @"select CommerceID,
                                 Barcode as Barkod,
                                 InventoryCode 'Stok Kodu',
                                 ProductName as 'Ürün Adı',
                                 InventoryCategoryName as Kategori,
                                 UnitDefinitionName as Birim,
                                 ABS(Amount) as Miktar,
                                 UnitPrice as 'Birim Fiyatı',
                                 KDV,
                                 KDVTotal as 'KDV Toplam',
                                 Discount1 as 'İskonto Toplam',
                                 SubTotal as 'Ara Toplam',
                                 Total 'Toplam'
                                from ViewCommerceDetail
                                WHERE (TransactionDate between @StartDate and @FinishDate)
                                AND TransactionEntityID=@TransactionEntityID
                                AND (@CustomerID=0 OR CustomerID=@CustomerID)
                                AND (@BranchID=0 OR BranchID=@BranchID)
                                AND (@UserID=0 OR UserID=@UserID)
                                AND CompanyID=@CompanyID";
                datacon.DataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = eCommerce.StartDate.ToDateTime();
                datacon.DataCommand.Parameters.Add("@FinishDate", SqlDbType.Date).Value = eCommerce.FinishDate.ToDateTime();
                datacon.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = eCommerce.CustomerID;
                datacon.DataCommand.Parameters.Add("@TransactionEntityID", SqlDbType.Int).Value = eCommerce.TransactionEntityID;
                datacon.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eCommerce.BranchID;
                datacon.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eCommerce.UserID;
                datacon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCommerce.CompanyID;
                DataTable dt = datacon.GetDataTable(sql);
                foreach (DataRow row in dt.Rows)
                {
                    // Amount comes from the Miktar column, which ABS in the query has already made
                    // non-negative. Discount1 is read from the alias that holds the Discount1
                    // column.
                    ECommerceDetail r = new ECommerceDetail
                    {
                        CommerceID = row["CommerceID"].ToInt32(),
                        Barcode = row["Barkod"].ToString(),
                        InventoryName = row["Ürün Adı"].ToString(),
                        Amount = row["Miktar"].ToDouble(),
                        UnitName = row["Birim"].ToString(),
                        UnitPrice = row["Birim Fiyatı"].ToDouble(),
                        KDV = row["KDV"].ToInt32(),
                        Discount1 = row["İskonto Toplam"].ToDouble(),
                        SubTotal = row["Ara Toplam"].ToDouble(),
                        KDVTotal = row["KDV Toplam"].ToDouble(),
                        Total = row["Toplam"].ToDouble()
                    };
                    list.Add(r);
                }
            }
            // When no row matches, the list is returned empty rather than null.
            return list;
        }
    }
}
