/*
 * Turns database reads into lists of model objects for a mobile-facing layer. Most methods ask a
 * data-access object reached through GetBusinessManager for a DataTable, then copy each DataRow
 * column by column into a new entity. A few pass the request straight through and return what the
 * data layer built. Several methods then join or filter in memory after the fetch: addresses are
 * attached to customers, layout details to invoice settings, and rows are narrowed by PlasiyerID,
 * customer or date. SetDataBaseConStr writes connection values into the static Security class, and
 * getEntity hands groups to static EEntityGroup state; this class keeps no fields of its own.
 * getCurrency alone reads a remote XML feed instead of the data layer.
 */
using LanveRo;
using Model;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml;
using Model.Mobil;
using ECustomerAccount = Model.Mobil.ECustomerAccount;
using ECurrency = Model.ECurrency;

namespace DataAccess
{
    /// <summary>
    /// Holds no instance state, so every instance behaves the same; all effects go through the
    /// static GetBusinessManager, Security and EEntityGroup members.
    /// </summary>
    public class MobilGET
    {

        #region User
        /// <summary>
        /// Expects at least four entries, in this order: server name, database name, user id and
        /// password. An array of two entries sets ServerName and DbName and then throws
        /// IndexOutOfRangeException on index 2, leaving Security partly updated.
        /// </summary>
        public void SetDataBaseConStr(string[] strings)
        {
            Security.ServerName = strings[0];
            Security.DbName = strings[1];
            Security.ServerUserID = strings[2];
            Security.ServerPassword = strings[3];
            // Runs only after all four Security values are assigned, so it sees the new settings
            // rather than the previous ones.
            Security.KeyHashAlgorithm();
        }
        /// <summary>
        /// Returns the raw DataTable for the name and password pair; userLogin below takes the same
        /// input but gets an EUser from the data layer.
        /// </summary>
        public DataTable login(EUser entity)
        {
            return GetBusinessManager.DUser.userLogin(entity.UserName, entity.Password);
        }

        public EUser userLogin(EUser entity)
        {
            return GetBusinessManager.DUser.userLogin(entity);
        }

        /// <summary>
        /// Maps each user row into an EUser; the entity is passed to the data layer as the filter.
        /// </summary>
        public List<EUser> getUser(EUser entity)
        {
            DataTable dt = GetBusinessManager.DUser.GetDataUser(entity);
            List<EUser> lst = new List<EUser>();
            foreach (DataRow dr in dt.Rows)
            {
                int userID = dr["UserID"].ToInt32();
                int branchId = dr["BranchID"].ToInt32();
                // The as-casts give null when the cell holds DBNull or a value of another type, so
                // these three fields become nullable instead of throwing.
                DateTime? createdTime = dr["createdDate"] as DateTime?;
                bool? isdeleted = dr["IsDeleted"] as bool?;
                string name = dr["name"].ToString();
                string password = dr["password"].ToString();
                string userip = dr["userIP"].ToString();
                bool? isblocked = dr["IsBlocked"] as bool?;
                EUser user = new EUser(userID, branchId, name, password, userip, isblocked, isdeleted, createdTime, true);
                lst.Add(user);
            }
            return lst;
        }

        #endregion

        #region Branch
        /// <summary>
        /// Maps branch rows into EBranch objects; the third constructor argument is always an empty
        /// string here.
        /// </summary>
        public List<EBranch> getBranch(EBranch entity)
        {
            List<EBranch> lst = new List<EBranch>();
            DataTable dt = GetBusinessManager.DBranch.GetDataBranch(entity);
            foreach (DataRow dr in dt.Rows)
            {
                int BranchID = dr["BranchID"].ToInt32();
                string name = dr["name"].ToString();
                int CompanyID = dr["CompanyID"].ToInt32();
                DateTime? createdTime = dr["createdDate"] as DateTime?;
                // ToBoolean yields a plain bool, as its use in getDefaultSetting shows, so the
                // cast to bool on the next line can never meet a null.
                bool? ıssaved = dr["IsDeleted"].ToBoolean();
                EBranch branch = new EBranch(BranchID, name, "", createdTime, (bool)ıssaved, true);
                lst.Add(branch);
            }
            return lst;
        }
        #endregion

        #region Right
        /// <summary>
        /// Only UserID is taken from the request; the data layer builds the list itself.
        /// </summary>
        public List<EUserAuthority> getUserAuthority(EUserAuthority entity)
        {
            return GetBusinessManager.DUserAuthority.GetUserAuthority(entity.UserID);
        }
        #endregion

        #region Entity
        /// <summary>
        /// Returns every group the data layer gives. Convert.ToInt32 throws InvalidCastException on
        /// a DBNull entityGroupID, whereas the ToInt32 extension used elsewhere is a different
        /// conversion path.
        /// </summary>
        public List<EEntityGroup> getEntityGroup(EEntity entity)
        {
            List<EEntityGroup> lst = new List<EEntityGroup>();
            DataTable dt = GetBusinessManager.DEntity.GetEntityGroup();

            foreach (DataRow dr in dt.Rows)
            {


                int entityGroupId = Convert.ToInt32(dr["entityGroupID"]);
                string name = dr["name"].ToString();
                EEntityGroup egroup = new EEntityGroup(entityGroupId, name, true);
                lst.Add(egroup);

            }
            return lst;
        }
        /// <summary>
        /// Makes two reads: the entity rows become the returned list, and the group rows are read a
        /// second time only to feed EEntityGroup.
        /// </summary>
        public List<EEntity> getEntity(EEntity entity)
        {
            List<EEntity> lst = new List<EEntity>();
            DataTable dt = GetBusinessManager.DEntity.GetEntity();

            foreach (DataRow dr in dt.Rows)
            {
                int entityId = Convert.ToInt32(dr["entityID"]);
                int entityGroupId = Convert.ToInt32(dr["entityGroupID"]);
                string name = dr["name"].ToString();
                EEntity e = new EEntity(entityId, entityGroupId, name, true);
                lst.Add(e);

            }
            // The second query's results are not returned; they go only to the static
            // EEntityGroup.SetEntityGroup. Every call to getEntity therefore also pushes all
            // groups into that shared static state, which getEntityGroup does not do.
            DataTable dt1 = GetBusinessManager.DEntity.GetEntityGroup();

            foreach (DataRow dr in dt1.Rows)
            {
                int entityGroupId = Convert.ToInt32(dr["entityGroupID"]);
                string name = dr["name"].ToString();
                EEntityGroup e = new EEntityGroup(entityGroupId, name, true);
                EEntityGroup.SetEntityGroup(e);
            }
            return lst;
        }

