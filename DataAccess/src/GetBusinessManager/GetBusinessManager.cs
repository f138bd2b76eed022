/*
 * Static read-only data access helpers for customers, their account movements, item prices,
 * fixtures and groups. Each method opens its own HasSQLConnection from Security.HasConnStr inside
 * a using block, binds typed parameters to DataCommand, and runs either inline SQL or a stored
 * procedure. Results come back as a DataTable, a scalar, or entity objects filled from a
 * SqlDataReader. The classes keep no fields, so calls share no state; the one path between methods
 * is GetListCustomerExtract, which first calls GetCustomerCommerceDetails on a separate connection
 * and then attaches those detail rows to each extract row by CommerceID. Several queries treat an
 * ID parameter of 0 as "any".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Data.SqlClient;
using LanveRo;
using System.Data;
using Model;

namespace DataAccess.GetBusinessManager
{
    /// <summary>
    /// Customer-level reads: the customer list, the stored balance, the account extract with
    /// optional line details, price lookups and several report procedures.
    /// </summary>
    public class DCustomer
    {
        /// <summary>
        /// Returns the non-deleted rows of ViewCustomer for the company in eCustomer.CompanyID; no
        /// other property of eCustomer is read, so the rest of the entity has no effect on the
        /// result.
        /// </summary>
        public static DataTable GetCustomer(ECustomer eCustomer)
        {
            // The using block disposes the connection object when the method leaves, including
            // right after the return inside it.
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCustomer.CompanyID;

                return objConnection.GetDataTable("select * from ViewCustomer where IsDeleted=0 AND CompanyID=@CompanyID");
            }
        }

        public static double GetCustomerBalance(int customerID)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = customerID;

                return objConnection.GetExecuteScalar("select Balance from Customer where IsDeleted=0 AND CustomerID=@CustomerID").ToDouble();
            }
        }

        /// <summary>
        /// Builds the account extract for one customer and date range from spCustomerExtract, one
        /// ECustomerExtra per result row, in the order the procedure returns them. When isDetay is
        /// true it first loads the commerce line details for the same customer and range and gives
        /// each extract row the details that share its CommerceID; when false, every row gets an
        /// empty detail list.
        /// </summary>
        public static List<ECustomerExtra> GetListCustomerExtract(bool isDetay, DateTime startDate, DateTime finishDate, int customerID)
        {
            List<ECustomerExtra> lstECustomerExtra = new List<ECustomerExtra>();

            List<ECustomerExtraDetail> lstECustomerExtraDetail = new List<ECustomerExtraDetail>();

            // The details are fully read before this method opens its own connection, so the two
            // readers never run on the same command. With isDetay false the list created above
            // stays empty and the Where below yields empty lists.
            if (isDetay)
                lstECustomerExtraDetail = DCustomer.GetCustomerCommerceDetails(startDate, finishDate, customerID);

            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@DateStartDate", SqlDbType.Date).Value = startDate.ToShortDate();
                objConnection.DataCommand.Parameters.Add("@DateFinishDate", SqlDbType.Date).Value = finishDate;
                // These three names must match the parameters declared by spCustomerExtract,
                // because a stored procedure call binds them by name.
                objConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = customerID;

                // Columns are read by name, so a column missing from the procedure's result set
                // makes the matching indexer throw.
                SqlDataReader dr = objConnection.GetDataReader("spCustomerExtract", CommandType.StoredProcedure);

                while (dr.Read())
                {
                    ECustomerExtra eCustomerExtra = new ECustomerExtra();

                    eCustomerExtra.CustomerAccountID = dr["CustomerAccountID"].ToInt32();
                    eCustomerExtra.CommerceID = dr["CommerceID"].ToInt32();
                    eCustomerExtra.BankTransactionID = dr["BankTransactionID"].ToInt32();
                    eCustomerExtra.Customer = dr["Customer"].ToString();
                    eCustomerExtra.Receivable = dr["Receivable"].ToDouble();
                    eCustomerExtra.Debt = dr["Debt"].ToDouble();
                    eCustomerExtra.Balance = dr["Balance"].ToDouble();
                    eCustomerExtra.TransactionDate = dr["TransactionDate"].ToDateTime();
                    // The as cast yields null when the column holds DBNull, so a row without a
                    // promise date keeps PromiseDate null instead of failing a conversion.
                    eCustomerExtra.PromiseDate = dr["PromiseDate"] as DateTime?;
                    eCustomerExtra.TransactionName = dr["TransactionName"].ToString();
                    eCustomerExtra.Location = dr["Location"].ToString();
                    eCustomerExtra.Detail = dr["Detail"].ToString();
                    eCustomerExtra.UserName = dr["UserName"].ToString();
                    eCustomerExtra.DocumentNo = dr["DocumentNo"].ToString();
                    // Matches details by CommerceID with a scan of the whole detail list for every
                    // extract row. Example: details with CommerceID 5, 5 and 7 give an extract row
                    // with CommerceID 5 a list of two items, while a row with CommerceID 9 gets an
                    // empty list.
                    eCustomerExtra.ListCustomerExtraDetails = lstECustomerExtraDetail.Where(i => i.CommerceID == eCustomerExtra.CommerceID).ToList();

                    lstECustomerExtra.Add(eCustomerExtra);
                }

                return lstECustomerExtra;
            }
        }

        /// <summary>
        /// Loads the line items of every commerce document of one customer whose TransactionDate
        /// lies in the range, from ViewCommerceDetail; it is only called by GetListCustomerExtract.
        /// BETWEEN includes both ends, so documents dated exactly on the start or finish date are
        /// included.
        /// </summary>
        private static List<ECustomerExtraDetail> GetCustomerCommerceDetails(DateTime startDate, DateTime finishDate, int customerID)
        {
            List<ECustomerExtraDetail> lstECustomerExtraDetail = new List<ECustomerExtraDetail>();


            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Clear();
                objConnection.DataCommand.Parameters.Add("@datestartDate", SqlDbType.Date).Value = startDate.ToShortDate();
                objConnection.DataCommand.Parameters.Add("@datefinishDate", SqlDbType.Date).Value = finishDate;
                objConnection.DataCommand.Parameters.Add("@customerID", SqlDbType.Int).Value = customerID;

                // Amount is returned as its absolute value, so line quantities come back
                // non-negative whatever their sign in the view. The rows are not ordered, since
                // the caller only groups them by CommerceID.
                SqlDataReader dr = objConnection.GetDataReader(@"select
                                     CommerceID,
                                     Barcode,
                                     InventoryCode,
                                     ProductName,
                                     InventoryCategoryName,
                                     UnitDefinitionName,
                                     InventoryCategoryName,
                                     abs(Amount) as Amount,
                                     UnitPrice,
                                     KDV,
                                     KdvKind,
                                     KDVTotal,
                                     Discount1,
                                     SubTotal,
                                     Total
                                 from ViewCommerceDetail  where CustomerID=@customerID and TransactionDate BETWEEN @datestartDate AND @datefinishDate");
                while (dr.Read())
                {
                    ECustomerExtraDetail eCustomerDetail = new ECustomerExtraDetail();
                    eCustomerDetail.CommerceID = dr["CommerceID"].ToInt32();
                    eCustomerDetail.Barcode = dr["Barcode"].ToString();
                    eCustomerDetail.Code = dr["InventoryCode"].ToString();
                    eCustomerDetail.InventoryName = dr["ProductName"].ToString();
                    eCustomerDetail.Categori = dr["InventoryCategoryName"].ToString();
                    eCustomerDetail.UnitName = dr["UnitDefinitionName"].ToString();
                    eCustomerDetail.Amount = dr["Amount"].ToDouble();
                    eCustomerDetail.UnitPrice = dr["UnitPrice"].ToDouble();
                    eCustomerDetail.KDV = dr["KDV"].ToInt32();
                    // The boolean KdvKind column is turned into one of two fixed display labels:
                    // true gives the first, false the second.
                    eCustomerDetail.KDVKind = dr["KdvKind"].ToBoolean() ? "Dahil" : "Hariç";
                    eCustomerDetail.KdvTotal = dr["KDVTotal"].ToDouble();
                    eCustomerDetail.DiscountTotal = dr["Discount1"].ToDouble();
                    eCustomerDetail.SubTotal = dr["SubTotal"].ToDouble();
                    eCustomerDetail.Total = dr["Total"].ToDouble();


                    lstECustomerExtraDetail.Add(eCustomerDetail);
                }

                return lstECustomerExtraDetail;
            }
        }

        /// <summary>
        /// Runs spAgingReport with company, branch, user, customer and customer group IDs and
        /// returns its table unchanged; how each ID narrows the report is decided inside the
        /// procedure.
        /// </summary>
        public static DataTable GetCustomerAgingReport(int customerID, int customerGroupID, int userID, int branchID, int companyID)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {

                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                objConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = branchID;
                objConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                objConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = customerID;
                objConnection.DataCommand.Parameters.Add("@CustomerGroupID", SqlDbType.Int).Value = customerGroupID;
                return objConnection.GetDataTable("spAgingReport", CommandType.StoredProcedure);
            }
        }

        public static DataTable GetMostSoldCustomer(int companyID, int v1, int v2, int v3, DateTime dtStart, DateTime dtFinish)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@Type", SqlDbType.Int).Value = v1;
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                objConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = v2;
                objConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = v3;
                objConnection.DataCommand.Parameters.Add("@DateStartDate", SqlDbType.Date).Value = dtStart;
                objConnection.DataCommand.Parameters.Add("@DateFinishDate", SqlDbType.Date).Value = dtFinish;

                return objConnection.GetDataTable("spMostSoldCustomer", CommandType.StoredProcedure);
            }
        }

        public static DataTable GetCustomerCollectionAndPaymentReport(int companyID, int branchID, int userID, DateTime startDate, DateTime finishDate,
            bool isDeleted, int groupID, char queryType, int customerID, bool isTakeAndOver = false)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@branchID", SqlDbType.Int).Value = branchID;
                objConnection.DataCommand.Parameters.Add("@userID", SqlDbType.Int).Value = userID;
                objConnection.DataCommand.Parameters.Add("@datestartDate", SqlDbType.Date).Value = startDate.ToShortDateString();
                objConnection.DataCommand.Parameters.Add("@datefinishDate", SqlDbType.Date).Value = finishDate;
                objConnection.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                objConnection.DataCommand.Parameters.Add("@IsTakeAndOver", SqlDbType.Bit).Value = isTakeAndOver;
                // @customerCode is bound to an empty string on every call; no argument of this
                // method reaches it.
                objConnection.DataCommand.Parameters.Add("@customerCode", SqlDbType.VarChar).Value = "";
                objConnection.DataCommand.Parameters.Add("@customerGroupID", SqlDbType.Int).Value = groupID;
                objConnection.DataCommand.Parameters.Add("@DateStatus", SqlDbType.Char).Value = queryType;
                objConnection.DataCommand.Parameters.Add("@customerID", SqlDbType.Int).Value = customerID;
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                // The bracketed name is sent as command text with CommandType.StoredProcedure, and
                // SQL Server resolves it as a quoted identifier.
                return objConnection.GetDataTable("[spCustomerCollectionAndPaymentReport]", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Runs SpCustomerReceivableDebt with the company, plasiyerID and currencyID filters and a
        /// date range, returning the procedure's table as is.
        /// </summary>
        public static DataTable GetDataCustomerReceivableDebt(int companyID, int plasiyerID, int currencyID, DateTime startDate, DateTime finishDate)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@PlasiyerID", SqlDbType.Int).Value = plasiyerID;
                objConnection.DataCommand.Parameters.Add("@CurrencyID", SqlDbType.Int).Value = currencyID;
                objConnection.DataCommand.Parameters.Add("@datestartDate", SqlDbType.Date).Value = startDate.ToShortDateString();
                objConnection.DataCommand.Parameters.Add("@datefinishDate", SqlDbType.Date).Value = finishDate;
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                return objConnection.GetDataTable("SpCustomerReceivableDebt", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Returns one customer's price for one inventory item. When several CustomerInventoryPrice
        /// rows exist for the pair, the descending order and top 1 pick the row with the highest
        /// CustomerInventoryID. Example: rows with IDs 3 (price 10) and 8 (price 12) give 12.
        /// </summary>
        public static double GetCustomerPrice(int inventoryID, int customerID)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = inventoryID;
                objConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = customerID;
                return objConnection.GetExecuteScalar("Select top 1 Price from CustomerInventoryPrice where InventoryID=@InventoryID and CustomerID=@CustomerID order by CustomerInventoryID desc").ToDouble();
            }
        }

        /// <summary>
        /// Overload that lists ViewCustomerInventoryPrice rows, each mapped into a new
        /// ECustomerPrice; only CompanyID and CustomerID of the argument are read.
        /// </summary>
        public static List<ECustomerPrice> GetCustomerPrice(ECustomerPrice eCustomerPrice)
        {
            List<ECustomerPrice> lstECustomerPrice = new List<ECustomerPrice>();
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCustomerPrice.CompanyID;
                objConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = eCustomerPrice.CustomerID;
                // A CustomerID of 0 makes the first OR branch true, so the prices of every
                // customer in the company are returned; any other value restricts the list to that
                // customer.
                SqlDataReader dr = objConnection.GetDataReader("Select * FROM ViewCustomerInventoryPrice WHERE CompanyID=@CompanyID AND (@CustomerID=0 OR CustomerID=@CustomerID)");
                while (dr.Read())
                    lstECustomerPrice.Add(new ECustomerPrice()
                    {
                        Customer = dr["Customer"].ToString(),
                        ProductName = dr["ProductName"].ToString(),
                        CustomerInventoryID = dr["CustomerInventoryID"].ToInt32(),
                        Price = dr["Price"].ToDouble(),
                        CustomerID = dr["CustomerID"].ToInt32(),
                        InventoryID = dr["InventoryID"].ToInt32()
                    });

                return lstECustomerPrice;
            }
        }

        /// <summary>
        /// Runs spNotProcessCustomer with the company, plasiyer and customer group filters and a
        /// start and finish date, returning its table unchanged.
        /// </summary>
        public static DataTable GetNotProcessCustomer(int companyID, int plasiyerID, int customerGroupID, DateTime dtSart, DateTime dtFinish)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                objConnection.DataCommand.Parameters.Add("@PlasiyerID", SqlDbType.Int).Value = plasiyerID;
                objConnection.DataCommand.Parameters.Add("@CustomerGroupID", SqlDbType.Int).Value = customerGroupID;
                objConnection.DataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = dtSart;
                objConnection.DataCommand.Parameters.Add("@FinishDate", SqlDbType.Date).Value = dtFinish;
                return objConnection.GetDataTable("spNotProcessCustomer", CommandType.StoredProcedure);
            }
        }
    }

    /// <summary>
    /// Reads CustomerAccount movement rows: single records by ID, by bank transaction or by check
    /// and voucher, lists by commerce ID, filtered tables for a date range or for today, and unpaid
    /// installments.
    /// </summary>
    public class DCustomerAccount
    {
        public static DataTable GetCustomerBalance(DateTime startDate, DateTime finishDate, char queryType, int customerID)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@DatestartDate", SqlDbType.Date).Value = startDate;
                objConnection.DataCommand.Parameters.Add("@DatefinishDate", SqlDbType.Date).Value = finishDate;
                objConnection.DataCommand.Parameters.Add("@DateStatus", SqlDbType.Char).Value = queryType;
                objConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = customerID;
                return objConnection.GetDataTable("spCustomerBalance", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Loads one CustomerAccount row by its ID into a fully filled ECustomerAccount. The object
        /// is created before reading, so when no row matches, the caller gets an entity holding
        /// default values rather than null.
        /// </summary>
        public static ECustomerAccount GetCustomerAccount(int customerAccountId)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CustomerAccountID", SqlDbType.Int).Value = customerAccountId;
                SqlDataReader dr = objConnection.GetDataReader("Select * from CustomerAccount where CustomerAccountID=@CustomerAccountID");
                ECustomerAccount eCustomerAccount = new ECustomerAccount();
                // Every field is reassigned on each row read, so if more than one row matched, the
                // values of the last row read would remain.
                while (dr.Read())
                {
                    eCustomerAccount.CustomerAccountID = dr["CustomerAccountID"].ToInt32();
                    eCustomerAccount.CompanyID = dr["CompanyID"].ToInt32();
                    // These four links use as casts, so a DBNull column becomes null instead of a
                    // default number, which lets callers tell an absent link from a present one.
                    eCustomerAccount.CommerceID = dr["CommerceID"] as int?;
                    eCustomerAccount.CheckAndVoucherId = dr["CheckAndVoucherID"] as int?;
                    eCustomerAccount.InstallmentID = dr["InstallmentID"] as int?;
                    eCustomerAccount.BankTransactionID = dr["BankTransactionID"] as int?;
                    eCustomerAccount.CustomerID = dr["CustomerID"].ToInt32();
                    eCustomerAccount.RecordDate = dr["RecordDate"].ToDateTime();
                    eCustomerAccount.PaymentDate = dr["PaymentDate"].ToDateTime();
                    eCustomerAccount.PromiseDate = dr["PromiseDate"].ToDateTime();
                    eCustomerAccount.Debt = dr["Debt"].ToDouble();
                    eCustomerAccount.Receivable = dr["Receivable"].ToDouble();
                    eCustomerAccount.Currency = dr["Currency"].ToDouble();
                    eCustomerAccount.CurrencyEntityID = dr["CurrencyEntityID"].ToInt32();
                    eCustomerAccount.Transaction1EntityID = dr["Transaction1EntityID"].ToInt32();
                    eCustomerAccount.Transaction2EntityID = dr["Transaction2EntityID"].ToInt32();
                    eCustomerAccount.LocationEntityID = dr["LocationEntityID"].ToInt32();
                    eCustomerAccount.Description = dr["Description"].ToString();
                    eCustomerAccount.IsActive = dr["IsActive"].ToBoolean();
                    eCustomerAccount.IsDeleted = dr["IsDeleted"].ToBoolean();
                    eCustomerAccount.UserID = dr["UserID"].ToInt32();
                    eCustomerAccount.BranchID = dr["BranchID"].ToInt32();
                }
                return eCustomerAccount;
            }
        }

        /// <summary>
        /// Lists every CustomerAccount row tied to one commerce ID, mapping a subset of columns. No
        /// IsDeleted filter is applied, and an ID with no match gives an empty list.
        /// </summary>
        public static List<ECustomerAccount> GetListCustomerAccount(int commerceId)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = commerceId;
                SqlDataReader dr = objConnection.GetDataReader("Select * from CustomerAccount where CommerceID=@CommerceID");
                var lstCustomerAccount = new List<ECustomerAccount>();
                while (dr.Read())
                {
                    lstCustomerAccount.Add(new ECustomerAccount()
                    {
                        CustomerAccountID = dr["CustomerAccountID"].ToInt32(),
                        CustomerID = dr["CustomerID"].ToInt32(),
                        CommerceID = dr["CommerceID"].ToInt32(),
                        BankTransactionID = dr["BankTransactionID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        UserID = dr["UserID"].ToInt32(),
                        Debt = dr["Debt"].ToDouble(),
                        Receivable = dr["Receivable"].ToDouble(),
                        Transaction1EntityID = dr["Transaction1EntityID"].ToInt32(),
                        Transaction2EntityID = dr["Transaction2EntityID"].ToInt32(),
                        CurrencyEntityID = dr["CurrencyEntityID"].ToInt32(),
                        PaymentDate = dr["PaymentDate"].ToDateTime(),
                        RecordDate = dr["RecordDate"].ToDateTime(),
                        Description = dr["Description"].ToString(),
                    });
                }
                return lstCustomerAccount;
            }
        }

        /// <summary>
        /// Finds the CustomerAccount row of a bank transaction whose Transaction1EntityID equals
        /// transID and fills a subset of fields. As with the lookup by ID, no match returns an
        /// entity holding default values and several matches leave the last row's values.
        /// </summary>
        public static ECustomerAccount GetCustomerAccount(int bankTransID, int transID)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@BankTransactionID", SqlDbType.Int).Value = bankTransID;
                objConnection.DataCommand.Parameters.Add("@transID", SqlDbType.Int).Value = transID;
                SqlDataReader dr = objConnection.GetDataReader("Select * from CustomerAccount where BankTransactionID=@BankTransactionID and Transaction1EntityID=@transID");
                ECustomerAccount eCustomerAccount = new ECustomerAccount();
                while (dr.Read())
                {
                    eCustomerAccount.CustomerAccountID = dr["CustomerAccountID"].ToInt32();
                    eCustomerAccount.CustomerID = dr["CustomerID"].ToInt32();
                    eCustomerAccount.Debt = dr["Debt"].ToDouble();
                    eCustomerAccount.Receivable = dr["Receivable"].ToDouble();
                    eCustomerAccount.BranchID = dr["BranchID"].ToInt32();
                    eCustomerAccount.UserID = dr["UserID"].ToInt32();
                    eCustomerAccount.Transaction1EntityID = dr["Transaction1EntityID"].ToInt32();
                    eCustomerAccount.Transaction2EntityID = dr["Transaction2EntityID"].ToInt32();
                    eCustomerAccount.CurrencyEntityID = dr["CurrencyEntityID"].ToInt32();
                    eCustomerAccount.PaymentDate = dr["PaymentDate"].ToDateTime();
                    eCustomerAccount.Description = dr["Description"].ToString();
                }
                return eCustomerAccount;
            }
        }

        /// <summary>
        /// Finds the account row of a check or voucher. ciroCustomerID defaults to 0, which
        /// switches the customer filter off; a non-zero value narrows the match when the same
        /// CheckAndVoucherID appears on rows of several customers.
        /// </summary>
        public static ECustomerAccount GetCustomerAccountByCheckAndVoucherID(int checkAndVoucherID, int ciroCustomerID = 0)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CheckAndVoucherID", SqlDbType.Int).Value = checkAndVoucherID;
                objConnection.DataCommand.Parameters.Add("@CiroCustomer", SqlDbType.Int).Value = ciroCustomerID;
                SqlDataReader dr = objConnection.GetDataReader("Select * from CustomerAccount where CheckAndVoucherID=@CheckAndVoucherID AND (@CiroCustomer=0 OR CustomerID=@CiroCustomer)");
                ECustomerAccount eCustomerAccount = new ECustomerAccount();
                while (dr.Read())
                {
                    eCustomerAccount.CustomerAccountID = dr["CustomerAccountID"].ToInt32();
                    eCustomerAccount.CustomerID = dr["CustomerID"].ToInt32();
                    eCustomerAccount.Debt = dr["Debt"].ToDouble();
                    eCustomerAccount.Receivable = dr["Receivable"].ToDouble();
                    eCustomerAccount.BranchID = dr["BranchID"].ToInt32();
                    eCustomerAccount.UserID = dr["UserID"].ToInt32();
                    eCustomerAccount.Transaction1EntityID = dr["Transaction1EntityID"].ToInt32();
                    eCustomerAccount.Transaction2EntityID = dr["Transaction2EntityID"].ToInt32();
                    eCustomerAccount.CurrencyEntityID = dr["CurrencyEntityID"].ToInt32();
                    eCustomerAccount.PaymentDate = dr["PaymentDate"].ToDateTime();
                    eCustomerAccount.Description = dr["Description"].ToString();
                }
                return eCustomerAccount;
            }
        }

        /// <summary>
        /// Returns the account movements of one Transaction1EntityID for a company, joined to
        /// CommerceDocument and ordered by PromiseDate; customerID 0 returns all customers of the
        /// company. Because the join is a LEFT JOIN, a movement with no document still appears with
        /// null document columns, and one with several documents appears once per document.
        /// </summary>
        public static DataTable GetDataCustomerAccount(int companyID, int customerID, int transaction1EntityID, DateTime dtStart, DateTime dtFinish)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                string strQuery =
                               @"Select * From ViewCustomerAccount ca
                               LEFT JOIN CommerceDocument cd ON ca.CustomerAccountID = cd.CustomerAccountID
                               where ca.IsDeleted=0 AND (@CustomerID =0 OR CustomerID=@CustomerID) and ca.CompanyID=@CompanyID and ca.RecordDate Between @dtStart and @dtFinish and CustomerAccountTransaction1EntityID=@Transaction1EntityID
                               Order By PromiseDate";

                // For EnumEntity.Cek the same query selects by PromiseDate instead of RecordDate;
                // every other Transaction1EntityID filters on RecordDate.
                if (transaction1EntityID == (int)EnumEntity.Cek)
                    strQuery =
                               @"Select * From ViewCustomerAccount ca
                               LEFT JOIN CommerceDocument cd ON ca.CustomerAccountID = cd.CustomerAccountID
                               where ca.IsDeleted=0 AND (@CustomerID =0 OR CustomerID=@CustomerID) and ca.CompanyID=@CompanyID and ca.PromiseDate Between @dtStart and @dtFinish and CustomerAccountTransaction1EntityID=@Transaction1EntityID
                               Order By PromiseDate";

                objConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = customerID;
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                objConnection.DataCommand.Parameters.Add("@Transaction1EntityID", SqlDbType.Int).Value = transaction1EntityID;
                // Both ends pass through ToShortDate and go out as Date values, and BETWEEN
                // includes both ends, so the range covers whole days from start to finish.
                objConnection.DataCommand.Parameters.Add("@dtStart", SqlDbType.Date).Value = dtStart.ToShortDate();
                objConnection.DataCommand.Parameters.Add("@dtFinish", SqlDbType.Date).Value = dtFinish.ToShortDate();
                return objConnection.GetDataTable(strQuery);
            }
        }

        /// <summary>
        /// Returns today's non-deleted account movements of the company that have no CommerceID and
        /// a fixed Transaction1EntityID, newest CustomerAccountID first, with the name and
        /// transaction name columns joined by a space. A userId of 0 returns the rows of every
        /// user.
        /// </summary>
        public static DataTable GetDataDayCustomerAccount(int companyId, int userId)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {

                string strSql = @"Select 
                                 CustomerName + ' ' + CustomerSurname as Customer ,
                                 CustomerAccountTrans1Name + ' ' + CustomerAccountTrans2Name as TransName,
                                 Receivable,Debt,
                                 CreatedDate as TransTime,
                                 CustomerAccountTransaction2EntityID
                                 FROM ViewCustomerAccount 
                                 WHERE IsDeleted=0 AND 
                                 CommerceID IS NULL AND 
                                 CustomerAccountTransaction1EntityID=19 AND 
                                 RecordDate=@date AND 
                                 CompanyID=@CompanyID AND
                                 (@UserID=0 OR UserID=@UserID)
                                 ORDER BY CustomerAccountID DESC";
                // Converting DateTime.Now to a short date string and back drops the time of day,
                // so the equality on RecordDate compares against today's date alone.
                objConnection.DataCommand.Parameters.Add("@Date", SqlDbType.Date).Value = DateTime.Now.ToShortDateString().ToDateTime();
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyId;
                objConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userId;
                return objConnection.GetDataTable(strSql);
            }
        }

        /// <summary>
        /// Lists a customer's non-deleted account rows of one Transaction1EntityID whose receivable
        /// and debt differ, ordered by promiseDate, leaving out a fixed set of Transaction2EntityID
        /// values. Remaining is the absolute difference after ISNULL. Example: Receivable 100 and
        /// Debt 40 give 60; a null Receivable and Debt 50 give 50; equal amounts drop out. Only
        /// CustomerID and Transaction1EntityID of the argument are read.
        /// </summary>
        public static DataTable GetUnpaidCustomerInstallment(ECustomerAccount customerAccount)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {

                String strSql = @"select CustomerAccountID, Isnull(Receivable, 0) as Receivable, Isnull(Debt, 0) as Debt,
                               abs(isnull(Receivable, 0) - isnull(debt, 0)) as Remaining,CommerceID from ViewcustomerAccount
                               where customerID=@CustomerID and CustomerAccountTransaction1EntityID=@Transaction1EntityID
                                AND (CustomerAccountTransaction2EntityID not in(30,31,32,33,34,35,51,52))                               
                               and ABS(isnull(Receivable, 0) - isnull(debt, 0)) > 0 and IsDeleted=0
                               order by promiseDate";

                objConnection.DataCommand.Parameters.Add("@customerID", SqlDbType.Int).Value = customerAccount.CustomerID;
                objConnection.DataCommand.Parameters.Add("@Transaction1EntityID", SqlDbType.Int).Value = customerAccount.Transaction1EntityID;
                return objConnection.GetDataTable(strSql);
            }
        }
    }

    /// <summary>
    /// Reads ViewCustomerFixture rows within one company.
    /// </summary>
    public class DCustomerFixture
    {
        /// <summary>
        /// CustomerFixture getir
        /// </summary>
        /// <param name="fixtureID">0 verilirse tüm sabitleri getirir, 0 verilmezse o sabiti getirir.</param>
        /// <param name="companyID">Müşterinin firma no'su</param>
        public static DataTable GetlistCustomerFixture(int fixtureID, int companyID)
        {
            // CompanyID always restricts the rows, so a fixture ID that belongs to another company
            // yields an empty table.
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                objConnection.DataCommand.Parameters.Add("@FixtureID", SqlDbType.Int).Value = fixtureID;
                return objConnection.GetDataTable("Select * from ViewCustomerFixture where CompanyID=@CompanyID and (@FixtureID=0 OR FixtureID=@FixtureID)");
            }
        }
    }

    /// <summary>
    /// Reads customer groups.
    /// </summary>
    public class DCustomerGroup
    {
        /// <summary>
        /// Returns the non-deleted CustomerGroups rows for eCustomerGroup.CompanyID; no other field
        /// of the argument is used.
        /// </summary>
        public static DataTable GetCustomerGroup(ECustomerGroup eCustomerGroup)
        {
            using (HasSQLConnection objConnection = new HasSQLConnection(Security.HasConnStr))
            {
                string query = "Select * from CustomerGroups where CompanyID=@CompanyID and IsDeleted=0";

                objConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCustomerGroup.CompanyID;

                return objConnection.GetDataTable(query);
            }
        }
    }
}
