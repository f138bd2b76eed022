/*
 * Saves one bank account through the stored procedure spAddBankAccount on a connection opened for
 * this call and disposed by the using block. It returns the integer that GetDataTableID produces
 * for that call.
 */
using System;
using LanveRo;
using System.Data;
using System.Data.SqlClient;
using Entity = Model;

namespace DataAccess.SetBusinnessManager
{
    public class DBankAccount
    {
        /// <summary>
        /// Optional values (customer, branch number, account number, IBAN, detail) are turned from
        /// null into DBNull.Value. An ADO.NET parameter whose Value is null is sent as if it had
        /// not been supplied, so the procedure would not receive an explicit SQL NULL. BankID,
        /// AccountTypeEntityID, the name and the IDs are passed as they are.
        /// </summary>
        public static int SetBankAccount(Entity.EBankAccount bankAccount)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                string cmd = "spAddBankAccount";    
                hasCon.DataCommand.Parameters.Add("@bankID", SqlDbType.Int).Value = bankAccount.BankID;
                // The (object) cast gives both branches of the conditional a common type; without
                // it DBNull and the nullable ID share none and the line does not compile.
                hasCon.DataCommand.Parameters.Add("@customerID", SqlDbType.Int).Value = bankAccount.CustomerID == null ? (object)DBNull.Value : bankAccount.CustomerID;
                hasCon.DataCommand.Parameters.Add("@accountTypeEntityID", SqlDbType.Int).Value = bankAccount.AccountTypeEntityID;
                hasCon.DataCommand.Parameters.Add("@name", SqlDbType.VarChar).Value = bankAccount.BankAccountName;
                hasCon.DataCommand.Parameters.Add("@branchNo", SqlDbType.VarChar).Value = bankAccount.BranchNo == null ? (object)DBNull.Value : bankAccount.BranchNo;
                hasCon.DataCommand.Parameters.Add("@accountNo", SqlDbType.VarChar).Value = bankAccount.AccountNo == null ? (object)DBNull.Value : bankAccount.AccountNo;
                hasCon.DataCommand.Parameters.Add("@Iban", SqlDbType.VarChar).Value = bankAccount.IBAN == null ? (object)DBNull.Value : bankAccount.IBAN;
                hasCon.DataCommand.Parameters.Add("@detail", SqlDbType.VarChar).Value = bankAccount.Detail == null ? (object)DBNull.Value : bankAccount.Detail;
                hasCon.DataCommand.Parameters.Add("@userID", SqlDbType.Int).Value = bankAccount.UserID;
                hasCon.DataCommand.Parameters.Add("@branchID", SqlDbType.Int).Value = bankAccount.BranchID;
                hasCon.DataCommand.Parameters.Add("@bankAccountID", SqlDbType.Int).Value = bankAccount.BankAccountID;
                hasCon.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = bankAccount.IsDeleted;
                hasCon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = bankAccount.CompanyID;

                // GetDataTableID receives only the procedure name and command type. Every
                // parameter therefore has to be on hasCon.DataCommand before this call.
                return hasCon.GetDataTableID(cmd, CommandType.StoredProcedure);
            }
        }
    }
}