        #endregion

        #region defaultSetting

        /// <summary>
        /// Maps default-setting rows, filtered by the request entity in the data layer.
        /// </summary>
        public List<EDefaultSettings> getDefaultSetting(EDefaultSettings entity)
        {

            List<EDefaultSettings> lst = new List<EDefaultSettings>();
            DataTable dt = GetBusinessManager.DDefaultSettings.GetDataDefaultSettings(entity);
            foreach (DataRow dr in dt.Rows)
            {
                //Create entity
                int defaultSettingsID = dr["DefaultSettingsID"].ToInt32();
                int DocumenttypeEntityID = dr["DocumentTypeEntityID"].ToInt32();
                // The DocumentNo column is held in a variable called name and is passed to the
                // constructor under that name.
                string name = dr["DocumentNo"].ToString();
                string salePriceType = dr["SalePriceType"].ToString();
                bool isPrint = dr["IsPrint"].ToBoolean();
                bool isAutoAdditionPrint = dr["IsAutoAdditionPrint"].ToBoolean();
                bool ıscoofficent = dr["IsCoofficient"].ToBoolean();
                string printerName = dr["PrinterName"].ToString();
                string scalesPort = dr["ScalesPort"].ToString();
                byte printingDocumentNumber = dr["PrintingDocumentNumber"].ToByte();
                string paperType = dr["PaperType"].ToString();
                int inventoryControlEntityID = dr["InventoryControlEntityID"].ToInt32();
                int BranchId = dr["BranchID"].ToInt32();
                int userId = dr["UserID"].ToInt32();
                // The constructor takes salePriceType before name, and scalesPort before
                // printerName, which is the reverse of the read order above. Keep this argument
                // order when adding columns, because swapped strings would compile without error.
                EDefaultSettings setting = new EDefaultSettings(defaultSettingsID, DocumenttypeEntityID, salePriceType, name, isPrint,
                    isAutoAdditionPrint, ıscoofficent, scalesPort, printerName, printingDocumentNumber
                    , paperType, inventoryControlEntityID, BranchId, userId, true);
                lst.Add(setting);
            }
            return lst;


        }
        #endregion

        #region CompanyInfo
        /// <summary>
        /// Passes companyID and key straight to the data layer and returns its answer unchanged.
        /// </summary>
        public bool checkControl(int companyID, string key)
        {
            return GetBusinessManager.DCompanyInfo.CheckControl(companyID, key);

        }
        #endregion

        #region Unit
        /// <summary>
        /// Maps unit rows; CompanyID comes from each row, not from the request.
        /// </summary>
        public List<EUnitDefinition> getDefinitonUnit(EUnitDefinition eud)
        {
            List<EUnitDefinition> lst = new List<EUnitDefinition>();
            DataTable dt = GetBusinessManager.DUnitDefinition.GetUnitDefinition(eud);
            foreach (DataRow dr in dt.Rows)
            {
                int UnitID = dr["UnitID"].ToInt32();
                string name = dr["name"].ToString();
                int CompanyID = dr["CompanyID"].ToInt32();
                EUnitDefinition unit = new EUnitDefinition(UnitID, name, true, CompanyID);
                lst.Add(unit);
            }
            return lst;
        }
        #endregion

        #region İnventoryCategory
        public List<EInventoryCategory> getInventoryCategory(EInventoryCategory eud)
        {
            return GetBusinessManager.DInventoryCategory.GetCategory(eud);
        }
        #endregion

        #region Inventory
        /// <summary>
        /// The data layer's list is filtered in memory so that only entries whose IsActive equals
        /// true are returned; all others are dropped.
        /// </summary>
        public List<EInventory> getInventory(EInventory eud)
        {
            return GetBusinessManager.DInventory.GetInventory(eud).Where(i => i.IsActive == true).ToList();

        }
        #endregion

        #region InventoryUnits
        public List<EInventoryUnit> getInventoryUnits(EInventoryUnit eInventoryUnit)
        {
            var list = GetBusinessManager.DInventoryUnits.GetInventoryUnits(eInventoryUnit);
            return list;
        }
        #endregion

        #region Profit And Loss

        /// <summary>
        /// Reads different columns depending on SearchType. When it is true, each row gives
        /// Customer from "Cari" and Date from "Tarih". When it is false, each row gives Inventory
        /// from "Ürün" and Amount from "Miktar". "Tutar", "Maliyet" and "Kar-Zarar" are read in
        /// both cases, so the data layer must return those three columns for either mode.
        /// </summary>
        public List<EProfitAndLoss> getProfitAndLoss(EProfitAndLoss eud)
        {
            List<EProfitAndLoss> lst = new List<EProfitAndLoss>();
            DataTable dt = GetBusinessManager.DInventory.GetProfitAndLoss(eud);

            foreach (DataRow dr in dt.Rows)
            {
                EProfitAndLoss ep = new EProfitAndLoss();
                if (eud.SearchType)
                {
                    ep.Customer = dr["Cari"].ToString();
                    ep.Date = dr["Tarih"].ToDateTime();

                }
                // StartDate and FinishDate are set to the current time for every row, not copied
                // from the request or from the row.
                ep.StartDate = DateTime.Now;
                ep.FinishDate = DateTime.Now;
                ep.Total = dr["Tutar"].ToDouble();
                ep.Cost = dr["Maliyet"].ToDouble();
                ep.Profit = dr["Kar-Zarar"].ToDouble();
                if (!eud.SearchType)
                {
                    ep.Inventory = dr["Ürün"].ToString();
                    ep.Amount = dr["Miktar"].ToDouble();
                }
                lst.Add(ep);

            }
            return lst;
        }
        #endregion

