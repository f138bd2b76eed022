/*
 * Tests offline mode end to end against the real server and the local SQLite store. A sale made
 * while the server connection points at a dead port must land in the local store, and the main
 * window's uploader must later move it to the server. A handheld terminal's SQLite file sent twice
 * must book its customer accounts only once. xUnit builds the class anew for each test, so each
 * test gets a fresh DbFixture and company, and the constructor copies that company, branch and
 * user into the static UserInfo. Server runs checking queries scoped to the company, and
 * reflection reaches private fields and the protected OnKeyDown.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataAccess;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>Offline use (SENKRONİZASYON): sales kept in the local store while the server is away, and the handheld terminals' files, each test on a company of its own.</summary>
    public class FormsOfflineTests
    {
        /// <summary>
        /// Created per test, since xUnit constructs a new class instance for each fact.
        /// </summary>
        readonly DbFixture f = new DbFixture();

        public FormsOfflineTests()
        {
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
        }

        /// <summary>
        /// Searches nested containers too. Indexing [0] throws if no control has the name.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        /// <summary>
        /// Uses the object's runtime type, so it works for the till and the main window alike.
        /// </summary>
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Runs the SQL on the server with @id the company's.</summary>
        DataTable Server(string sql)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                // Binds @id as an int parameter, which the caller's SQL uses to limit every query
                // to this test's company.
                con.DataCommand.Parameters.Add("@id", SqlDbType.Int).Value = f.CompanyID;
                return con.GetDataTable(sql);
            }
        }

        [Fact]
        public void OfflineCompany_SignsInToTheSyncPage_AndASaleMadeWithTheServerAway_IsSentOnFromTheLocalStore()
        {
            f.Inventory("Poğaça", 5, 10);
            // Marks the company offline on the server before sign-in, so the main window opens
            // with the rpOffline page visible.
            Server("UPDATE CompanyInfo SET Offline=1 WHERE CompanyID=@id");
            var main = f.SignIn();
            main.Show();
            Assert.True(Field<RibbonPage>(main, "rpOffline").Visible);

            Find<SimpleButton>(main, "btnFasatSales").PerformClick();
            // Last() takes the most recently opened till.
            var till = Application.OpenForms.OfType<FrmFastSales>().Last();
            var barcode = Find<Control>(till, "txtBarcode");
            barcode.Text = "Poğaça";
            // OnKeyDown is protected, so reflection delivers an Enter key to the barcode box as a
            // scanner would. That adds the product as one line, and the −1 stock amount checked
            // later comes from it.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barcode, new object[] { new KeyEventArgs(Keys.Enter) });
            // The server is away while the cashier takes the money: the connection settings name a port where nothing listens.
            new MobilSET().SetDataBaseConStr(new[] { "127.0.0.1,1", "IxnoVio", "sa", "IxnoVio" });
            // The empty string means the cash payment raised no message box even though the server
            // could not be reached.
            Assert.Equal("", DbFixture.Answer(() => Field<BarButtonItem>(till, "barButtonCash").PerformClick()));
            // Restores the real connection so that both the checks and the main window's uploader
            // reach the server again.
            DbFixture.Connect();
            // A lambda, so every call reads the local store afresh.
            Func<bool> kept = () => new SQLiteDbHelper().GetListCommerce().Any(c => c.CompanyID == f.CompanyID);
            Assert.True(kept());
            // The sale has not reached the server at this point.
            Assert.Empty(Server("SELECT Total FROM Commerce WHERE CompanyID=@id").Rows);

            // The main window's uploader sends the store on every 30 s and drops what the server took.
            for (int i = 0; i < 100 && kept(); i++) Thread.Sleep(500);
            // The polling above allows up to 100 × 500 ms = 50 s, which covers at least one 30 s
            // upload round. After it, the store must hold none of this company's sales.
            Assert.False(kept());
            // Single() also fails if the upload booked the sale twice.
            Assert.Equal(12, Server("SELECT Total FROM Commerce WHERE CompanyID=@id").Rows.Cast<DataRow>().Single()["Total"].ToDouble());
            // Booked as an online fast sale is: the amount leaves the stock.
            Assert.Equal(-1, Server("SELECT Amount FROM CommerceDetail WHERE CompanyID=@id").Rows.Cast<DataRow>().Single()["Amount"].ToDouble());
            // Disposed by hand because both forms were opened with Show, not run modally.
            till.Dispose();
            main.Dispose();
        }

        [Fact]
        public void HandheldFile_SentTwice_BooksItsAccountsOnce_WithTheCustomersLimit()
        {
            // Keeps the store's connection string, which is swapped for the terminal file and put
            // back twice below.
            string file = Path.Combine(Path.GetTempPath(), "el-" + Guid.NewGuid().ToString("N") + ".db"), store = SQLiteDataManager.connStr;
            // The shared tail of both CustomerAccount inserts, in column order from CustomerID on:
            // customer −2, today, Currency 1, CurrencyEntityID 7, Cash, the collection entity, the
            // location entity, active, and user 5.
            string account = $"-2, '{DateTime.Today:yyyy-MM-dd}', 1, 7, {(int)EnumEntity.Cash}, {(int)EnumEntity.CustomerPaymentCollectionReport}, {(int)EnumEntity.KadikoyKasa}, 1, 5";
            // The terminal's file: the store's tables, its user, a customer made on it and two collections from that customer.
            SQLiteDataManager.connStr = "Data Source=" + file + ";";
            // Init builds the store's tables in the new file. CustomerAccount is inserted into
            // below without being created, so it comes from Init.
            new SQLiteDbHelper().Init();
            using (var db = new SQLiteDataManager())
                foreach (string sql in new[] { "create table User(UserID integer, BranchID integer, CompanyID integer)", "insert into User values(5, 1, 1)",
                    "create table Entity(EntityID integer, EntityName text)", $"insert into Entity values({(int)EnumEntity.Cash}, 'Nakit'), ({(int)EnumEntity.CustomerPaymentCollectionReport}, 'Tahsilat')",
                    "create table Address(AddressID integer, CustomerID integer, Email text, Tel text, Gsm text, Address text, TaxOffice text, TaxNumber text, TcNo text, IsDeleted bit, UserID integer)",
                    "create table Customer(CustomerID integer, CustomerCode text, Name text, SurName text, RutName text, PriceType text, GroupID integer, [Limit] real, Discount real, RememberDay integer, PromiseDay integer, Detail text, IsBlocked bit, Balance real, PlasiyerID integer, CreatedDate text, IsDeleted bit, UserID integer)",
                    "insert into Customer(CustomerID, CustomerCode, Name, SurName, [Limit], RememberDay, PromiseDay, IsBlocked, UserID) values(-2, 'EL1', 'Ayşe', 'Kaya', 2500, 7, 30, 1, 5)",
                    $"insert into CustomerAccount(CustomerAccountID, Debt, CustomerID, RecordDate, Currency, CurrencyEntityID, Transaction1EntityID, Transaction2EntityID, LocationEntityID, IsActive, UserID) values(-2, 100, {account}), (-3, 50, {account})" })
                    Assert.NotEqual(-1, db.RunCommand(sql));
            // Switches back so the form uses the normal store and reaches the terminal file only
            // through its file picker.
            SQLiteDataManager.connStr = store;
            // A Forms timer ticks on the UI thread, so it can fill the modal open-file dialog
            // while that dialog pumps messages.
            var pick = new System.Windows.Forms.Timer { Interval = 100 };
            pick.Tick += (s, e) =>
            {
                // Until a visible modal form exists each tick returns at once. Stopping before
                // filling the dialog makes the timer act only once.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Modal && u.Visible);
                if (box == null) return;
                pick.Stop();
                // Picks the control whose exact type is ComboBox and whose text is still empty,
                // and types the terminal file's path into it.
                box.Controls.OfType<ComboBox>().First(u => u.GetType() == typeof(ComboBox) && u.Text == "").Text = file;
                box.Controls.OfType<Button>().First(u => u.Text == "Open").PerformClick();
            };
            try
            {
                using (var form = new FrmOfflineCheckData())
                {
                    form.Show();
                    pick.Start();
                    // PerformClick blocks in the modal dialog until the timer clicks Open.
                    Find<SimpleButton>(form, "btnSelectDataBase").PerformClick();
                    var send = Find<SimpleButton>(form, "btnSendData");
                    for (int i = 0; i < 2; i++)
                        Assert.Contains("İşlem Başarılı", DbFixture.Answer(() => { send.PerformClick(); for (int t = 0; t < 600 && !send.Enabled; t++) { Application.DoEvents(); Thread.Sleep(50); } }));
                }
            }
            finally
            {
                pick.Dispose();
                // Set again in finally because an exception thrown before the earlier reset would
                // otherwise leave the store pointed at the deleted file.
                SQLiteDataManager.connStr = store;
                File.Delete(file);
            }
            // Exactly 100 and 50, each once: the second send added no duplicate accounts.
            Assert.Equal(new[] { 100d, 50 }, Server("SELECT Debt FROM CustomerAccount WHERE CompanyID=@id ORDER BY Debt DESC").Rows.Cast<DataRow>().Select(r => r["Debt"].ToDouble()));
            DataRow customer = Server("SELECT * FROM Customer WHERE CompanyID=@id").Rows.Cast<DataRow>().Single();
            // The terminal customer's limit, promise day, remember day and blocked flag come
            // through as stored on the handheld.
            Assert.Equal("2500|30|7|True", string.Join("|", customer["Limit"], customer["PromiseDay"], customer["RememberDay"], customer["IsBlocked"]));
        }
    }
}
