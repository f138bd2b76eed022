/*
 * Writes customer fixture rows in three ways: one fixture from an ECustomerFixture through
 * spAddCutomerFixture, a batch DataTable through spAddMobilCustomerFixture as a single table
 * parameter, and a soft delete that sets IsDeleted to 1 by FixtureID. Each call uses its own
 * HasSQLConnection inside a using block and returns an int.
 */
using LanveRo;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess.SetBusinnessManager
{
    public class DCustomerFixture
    {
        public static int SetCustomerFixture(ECustomerFixture eCustomerFixture)
        {
            using (HasSQLConnection SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                // The bracketed name must match the server procedure character for character.
                var strCommand = "[spAddCutomerFixture]";

                SqlEdit.DataCommand.Parameters.Add("@FixtureID", SqlDbType.Int).Value = eCustomerFixture.FixtureID;
                SqlEdit.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = eCustomerFixture.CustomerID;
                SqlEdit.DataCommand.Parameters.Add("@TransName", SqlDbType.NVarChar).Value = eCustomerFixture.TransName;
                SqlEdit.DataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = eCustomerFixture.Detail;
                SqlEdit.DataCommand.Parameters.Add("@FixtureNo", SqlDbType.NVarChar).Value = eCustomerFixture.FixtureNo;
                SqlEdit.DataCommand.Parameters.Add("@FixtureType", SqlDbType.NVarChar).Value = eCustomerFixture.FixtureType;
                // SqlDbType.Date sends only the date part of TransDate, so a value at 14:30 is
                // stored as that day with no time.
                SqlEdit.DataCommand.Parameters.Add("@TransDate", SqlDbType.Date).Value = eCustomerFixture.TransDate;
                SqlEdit.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = eCustomerFixture.IsDeleted;
                SqlEdit.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eCustomerFixture.UserID;
                SqlEdit.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eCustomerFixture.BranchID;
                SqlEdit.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCustomerFixture.CompanyID;

                return SqlEdit.GetDataTableID(strCommand, CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// This overload is chosen when the caller passes a DataTable. Its columns must line up by
        /// position with the server's table type, since SqlClient matches table-valued parameter
        /// columns by ordinal.
        /// </summary>
        public static int SetCustomerFixture(DataTable dataTable)
        {
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {

                SqlEdit.DataCommand.Parameters.Clear();
                SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@customerFixture_type", dataTable),
            };

                return SqlEdit.GetDataCell("[" + "spAddMobilCustomerFixture" + "]", sqlParams).ToInt32();
            }
        }
        public static int SetDeleteCustomerFixture(int fixtureID)
        {
            using (HasSQLConnection SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                var strCommand = "Update CustomerFixture set IsDeleted=1 where FixtureID=@FixtureID";

                SqlEdit.DataCommand.Parameters.Add("@FixtureID", SqlDbType.Int).Value = fixtureID;
                // Returns what RunCommand yields for the update. The row stays in the table with
                // IsDeleted set to 1.
                return SqlEdit.RunCommand(strCommand);
            }
        }
    }
}
