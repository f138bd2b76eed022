/*
 * Checks that the authority helper lets through an entity the signed-in user is granted and
 * refuses a denied one with a message box, and that the customer picker control turns a customer
 * id into a name, balance and currency. The shared fixture signs up a company once for the class.
 * Before each test the constructor connects and copies the fixture's user, branch and company ids
 * into the static UserInfo, and both tests rely on those ids being set.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using IxnoVio;
using IxnoVio.Helper;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The screens' authority checks and the customer picker, for a company signed up on the SQL Server stand-in.</summary>
    public class IxnoVioTests : IClassFixture<DbFixture>
    {
        readonly DbFixture f;

        public IxnoVioTests(DbFixture fixture)
        {
            // xUnit makes a new instance for each test, so the connect and the UserInfo copy run
            // before every test, while the fixture is built once.
            DbFixture.Connect();
            f = fixture;
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
        }

        [Fact]
        public void AuthorityCheck_LetsThroughWhatTheUserHas_AndRefusesTheRestWithItsMessage()
        {
            // The denying row is saved first. The cached list is then cleared and reloaded for the
            // user, so the checks below see the saved rows and not whatever was cached before.
            BussinessManager.SetUserAuthority(new EUserAuthority { EntityID = (int)UserAuthorityEntity.SatisIade, UserID = f.UserID, Value = false });
            EUserAuthority.ListUserAuthority.Clear();
            Repository.LoadUserAuthority(f.UserID);
            // No denying row exists for this entity, so the check passes and shows nothing.
            Assert.True(UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisFaturasi));

            string shown = null;
            // If the refusal shows its box modally, the call below returns only once the box
            // closes. This WinForms timer ticks on the same thread inside the box's message loop,
            // records the box's text and closes it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Text == MyMessageBox.title && u.Visible);
                // Ticks that come before the box is visible do nothing, and the timer keeps
                // running.
                if (box == null) return;
                // The timer is stopped before the box closes, so a later tick cannot act on
                // another form with the same title.
                timer.Stop();
                // The texts of all the box's controls are joined with "|", so the assert only
                // needs the message to appear somewhere in them.
                shown = string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text));
                box.Close();
            };
            timer.Start();
            Assert.False(UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisIade));
            Assert.Contains("Bu işlem İçin Yetkiniz Yok.", shown);
        }

        [Fact]
        public void CustomerPicker_FindsTheCustomerAndGivesItsBalance()
        {
            var customer = f.Customer("Ayşe");
            // The customer is given an account row with 250 as its first amount, which the picker
            // later reports as its Balance.
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 250, 0, DateTime.Today));
            // Addresses and customers are loaded for the fixture's company, so the picker has rows
            // to look up.
            Repository.LoadAddress(new EAddress { CompanyID = f.CompanyID });
            Repository.LoadCustomer(new ECustomer { CompanyID = f.CompanyID });
            using (var form = new Form())
            {
                var picker = new UcSelectCustomer();
                ECustomer changed = null;
                picker.CustomerChanged += u => changed = u;
                form.Controls.Add(picker);
                // The form is shown so the control is created. With nothing selected yet, the id
                // reads 0.
                form.Show();
                Assert.Equal(0, picker.SelectedCustomerID);

                // Setting the id fills the lookup's text and raises CustomerChanged with the same
                // object the Customer property returns. It also gives balance 250 and currency 7,
                // the number EnumEntity.DV_TL has in the model tests.
                picker.SelectedCustomerID = customer.CustomerID;
                Assert.Equal("Ayşe Yılmaz", picker.Controls.Find("lookUpCustomer", true)[0].Text);
                Assert.Same(picker.Customer, changed);
                Assert.Equal(customer.CustomerID, changed.CustomerID);
                Assert.Equal(250, picker.Balance);
                Assert.Equal(7, picker.SelectedCurrencyID);
            }
        }
    }
}
