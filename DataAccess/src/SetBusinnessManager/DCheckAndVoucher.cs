/*
 * Saves a check-and-voucher record by handing every field of ECheckAndVoucher to the
 * spAddCheckAndVoucher stored procedure on a fresh HasSQLConnection. The int that GetDataTableID
 * reads back is returned unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;
namespace DataAccess.SetBusinnessManager
{
    public class DCheckAndVoucher
    {

        /// <summary>
        /// Adds one parameter per field to the connection's command. IDs, text and dates that are
        /// null become DBNull. CurrencyValue, Debt and Receivable are sent as values in every case,
        /// with no null mapping.
        /// </summary>
        public static int SetCheckAndVoucher(ECheckAndVoucher checkAndVoucher)
        {
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                const string commandText = "spAddCheckAndVoucher";


                conn.DataCommand.Parameters.Add("@CheckAndVoucherID", SqlDbType.Int).Value = checkAndVoucher.CheckAndVoucherID;

                // CustomerID and CiroCustomerID are mapped independently, so either one can be
                // NULL while the other carries a value.
                conn.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = (object)checkAndVoucher.CustomerID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@CiroCustomerID", SqlDbType.Int).Value = (object)checkAndVoucher.CiroCustomerID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@BankAccountID", SqlDbType.Int).Value = (object)checkAndVoucher.BankAccountID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@RecordTypeID", SqlDbType.Int).Value = (object)checkAndVoucher.RecordTypeID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@LocationID", SqlDbType.Int).Value = (object)checkAndVoucher.LocationID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@StatusID", SqlDbType.Int).Value = (object)checkAndVoucher.StatusID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@CurrencyID", SqlDbType.Int).Value = (object)checkAndVoucher.CurrencyID ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@CurrencyValue", SqlDbType.Money).Value = checkAndVoucher.CurrencyValue;

                // DocumentNumber and Detail are NVarChar parameters with no size given, so each
                // parameter's length follows the string value it is given.
                conn.DataCommand.Parameters.Add("@DocumentNumber", SqlDbType.NVarChar).Value = (object)checkAndVoucher.DocumentNumber ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = (object)checkAndVoucher.Detail ?? System.DBNull.Value;

                // Each of the three dates may be null on its own; for example, a null PromiseDate
                // reaches the procedure as SQL NULL while RecordDate and PaymentDate keep their
                // values.
                conn.DataCommand.Parameters.Add("@RecordDate", SqlDbType.Date).Value = (object)checkAndVoucher.RecordDate ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@PaymentDate", SqlDbType.Date).Value = (object)checkAndVoucher.PaymentDate ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@PromiseDate", SqlDbType.Date).Value = (object)checkAndVoucher.PromiseDate ?? System.DBNull.Value;
                conn.DataCommand.Parameters.Add("@Debt", SqlDbType.Money).Value = checkAndVoucher.Debt;
                conn.DataCommand.Parameters.Add("@Receivable", SqlDbType.Money).Value = checkAndVoucher.Receivable;
                conn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = checkAndVoucher.UserID;
                conn.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = checkAndVoucher.BranchID;
                conn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = checkAndVoucher.CompanyID;
                conn.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = checkAndVoucher.IsDeleted;
                // Runs spAddCheckAndVoucher as a stored procedure. Its int result goes back to the
                // caller with no check for zero or negative values.
                var returnID = conn.GetDataTableID(commandText, CommandType.StoredProcedure);


                return returnID;

            }
        }




    }
}
