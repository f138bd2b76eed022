/*
 * Soft-deletes and restores a bank transaction together with its linked IncomeAndExpence row and
 * its CustomerAccount rows, and saves a bank transaction through a stored procedure.
 * DeleteBankTransaction sets IsDeleted=1 on BankTransaction and IncomeAndExpence in one batch,
 * then calls SetDeleteCustomerAccountBankTransID for the CustomerAccount rows.
 * CancelDeleteBankTransaction clears all three flags in a single batch. Both batches find the
 * income/expense row through BankTransaction.ExpenceAndIncomeID, so that link must still be set
 * when either runs. Each method opens its own HasSQLConnection, adds typed parameters to its
 * DataCommand and then runs the text or procedure.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;
using Model.ReturnLists;
using Extensions = LanveRo.Extensions;

namespace DataAccess.SetBusinnessManager
{
    /// <summary>
    /// Holds static methods only and keeps no state between calls; each call builds its own
    /// connection and parameter set.
    /// </summary>
    public class DBankTransaction
    {
        /// <summary>
        /// Banka işleminin silinmesini geri alır.
        /// </summary>
        public static int CancelDeleteBankTransaction(int bankTransactionID)
        {
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                // Clears the flag on BankTransaction and on the IncomeAndExpence and
                // CustomerAccount rows flagged by DeleteBankTransaction.
                var commandText = @"Update BankTransaction set IsDeleted=0 where BankTransactionID=@BankTransactionID
                               Update IncomeAndExpence set IsDeleted=0 where IncomeAndExpenceID in(Select ExpenceAndIncomeID from BankTransaction where BankTransactionID=@BankTransactionID)
                               Update CustomerAccount set IsDeleted=0 where BankTransactionID=@BankTransactionID";
                // One @BankTransactionID parameter serves all three statements of the batch,
                // including the subquery that reaches the IncomeAndExpence row through
                // ExpenceAndIncomeID.
                conn.DataCommand.Parameters.Add("@BankTransactionID", SqlDbType.Int).Value = bankTransactionID;

                // Returns whatever RunCommand reports for the whole three-statement batch.
                return conn.RunCommand(commandText);

            }
        }
        /// <summary>
        /// Banka işlemini siler.
        /// </summary>
        public static int DeleteBankTransaction(int bankTransactionID)
        {
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                // The IncomeAndExpence update reads ExpenceAndIncomeID from the BankTransaction
                // row, so a bank transaction whose link is NULL flags no income/expense row,
                // because IN (NULL) matches nothing.
                var commandText = @"Update BankTransaction set IsDeleted=1 where BankTransactionID=@BankTransactionID
                               Update IncomeAndExpence set IsDeleted=1 where IncomeAndExpenceID in(Select ExpenceAndIncomeID from BankTransaction where BankTransactionID=@BankTransactionID)";
                conn.DataCommand.Parameters.Add("@BankTransactionID", SqlDbType.Int).Value = bankTransactionID;

                // The result of this batch is not returned; the method's result comes from the
                // CustomerAccount update below.
                conn.RunCommand(commandText);

            // Called from inside the using block, so a second connection is opened while this one
            // is still held.
            return SetDeleteCustomerAccountBankTransID(bankTransactionID);
            }

        }

        /// <summary>
        /// Flags every CustomerAccount row carrying this BankTransactionID as deleted. It is the
        /// last step of DeleteBankTransaction and is public, so it can also run alone.
        /// </summary>
        public static int SetDeleteCustomerAccountBankTransID(int bankTransactionID)
        {
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                conn.DataCommand.Parameters.Clear();
                string commandText = @"update CustomerAccount set IsDeleted=1 where BankTransactionID=@BankTransactionID";
                conn.DataCommand.Parameters.Add("@BankTransactionID", SqlDbType.Int).Value =
                    bankTransactionID;
                return conn.RunCommand(commandText);
            }
        }

        /// <summary>
        /// Banka işlemini ekler, günceller
        /// </summary>
        public static int SetBankTransaction(EBankTransaction bankTransaction)
        {
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                // spAddBankTransaction receives every field of EBankTransaction. Nullable members
                // go through (object)x ?? DBNull.Value: a null CustomerID reaches SQL as NULL,
                // while a CustomerID of 5 is sent as 5.
                const string commandText = "spAddBankTransaction";

                conn.DataCommand.Parameters.Add(
                    "@bankTransactionID", SqlDbType.Int).Value = bankTransaction.BankTransactionID;

                conn.DataCommand.Parameters.Add("@expenceAndIncomeID", SqlDbType.Int).Value =
                   (object)bankTransaction.ExpenceAndIncomeID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@customerID", SqlDbType.Int).Value =
                    (object)bankTransaction.CustomerID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@bankAccountID", SqlDbType.Int).Value =
                    (object)bankTransaction.BankAccountID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@creditCardID", SqlDbType.Int).Value =
                    (object)bankTransaction.CreditCardID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@CheckAndVoucherID", SqlDbType.Int).Value =
                    (object)bankTransaction.CheckAndVoucherId ?? System.DBNull.Value;
                // InstallmentCount is sent as TinyInt, so its value must fit in 0–255.
                conn.DataCommand.Parameters.Add("@InstallmentCount", SqlDbType.TinyInt).Value =
                    (object)bankTransaction.InstallmentCount ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@total", SqlDbType.Money).Value =
                    bankTransaction.Total;
                conn.DataCommand.Parameters.Add("@currency", SqlDbType.Money).Value =
                    bankTransaction.Currency;
                conn.DataCommand.Parameters.Add(
                    "@currencyEntityID", SqlDbType.Int).Value = bankTransaction.CurrencyEntityID;
                conn.DataCommand.Parameters.Add(
                    "@transactionEntityID", SqlDbType.Int).Value = bankTransaction.TransactionEntityID;

                conn.DataCommand.Parameters.Add("@transactionDate", SqlDbType.Date).Value =
                   (object)bankTransaction.TransactionDate ?? System.DBNull.Value;
                // TransactionTime is converted with the ToTimeSpan extension because the parameter
                // is SQL Time.
                conn.DataCommand.Parameters.Add("@transactionTime", SqlDbType.Time).Value =
                    bankTransaction.TransactionTime.ToTimeSpan();
                conn.DataCommand.Parameters.Add("@detail", SqlDbType.VarChar).Value =
                    (object)bankTransaction.Detail ?? System.DBNull.Value;

                // UserID, BranchID, IsDeleted and CompanyID are sent as they are, with no DBNull
                // mapping.
                conn.DataCommand.Parameters.Add("@userID", SqlDbType.Int).Value = bankTransaction.UserID;
                conn.DataCommand.Parameters.Add("@branchID", SqlDbType.Int).Value = bankTransaction.BranchID;
                conn.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = bankTransaction.IsDeleted;
                conn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = bankTransaction.CompanyID;
                // Returns the int that GetDataTableID reads back from the procedure, with no check
                // on its value.
                return conn.GetDataTableID(commandText, CommandType.StoredProcedure);
            }
        }
    }
}
