/*
 * Keeps a local SQLite store of sales: Init creates five tables, AddCommerce writes a sale
 * together with its lines, customer account entries, bank transactions and document,
 * DeleteCommerce removes them again, and GetListCommerce reads everything back into model objects.
 * New rows get negative IDs that count down from -2, each one below the smallest negative value
 * already in its column. AddCommerce opens one SQLiteDataManager, starts a transaction and passes
 * that manager to the private Add helpers. Each helper puts named parameters on the shared
 * DataCommand and then runs its insert. If any step returns -1, AddCommerce rolls back and returns
 * false. The read side loads each table whole and attaches rows to their sale in memory by
 * CommerceID, and all methods other than Init query the tables that Init creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using LanveRo;
using Tulpep.NotificationWindow;

namespace IxnoVio
{
    /// <summary>
    /// Has no fields. Each public method opens its own SQLiteDataManager and disposes it at the
    /// end, so no connection or command state carries from one call to the next.
    /// </summary>
    public class SQLiteDbHelper 
    {
        /// <summary>
        /// Create Table If Not Exists lets this run on every start without error. A table that
        /// already exists is left untouched, so adding a column to a statement here does not change
        /// a store that is already on disk. No table declares a primary key or unique constraint,
        /// so unique IDs depend only on GetAutoIDOn.
        /// </summary>
        public void Init()
        {
            using (LanveRo.SQLiteDataManager db = new LanveRo.SQLiteDataManager())
            {
                // TransactionDate and TransactionTime get their type affinity from the declared
                // names only. SQLite stores whatever value the DbType.Date and DbType.DateTime
                // bindings in AddCommerce produce.
                db.RunCommand("Create Table If Not Exists  Commerce(CommerceID integer, CustomerID integer,CurrencyID integer, PaymentEntityID integer, TransactionEntityID integer, TransactionDate Date, TransactionTime DateTime, Description text, SubTotal real, KDVTotal real, PercentDiscount real, CashDiscount real, GeneralDiscount real,Total real,UserID integer, BranchID integer, CompanyID integer);");
                db.RunCommand("Create Table If Not Exists  CommerceDetail(CommerceDetailID integer, CommerceID integer, InventoryID integer, Barcode text, InventoryName text, Amount real, UnitID integer, Coefficient real, UnitPrice real, KDV integer, KDVKind integer, Discount1 real, Discount2 real, Discount3 real,CurrencyTypeEntityID integer, CurrencyValue real, SubTotal real, KDVTotal real, Total real,UserID integer, BranchID integer, CompanyID integer);");
                db.RunCommand("Create Table If Not Exists  CommerceDocument(DocumentID integer, CompanyID integer, DocumentEntityID text, Seri text, DocumentNo text, DocumentDate text, DocumentTime text, ActualDeliveryDate text, Description text, AddressID integer, CommerceID integer, CustomerAccountID integer, BillTotal real, ExpenceAndIncomeID integer, UserID integer, BranchID integer);");
                // AddBankTrans fills only some of these columns. ExpenceAndIncomeID,
                // CheckAndVoucherID, InstallmentCount and IsDeleted stay NULL for rows written by
                // this class.
                db.RunCommand("Create Table If Not Exists  BankTransaction(BankTransactionID integer, ExpenceAndIncomeID integer, CustomerID integer, BankAccountID integer, CreditCardID integer, CheckAndVoucherID integer, InstallmentCount integer, Total real, Currency real, CurrencyEntityID text, TransactionEntityID text, TransactionDate text, TransactionTime text, Detail text, UserID integer, BranchID integer, CompanyID integer, IsDeleted integer);");
                // AddCustomerAccount does not write CheckAndVoucherID, InstallmentID, IsActive or
                // IsDeleted, so those columns stay NULL for rows inserted here.
                db.RunCommand("Create Table If Not Exists  CustomerAccount(CustomerAccountID integer, CommerceID integer, CheckAndVoucherID integer, InstallmentID integer, BankTransactionID integer,CustomerID integer, RecordDate text, PaymentDate text, PromiseDate text,Currency real,CurrencyEntityID integer, Debt real, Receivable real, Transaction1EntityID integer,Transaction2EntityID integer,LocationEntityID integer, Description text,IsActive integer,IsDeleted integer,  UserID integer,BranchID integer, CompanyID integer);");
                
            }
        }

        /// <summary>
        /// Does the lookup through a fresh SQLiteDataManager that is disposed on return. The query
        /// therefore runs outside any transaction still open on another manager, and rows written
        /// in such a transaction are not seen.
        /// </summary>
        public int GetAutoID(string tableName, string columnName = null)
        {
            using (LanveRo.SQLiteDataManager db = new LanveRo.SQLiteDataManager())
            {
                return GetAutoIDOn(db, tableName, columnName);
            }
        }

        /// <summary>
        /// Works on the given connection, so rows inserted earlier in its open transaction count.
        /// </summary>
        private int GetAutoIDOn(LanveRo.SQLiteDataManager db, string tableName, string columnName)
        {
            // With no column name given, the table name plus "ID" is used; for example, "Commerce"
            // gives "CommerceID".
            if (columnName == null) columnName = tableName + "ID";
            // Both names are wrapped in double quotes, and any inner quote is doubled, so a"b
            // becomes "a""b" and is read as one identifier. A null table name turns into the empty
            // identifier "".
            string table = "\"" + (tableName ?? "").Replace("\"", "\"\"") + "\"";
            string column = "\"" + columnName.Replace("\"", "\"\"") + "\"";
            // Only negative values are counted. Positive IDs in the same column play no part in
            // either query.
            int count = db.GetExecuteScalar("Select Count(*) From " + table + " Where " + column + " < 0").ToInt32();
            if (count == 0)
            {
                // A column with no negative values yet starts at -2. Starting there keeps -1,
                // which every caller treats as failure, out of the ID range.
                return -2;
            }
            else
            {
                // Returns one below the current minimum. For example, with -2 and -5 present, Min
                // is -5 and -6 is returned. Min is at most -1 in this branch, so the result is at
                // most -2 and never equals -1.
                return db.GetExecuteScalar("SELECT Min(" + column + ")-1 From " + table + " Where " + column + " < 0").ToInt32();
            }
        }

        /// <summary>
        /// Writes the Commerce row, then each detail, then the single CommerceCustomerAccount, then
        /// each entry of ListCustomerAccount, and finally CommerceDocument, all inside one
        /// transaction. The new CommerceID is set on the caller's child objects before each insert,
        /// so those objects are changed even if the call then fails. The method returns false after
        /// a rollback, or else the result of CommitTransaction.
        /// </summary>
        public bool AddCommerce(Model.ECommerce commerce)
        {
            using (LanveRo.SQLiteDataManager db = new LanveRo.SQLiteDataManager())
            {
                db.BeginTransaction();
                // The ID comes from GetAutoID, which reads through its own manager rather than db.
                // At this point db's transaction has not written any row yet.
                int ID = GetAutoID("Commerce", "CommerceID");
                // Parameters are bound by name, so the order of the Add calls does not need to
                // match the column list in the INSERT.
                db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = ID;
                // A null CustomerID is written as DBNull, so the column holds NULL. The (object)
                // cast gives both branches of the conditional the same type.
                db.DataCommand.Parameters.Add("@CustomerID", DbType.Int32).Value = commerce.CustomerID == null ? DBNull.Value:(object)commerce.CustomerID;
                db.DataCommand.Parameters.Add("@CurrencyID", DbType.Int32).Value = commerce.CurrencyID;
                db.DataCommand.Parameters.Add("@PaymentEntityID", DbType.Int32).Value = commerce.PaymentEntityID;
                db.DataCommand.Parameters.Add("@TransactionEntityID", DbType.Int32).Value = commerce.TransactionEntityID;
                db.DataCommand.Parameters.Add("@TransactionDate", DbType.Date).Value = commerce.TransactionDate;
                db.DataCommand.Parameters.Add("@TransactionTime", DbType.DateTime).Value = commerce.TransactionTime;
                db.DataCommand.Parameters.Add("@Description", DbType.String).Value = commerce.Description.GetNullOrValue();
                db.DataCommand.Parameters.Add("@SubTotal", DbType.Double).Value = commerce.SubTotal;
                db.DataCommand.Parameters.Add("@KDVTotal", DbType.Double).Value = commerce.KDVTotal;
                db.DataCommand.Parameters.Add("@PercentDiscount", DbType.Double).Value = commerce.PercentDiscount;
                db.DataCommand.Parameters.Add("@CashDiscount", DbType.Double).Value = commerce.CashDiscount;
                db.DataCommand.Parameters.Add("@GeneralDiscount", DbType.Double).Value = commerce.GeneralDiscount;
                db.DataCommand.Parameters.Add("@Total", DbType.Double).Value = commerce.Total;
                db.DataCommand.Parameters.Add("@UserID", DbType.Int32).Value = commerce.UserID;
                db.DataCommand.Parameters.Add("@BranchID", DbType.Int32).Value = commerce.BranchID;
                db.DataCommand.Parameters.Add("@CompanyID", DbType.Int32).Value = commerce.CompanyID;
                int res = db.RunCommand("INSERT INTO Commerce(CommerceID,CustomerID,CurrencyID,PaymentEntityID,TransactionEntityID,TransactionDate,TransactionTime,Description,SubTotal,KDVTotal,PercentDiscount,CashDiscount,GeneralDiscount,Total,UserID, BranchID, CompanyID) VALUES(@CommerceID,@CustomerID,@CurrencyID,@PaymentEntityID,@TransactionEntityID,@TransactionDate,@TransactionTime,@Description,@SubTotal,@KDVTotal,@PercentDiscount,@CashDiscount,@GeneralDiscount,@Total,@UserID,@BranchID,@CompanyID)");
                // -1 from RunCommand is the failure signal used throughout this class. Any other
                // value lets the sale continue to its child rows.
                if (res == -1)
                {
                    db.RollBackTransaction();
                    return false;
                }
                // ListCommerceDetail is read here without a null check, so it must not be null. An
                // empty list simply adds no detail rows.
                foreach (var comDet in commerce.ListCommerceDetail)
                {
                    // Set before the insert so that the detail row points at the sale just
                    // written.
                    comDet.CommerceID = ID;
                    int resC = AddCommerceDetail(db, comDet);
                    if (resC == -1)
                    {
                        db.RollBackTransaction();
                        return false;
                    }
                }

                // Keeps only the latest account result, and it is read only for the -1 check.
                int resCus = 0;
                // The single account is written only when it exists and has a CustomerID.
                // Otherwise it is skipped without any error.
                if (commerce.CommerceCustomerAccount != null && commerce.CommerceCustomerAccount.CustomerID != null)
                {
                    commerce.CommerceCustomerAccount.CommerceID = ID;
                    resCus = AddCustomerAccount(db, commerce.CommerceCustomerAccount);
                    if (resCus == -1)
                    {
                        db.RollBackTransaction();
                        return false;
                    }
                }
                // Each listed account goes through AddCustomerAccount, which may first insert its
                // own bank transaction. A null or empty list is skipped.
                if (commerce.ListCustomerAccount != null && commerce.ListCustomerAccount.Count > 0)
                {
                    for (int i = 0; i < commerce.ListCustomerAccount.Count; i++)
                    {
                        Model.ECustomerAccount customerAccount = commerce.ListCustomerAccount[i];
                        customerAccount.CommerceID = ID;
                        resCus = AddCustomerAccount(db, customerAccount);
                        if (resCus == -1)
                        {
                            db.RollBackTransaction();
                            return false;
                        }
                    }

                }
                // The document is optional. When present, it receives the new CommerceID, but its
                // CustomerAccountID is written from the model unchanged.
                if (commerce.CommerceDocument != null)
                {
                    commerce.CommerceDocument.CommerceID = ID;
                    int resCD = AddCommerceDocument(db, commerce.CommerceDocument);
                    if (resCD == -1)
                    {
                        db.RollBackTransaction();
                        return false;
                    }
                }
                // Nothing is committed until every earlier step has passed, so a failed sale
                // leaves none of the rows written through db.
                return db.CommitTransaction();
            }
        }
        /// <summary>
        /// Inserts one sale line on the caller's manager and returns RunCommand's result, which
        /// AddCommerce checks for -1. The ID is taken with GetAutoIDOn on that same manager, so
        /// lines already inserted in the open transaction are counted. As a result, each further
        /// line gets the next lower ID: -2, -3, -4 and so on in an empty table.
        /// </summary>
        private int AddCommerceDetail(LanveRo.SQLiteDataManager db, Model.ECommerceDetail eCommerceDetail)
        {
            int detID = GetAutoIDOn(db, "CommerceDetail", "CommerceDetailID");
            db.DataCommand.Parameters.Add("@CommerceDetailID", DbType.Int32).Value = detID;
            db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = eCommerceDetail.CommerceID;
            db.DataCommand.Parameters.Add("@InventoryID", DbType.Int32).Value = eCommerceDetail.InventoryID;
            db.DataCommand.Parameters.Add("@Barcode", DbType.String).Value = eCommerceDetail.Barcode;
            db.DataCommand.Parameters.Add("@InventoryName", DbType.String).Value = eCommerceDetail.InventoryName;
            db.DataCommand.Parameters.Add("@Amount", DbType.Double).Value = eCommerceDetail.Amount;
            db.DataCommand.Parameters.Add("@UnitID", DbType.Int32).Value = eCommerceDetail.UnitID;
            db.DataCommand.Parameters.Add("@Coefficient", DbType.Double).Value = eCommerceDetail.Coefficient;
            db.DataCommand.Parameters.Add("@UnitPrice", DbType.Double).Value = eCommerceDetail.UnitPrice;
            db.DataCommand.Parameters.Add("@KDV", DbType.Int32).Value = eCommerceDetail.KDV;
            // KDVKind is bound as Boolean although its column is declared integer. GetListCommerce
            // turns it back into a bool with ToBoolean.
            db.DataCommand.Parameters.Add("@KDVKind", DbType.Boolean).Value = eCommerceDetail.KDVKind;
            db.DataCommand.Parameters.Add("@Discount1", DbType.Double).Value = eCommerceDetail.Discount1;
            db.DataCommand.Parameters.Add("@Discount2", DbType.Double).Value = eCommerceDetail.Discount2;
            db.DataCommand.Parameters.Add("@Discount3", DbType.Double).Value = eCommerceDetail.Discount3;
            db.DataCommand.Parameters.Add("@CurrencyTypeEntityID", DbType.Int32).Value = eCommerceDetail.CurrencyTypeEntityID;
            db.DataCommand.Parameters.Add("@CurrencyValue", DbType.Double).Value = eCommerceDetail.CurrencyValue;
            db.DataCommand.Parameters.Add("@KDVTotal", DbType.Double).Value = eCommerceDetail.KDVTotal;
            db.DataCommand.Parameters.Add("@SubTotal", DbType.Double).Value = eCommerceDetail.SubTotal;
            db.DataCommand.Parameters.Add("@Total", DbType.Double).Value = eCommerceDetail.Total;
            db.DataCommand.Parameters.Add("@UserID", DbType.Int32).Value = eCommerceDetail.UserID;
            db.DataCommand.Parameters.Add("@BranchID", DbType.Int32).Value = eCommerceDetail.BranchID;
            db.DataCommand.Parameters.Add("@CompanyID", DbType.Int32).Value = eCommerceDetail.CompanyID;
            return db.RunCommand("INSERT INTO CommerceDetail(CommerceDetailID,CommerceID,InventoryID,Barcode,InventoryName,Amount,UnitID,Coefficient,UnitPrice,KDV,KDVKind,Discount1,Discount2,Discount3,CurrencyTypeEntityID,CurrencyValue,SubTotal,KDVTotal,Total,UserID,BranchID,CompanyID) VALUES(@CommerceDetailID,@CommerceID,@InventoryID,@Barcode,@InventoryName,@Amount,@UnitID,@Coefficient,@UnitPrice,@KDV,@KDVKind,@Discount1,@Discount2,@Discount3,@CurrencyTypeEntityID,@CurrencyValue,@SubTotal,@KDVTotal,@Total,@UserID,@BranchID,@CompanyID)");
        }
        /// <summary>
        /// Returns -1 when the bank transaction or the account insert fails; otherwise it returns
        /// RunCommand's result. A linked bank transaction is inserted first so that its new ID can
        /// be stored in BankTransactionID before the account row refers to it.
        /// </summary>
        private int AddCustomerAccount(LanveRo.SQLiteDataManager db, Model.ECustomerAccount customerAccount)
        {
            if (customerAccount.BankTransaction != null)
            {
                // AddBankTrans gives back either the new ID, which is at most -2, or -1, so -1
                // here can only mean failure. On success, the caller's model now carries the
                // generated ID.
                customerAccount.BankTransactionID = AddBankTrans(db, customerAccount.BankTransaction);
                if (customerAccount.BankTransactionID == -1) return -1;
            }
            // Uses the caller's manager, so accounts added earlier in the same transaction are
            // counted and the IDs do not collide.
            int cuserAccountID = GetAutoIDOn(db, "CustomerAccount", "CustomerAccountID");
            db.DataCommand.Parameters.Add("@CustomerAccountID", DbType.Int32).Value = cuserAccountID;
            // Nullable fields are written as DBNull when empty; a (object) cast lets each
            // conditional yield either kind of value.
            db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = customerAccount.CommerceID == null ? DBNull.Value : (object)customerAccount.CommerceID;
            db.DataCommand.Parameters.Add("@BankTransactionID", DbType.Int32).Value = customerAccount.BankTransactionID == null ? DBNull.Value : (object)customerAccount.BankTransactionID;
            db.DataCommand.Parameters.Add("@CustomerID", DbType.Int32).Value = customerAccount.CustomerID == null ? DBNull.Value : (object)customerAccount.CustomerID;
            db.DataCommand.Parameters.Add("@RecordDate", DbType.Date).Value = customerAccount.RecordDate == null ? DBNull.Value : (object)customerAccount.RecordDate;
            db.DataCommand.Parameters.Add("@PaymentDate", DbType.Date).Value = customerAccount.PaymentDate == null ? DBNull.Value : (object)customerAccount.PaymentDate;
            db.DataCommand.Parameters.Add("@PromiseDate", DbType.Date).Value = customerAccount.PromiseDate == null ? DBNull.Value : (object)customerAccount.PromiseDate;
            db.DataCommand.Parameters.Add("@Receivable", DbType.Double).Value = customerAccount.Receivable;
            db.DataCommand.Parameters.Add("@Debt", DbType.Double).Value = customerAccount.Debt;
            db.DataCommand.Parameters.Add("@Currency", DbType.Double).Value = customerAccount.Currency;
            db.DataCommand.Parameters.Add("@CurrencyEntityID", DbType.Int32).Value = customerAccount.CurrencyEntityID;
            db.DataCommand.Parameters.Add("@Transaction1EntityID", DbType.Int32).Value = customerAccount.Transaction1EntityID;
            db.DataCommand.Parameters.Add("@Transaction2EntityID", DbType.Int32).Value = customerAccount.Transaction2EntityID;
            db.DataCommand.Parameters.Add("@LocationEntityID", DbType.Int32).Value = customerAccount.LocationEntityID;
            db.DataCommand.Parameters.Add("@Description", DbType.String).Value = customerAccount.Description.GetNullOrValue();
            db.DataCommand.Parameters.Add("@UserID", DbType.Int32).Value = customerAccount.UserID;
            db.DataCommand.Parameters.Add("@BranchID", DbType.Int32).Value = customerAccount.BranchID;
            db.DataCommand.Parameters.Add("@CompanyID", DbType.Int32).Value = customerAccount.CompanyID;
            string sql = @"Insert Into CustomerAccount(CustomerAccountID,CommerceID, BankTransactionID, CustomerID, RecordDate, PaymentDate, PromiseDate, Currency, CurrencyEntityID, Debt, Receivable, Transaction1EntityID, Transaction2EntityID, LocationEntityID, Description, UserID, BranchID, CompanyID)
                           Values(@CustomerAccountID,@CommerceID, @BankTransactionID, @CustomerID, @RecordDate, @PaymentDate, @PromiseDate, @Currency, @CurrencyEntityID, @Debt, @Receivable, @Transaction1EntityID, @Transaction2EntityID, @LocationEntityID, @Description, @UserID, @BranchID, @CompanyID)";
            return db.RunCommand(sql);
        }

        /// <summary>
        /// Unlike the other helpers, this returns the new row's ID rather than RunCommand's result,
        /// so that AddCustomerAccount can link to the row. On failure, -1 is passed straight
        /// through.
        /// </summary>
        private int AddBankTrans(LanveRo.SQLiteDataManager db, Model.EBankTransaction bankTransaction)
        {
            int bnkID = GetAutoIDOn(db, "BankTransaction", "BankTransactionID");
            db.DataCommand.Parameters.Add("@BankTransactionID", DbType.Int32).Value = bnkID;
            db.DataCommand.Parameters.Add("@CustomerID", DbType.Int32).Value = bankTransaction.CustomerID == null ? DBNull.Value : (object)bankTransaction.CustomerID;
            db.DataCommand.Parameters.Add("@BankAccountID", DbType.Int32).Value = bankTransaction.BankAccountID == null ? DBNull.Value : (object)bankTransaction.BankAccountID;
            db.DataCommand.Parameters.Add("@CreditCardID", DbType.Int32).Value = bankTransaction.CreditCardID == null ? DBNull.Value : (object)bankTransaction.CreditCardID;
            db.DataCommand.Parameters.Add("@Total", DbType.Double).Value = bankTransaction.Total;
            db.DataCommand.Parameters.Add("@Currency", DbType.Double).Value = bankTransaction.Currency;
            db.DataCommand.Parameters.Add("@CurrencyEntityID", DbType.Int32).Value = bankTransaction.CurrencyEntityID;
            db.DataCommand.Parameters.Add("@TransactionEntityID", DbType.Int32).Value = bankTransaction.TransactionEntityID;
            // TransactionDate may be null and is then stored as NULL. TransactionTime on the next
            // line is bound with DbType.Time and has no null check; GetListCommerce reads it back
            // as a string.
            db.DataCommand.Parameters.Add("@TransactionDate", DbType.Date).Value = bankTransaction.TransactionDate == null ? DBNull.Value : (object)bankTransaction.TransactionDate;
            db.DataCommand.Parameters.Add("@TransactionTime", DbType.Time).Value = bankTransaction.TransactionTime;
            db.DataCommand.Parameters.Add("@Detail", DbType.String).Value = bankTransaction.Detail == null ? DBNull.Value : (object)bankTransaction.Detail;
            db.DataCommand.Parameters.Add("@UserID", DbType.Int32).Value = bankTransaction.UserID;
            db.DataCommand.Parameters.Add("@BranchID", DbType.Int32).Value = bankTransaction.BranchID;
            db.DataCommand.Parameters.Add("@CompanyID", DbType.Int32).Value = bankTransaction.CompanyID;
            int bnkRes = db.RunCommand("Insert Into BankTransaction(BankTransactionID, CustomerID, BankAccountID, CreditCardID, Total, Currency, CurrencyEntityID, TransactionEntityID, TransactionDate, TransactionTime, Detail, UserID, BranchID, CompanyID)\r\nValues(@BankTransactionID, @CustomerID, @BankAccountID, @CreditCardID, @Total, @Currency, @CurrencyEntityID, @TransactionEntityID, @TransactionDate, @TransactionTime, @Detail, @UserID, @BranchID, @CompanyID)");
            if (bnkRes == -1) return bnkRes;
            else return bnkID;
        }

        /// <summary>
        /// Inserts the document row on the caller's manager and returns RunCommand's result for
        /// AddCommerce to check against -1. The ID comes from the same transaction-aware lookup as
        /// the other helpers.
        /// </summary>
        private int AddCommerceDocument(LanveRo.SQLiteDataManager db, Model.ECommerceDocument commerceDocument)
        {
            int autoID = GetAutoIDOn(db, "CommerceDocument", "DocumentID");
            // Only the columns named here are written. DocumentTime, AddressID and
            // ExpenceAndIncomeID stay NULL, so GetListCommerce reads AddressID back as null and
            // DocumentTime as an empty string.
            string sql = @"Insert Into CommerceDocument(DocumentID,CompanyID, DocumentEntityID, Seri, DocumentNo, DocumentDate, ActualDeliveryDate, Description, CommerceID, CustomerAccountID, BillTotal, UserID, BranchID)
                            Values(@DocumentID,@CompanyID, @DocumentEntityID, @Seri, @DocumentNo, @DocumentDate, @ActualDeliveryDate, @Description, @CommerceID, @CustomerAccountID, @BillTotal, @UserID, @BranchID)";
            db.DataCommand.Parameters.Add("@DocumentID", DbType.Int32).Value = autoID;
            // DocumentEntityID is bound as a string to match its text column, and GetListCommerce
            // reads it back with ToInt32.
            db.DataCommand.Parameters.Add("@DocumentEntityID", DbType.String).Value = commerceDocument.DocumentEntityID;
            db.DataCommand.Parameters.Add("@Seri", DbType.String).Value = commerceDocument.Seri.GetNullOrValue();
            db.DataCommand.Parameters.Add("@DocumentNo", DbType.String).Value = commerceDocument.DocumentNo.GetNullOrValue();
            db.DataCommand.Parameters.Add("@DocumentDate", DbType.Date).Value = commerceDocument.DocumentDate == null ? DBNull.Value : (object)commerceDocument.DocumentDate;
            db.DataCommand.Parameters.Add("@ActualDeliveryDate", DbType.Date).Value = commerceDocument.ActualDeliveryDate == null ? DBNull.Value : (object)commerceDocument.ActualDeliveryDate;
            db.DataCommand.Parameters.Add("@Description", DbType.String).Value = commerceDocument.Description.GetNullOrValue();
            db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = commerceDocument.CommerceID == null ? DBNull.Value : (object)commerceDocument.CommerceID;
            db.DataCommand.Parameters.Add("@CustomerAccountID", DbType.Int32).Value = commerceDocument.CustomerAccountID == null ? DBNull.Value : (object)commerceDocument.CustomerAccountID;
            db.DataCommand.Parameters.Add("@BillTotal", DbType.Double).Value = commerceDocument.BillTotal;
            db.DataCommand.Parameters.Add("@UserID", DbType.Int32).Value = commerceDocument.UserID;
            db.DataCommand.Parameters.Add("@BranchID", DbType.Int32).Value = commerceDocument.BranchID;
            db.DataCommand.Parameters.Add("@CompanyID", DbType.Int32).Value = commerceDocument.CompanyID;
            return db.RunCommand(sql);
        }
        /// <summary>
        /// Runs its deletes without a transaction and ignores every RunCommand result, so if one
        /// step fails, the deletes already done stay in place. The sale, its lines, its document
        /// and its account rows are removed by CommerceID. Bank transactions are removed using the
        /// IDs found on the passed-in ListCustomerAccount, not by reading them from the database.
        /// </summary>
        public void DeleteCommerce(Model.ECommerce eCommerce)
        {
            using (LanveRo.SQLiteDataManager db = new LanveRo.SQLiteDataManager())
            {
                #region Commerce-Delete
                db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = eCommerce.CommerceID;
                db.RunCommand("DELETE FROM Commerce WHERE CommerceID=@CommerceID");
                #endregion
                #region CommerceDetail-Delete
                // Cleared before each re-add so that the shared command carries exactly one
                // @CommerceID for the next delete.
                db.DataCommand.Parameters.Clear();
                db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = eCommerce.CommerceID;
                db.RunCommand("DELETE FROM CommerceDetail WHERE CommerceID=@CommerceID");
                #endregion
                #region CommerceDocument-Delete
                db.DataCommand.Parameters.Clear();
                db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = eCommerce.CommerceID;
                db.RunCommand("DELETE FROM CommerceDocument WHERE CommerceID=@CommerceID");
                #endregion
                #region CustomerAccount-Delete
                db.DataCommand.Parameters.Clear();
                db.DataCommand.Parameters.Add("@CommerceID", DbType.Int32).Value = eCommerce.CommerceID;
                db.RunCommand("DELETE FROM CustomerAccount WHERE CommerceID=@CommerceID");
                
                // Empties the parameter list so that the bank transaction deletes begin with no
                // leftover @CommerceID.
                db.DataCommand.Parameters.Clear();
                if (eCommerce.ListCustomerAccount!=null && eCommerce.ListCustomerAccount.Count>0)
                {
                    foreach (var item in eCommerce.ListCustomerAccount)
                    {
                        // Skips accounts with no bank transaction, and those whose ID is 0. IDs
                        // generated here are negative, so 0 never names a row this class wrote.
                        if (item.BankTransactionID != null && item.BankTransactionID != 0)
                        {
                            db.DataCommand.Parameters.Add("@BankTransactionID", DbType.Int32).Value = item.BankTransactionID;
                            db.RunCommand("DELETE FROM BankTransaction WHERE BankTransactionID=@BankTransactionID");
                            // Cleared after each delete so that the next pass binds a single fresh
                            // @BankTransactionID.
                            db.DataCommand.Parameters.Clear();
                        }
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Reads all five tables in full and builds each sale with its lines, its accounts (each
        /// with its bank transaction) and its first document, joining them in memory by CommerceID.
        /// Rows whose CommerceID matches no sale are loaded but not returned. An empty Commerce
        /// table gives an empty list.
        /// </summary>
        public List<Model.ECommerce> GetListCommerce()
        {
            List<Model.ECommerce> res = new List<Model.ECommerce>();
            using (LanveRo.SQLiteDataManager db = new LanveRo.SQLiteDataManager())
            {
                #region Commerce
                string sql = @"select * from commerce";
                DataTable commerces = db.GetDataTable(sql);
                foreach (DataRow item in commerces.Rows)
                {
                    // Fields that have no column in the table are set to fixed values. The
                    // environment is POS, and the flags are active, validated, not deleted and not
                    // e-transformed.
                    Model.ECommerce commerce = new Model.ECommerce()
                    {
                        CommerceID=item["CommerceID"].ToInt32(),
                        CustomerID=item["CustomerID"] == DBNull.Value ? (int?)null : item["CustomerID"].ToInt32(),
                        CurrencyID=item["CurrencyID"].ToInt32(),
                        PaymentEntityID=item["PaymentEntityID"].ToInt32(),
                        TransactionEntityID=item["TransactionEntityID"].ToInt32(),
                        TransactionDate=item["TransactionDate"].ToDateTime(),
                        TransactionTime=item["TransactionTime"].ToDateTime(),
                        Description=item["Description"].ToString(),
                        SubTotal=item["SubTotal"].ToDouble(),
                        KDVTotal=item["KDVTotal"].ToDouble(),
                        PercentDiscount=item["PercentDiscount"].ToDouble(),
                        CashDiscount=item["CashDiscount"].ToDouble(),
                        GeneralDiscount=item["GeneralDiscount"].ToDouble(),
                        Total=item["Total"].ToDouble(),
                        UserID = item["UserID"].ToInt32(),
                        BranchID = item["BranchID"].ToInt32(),
                        CompanyID = item["CompanyID"].ToInt32(),
                        EnvironmentEntityID = Model.EnumEntity.POS.ToInt32(),
                        IsETransformation=false,
                        IsActive=true,
                        IsDeleted=false,
                        IsValidated=true,
                    };
                    res.Add(commerce);
                }
                #endregion

                #region CommerceDetail
                // Clears the shared command before the next query. The plain selects in this
                // method bind no parameters.
                db.DataCommand.Parameters.Clear();
                sql = @"select * from CommerceDetail";
                DataTable commerceDetails = db.GetDataTable(sql);
                List<Model.ECommerceDetail> eCommerceDetails = new List<Model.ECommerceDetail>();
                foreach (DataRow item in commerceDetails.Rows)
                {
                    Model.ECommerceDetail det = new Model.ECommerceDetail()
                    {
                        Amount = item["Amount"].ToDouble(),
                        Barcode = item["Barcode"].ToString(),
                        BranchID = item["BranchID"].ToInt32(),
                        Coefficient = item["Coefficient"].ToDouble(),
                        CommerceDetailID = item["CommerceDetailID"].ToInt32(),
                        CompanyID = item["CompanyID"].ToInt32(),
                        CommerceID = item["CommerceID"].ToInt32(),
                        CurrencyTypeEntityID = item["CurrencyTypeEntityID"].ToInt32(),
                        CurrencyValue = item["CurrencyValue"].ToDouble(),
                        Discount1 = item["Discount1"].ToDouble(),
                        Discount2 = item["Discount2"].ToDouble(),
                        Discount3 = item["Discount3"].ToDouble(),
                        InventoryID = item["InventoryID"].ToInt32(),
                        InventoryName = item["InventoryName"].ToString(),
                        IsActive = true,
                        KDV = item["KDV"].ToInt32(),
                        KDVKind = item["KDVKind"].ToBoolean(),
                        KDVTotal = item["KDVTotal"].ToDouble(),
                        SubTotal = item["SubTotal"].ToDouble(),
                        Total = item["Total"].ToDouble(),
                        UnitID = item["UnitID"].ToInt32(),
                        UnitPrice = item["UnitPrice"].ToDouble(),
                        UserID = item["UserID"].ToInt32(),
                    };
                    eCommerceDetails.Add(det);
                }
                #endregion

                #region CommerceDocument   
                sql = @"select * from CommerceDocument";
                DataTable commerceDocuments = db.GetDataTable(sql);
                List < Model.ECommerceDocument> commerceDocumentsres = new List<Model.ECommerceDocument>();
                foreach (DataRow item in commerceDocuments.Rows)
                {
                    Model.ECommerceDocument res1 = new Model.ECommerceDocument()
                    {
                        ActualDeliveryDate=item["ActualDeliveryDate"].ToDateTime(),
                        AddressID= item["AddressID"] == DBNull.Value ? (int?)null : item["AddressID"].ToInt32(),
                        BillTotal=item["BillTotal"].ToDouble(),
                        UserID=item["UserID"].ToInt32(),
                        BranchID= item["branchID"].ToInt32(),
                        CompanyID = item["CompanyID"].ToInt32(),
                        CommerceID  = item["CommerceID"] == DBNull.Value ? (int?)null : item["CommerceID"].ToInt32(),
                        CustomerAccountID  = item["CustomerAccountID"] == DBNull.Value ? (int?)null : item["CustomerAccountID"].ToInt32(),
                        Description = item["Description"].ToString(),
                        DocumentDate = item["DocumentDate"].ToDateTime(),
                        DocumentEntityID = item["DocumentEntityID"].ToInt32(),
                        DocumentID = item["DocumentID"].ToInt32(),
                        DocumentNo = item["DocumentNo"].ToString(),
                        DocumentTime = item["DocumentTime"].ToString(),
                        Seri =item["Seri"].ToString(),
                        
                    };
                    commerceDocumentsres.Add(res1);

                }
                #endregion

                #region CustomerAccount-BankAccount
                // Accounts and bank transactions are read through data readers. The first reader
                // is closed before the second query runs on the same manager.
                SQLiteDataReader dr = db.GetDataReader("Select * from CustomerAccount");
                List<Model.ECustomerAccount> customerAccounts = new List<Model.ECustomerAccount>();
                while (dr.Read())
                {
                    // Only the columns listed here are copied. PromiseDate, Currency and
                    // LocationEntityID keep their model defaults.
                    customerAccounts.Add(new Model.ECustomerAccount
                    {
                        CustomerAccountID = dr["CustomerAccountID"].ToInt32(),
                        CustomerID= dr["CustomerID"] == DBNull.Value ? (int?)null : dr["CustomerID"].ToInt32(),
                        CommerceID= dr["CommerceID"] == DBNull.Value ? (int?)null : dr["CommerceID"].ToInt32(),
                        BankTransactionID = dr["BankTransactionID"] == DBNull.Value ? (int?)null : dr["BankTransactionID"].ToInt32(),
                        Debt= dr["Debt"].ToDouble(),
                        Receivable=dr["Receivable"].ToDouble(),
                        Transaction1EntityID=dr["Transaction1EntityID"].ToInt32(),
                        Transaction2EntityID=dr["Transaction2EntityID"].ToInt32(),
                        CurrencyEntityID=dr["CurrencyEntityID"].ToInt32(),
                        PaymentDate=dr["PaymentDate"].ToDateTime(),
                        RecordDate=dr["RecordDate"].ToDateTime(),
                        Description=dr["Description"].ToString(),
                        BranchID=dr["BranchID"].ToInt32(),
                        UserID = dr["UserID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32()
                    });
                }
                dr.Close();
                List<Model.EBankTransaction> eBankTransactions = new List<Model.EBankTransaction>();
                // IsDeleted is set to false instead of being read, and the other columns that
                // AddBankTrans leaves NULL become null values here.
                dr = db.GetDataReader("Select * from BankTransaction");
                while (dr.Read())
                {
                    eBankTransactions.Add(new Model.EBankTransaction
                    {
                        BankTransactionID = dr["BankTransactionID"].ToInt32(),
                        ExpenceAndIncomeID = dr["ExpenceAndIncomeID"] == DBNull.Value ? (int?)null : dr["ExpenceAndIncomeID"].ToInt32(),
                        CustomerID = dr["CustomerID"] == DBNull.Value ? (int?)null : dr["CustomerID"].ToInt32(),
                        BankAccountID = dr["BankAccountID"] == DBNull.Value ? (int?)null : dr["BankAccountID"].ToInt32(),
                        CreditCardID = dr["CreditCardID"] == DBNull.Value ? (int?)null : dr["CreditCardID"].ToInt32(),
                        Total = dr["Total"].ToDouble(),
                        Currency = dr["Currency"].ToDouble(),
                        CurrencyEntityID = dr["CurrencyEntityID"].ToInt32(),
                        TransactionEntityID = dr["TransactionEntityID"].ToInt32(),
                        TransactionDate = dr["TransactionDate"].ToDateTime(),
                        TransactionTime = dr["TransactionTime"].ToString(),
                        Detail = dr["Detail"].ToString(),
                        UserID = dr["UserID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        IsDeleted = false,
                    });
                }
                // Links each account to the bank transaction that has the same ID. A null
                // BankTransactionID matches nothing, so BankTransaction stays null. Each account
                // scans the whole list, so the work grows with accounts times transactions.
                foreach (var item in customerAccounts)
                {
                    item.BankTransaction = eBankTransactions.Where(i => i.BankTransactionID == item.BankTransactionID).FirstOrDefault();
                }
                #endregion
                // Each sale gets its own filtered lists, and a sale with no lines or accounts gets
                // empty lists. CommerceDocument is null when no document carries this CommerceID.
                // If several documents share one CommerceID, only the first in read order is kept.
                foreach (var item in res)
                {
                    item.ListCommerceDetail = eCommerceDetails.Where(i => i.CommerceID == item.CommerceID).ToList();
                    item.ListCustomerAccount = customerAccounts.Where(i => i.CommerceID == item.CommerceID).ToList();
                    item.CommerceDocument = commerceDocumentsres.Where(i => i.CommerceID == item.CommerceID).FirstOrDefault();
                }
            }
            return res;
        }
    }
}
