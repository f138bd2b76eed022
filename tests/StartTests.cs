using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The program's start: a company signs up on the login screen, a wrong password is refused, and signing in fills the session.</summary>
    public class StartTests
    {
        /// <summary>Clicks the button and returns the text of the message box it shows (closing it), or null.</summary>
        static string ClickAndReadMessage(FrmLogin login, string button)
        {
            string shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Text == MyMessageBox.title && u.Visible);
                if (box == null) return;
                timer.Stop();
                shown = string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text));
                box.Close();
            };
            timer.Start();
            ((DevExpress.XtraEditors.SimpleButton)login.Controls.Find(button, true)[0]).PerformClick();
            timer.Stop();
            return shown;
        }

        [Fact]
        public void Login_SignsUpRefusesAWrongPasswordAndLoadsTheSession()
        {
            DbFixture.Connect();
            string user = "start" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var login = new FrmLogin())
            {
                login.Show();
                login.Controls.Find("txtUserName", true)[0].Text = user;
                login.Controls.Find("txtPassword", true)[0].Text = "Gizli.1";
                login.Controls.Find("txtCompanyName", true)[0].Text = "Başlangıç Ltd.";
                Assert.Contains("20 günlük", ClickAndReadMessage(login, "btnRegister"));
                Assert.Contains("kullanılıyor", ClickAndReadMessage(login, "btnRegister"));

                login.Controls.Find("txtPassword", true)[0].Text = "gizli.1";
                Assert.NotNull(ClickAndReadMessage(login, "btnLogin"));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);

                login.Controls.Find("txtPassword", true)[0].Text = "Gizli.1";
                Assert.Null(ClickAndReadMessage(login, "btnLogin"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            Assert.Equal(user, UserInfo.UserName);
            Assert.True(UserInfo.CompanyID > 0 && UserInfo.UserID > 0 && UserInfo.BranchID > 0);
            Assert.Equal("Başlangıç Ltd.", UserInfo.CompanyName);
            Assert.InRange(UserInfo.ExpairDay, 19, 20);
            Assert.Equal(UserInfo.CompanyID, CompanyInformation.CompanyInfo.CompanyID);
            Assert.Contains(EUserAuthority.ListUserAuthority, u => u.UserID == UserInfo.UserID && u.EntityID == (int)UserAuthorityEntity.SatisFaturasi && u.Value);
            Assert.NotNull(EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID));

            // The main form opens with the home screen as its first tab, as Program.Main runs it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Modal && u.Visible)?.Close();
            timer.Start();
            var main = new FrmMain();
            MyControls.MainForm = main;
            try
            {
                main.Show();
                Application.DoEvents();
                Assert.Contains(main.MdiChildren, u => u is FrmMyMain);
                Assert.Contains(UserInfo.UserName, main.Text);
            }
            finally
            {
                timer.Stop();
                main.Dispose();
            }
        }

        /// <summary>
        /// Program.Main runs in a domain of its own, as mono runs IxnoVio.exe (its config, its user.config folder), and its
        /// login is closed; a setting then saved there is in the user.config Mono writes, beside a default never set.
        /// </summary>
        [Fact]
        public void Settings_SavedByTheProgramAreInItsUserConfig()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory, data = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string xdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            try
            {
                // Left loaded: unloading a domain that ran forms crashes Mono's drawing in the tests after it.
                var program = AppDomain.CreateDomain("IxnoVio", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "IxnoVio.exe.config") });
                program.DoCallBack(CloseTheLogin);
                program.ExecuteAssembly(Path.Combine(bin, "IxnoVio.exe"));
                program.DoCallBack(() => ConfigHelper.SetDefaultSetting(Consts.USER_NAME, "zeynep"));
                string config = File.ReadAllText(Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Single());
                Assert.Contains("<value>zeynep</value>", config);
                Assert.Contains("<value>127.0.0.1,14330</value>", config);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdg);
                Directory.Delete(data, true);
            }
        }

        static void CloseTheLogin() => Application.Idle += (s, e) => Application.OpenForms.OfType<FrmLogin>().FirstOrDefault()?.Close();
    }
}