        #region CustomerGroup
        /// <summary>
        /// Maps group rows. Only the ID, name and CreatedDate come from the row; the request's
        /// UserID, BranchID and CompanyID are passed to each group instead.
        /// </summary>
        public List<ECustomerGroup> getCustomerGroup(ECustomerGroup eud)
        {
            List<ECustomerGroup> lst = new List<ECustomerGroup>();
            DataTable dt = GetBusinessManager.DCustomerGroup.GetCustomerGroup(eud);
            foreach (DataRow dr in dt.Rows)
            {

                int customerGroupID = dr["CustomerGroupID"].ToInt32();
                string name = dr["name"].ToString();
                DateTime createdDate = dr["CreatedDate"].ToDateTime();
                ECustomerGroup group = new ECustomerGroup(customerGroupID, name, eud.UserID, eud.BranchID, eud.CompanyID, createdDate, false, true);
                lst.Add(group);
            }
            return lst;

        }

        #endregion

        #region Customer
        /// <summary>
        /// Loads all addresses for the request's company, user and branch once, then matches them
        /// to customers in memory rather than querying per customer.
        /// </summary>
        public List<ECustomer> getCustomer(ECustomer eud)
        {
            EAddress eAdd = new EAddress();
            eAdd.CompanyID = eud.CompanyID;
            eAdd.UserID = eud.UserID;
            eAdd.BranchID = eud.BranchID;
            List<EAddress> LstAddres = getAddress(eAdd);
            List<ECustomer> lst = new List<ECustomer>();
            DataTable dt = GetBusinessManager.DCustomer.GetCustomer(eud);

            foreach (DataRow dr in dt.Rows)
            {
                int customerID = dr["customerID"].ToInt32();

                // Customers with no matching address get an empty list, not null, because ToList
                // on an empty Where result yields an empty list.
                List<EAddress> addreClist = LstAddres.Where(u => u.CustomerID == customerID).ToList();
                // CompanyID is copied from the request, while every other field comes from the
                // row. GroupID, IsBlocked and CreatedDate use as-casts, so DBNull or a mismatched
                // type becomes null.
                ECustomer customer = new ECustomer()
                {
                    CustomerID = dr["customerID"].ToInt32(),
                    CustomerCode = dr["customerCode"].ToString(),
                    CustomerName = dr["name"].ToString(),
                    SurName = dr["surName"].ToString(),
                    RutName = dr["RutName"].ToString(),
                    PriceType = dr["PriceType"].ToString(),
                    GroupID = dr["groupID"] as int?,
                    Limit = dr["limit"].ToDouble(),
                    Discount = dr["Discount"].ToDouble(),
                    RememberDay = dr["rememberDay"].ToInt32(),
                    PromiseDay = dr["promiseDay"].ToInt32(),
                    Detail = dr["detail"].ToString(),
                    IsBlocked = dr["IsBlocked"] as bool?,
                    Balance = dr["Balance"].ToDouble(),
                    UserID = dr["UserID"].ToInt32(),
                    PlasiyerID = dr["PlasiyerID"].ToInt32(),
                    BranchID = dr["BranchID"].ToInt32(),
                    CreatedDate = dr["createdDate"] as DateTime?,
                    IsDeleted = dr["IsDeleted"].ToBoolean(),
                    GibTag = dr["GibTag"].ToString(),
                    CompanyID = eud.CompanyID,
                    CurrencyID = dr["CurrencyID"].ToInt32(),
                    IsAddedServer = true,
                    ListAddress = addreClist
                };

                lst.Add(customer);
            }

            // A PlasiyerID of 0 in the request means no filter. For example, with PlasiyerID 5
            // only customers whose row PlasiyerID converts to 5 are kept.
            if (eud.PlasiyerID == 0)
                return lst;
            return lst.Where(c => c.PlasiyerID == eud.PlasiyerID).ToList();
        }
        #endregion

        #region Address
        public List<EAddress> getAddress(EAddress eAddress)
        {
            return GetBusinessManager.DAddress.GetAddress(eAddress);

        }
        #endregion

        #region ReportCustomerAging
        /// <summary>
        /// Copies the aging rows as they come from the data layer; the balance bucket values are
        /// computed there, and this method only moves them into the entity.
        /// </summary>
        public List<ECustomerAging> getCustomerAgingReport(ECustomer eud)
        {
            List<ECustomerAging> lst = new List<ECustomerAging>();
            int companyID = eud.CompanyID;
            int customerid = eud.CustomerID;
            int userID = eud.UserID;
            int branchid = eud.BranchID;
            // GroupID is nullable on ECustomer and is converted with the ToInt32 extension before
            // it is passed along with the customer, user, branch and company IDs.
            DataTable dr = GetBusinessManager.DCustomer.GetCustomerAgingReport(customerid, eud.GroupID.ToInt32(), userID, branchid, companyID);

            foreach (DataRow drr in dr.Rows)
            {
                ECustomerAging entity = new ECustomerAging()
                {
                    CustomerID = drr["CustomerID"].ToInt32(),
                    CustomerCode = drr["CustomerCode"].ToString(),
                    Name = drr["Name"].ToString(),
                    Surname = drr["SurName"].ToString(),
                    Balance = drr["Balance"].ToDouble(),
                    ExpiryDay = drr["RememberDay"].ToInt32(),
                    Limit = drr["Limit"].ToDouble(),
                    ExpiryBalance0_30 = drr["ExpiryBalance0_30"].ToDouble(),
                    ExpiryBalance31_60 = drr["ExpiryBalance31_60"].ToDouble(),
                    ExpiryBalance61_90 = drr["ExpiryBalance61_90"].ToDouble(),
                    ExpiryBalance91_120 = drr["ExpiryBalance91_120"].ToDouble(),
                    ExpiryBalance121_150 = drr["ExpiryBalance121_150"].ToDouble(),
                    ExpiryBalance151_Up = drr["ExpiryBalance151_Up"].ToDouble()

                };
                lst.Add(entity);
            }
            return lst;
        }
        #endregion

        #region ReportCustomerAccount

