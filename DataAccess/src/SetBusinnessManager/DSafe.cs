/*
 * Writes income and expense data. SetIncomeAndExpenceCard saves a card with its name and expense
 * flag, and SetIncomeAndExpence saves one transaction that may point at such a card.
 * SetDeleteIncomeAndExpence soft-deletes a transaction together with its linked bank transactions
 * in one batch. The two save methods run stored procedures and return the integer that
 * GetDataTableID yields.
 */
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DSafe
    {
        public static int SetIncomeAndExpenceCard(EIncomeAndExpenceCard iec)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                cnn.DataCommand.Parameters.Add("@IncomeAndExpenceCardID", SqlDbType.Int).Value = iec.IncomeAndExpenceCardID;
                cnn.DataCommand.Parameters.Add("@CardName", SqlDbType.NVarChar).Value = iec.CardName;
                // The model property IsExpence is bound to the procedure's @IsExpense parameter as
                // a Bit.
                cnn.DataCommand.Parameters.Add("@IsExpense", SqlDbType.Bit).Value = iec.IsExpence;
                cnn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = iec.UserID;
                cnn.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = iec.BranchID;
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = iec.CompanyID;
                cnn.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Int).Value = iec.IsDeleted;
                return cnn.GetDataTableID("spAddIncomeAndExpenceCard", CommandType.StoredProcedure);
            }
        }

        public static int SetIncomeAndExpence(EIncomeAndExpence iec)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                cnn.DataCommand.Parameters.Add("@IncomeAndExpenceID", SqlDbType.Int).Value = iec.IncomeAndExpenceID;
                // Optional values are boxed and replaced by DBNull.Value when null, because a null
                // parameter Value is not sent as SQL NULL. For example, a transaction with no card
                // reaches the procedure with a NULL card ID.
                cnn.DataCommand.Parameters.Add("@IncomeAndExpenceCardID", SqlDbType.Int).Value = (object)iec.IncomeAndExpenceCardID ?? System.DBNull.Value;
                cnn.DataCommand.Parameters.Add("@Total", SqlDbType.Money).Value = iec.Total;
                cnn.DataCommand.Parameters.Add("@TransactionEntityID", SqlDbType.Int).Value = iec.TransactionEntityID;
                cnn.DataCommand.Parameters.Add("@TransactionDate", SqlDbType.Date).Value = (object)iec.TransactionDate ?? System.DBNull.Value;
                // TransactionTime has no null fallback and is converted to a TimeSpan to match the
                // Time parameter type.
                cnn.DataCommand.Parameters.Add("@TransactionTime", SqlDbType.Time).Value = iec.TransactionTime.ToTimeSpan();
                cnn.DataCommand.Parameters.Add("@Detail", SqlDbType.VarChar).Value = (object)iec.Detail ?? System.DBNull.Value;
                cnn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = iec.UserID;
                cnn.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = iec.BranchID;
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = iec.CompanyID;
                cnn.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Int).Value = iec.IsDeleted;
                return cnn.GetDataTableID("spAddIncomeAndExpence", CommandType.StoredProcedure);
            }
        }

        public static void SetDeleteIncomeAndExpence(int ieid)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                // Both updates run in one batch with the same ID. They flag the IncomeAndExpence
                // row and any BankTransaction rows whose ExpenceAndIncomeID points at it; no rows
                // are removed.
                const string command = @"UPDATE IncomeAndExpence set IsDeleted=1 where IncomeAndExpenceID=@IncomeAndExpenceID
                              UPDATE BankTransaction set IsDeleted=1 where ExpenceAndIncomeID=@IncomeAndExpenceID";
                cnn.DataCommand.Parameters.Add("@IncomeAndExpenceID", SqlDbType.Int).Value = ieid;
                cnn.RunCommand(command);
            }
        }
    }
}
