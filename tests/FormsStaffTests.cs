/*
 * Drives the staff screens through their own controls. Each test sets up employee or salary data
 * through DataAccess and Repository, finds editors by control name, sets values, and clicks
 * buttons while DbFixture.Answer collects the text of any box the click raises. It then checks the
 * cached entities, the Repository lists and the server rows. The constructor points the static
 * UserInfo and CompanyInformation at the shared fixture's company and reloads Repository before
 * any form is built. Card edits reach the server only while Send keeps SetOtoProcess running, so
 * the card tests alternate Click and Send in that order.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The staff screens (cards, salary, leave, statement), driven as a user does, for a company on the SQL Server stand-in.</summary>
    public class FormsStaffTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// One DbFixture serves every test in this class through IClassFixture, so employees from
        /// earlier tests stay in the same company; each test finds its own rows by id or by a name
        /// no other test uses.
        /// </summary>
        readonly DbFixture f;

        public FormsStaffTests(DbFixture fixture)
        {
            // xUnit builds a new instance for every test, so this setup reruns each time; Connect
            // comes before the static ids are set and before Repository.LoadEntity reads entities
            // for them.
            DbFixture.Connect();
            f = fixture;
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            Repository.LoadEntity();
            // The forms are built after this in each test, so they open with this company in
            // CompanyInformation, with Employee switched on.
            CompanyInformation.CompanyInfo = new ECompanyInfo { CompanyID = f.CompanyID, CompanyInfoName = "Deneme Ltd.", Employee = true };
        }

        /// <summary>
        /// Find with true searches nested containers too and takes the first match. A missing name
        /// throws IndexOutOfRangeException, and a control of another type throws
        /// InvalidCastException.
        /// </summary>
        static T Get<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// The form is shown first so its handle exists and its Load code has run before the button
        /// acts. The returned text is what DbFixture.Answer gathered from the boxes the click
        /// raised; input answers a box that asks for text, as the group prompt of btnAddGroup does.
        /// </summary>
        static string Click(Form form, string button = "btnSave", string input = null)
        {
            form.Show();
            return DbFixture.Answer(() => Get<SimpleButton>(form, button).PerformClick(), input);
        }

        /// <summary>SetOtoProcess sends the cached rows to the server, as it does while the program runs.</summary>
        static void Send(Func<bool> done)
        {
            // Polls done every 250 ms for at most 80 rounds, about 20 seconds. The finally stops
            // the background process even if done throws, so a later test does not find it still
            // running. The closing assert reads done again, so a timeout fails here rather than in
            // a later server read.
            SetOtoProcess.StartSetOtoProcess();
            try { for (int i = 0; i < 80 && !done(); i++) Thread.Sleep(250); }
            finally { SetOtoProcess.StopSetOtoProcess(); }
            Assert.True(done());
        }

        static void Focus(Form form, string grid, string field, object value)
        {
            // The match compares the ToString of the cell and of value, so an int id matches a
            // boxed value of another numeric type with the same text; a null cell never matches.
            // Single throws when no row or several rows hold the value. Setting FocusedRowHandle
            // picks the row that the list's next button works on.
            var view = (GridView)Get<GridControl>(form, grid).MainView;
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => Equals(view.GetRowCellValue(i, field)?.ToString(), value.ToString()));
        }

        /// <summary>
        /// Reads through GetBusinessManager from the server rather than the cache; SingleOrDefault
        /// gives null once the row is gone, which the delete test relies on.
        /// </summary>
        DataRow ServerEmployee(int employeeID) =>
            DataAccess.GetBusinessManager.DEmployee.GetEmployee(new EEmployee { CompanyID = f.CompanyID, EmployeeID = employeeID }).Rows.Cast<DataRow>().SingleOrDefault();

        EEmployee Employee(string name)
        {
            // The card is written straight to the server with SetBusinnessManager, then
            // Repository.GetEmployee loads it into the cache. EEmployee.GetEmployee(id) therefore
            // returns the cached object whose IsAddedServer and Balance the tests watch. The name
            // doubles as the code.
            int id = DataAccess.SetBusinnessManager.DEmployee.SetEmployee(f.Own(new EEmployee { Code = name, Name = name, SurName = "Kaya", MonthlySalary = 30000 }));
            Repository.GetEmployee(new EEmployee { CompanyID = f.CompanyID, EmployeeID = id });
            return EEmployee.GetEmployee(id);
        }

        /// <summary>
        /// DataTable.Select with no filter returns every row; an empty array means the employee has
        /// no salary lines.
        /// </summary>
        DataRow[] Salaries(int employeeID) => Repository.GetListEmployeeSalary(new EEmployeeSalary { CompanyID = f.CompanyID, EmployeeID = employeeID }).Select();

        [Fact]
        public void EmployeeCard_NewCardWithANewGroupIsSentAfterTheGroup()
        {
            // 0 opens an empty card; passing an existing id, as the list test does, loads that
            // employee.
            var form = new FrmAddEmployee(0);
            Click(form, "btnAddGroup", "Şoförler");
            var group = EEmployeeGroup.GetEmployeeGroup().Single(u => u.Name == "Şoförler" && u.CompanyID == f.CompanyID);
            Get<TextEdit>(form, "txtName").Text = "Ali";
            Get<TextEdit>(form, "txtSurName").Text = "Demir";
            Get<CurrencyTextEdit>(form, "txtMonthlySalary").SetNumericText(30000);
            Get<LookUpEdit>(form, "lookUpBloodGroup").EditValue = 122;
            // The first save is answered with a wait message because the new group exists only in
            // the cache; once Send has put the group on the server, the same click saves the card.
            Assert.Contains("birkaç saniye sonra", Click(form));
            Send(() => group.IsAddedServer);
            Assert.Contains("İşlem Başarılı", Click(form));
            var employee = EEmployee.GetEmployee().Single(u => u.Name == "Ali" && u.CompanyID == f.CompanyID);
            // The card counts as sent only once EmployeeID is positive as well, since
            // ServerEmployee looks the row up by that id.
            Send(() => employee.IsAddedServer && employee.EmployeeID > 0);
            var row = ServerEmployee(employee.EmployeeID);
            Assert.Equal(group.GroupID, row["GorupID"].ToInt32());
            Assert.Equal("Şoförler", row["GroupName"]);
            Assert.Equal(122, row["BloodGroupID"].ToInt32());
            Assert.Equal(30000, row["MonthlySalary"].ToDouble());
        }

        [Fact]
        public void EmployeeList_EditAndDeleteReachTheServer()
        {
            var employee = Employee("Veli");
            var list = new FrmEmployeeList();
            list.Show();
            // Focusing the row picks the employee that btnDelete removes further down; the card
            // opened next is loaded by its id and does not depend on the focus.
            Focus(list, "gridControlEmployee", "EmployeeID", employee.EmployeeID);
            var card = new FrmAddEmployee(employee.EmployeeID);
            Assert.Equal("Veli", Get<TextEdit>(card, "txtName").Text);
            Get<TextEdit>(card, "txtPhone").Text = "5321112233";
            Click(card);
            // The edited card reaches the server only through Send, so the phone is read from the
            // server after the flag is set.
            Send(() => employee.IsAddedServer);
            Assert.Equal("5321112233", ServerEmployee(employee.EmployeeID)["Phone"]);

            // btnDelete acts on the row focused earlier; the grid's DataSource is checked first,
            // so the row must leave the list before it is sent.
            Click(list, "btnDelete");
            Assert.DoesNotContain(((IEnumerable)Get<GridControl>(list, "gridControlEmployee").DataSource).Cast<object>(), u => u.ToString().Contains("Veli"));
            // The same flag is polled again for the deletion, after which the server row must be
            // gone.
            Send(() => employee.IsAddedServer);
            Assert.Null(ServerEmployee(employee.EmployeeID));
        }

        [Fact]
        public void Salary_EntryEditAndDelete_MoveTheBalance()
        {
            var employee = Employee("Hasan");
            // The salary form takes a salary id and an employee id: a new entry passes 0 and the
            // employee, while an edit passes the salary id and 0.
            var entry = new FrmAddEmployeeSalary(0, employee.EmployeeID);
            Get<LookUpEdit>(entry, "lookUpTransType").EditValue = 102;
            Get<CurrencyTextEdit>(entry, "txtTotal").SetNumericText(500);
            Click(entry);
            var row = Salaries(employee.EmployeeID).Single();
            Assert.Equal(500, row["Debt"].ToDouble());
            Assert.Equal("Avans", row["TransactionName"]);
            Assert.Equal(DateTime.Today.Month, row["Month"].ToInt32());
            // The advance is written as Debt and raises the employee's Balance from 0 to 500.
            Assert.Equal(500, employee.Balance);

            // An edit turns the advance into an earning of 2000: the employee is then owed 2000.
            var edit = new FrmAddEmployeeSalary(row["SalaryID"].ToInt32(), 0);
            // The edit form reloads the saved amount from its salary id before anything is
            // changed.
            Assert.Equal(500, Get<CurrencyTextEdit>(edit, "txtTotal").GetNumericText());
            Get<LookUpEdit>(edit, "lookUpTransType").EditValue = (int)EnumEntity.Hakedis;
            Get<CurrencyTextEdit>(edit, "txtTotal").SetNumericText(2000);
            Click(edit);
            row = Salaries(employee.EmployeeID).Single();
            Assert.Equal(2000, row["Receivable"].ToDouble());
            Assert.Equal(0, row["Debt"].ToDouble());
            Assert.Equal(DateTime.Today.Year, row["Year"].ToInt32());
            // With Debt 0 and Receivable 2000, the balance is 0 − 2000 = −2000, on the cached
            // employee and on the server row alike.
            Assert.Equal(-2000, employee.Balance);
            Assert.Equal(-2000, ServerEmployee(employee.EmployeeID)["Balance"].ToDouble());

            var list = new FrmListEmployeeSalary();
            list.Show();
            // The employee must be chosen and btnQuery pressed before the grid has rows for Focus
            // to search.
            Get<UcSelectEmployee>(list, "ucSelectEmployee1").SelectedEmployeeID = employee.EmployeeID;
            Get<SimpleButton>(list, "btnQuery").PerformClick();
            Focus(list, "gridControlSalary", "SalaryID", row["SalaryID"]);
            Click(list, "btnDelete");
            Assert.Empty(Salaries(employee.EmployeeID));
            // Deleting the only line brings the balance back to 0.
            Assert.Equal(0, employee.Balance);
        }

        [Fact]
        public void Salary_PaidFromABankAccount_TakesTheMoneyOutOfIt()
        {
            var employee = Employee("Kemal");
            int accountID = DataAccess.SetBusinnessManager.DBankAccount.SetBankAccount(f.Own(new EBankAccount { BankID = 1, BankAccountName = "Maaş Hesabı" }));
            // The account is written to the server first; LoadBankAccount then reloads the cached
            // accounts so the form's bank lookup can take the new id.
            Repository.LoadBankAccount(f.Own(new EBankAccount()));
            var entry = new FrmAddEmployeeSalary(0, employee.EmployeeID);
            Get<LookUpEdit>(entry, "lookUpTransType").EditValue = 101;
            Get<CurrencyTextEdit>(entry, "txtTotal").SetNumericText(750);
            Get<LookUpEdit>(entry, "lookUpBankAccount").EditValue = accountID;
            Click(entry);
            // The saved line is reloaded by its SalaryID to reach the bank transaction created
            // with it.
            var bt = Repository.GetEmployeeSalary(Salaries(employee.EmployeeID).Single()["SalaryID"].ToInt32()).BankTransaction;
            Assert.Equal(accountID, bt.BankAccountID);
            // The payment leaves the account, so the bank transaction carries the amount as −750.
            Assert.Equal(-750, bt.Total);
        }

        [Fact]
        public void Permit_EntryCountsTheDaysAndCanBeDeleted()
        {
            var employee = Employee("Ayşe");
            var form = new FrmEmployeePermit(0, employee.EmployeeID);
            form.Show();
            Get<LookUpEdit>(form, "lookUpPermitType").EditValue = 110;
            Get<DateEdit>(form, "dateStart").DateTime = new DateTime(2025, 3, 3);
            Get<DateEdit>(form, "dateFinish").DateTime = new DateTime(2025, 3, 5);
            // The form works the day count out from the two dates inclusively: 3, 4 and 5 March
            // give 3.
            Assert.Equal(3, Get<SpinEdit>(form, "spinDay").Value);
            Click(form);
            var row = Repository.GetListEmployeePermit(new EEmployeePermit { CompanyID = f.CompanyID, EmployeeID = employee.EmployeeID }).Rows.Cast<DataRow>().Single();
            Assert.Equal("Yıllık İzin", row["TransactionName"]);
            Assert.Equal(3, row["Day"].ToInt32());

            var view = (GridView)Get<GridControl>(form, "gridControlPermit").MainView;
            view.FocusedRowHandle = 0;
            // Focusing the grid row alone does not select it for the form: btnDelete still reports
            // that no record is chosen, and the row stays.
            Assert.Contains("Kayıt Seçiniz", Click(form, "btnDelete"));
            Assert.Equal(1, view.RowCount);
            // The form makes its selection in the private RowClick handler, so that handler is
            // invoked by reflection with a left single click on row handle 0.
            var handler = typeof(FrmEmployeePermit).GetMethod("gridViewPermit_RowClick", BindingFlags.NonPublic | BindingFlags.Instance);
            handler.Invoke(form, new object[] { view, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0) });
            // The click loads the row into the editors, shown by the finish date coming back as 5
            // March; btnDelete then removes the row.
            Assert.Equal(new DateTime(2025, 3, 5), Get<DateEdit>(form, "dateFinish").DateTime);
            Click(form, "btnDelete");
            Assert.Equal(0, Repository.GetListEmployeePermit(new EEmployeePermit { CompanyID = f.CompanyID, EmployeeID = employee.EmployeeID }).Rows.Count);
        }

        [Fact]
        public void Score_SavingASheetOnceShowsItsMessageAndTheFormStillAnswers()
        {
            var employee = Employee("Elif");
            var form = new FrmEmployeeScore();
            form.Show();
            Get<UcSelectEmployee>(form, "ucSelectEmployee1").SelectedEmployeeID = employee.EmployeeID;
            var month = Get<LookUpEdit>(form, "lookUpEditMonth");
            month.EditValue = 3;
            // The sheet is a DataGridView inside the GridControl; ticking column "1" marks one
            // worked day in the first row.
            Get<GridControl>(form, "gridControlEmployeeScore").Controls.OfType<DataGridView>().Single().Rows[0].Cells["1"].Value = true;
            // isRuning is private; reading it by reflection lets the loop below wait while the
            // save runs.
            var running = typeof(FrmEmployeeScore).GetField("isRuning", BindingFlags.NonPublic | BindingFlags.Instance);
            bool otherThread = false;
            string shown = DbFixture.Answer(() =>
            {
                Get<SimpleButton>(form, "btnSave").PerformClick();
                Get<SimpleButton>(form, "btnSave").PerformClick(); // a second click while it saves
                // Waits at most 400 rounds of 50 ms, about 20 seconds, while the save flag is set
                // or the form is disabled. Application.DoEvents pumps this thread's messages so
                // that boxes and callbacks meant for the form's thread can run. Each round also
                // records whether any visible open form was created on another thread.
                for (int i = 0; i < 400 && ((bool)running.GetValue(form) || !form.Enabled); i++)
                {
                    Thread.Sleep(50);
                    otherThread |= Application.OpenForms.Cast<Form>().Any(u => u.Visible && u.InvokeRequired);
                    Application.DoEvents();
                }
            });
            Assert.False(otherThread); // the save's boxes come up on the form's thread, not on the saving thread
            Assert.EndsWith("\nOK\n", shown); // "İşlem Başarılı", a plain message box whose only control is its button
            // One salary line, although the button was pressed twice.
            Assert.Single(Salaries(employee.EmployeeID));
            Assert.True(form.Enabled);
            // Switching the month away and back reloads month 3, so the checks read what was saved
            // rather than the ticks just made.
            month.EditValue = 4;
            month.EditValue = 3;
            var view = (GridView)Get<GridControl>(form, "gridControlEmployeeScore").MainView;
            Assert.Equal(1, view.GetRowCellValue(0, "Çalıştığı Gün").ToInt32());
            Assert.Equal(true, view.GetRowCellValue(0, "1"));
        }

        [Fact]
        public void Extra_PrintsTheStatementOfTheEmployee()
        {
            var employee = Employee("Mehmet");
            // The salary line goes in through BussinessManager rather than the form, giving the
            // statement one earning to print.
            BussinessManager.SetEmployeeSalary(new EEmployeeSalary { EmployeeID = employee.EmployeeID, Receivable = 30000, TransactionTypeEntityID = 100, Detail = "Mart hakedişi",
                Month = 3, Year = DateTime.Today.Year, UserID = f.UserID, BranchID = f.BranchID, CompanyID = f.CompanyID });
            // The print templates are installed before the form prints; Previewed returns the text
            // of the preview.
            PrintingTests.InstallTemplates();
            var form = new FrmEmployeeExtra(employee.EmployeeID);
            form.Show();
            Assert.Equal(1, ((GridView)Get<GridControl>(form, "gridControlExtra").MainView).RowCount);
            string text = PrintingTests.Previewed(() => Get<SimpleButton>(form, "btnPrint").PerformClick());
            Assert.Contains("Mehmet Kaya", text);
            Assert.Contains("Hakediş", text);
            // The amount is expected with a dot for thousands and a comma for decimals.
            Assert.Contains("30.000,00", text);
        }
    }
}
