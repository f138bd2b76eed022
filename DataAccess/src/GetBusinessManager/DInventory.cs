/*
 * Reads inventory data, either mapping result rows into EInventory, EInventoryUnit and
 * EInventoryLiveStock objects or returning a filled DataTable for report-style stored procedures.
 * Every public method opens its own HasSQLConnection from Security.HasConnStr inside a using
 * block. It adds named parameters to that connection's DataCommand, then runs either a SELECT
 * against a table or view or a stored procedure. All methods are static and no state is kept
 * between calls. The one chained path is GetInventoryByInventoryCode, which for each matched
 * product also pulls its units through DInventoryUnits.GetInventoryUnitsByInventoryID.
 */
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess.GetBusinessManager
{
    /// <summary>
    /// Holds only static query methods and no fields, so calls share nothing but the connection
    /// string.
    /// </summary>
    public class DInventory
    {
        /// <summary>
        /// Lists the non-deleted products of one company from the ViewInventory view. Only
        /// CompanyID of the argument is read, and an empty list comes back when nothing matches.
        /// </summary>
        public static List<EInventory> GetInventory(EInventory eInventory)
        {
            List<EInventory> list = new List<EInventory>();
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                // The company filter goes in as a typed parameter rather than being joined into
                // the SQL text.
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventory.CompanyID;

                SqlDataReader dr = dbConnection.GetDataReader("Select * from ViewInventory where IsDeleted=0 and CompanyID=@CompanyID");
                while (dr.Read())
                {
                    // Columns read with as byte? or as bool? become null when the value is DBNull
                    // or of another type, instead of throwing; for example a NULL KDV gives a null
                    // KDV property. Column names differ in case from the property names, and
                    // SqlDataReader's name lookup falls back to a case-insensitive match.
                    // LiveStock is set to 0 because this query carries no stock figure;
                    // GetInventoryMobil is the variant that reads it.
                    EInventory einventory = new EInventory()
                    {
                        InventoryID = dr["InventoryID"].ToInt32(),
                        Code = dr["code"].ToString(),
                        ProductName = dr["productName"].ToString(),
                        CurrencyEntityID = dr["CurrencyEntityID"].ToInt32(),//para birimi
                        PurchasePrice = dr["purchasePrice"].ToDouble(),//alım fiyat.......
                        Price1 = dr["Price1"].ToDouble(),
                        Price2 = dr["Price2"].ToDouble(),
                        Price3 = dr["Price3"].ToDouble(),
                        Isk1 = dr["Isk1"].ToDouble(),//ürün iskontosu
                        Isk2 = dr["Isk2"].ToDouble(),
                        Isk3 = dr["Isk3"].ToDouble(),
                        KDV = dr["KDV"] as byte?,
                        KDVKind = dr["kdvKind"] as bool?,// 1 = dahili, 0=hariçtir
                        CategoryID = dr["categoryID"].ToInt32(),
                        MarkID = dr["MarkID"].ToInt32(),
                        ShelfNumber = dr["shelfNumber"].ToString(),
                        Detail = dr["detail"].ToString(),
                        IsShowOnAddition = dr["IsShowOnAddition"] as bool?,//is kontuarı açınca görünsün mü?
                        IsFastSales = dr["IsFastSales"] as bool?,//satış yapılabilirmi
                        IsActive = dr["IsActive"] as bool?,//Aktifmi
                        IsReturnDeposit = dr["IsReturnDeposit"] as bool?,
                        UserID = dr["UserID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        CreatedDate = dr["createdDate"] as DateTime?,
                        IsDeleted = dr["IsDeleted"].ToBoolean(),
                        LiveStock=0
                    };
                    list.Add(einventory);
                }
            }

            return list;
        }

        /// <summary>
        /// Loads one product by key from the Inventory table rather than the view, skipping deleted
        /// rows. If no row matches, the new EInventory is returned with nothing assigned, so
        /// callers cannot test for null here. If several rows matched, each pass overwrites the
        /// same object and the last row wins. LiveStock and ListInventoryUnit are left untouched.
        /// </summary>
        public static EInventory GetInventory(int inventoryID)
        {
            EInventory eInventory = new EInventory();
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = inventoryID;

                SqlDataReader dr = dbConnection.GetDataReader("Select * from Inventory where IsDeleted=0 and InventoryID=@InventoryID");
                while (dr.Read())
                {
                    // InventoryID is copied from the argument rather than the row; the two agree
                    // because the query filters on it.
                    eInventory.InventoryID = inventoryID;
                    eInventory.Code = dr["code"].ToString();
                    eInventory.ProductName = dr["productName"].ToString();
                    eInventory.CurrencyEntityID = dr["CurrencyEntityID"].ToInt32();
                    eInventory.PurchasePrice = dr["purchasePrice"].ToDouble();
                    eInventory.Price1 = dr["Price1"].ToDouble();
                    eInventory.Price2 = dr["Price2"].ToDouble();
                    eInventory.Price3 = dr["Price3"].ToDouble();
                    eInventory.Isk1 = dr["Isk1"].ToDouble();
                    eInventory.Isk2 = dr["Isk2"].ToDouble();
                    eInventory.Isk3 = dr["Isk3"].ToDouble();
                    eInventory.KDV = dr["KDV"] as byte?;
                    eInventory.KDVKind = dr["kdvKind"] as bool?;
                    eInventory.CategoryID = dr["categoryID"].ToInt32();
                    eInventory.MarkID = dr["MarkID"].ToInt32();
                    eInventory.Detail = dr["detail"].ToString();
                    eInventory.ShelfNumber = dr["shelfNumber"].ToString();
                    eInventory.IsShowOnAddition = dr["IsShowOnAddition"] as bool?;
                    eInventory.IsFastSales = dr["IsFastSales"] as bool?;
                    eInventory.IsActive = dr["IsActive"] as bool?;
                    eInventory.IsReturnDeposit = dr["IsReturnDeposit"] as bool?;
                    eInventory.UserID = dr["UserID"].ToInt32();
                    eInventory.BranchID = dr["BranchID"].ToInt32();
                    eInventory.CompanyID = dr["CompanyID"].ToInt32();
                    eInventory.CreatedDate = dr["createdDate"] as DateTime?;
                    eInventory.IsDeleted = dr["IsDeleted"].ToBoolean();
                }

                // Returning inside the using still disposes the connection before the caller
                // receives the object.
                return eInventory;
            }
        }

        /// <summary>
        /// Finds a company's product by its code, reading Code and CompanyID from the argument and
        /// filling a separate object. Like the lookup by id, it returns an unpopulated EInventory
        /// on no match and keeps the last row when several match. Unlike that lookup, it also fills
        /// the unit list. CreatedDate, IsDeleted and LiveStock are not read here.
        /// </summary>
        public static EInventory GetInventoryByInventoryCode(EInventory eInventory)
        {
            EInventory _eInventory = new EInventory();
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {

                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventory.CompanyID;
                dbConnection.DataCommand.Parameters.Add("@Code", SqlDbType.NVarChar).Value = eInventory.Code;
                SqlDataReader dr = dbConnection.GetDataReader("Select * from Inventory where IsDeleted=0 and Code=@Code and CompanyID=@CompanyID");
                while (dr.Read())
                {
                    _eInventory.InventoryID = dr["InventoryID"].ToInt32();
                    _eInventory.Code = dr["Code"].ToString();
                    _eInventory.ProductName = dr["ProductName"].ToString();
                    _eInventory.CurrencyEntityID = dr["CurrencyEntityID"].ToInt32();
                    _eInventory.PurchasePrice = dr["PurchasePrice"].ToDouble();
                    _eInventory.Price1 = dr["Price1"].ToDouble();
                    _eInventory.Price2 = dr["Price2"].ToDouble();
                    _eInventory.Price3 = dr["Price3"].ToDouble();
                    _eInventory.Isk1 = dr["Isk1"].ToDouble();
                    _eInventory.Isk2 = dr["Isk2"].ToDouble();
                    _eInventory.Isk3 = dr["Isk3"].ToDouble();
                    _eInventory.KDV = dr["KDV"] as byte?;
                    _eInventory.KDVKind = dr["kdvKind"] as bool?;//1 = dahili, 0=hariçtir
                    _eInventory.CategoryID = dr["CategoryID"].ToInt32();
                    _eInventory.MarkID = dr["MarkID"].ToInt32();
                    _eInventory.Detail = dr["Detail"].ToString();
                    _eInventory.ShelfNumber = dr["ShelfNumber"].ToString();
                    _eInventory.IsShowOnAddition = dr["IsShowOnAddition"] as bool?;
                    _eInventory.IsFastSales = dr["IsFastSales"] as bool?;
                    _eInventory.IsActive = dr["IsActive"] as bool?;
                    _eInventory.IsReturnDeposit = dr["IsReturnDeposit"] as bool?;
                    _eInventory.UserID = dr["UserID"].ToInt32();
                    _eInventory.BranchID = dr["BranchID"].ToInt32();
                    _eInventory.CompanyID = dr["CompanyID"].ToInt32();
                    // Each matched row triggers a further query on a separate connection, opened
                    // while this reader is still being read, to attach the product's non-deleted
                    // units.
                    _eInventory.ListInventoryUnit = GetInventoryUnitByInventoryID(_eInventory.InventoryID);
                }

                return _eInventory;
            }
        }
        /// <summary>
        /// Turns the ViewInventoryUnits rows of one product into EInventoryUnit objects; an unknown
        /// id yields an empty list. It is private and called only by the code lookup above.
        /// </summary>
        private static List<EInventoryUnit> GetInventoryUnitByInventoryID(int inventoryID)
        {
            List<EInventoryUnit> list = new List<EInventoryUnit>();
            DataTable dt = DInventoryUnits.GetInventoryUnitsByInventoryID(inventoryID);
            foreach (DataRow dr in dt.Rows)
            {
                EInventoryUnit eInventoryUnit = new EInventoryUnit();
                eInventoryUnit.InventoryUnitID = dr["InventoryUnitID"].ToInt32();
                eInventoryUnit.InventoryID = dr["InventoryID"].ToInt32();
                eInventoryUnit.UnitID = dr["UnitID"].ToInt32();
                eInventoryUnit.Barcode = dr["Barcode"].ToString();
                eInventoryUnit.Coofficient = dr["Coofficient"].ToDouble();
                eInventoryUnit.CreatedDate = dr["CreatedDate"].ToDateTime();
                eInventoryUnit.IsDeleted = dr["IsDeleted"].ToBoolean();
                eInventoryUnit.CompanyID = dr["CompanyID"].ToInt32();
                // IsAddedServer is set true on every unit loaded here, the same flag
                // DInventoryUnits.GetInventoryUnits sets on its results.
                eInventoryUnit.IsAddedServer = true;
                list.Add(eInventoryUnit);
            }
            return list;
        }

        /// <summary>
        /// Uses the same mapping as the company-wide list, but filters by company and branch
        /// through the spMobilInventory stored procedure. That result must also carry a LiveStock
        /// column, which fills the property the other list sets to 0.
        /// </summary>
        public static List<EInventory> GetInventoryMobil(EInventory eInventory)
        {
            List<EInventory> list = new List<EInventory>();
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventory.CompanyID;
                dbConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eInventory.BranchID;

                // CommandType.StoredProcedure makes the text a procedure name, so the two
                // parameters are bound by name, not by the order they were added.
                SqlDataReader dr = dbConnection.GetDataReader("spMobilInventory", CommandType.StoredProcedure);
                while (dr.Read())
                {
                    EInventory einventory = new EInventory()
                    {
                        InventoryID = dr["InventoryID"].ToInt32(),
                        Code = dr["code"].ToString(),
                        ProductName = dr["productName"].ToString(),
                        CurrencyEntityID = dr["CurrencyEntityID"].ToInt32(),//para birimi
                        PurchasePrice = dr["purchasePrice"].ToDouble(),//alım fiyat.......
                        Price1 = dr["Price1"].ToDouble(),
                        Price2 = dr["Price2"].ToDouble(),
                        Price3 = dr["Price3"].ToDouble(),
                        Isk1 = dr["Isk1"].ToDouble(),//ürün iskontosu
                        Isk2 = dr["Isk2"].ToDouble(),
                        Isk3 = dr["Isk3"].ToDouble(),
                        KDV = dr["KDV"] as byte?,
                        KDVKind = dr["kdvKind"] as bool?,// 1 = dahili, 0=hariçtir
                        CategoryID = dr["categoryID"].ToInt32(),
                        MarkID = dr["MarkID"].ToInt32(),
                        ShelfNumber = dr["shelfNumber"].ToString(),
                        Detail = dr["detail"].ToString(),
                        IsShowOnAddition = dr["IsShowOnAddition"] as bool?,//is kontuarı açınca görünsün mü?
                        IsFastSales = dr["IsFastSales"] as bool?,//satış yapılabilirmi
                        IsActive = dr["IsActive"] as bool?,//Aktifmi
                        IsReturnDeposit = dr["IsReturnDeposit"] as bool?,
                        UserID = dr["UserID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        CreatedDate = dr["createdDate"] as DateTime?,
                        IsDeleted = dr["IsDeleted"].ToBoolean(),
                        LiveStock = dr["LiveStock"].ToDouble()
                    };
                    list.Add(einventory);
                }
            }

            return list;
        }
        /// <summary>
        /// Returns the spProfitAndLoss result as an untyped DataTable. The procedure decides the
        /// columns, so callers read them by name.
        /// </summary>
        public static DataTable GetProfitAndLoss(EProfitAndLoss eProfitAndLoss)
        {
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eProfitAndLoss.BranchID;
                dbConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eProfitAndLoss.UserID;
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eProfitAndLoss.CompanyID;
                // SqlDbType.Date sends only the date part, so a StartDate of 14:30 on some day is
                // passed as that day. Whether the finish day is included is up to the procedure.
                dbConnection.DataCommand.Parameters.Add("@DateStartDate", SqlDbType.Date).Value = eProfitAndLoss.StartDate;
                dbConnection.DataCommand.Parameters.Add("@DateFinishDate", SqlDbType.Date).Value = eProfitAndLoss.FinishDate;
                // Inventory is sent as text under the name @IsInventory, and TransType as an int;
                // both pass through unchanged.
                dbConnection.DataCommand.Parameters.Add("@IsInventory", SqlDbType.NVarChar).Value = eProfitAndLoss.Inventory;
                dbConnection.DataCommand.Parameters.Add("@TransType", SqlDbType.Int).Value = eProfitAndLoss.TransType;

                return dbConnection.GetDataTable("[spProfitAndLoss]", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Returns the ViewInventoryDetail rows of one company as a DataTable. Unlike the other
        /// inline queries, this query itself adds no IsDeleted=0 filter.
        /// </summary>
        public static DataTable GetInventoryDetail(EInventory eInventory)
        {

            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventory.CompanyID;
                return dbConnection.GetDataTable("Select * from ViewInventoryDetail where CompanyID=@CompanyID");
            }
        }
        /// <summary>
        /// Runs spInventoryLiveStock with the filters carried in the request. Each row becomes an
        /// EInventoryLiveStock holding the stock state, unit, prices, their totals and a
        /// profit-and-loss figure.
        /// </summary>
        public static List<EInventoryLiveStock> GetLiveStock(ELiveStockRequest request)
        {
            List<EInventoryLiveStock> list = new List<EInventoryLiveStock>();
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {

                dbConnection.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = request.InventoryID;
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = request.CompanyID;
                dbConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = request.BranchID;
                dbConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = request.UserID;
                dbConnection.DataCommand.Parameters.Add("@CommerceState", SqlDbType.Char).Value = request.CommerceState;
                dbConnection.DataCommand.Parameters.Add("@IsDate", SqlDbType.Bit).Value = request.IsDate;
                // The cast to object lets ?? pick DBNull.Value when a date is null, so an open
                // date is sent as SQL NULL. Without the cast the two operands share no type and
                // the line does not compile.
                dbConnection.DataCommand.Parameters.Add("@DateStartDate", SqlDbType.DateTime).Value = (object)request.DateStart ?? DBNull.Value;
                dbConnection.DataCommand.Parameters.Add("@DateFinishDate", SqlDbType.DateTime).Value = (object)request.DateFinish ?? DBNull.Value;

                // These four filters are passed straight through, without the null-to-DBNull step
                // the dates get.
                dbConnection.DataCommand.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = request.Barcode;
                dbConnection.DataCommand.Parameters.Add("@CategoryID", SqlDbType.Int).Value = request.CategoryID;
                dbConnection.DataCommand.Parameters.Add("@UnitID", SqlDbType.Int).Value = request.UnitID;
                dbConnection.DataCommand.Parameters.Add("@CurrencyTypeEntityID", SqlDbType.Int).Value = request.CurrencyTypeEntityID;


                SqlDataReader dr = dbConnection.GetDataReader("spInventoryLiveStock", CommandType.StoredProcedure);
                while (dr.Read())
                {
                    // InventoryID, Barcode, ProductName and UnitDefinitionName use the typed
                    // getters, which throw on a NULL value, so the procedure must return those
                    // columns non-null. The other columns go through the conversion helpers.
                    EInventoryLiveStock eInventoryLiveStock = new EInventoryLiveStock()
                    {
                        InventoryID = dr.GetInt32(dr.GetOrdinal("InventoryID")),
                        Barcode = dr.GetString(dr.GetOrdinal("Barcode")),
                        ProductName = dr.GetString(dr.GetOrdinal("ProductName")),
                        StockState = dr["StockState"].ToDouble(),
                        UnitDefinitionName = dr.GetString(dr.GetOrdinal("UnitDefinitionName")),
                        UnitID = dr["UnitID"].ToInt32(),
                        PurchasePrice = dr["PurchasePrice"].ToDouble(),
                        Price1 = dr["Price1"].ToDouble(),
                        Price2 = dr["Price2"].ToDouble(),
                        Price3 = dr["Price3"].ToDouble(),
                        Coefficient = dr["Coefficient"].ToDouble(),
                        PurchasePriceTotal = dr["PurchasePriceTotal"].ToDouble(),
                        Price1Total = dr["Price1Total"].ToDouble(),
                        Price2Total = dr["Price2Total"].ToDouble(),
                        Price3Total = dr["Price3Total"].ToDouble(),
                        ProfitAndLoss = dr["ProfitAndLoss"].ToDouble()

                    };
                    list.Add(eInventoryLiveStock);
                }
            }
            return list;
        }


        /// <summary>
        /// Returns the spStockStateHistory result for a company, branch and user. Both dates are
        /// always sent as DateTime values alongside the isDate flag, and the procedure decides how
        /// to use them.
        /// </summary>
        public static DataTable GetStockStateHistory(int companyID, int branchID, int userID, bool isDate, DateTime dtStart, DateTime dtFinish)
        {
            DataTable dt;
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                dbConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = branchID;
                dbConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                dbConnection.DataCommand.Parameters.Add("@IsDate", SqlDbType.Bit).Value = isDate;
                dbConnection.DataCommand.Parameters.Add("@DateStartDate", SqlDbType.DateTime).Value = dtStart;
                dbConnection.DataCommand.Parameters.Add("@DateFinishDate", SqlDbType.DateTime).Value = dtFinish;

                // The table is filled before the using block ends, so it stays readable after the
                // connection is disposed.
                dt = dbConnection.GetDataTable("spStockStateHistory", CommandType.StoredProcedure);

            }
            return dt;
        }

        public static DataTable GetMostSold(int companyID, int v1, int v2, int v3, DateTime dtStart, DateTime dtFinish)
        {
            DataTable dt;
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@Type", SqlDbType.Int).Value = v1;
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                dbConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = v2;
                dbConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = v3;
                // Both dates are sent as Date, so any time of day is dropped before the procedure
                // sees them.
                dbConnection.DataCommand.Parameters.Add("@DateStartDate", SqlDbType.Date).Value = dtStart;
                dbConnection.DataCommand.Parameters.Add("@DateFinishDate", SqlDbType.Date).Value = dtFinish;

                dt = dbConnection.GetDataTable("spMostSold", CommandType.StoredProcedure);

            }
            return dt;
        }
        /// <summary>
        /// Runs spInventoryAnalysis for one company with the month number, the date range and the
        /// dateState flag, and returns the procedure's result as a DataTable.
        /// </summary>
        public static DataTable GetInventoryAnalysis(int companyID, bool dateState, int month, DateTime dtStart, DateTime dtFinish)
        {
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("dateState", SqlDbType.Bit).Value = dateState;
                dbConnection.DataCommand.Parameters.Add("month", SqlDbType.Int).Value = month;
                dbConnection.DataCommand.Parameters.Add("dtStart", SqlDbType.Date).Value = dtStart;
                dbConnection.DataCommand.Parameters.Add("dtFinish", SqlDbType.Date).Value = dtFinish;
                dbConnection.DataCommand.Parameters.Add("companyID", SqlDbType.Int).Value = companyID;

                return dbConnection.GetDataTable("spInventoryAnalysis", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Runs SpInventoryNotProsess for the company in the argument. Only CompanyID is read, and
        /// the result comes back as a DataTable.
        /// </summary>
        public static DataTable GetNotTransInventory(EInventory eInventory)
        {
            using (HasSQLConnection dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventory.CompanyID;
                return dbConnection.GetDataTable("SpInventoryNotProsess", CommandType.StoredProcedure);
            }
        }

  
    }
}
