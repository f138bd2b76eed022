/*
 * Calls Repository.LoginControl and treats any exception as a connection problem, offering
 * FrmDatabaseSettings. An empty result or a false EnterStatus is refused with a message. On
 * success it copies the first row into the static UserInfo, adds price, register and device
 * settings from ConfigHelper, remembers the user name, runs the register login and
 * LoadSessionData, then closes with DialogResult.OK. Sign-up reuses the user name and password
 * boxes of the login group. LoadSessionData stamps ids from UserInfo through Scope<T>, so it must
 * run only after UserInfo is filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// The program's first screen: signs the user in through spLoginControl (which refuses a wrong
    /// password, a blocked user or company and an expired licence), fills UserInfo and loads the
    /// caches the screens read. A new company signs up here with its first user.
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // Prefills the last successful user name, which btnLogin_Click stores after signing
            // in.
            txtUserName.Text = ConfigHelper.GetDefaultSetting(Consts.USER_NAME).ToString();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DataTable dt;
            try
            {
                // Only the query is inside the try, so errors later in the handler are not
                // reported as connection failures.
                dt = Repository.LoginControl(txtUserName.Text.Trim(), txtPassword.Text);
            }
            catch (Exception)
            {
                MyMessageBox.MyMboxError("Veritabanına bağlanılamadı. Lütfen bağlantı ayarlarını kontrol ediniz.");
                // The settings dialog is disposed after closing and the handler returns; the user
                // must click login again.
                using (var frm = new FrmDatabaseSettings())
                    frm.ShowDialog();
                return;
            }
            // No row gives the fixed wrong-credentials text; a row whose EnterStatus is false
            // shows that row's own Message.
            if (dt.Rows.Count == 0 || !dt.Rows[0]["EnterStatus"].ToBoolean())
            {
                MyMessageBox.MyMboxWarning(dt.Rows.Count == 0 ? "Kullanıcı adı veya şifre hatalı." : dt.Rows[0]["Message"].ToString());
                return;
            }
            // Only the first row is read; any further rows are ignored.
            DataRow row = dt.Rows[0];
            UserInfo.EnterStatus = true;
            UserInfo.Message = row["Message"].ToString();
            UserInfo.UserID = row["UserID"].ToInt32();
            UserInfo.BranchID = row["BranchID"].ToInt32();
            UserInfo.CompanyID = row["CompanyID"].ToInt32();
            UserInfo.UserName = row["UserName"].ToString();
            // Taken from the password box, not from the result row.
            UserInfo.UserPass = txtPassword.Text;
            UserInfo.NameAndSurname = row["NameAndSurname"].ToString();
            UserInfo.CompanyName = row["CompanyName"].ToString();
            UserInfo.BranchName = row["BranchName"].ToString();
            UserInfo.Gsm = row["Gsm"].ToString();
            UserInfo.WebSite = row["WebSite"].ToString();
            UserInfo.TaxOffice = row["TaxOffice"].ToString();
            UserInfo.TaxNumber = row["TaxNumber"].ToString();
            UserInfo.Address = row["Address"].ToString();
            UserInfo.IsDemo = row["IsDemo"].ToBoolean();
            UserInfo.IsMobil = row["IsMobil"].ToBoolean();
            UserInfo.ExpairDay = row["ExpairDay"].ToInt32();
            UserInfo.RemainingDays = row["RemainingDays"].ToString();
            // The screens read these from UserInfo; FrmSettings keeps them in the settings.
            UserInfo.PurchasePrice = ConfigHelper.GetDefaultSetting(Consts.PURCHASE_PRICE).ToString();
            UserInfo.SalesPrice = ConfigHelper.GetDefaultSetting(Consts.SALES_PRICE).ToString();
            UserInfo.CashRegister = ConfigHelper.GetDefaultSetting(Consts.CASH_REGISTER).ToBoolean();
            UserInfo.CashRegisterType = (EntityCashRegisterType)ConfigHelper.GetDefaultSetting(Consts.CASH_REGISTER_TYPE).ToInt32();
            UserInfo.ApiKey = ConfigHelper.GetDefaultSetting(Consts.API_KEY).ToString();
            UserInfo.SecretKey = ConfigHelper.GetDefaultSetting(Consts.SECRET_KEY).ToString();
            UserInfo.MerchantId = ConfigHelper.GetDefaultSetting(Consts.MERCHANT_ID).ToString();
            UserInfo.SeriNo = ConfigHelper.GetDefaultSetting(Consts.SERI_NO).ToString();
            UserInfo.DeviceIpAddres = ConfigHelper.GetDefaultSetting(Consts.DEVICE_IP_ADDRES).ToString();
            UserInfo.DevicePort = ConfigHelper.GetDefaultSetting(Consts.DEVICE_PORT).ToString();
            UserInfo.DeviceSeriNo = ConfigHelper.GetDefaultSetting(Consts.DEVICE_SERI_NO).ToString();
            // The session rings on the saved register: logged in as GENEL AYARLAR' save does.
            FrmSettings.CashRegisterLogin();
            // Stored only after a successful login, so a failed attempt does not change the
            // prefilled name.
            ConfigHelper.SetDefaultSetting(Consts.USER_NAME, UserInfo.UserName);

            // The wait cursor covers the cache loading; DialogResult is set only after it, so the
            // form closes with OK once the caches are filled.
            Cursor = Cursors.WaitCursor;
            LoadSessionData();
            Cursor = Cursors.Default;
            DialogResult = DialogResult.OK;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // The password is checked untrimmed, as in login, so spaces count as characters.
            if (txtCompanyName.Text.Trim() == "" || txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MyMessageBox.MyMboxWarning("Firma adı, kullanıcı adı ve şifre giriniz.");
                return;
            }
            // The returned id decides the message: above 0 is success, anything else is shown as a
            // taken user name.
            int id = DataAccess.SetBusinnessManager.DCompany.SetCompanyInfo(new Model.Mobil.ECompanyInfo
            {
                CompanyInfoName = txtCompanyName.Text.Trim(),
                Gsm = txtGsm.Text.Trim(),
                Email = txtEmail.Text.Trim(),
                UserName = txtUserName.Text.Trim(),
                Password = txtPassword.Text
            });
            // The trial length in the message is fixed text.
            if (id > 0)
                MyMessageBox.MyMboxInformation("Firma kaydınız oluşturuldu. 20 günlük deneme süreniz başladı; giriş yapabilirsiniz.");
            else
                MyMessageBox.MyMboxWarning("Bu kullanıcı adı kullanılıyor. Lütfen başka bir kullanıcı adı seçiniz.");
        }

        /// <summary>
        /// Creates a T stamped with the signed-in ids: Scope&lt;EUser&gt;() gives an EUser carrying
        /// UserInfo.UserID, BranchID and CompanyID, which is why UserInfo must be filled first.
        /// </summary>
        private static T Scope<T>() where T : EntityBase, new() => new T { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };

        /// <summary>
        /// Loads the signed-in user's caches in the order FrmMain.LoadData does: company information
        /// first (the module flags decide the rest), then user, branch, entities, users, branches,
        /// settings, authorities and currencies, then each licensed module.
        /// </summary>
        public static void LoadSessionData()
        {
            // Created first because its CompanyInfo supplies the module flags read further down.
            CompanyInformation.CreateCompanyInformation();
            Repository.LoadCurrentUser(Scope<EntityBase>());
            Repository.LoadCurrentBranch(Scope<EntityBase>());
            Repository.LoadCompanyInfo(Scope<EntityBase>());
            Repository.LoadEntity();
            Repository.LoadUser(Scope<EUser>());
            Repository.LoadBanch(Scope<EBranch>());
            Repository.LoadDefaultSettings(Scope<EDefaultSettings>());
            // The authority list is static and is cleared first, so a second login in the same
            // process does not keep the previous user's entries.
            EUserAuthority.ListUserAuthority.Clear();
            Repository.LoadUserAuthority(UserInfo.UserID);
            Repository.LoadCurrency();
            var company = CompanyInformation.CompanyInfo;
            // Each block loads only when its module flag is set; a company without the inventory
            // module never fills the inventory caches.
            if (company.Inventory.ToBoolean())
            {
                Repository.LoadGetInventoryCategory(Scope<EInventoryCategory>());
                Repository.LoadInventoryMark(Scope<EMark>());
                Repository.LoadDefinationUnit(Scope<EUnitDefinition>());
                Repository.LoadInventoryColor(Scope<EInventoryColor>());
                Repository.LoadInventorySize(Scope<EInventorySize>());
                Repository.LoadInventoryUnit(Scope<EInventoryUnit>());
                Repository.LoadInventory(Scope<EInventory>());
            }
            if (company.Customer.ToBoolean())
            {
                Repository.LoadCustomerGroup(Scope<ECustomerGroup>());
                Repository.LoadAddress(Scope<EAddress>());
                Repository.LoadCustomer(Scope<ECustomer>());
            }
            if (company.RutModule.ToBoolean())
                Repository.LoadRoute(Scope<ERoute>());
            if (company.Bank.ToBoolean())
            {
                Repository.LoadBank();
                Repository.LoadBankAccount(Scope<EBankAccount>());
                Repository.LoadBankPos(Scope<EBankPos>());
                Repository.LoadBankPosAccount(Scope<EBankPosAccount>());
                Repository.LoadBankCreditCard(Scope<EBankCreditCard>());
            }
            if (company.Safe.ToBoolean())
                Repository.LoadIncomeAndExpenceCard(Scope<EIncomeAndExpenceCard>());
            if (company.AdditionModule.ToBoolean())
            {
                Repository.LoadFloor(Scope<EFloor>());
                Repository.LoadTable(Scope<ETable>());
            }
            if (company.CheckAndVoucher.ToBoolean())
                Repository.LoadCheckAndVocuher(Scope<ECheckAndVoucher>());
            if (company.Employee.ToBoolean())
            {
                // These filters are built by hand with only CompanyID and a zero id, not through
                // Scope, so UserID and BranchID stay unset.
                Repository.LoadEmployeeGroup(new EEmployeeGroup { CompanyID = UserInfo.CompanyID, GroupID = 0 });
                Repository.LoadEmployeeDepartment(new EEmployeeDepartment { CompanyID = UserInfo.CompanyID, DepartmentID = 0 });
                Repository.LoadCity();
                Repository.GetEmployee(new EEmployee { CompanyID = UserInfo.CompanyID, EmployeeID = 0 });
            }
            // SMS information and titles are read by company only.
            if (company.Sms.ToBoolean())
            {
                Repository.GetCompanySmsInfo(new ECompanySmsInfo { CompanyID = UserInfo.CompanyID });
                Repository.GetCompanySmsTitle(new ECompanySmsTitle { CompanyID = UserInfo.CompanyID });
            }
        }
    }
}
