/*
 * Drives the company, user and administration forms through their real controls and checks the
 * results in the database and in the login check. The field initializer builds a new DbFixture for
 * every test instance, and xUnit creates one instance per [Fact], so each test signs up a company
 * of its own. Helpers find controls by name anywhere in a form, focus grid rows by a predicate,
 * and click buttons through DbFixture.Answer, which confirms each modal window and returns its
 * texts for the assertions. Logins are checked through Repository.LoginControl without the login
 * form. Tests that change the connection or its settings restore them in finally blocks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using IxnoVio.Helper;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The company, user and administration screens driven as a user does, each test on a company of its own.</summary>
    public class FormsAdminTests
    {
        /// <summary>
        /// Runs once per test instance, so every test pays for a full sign-up and no test sees
        /// another's company, users or messages.
        /// </summary>
        readonly DbFixture f = new DbFixture();

        /// <summary>
        /// UserInfo is static, so each test's constructor overwrites it with that instance's
        /// company, branch and user before any form is created.
        /// </summary>
        public FormsAdminTests()
        {
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; an unknown name throws
        /// IndexOutOfRangeException, and a control of another type fails the cast.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        static GridView View(Form form, string grid) => (GridView)Find<GridControl>(form, grid).MainView;
        static void Focus(Form form, string grid, Func<object, bool> row)
        {
            var view = View(form, grid);
            // Scans row handles 0 to RowCount-1 and focuses the first row that matches; First
            // throws if none does, which fails the test.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => row(view.GetRow(i)));
        }
        /// <summary>
        /// Works only for grids bound to a DataTable or DataView, whose rows are DataRowView
        /// objects; entity-bound grids would fail the cast.
        /// </summary>
        static object Cell(object row, string field) => ((DataRowView)row)[field];

        /// <summary>Clicks the button, answering Yes/OK to each modal window; gives the texts shown.</summary>
        static string Click(Form form, string button) => DbFixture.Answer(() => Find<SimpleButton>(form, button).PerformClick());

        /// <summary>
        /// Reads the Message column of the first result row, for example "Giriş başarılı" on
        /// success; the call must return at least one row.
        /// </summary>
        static string Login(string user, string pass) => Repository.LoginControl(user, pass).Rows[0]["Message"].ToString();

        [Fact]
        public void UserAuthority_SwitchesAnAuthorityOff_AndItTakesEffectForTheSignedInUser()
        {
            // The authority cache is static, so it is cleared and reloaded for this user;
            // otherwise CheckAuth below could answer from an earlier test's user.
            EUserAuthority.ListUserAuthority.Clear();
            Repository.LoadUserAuthority(f.UserID);
            using (var form = new FrmUserAuthority())
            {
                form.Show();
                var view = View(form, "gridControlAuthority");
                // Locates the SatisIade row by EntityID rather than by position, checks its group
                // heading, and then switches it off in the grid as a user would.
                int row = Enumerable.Range(0, view.RowCount).First(i => ((EUserAuthority)view.GetRow(i)).EntityID == (int)UserAuthorityEntity.SatisIade);
                Assert.Equal("Satış ve Alış", ((EUserAuthority)view.GetRow(row)).MainName);
                view.SetRowCellValue(row, "Value", false);
                Assert.Contains("İşlem Başarılı", Click(form, "btnSave"));
            }
            var stored = Repository.GetUserAuthority(f.UserID);
            // Only the edited authority is off afterwards, and every other stored authority is
            // still on, so the save writes just that one change.
            Assert.False(stored.Single(u => u.EntityID == (int)UserAuthorityEntity.SatisIade).Value);
            Assert.True(stored.Where(u => u.EntityID != (int)UserAuthorityEntity.SatisIade).All(u => u.Value));
            // CheckAuth is asserted right after the save without another sign-in, so the new value
            // must already be in the cache it reads.
            Assert.False(UserAuthorityHelper.CheckAuth(UserAuthorityEntity.SatisIade));
            Assert.True(UserAuthorityHelper.CheckAuth(UserAuthorityEntity.SatisFaturasi));
        }

        [Fact]
        public void UserAuthority_WorkingHoursPasswordAndBlockDecideTheLogin()
        {
            using (var form = new FrmUserAuthority())
            {
                form.Show();
                TimeSpan now = DateTime.Now.TimeOfDay;
                // The window runs from two to three hours after the current hour, wrapping with %
                // 24; at 23:40 it becomes 01:00–02:00, so it never contains the current hour.
                Find<TimeEdit>(form, "timeStart").EditValue = TimeSpan.FromHours((now.Hours + 2) % 24);
                Find<TimeEdit>(form, "timeEnd").EditValue = TimeSpan.FromHours((now.Hours + 3) % 24);
                Click(form, "btnActiveTime");
                Assert.Equal("Çalışma saatleri dışında giriş yapılamaz", Login(f.UserName, f.Password));
                // A zero start and a zero end are expected to lift the restriction, because the
                // login after this save succeeds.
                Find<TimeEdit>(form, "timeStart").EditValue = TimeSpan.Zero;
                Find<TimeEdit>(form, "timeEnd").EditValue = TimeSpan.Zero;
                Click(form, "btnActiveTime");
                Assert.Equal("Giriş başarılı", Login(f.UserName, f.Password));

                // After the password change the old password is refused and only the new one signs
                // in.
                Find<TextEdit>(form, "txtPassword").Text = "Yeni.456";
                Click(form, "btnPassword");
                Assert.Equal("Kullanıcı adı veya şifre hatalı", Login(f.UserName, f.Password));
                Assert.Equal("Giriş başarılı", Login(f.UserName, "Yeni.456"));

                // Relies on the fixture user being the focused row of gridControlUser, since the
                // block is checked on that focused row.
                Click(form, "btnBlock");
                Assert.Equal("Kullanıcı engellenmiş", Login(f.UserName, "Yeni.456"));
                Assert.True(View(form, "gridControlUser").GetFocusedRowCellValue("IsBlocked").ToBoolean());
            }
        }

        [Fact]
        public void ListCompany_SetsTheLicence_AndAddsABranchWithAUserWhoHasNoAuthority()
        {
            // A fresh name for each run keeps the "in use" check below from firing on the first
            // addition.
            string user = "n" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var form = new FrmListCompany())
            {
                form.Show();
                // Focuses the fixture's own company so the licence, demo, branch and block buttons
                // act on it and not on other companies in the list.
                Focus(form, "gridControlCompany", r => Cell(r, "CompanyID").ToInt32() == f.CompanyID);
                // An expiry date of yesterday must refuse the login; moving it a year ahead must
                // allow it again.
                Find<DateEdit>(form, "dtExpair").EditValue = DateTime.Today.AddDays(-1);
                Click(form, "btnExpair");
                Assert.Equal("Lisans süresi dolmuş", Login(f.UserName, f.Password));
                Find<DateEdit>(form, "dtExpair").EditValue = DateTime.Today.AddYears(1);
                Click(form, "btnExpair");
                Assert.Equal("Giriş başarılı", Login(f.UserName, f.Password));
                // After this click the company is expected to no longer be marked as a demo.
                Click(form, "btnDemo");
                Assert.False(Repository.GetCompanyInfo(f.CompanyID).IsDemo.ToBoolean());

                Find<TextEdit>(form, "txtBranchName").Text = "Kadıköy";
                Find<TextEdit>(form, "txtUserName").Text = user;
                Find<TextEdit>(form, "txtPassword").Text = "Şifre.9";
                Find<TextEdit>(form, "txtNameAndSurname").Text = "Ali Veli";
                Click(form, "btnAddUser");
                // Two users: the admin made at sign-up and the user just added with the new
                // branch.
                Assert.Equal(2, View(form, "gridControlUser").RowCount);
                // Reusing the user name under another branch name is refused, so no second branch
                // or user is created; the branch count after the form closes confirms this.
                Find<TextEdit>(form, "txtBranchName").Text = "Başka";
                Find<TextEdit>(form, "txtUserName").Text = user;
                Find<TextEdit>(form, "txtPassword").Text = "x";
                Assert.Contains("Bu kullanıcı adı kullanılıyor", Click(form, "btnAddUser"));

                // Blocking the company also stops the new branch user from signing in, with the
                // company-blocked message.
                Click(form, "btnBlock");
                Assert.Equal("Firma hesabı engellenmiş", Login(user, "Şifre.9"));
            }
            Assert.Equal(2, Repository.GetBranch(new EBranch { CompanyID = f.CompanyID }).Count);
            int userID = Repository.GetDataListCompanyInfoUser(f.CompanyID).Select().Single(r => r["Name"].ToString() == user)["UserID"].ToInt32();
            // The user added through this screen starts with every authority switched off.
            Assert.DoesNotContain(Repository.GetUserAuthority(userID), u => u.Value);
        }

        [Fact]
        public void CompanyMessage_ReachesTheCompany_AndGoesPassive()
        {
            using (var form = new FrmAddCompanyMessage())
            {
                form.Show();
                // The message is addressed to the fixture company and marked general, and both
                // values are read back from the database.
                Find<LookUpEdit>(form, "lookUpCompany").EditValue = f.CompanyID;
                Find<MemoEdit>(form, "memoMessage").Text = "Yıl sonu bakımı yapılacaktır.";
                Find<CheckEdit>(form, "chbIsGeneral").Checked = true;
                Click(form, "btnSave");
                var message = Repository.GetCompanyMessage(new ECompanyMessage { CompanyID = f.CompanyID }).Single();
                Assert.Equal("Yıl sonu bakımı yapılacaktır.", message.Message);
                Assert.True(message.IsGeneral);

                // Focuses the saved message by its ID before setting it passive; afterwards the
                // company's message list is empty, so passive messages are not returned.
                Focus(form, "gridControlMessage", r => ((ECompanyMessage)r).ID == message.ID);
                Click(form, "btnPassive");
                Assert.Empty(Repository.GetCompanyMessage(new ECompanyMessage { CompanyID = f.CompanyID }));
            }
        }

        [Fact]
        public void CompanyInfo_SavesTheDetails_AndKeepsTheLicenceAndEInvoiceSettingsAsStored()
        {
            // Fills the static company info for this company before the form opens, so the cached
            // name can be checked after the save.
            CompanyInformation.CreateCompanyInformation();
            Repository.LoadCompanyInfo(new EntityBase { CompanyID = f.CompanyID });
            // After sign-in the vendor closes the bank module; the company has e-invoice series and offline use.
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@id", SqlDbType.Int).Value = f.CompanyID;
                // Sets columns that the form does not edit, with a parameterized company ID, so
                // the assertions can show the save leaves them as stored.
                con.RunCommand("UPDATE CompanyInfo SET Bank=0, EArchiveSerialNumber='ABC', Offline=1 WHERE CompanyID=@id");
            }
            using (var form = new FrmCompanyInfo())
            {
                form.Show();
                Find<TextEdit>(form, "txtName").Text = "Yeni Ünvan Ltd.";
                Find<TextEdit>(form, "txtTaxNumber").Text = "1234567890";
                Click(form, "btnSave");
            }
            DataRow row = DataAccess.GetBusinessManager.DCompanyInfo.GetDataCompanyInfo(f.CompanyID).Rows[0];
            Assert.Equal("Yeni Ünvan Ltd.", row["Name"]);
            Assert.Equal("1234567890", row["TaxNumber"]);
            // Only the name and tax number change; Bank, the e-archive series and Offline keep the
            // values written directly above.
            Assert.False(row["Bank"].ToBoolean());
            Assert.Equal("ABC", row["EArchiveSerialNumber"]);
            Assert.True(row["Offline"].ToBoolean());
            Assert.Equal("Yeni Ünvan Ltd.", CompanyInformation.CompanyInfo.CompanyInfoName);
        }

        [Fact]
        public void CompanyModules_Saved_KeepTheOfflineMobileAndEInvoiceSettings()
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@id", SqlDbType.Int).Value = f.CompanyID;
                // These columns are written directly so the module form's save can be checked for
                // keeping them.
                con.RunCommand("UPDATE CompanyInfo SET Offline=1, IsMobil=1, EInvoiceProviderCompany='Edm', EInvoiceSerialNumber='EFT' WHERE CompanyID=@id");
            }
            using (var form = new IxnoVio.CompanyInfo.FrmCompanyModuleActive(f.CompanyID))
            {
                form.Show();
                Find<CheckEdit>(form, "chbBank").Checked = false;
                Click(form, "btnSave");
            }
            DataRow row = DataAccess.GetBusinessManager.DCompanyInfo.GetDataCompanyInfo(f.CompanyID).Rows[0];
            // Order is Bank, Offline, IsMobil, provider, series; only Bank was changed on the form
            // and the other four must stay as written.
            Assert.Equal("False|True|True|Edm|EFT", string.Join("|", row["Bank"], row["Offline"], row["IsMobil"], row["EInvoiceProviderCompany"], row["EInvoiceSerialNumber"]));
        }

        [Fact]
        public void Logs_ListTheCompanysOwnUsersOnly()
        {
            // A second company signed up in the same test gives a log row that must not appear in
            // this company's list.
            var other = new DbFixture();
            DataAccess.SetBusinnessManager.DLog.SetLogs(new ELog { UserID = f.UserID, LogEntityID = 1, Detail = "Kendi kaydı" });
            DataAccess.SetBusinnessManager.DLog.SetLogs(new ELog { UserID = other.UserID, LogEntityID = 1, Detail = "Başka firma" });
            // The user cache is emptied and reloaded with this company's users only, and the test
            // relies on the log screen showing just this company's logs.
            EUser.GetUser().Clear();
            Repository.LoadUser(new EUser { CompanyID = f.CompanyID });
            using (var form = new FrmLogs(null))
            {
                form.Show();
                var view = View(form, "gridControlLogs");
                var details = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Detail").ToString()).ToList();
                Assert.Contains("Kendi kaydı", details);
                Assert.DoesNotContain("Başka firma", details);
            }
        }

        [Fact]
        public void DatabaseSettings_KeepsTheOldConnectionWhenTheNewFails_AndSavesOneThatWorks()
        {
            // The connection string and the four saved settings are kept so the finally block can
            // restore them whatever the form changed.
            string connection = Security.HasConnStr;
            string[] keys = { Consts.SERVER, Consts.DB_NAME, Consts.USER_ID, Consts.USER_PASSWORD };
            var saved = keys.Select(k => ConfigHelper.GetDefaultSetting(k)).ToList();
            try
            {
                using (var form = new FrmDatabaseSettings())
                {
                    form.Show();
                    // The service address comes from ERP_SERVICES_URL when it is set, otherwise
                    // from a local default.
                    ServiceSettings.MselUrl = (Environment.GetEnvironmentVariable("ERP_SERVICES_URL") ?? "http://127.0.0.1:8085") + "/msel";
                    Click(form, "btnService");
                    string server = Find<TextEdit>(form, "txtServer").Text;
                    // The service is expected to fill in the same server that DbFixture.Connect
                    // uses.
                    Assert.Equal(Environment.GetEnvironmentVariable("ERP_SQLSERVER") ?? "127.0.0.1,14330", server);

                    Find<TextEdit>(form, "txtServer").Text = "127.0.0.1,1";
                    // An unreachable server makes the save fail with a message, and the live
                    // connection string stays exactly as it was.
                    Assert.Contains("Veritabanına bağlanılamadı", Click(form, "btnSave"));
                    Assert.Equal(connection, Security.HasConnStr);

                    Find<TextEdit>(form, "txtServer").Text = server;
                    // The working server is saved to the settings, and a login through the new
                    // connection succeeds.
                    Assert.Contains("Bağlantı başarılı", Click(form, "btnSave"));
                    Assert.Equal(server, ConfigHelper.GetDefaultSetting(Consts.SERVER));
                    Assert.Equal("IxnoVio", ConfigHelper.GetDefaultSetting(Consts.DB_NAME));
                    Assert.Equal("Giriş başarılı", Login(f.UserName, f.Password));
                }
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++) ConfigHelper.SetDefaultSetting(keys[i], saved[i]);
                // Connect runs after the settings are restored because the form may have replaced
                // the live connection string.
                DbFixture.Connect();
            }
        }

        [Fact]
        public void Login_OpensTheDatabaseSettingsWhenItCannotConnect()
        {
            // An unreachable connection string makes the login fail, and the finally block
            // reconnects for later tests.
            Security.HasConnStr = "Data Source=127.0.0.1,1;Initial Catalog=IxnoVio;User ID=sa;Password=x";
            try
            {
                using (var form = new FrmLogin())
                {
                    form.Show();
                    Find<TextEdit>(form, "txtUserName").Text = f.UserName;
                    Find<TextEdit>(form, "txtPassword").Text = f.Password;
                    // Answer closes both the error box and the database settings screen it opens,
                    // so shown holds the texts of both windows.
                    string shown = Click(form, "btnLogin");
                    Assert.Contains("Veritabanına bağlanılamadı", shown);
                    Assert.Contains("Veritabanı Bağlantı Ayarları", shown);
                }
            }
            finally { DbFixture.Connect(); }
        }
    }
}