        /// <summary>
        /// Builds the customer account statement from the collection-and-payment report query,
        /// mapping one ECustomerAccount per row.
        /// </summary>
        public List<ECustomerAccount> getCustomerAccount(ECustomerAccount eud)
        {
            List<ECustomerAccount> lst = new List<ECustomerAccount>();
            // The DateStatus flag is passed to the data layer as a character: '1' when true and
            // '0' when false.
            char datestatus = '0';
            if (eud.DateStatus)
            {
                datestatus = '1';
            }

            // Only the company, branch, user, date range, date flag and customer come from the
            // request; the remaining arguments are fixed literals.
            DataTable dt = GetBusinessManager.DCustomer.GetCustomerCollectionAndPaymentReport(eud.CompanyID, eud.BranchID, eud.UserID, eud.DateStartDate, eud.DateFinishDate, false, 0, datestatus, eud.CustomerID,false);
            foreach (DataRow dr in dt.Rows)
            {
                ECustomerAccount eca = new ECustomerAccount();

                eca.CustomerAccountID = dr["CustomerAccountID"].ToInt32();
                eca.CommerceID = dr["CommerceID"].ToInt32();
                eca.CheckAndVoucherId = dr["CheckAndVoucherId"].ToInt32();
                eca.BankTransactionID = dr["BankTransactionID"].ToInt32();
                eca.CustomerID = dr["CustomerID"].ToInt32();
                eca.CustomerName = dr["CustomerName"].ToString();
                eca.CustomerSurname= dr["CustomerSurName"].ToString();
                eca.Debt = dr["Debt"].ToDouble();
                eca.Receivable = dr["Receivable"].ToDouble();
                eca.Balance = dr["Balance"].ToDouble();
                eca.RecordDate = dr["RecordDate"].ToDateTime();
                eca.PaymentDate = dr["PaymentDate"].ToDateTime();
                eca.PromiseDate = dr["PromiseDate"].ToDateTime();
                // The row's CustomerAccountTransaction1EntityID and
                // CustomerAccountTransaction2EntityID columns fill the shorter
                // Transaction1EntityID and Transaction2EntityID properties.
                eca.Transaction1EntityID = dr["CustomerAccountTransaction1EntityID"].ToInt32();
                eca.Transaction2EntityID = dr["CustomerAccountTransaction2EntityID"].ToInt32();
                eca.Transaction1Name = dr["CustomerAccountTrans1Name"].ToString();
                eca.Transaction2Name = dr["CustomerAccountTrans2Name"].ToString();
                eca.Description = dr["Description"].ToString();
                eca.DocumentNo = dr["DocumentNo"].ToString();
                eca.BranchID = dr["BranchID"].ToInt32();
                eca.UserID = dr["UserID"].ToInt32();
                lst.Add(eca);
            }
            return lst;


        }
        #endregion

        #region Commerce
        /// <summary>
        /// Both commerce methods delegate directly. getSelectCommerce reads only CommerceID from
        /// its argument.
        /// </summary>
        public List<ECommerce> getListCommerce(ECommerce eCommerce)
        {
            return GetBusinessManager.DCommerce.GetListCommerce(eCommerce);
        }
        public ECommerce getSelectCommerce(ECommerce eCommerce)
        {
            return GetBusinessManager.DCommerce.GetCommerce(eCommerce.CommerceID);
        }
        #endregion

        #region Bank Credit Card
        /// <summary>
        /// Maps credit-card rows into EBankCreditCard objects.
        /// </summary>
        public List<EBankCreditCard> getBankCreditCard(EBankCreditCard eud)
        {
            List<EBankCreditCard> lst = new List<EBankCreditCard>();
            DataTable dt = GetBusinessManager.DBankCreditCart.GetBankCreditCard(eud);
            foreach (DataRow dr in dt.Rows)
            {
                int creditCardID = dr["CreditCardID"].ToInt32();
                int bankAccountID = dr["BankAccountID"].ToInt32();
                string name = dr["Name"].ToString();
                // The as byte? casts keep a value only when the cell holds a boxed byte. DBNull,
                // or a number stored as another type such as int, becomes null instead of
                // converting.
                byte? lastPaymentDay = dr["LastPaymentDay"] as byte?;
                string cardNo = dr["CardNo"].ToString();
                byte? accountCutDay = dr["AccountCutDay"] as byte?;
                double cardLimit = dr["CardLimit"].ToDouble();
                string detail = dr["Detail"].ToString();


                EBankCreditCard ebankcreditcard = new EBankCreditCard(creditCardID, bankAccountID, name, lastPaymentDay
                    , cardNo, accountCutDay, cardLimit, detail, true, false);
                lst.Add(ebankcreditcard);
            }
            return lst;

        }

        #endregion

        #region BankPosAccount
        /// <summary>
        /// Maps POS account rows.
        /// </summary>
        public List<EBankPosAccount> getBankPosAccount(EBankPosAccount eud)
        {
            List<EBankPosAccount> lst = new List<EBankPosAccount>();
            DataTable dt = GetBusinessManager.DBankPosAccount.GetBankPosAccount(eud);
            foreach (DataRow dr in dt.Rows)
            {
                int posAccountID = dr["posAccountID"].ToInt32();
                int bankAccountID = dr["bankAccountID"].ToInt32();
                int posID = dr["posID"].ToInt32();
                int paymentDay = dr["paymentDay"].ToInt32();
                double expenseCash = dr["expenseCash"].ToDouble();
                double expensePercent = dr["expensePercent"].ToDouble();
                string detail = dr["Detail"].ToString();
                int CompanyID = dr["CompanyID"].ToInt32();

                // expenseCash and expensePercent are passed before paymentDay, which is a
                // different order from the reads above.
                EBankPosAccount ebankposaccount = new EBankPosAccount(posAccountID, bankAccountID, posID, expenseCash, expensePercent,
                    paymentDay, detail, true, CompanyID);
                lst.Add(ebankposaccount);
            }
            return lst;
        }
        /// <summary>
        /// Maps POS rows; CompanyID comes from each row.
        /// </summary>
        public List<EBankPos> getBankPos(EBankPos eBankPos)
        {
            List<EBankPos> lst = new List<EBankPos>();
            DataTable dt = GetBusinessManager.DBankPos.GetBankPos(eBankPos);
            foreach (DataRow dr in dt.Rows)
            {
                int posID = dr["posID"].ToInt32();
                string name = dr["Name"].ToString();
                string logo = dr["logo"].ToString();
                int CompanyID = dr["CompanyID"].ToInt32();
                EBankPos ebankpos = new EBankPos(posID, name, logo, true, CompanyID);
                lst.Add(ebankpos);

            }
            return lst;

        }
        #endregion

