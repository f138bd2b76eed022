/*
 * Tests the LanveRo helpers: the converter extensions on objects, strings, numbers, dates and
 * enums, spelling an amount in words, the phone and e-mail checks, the Security connection string,
 * and SQLiteDataManager against a temporary file. The expected strings depend on the Turkish
 * culture, which the constructor sets on the thread before each test: comma decimals, dot group
 * separators and day.month.year dates. Security's static fields stay set after their test.
 * SQLiteDataManager.connStr is restored.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using LanveRo;
using Xunit;

namespace Tests
{
    public class LanveRoTests
    {
        public LanveRoTests()
        {
            // The program runs in the Turkish culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        [Fact]
        public void Converters_TurnDbNullNullAndBadTextIntoDefaults()
        {
            // DBNull, null and unreadable text give the type's default: 0, 0.0, false and
            // DateTime.MinValue.
            Assert.Equal(0, DBNull.Value.ToInt32());
            Assert.Equal(0, ((object)null).ToInt32());
            Assert.Equal(0d, "abc".ToDouble());
            Assert.False(DBNull.Value.ToBoolean());
            Assert.Equal(DateTime.MinValue, DBNull.Value.ToDateTime());
            // An empty string turns into DBNull.Value, while non-empty text is returned unchanged.
            Assert.Equal(DBNull.Value, "".GetNullOrValue());
            Assert.Equal("x", "x".GetNullOrValue());
        }

        [Fact]
        public void Converters_ReadTurkishTextMoneyAndDates()
        {
            // Under tr-TR the "." is the group separator and "," the decimal, so "1.234,50" reads
            // as 1234.5.
            Assert.Equal(1234.5, "1.234,50".ToDouble());
            Assert.Equal(12, "12".ToInt32());
            Assert.True("1".ToBoolean());
            Assert.True("True".ToBoolean());
            Assert.Equal(12.5m, 12.5.ToDecimal());
            // The money format groups thousands and keeps two decimals, giving the same text that
            // the line above parses.
            Assert.Equal("1.234,50", 1234.5.ToFormatMoney());
            Assert.Equal(new DateTime(2026, 12, 13), "13.12.2026".ToDateTime());
            // ToShortDate drops the time part and writes day.month.year.
            Assert.Equal("13.12.2026", new DateTime(2026, 12, 13, 10, 5, 0).ToShortDate());
            Assert.Equal(new TimeSpan(10, 5, 0), "10:05".ToTimeSpan());
            // Enums convert to their underlying value. In .NET, DayOfWeek counts from Sunday as 0,
            // so Wednesday is 3.
            Assert.Equal(3, DayOfWeek.Wednesday.ToInt32());
        }

        [Fact]
        public void MoneyConvertLetter_SpellsTheAmount()
        {
            // The words run together with no spaces. The whole part ends in TL and the fraction,
            // 56 here, ends in Kr. An amount with no fraction, like 100, has no Kr part.
            Assert.Equal("YALNIZ BinİkiYüzOtuzDörtTL ElliAltıKr", 1234.56.MoneyConvertLetter());
            Assert.Equal("YALNIZ YüzTL", 100d.MoneyConvertLetter());
        }

        [Fact]
        public void PhoneAndEmailChecks()
        {
            // Both a spaced local number starting with 0 and a +90 number are accepted, while five
            // digits are refused.
            Assert.True("0532 123 45 67".IsPhoneNumber());
            Assert.True("+905321234567".IsPhoneNumber());
            Assert.False("12345".IsPhoneNumber());
            Assert.True(Extensions.IsEmail("a@b.com"));
            // An address with no dot after the "@" is refused.
            Assert.False(Extensions.IsEmail("a@b"));
        }

        [Fact]
        public void Security_BuildsTheConnectionString()
        {
            Security.ServerName = "127.0.0.1,1433";
            Security.DbName = "IxnoVio";
            Security.ServerUserID = "sa";
            Security.ServerPassword = "pw";
            // KeyHashAlgorithm runs after the four fields are set and before HasConnStr is read.
            Security.KeyHashAlgorithm();
            // The result is parsed rather than compared as text, so only the server and database
            // are checked, not the string's layout or the credentials.
            var builder = new System.Data.SqlClient.SqlConnectionStringBuilder(Security.HasConnStr);
            Assert.Equal("127.0.0.1,1433", builder.DataSource);
            Assert.Equal("IxnoVio", builder.InitialCatalog);
        }

        [Fact]
        public void SQLiteDataManager_WritesReadsAndRollsBack()
        {
            // A GUID in the file name gives each run a database of its own.
            string file = Path.Combine(Path.GetTempPath(), "lanvero-" + Guid.NewGuid() + ".db");
            // connStr is static and read by every new manager, so the old value is kept and
            // restored in finally.
            string old = SQLiteDataManager.connStr;
            SQLiteDataManager.connStr = "Data Source=" + file + ";";
            try
            {
                using (var db = new SQLiteDataManager())
                {
                    // RunCommand gives 1 for this create and for the one-row insert, and -1 for a
                    // statement on a missing table instead of throwing.
                    Assert.Equal(1, db.RunCommand("Create Table If Not Exists Commerce(CommerceID integer, Total real, Description text)"));
                    // Parameters added to DataCommand before RunCommand are bound by name to
                    // @Total and @Description in the insert.
                    db.DataCommand.Parameters.Add("@Total", DbType.Double).Value = 12.5;
                    db.DataCommand.Parameters.Add("@Description", DbType.String).Value = "ilk";
                    Assert.Equal(1, db.RunCommand("insert into Commerce(CommerceID,Total,Description) values(-2,@Total,@Description)"));
                    Assert.Equal(-1, db.RunCommand("insert into Nowhere values(1)"));

                    // The -3 row goes in inside a transaction that is rolled back, so it must not
                    // be in the file afterwards.
                    db.BeginTransaction();
                    db.RunCommand("insert into Commerce(CommerceID,Total) values(-3,1)");
                    db.RollBackTransaction();
                }
                // A second manager opens the file again, so the reads see only what was committed:
                // the single -2 row.
                using (var db = new SQLiteDataManager())
                {
                    DataTable table = db.GetDataTable("select * from Commerce");
                    Assert.Single(table.Rows);
                    Assert.Equal(12.5, table.Rows[0]["Total"].ToDouble());
                    Assert.Equal("ilk", table.Rows[0]["Description"]);
                    // With the one remaining row, Min(CommerceID) is -2.
                    Assert.Equal(-2, db.GetExecuteScalar("select Min(CommerceID) from Commerce").ToInt32());
                }
            }
            finally
            {
                SQLiteDataManager.connStr = old;
                File.Delete(file);
            }
        }
    }
}
