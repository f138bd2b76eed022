/*
 * Handles POS accounts in two ways. One method saves an account through spAddBankPosAccount and
 * wraps the resulting ID in an EBankPosAccountPack; the other removes an account row by ID with a
 * direct SQL statement.
 */
using System;
using System.Linq;
using LanveRo;
using System.Data;
using System.Data.SqlClient;
using Entity = Model;
using Model.ReturnLists;

namespace DataAccess.SetBusinnessManager
{
    public class DBankPosAccount
    {
        /// <summary>
        /// The pack is created before the connection opens, and only its BankPosAccountID is set;
        /// any other members keep their default values.
        /// </summary>
        public static EBankPosAccountPack SetBankPosAccount(Entity.EBankPosAccount bankPosAccount)
        {
                EBankPosAccountPack eBankPosAccountPack = new EBankPosAccountPack();
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                string cmd = "spAddBankPosAccount";
                hasCon.DataCommand.Parameters.Add("@posAccountID", SqlDbType.Int).Value = bankPosAccount.PosAccountID;
                hasCon.DataCommand.Parameters.Add("@bankAccountID", SqlDbType.Int).Value = bankPosAccount.BankAccountID;
                hasCon.DataCommand.Parameters.Add("@posID", SqlDbType.Int).Value = bankPosAccount.PosID;
                hasCon.DataCommand.Parameters.Add("@ExpenseCash", SqlDbType.Money).Value = bankPosAccount.ExpenceCash;
                hasCon.DataCommand.Parameters.Add("@expensePercent", SqlDbType.Float).Value = bankPosAccount.ExpensePercent;
                // A null PaymentDay becomes DBNull; otherwise it is sent as TinyInt, so it has to
                // lie between 0 and 255.
                hasCon.DataCommand.Parameters.Add("@paymentDay", SqlDbType.TinyInt).Value = bankPosAccount.PaymentDay == null ? (object)DBNull.Value : bankPosAccount.PaymentDay;
                hasCon.DataCommand.Parameters.Add("@Detail", SqlDbType.VarChar).Value = bankPosAccount.Detail;
                hasCon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.VarChar).Value = bankPosAccount.CompanyID;
                int v= hasCon.GetDataTableID(cmd, CommandType.StoredProcedure);
                eBankPosAccountPack.BankPosAccountID = v;
                return eBankPosAccountPack;
            }
        }
        /// <summary>
        /// Removes the row outright, unlike DFloor and DTable, which only set IsDeleted.
        /// RunCommand's result is discarded, so the caller cannot tell whether any row matched the
        /// ID.
        /// </summary>
        public static void SetDeleteBankPosAccount(int bankPosAccountID)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                // The ID goes in as the @PosAccountID parameter rather than being pasted into the
                // SQL text.
                string cmd = "Delete from BankPosAccount where PosAccountID=@PosAccountID";
                hasCon.DataCommand.Parameters.Add("@PosAccountID", SqlDbType.Int).Value = bankPosAccountID;

                hasCon.RunCommand(cmd);
            }
        }
    }
}