        #region BankAccount
        /// <summary>
        /// Maps bank account rows. customerID is nullable through its as-cast, so a DBNull cell
        /// gives a null customer instead of 0.
        /// </summary>
        public List<EBankAccount> getBanAccount(EBankAccount eBankAccount)
        {
            List<EBankAccount> lst = new List<EBankAccount>();
            DataTable dt = GetBusinessManager.DBankAccount.GetBankAccount(eBankAccount);
            foreach (DataRow dr in dt.Rows)
            {
                int bankAccountID = dr["bankAccountID"].ToInt32();
                int bankID = dr["bankID"].ToInt32();
                int? customerID = dr["customerID"] as int?;
                int accountType = dr["accountTypeEntityID"].ToInt32();
                string bankAccountName = dr["BankAccountName"].ToString();
                string branchNo = dr["branchNo"].ToString();
                string accountNo = dr["accountNo"].ToString();
                string iban = dr["Iban"].ToString();
                string detail = dr["detail"].ToString();
                int UserID = dr["UserID"].ToInt32();
                int BranchID = dr["BranchID"].ToInt32();
                int CompanyId = dr["CompanyID"].ToInt32();
                DateTime? createdDate = dr["createdDate"] as DateTime?;
                bool isDeleted = dr["IsDeleted"].ToBoolean();

                EBankAccount ebankaccount = new EBankAccount(bankAccountID, bankID, customerID, accountType, bankAccountName, branchNo, accountNo
                    , iban, detail, isDeleted, UserID, BranchID, CompanyId, createdDate, true);
                lst.Add(ebankaccount);
            }
            return lst;

        }
        #endregion

        #region Bank

        /// <summary>
        /// Fetches the full bank list from the data layer; no field of the argument is passed on.
        /// </summary>
        public List<EBank> getBank(EBank eBank)
        {
            List<EBank> lst = new List<EBank>();
            DataTable dt = GetBusinessManager.DBank.GetBank();
            foreach (DataRow dr in dt.Rows)
            {

                string name = dr["name"].ToString();
                int bankID = dr["bankID"].ToInt32();
                EBank ebank = new EBank(bankID, name, true);
                lst.Add(ebank);
            }
            return lst;
        }
        #endregion

        #region Income And expense
        /// <summary>
        /// Maps income-and-expense card rows; CreatedDate uses ToDateTime, so it is always a
        /// non-nullable value.
        /// </summary>
        public List<EIncomeAndExpenceCard> getIncomeAndExpence(EIncomeAndExpenceCard eIncomeAndExpence)
        {
            List<EIncomeAndExpenceCard> lst = new List<EIncomeAndExpenceCard>();
            DataTable dt = GetBusinessManager.DSafe.GetIncomeAndExpenceCard(eIncomeAndExpence);
            foreach (DataRow dr in dt.Rows)
            {
                int IncomeAndExpenceCardID = dr["IncomeAndExpenceCardID"].ToInt32();
                string CardName = dr["CardName"].ToString();
                bool IsExpense = dr["IsExpense"].ToBoolean();
                int UserID = dr["UserID"].ToInt32();
                int BranchID = dr["BranchID"].ToInt32();
                DateTime CreatedDate = dr["CreatedDate"].ToDateTime();
                bool IsDeleted = dr["IsDeleted"].ToBoolean();
                EIncomeAndExpenceCard IncomeAndExpence = new EIncomeAndExpenceCard(IncomeAndExpenceCardID, CardName, IsExpense,
                    UserID, BranchID, CreatedDate, IsDeleted, true);

                lst.Add(IncomeAndExpence);
            }
            return lst;

        }
        #endregion

        #region Daily Safe

        public List<ESafe> getDailySafe(ESafe eSafe)
        {
            List<ESafe> lst = new List<ESafe>();
            // The company, branch, user and date range come from the request; the literal 7 is
            // passed through unchanged as the fourth argument.
            DataTable dt = GetBusinessManager.DSafe.GetSafe(eSafe.CompanyID, eSafe.BranchID, eSafe.UserID, 7, eSafe.StartDate,
                eSafe.FinishDate);
            foreach (DataRow dr in dt.Rows)
            {
                // Splits each row's Total by sign: a Total of 150 gives Debt 150 and Receivable 0,
                // a Total of -40 gives Debt 0 and Receivable -40 with the sign kept, and a Total
                // of 0 gives 0 for both. Customer is always an empty string.
                ESafe eEntity = new ESafe
                {
                    Date = dr["TransDate"].ToDateTime(),
                    Detail = dr["TransName"].ToString(),
                    Customer = "",
                    Debt = dr["Total"].ToDouble() > 0 ? dr["Total"].ToDouble() : 0,
                    Receivable = dr["Total"].ToDouble() < 0 ? dr["Total"].ToDouble() : 0
                };
                lst.Add(eEntity);
            }

            return lst;
        }
        #endregion

        #region Route
        /// <summary>
        /// Maps route rows into ERoute objects with only three fields set.
        /// </summary>
        public List<ERoute> getRoute(ERoute eRoute)
        {
            List<ERoute> lst = new List<ERoute>();
            DataTable dt = GetBusinessManager.DRoute.GetRoute(eRoute);
            foreach (DataRow dr in dt.Rows)
            {
                ERoute entity = new ERoute
                {
                    CompanyID = dr["CompanyID"].ToInt32(),
                    RouteID = dr["RouteID"].ToInt32(),
                    RouteName = dr["RouteName"].ToString()
                };

                lst.Add(entity);
            }

            return lst;
        }
        /// <summary>
        /// Maps customer-route rows, then keeps only the rows whose PlasiyerID equals the
        /// request's.
        /// </summary>
        public List<ECustomerRoute> getCustomerRoute(ECustomerRoute eCustomerRoute)
        {
            var lst = new List<ECustomerRoute>();
            DataTable dt = GetBusinessManager.DCustomerRoute.GetCustomerRoute(eCustomerRoute);
            foreach (DataRow dr in dt.Rows)
            {
                ECustomerRoute entity = new ECustomerRoute
                {
                    CompanyID = dr["CompanyID"].ToInt32(),
                    RouteID = dr["RouteID"].ToInt32(),
                    CustomerID = dr["CustomerID"].ToInt32(),
                    CustomerRouteID = dr["CustomerRouteID"].ToInt32(),
                    PlasiyerID = dr["PlasiyerID"].ToInt32()
                };

                lst.Add(entity);
            }
            // Unlike getCustomer, a PlasiyerID of 0 is not treated as a request for all rows here.
            // It keeps only rows whose PlasiyerID converts to 0.
            var list = lst.Where(c => c.PlasiyerID == eCustomerRoute.PlasiyerID).ToList();

            return list;
        }
        #endregion

