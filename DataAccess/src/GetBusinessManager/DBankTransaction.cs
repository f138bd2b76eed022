/*
 * Loads bank transactions through the stored procedure spBankTransaction, using the fields of a
 * template EBankTransaction as filters, and maps each returned row into a new EBankTransaction.
 * ListBankTransaction does all the work. GetBankTransactionID reuses it and keeps only the first
 * row, so both take the same filters and get the same row order. Each call opens its own
 * connection, and the using block disposes it before the list is returned.
 */
using LanveRo;
using Model;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataAccess.GetBusinessManager
{
    public class DBankTransaction
    {
        /// <summary>
        /// Returns null when the procedure finds no matching transaction; otherwise the first row.
        /// </summary>
        public static EBankTransaction GetBankTransactionID(EBankTransaction bankTransaction)
        { return ListBankTransaction(bankTransaction).FirstOrDefault(); }

        /// <summary>
        /// Every filter field of the argument is sent exactly as it is. What a value such as 0 or a
        /// false IsDate means is decided inside spBankTransaction, not here. A null argument throws
        /// at the first parameter.
        /// </summary>
        public static List<EBankTransaction> ListBankTransaction(EBankTransaction eBankTransaction)
        {
            // Stays empty when the procedure returns no rows, so callers get an empty list rather
            // than null.
            var list = new List<EBankTransaction>();
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                cnn.DataCommand.Parameters.Add("@BankTransactionID", SqlDbType.Int).Value = eBankTransaction.BankTransactionID;
                cnn.DataCommand.Parameters.Add("@BankAccountID", SqlDbType.Int).Value = eBankTransaction.BankAccountID;
                cnn.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = eBankTransaction.CustomerID;
                cnn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eBankTransaction.UserID;
                cnn.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eBankTransaction.BranchID;
                // The property TransactionEntityID is sent under the shorter name @TransEntityID.
                // These names must match the procedure's parameters, not the model's properties.
                cnn.DataCommand.Parameters.Add("@TransEntityID", SqlDbType.Int).Value = eBankTransaction.TransactionEntityID;
                // IsDate is sent as the @IsQuery bit. Renaming either side breaks the call without
                // any compile-time error.
                cnn.DataCommand.Parameters.Add("@IsQuery", SqlDbType.Bit).Value = eBankTransaction.IsDate;
                // Both dates are always sent, even when the range is off, so they must hold values
                // SQL date accepts.
                cnn.DataCommand.Parameters.Add("@DateStart", SqlDbType.Date).Value = eBankTransaction.StartDate;
                cnn.DataCommand.Parameters.Add("@DateFinish", SqlDbType.Date).Value = eBankTransaction.FinishDate;
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eBankTransaction.CompanyID;

                // The column names read below must match what spBankTransaction returns, or the
                // indexer throws.
                var dr = cnn.GetDataReader("spBankTransaction", CommandType.StoredProcedure);
                // Rows are mapped while the connection is still open. The reader cannot be used
                // after the using block ends.
                while (dr.Read())
                {
                    EBankTransaction item = new EBankTransaction();
                    item.BankAccountID = dr["BankAccountID"].ToInt32();
                    item.PosAccountName = dr["PosAccountName"].ToString();
                    item.CustomerName = dr["CustomerName"].ToString();
                    item.ExpenseCash = dr["ExpenseCash"].ToDouble();
                    item.ExpensePercent = dr["ExpensePercent"].ToDouble();
                    item.PaymentDay = dr["PaymentDay"].ToInt32();
                    item.MoneyIn = dr["MoneyIn"].ToDouble();
                    item.MoneyOut = dr["MoneyOut"].ToDouble();
                    item.Balance = dr["Balance"].ToDouble();
                    item.Total = dr["Total"].ToDouble();
                    item.ExpenseTotal = dr["ExpenseTotal"].ToDouble();
                    item.Currency = dr["Currency"].ToDouble();
                    item.CurrencyEntityID = dr["CurrencyEntityID"].ToInt32();
                    item.TransactionDate = dr["TransactionDate"].ToDateTime();
                    item.TransactionTime = dr["TransactionTime"].ToString();
                    item.Detail = dr["Detail"].ToString();
                    // Direct casts such as (int) and (string) throw InvalidCastException if the
                    // column is NULL, so these columns must always hold values.
                    item.BankTransactionID = (int)dr["BankTransactionID"];
                    item.CustomerID = dr["CustomerID"].ToInt32();
                    item.PosID = dr["PosID"].ToInt32();
                    // InstallmentCount is read through ToByte, so the model keeps it as a byte and
                    // not as an int.
                    item.InstallmentCount = dr["InstallmentCount"].ToByte();
                    item.TransactionEntityID = (int)dr["TransactionEntityID"];
                    // Reads the column BankTransactionEntityName into TransactionEntityName.
                    // Column and property names differ here, so the property name cannot be used
                    // as the column key.
                    item.TransactionEntityName = dr["BankTransactionEntityName"].ToString();
                    item.UserID = (int)dr["UserID"];
                    item.BranchID = (int)dr["BranchID"];
                    item.CompanyID = (int)dr["CompanyID"];
                    item.UserName = (string)dr["UserName"];
                    item.BranchName = (string)dr["BranchName"];
                    item.CurrencyEntityName = (string)dr["CurrencyEntityName"];
                    item.PosAccountID = dr["PosAccountID"].ToInt32();
                    item.BankAccountName = dr["BankAccountName"].ToString();
                    // The column names CreditCardAccountCutDay, CreditCardLimit and
                    // CreditCardPaymentDay map to differently named properties:
                    // CreditAccountCutDay, CreditCardLastLimit and CreditCardLastPaymentDay.
                    item.CreditAccountCutDay = dr["CreditCardAccountCutDay"].ToInt32();
                    item.CheckAndVoucherId = dr["CheckAndVoucherId"].ToInt32();
                    item.CreatedDate = dr["CreatedDate"].ToDateTime();
                    item.CreditCardID = dr["CreditCardID"].ToInt32();
                    item.CreditCardLastLimit = dr["CreditCardLimit"].ToDouble();
                    item.CreditCardLastPaymentDay = dr["CreditCardPaymentDay"].ToInt32();
                    item.CreditCardName = dr["CreditCardName"].ToString();
                    item.CreditCardNo = dr["CreditCardCardNo"].ToString();
                    item.ExpenceAndIncomeID = dr["ExpenceAndIncomeID"].ToInt32();
                    item.IsDeleted = dr["IsDeleted"].ToBoolean();
                    // Marks the item as loaded from the database.
                    item.IsAddedServer = true;
                    list.Add(item);
                }
            }

            // Rows keep the order spBankTransaction returned them in. GetBankTransactionID depends
            // on that order when it picks the first one.
            return list;
        }

    }
}
