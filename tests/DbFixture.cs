using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using DataAccess;
using DataAccess.GetBusinessManager;
using Model;

namespace Tests
{
    /// <summary>
    /// A company of its own, signed up through the program's sign-up (MobilSET.setCompany) on the SQL Server
    /// stand-in, with its admin logged in through DUser and one unit defined.
    /// </summary>
    public class DbFixture
    {
        public readonly string UserName = "u" + Guid.NewGuid().ToString("N").Substring(0, 12), Password = "Şifre.123";
        public readonly int CompanyID, BranchID, UserID, UnitID;

        /// <summary>
        /// The program's placeholder art where it looks for it: the sounds in the sound folder, where the program's
        /// first run moves them from beside the program (MyMessageBox), and the save button's image beside the
        /// running program, here the test host, with the radial menus' icon; and the local store of offline sales as Program.Main makes it.
        /// </summary>
        static DbFixture()
        {
            new IxnoVio.SQLiteDbHelper().Init();
            foreach (string wav in new[] { "HAS.wav", "HASWarning.wav", "HASHata.wav" })
                if (!File.Exists(LanveRo.Helper.GetSoundPath() + wav)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, wav), LanveRo.Helper.GetSoundPath() + wav);
            string images = Path.Combine(Application.StartupPath, "images");
            Directory.CreateDirectory(images);
            if (!File.Exists(Path.Combine(images, "save32.png")))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "save32.png"), Path.Combine(images, "save32.png"));
            if (!File.Exists(Path.Combine(Application.StartupPath, "icon.ico")))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon.ico"), Path.Combine(Application.StartupPath, "icon.ico"));
        }

        public DbFixture()
        {
            Connect();
            CompanyID = new MobilSET().setCompany(new Model.Mobil.ECompanyInfo { CompanyInfoName = "Deneme Ltd.", Gsm = "5550000000", Email = "", UserName = UserName, Password = Password });
            var user = DUser.userLogin(new EUser { UserName = UserName, Password = Password });
            UserID = user.UserID;
            BranchID = user.BranchID;
            UnitID = new MobilSET().setInventoryDefiniton(new EUnitDefinition { UnitDefinitionName = "Adet", CompanyID = CompanyID });
        }

        /// <summary>Signs the fixture's user in on the login screen and makes the main form, as Program.Main does.</summary>
        public IxnoVio.FrmMain SignIn()
        {
            using (var login = new IxnoVio.FrmLogin())
            {
                login.Show();
                login.Controls.Find("txtUserName", true)[0].Text = UserName;
                login.Controls.Find("txtPassword", true)[0].Text = Password;
                ((DevExpress.XtraEditors.SimpleButton)login.Controls.Find("btnLogin", true)[0]).PerformClick();
                Xunit.Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            var main = new IxnoVio.FrmMain();
            IxnoVio.MyControls.MainForm = main;
            return main;
        }

        /// <summary>Runs the job, answering Yes to each modal window (OK, with the input typed in, to an input box), the first ones
        /// with the answers given; gives the texts shown.</summary>
        public static string Answer(Action job, string input = null, params DialogResult[] answers)
        {
            string shown = "";
            var next = new Queue<DialogResult>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Modal && u.Visible);
                if (box == null) return;
                var text = box.Controls.OfType<TextBox>().FirstOrDefault();
                if (text != null) text.Text = input;
                shown += string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text)) + "\n";
                box.DialogResult = text != null ? DialogResult.OK : next.Count > 0 ? next.Dequeue() : DialogResult.Yes;
            };
            timer.Start();
            try { job(); } finally { timer.Stop(); }
            return shown;
        }

        /// <summary>The program runs in the Turkish culture and connects as MobilSET does.</summary>
        public static void Connect()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            new MobilSET().SetDataBaseConStr(new[] { Environment.GetEnvironmentVariable("ERP_SQLSERVER") ?? "127.0.0.1,14330", "IxnoVio", "sa", "IxnoVio" });
        }

        public T Own<T>(T e) where T : EntityBase
        {
            e.UserID = UserID;
            e.BranchID = BranchID;
            e.CompanyID = CompanyID;
            return e;
        }

        public ECustomer Customer(string name)
        {
            var c = Own(new ECustomer { CustomerName = name, SurName = "Yılmaz", CurrencyID = 7, ListAddress = new List<EAddress> { Own(new EAddress { Address = "Merkez", Gsm = "5551112233", TaxNumber = "1234567890" }) } });
            c.CustomerID = DataAccess.SetBusinnessManager.DCustomer.SetCustomer(c).CustomerID;
            return c;
        }

        /// <summary>A stock card in the fixture's unit (or the one given), its barcode its name.</summary>
        public EInventory Inventory(string name, double purchasePrice, double price1, double amount = 0, int? unitID = null)
        {
            var i = Own(new EInventory { Code = name, ProductName = name, CurrencyEntityID = 7, PurchasePrice = purchasePrice, Price1 = price1, KDV = 20, KDVKind = true, IsActive = true, Amount = amount,
                ListInventoryUnit = new List<EInventoryUnit> { Own(new EInventoryUnit { UnitID = unitID ?? UnitID, Barcode = name, Coofficient = 1 }) } });
            i.InventoryID = DataAccess.SetBusinnessManager.DInventory.SetInventory(i).InventoryID;
            return i;
        }

        /// <summary>A commerce of one line (VAT 20% on top) dated today.</summary>
        public ECommerce Commerce(EnumCommerceTransactions transaction, EnumEntity payment, int? customerID, EInventory inventory, double amount, double unitPrice)
        {
            var line = Own(new ECommerceDetail { InventoryID = inventory.InventoryID, InventoryName = inventory.ProductName, Barcode = inventory.Code, Amount = amount, Coefficient = 1, UnitID = UnitID,
                UnitPrice = unitPrice, KDV = 20, KDVKind = true, SubTotal = amount * unitPrice, KDVTotal = amount * unitPrice * 0.2, Total = amount * unitPrice * 1.2, CurrencyTypeEntityID = 7, CurrencyValue = 1, IsActive = true });
            return Own(new ECommerce { CustomerID = customerID, TransactionEntityID = (int)transaction, PaymentEntityID = (int)payment, CurrencyID = 7, EnvironmentEntityID = (int)EnumEntity.RegularArchive,
                TransactionDate = DateTime.Today, TransactionTime = DateTime.Now, SubTotal = line.SubTotal, KDVTotal = line.KDVTotal, Total = line.Total, IsActive = true,
                ListCommerceDetail = new List<ECommerceDetail> { line } });
        }

        /// <summary>An account movement of the customer outside a sale (a cash collection when debt).</summary>
        public ECustomerAccount Account(int customerID, double debt, double receivable, DateTime date, EnumEntity transaction2 = EnumEntity.CustomerPaymentCollectionReport)
        {
            return Own(new ECustomerAccount { CustomerID = customerID, Debt = debt, Receivable = receivable, RecordDate = date, PaymentDate = date, PromiseDate = date, Currency = 1, CurrencyEntityID = 7,
                Transaction1EntityID = (int)EnumEntity.Cash, Transaction2EntityID = (int)transaction2, LocationEntityID = (int)EnumEntity.KadikoyKasa, IsActive = true });
        }
    }
}