        #region Print Setting

        /// <summary>
        /// Returns null when the query finds no rows; callers must check for null before use.
        /// </summary>
        public EPrintSetting getPrintSetting(EPrintSetting ePrintSetting)
        {
            var dt = GetBusinessManager.DPrintSetting.GetPrintSetting(ePrintSetting);
            if (dt.Rows.Count == 0)
                return null;
            // When the query returns several rows, only the first is used and the rest are
            // ignored.
            DataRow dr = dt.Rows[0];

            // Reassigning the parameter creates a new object, so the caller's EPrintSetting passed
            // in is left unchanged; the result is available only through the return value.
            // PrinterSettingID is read as a string, unlike the other numeric columns.
            ePrintSetting = new EPrintSetting
            {
                PrinterSettingID = dr["PrinterSettingID"].ToString(),
                PaperDefineName = dr["PaperDefineName"].ToString(),
                PaperType = dr["PaperType"].ToString(),
                TotalCommerceRow = dr["TotalCommerceRow"].ToInt32(),
                MarginBottom = dr["MarginBottom"].ToInt32(),
                MarginLeft = dr["MarginLeft"].ToInt32(),
                MarginRight = dr["MarginRight"].ToInt32(),
                MarginTop = dr["MarginTop"].ToInt32(),
                TopTitle = dr["TopTitle"].ToString(),
                BottomTitle = dr["BottomTitle"].ToString(),
                BottomAlinment = dr["BottomAlinment"].ToInt32(),
                TopAlinment = dr["TopAlinment"].ToInt32(),
                TransDateLeft = dr["TransDateLeft"].ToInt32(),
                TransDateTitle = dr["TransDateTitle"].ToString(),
                CustomerLeft = dr["CustomerLeft"].ToInt32(),
                CustomerTop = dr["CustomerTop"].ToInt32(),
                TaxOfficeTop = dr["TaxOfficeTop"].ToInt32(),
                TaxOfficeTitle = dr["TaxOfficeTitle"].ToString(),
                TaxNumberLeft = dr["TaxNumberLeft"].ToInt32(),
                TaxNumberTitle = dr["TaxNumberTitle"].ToString(),
                CommerceTop = dr["CommerceTop"].ToInt32(),
                CommerceLeft = dr["CommerceLeft"].ToInt32(),
                DocumentNoTitle = dr["DocumentNoTitle"].ToString(),
                DocumentTop = dr["DocumentTop"].ToInt32(),
                DocumentLeft = dr["DocumentLeft"].ToInt32(),
                BarcodeTitle = dr["BarcodeTitle"].ToString(),
                BarcodeWidth = dr["BarcodeWidth"].ToInt32(),
                InventoryNameTitle = dr["InventoryNameTitle"].ToString(),
                InventoryWidth = dr["InventoryWidth"].ToInt32(),
                InventoryCodeTitle = dr["InventoryCodeTitle"].ToString(),
                InventoryCodeWidth = dr["InventoryCodeWidth"].ToInt32(),
                AmountTitle = dr["AmountTitle"].ToString(),
                UnitNameTitle = dr["UnitNameTitle"].ToString(),
                KdvTitle = dr["KdvTitle"].ToString(),
                KdvTotalTitle = dr["KdvTotalTitle"].ToString(),
                KdvTotalLeft = dr["KdvTotalLeft"].ToInt32(),
                UnitPriceTitle = dr["UnitPriceTitle"].ToString(),
                UnitPriceWidth = dr["UnitPriceWidth"].ToInt32(),
                IskTitle = dr["IskTitle"].ToString(),
                SubTotalTitle = dr["SubTotalTitle"].ToString(),
                SubTotalWidth = dr["SubTotalWidth"].ToInt32(),
                TotalTitle = dr["TotalTitle"].ToString(),
                TotalWidth = dr["TotalWidth"].ToInt32(),
                TTopMargins = dr["TTopMargins"].ToInt32(),
                TLeftMargins = dr["TLeftMargins"].ToInt32(),
                TRigthMargins = dr["TRigthMargins"].ToInt32(),
                TransTitle = dr["TransTitle"].ToString(),
                TSubTotalTitle = dr["TSubTotalTitle"].ToString(),
                TKdTotalTitle = dr["TKdTotalTitle"].ToString(),
                TIskTitle = dr["TIskTitle"].ToString(),
                TTotalTitle = dr["TTotalTitle"].ToString(),
                TOldBalanceTitle = dr["TOldBalanceTitle"].ToString(),
                TNewBalanceTitle = dr["TNewBalanceTitle"].ToString(),
                TCollectionTitle = dr["TCollectionTitle"].ToString(),
                TMoneyDisplayTitle = dr["TMoneyDisplayTitle"].ToString(),
                CMarginLeft = dr["CMarginLeft"].ToInt32(),
                CMarginTop = dr["CMarginTop"].ToInt32(),
                CTopTitle = dr["CTopTitle"].ToString(),
                CTopAlinment = dr["CTopAlinment"].ToInt32(),
                CTransDateLeft = dr["CTransDateLeft"].ToInt32(),
                CTransDateTop = dr["CTransDateTop"].ToInt32(),
                CCustomerLeft = dr["CCustomerLeft"].ToInt32(),
                CCustomerTop = dr["CCustomerTop"].ToInt32(),
                CTotalTitle = dr["CTotalTitle"].ToString(),
                CTotalLeft = dr["CTotalLeft"].ToInt32(),
                CTotalTop = dr["CTotalTop"].ToInt32(),
                COldBalanceTitle = dr["COldBalanceTitle"].ToString(),
                CNewBalanceTitle = dr["CNewBalanceTitle"].ToString(),
                IsTitleTop = dr["IsTitleTop"].ToBoolean(),
                IsBottomTitle = dr["IsBottomTitle"].ToBoolean(),
                IsCustomerTitle = dr["IsCustomerTitle"].ToBoolean(),
                IsGsm = dr["IsGsm"].ToBoolean(),
                IsTc = dr["IsTc"].ToBoolean(),
                IsAddress = dr["IsAddress"].ToBoolean(),
                IsTaxOfficce = dr["IsTaxOfficce"].ToBoolean(),
                IsTaxNumber = dr["IsTaxNumber"].ToBoolean(),
                IsDocumentNo = dr["IsDocumentNo"].ToBoolean(),
                IsBacode = dr["IsBacode"].ToBoolean(),
                IsInventoryCode = dr["IsInventoryCode"].ToBoolean(),
                IsKdv = dr["IsKdv"].ToBoolean(),
                IsKdvTotal = dr["IsKdvTotal"].ToBoolean(),
                IsUnitPrice = dr["IsUnitPrice"].ToBoolean(),
                IsIsk = dr["IsIsk"].ToBoolean(),
                IsSubTotal = dr["IsSubTotal"].ToBoolean(),
                IsTotal = dr["IsTotal"].ToBoolean(),
                IsTransName = dr["IsTransName"].ToBoolean(),
                IsTSubTotal = dr["IsTSubTotal"].ToBoolean(),
                IsTKdvTotal = dr["IsTKdvTotal"].ToBoolean(),
                IsTIskTotal = dr["IsTIskTotal"].ToBoolean(),
                IsTTotal = dr["IsTTotal"].ToBoolean(),
                IsTOldBalance = dr["IsTOldBalance"].ToBoolean(),
                IsTNewBalance = dr["IsTNewBalance"].ToBoolean(),
                IsTCollection = dr["IsTCollection"].ToBoolean(),
                IsTMoneyDislay = dr["IsTMoneyDislay"].ToBoolean(),
                IsCTitleTop = dr["IsCTitleTop"].ToBoolean(),
                IsCGsm = dr["IsCGsm"].ToBoolean(),
                IsCTc = dr["IsCTc"].ToBoolean(),
                IsCAddress = dr["IsCAddress"].ToBoolean(),
                IsCTaxOfficce = dr["IsCTaxOfficce"].ToBoolean(),
                IsCTaxNumber = dr["IsCTaxNumber"].ToBoolean(),
                IsCOldBalance = dr["IsCOldBalance"].ToBoolean(),
                IsCNewBalance = dr["IsCNewBalance"].ToBoolean(),
                UserID = dr["UserID"].ToInt32(),
                BranchID = dr["BranchID"].ToInt32(),
                CompanyID = dr["CompanyID"].ToInt32()
            };
            return ePrintSetting;


        }
        #endregion

