/*
 * Reads employee data for one company. Lists of employees, departments, groups, salary movements,
 * leave permits and monthly scores come back as DataTables, while single salary and permit records
 * are mapped by hand into entity objects. Most list queries share one filter in which an ID of
 * zero means no filter on that column. The single salary reader also pulls its linked bank
 * transaction through DBankTransaction, so one call can run a second query.
 */
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DEmployee
    {
       

        /// <summary>
        /// An EmployeeID of zero returns every employee of the company. For example, CompanyID 3
        /// with EmployeeID 0 lists all of company 3, while EmployeeID 12 narrows the result to that
        /// employee's row.
        /// </summary>
        public static DataTable GetEmployee(EEmployee employee)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = employee.CompanyID;
                c.DataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = employee.EmployeeID;

                // The (@EmployeeID=0 OR @EmployeeID=EmployeeID) test lets one statement serve both
                // the full list and the single lookup, so 0 can never select an employee whose ID
                // is 0.
                const string sql = "Select * from ViewEmployee WHERE CompanyID=@CompanyID AND (@EmployeeID=0 OR @EmployeeID=EmployeeID)";
                return c.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Uses the same zero-means-all filter on DepartmentID: 0 returns every department of the
        /// company.
        /// </summary>
        public static DataTable GetEmployeeDepartment(EEmployeeDepartment eEmployeeDepartment)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eEmployeeDepartment.CompanyID;
                c.DataCommand.Parameters.Add("@DepartmentID", SqlDbType.Int).Value = eEmployeeDepartment.DepartmentID;

                const string sql = "Select * from EmployeeDepartment WHERE CompanyID=@CompanyID AND (@DepartmentID=0 OR @DepartmentID=DepartmentID)";
                return c.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Uses the same pattern for groups: a GroupID of 0 lists all groups of the company.
        /// </summary>
        public static DataTable GetEmployeeGroup(EEmployeeGroup eEmployeeGroup)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eEmployeeGroup.CompanyID;
                c.DataCommand.Parameters.Add("@GroupID", SqlDbType.Int).Value = eEmployeeGroup.GroupID;

                const string sql = "Select * from EmployeeGroup WHERE CompanyID=@CompanyID AND (@GroupID=0 OR @GroupID=GroupID)";
                return c.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Lists salary movements from ViewEmployeeSalary. An EmployeeID of 0 returns the movements
        /// of every employee in the company.
        /// </summary>
        public static DataTable GetEmployeeSalary(EEmployeeSalary eEmployeeSalary)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eEmployeeSalary.CompanyID;
                c.DataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = eEmployeeSalary.EmployeeID;

                const string sql = "Select * from ViewEmployeeSalary WHERE CompanyID=@CompanyID AND (@EmployeeID=0 OR @EmployeeID=EmployeeID)";
                return c.GetDataTable(sql);
            }
        }
        /// <summary>
        /// Loads one EmployeeSalary row by SalaryID. If no row matches, the returned object keeps
        /// its default values and no bank transaction lookup happens.
        /// </summary>
        public static EEmployeeSalary GetEmployeeSalary(int salaryID)
        {
            var eEmployeeSalary = new EEmployeeSalary();
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@SalaryID", SqlDbType.Int).Value = salaryID;
                var dr = c.GetDataReader("Select * from EmployeeSalary WHERE SalaryID=@SalaryID");
                while (dr.Read())
                {
                    eEmployeeSalary.SalaryID = dr["SalaryID"].ToInt32();
                    eEmployeeSalary.Receivable = dr["Receivable"].ToDouble();
                    eEmployeeSalary.Debt = dr["Debt"].ToDouble();
                    eEmployeeSalary.Detail = dr["Detail"].ToString();
                    eEmployeeSalary.TransactionDate = dr["TransactionDate"].ToDateTime();
                    eEmployeeSalary.TransactionTypeEntityID = dr["TransactionTypeEntityID"].ToInt32();
                    eEmployeeSalary.UserID = dr["UserID"].ToInt32();
                    eEmployeeSalary.BranchID = dr["BranchID"].ToInt32();
                    eEmployeeSalary.CompanyID = dr["CompanyID"].ToInt32();
                    eEmployeeSalary.IsActive = dr["IsActive"].ToBoolean();
                    eEmployeeSalary.EmployeeID = dr["EmployeeID"].ToInt32();
                    eEmployeeSalary.BankTransactionID = dr["BankTransactionID"].ToInt32();
                    // A BankTransactionID of zero or below leaves BankTransaction null. Otherwise
                    // the movement is fetched by ID, passing IsDate false and a zero CustomerID
                    // and BankAccountID, so only CompanyID and BankTransactionID carry a value.
                    eEmployeeSalary.BankTransaction = eEmployeeSalary.BankTransactionID.ToInt32() <= 0 ? null 
                        : DBankTransaction.GetBankTransactionID(new EBankTransaction {CompanyID = eEmployeeSalary.CompanyID,
                        IsDate=false, CustomerID=0, BankAccountID=0, BankTransactionID=eEmployeeSalary.BankTransactionID});
                }
                return eEmployeeSalary;
            }
        }

        /// <summary>
        /// Lists leave permits from ViewEmployeePermit, using the same zero-means-all test on
        /// EmployeeID.
        /// </summary>
        public static DataTable GetListEmployeePermit(EEmployeePermit eEmployeePermit)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eEmployeePermit.CompanyID;
                c.DataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = eEmployeePermit.EmployeeID;

                const string sql = "Select * from ViewEmployeePermit WHERE CompanyID=@CompanyID AND (@EmployeeID=0 OR EmployeeID=@EmployeeID)";
                return c.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Loads one EmployeePermit by PermitID. With no match the object keeps its default values;
        /// with several matches it holds the last row's values.
        /// </summary>
        public static EEmployeePermit GetEmployeePermit(int permitID)
        {
            var eEmployeePermit = new EEmployeePermit();
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                c.DataCommand.Parameters.Add("@PermitID", SqlDbType.Int).Value = permitID;
                var dr = c.GetDataReader("Select * from EmployeePermit WHERE PermitID=@PermitID");
                while (dr.Read())
                {
                    eEmployeePermit.PermitID = dr["PermitID"].ToInt32();
                    eEmployeePermit.Detail = dr["Detail"].ToString();
                    eEmployeePermit.StartDate = dr["StartDate"].ToDateTime();
                    eEmployeePermit.FinishDate = dr["FinishDate"].ToDateTime();
                    eEmployeePermit.TransactionEntityID = dr["TransactionEntityID"].ToInt32();
                    eEmployeePermit.UserID = dr["UserID"].ToInt32();
                    eEmployeePermit.BranchID = dr["BranchID"].ToInt32();
                    eEmployeePermit.CompanyID = dr["CompanyID"].ToInt32();
                    eEmployeePermit.EmployeeID = dr["EmployeeID"].ToInt32();
                }
                return eEmployeePermit;
            }
        }

        /// <summary>
        /// Returns the score rows of one month of one year, leaving out rows flagged IsDeleted.
        /// With EmployeeID 0 it lists every employee of the company for that month; any other ID
        /// limits the result to that employee.
        /// </summary>
        public static DataTable GetListEmployeeScore(EEmployeeScore score)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string sql = @"Select * from ViewEmployeeScore
                               WHERE Year=@Year
                                     AND Month=@Month
                                     AND (@EmployeeID=0 OR EmployeeID=@EmployeeID)
                                     AND IsDeleted=0
                                     AND CompanyID=@CompanyID";
                // The parameters can be added after the SQL text is built, because the text is
                // only handed over when GetDataTable runs.
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = score.CompanyID;
                c.DataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = score.EmployeeID;
                c.DataCommand.Parameters.Add("@Year", SqlDbType.Int).Value = score.Year;
                c.DataCommand.Parameters.Add("@Month", SqlDbType.Int).Value = score.Month;
                return c.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Unlike GetListEmployeeScore, this takes no month and has no zero shortcut. It returns
        /// all non-deleted score rows of one employee for the whole year, and EmployeeID 0 matches
        /// only rows whose EmployeeID is 0.
        /// </summary>
        public static DataTable GetEmployeeScore(EEmployeeScore score)
        {
            using (var c = new HasSQLConnection(Security.HasConnStr))
            {
                const string sql = @"Select * from ViewEmployeeScore
                               WHERE Year=@Year
                                     AND EmployeeID=@EmployeeID
                                     AND IsDeleted=0
                                     AND CompanyID=@CompanyID";
                c.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = score.CompanyID;
                c.DataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = score.EmployeeID;
                c.DataCommand.Parameters.Add("@Year", SqlDbType.Int).Value = score.Year;
                return c.GetDataTable(sql);
            }
        }
    }
}
