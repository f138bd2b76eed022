/*
 * Saves employee records (the employee, groups, departments, salary entries, permits and monthly
 * scores) through stored procedures and returns an int from each. Every method follows the same
 * steps. It opens its own HasSQLConnection with Security.HasConnStr. It fills named parameters on
 * that connection's DataCommand from one model object. It then returns what GetDataTableID yields
 * for the named procedure. Null model members are sent as DBNull.Value so the procedure receives
 * SQL NULL. The methods share no state beyond the connection string, and only SetEmployeeSalary
 * calls out to another save (DBankTransaction.SetBankTransaction) before running its own
 * procedure.
 */
namespace DataAccess.SetBusinnessManager
{
    using LanveRo;
    using Model;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Holds only static methods, so callers use it without an instance and nothing carries over
    /// from one call to the next.
    /// </summary>
    public class DEmployee
    {
        public static int SetEmployee(EEmployee employee)
        {
            // The using block disposes the connection when the method returns, whether by the
            // return statement or by an exception from GetDataTableID.
            using (HasSQLConnection connection = new HasSQLConnection(Security.HasConnStr))
            {
                // Parameters go onto the command owned by this connection, which GetDataTableID
                // then runs. Adding them to a different SqlCommand would leave the procedure
                // without its arguments.
                SqlCommand dataCommand = connection.DataCommand;
                // EmployeeID is passed straight through with no null mapping, unlike the optional
                // fields below.
                dataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = employee.EmployeeID;
                // The cast to object lets ?? mix a string with DBNull. A null Tc becomes SQL NULL,
                // while an empty string is still sent as an empty string. A parameter whose Value
                // is plain null would not be sent at all, so the mapping keeps the procedure from
                // seeing it as missing.
                dataCommand.Parameters.Add("@Tc", SqlDbType.NVarChar).Value = (object)employee.Tc ?? DBNull.Value;
                dataCommand.Parameters.Add("@Code", SqlDbType.NVarChar).Value = (object)employee.Code ?? DBNull.Value;
                dataCommand.Parameters.Add("@CardNo", SqlDbType.NVarChar).Value = (object)employee.CardNo ?? DBNull.Value;
                dataCommand.Parameters.Add("@RegistrationNumber", SqlDbType.NVarChar).Value = (object)employee.RegistrationNumber ?? DBNull.Value;
                dataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = (object)employee.Name ?? DBNull.Value;
                dataCommand.Parameters.Add("@SurName", SqlDbType.NVarChar).Value = (object)employee.SurName ?? DBNull.Value;
                dataCommand.Parameters.Add("@SSKNo", SqlDbType.NVarChar).Value = (object)employee.SSKNo ?? DBNull.Value;
                // For nullable value types, the ternary picks DBNull.Value when there is no value
                // and otherwise boxes the unwrapped number. For example, GorupID null sends NULL
                // and GorupID 3 sends 3. Both branches are cast to object so the conditional has
                // one type.
                dataCommand.Parameters.Add("@GorupID", SqlDbType.Int).Value = ((employee.GorupID == null))? DBNull.Value : ((object)employee.GorupID.Value);
                dataCommand.Parameters.Add("@DeparmentID", SqlDbType.Int).Value = ((employee.DeparmentID == null))? DBNull.Value : ((object)employee.DeparmentID.Value);
                dataCommand.Parameters.Add("@GenderID", SqlDbType.Int).Value = ((employee.GenderID == null))? DBNull.Value : ((object)employee.GenderID.Value);
                // Salary amounts are typed as Money, so the value must fit SQL Server's money
                // range and scale when the command runs.
                dataCommand.Parameters.Add("@MonthlySalary", SqlDbType.Money).Value = ((employee.MonthlySalary == null))? DBNull.Value : ((object)employee.MonthlySalary.Value);
                dataCommand.Parameters.Add("@DailySalary", SqlDbType.Money).Value = ((employee.DailySalary == null))? DBNull.Value : ((object)employee.DailySalary.Value);
                // SqlDbType.Date keeps only the calendar date, so any time of day on JobStartDate
                // or JobFinishDate is not stored.
                dataCommand.Parameters.Add("@JobStartDate", SqlDbType.Date).Value = ((employee.JobStartDate == null))? DBNull.Value : ((object)employee.JobStartDate.Value);
                dataCommand.Parameters.Add("@JobFinishDate", SqlDbType.Date).Value = ((employee.JobFinishDate == null))? DBNull.Value : ((object)employee.JobFinishDate.Value);
                dataCommand.Parameters.Add("@Mother", SqlDbType.NVarChar).Value = (object)employee.Mother ?? DBNull.Value;
                dataCommand.Parameters.Add("@Father", SqlDbType.NVarChar).Value = (object)employee.Father ?? DBNull.Value;
                dataCommand.Parameters.Add("@MotherPhone", SqlDbType.NVarChar).Value = (object)employee.MotherPhone ?? DBNull.Value;
                dataCommand.Parameters.Add("@FarherPhone", SqlDbType.NVarChar).Value = (object)employee.FarherPhone ?? DBNull.Value;
                // BrotherCount uses the same null-to-DBNull mapping, so an unknown count is stored
                // as NULL rather than 0.
                dataCommand.Parameters.Add("@BrotherCount", SqlDbType.Int).Value = ((employee.BrotherCount == null))? DBNull.Value : ((object)employee.BrotherCount.Value);
                dataCommand.Parameters.Add("@EducationStatusID", SqlDbType.Int).Value = ((employee.EducationStatusID == null))? DBNull.Value : ((object)employee.EducationStatusID.Value);
                dataCommand.Parameters.Add("@MaritalStatusID", SqlDbType.Int).Value = ((employee.MaritalStatusID == null))? DBNull.Value : ((object)employee.MaritalStatusID.Value);
                dataCommand.Parameters.Add("@BloodGroupID", SqlDbType.Int).Value = ((employee.BloodGroupID == null))? DBNull.Value : ((object)employee.BloodGroupID.Value);
                dataCommand.Parameters.Add("@Diseases", SqlDbType.NVarChar).Value = (object)employee.Diseases ?? DBNull.Value;
                dataCommand.Parameters.Add("@PlaceOfBirth", SqlDbType.NVarChar).Value = (object)employee.PlaceOfBirth ?? DBNull.Value;
                dataCommand.Parameters.Add("@PlaceOfDate", SqlDbType.Date).Value = ((employee.PlaceOfDate == null))? DBNull.Value : ((object)employee.PlaceOfDate.Value);
                dataCommand.Parameters.Add("@DriverLicense", SqlDbType.NVarChar).Value = (object)employee.DriverLicense ?? DBNull.Value;
                dataCommand.Parameters.Add("@DriverLicenseNumber", SqlDbType.NVarChar).Value = (object)employee.DriverLicenseNumber ?? DBNull.Value;
                dataCommand.Parameters.Add("@Phone", SqlDbType.NVarChar).Value = (object)employee.Phone ?? DBNull.Value;
                dataCommand.Parameters.Add("@TwoPhone", SqlDbType.NVarChar).Value = (object)employee.TwoPhone ?? DBNull.Value;
                dataCommand.Parameters.Add("@Email", SqlDbType.NVarChar).Value = (object)employee.Email ?? DBNull.Value;
                dataCommand.Parameters.Add("@CityID", SqlDbType.Int).Value = ((employee.CityID == null))? DBNull.Value : ((object)employee.CityID.Value);
                dataCommand.Parameters.Add("@DistrictID", SqlDbType.Int).Value = ((employee.DistrictID == null))? DBNull.Value : ((object)employee.DistrictID.Value);
                dataCommand.Parameters.Add("@Address", SqlDbType.NVarChar).Value = (object)employee.Address ?? DBNull.Value;
                dataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = (object)employee.Detail ?? DBNull.Value;
                // UserID, BranchID, CompanyID, IsActive and IsDeleted are assigned directly, with
                // no DBNull mapping.
                dataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = employee.UserID;
                dataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = employee.BranchID;
                dataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = employee.CompanyID;
                dataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value = employee.IsActive;
                dataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = employee.IsDeleted;
                // GetDataTableID runs spAddEmployee as a stored procedure, and its int result goes
                // straight back to the caller while the connection is still inside the using
                // block.
                return connection.GetDataTableID("spAddEmployee", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Same pattern with four parameters: GroupID, Name, CompanyID and IsDeleted. Only Name is
        /// mapped to NULL when missing.
        /// </summary>
        public static int SetEmployeeGroup(EEmployeeGroup employeeGroup)
        {
            using (HasSQLConnection connection = new HasSQLConnection(Security.HasConnStr))
            {
                SqlCommand dataCommand = connection.DataCommand;
                dataCommand.Parameters.Add("@GroupID", SqlDbType.Int).Value = employeeGroup.GroupID;
                dataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = (object)employeeGroup.Name ?? DBNull.Value;
                dataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = employeeGroup.CompanyID;
                dataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = employeeGroup.IsDeleted;
                // Returns whatever int GetDataTableID produces for spAddEmployeeGroup.
                return connection.GetDataTableID("spAddEmployeeGroup", CommandType.StoredProcedure);
            }
        }

        public static int SetEmployeeDepartment(EEmployeeDepartment employeeDepartment)
        {
            using (HasSQLConnection connection = new HasSQLConnection(Security.HasConnStr))
            {
                SqlCommand dataCommand = connection.DataCommand;
                dataCommand.Parameters.Add("@DepartmentID", SqlDbType.Int).Value = employeeDepartment.DepartmentID;
                dataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = (object)employeeDepartment.Name ?? DBNull.Value;
                dataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = employeeDepartment.CompanyID;
                dataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = employeeDepartment.IsDeleted;
                return connection.GetDataTableID("spAddEmployeeDepartment", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Saves one salary entry for one EmployeeID. The Month and Year pair identifies the
        /// period, and Receivable and Debt hold the amounts.
        /// </summary>
        public static int SetEmployeeSalary(EEmployeeSalary employeeSalary)
        {
            using (HasSQLConnection connection = new HasSQLConnection(Security.HasConnStr))
            {
                SqlCommand dataCommand = connection.DataCommand;
                dataCommand.Parameters.Add("@SalaryID", SqlDbType.Int).Value = employeeSalary.SalaryID;
                dataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = employeeSalary.EmployeeID;
                // When BankTransaction is set, SetBankTransaction runs during parameter setup,
                // before spAddEmployeeSalary. Its int result is sent as @BankTransactionID. The
                // two saves are separate calls with no transaction spanning them in this method.
                // When BankTransaction is null, no bank save happens and the id is NULL.
                dataCommand.Parameters.Add("@BankTransactionID", SqlDbType.Int).Value = (employeeSalary.BankTransaction == null)? DBNull.Value : ((object)DBankTransaction.SetBankTransaction(employeeSalary.BankTransaction));
                // Receivable and Debt are each optional. An entry with only a debt sends NULL for
                // Receivable.
                dataCommand.Parameters.Add("@Receivable", SqlDbType.Money).Value = ((employeeSalary.Receivable == null))? DBNull.Value : ((object)employeeSalary.Receivable.Value);
                dataCommand.Parameters.Add("@Debt", SqlDbType.Money).Value = ((employeeSalary.Debt == null))? DBNull.Value : ((object)employeeSalary.Debt.Value);
                // TransactionTypeEntityID is required here and sent as is, while TransactionDate
                // may be NULL.
                dataCommand.Parameters.Add("@TransactionTypeEntityID", SqlDbType.Int).Value = employeeSalary.TransactionTypeEntityID;
                dataCommand.Parameters.Add("@TransactionDate", SqlDbType.Date).Value = ((employeeSalary.TransactionDate == null))? DBNull.Value : ((object)employeeSalary.TransactionDate.Value);
                dataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = (object)employeeSalary.Detail ?? DBNull.Value;
                // Month and Year are passed without any range check, so any bounds must be
                // enforced by the caller or the procedure.
                dataCommand.Parameters.Add("@Month", SqlDbType.Int).Value = employeeSalary.Month;
                dataCommand.Parameters.Add("@Year", SqlDbType.Int).Value = employeeSalary.Year;
                dataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = employeeSalary.UserID;
                dataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = employeeSalary.BranchID;
                dataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = employeeSalary.CompanyID;
                // Unlike the other methods, IsActive and IsDeleted are nullable here. A null flag
                // is sent as SQL NULL instead of false.
                dataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value = ((employeeSalary.IsActive == null))? DBNull.Value : ((object)employeeSalary.IsActive.Value);
                dataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = ((employeeSalary.IsDeleted == null))? DBNull.Value : ((object)employeeSalary.IsDeleted.Value);
                return connection.GetDataTableID("spAddEmployeeSalary", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Saves a leave or permit period for one EmployeeID. Both ends of the period are required,
        /// while TransactionEntityID, Day and Detail are optional.
        /// </summary>
        public static int SetEmployeePermit(EEmployeePermit employeePermit)
        {
            using (HasSQLConnection connection = new HasSQLConnection(Security.HasConnStr))
            {
                SqlCommand dataCommand = connection.DataCommand;
                dataCommand.Parameters.Add("@PermitID", SqlDbType.Int).Value = employeePermit.PermitID;
                dataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = employeePermit.EmployeeID;
                dataCommand.Parameters.Add("@TransactionEntityID", SqlDbType.Int).Value = ((employeePermit.TransactionEntityID == null))? DBNull.Value : ((object)employeePermit.TransactionEntityID.Value);
                // StartDate and FinishDate are sent without null mapping or an ordering check. As
                // Date parameters, they lose any time of day.
                dataCommand.Parameters.Add("@StartDate", SqlDbType.Date).Value = employeePermit.StartDate;
                dataCommand.Parameters.Add("@FinishDate", SqlDbType.Date).Value = employeePermit.FinishDate;
                // Day is taken from the model as given and is not derived from StartDate and
                // FinishDate here. For example, a 1st to 3rd permit with Day null sends NULL, not
                // 3.
                dataCommand.Parameters.Add("@Day", SqlDbType.Int).Value = ((employeePermit.Day == null))? DBNull.Value : ((object)employeePermit.Day.Value);
                dataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = (object)employeePermit.Detail ?? DBNull.Value;
                dataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = employeePermit.UserID;
                dataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = employeePermit.BranchID;
                dataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = employeePermit.CompanyID;
                dataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = employeePermit.IsDeleted;
                return connection.GetDataTableID("spAddEmployeePermit", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Saves a monthly attendance score for one EmployeeID and one Year and Month. All values
        /// are computed by the caller and sent as they are.
        /// </summary>
        public static int SetEmployeeScore(EEmployeeScore score)
        {
            using (HasSQLConnection connection = new HasSQLConnection(Security.HasConnStr))
            {
                SqlCommand dataCommand = connection.DataCommand;
                dataCommand.Parameters.Add("@ScoreID", SqlDbType.Int).Value = score.ScoreID;
                dataCommand.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = score.EmployeeID;
                dataCommand.Parameters.Add("@Year", SqlDbType.Int).Value = score.Year;
                dataCommand.Parameters.Add("@Month", SqlDbType.Int).Value = score.Month;
                // ColumnValue is assigned without the DBNull mapping used for strings elsewhere in
                // this class.
                dataCommand.Parameters.Add("@ColumnValue", SqlDbType.NVarChar).Value = score.ColumnValue;
                // The model's TotalNumberOfDays maps to the procedure parameter @TotalNumberOfDay.
                // The parameter name must keep the procedure's spelling.
                dataCommand.Parameters.Add("@TotalNumberOfDay", SqlDbType.Int).Value = score.TotalNumberOfDays;
                dataCommand.Parameters.Add("@NumberOfDaysWorked", SqlDbType.Int).Value = score.NumberOfDaysWorked;
                dataCommand.Parameters.Add("@MissingDays", SqlDbType.Int).Value = score.MissingDays;
                dataCommand.Parameters.Add("@Shift", SqlDbType.Int).Value = score.Shift;
                // ShiftPrice and MissingHourPrice are Money values paired with the Shift and
                // MissingHour counts. No multiplication happens here.
                dataCommand.Parameters.Add("@ShiftPrice", SqlDbType.Money).Value = score.ShiftPrice;
                dataCommand.Parameters.Add("@MissingHour", SqlDbType.Int).Value = score.MissingHour;
                dataCommand.Parameters.Add("@MissingHourPrice", SqlDbType.Money).Value = score.MissingHourPrice;
                // AmountToBePaid is stored as supplied. It is not recomputed from the day, shift
                // or missing-hour fields, so those values and the amount can disagree if the
                // caller does not keep them consistent.
                dataCommand.Parameters.Add("@AmountToBePaid", SqlDbType.Money).Value = score.AmountToBePaid;
                dataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = score.UserID;
                dataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = score.BranchID;
                dataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = score.CompanyID;
                dataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = score.IsDeleted;
                // Returns the int from spAddEmployeeScore, like the other methods.
                return connection.GetDataTableID("spAddEmployeeScore", CommandType.StoredProcedure);
            }
        }
    }
}