        #region Invoice Setting

        /// <summary>
        /// Loads every invoice-setting detail for the request's UserID in one query, then attaches
        /// the matching details to each setting in memory.
        /// </summary>
        public List<EInvoiceSetting> getInvoiceSetting(EInvoiceSetting eInvoiceSetting)
        {
            // The detail query is filtered by UserID only. A setting whose InvoiceSettingID has no
            // detail rows for that user gets an empty list.
            List<EInvoiceSettingDetail> lstInvoiceSettingDetails = GetInvoiceSettingDetail(new EInvoiceSettingDetail{UserID = eInvoiceSetting.UserID});
            List<EInvoiceSetting> lst = new List<EInvoiceSetting>();
            DataTable dt = GetBusinessManager.DInvoiceSetting.GetInvoiceSetting(eInvoiceSetting);
            foreach (DataRow dr in dt.Rows)
            {
                // ListInvoiceSettingDetail matches details on InvoiceSettingID. ToList runs the
                // filter inside the loop, so each setting gets its own finished list tied to the
                // current row.
                EInvoiceSetting ins = new EInvoiceSetting
                {
                    InvoiceSettingID = dr["InvoiceSettingID"].ToInt32(),
                    InventoryCountOfPage = dr["InventoryCountOfPage"].ToInt32(),
                    MarginBottom = dr["MarginBottom"].ToInt32(),
                    MarginLeft = dr["MarginLeft"].ToInt32(),
                    MarginRight = dr["MarginRight"].ToInt32(),
                    MarginTop = dr["MarginTop"].ToInt32(),
                    PaperDefineName = dr["PaperDefineName"].ToString(),
                    PaperType = dr["PaperType"].ToString(),
                    TransType = dr["TransType"].ToString(),
                    UserID = dr["UserID"].ToInt32(),
                    ListInvoiceSettingDetail = lstInvoiceSettingDetails.Where(i => i.InvoiceSettingID == dr["InvoiceSettingID"].ToInt32()).ToList()
                };
                lst.Add(ins);
            }
            return lst;
        }
        #endregion

        #region Invoice Setting Detail
        /// <summary>
        /// Maps layout detail rows. Both getInvoiceSetting and outside callers use this method,
        /// with the data layer applying the request as its filter.
        /// </summary>
        public List<EInvoiceSettingDetail> GetInvoiceSettingDetail(EInvoiceSettingDetail eInvoice)
        {
            List<EInvoiceSettingDetail> lst = new List<EInvoiceSettingDetail>();
            DataTable dt = GetBusinessManager.DInvoiceSettingDetail.GetInvoiceSettingDetail(eInvoice);
            foreach (DataRow dr in dt.Rows)
            {
                var entit = new EInvoiceSettingDetail
                {
                    InvoiceSettingDetailID = dr["InvoiceSettingDetailID"].ToInt32(),
                    InvoiceSettingID = dr["InvoiceSettingID"].ToInt32(),
                    ColumnNumber = dr["ColumnNumber"].ToInt32(),
                    Length = dr["Length"].ToInt32(),
                    RowNumber = dr["RowNumber"].ToInt32(),
                    SettingCaption = dr["SettingCaption"].ToString(),
                    SettingName = dr["SettingName"].ToString(),
                    SettingNameTr = dr["SettingNameTr"].ToString(),
                    Start = dr["Start"].ToInt32(),
                    UserID = dr["UserID"].ToInt32()
                };
                lst.Add(entit);
            }
            return lst;
        }
        #endregion

        #region Customer Location

