/*
 * Runs HasSQLConnection against a live SQL Server and checks each way it sends parameters and
 * reads results: typed parameters, stored procedures, table-valued parameters, transactions and
 * error logging. Every test constructor points the static Security settings at the server. The
 * first constructor in the process also creates the table, table type and procedures the tests
 * use. Rows stay in the database between runs, so tests tag names with part of a Guid and look
 * only for their own rows. Each test's HasSQLConnection keeps parameters on DataCommand across
 * calls, so tests clear them between statements.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.Threading;
using LanveRo;
using Xunit;

namespace Tests
{
    // Runs against the SQL Server stand-in (stubs/SqlServer) that .ci/run starts; ERP_SQL_PORT names its port.
    public class SqlServerStandInTests
    {
        /// <summary>
        /// Guards the one-time schema setup, since xUnit builds a new instance for each test and
        /// may run test classes in parallel.
        /// </summary>
        static readonly object setupLock = new object();
        static bool ready;

        public SqlServerStandInTests()
        {
            // Each test thread runs under the Turkish culture, so culture-dependent conversions on
            // this thread use its rules.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // Security is static and must be filled before Run or any test reads
            // Security.HasConnStr.
            Security.ServerName = "127.0.0.1," + Environment.GetEnvironmentVariable("ERP_SQL_PORT");
            Security.DbName = "ERP";
            Security.ServerUserID = "sa";
            Security.ServerPassword = "erp";
            Security.KeyHashAlgorithm();
            lock (setupLock)
            {
                // ready is set only after every Run call below succeeds, so a failed setup is
                // retried by the next test.
                if (ready) return;
                // The test's own table, table type and procedures, made once per stand-in database.
                Run("IF OBJECT_ID('StandInItem') IS NULL CREATE TABLE StandInItem (ItemID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(50) NOT NULL, " +
                    "Price money NOT NULL DEFAULT 0, Qty tinyint NULL, IsActive bit NOT NULL DEFAULT 1, CreatedDate datetime NOT NULL DEFAULT (getdate()))");
                // The procedures are dropped and recreated on every first setup, so their bodies
                // always match this code. The table and type are only created when missing.
                Run("IF OBJECT_ID('spStandInAddItem') IS NOT NULL DROP PROCEDURE spStandInAddItem");
                Run("IF OBJECT_ID('spStandInAddItems') IS NOT NULL DROP PROCEDURE spStandInAddItems");
                // The table type has to exist before spStandInAddItems, whose parameter uses it,
                // is created.
                Run("IF NOT EXISTS (SELECT * FROM sys.types WHERE name = 'StandInItemType' AND is_table_type = 1) " +
                    "CREATE TYPE StandInItemType AS TABLE (Name nvarchar(50), Price money, Qty int)");
                // @ItemID 0 inserts and selects the new identity. Any other value updates that row
                // and selects the same id. An update sets Price to @Price, which is 0 when the
                // caller omits it.
                Run(@"CREATE PROCEDURE spStandInAddItem @ItemID int = 0, @Name nvarchar(50), @Price money = 0, @Qty tinyint = NULL AS
BEGIN
  SET NOCOUNT ON
  IF @ItemID = 0
  BEGIN
    INSERT INTO StandInItem (Name, Price, Qty) VALUES (@Name, @Price, @Qty)
    SELECT CAST(SCOPE_IDENTITY() AS int)
    RETURN
  END
  UPDATE StandInItem SET Name = @Name, Price = @Price, Qty = @Qty WHERE ItemID = @ItemID
  SELECT @ItemID
END");
                // @@ROWCOUNT is read right after the insert, so three input rows give 3.
                Run(@"CREATE PROCEDURE spStandInAddItems @items StandInItemType READONLY AS
BEGIN
  SET NOCOUNT ON
  DECLARE @count int
  INSERT INTO StandInItem (Name, Price, Qty) SELECT Name, Price, Qty FROM @items
  SET @count = @@ROWCOUNT
  SELECT @count
END");
                ready = true;
            }
        }

        /// <summary>
        /// Each statement runs on its own connection as its own batch, because CREATE PROCEDURE
        /// must be the first statement in its batch.
        /// </summary>
        static void Run(string sql)
        {
            using (var c = new SqlConnection(Security.HasConnStr))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        [Fact]
        public void ParameterisedQuery_ReadsTypedColumns()
        {
            var hsc = new HasSQLConnection(Security.HasConnStr);
            hsc.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = "Çay bardağı";
            hsc.DataCommand.Parameters.Add("@Price", SqlDbType.Money).Value = 12.5m;
            hsc.DataCommand.Parameters.Add("@Qty", SqlDbType.TinyInt).Value = 3;
            // The returned value is then used as ItemID, so this relies on RunCommand returning
            // the new row's identity.
            int id = hsc.RunCommand("insert into StandInItem (Name,Price,Qty) values (@Name,@Price,@Qty)");
            Assert.True(id > 0);

            // Without clearing, the earlier @Name, @Price and @Qty would be sent with the next
            // query too.
            hsc.DataCommand.Parameters.Clear();
            hsc.DataCommand.Parameters.AddWithValue("@ItemID", id);
            // With Qty 3, Caption becomes "Çay bardağı (3)". A null or zero Qty would give no row.
            DataTable dt = hsc.GetDataTable("select top 1 i.*, i.Name + ' (' + convert(varchar(10), i.Qty) + ')' as Caption from dbo.StandInItem i where i.ItemID=@ItemID and isnull(i.Qty,0) > 0");
            Assert.Equal(1, dt.Rows.Count);
            DataRow row = dt.Rows[0];
            Assert.Equal(id, (int)row["ItemID"]);
            // "name" still finds the Name column, because a DataRow lookup falls back to a
            // case-insensitive match.
            Assert.Equal("Çay bardağı", (string)row["name"]);
            Assert.Equal(12.5m, (decimal)row["Price"]);
            // tinyint comes back as byte, money as decimal and bit as bool.
            Assert.Equal((byte)3, row["Qty"] as byte?);
            Assert.Equal(true, row["IsActive"] as bool?);
            Assert.True(((DateTime)row["CreatedDate"]).Date == DateTime.Today);
            Assert.Equal("Çay bardağı (3)", row["Caption"]);
        }

        [Fact]
        public void StoredProcedure_ReturnsNewIdThenSameIdOnUpdate()
        {
            var hsc = new HasSQLConnection(Security.HasConnStr);
            hsc.DataCommand.Parameters.AddWithValue("@ItemID", 0);
            hsc.DataCommand.Parameters.AddWithValue("@Name", "Simit");
            hsc.DataCommand.Parameters.Add("@Price", SqlDbType.Money).Value = 7.25m;
            // Qty is not passed, so the procedure inserts NULL.
            int id = hsc.GetDataTableID("spStandInAddItem", CommandType.StoredProcedure);
            Assert.True(id > 0);

            hsc.DataCommand.Parameters.Clear();
            hsc.DataCommand.Parameters.AddWithValue("@ItemID", id);
            hsc.DataCommand.Parameters.AddWithValue("@Name", "Susamlı simit");
            // Price is left to its default; a C# null value is not sent at all.
            hsc.DataCommand.Parameters.Add("@Qty", SqlDbType.TinyInt).Value = null;
            Assert.Equal(id, hsc.GetDataTableID("spStandInAddItem", CommandType.StoredProcedure));

            hsc.DataCommand.Parameters.Clear();
            hsc.DataCommand.Parameters.AddWithValue("@ItemID", id);
            DataRow row = hsc.GetDataRow("select Name, Price, Qty from StandInItem where ItemID=@ItemID");
            Assert.Equal("Susamlı simit", row["Name"]);
            // Price is 0 rather than 7.25 because the update took the procedure's default for
            // @Price.
            Assert.Equal(0m, row["Price"]);
            Assert.Equal(DBNull.Value, row["Qty"]);
        }

        [Fact]
        public void TableValuedParameter_InsertsEveryRow()
        {
            var items = new DataTable();
            items.Columns.Add("Name", typeof(string));
            // The double values are converted to the type's money column when sent.
            items.Columns.Add("Price", typeof(double));
            items.Columns.Add("Qty", typeof(int));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            items.Rows.Add("Kalem " + tag, 2.5, 10);
            items.Rows.Add("Defter " + tag, 15.75, 4);
            items.Rows.Add("Silgi " + tag, 1.0, DBNull.Value);

            var hsc = new HasSQLConnection(Security.HasConnStr);
            string count = hsc.GetDataCell("spStandInAddItems", new[] { new SqlParameter("@items", items) });
            Assert.Equal("3", count);

            // The leading % matches any name ending with this run's tag.
            hsc.DataCommand.Parameters.AddWithValue("@tag", "%" + tag);
            // Sorting by price gives Defter 15.75, Kalem 2.5, then Silgi 1.0. Qty comes back as
            // byte from the tinyint column.
            DataTable dt = hsc.GetDataTable("select Name, Price, Qty from StandInItem where Name like @tag order by Price desc");
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal("Defter " + tag, dt.Rows[0]["Name"]);
            Assert.Equal(15.75m, dt.Rows[0]["Price"]);
            Assert.Equal((byte)10, dt.Rows[1]["Qty"]);
            Assert.Equal(DBNull.Value, dt.Rows[2]["Qty"]);
        }

        [Fact]
        public void Transaction_RolledBackWhenACommandFails()
        {
            string name = "Geri alınan " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var hsc = new HasSQLConnection(Security.HasConnStr);
            hsc.BeginTransaction();
            // HasSQLConnection keeps its SqlTransaction private and does not give it to its command.
            hsc.DataCommand.Transaction = (SqlTransaction)typeof(HasSQLConnection).GetField("transaction", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hsc);
            hsc.DataCommand.Parameters.AddWithValue("@Name", name);
            // The first insert succeeds inside the transaction; the second fails, and RunCommand rolls the transaction back.
            Assert.Equal(-1, hsc.RunCommand("insert into StandInItem (Name) values (@Name)\ninsert into StandInItem (NoSuchColumn) values (1)"));

            // A new connection reads the table outside the rolled-back transaction.
            var check = new HasSQLConnection(Security.HasConnStr);
            check.DataCommand.Parameters.AddWithValue("@Name", name);
            Assert.False(check.IsThereRow("select 1 from StandInItem where Name=@Name"));
        }

        [Fact]
        public void FailingStatement_IsLoggedIntoErrors()
        {
            // The random suffix makes the Sql text unique, so the Errors row found below belongs
            // to this call.
            string sql = "select * from NoSuchTable" + Guid.NewGuid().ToString("N").Substring(0, 8) + " where CompanyID=@CompanyID";
            var hsc = new HasSQLConnection(Security.HasConnStr);
            hsc.DataCommand.Parameters.AddWithValue("@CompanyID", 7);
            // GetDataTable is expected to log the failure and still throw.
            Assert.Throws<SqlException>(() => hsc.GetDataTable(sql));

            var check = new HasSQLConnection(Security.HasConnStr);
            check.DataCommand.Parameters.AddWithValue("@Sql", sql);
            DataTable dt = check.GetDataTable("select top 1 * from Errors where Sql=@Sql order by ErrorID desc");
            Assert.Equal(1, dt.Rows.Count);
            // CompanyID in the Errors row comes from the failing command's @CompanyID parameter.
            Assert.Equal(7, (int)dt.Rows[0]["CompanyID"]);
            Assert.Contains("Invalid object name", (string)dt.Rows[0]["Message"]);
            Assert.True(dt.Rows[0]["CreatedDate"] is DateTime);
        }
    }
}
