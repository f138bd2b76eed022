/*
 * Reads commerce records and their related rows from SQL Server through HasSQLConnection. Each
 * static method opens its own connection with Security.HasConnStr and disposes it before
 * returning. GetCommerce assembles one full record in stages: header, detail lines, document,
 * customer and customer accounts. It reuses one command and clears its parameters between queries.
 * The list and report methods filter ViewCommerce and ViewCommerceDetail with parameters where a
 * value of 0 switches a filter off, and return either entity lists or raw DataTables and DataSets.
 * The two counting methods return a single scalar, for one commerce or for the current day.
 */
#region NameSpaces

using Model;
using System;
using System.Collections.Generic;
using System.Data;
using LanveRo;
using System.Linq;

#endregion

namespace DataAccess.GetBusinessManager
{
    /// <summary>
    /// Holds no state and every member is static, so calls can be made in any order and share
    /// nothing but the connection string.
    /// </summary>
    public class DCommerce
    {
        /// <summary>
        /// Ticaret kaydını döndürür
        /// </summary>
        public static ECommerce GetCommerce(int _CommerceID)
        {
            // Starts from a new ECommerce, so the method returns an object even when no undeleted
            // commerce row matches; the detail, document and account parts are still filled by the
            // later queries in that case.
            ECommerce eCommerce = new ECommerce();
            // One connection and its single DataCommand serve all three queries below, which is
            // why the parameters are cleared between them.
            using (HasSQLConnection hasSQLConnection = new HasSQLConnection(Security.HasConnStr))
            {
                //Commerce Bilgileri getiriliyor
                string _SqlString = "select * from commerce where IsDeleted=0 AND CommerceID=@CommerceID";

                hasSQLConnection.DataCommand.Parameters.Add("@CommerceID", System.Data.SqlDbType.Int).Value = _CommerceID;

                DataTable dtbl = hasSQLConnection.GetDataTable(_SqlString);

                // Each row replaces the previous assignment, so with several matching rows the
                // last one wins, and with none eCommerce stays the empty object created above.
                foreach (DataRow dr in dtbl.Rows)
                {

                    ECommerce _Commerce = new ECommerce
                    {
                        EnvironmentEntityID = dr["EnvironmentEntityID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        CommerceID = dr["CommerceID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        CurrencyID = dr["CurrencyID"].ToInt32(),
                        CustomerID = (dr["CustomerID"] as int?),
                        TableID = dr["TableID"] as int?,
                        Description = dr["Description"].ToString(),
                        PercentDiscount = dr["PercentDiscount"].ToDouble(),
                        CashDiscount = dr["CashDiscount"].ToDouble(),
                        GeneralDiscount = dr["GeneralDiscount"].ToDouble(),
                        KDVTotal = dr["KDVTotal"].ToDouble(),
                        PaymentEntityID = dr["PaymentEntityID"].ToInt32(),
                        SubTotal = dr["SubTotal"].ToDouble(),
                        Total = dr["Total"].ToDouble(),
                        TransactionDate = dr["TransactionDate"].ToDateTime(),
                        TransactionEntityID = dr["TransactionEntityID"].ToInt32(),
                        ETransformationEntityID = dr["ETransformationEntityID"].ToInt32(),
                        IsETransformation = dr["IsETransformation"].ToBoolean(),
                        UserID = dr["UserID"].ToInt32(),
                        TransactionTime = dr["TransactionTime"].ToDateTime(),
                        IsActive = dr["IsActive"].ToBoolean(),
                        IsDeleted = false,
                        IsValidated = dr["IsValidated"].ToBoolean()
                    };
                    eCommerce = _Commerce;
                }
                // Removes the header query's @CommerceID before the same name is added again, so
                // the shared command carries exactly one parameter of that name for each query.
                hasSQLConnection.DataCommand.Parameters.Clear();
                //Commerce Detail Listesi
                //CommerceDetail Bilgileri getiriliyor

                //Sql
                _SqlString = @"select CommerceDetail.*,UnitDefinition.Name as UnitName from CommerceDetail
                        inner join UnitDefinition on CommerceDetail.UnitID=UnitDefinition.UnitID
                        where CommerceDetail.IsDeleted=0 AND CommerceID=@CommerceID";

                // The inner join with UnitDefinition supplies UnitName and leaves out any detail
                // line whose UnitID has no matching unit row.
                hasSQLConnection.DataCommand.Parameters.Add("@CommerceID", System.Data.SqlDbType.Int).Value = _CommerceID;

                DataTable dtblCommerceDetail = hasSQLConnection.GetDataTable(_SqlString);

                List<ECommerceDetail> _listCommerceDetail = new List<ECommerceDetail>();

                foreach (DataRow dr in dtblCommerceDetail.Rows)
                {
                    // Amount is stored as its absolute value, e.g. a stored -3 becomes 3, while
                    // SubTotal, Total and KDVTotal keep the sign they were read with. The column
                    // is read as "branchID"; DataRow column lookup by name is case-insensitive
                    // when no exact-case match exists.
                    var _eCommerceDetail = new ECommerceDetail
                    {
                        Amount = Math.Abs(dr["Amount"].ToDouble()),
                        Barcode = dr["Barcode"].ToString(),
                        BranchID = dr["branchID"].ToInt32(),
                        Coefficient = dr["Coefficient"].ToDouble(),
                        CommerceDetailID = dr["CommerceDetailID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        CommerceID = dr["CommerceID"].ToInt32(),
                        CurrencyTypeEntityID = dr["CurrencyTypeEntityID"].ToInt32(),
                        CurrencyValue = dr["CurrencyValue"].ToDouble(),
                        Discount1 = dr["Discount1"].ToDouble(),
                        Discount2 = dr["Discount2"].ToDouble(),
                        Discount3 = dr["Discount3"].ToDouble(),
                        InventoryID = dr["InventoryID"].ToInt32(),
                        InventoryName = dr["InventoryName"].ToString(),
                        IsActive = dr["IsActive"].ToBoolean(),
                        KDV = dr["KDV"].ToInt32(),
                        KDVKind = dr["KDVKind"].ToBoolean(),
                        KDVTotal = dr["KDVTotal"].ToDouble(),
                        SerialNumber = dr["SerialNumber"].ToString(),
                        SubTotal = dr["SubTotal"].ToDouble(),
                        Total = dr["Total"].ToDouble(),
                        UnitID = dr["UnitID"].ToInt32(),
                        UnitName = dr["UnitName"].ToString(),
                        UnitPrice = dr["UnitPrice"].ToDouble(),
                        UserID = dr["UserID"].ToInt32()
                    };

                    _listCommerceDetail.Add(_eCommerceDetail);
                }
                hasSQLConnection.DataCommand.Parameters.Clear();
                // Assigned even when no detail rows came back, so ListCommerceDetail is a list
                // (possibly empty) after this call rather than whatever default ECommerce gives
                // it.
                eCommerce.ListCommerceDetail = _listCommerceDetail;

                //CommerceDocument Bilgileri getiriliyor

                //Sql
                _SqlString = "select * from CommerceDocument where IsDeleted=0 AND CommerceID=@CommerceID";

                // Third query on the same command, again with a freshly added @CommerceID after
                // the clear above.
                hasSQLConnection.DataCommand.Parameters.Add("@CommerceID", System.Data.SqlDbType.Int).Value = _CommerceID;

                DataTable dtblDocument = hasSQLConnection.GetDataTable(_SqlString);


                // Only one CommerceDocument is kept on the record. With several undeleted
                // documents the last row returned overwrites the earlier ones, and with none the
                // property keeps the value ECommerce gives it by default.
                foreach (DataRow dr in dtblDocument.Rows)
                {
                    ECommerceDocument _eCommerceDocument = new ECommerceDocument
                    {
                        ActualDeliveryDate = dr["ActualDeliveryDate"].ToDateTime(),
                        AddressID = (dr["AddressID"] as int?),
                        BillTotal = dr["BillTotal"].ToDouble(),
                        UserID = dr["UserID"].ToInt32(),
                        BranchID = dr["branchID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        CommerceID = dr["CommerceID"] as int?,
                        CustomerAccountID = dr["CustomerAccountID"] as int?,
                        Description = dr["Description"].ToString(),
                        DocumentDate = dr["DocumentDate"].ToDateTime(),
                        DocumentEntityID = dr["DocumentEntityID"].ToInt32(),
                        DocumentID = dr["DocumentID"].ToInt32(),
                        DocumentNo = dr["DocumentNo"].ToString(),
                        DocumentTime = dr["DocumentTime"].ToString(),
                        Seri = dr["Seri"].ToString()
                    };
                    eCommerce.CommerceDocument = _eCommerceDocument;
                }

                // Customer details are fetched only when the header row had a non-null CustomerID;
                // a commerce with DBNull there gets no CommerceCustomer.
                if (eCommerce.CustomerID.HasValue)
                    eCommerce.CommerceCustomer = ECustomer.GetCustomer(eCommerce.CustomerID.ToInt32());

                // Uses the loaded record's CommerceID, not the _CommerceID argument, so if no
                // header row was found the account lookup receives the CommerceID of a new
                // ECommerce.
                eCommerce.ListCustomerAccount = DCustomerAccount.GetListCustomerAccount(eCommerce.CommerceID);
                return eCommerce;
            }
        }

        public static int GetCommerceTransactionEntityID(int commerceId)
        {
            // Reads only TransactionEntityID for one undeleted commerce as a scalar (first column
            // of the first row) and converts it with ToInt32.
            using (HasSQLConnection hasSQLConnection = new HasSQLConnection(Security.HasConnStr))
            {
                //Commerce Bilgileri getiriliyor
                string _SqlString = "select TransactionEntityID from commerce where IsDeleted=0 AND CommerceID=@CommerceID";

                hasSQLConnection.DataCommand.Parameters.Add("@CommerceID", System.Data.SqlDbType.Int).Value = commerceId;

                return hasSQLConnection.GetExecuteScalar(_SqlString).ToInt32();
            }
        }


        public static List<ECommerce> GetListCommerce(ECommerce eCommerce)
        {
            // Builds a filtered list of commerce headers for a date range and one transaction
            // type, each carrying its own detail lines. The eCommerce argument is used only as a
            // filter object.
            List<ECommerce> list = new List<ECommerce>();

            // All detail lines are fetched once, by DCommerceDetail.GetListCommerceDetail with the
            // same filter object, before the header query runs; they are then split among the
            // headers in memory.
            using (HasSQLConnection hasSQLConnection = new HasSQLConnection(Security.HasConnStr))
            {
                //Ticaret e ait MalHizmet listesi
                List<ECommerceDetail> listDetail = DCommerceDetail.GetListCommerceDetail(eCommerce);

                //Commerce Bilgileri getiriliyor
                string _SqlString = @"select
                               CommerceID,
                               CustomerID,
                               CustomerName + ' ' + CustomerSurname as Customer,
                               PaymentEntityName,
                               TransactionEntityName,
                               TransactionEntityID,
                               PaymentEntityID,
                               TransactionDate,
                               CONVERT(VARCHAR(8), TransactionTime, 108) as TransactionTime,
                               Description,
                               SubTotal,
                               KDVTotal,
                               GeneralDiscount,
                               Total,
                               (Select top 1 documentNo from CommerceDocument where CommerceID = ViewCommerce.CommerceID) as DocumentNo,
                               EnvironmentEntityName
                               from ViewCommerce
                               WHERE (TransactionDate between @StartDate and @FinishDate)
                               AND TransactionEntityID=@TransactionEntityID
                               AND IsActive=1
                               AND (@CustomerID=0 OR CustomerID=@CustomerID)
                               AND (@CommerceID=0 OR CommerceID=@CommerceID)
                               AND (@BranchID=0 OR BranchID=@BranchID)
                               AND (@UserID=0 OR UserID=@UserID)
                               AND CompanyID=@CompanyID";

                // Both bounds are sent as SqlDbType.Date, so any time part is dropped and BETWEEN
                // includes both days; e.g. with StartDate equal to FinishDate only that day's rows
                // come back.
                hasSQLConnection.DataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = eCommerce.StartDate.ToDateTime();
                hasSQLConnection.DataCommand.Parameters.Add("@FinishDate", SqlDbType.Date).Value = eCommerce.FinishDate.ToDateTime();
                // CustomerID, CommerceID, BranchID or UserID set to 0 switches off their filters
                // in the SQL. TransactionEntityID and CompanyID are always matched, and only rows
                // with IsActive=1 are returned.
                hasSQLConnection.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = eCommerce.CustomerID;
                hasSQLConnection.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = eCommerce.CommerceID;
                hasSQLConnection.DataCommand.Parameters.Add("@TransactionEntityID", SqlDbType.Int).Value = eCommerce.TransactionEntityID;
                hasSQLConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eCommerce.BranchID;
                hasSQLConnection.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eCommerce.UserID;
                hasSQLConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCommerce.CompanyID;

                DataTable dtbl = hasSQLConnection.GetDataTable(_SqlString);

                foreach (DataRow dr in dtbl.Rows)
                {

                    // CustomerName takes the 'Customer' alias, which joins name and surname with a
                    // space. TransactionTime arrives as an hh:mi:ss string from CONVERT style 108
                    // and is turned back into a DateTime by ToDateTime. Total is made non-negative
                    // with Math.Abs. DocumentNo is one number picked by TOP 1 with no ORDER BY, or
                    // an empty string when the commerce has no document, since DBNull.ToString()
                    // gives "".
                    ECommerce _Commerce = new ECommerce()
                    {
                        CommerceID = dr["CommerceID"].ToInt32(),
                        CustomerID = dr["CustomerID"].ToInt32(),
                        CustomerName = dr["Customer"].ToString(),
                        PaymentEntityName = dr["PaymentEntityName"].ToString(),
                        TransactionEntityName = dr["TransactionEntityName"].ToString(),
                        TransactionDate = dr["TransactionDate"].ToDateTime(),
                        TransactionTime = dr["TransactionTime"].ToDateTime(),
                        Description = dr["Description"].ToString(),
                        SubTotal = dr["SubTotal"].ToDouble(),
                        KDVTotal = dr["KDVTotal"].ToDouble(),
                        GeneralDiscount = dr["GeneralDiscount"].ToDouble(),
                        Total = Math.Abs(dr["Total"].ToDouble()),
                        DocumentNo = dr["DocumentNo"].ToString(),
                        Location = dr["EnvironmentEntityName"].ToString(),
                        TransactionEntityID = dr["TransactionEntityID"].ToInt32(),
                        PaymentEntityID = dr["PaymentEntityID"].ToInt32(),
                        ListCommerceDetail = listDetail.Where(i => i.CommerceID == dr["CommerceID"].ToInt32()).ToList()
                    };
                    // ListCommerceDetail is materialised with ToList while dr is still the current
                    // row, so each header keeps only its own lines, or an empty list if none
                    // match.
                    list.Add(_Commerce);
                }
            }
            // Returns an empty list when no header row matches the filters.
            return list;
        }
        public static DataTable GetDayCommerce(int companyId, int userId)
        {
            // Lists today's undeleted commerce rows for a company, newest CommerceID first, as a
            // raw DataTable with the columns Customer, TransName, TransTime, Total and
            // TransactionEntityID.
            using (HasSQLConnection hasSQLConnection = new HasSQLConnection(Security.HasConnStr))
            {
                string query = @"select  CustomerName+' '+CustomerSurname as Customer ,
                                 PaymentEntityName + ' ' + TransactionEntityName as TransName,
                                 TransactionTime as TransTime,
                                 Total,
                                 TransactionEntityID
                                 FROM ViewCommerce 
                                 WHERE IsDeleted=0 AND 
                                 TransactionDate=@Date AND 
                                 CompanyID=@CompanyID AND 
                                 (@UserID=0 OR UserID=@UserID) 
                                 ORDER BY CommerceID DESC";

                // Today's date is formatted with ToShortDateString and parsed back with
                // ToDateTime, which removes the time of day; the Date parameter type discards it
                // as well. A userId of 0 returns every user's rows.
                hasSQLConnection.DataCommand.Parameters.Add("@Date", System.Data.SqlDbType.Date).Value = DateTime.Now.ToShortDateString().ToDateTime();
                hasSQLConnection.DataCommand.Parameters.Add("@CompanyID", System.Data.SqlDbType.Int).Value = companyId;
                hasSQLConnection.DataCommand.Parameters.Add("@UserID", System.Data.SqlDbType.Int).Value = userId;

                var dt = hasSQLConnection.GetDataTable(query);

                return dt;
            }
        }

        public static DataSet GetListCommerceRelationship(CommerceRequest commerceRequest)
        {
            // Returns a DataSet for reporting: a header table and a detail table, both filtered by
            // the same request and both using display-ready column aliases as their column names.
            using (HasSQLConnection hasSQLConnection = new HasSQLConnection(Security.HasConnStr))
            {
                string routeSql = "";
                // The route filter is added only when RouteID is positive, to both the header
                // query and the detail query.
                if (commerceRequest.RouteID > 0)
                {
                    routeSql = " AND CustomerID in(select CustomerID from CustomerRoute where RouteID=@RouteID)";
                }
                DataSet ds = new DataSet();
                // The 'Toplam' column negates Total when TransactionEntityID is 35, e.g. a stored
                // 100 is shown as -100; all other rows keep the stored sign. 'Fatura No' takes one
                // document number with TOP 1 and no ORDER BY.
                string q = @"select ViewCommerce.CommerceID as 'Ticaret ID',
                               CustomerName + ' ' + CustomerSurname as Cari,
                               PaymentEntityName as 'Ödeme Tipi',
                               TransactionEntityName as 'İşlem Türü',
                               TransactionEntityID as 'TransactionEntityID',
                               TransactionDate as 'İşlem Tarihi',
                               CONVERT(VARCHAR(8), TransactionTime, 108) as 'İşlem Saati',
                               ViewCommerce.Description as Açıklama,
                               SubTotal as 'Ara Toplam',
                               KDVTotal as 'KDV Toplam',
                               GeneralDiscount as 'İskonto Toplam',
                               CASE WHEN TransactionEntityID=35 THEN Total*(-1)  ELSE Total end  as 'Toplam',
                               (Select top 1 documentNo from CommerceDocument where CommerceID = ViewCommerce.CommerceID) as 'Fatura No',
                               EnvironmentEntityName as 'Ortam',
                               ETransformationEntityName as 'E-Dönüşüm Durumu',
                               UserName as Kullanıcı,
                               BranchName as Şube,
                               IsActive as 'Hasaba İşlendimi'
                               from ViewCommerce";

                // A value of 0 switches off the user, branch, customer, customer group and
                // environment filters. Company, currency and IsDeleted=0 always apply, and a row
                // is kept only where dbo.DateTimeFilter returns 1 for its date and time.
                string where = @" WHERE CompanyID=@CompanyID 
                                     AND IsDeleted=0
                                     AND CurrencyID=@CurrencyID
                                     AND (@UserID=0 OR UserID=@UserID) 
                                     AND (@BranchID=0 OR BranchID=@BranchID) 
                                     AND (@CustomerID=0 OR CustomerID=@CustomerID) 
                                     AND (@CustomerGroupID=0 OR GroupID=@CustomerGroupID) 
                                     AND (@EnvironmentEntityID=0 OR EnvironmentEntityID=@EnvironmentEntityID)
                                     AND dbo.DateTimeFilter(TransactionDate, TransactionTime, '1', @StartDate, @EndDate, @StartTime, @EndTime) = 1";

                // TransName is matched with LIKE '%' + @TransName + '%'. A null TransName is sent
                // as an empty string, which gives the pattern '%%' and keeps every row whose
                // TransactionEntityName is not null.
                q += " " + where + " AND TransactionEntityName like '%' + @TransName + '%'";

                // The route clause comes after the LIKE condition and narrows the rows with one
                // more AND; when RouteID is not positive only a space is appended.
                q += " " + routeSql;

                // All parameters are added once here and stay on the command for the detail query
                // below, since nothing clears them. @CategoryID is bound even though only the
                // detail query uses it, and @RouteID even when routeSql is empty.
                hasSQLConnection.DataCommand.Parameters.Add("@CompanyID", System.Data.SqlDbType.Int).Value = commerceRequest.CompanyID;
                hasSQLConnection.DataCommand.Parameters.Add("@BranchID", System.Data.SqlDbType.Int).Value = commerceRequest.BranchID;
                hasSQLConnection.DataCommand.Parameters.Add("@UserID", System.Data.SqlDbType.Int).Value = commerceRequest.UserID;
                hasSQLConnection.DataCommand.Parameters.Add("@CustomerID", System.Data.SqlDbType.Int).Value = commerceRequest.CustomerID;
                hasSQLConnection.DataCommand.Parameters.Add("@CustomerGroupID", System.Data.SqlDbType.Int).Value = commerceRequest.CustomerGroupID;
                hasSQLConnection.DataCommand.Parameters.Add("@CategoryID", System.Data.SqlDbType.Int).Value = commerceRequest.CategoryID;
                hasSQLConnection.DataCommand.Parameters.Add("@CurrencyID", System.Data.SqlDbType.Int).Value = commerceRequest.CurrencyID;
                hasSQLConnection.DataCommand.Parameters.Add("@RouteID", System.Data.SqlDbType.Int).Value = commerceRequest.RouteID;
                hasSQLConnection.DataCommand.Parameters.Add("@EnvironmentEntityID", System.Data.SqlDbType.Int).Value = commerceRequest.EnvironmentEntityID;
                // Dates are passed as NVarChar strings produced by ToShortDate, and the times as
                // they are in the request, for dbo.DateTimeFilter to interpret.
                hasSQLConnection.DataCommand.Parameters.Add("@StartDate", System.Data.SqlDbType.NVarChar).Value = commerceRequest.StartDate.ToShortDate();
                hasSQLConnection.DataCommand.Parameters.Add("@EndDate", System.Data.SqlDbType.NVarChar).Value = commerceRequest.EndDate.ToShortDate();
                hasSQLConnection.DataCommand.Parameters.Add("@StartTime", System.Data.SqlDbType.NVarChar).Value = commerceRequest.StartTime;
                hasSQLConnection.DataCommand.Parameters.Add("@EndTime", System.Data.SqlDbType.NVarChar).Value = commerceRequest.EndTime;
                hasSQLConnection.DataCommand.Parameters.Add("@TransName", System.Data.SqlDbType.NVarChar).Value = commerceRequest.TransName ?? "";

                var dtblCommerce = hasSQLConnection.GetDataTable(q);

                // The detail query reads ViewCommerceDetail with the same filters plus CategoryID,
                // so a category narrows only the detail table and not the headers. Miktar is
                // ABS(Amount), as in GetCommerce.
                q = @"select CommerceID as 'Ticaret ID',
                                 CustomerName + ' ' + CustomerSurname as Cari,
                                 PaymentEntityName as 'Ödeme Tipi',
                                 TransactionEntityName as 'İşlem Türü',
                                 TransactionDate as 'İşlem Tarihi',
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
                                from ViewCommerceDetail ";

                where = @" WHERE CompanyID=@CompanyID 
                                     AND IsDeleted=0
                                     AND CurrencyID=@CurrencyID
                                     AND (@UserID=0 OR UserID=@UserID) 
                                     AND (@BranchID=0 OR BranchID=@BranchID) 
                                     AND (@CustomerID=0 OR CustomerID=@CustomerID) 
                                     AND (@CategoryID=0 OR CategoryID=@CategoryID) 
                                     AND (@CustomerGroupID=0 OR GroupID=@CustomerGroupID) 
                                     AND (@EnvironmentEntityID=0 OR EnvironmentEntityID=@EnvironmentEntityID)
                                     AND dbo.DateTimeFilter(TransactionDate, TransactionTime, '1', @StartDate, @EndDate, @StartTime, @EndTime) = 1";

                q += " " + where + " AND TransactionEntityName like '%' + @TransName + '%'";

                // Reuses the same routeSql, so the route filter applies to header and detail rows
                // alike.
                q += " " + routeSql;

                var dtblCommerceDetail = hasSQLConnection.GetDataTable(q);
                // The tables are added only after both queries have run, which fixes their order:
                // index 0 holds the headers and index 1 the detail lines.
                ds.Tables.Add(dtblCommerce);
                ds.Tables.Add(dtblCommerceDetail);

                return ds;
            }
        }

        public static int GetOrder(int companyID)
        {
            // Counts today's undeleted commerce rows with TransactionEntityID 38 for one company.
            using (HasSQLConnection hasSQLConnection = new HasSQLConnection(Security.HasConnStr))
            {
                string orderCountSql = "Select COUNT(*) from Commerce where IsDeleted=0 AND TransactionDate BETWEEN @date and @date1 and TransactionEntityID=38 and CompanyID=@CompanyID";

                // @date and @date1 both hold today's date with the time removed, so the BETWEEN
                // matches exactly that one day.
                hasSQLConnection.DataCommand.Parameters.Add("@date", System.Data.SqlDbType.Date).Value = DateTime.Now.ToShortDateString().ToDateTime();
                hasSQLConnection.DataCommand.Parameters.Add("@date1", System.Data.SqlDbType.Date).Value = DateTime.Now.ToShortDateString().ToDateTime();
                hasSQLConnection.DataCommand.Parameters.Add("@companyID", System.Data.SqlDbType.Int).Value = companyID;

                // ExecuteScalar returns the first column of the first row, which is the row
                // count.
                var orderCount = hasSQLConnection.GetExecuteScalar(orderCountSql);

                return orderCount.ToInt32();
            }
        }

    }

}