        /// <summary>
        /// Maps location rows. Latitude and Longitude are kept as strings exactly as the cells
        /// convert, and IsDeleted is always set to false rather than read from the row.
        /// </summary>
        public List<ECustomerLocation> getCustomerLocation(ECustomerLocation eCustomerLocation)
        {
            DataTable dt = GetBusinessManager.DCustomerLocation.GetCustomerLocation(eCustomerLocation);
            List<ECustomerLocation> elist = new List<ECustomerLocation>();
            foreach (DataRow dr in dt.Rows)
            {
                ECustomerLocation entity = new ECustomerLocation()
                {
                    LocationID = dr["LocationID"].ToInt32(),
                    CustomerID = dr["CustomerID"].ToInt32(),
                    CommerceID = dr["CommerceID"].ToInt32(),
                    CustomerAccountID = dr["CustomerAccountID"].ToInt32(),
                    Latitude = dr["Latitude"].ToString(),
                    Longitude = dr["Longitude"].ToString(),
                    UserID = dr["UserID"].ToInt32(),
                    BranchID = dr["BranchID"].ToInt32(),
                    CompanyID = dr["CompanyID"].ToInt32(),
                    IsDeleted = false
                };
                elist.Add(entity);
            }
            return elist;
        }

        #endregion

        #region Customer Fixture

        /// <summary>
        /// Asks the data layer with a fixed 0 as the first argument and the request's CompanyID,
        /// then does all date and customer filtering in memory.
        /// </summary>
        public List<ECustomerFixture> getCustomerFixture(ECustomerFixture fixture)
        {
            DataTable dt = GetBusinessManager.DCustomerFixture.GetlistCustomerFixture(0,fixture.CompanyID);
            List<ECustomerFixture> LstECustomerFixture = new List<ECustomerFixture>();
            foreach (DataRow dr in dt.Rows)
            {
                ECustomerFixture entity = new ECustomerFixture()
                {
                    FixtureID=dr["FixtureID"].ToInt32(),
                    CustomerID= dr["CustomerID"].ToInt32(),
                    Customer= dr["Customer"].ToString(),
                    FixtureNo= dr["FixtureNo"].ToString(),
                    FixtureBarcode= dr["FixtureBarcode"].ToString(),
                    FixtureType= dr["FixtureType"].ToString(),
                    Detail= dr["Detail"].ToString(),
                    TransName= dr["TransName"].ToString(),
                    TransDate = dr["TransDate"].ToDateTime(),
                    UserID= dr["UserID"].ToInt32(),
                    BranchID= dr["BranchID"].ToInt32(),
                    CompanyID= dr["CompanyID"].ToInt32(),
                    IsDeleted=false
                };
                LstECustomerFixture.Add(entity);
            }
            // Both date bounds are inclusive and compare full DateTime values. If EndDate holds
            // midnight, a TransDate later on that same day falls outside the range.
            var entitys = LstECustomerFixture
                .Where(i => i.TransDate >= fixture.StartDate
                        && i.TransDate <= fixture.EndDate).ToList();

            // A CustomerID of 0 or less means all customers; a positive value keeps only that
            // customer's fixtures.
            if (fixture.CustomerID>0)
                entitys = entitys
                    .Where(i => i.CustomerID == fixture.CustomerID).ToList();
            return entitys;

        }

        #endregion

        #region Currency
        /// <summary>
        /// Always returns three entries in the order TL, USD and EURO. The TL entry is fixed at 1
        /// for both the buy and sales price.
        /// </summary>
        public List<ECurrency> getCurrency()
        {
            List<ECurrency> lst = new List<ECurrency>();
            // All four rates start at 0 but are always overwritten, either by the parsed values or
            // by the fallback in the catch block.
            double usd = 0, euro = 0, buyusd = 0, buyeuro = 0;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Loads the rate document from a remote XML feed over HTTP on every call; nothing
                // is cached between calls.
                xmlDoc.Load(@"http://www.tcmb.gov.tr/kurlar/today.xml");
                // Each value is taken from one XPath query keyed by the currency code. Parsing
                // uses InvariantCulture, so the text must use a dot as the decimal separator
                // whatever the machine's culture.
                usd = Convert.ToDouble(xmlDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "USD")).InnerText, CultureInfo.InvariantCulture);
                euro = Convert.ToDouble(xmlDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "EUR")).InnerText, CultureInfo.InvariantCulture);
                buyusd = Convert.ToDouble(xmlDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "USD")).InnerText, CultureInfo.InvariantCulture);
                buyeuro = Convert.ToDouble(xmlDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "EUR")).InnerText, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // Any failure, such as a network error, a parse error or a missing node whose null
                // InnerText access throws, sets all four rates to 1. Rates already parsed are
                // overwritten too, so a USD read can succeed and still end up as 1 when the EUR
                // read fails.
                double conver = 1;
                euro = conver;
                buyeuro = conver;
                usd = conver;
                buyusd = conver;
            }
            ECurrency ec = new ECurrency();
            ec.CurrencyID = (int)EnumEntity.DV_TL;
            ec.CurrencyName = "TL";
            ec.SalesPrice = 1;
            ec.BuyPrice = 1;
            lst.Add(ec);

            ec = new ECurrency();
            ec.CurrencyID = (int)EnumEntity.DV_USD;
            ec.CurrencyName = "USD";
            // Rates are rounded to four decimals, so 1.23456 becomes 1.2346.
            ec.BuyPrice = Math.Round(buyusd, 4);
            ec.SalesPrice = Math.Round(usd, 4);
            lst.Add(ec);

            ec = new ECurrency();
            ec.CurrencyID = (int)EnumEntity.DV_EURO;
            ec.CurrencyName = "EURO";
            ec.BuyPrice = Math.Round(buyeuro, 4);
            ec.SalesPrice = Math.Round(euro, 4);
            lst.Add(ec);
            return lst;
        }
        #endregion

        #region Get InventoryByCode
        /// <summary>
        /// Delegates the lookup by code directly to the data layer and returns its result
        /// unchanged.
        /// </summary>
        public EInventory getInventoryByCode(EInventory eInventory)
        {
            return GetBusinessManager.DInventory.GetInventoryByInventoryCode(eInventory);
        }
        #endregion

        #region GetcheckandVoucher
        /// <summary>
        /// Delegates directly to the data layer; the filtering is done there, not here.
        /// </summary>
        public List<ECheckAndVoucher> getCheckAndVoucher(ECheckAndVoucher eCheckAndVoucher)
        {
            return GetBusinessManager.DChcekAndVoucher.GetCheckAndVoucher(eCheckAndVoucher);
        }
        #endregion
    }
}
