/*
 * Serves safe reports and income and expense records. The list readers pass company, branch, user
 * and date filters into SQL table functions or stored procedures and return DataTables.
 * GetIncomeAndExpence(int) maps a single record and calls GetIncomeAndExpenceBankTrans, which in
 * turn asks DBankTransaction for the linked bank movement, so one lookup runs several queries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DSafe
    {
        /// <summary>
        /// Reads fonkGetSafe, a table-valued function whose six arguments follow the order written
        /// in the SQL text. The parameters are bound by name, so the order of the Add calls does
        /// not matter.
        /// </summary>
        public static DataTable GetSafe(int companyID, int branchid, int userid, int currencyID, DateTime dtstart, DateTime dtfinish)
        {
            using (HasSQLConnection c = new HasSQLConnection(Security.HasConnStr))
            {
                const string getSafeSql = "Select * from [dbo].[fonkGetSafe](@CompanyID, @BranchID, @UserID,@CurrencyID,@StartDate,@FinishDate)";
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                c.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = branchid;
                c.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userid;
                c.DataCommand.Parameters.Add("@CurrencyID", SqlDbType.Int).Value = currencyID;
                // Both bounds are sent as SqlDbType.Date, so only their date parts reach the
                // function.
                c.DataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = dtstart.ToShortDate();
                c.DataCommand.Parameters.Add("@FinishDate", SqlDbType.Date).Value = dtfinish.ToDateTime();
                return c.GetDataTable(getSafeSql);
            }
        }

        /// <summary>
        /// Calls the spSafeTotals stored procedure with user, branch, company and a date range.
        /// Unlike GetSafe it takes no currency, and the DateTime values are bound unchanged with
        /// the Date type.
        /// </summary>
        public static DataTable GetSafeTotals(int userID, int branchID, int companyID, DateTime dtStart, DateTime dtFinish)
        {
            using (HasSQLConnection c = new HasSQLConnection(Security.HasConnStr))
            {
                string query = "spSafeTotals";
                c.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                c.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = branchID;
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                c.DataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = dtStart;
                c.DataCommand.Parameters.Add("@FinishDate", SqlDbType.Date).Value = dtFinish;
                return c.GetDataTable(query, CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Uses the same filters as GetSafeTotals but reads them through the fonkGetSafeReport
        /// table function with a plain SELECT.
        /// </summary>
        public static DataTable GetSafeReport(int userID, int branchID, int companyID, DateTime dtStart, DateTime dtFinish)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string query = "Select * from [dbo].[fonkGetSafeReport] (@CompanyID, @BranchID, @UserID,@StartDate,@FinishDate)";
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                c.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = branchID;
                c.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                c.DataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = dtStart;
                c.DataCommand.Parameters.Add("@FinishDate", SqlDbType.Date).Value = dtFinish;
                return c.GetDataTable(query);
            }
        }

        /// <summary>
        /// Lists the non-deleted income and expense cards of one company.
        /// </summary>
        public static DataTable GetIncomeAndExpenceCard(EIncomeAndExpenceCard eIncomeAndExpenceCard)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eIncomeAndExpenceCard.CompanyID;
                return c.GetDataTable("select * from ViewIncomeAndExpenceCard where IsDeleted=0 and CompanyID=@CompanyID");
            }
        }

        public static DataTable GetIncomeAndExpence(EIncomeAndExpence eIncomeAndExpence)
        {
            using (HasSQLConnection c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eIncomeAndExpence.CompanyID;
                return c.GetDataTable("select * from ViewIncomeAndExpence where IsDeleted=0 and CompanyID=@CompanyID");
            }
        }

        /// <summary>
        /// Loads one income or expense entry by ID. A deleted or unknown ID returns an object with
        /// default values and skips the bank transaction lookup.
        /// </summary>
        public static EIncomeAndExpence GetIncomeAndExpence(int _incomeAndExpenceID)
        {
            var _incomeAndExpence = new EIncomeAndExpence();
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@IncomeAndExpenceID", SqlDbType.Int).Value = _incomeAndExpenceID;
                var dr = c.GetDataReader("select * from ViewIncomeAndExpence where IsDeleted=0 and IncomeAndExpenceID=@IncomeAndExpenceID");
                while (dr.Read())
                {
                    _incomeAndExpence.IncomeAndExpenceCardID = dr["IncomeAndExpenceCardID"].ToInt32();
                    _incomeAndExpence.IncomeAndExpenceID = dr["IncomeAndExpenceID"].ToInt32();
                    _incomeAndExpence.TransactionDate = dr["TransactionDate"].ToDateTime();
                    _incomeAndExpence.Total = dr["Total"].ToDouble();
                    _incomeAndExpence.Detail = dr["Detail"].ToString();
                    // Runs a further query on its own connection for the bank movement tied to
                    // this entry, while the outer reader is still open.
                    _incomeAndExpence.EBankTransaction = GetIncomeAndExpenceBankTrans(_incomeAndExpenceID);
                }
                return _incomeAndExpence;
            }
        }


        /// <summary>
        /// Finds the BankTransaction row whose ExpenceAndIncomeID equals the given ID, then fetches
        /// the full movement through DBankTransaction using that row's CompanyID and
        /// BankTransactionID.
        /// </summary>
        public static EBankTransaction GetIncomeAndExpenceBankTrans(int _incomeAndExpenceID)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@IncomeAndExpenceID", SqlDbType.Int).Value = _incomeAndExpenceID;
                var dr = c.GetDataRow("select CompanyID,BankTransactionID from BankTransaction WHERE ExpenceAndIncomeID=@IncomeAndExpenceID");
                // dr[0] and dr[1] follow the column order of the SELECT list: CompanyID first,
                // then BankTransactionID.
                var companyID = dr[0].ToInt32();
                var bankTransID = dr[1].ToInt32();
                // Only CompanyID and BankTransactionID carry a value here; IsDate is false, and
                // CustomerID and BankAccountID are 0. This is the same shape that
                // GetEmployeeSalary builds.
                var bankTrans = new EBankTransaction
                {
                    CompanyID = companyID,
                    IsDate = false,
                    CustomerID = 0,
                    BankAccountID = 0,
                    BankTransactionID = bankTransID
                };
                return DBankTransaction.GetBankTransactionID(bankTrans);
            }
        }
    }
}
