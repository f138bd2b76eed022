/*
 * Saves one bank credit card through spAddBankCreditCard and returns the integer GetDataTableID
 * yields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LanveRo;

namespace DataAccess.SetBusinnessManager
{
    public class DBankCreditCart
    {
        /// <summary>
        /// Only LastPaymentDay is mapped from null to DBNull. Name, CardNo and Detail are passed as
        /// given, so a null in any of them results in a parameter sent without a value.
        /// AccountCutDay and LastPaymentDay go out as TinyInt, so only values from 0 to 255 fit;
        /// anything else fails when the command runs.
        /// </summary>
        public static int SetBankCreditCard(Model.EBankCreditCard bankCreditCard)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                hasCon.DataCommand.Parameters.Add("@creditCardID", SqlDbType.Int).Value = bankCreditCard.CreditCardID;
                hasCon.DataCommand.Parameters.Add("@bankAccountID", SqlDbType.Int).Value = bankCreditCard.BankAccountID;
                hasCon.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = bankCreditCard.Name;
                hasCon.DataCommand.Parameters.Add("@AccountCutDay", SqlDbType.TinyInt).Value = bankCreditCard.AccountCutDay;
                hasCon.DataCommand.Parameters.Add("@CardNo", SqlDbType.NVarChar).Value = bankCreditCard.CardNo;
                hasCon.DataCommand.Parameters.Add("@lastPaymentDay", SqlDbType.TinyInt).Value = bankCreditCard.LastPaymentDay == null ? (object)DBNull.Value : bankCreditCard.LastPaymentDay;
                hasCon.DataCommand.Parameters.Add("@cardLimit", SqlDbType.Money).Value =bankCreditCard.CardLimit;
                hasCon.DataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = bankCreditCard.Detail;
                hasCon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = bankCreditCard.CompanyID;
                hasCon.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = bankCreditCard.IsDeleted;

                return hasCon.GetDataTableID("spAddBankCreditCard", CommandType.StoredProcedure);

            }
        }
    }
}
