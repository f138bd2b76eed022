/*
 * Maps results from the data-access objects reached through DataAccess.GetBusinessManager into the
 * shapes the rest of the program reads. Load* methods, and a few void methods named Get*, build
 * entity objects from rows or typed lists and hand each one to a static Set* method on its entity
 * type, often with the added-to-server flag set to true. LoadCurrentUser, LoadCurrentBranch and
 * LoadCompanyInfo instead write into the shared CompanyInformation object that other code reads.
 * Some loaders read other caches, so LoadInventoryUnit must run before LoadInventory and
 * LoadAddress before LoadCustomer. The remaining methods forward their arguments and return the
 * data layer's table, set, list or object, or map rows into a fresh list that is not cached.
 */
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows;
using System.Xml;

namespace BusinessLayer
{
    /// <summary>
    /// Static gateway between the UI and the data layer. Load* methods fill the in-memory caches on
    /// the entity types. Get* methods return rows or objects straight to the caller.
    /// </summary>
    public class Repository : IDisposable
    {
        /// <summary>
        /// Nothing is released here. The class holds no fields, and every member is static.
        /// </summary>
        public void Dispose()
        {
            // Stops the finalizer queue from holding this object, even though the class declares
            // no finalizer.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reads every user of the company, then keeps the row whose UserID matches. If no row
        /// matches, Rows[0] throws IndexOutOfRangeException and CompanyInformation.User is left
        /// partly unchanged.
        /// </summary>
        public static void LoadCurrentUser(EntityBase entityBase)
        {
            // Asks for every user of the company through a filter that sets only CompanyID. The
            // single user wanted is picked out in memory below, so the query cost grows with the
            // company's user count, not with one lookup.
            DataTable dtUser = DataAccess.GetBusinessManager.DUser.GetDataUser(new EUser { CompanyID = entityBase.CompanyID });

            // The filter string is built from an int, so its content is numeric. If more than one
            // row matches, only the first one is used below.
            DataRow[] dataRow = dtUser.Select("UserID=" + entityBase.UserID.ToString());
            // Clone copies the schema without rows. ImportRow then adds the matches, keeping the
            // original column names for the reads below.
            DataTable filteredTbl = dtUser.Clone();

            // When Select matched nothing, the loop adds no rows and filteredTbl stays empty. The
            // first Rows[0] read below is then the point of failure, before any
            // CompanyInformation.User field is written.
            foreach (var item in dataRow)
            {
                filteredTbl.ImportRow(item);
            }

            // UserID is read back from the matched row rather than copied from entityBase. Because
            // the filter matched on that column, both values are the same number.
            CompanyInformation.User.UserID = filteredTbl.Rows[0]["UserID"].ToInt32();
            // The column is read as UserIp here and as userIP in LoadUser. The DataRow indexer
            // falls back to a case-insensitive match when there is no exact one, so both spellings
            // reach the same column of the GetDataUser result.
            CompanyInformation.User.UserIP = filteredTbl.Rows[0]["UserIp"].ToString();
            CompanyInformation.User.UserName = filteredTbl.Rows[0]["Name"].ToString();
            CompanyInformation.User.Password = filteredTbl.Rows[0]["Password"].ToString();
            CompanyInformation.User.CreatedDate = filteredTbl.Rows[0]["CreatedDate"].ToDateTime();
            CompanyInformation.User.IsOnline = filteredTbl.Rows[0]["IsOnline"].ToBoolean();
            CompanyInformation.User.IsDeleted = filteredTbl.Rows[0]["IsDeleted"].ToBoolean();
            CompanyInformation.User.IsBlocked = filteredTbl.Rows[0]["IsBlocked"].ToBoolean();
            // BranchID set here lasts only until LoadCurrentBranch runs, because that method
            // writes the cached user's BranchID again from the branch row.
            CompanyInformation.User.BranchID = filteredTbl.Rows[0]["BranchID"].ToInt32();
        }

        /// <summary>
        /// Forwards all three arguments unchanged to the log query. v goes first and the two dates
        /// follow in the order the caller gives them, so swapping them here would swap them in the
        /// query.
        /// </summary>
        public static DataTable GetUserLogs(int v, DateTime dateTime1, DateTime dateTime2)
        {
            return DataAccess.GetBusinessManager.DLog.getUserLogs(v, dateTime1, dateTime2);
        }

        /// <summary>
        /// Returns whatever the login query produces for the given name and password. Neither the
        /// row count nor any column is checked here, so an empty table comes back to the caller as
        /// it is.
        /// </summary>
        public static DataTable LoginControl(string userName, string pass)
        {
            DataTable dtLogin = DataAccess.GetBusinessManager.DUser.userLogin(userName, pass);
            return dtLogin;

        }

        /// <summary>
        /// Same filter-then-first-row pattern as LoadCurrentUser. An unknown BranchID throws when
        /// Rows[0] is read.
        /// </summary>
        public static void LoadCurrentBranch(EntityBase entityBase)
        {
            // Only CompanyID is set on the filter object, so the query returns every branch of the
            // company and the match on BranchID happens in memory below.
            EBranch eBranch = new EBranch();
            eBranch.CompanyID = entityBase.CompanyID;
            DataTable dtBrach = DataAccess.GetBusinessManager.DBranch.GetDataBranch(eBranch);

            // BranchID is an int, so the filter expression holds only digits. If more than one
            // branch had that ID, only the first imported row would feed the fields below.
            DataRow[] dataRows = dtBrach.Select("BranchID=" + entityBase.BranchID.ToString());
            DataTable filteredTbl = dtBrach.Clone();

            foreach (var item in dataRows)
            {
                filteredTbl.ImportRow(item);
            }

            // Also overwrites the cached user's BranchID, so running this after LoadCurrentUser
            // replaces the value that method set.
            CompanyInformation.User.BranchID = filteredTbl.Rows[0]["BranchID"].ToInt32();
            // Both BranchID writes read the same cell. After this call the cached user and the
            // cached branch hold the same branch ID.
            CompanyInformation.Branch.BranchID = filteredTbl.Rows[0]["BranchID"].ToInt32();
            CompanyInformation.Branch.CreatedDate = filteredTbl.Rows[0]["CreatedDate"].ToDateTime();
            CompanyInformation.Branch.IsDeleted = filteredTbl.Rows[0]["IsDeleted"].ToBoolean();
            // The branch name comes from the Name column. LoadBanch reads the same query's column
            // as name, which the DataRow indexer resolves to the same column when no exact-case
            // match exists.
            CompanyInformation.Branch.BranchName = filteredTbl.Rows[0]["Name"].ToString();
        }

        /// <summary>
        /// Fills the global CompanyInformation.CompanyInfo from the first row. An empty result
        /// throws on Rows[0].
        /// </summary>
        public static void LoadCompanyInfo(EntityBase entityBase)
        {
            // No in-memory filter is used here. The query takes the company ID directly, and
            // whatever row comes first is treated as the company.
            DataTable dtCompanyInfo = DataAccess.GetBusinessManager.DCompanyInfo.GetDataCompanyInfo(entityBase.CompanyID);
            // CompanyID is read back from the row instead of being copied from entityBase, so the
            // cached value is the one the query returned.
            CompanyInformation.CompanyInfo.CompanyID = dtCompanyInfo.Rows[0]["CompanyID"].ToInt32();
            CompanyInformation.CompanyInfo.CompanyInfoName = dtCompanyInfo.Rows[0]["Name"].ToString();
            CompanyInformation.CompanyInfo.Gsm = dtCompanyInfo.Rows[0]["Gsm"].ToString();
            CompanyInformation.CompanyInfo.Email = dtCompanyInfo.Rows[0]["Email"].ToString();
            CompanyInformation.CompanyInfo.WebSite = dtCompanyInfo.Rows[0]["WebSite"].ToString();
            CompanyInformation.CompanyInfo.Description = dtCompanyInfo.Rows[0]["Description"].ToString();
            CompanyInformation.CompanyInfo.TaxOffice = dtCompanyInfo.Rows[0]["TaxOffice"].ToString();
            CompanyInformation.CompanyInfo.TaxNumber = dtCompanyInfo.Rows[0]["TaxNumber"].ToString();
            CompanyInformation.CompanyInfo.Address = dtCompanyInfo.Rows[0]["Address"].ToString();
            CompanyInformation.CompanyInfo.UserName = dtCompanyInfo.Rows[0]["UserName"].ToString();
            CompanyInformation.CompanyInfo.Password = dtCompanyInfo.Rows[0]["Password"].ToString();
            CompanyInformation.CompanyInfo.GibTag = dtCompanyInfo.Rows[0]["GibTag"].ToString();
            CompanyInformation.CompanyInfo.MersisNumber = dtCompanyInfo.Rows[0]["MersisNumber"].ToString();
            CompanyInformation.CompanyInfo.TradeRegisterNumber = dtCompanyInfo.Rows[0]["TradeRegisterNumber"].ToString();
            // The two limits are read as ints. The run of ToBoolean reads that follows copies each
            // switch column into the property of the same name, one to one.
            CompanyInformation.CompanyInfo.MaxBranchCount = dtCompanyInfo.Rows[0]["MaxBranchCount"].ToInt32();
            CompanyInformation.CompanyInfo.MaxUserCount = dtCompanyInfo.Rows[0]["MaxUserCount"].ToInt32();
            CompanyInformation.CompanyInfo.Inventory = dtCompanyInfo.Rows[0]["Inventory"].ToBoolean();
            CompanyInformation.CompanyInfo.Sale = dtCompanyInfo.Rows[0]["Sale"].ToBoolean();
            CompanyInformation.CompanyInfo.OrderOffer = dtCompanyInfo.Rows[0]["OrderOffer"].ToBoolean();
            CompanyInformation.CompanyInfo.Safe = dtCompanyInfo.Rows[0]["Safe"].ToBoolean();
            CompanyInformation.CompanyInfo.Customer = dtCompanyInfo.Rows[0]["Customer"].ToBoolean();
            CompanyInformation.CompanyInfo.Bank = dtCompanyInfo.Rows[0]["Bank"].ToBoolean();
            CompanyInformation.CompanyInfo.CheckAndVoucher = dtCompanyInfo.Rows[0]["CheckAndVoucher"].ToBoolean();
            CompanyInformation.CompanyInfo.Employee = dtCompanyInfo.Rows[0]["Employee"].ToBoolean();
            CompanyInformation.CompanyInfo.ScaleModule = dtCompanyInfo.Rows[0]["ScaleModule"].ToBoolean();
            CompanyInformation.CompanyInfo.AdditionModule = dtCompanyInfo.Rows[0]["AdditionModule"].ToBoolean();
            CompanyInformation.CompanyInfo.RutModule = dtCompanyInfo.Rows[0]["RutModule"].ToBoolean();
            CompanyInformation.CompanyInfo.Offline = dtCompanyInfo.Rows[0]["Offline"].ToBoolean();
            CompanyInformation.CompanyInfo.IsMobil = dtCompanyInfo.Rows[0]["IsMobil"].ToBoolean();
            CompanyInformation.CompanyInfo.Sms = dtCompanyInfo.Rows[0]["Sms"].ToBoolean();
            CompanyInformation.CompanyInfo.IsEInvoice = dtCompanyInfo.Rows[0]["IsEInvoice"].ToBoolean();
            // The provider and the two serial-number fields are strings kept next to the
            // IsEInvoice switch. The sibling GetCompanyInfo reads the same three columns in the
            // same way.
            CompanyInformation.CompanyInfo.EInvoiceProviderCompany = dtCompanyInfo.Rows[0]["EInvoiceProviderCompany"].ToString();
            CompanyInformation.CompanyInfo.EArchiveSerialNumber = dtCompanyInfo.Rows[0]["EArchiveSerialNumber"].ToString();
            CompanyInformation.CompanyInfo.EInvoiceSerialNumber = dtCompanyInfo.Rows[0]["EInvoiceSerialNumber"].ToString();
            CompanyInformation.CompanyInfo.IsBlocked = dtCompanyInfo.Rows[0]["IsBlocked"].ToBoolean();
            CompanyInformation.CompanyInfo.IsDemo = dtCompanyInfo.Rows[0]["IsDemo"].ToBoolean();
            CompanyInformation.CompanyInfo.IsDeleted = dtCompanyInfo.Rows[0]["IsDeleted"].ToBoolean();
            // Both dates use ToDateTime. ExpairDate is spelled this way in the column name and in
            // the property name, and both must match exactly for the read to work.
            CompanyInformation.CompanyInfo.CreatedDate = dtCompanyInfo.Rows[0]["CreatedDate"].ToDateTime();
            CompanyInformation.CompanyInfo.ExpairDate = dtCompanyInfo.Rows[0]["ExpairDate"].ToDateTime();
        }

        /// <summary>
        /// Returns a new object and leaves the global CompanyInfo untouched. It reads every column
        /// the company update writes back; Sms and ExpairDate are not set.
        /// </summary>
        public static ECompanyInfo GetCompanyInfo(int companyId)
        {

            // Takes a plain companyId instead of an EntityBase, so a caller can read any company,
            // not only the one held in CompanyInformation. An empty result throws on the first
            // Rows[0] read.
            DataTable dtCompanyInfo = DataAccess.GetBusinessManager.DCompanyInfo.GetDataCompanyInfo(companyId);
            ECompanyInfo eCompanyInfo = new ECompanyInfo();
            eCompanyInfo.CompanyID = dtCompanyInfo.Rows[0]["CompanyID"].ToInt32();
            eCompanyInfo.CompanyInfoName = dtCompanyInfo.Rows[0]["Name"].ToString();
            eCompanyInfo.Gsm = dtCompanyInfo.Rows[0]["Gsm"].ToString();
            eCompanyInfo.Email = dtCompanyInfo.Rows[0]["Email"].ToString();
            eCompanyInfo.WebSite = dtCompanyInfo.Rows[0]["WebSite"].ToString();
            eCompanyInfo.Description = dtCompanyInfo.Rows[0]["Description"].ToString();
            eCompanyInfo.TaxOffice = dtCompanyInfo.Rows[0]["TaxOffice"].ToString();
            eCompanyInfo.TaxNumber = dtCompanyInfo.Rows[0]["TaxNumber"].ToString();
            eCompanyInfo.Address = dtCompanyInfo.Rows[0]["Address"].ToString();
            eCompanyInfo.UserName = dtCompanyInfo.Rows[0]["UserName"].ToString();
            eCompanyInfo.Password = dtCompanyInfo.Rows[0]["Password"].ToString();
            eCompanyInfo.GibTag = dtCompanyInfo.Rows[0]["GibTag"].ToString();
            eCompanyInfo.MersisNumber = dtCompanyInfo.Rows[0]["MersisNumber"].ToString();
            eCompanyInfo.TradeRegisterNumber = dtCompanyInfo.Rows[0]["TradeRegisterNumber"].ToString();
            eCompanyInfo.MaxBranchCount = dtCompanyInfo.Rows[0]["MaxBranchCount"].ToInt32();
            eCompanyInfo.MaxUserCount = dtCompanyInfo.Rows[0]["MaxUserCount"].ToInt32();
            eCompanyInfo.Inventory = dtCompanyInfo.Rows[0]["Inventory"].ToBoolean();
            eCompanyInfo.Sale = dtCompanyInfo.Rows[0]["Sale"].ToBoolean();
            eCompanyInfo.OrderOffer = dtCompanyInfo.Rows[0]["OrderOffer"].ToBoolean();
            eCompanyInfo.Safe = dtCompanyInfo.Rows[0]["Safe"].ToBoolean();
            eCompanyInfo.Customer = dtCompanyInfo.Rows[0]["Customer"].ToBoolean();
            eCompanyInfo.Bank = dtCompanyInfo.Rows[0]["Bank"].ToBoolean();
            eCompanyInfo.CheckAndVoucher = dtCompanyInfo.Rows[0]["CheckAndVoucher"].ToBoolean();
            eCompanyInfo.Employee = dtCompanyInfo.Rows[0]["Employee"].ToBoolean();
            eCompanyInfo.ScaleModule = dtCompanyInfo.Rows[0]["ScaleModule"].ToBoolean();
            eCompanyInfo.AdditionModule = dtCompanyInfo.Rows[0]["AdditionModule"].ToBoolean();
            eCompanyInfo.RutModule = dtCompanyInfo.Rows[0]["RutModule"].ToBoolean();
            eCompanyInfo.Offline = dtCompanyInfo.Rows[0]["Offline"].ToBoolean();
            eCompanyInfo.IsMobil = dtCompanyInfo.Rows[0]["IsMobil"].ToBoolean();
            eCompanyInfo.IsEInvoice = dtCompanyInfo.Rows[0]["IsEInvoice"].ToBoolean();
            eCompanyInfo.EInvoiceProviderCompany = dtCompanyInfo.Rows[0]["EInvoiceProviderCompany"].ToString();
            eCompanyInfo.EArchiveSerialNumber = dtCompanyInfo.Rows[0]["EArchiveSerialNumber"].ToString();
            eCompanyInfo.EInvoiceSerialNumber = dtCompanyInfo.Rows[0]["EInvoiceSerialNumber"].ToString();
            eCompanyInfo.IsBlocked = dtCompanyInfo.Rows[0]["IsBlocked"].ToBoolean();
            eCompanyInfo.IsDemo = dtCompanyInfo.Rows[0]["IsDemo"].ToBoolean();
            eCompanyInfo.IsDeleted = dtCompanyInfo.Rows[0]["IsDeleted"].ToBoolean();
            eCompanyInfo.CreatedDate = dtCompanyInfo.Rows[0]["CreatedDate"].ToDateTime();
            // The returned object belongs to the caller. Nothing in this method keeps a reference
            // to it.
            return eCompanyInfo;
        }

        /// <summary>
        /// Forwards companyID and returns the data layer's table without reading or caching any
        /// row.
        /// </summary>
        public static DataTable GetDataListCompanyInfoUser(int companyID)
        {
            return DataAccess.GetBusinessManager.DCompanyInfo.GetDataListCompanyInfoUser(companyID);
        }

        /// <summary>
        /// Takes no argument, so the result covers every company the data layer's list query
        /// returns.
        /// </summary>
        public static DataTable GetListCompanyInfo()
        {
            return DataAccess.GetBusinessManager.DCompanyInfo.GetDataListCompanyInfo();
        }
        /// <summary>
        /// One of two overloads. This one forwards a filter object, and the parameterless one below
        /// asks the data layer for its unfiltered list. Both return typed lists.
        /// </summary>
        public static List<ECompanyMessage> GetCompanyMessage(ECompanyMessage eCompanyMessage)
        {
            return DataAccess.GetBusinessManager.DCompanyMessage.GetCompanyMessage(eCompanyMessage);
        }

        public static List<ECompanyMessage> GetCompanyMessage()
        {
            return DataAccess.GetBusinessManager.DCompanyMessage.GetCompanyMessage();
        }

        /// <summary>
        /// Returns the update table unchanged from GetUpdadte. GetSqliteUpdate below calls the
        /// separate GetSqliteUpdadte method.
        /// </summary>
        public static DataTable GetUpdate()
        {
            return DataAccess.GetBusinessManager.DUpdate.GetUpdadte();
        }

        public static DataTable GetSqliteUpdate()
        {
            return DataAccess.GetBusinessManager.DUpdate.GetSqliteUpdadte();
        }

        /// <summary>
        /// Loads entities first and entity groups second. Both go into their static caches with the
        /// added-to-server flag set to true.
        /// </summary>
        public static void LoadEntity()
        {
            // Entities are read before groups. Each EEntity already carries its entityGroupID, so
            // group IDs sit in the entity cache even before the group cache is filled.
            DataTable dt = DataAccess.GetBusinessManager.DEntity.GetEntity();
            foreach (DataRow row in dt.Rows)
            {
                // Convert.ToInt32 is used here rather than the ToInt32 extension used elsewhere in
                // this class. A DBNull entityID or entityGroupID makes Convert throw
                // InvalidCastException and stops the loop partway.
                int entId = Convert.ToInt32(row["entityID"]);
                int entityGroupId = Convert.ToInt32(row["entityGroupID"]);
                string entName = row["name"].ToString();

                EEntity.SetEntity(new EEntity(entId, entityGroupId, entName, true));
            }

            #region Entity
            // The group query runs separately from the entity query, so a group that no entity
            // refers to is still cached.
            DataTable dtEntityGroup = DataAccess.GetBusinessManager.DEntity.GetEntityGroup();
            foreach (DataRow row in dtEntityGroup.Rows)
            {
                int entGroupId = Convert.ToInt32(row["entityGroupID"]);
                string entGroupName = row["name"].ToString();
                EEntityGroup.SetEntityGroup(new EEntityGroup(entGroupId, entGroupName, true));
            }
            #endregion
        }

        /// <summary>
        /// One cache entry is added per settings row. PrintingDocumentNumber is read as a byte, so
        /// it is limited to 0–255.
        /// </summary>
        public static void LoadDefaultSettings(EDefaultSettings eDefaultSettings)
        {
            // The eDefaultSettings argument only shapes the query. Every row it returns becomes
            // its own cache entry.
            DataTable dt = DataAccess.GetBusinessManager.DDefaultSettings.GetDataDefaultSettings(eDefaultSettings);

            foreach (DataRow row in dt.Rows)
            {
                var defaultSettingID = row["DefaultSettingsID"].ToInt32();
                // DocumentNo is read before SalePriceType, but the constructor takes salePriceType
                // first. Keep that argument order if either field changes.
                var documentTypeEntityID = row["DocumentTypeEntityID"].ToInt32();
                var documentNo = row["DocumentNo"].ToString();
                var salePriceType = row["SalePriceType"].ToString();
                var isPrint = row["IsPrint"].ToBoolean();
                var isAutoAdditionPrint = row["IsAutoAdditionPrint"].ToBoolean();
                var isCoofficient = row["IsCoofficient"].ToBoolean();
                var printerName = row["PrinterName"].ToString();
                // ScalesPort is read after PrinterName but passed to the constructor before it, so
                // the read order here does not match the call.
                var scalesPort = row["ScalesPort"].ToString();
                var printingDocumentNumber = row["PrintingDocumentNumber"].ToByte();
                var paperType = row["PaperType"].ToString();
                var inventoryControlEntityID = row["InventoryControlEntityID"].ToInt32();
                var branchId = row["BranchID"].ToInt32();
                var userId = row["UserID"].ToInt32();
                // BranchID and UserID come from each row rather than from the request object, so
                // every entry keeps the branch and user stored with it.
                EDefaultSettings.SetDefaultSettings(new EDefaultSettings(defaultSettingID, documentTypeEntityID, salePriceType, documentNo, isPrint, isAutoAdditionPrint, isCoofficient, scalesPort, printerName, printingDocumentNumber, paperType, inventoryControlEntityID, branchId, userId, true));
            }
        }

        #region Inventory

        public static void LoadGetInventoryCategory(EInventoryCategory eInventoryCategory)
        {
            // The data layer already returns typed objects here, so the whole list goes to the
            // cache in one call rather than row by row.
            List<EInventoryCategory> list = DataAccess.GetBusinessManager.DInventoryCategory.GetCategory(eInventoryCategory);
            EInventoryCategory.SetInventoryCategory(list);
        }

        public static void LoadInventoryMark(EMark eMark)
        {
            DataTable dt = DataAccess.GetBusinessManager.DInventoryMark.GetMark(eMark);

            foreach (DataRow row in dt.Rows)
            {
                // Every value except the final true flag comes from the row, including IsDeleted
                // and the three owner IDs.
                int markId = row["MarkID"].ToInt32();
                string name = row["Name"].ToString();
                int userId = row["UserID"].ToInt32();
                int branchId = row["BranchID"].ToInt32();
                int companyId = row["CompanyID"].ToInt32();
                // "as DateTime?" gives null for DBNull, and also for any value that is not already
                // a DateTime.
                DateTime? createdDate = row["createdDate"] as DateTime?;
                bool isDeleted = row["IsDeleted"].ToBoolean();

                EMark.SetMark(new EMark(markId, name, userId, branchId, companyId, createdDate, isDeleted, true));
            }
        }
        /// <summary>
        /// The company ID is passed as the last constructor argument, after the true flag.
        /// </summary>
        public static void LoadDefinationUnit(EUnitDefinition eUnitDefinition)
        {
            // Only three columns are read for each unit: ID, name and company.
            DataTable dt = DataAccess.GetBusinessManager.DUnitDefinition.GetUnitDefinition(eUnitDefinition);

            foreach (DataRow row in dt.Rows)
            {
                int unitId = row["UnitID"].ToInt32();
                string Name = row["name"].ToString();
                int companyId = row["CompanyID"].ToInt32();

                EUnitDefinition.SetUnitDefinition(new EUnitDefinition(unitId, Name, true, companyId));
            }
        }

        public static void LoadInventoryUnit(EInventoryUnit eInventoryUnit)
        {
            // The unit list is cached in one call. LoadInventory later looks units up in this
            // cache by inventory ID, so an empty result here leaves every inventory with an empty
            // unit list.
            List<EInventoryUnit> inventoryUnits = DataAccess.GetBusinessManager.DInventoryUnits.GetInventoryUnits(eInventoryUnit);
            EInventoryUnit.SetInventoryUnit(inventoryUnits);
        }

        /// <summary>
        /// Unit lists are taken from the EInventoryUnit cache. LoadInventoryUnit must run before
        /// this call.
        /// </summary>
        public static void LoadInventory(EInventory eInventory)
        {
            // The objects returned by the data layer are changed in place below and then stored.
            // The cache holds these same instances.
            List<EInventory> inventorys = DataAccess.GetBusinessManager.DInventory.GetInventory(eInventory);

            foreach (var item in inventorys)
            {
                // ToList builds a new list at this point, so adding units to or removing units
                // from the unit cache later does not change this inventory's list.
                item.ListInventoryUnit = EInventoryUnit.GetInventoryUnitByInventoryID(item.InventoryID).ToList();
                EInventory.SetInventory(item);
            }
        }

        public static void LoadInventoryColor(EInventoryColor eInventoryColor)
        {
            // The request object only filters the query. User, branch and company IDs for each
            // color all come from the row.
            DataTable dt = DataAccess.GetBusinessManager.DInventoryColor.GetInventoryColor(eInventoryColor);

            foreach (DataRow row in dt.Rows)
            {
                int inventoryColorID = row["InventoryColorID"].ToInt32();
                string name = row["Name"].ToString();
                int userID = row["UserID"].ToInt32();
                int branchID = row["BranchID"].ToInt32();
                int companyID = row["CompanyID"].ToInt32();

                // Colors are cached as not deleted (false) and already on the server (true),
                // whatever the row holds.
                EInventoryColor.SetInventoryColor(new EInventoryColor(inventoryColorID, name, userID, branchID, companyID, false, true));
            }
        }

        public static void LoadInventorySize(EInventorySize eInventorySize)
        {
            // Sizes have the same row shape as colors: ID, name and three owner IDs.
            DataTable dt = DataAccess.GetBusinessManager.DInventorySize.GetInventorySize(eInventorySize);

            foreach (DataRow row in dt.Rows)
            {
                int inventorySizeID = row["InventorySizeID"].ToInt32();
                string name = row["Name"].ToString();
                int userID = row["UserID"].ToInt32();
                int branchID = row["BranchID"].ToInt32();
                int companyID = row["CompanyID"].ToInt32();

                // Sizes follow the same rule as colors: not deleted and already on the server.
                EInventorySize.SetInventorySize(new EInventorySize(inventorySizeID, name, userID, branchID, companyID, false, true));
            }
        }

        /// <summary>
        /// Returns the typed live-stock list built by the data layer. No cache is read or written.
        /// </summary>
        public static List<EInventoryLiveStock> GetLiveStock(ELiveStockRequest request)
        {
            return DataAccess.GetBusinessManager.DInventory.GetLiveStock(request);
        }

        /// <summary>
        /// Forwards the text unchanged and returns the EInventory the unit data layer gives back.
        /// The result is not checked for null here.
        /// </summary>
        public static EInventory GetInventoryUnitBarcode(string text)
        {

            return DataAccess.GetBusinessManager.DInventoryUnits.GetInventoryUnitBarcode(text);
        }

        /// <summary>
        /// All five arguments are forwarded in the order received. dateState and month are passed
        /// next to the two dates, and their effect is decided in the data layer.
        /// </summary>
        public static DataTable GetInventoryAnalysis(int companyID, bool dateState, int month, DateTime dateTime1, DateTime dateTime2)
        {
            return DataAccess.GetBusinessManager.DInventory.GetInventoryAnalysis(companyID, dateState, month, dateTime1, dateTime2);
        }

        public static DataTable GetNotTransInventory(EInventory eInventory)
        {
            return DataAccess.GetBusinessManager.DInventory.GetNotTransInventory(eInventory);
        }

        /// <summary>
        /// Returns the raw table. getProfitAndLoss further down runs the same query and maps its
        /// rows into EProfitAndLoss objects.
        /// </summary>
        public static DataTable GetProfitAndLoss(EProfitAndLoss ep)
        {
            return DataAccess.GetBusinessManager.DInventory.GetProfitAndLoss(ep);
        }

        /// <summary>
        /// isDate is forwarded between userId and the two dates, matching the data layer's
        /// parameter order.
        /// </summary>
        public static DataTable GetStockStateHistory(int companyID, int branchId, int userId, bool isDate, DateTime dateStart, DateTime dateFinish)
        {
            return DataAccess.GetBusinessManager.DInventory.GetStockStateHistory(companyID, branchId, userId, isDate, dateStart, dateFinish);
        }

        /// <summary>
        /// mostSoldType is an int passed through unchanged, ahead of the branch, user and date
        /// arguments.
        /// </summary>
        public static DataTable GetMostSold(int companyID, int mostSoldType, int branchId, int userId, DateTime dateTime1, DateTime dateTime2)
        {
            return DataAccess.GetBusinessManager.DInventory.GetMostSold(companyID, mostSoldType, branchId, userId, dateTime1, dateTime2);
        }

        public static DataTable GetInventoryDetail(EInventory eInventory)
        {
            return DataAccess.GetBusinessManager.DInventory.GetInventoryDetail(eInventory);
        }
        #endregion

        #region Customer

        /// <summary>
        /// User, branch and company come from the request object, not from the row. Every cached
        /// group carries the caller's IDs.
        /// </summary>
        public static void LoadCustomerGroup(ECustomerGroup eCustomerGroup)
        {
            // The request object supplies the filter and, below, the owner IDs given to every
            // cached group.
            DataTable dt = DataAccess.GetBusinessManager.DCustomerGroup.GetCustomerGroup(eCustomerGroup);

            foreach (DataRow row in dt.Rows)
            {
                // Only ID, name and creation date come from the row. IsDeleted is fixed at false
                // and the added-to-server flag at true in the constructor call.
                int customerGroupID = row["CustomerGroupID"].ToInt32();
                string name = row["name"].ToString();
                DateTime createdDate = row["CreatedDate"].ToDateTime();
                ECustomerGroup.SetCustomerGroup(new ECustomerGroup(customerGroupID, name, eCustomerGroup.UserID, eCustomerGroup.BranchID, eCustomerGroup.CompanyID, createdDate, false, true));
            }
        }

        public static void LoadAddress(EAddress eAddress)
        {
            // Addresses go into their cache as one list. LoadCustomer later filters that cache by
            // CustomerID, which is why this must run first.
            List<EAddress> eAddresses = DataAccess.GetBusinessManager.DAddress.GetAddress(eAddress);
            EAddress.SetAddress(eAddresses);
        }

        /// <summary>
        /// Rebuilds the TL, USD and EURO cache on every call. TL is always fixed at 1/1, and IDs 7,
        /// 8 and 9 are set the same way on both branches.
        /// </summary>
        public static void LoadCurrency()
        {
            // Clears the cache first, so calling this again replaces the three entries instead of
            // adding a second set.
            ECurrency.DeleteCurrencies();
            ECurrency eCurrency = new ECurrency();

            // With no connection, USD and EURO also get 1/1. Their values then match TL rather
            // than being left empty.
            if (!Helper.IsInternet())
            {
                // The enum values fix each entry's ID, so lookups by EnumEntity.DV_TL, DV_USD or
                // DV_EURO find these entries.
                eCurrency.CurrencyID = (int)EnumEntity.DV_TL;
                eCurrency.CurrencyName = "TL";
                eCurrency.SalesPrice = 1;
                eCurrency.BuyPrice = 1;
                ECurrency.SetCurrency(eCurrency);

                // A new instance is made before each further currency, so the object already
                // passed to SetCurrency is not changed by the assignments that follow.
                eCurrency = new ECurrency();
                eCurrency.CurrencyID = (int)EnumEntity.DV_USD;
                eCurrency.CurrencyName = "USD";
                eCurrency.BuyPrice = 1;
                eCurrency.SalesPrice = 1;
                ECurrency.SetCurrency(eCurrency);

                eCurrency = new ECurrency();
                eCurrency.CurrencyID = (int)EnumEntity.DV_EURO;
                eCurrency.CurrencyName = "EURO";
                eCurrency.BuyPrice = 1;
                eCurrency.SalesPrice = 1;
                ECurrency.SetCurrency(eCurrency);
            }
            else
            {
                // These stay 0 only until the try or the catch assigns them, so 0 never reaches
                // the cache.
                double USD = 0;
                double EUR = 0;
                double USDb = 0;
                double EURb = 0;
                // All four reads share one try. A failure in any of them, whether the download, a
                // missing node or a bad number, sends every rate to the fallback, including rates
                // that were already parsed.
                try
                {
                    // The feed is fetched over HTTPS, so TLS 1.2 is forced for this and every
                    // later request in the process. SecurityProtocol is process-wide.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    XmlDocument xmlDocument = new XmlDocument();
                    // A null resolver stops the loader from fetching external DTDs or entities
                    // that the downloaded XML refers to.
                    xmlDocument.XmlResolver = null;
                    // The address comes from ServiceSettings.TcmbUrl. Load downloads and parses it
                    // synchronously, so the caller waits until the response arrives or the load
                    // fails.
                    xmlDocument.Load(ServiceSettings.TcmbUrl);

                    // The XPath picks the ForexSelling text of the Currency element whose Kod
                    // attribute is USD. A missing node makes SelectSingleNode return null,
                    // InnerText then throws, and control goes to the catch. InvariantCulture lets
                    // a value such as 32.4567 parse the same way on a machine whose culture uses a
                    // comma for decimals.
                    USD = Convert.ToDouble(xmlDocument.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "USD")).InnerText, CultureInfo.InvariantCulture);
                    EUR = Convert.ToDouble(xmlDocument.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "EUR")).InnerText, CultureInfo.InvariantCulture); ;

                    // ForexBuying becomes BuyPrice, which pairs with the SalesPrice read above.
                    USDb = Convert.ToDouble(xmlDocument.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "USD")).InnerText, CultureInfo.InvariantCulture);
                    EURb = Convert.ToDouble(xmlDocument.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "EUR")).InnerText, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // All four fallback rates are 1, which gives the same values as the offline
                    // branch above.
                    double num = 1;
                    EUR = num;
                    EURb = num;
                    USD = num;
                    USDb = num;
                }


                // This reuses the instance created before the if, so no new object is needed for
                // TL on this branch.
                eCurrency.CurrencyID = (int)EnumEntity.DV_TL;
                eCurrency.CurrencyName = "TL";
                eCurrency.SalesPrice = 1;
                eCurrency.BuyPrice = 1;
                ECurrency.SetCurrency(eCurrency);

                eCurrency = new ECurrency();
                eCurrency.CurrencyID = (int)EnumEntity.DV_USD;
                eCurrency.CurrencyName = "USD";
                // Rounded to four places. For example, 32.45678 is stored as 32.4568.
                eCurrency.BuyPrice = Math.Round(USDb, 4);
                eCurrency.SalesPrice = Math.Round(USD, 4);
                ECurrency.SetCurrency(eCurrency);

                eCurrency = new ECurrency();
                eCurrency.CurrencyID = (int)EnumEntity.DV_EURO;
                eCurrency.CurrencyName = "EURO";
                // EURO is rounded the same way as USD. The cache name is EURO, while the feed is
                // queried with the code EUR.
                eCurrency.BuyPrice = Math.Round(EURb, 4);
                eCurrency.SalesPrice = Math.Round(EUR, 4);
                ECurrency.SetCurrency(eCurrency);
            }
        }

        /// <summary>
        /// Returns the same customer table that LoadCustomer reads, without mapping or caching it.
        /// </summary>
        public static DataTable GetListCustomer(ECustomer eCustomer)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetCustomer(eCustomer);
        }

        /// <summary>
        /// Each customer's address list is taken from the EAddress cache. Call LoadAddress first,
        /// otherwise every ListAddress comes out empty.
        /// </summary>
        public static void LoadCustomer(ECustomer eCustomer)
        {
            DataTable dt = DataAccess.GetBusinessManager.DCustomer.GetCustomer(eCustomer);

            foreach (DataRow row in dt.Rows)
            {
                var customerID = row["customerID"].ToInt32();
                // This scans the whole address cache once per customer row. Customers without
                // addresses get an empty list, never null.
                List<EAddress> eAddress = EAddress.GetAddress().Where(k => k.CustomerID == customerID).ToList();
                // GroupID, IsBlocked and CreatedDate use as-casts, so DBNull or a value of another
                // type becomes null. The other fields go through the conversion extensions.
                // CompanyID comes from the request, not the row.
                ECustomer.SetCustomer(new ECustomer
                {
                    CustomerID = customerID,
                    CustomerCode = row["customerCode"].ToString(),
                    CustomerName = row["name"].ToString(),
                    SurName = row["surName"].ToString(),
                    RutName = row["RutName"].ToString(),
                    PriceType = row["PriceType"].ToString(),
                    GroupID = row["groupID"] as int?,
                    Limit = row["limit"].ToDouble(),
                    Discount=row["Discount"].ToDouble(),
                    RememberDay = row["rememberDay"].ToInt32(),
                    PromiseDay = row["promiseDay"].ToInt32(),
                    Detail = row["detail"].ToString(),
                    IsBlocked = row["IsBlocked"] as bool?,
                    Balance = row["Balance"].ToDouble(),
                    UserID = row["UserID"].ToInt32(),
                    PlasiyerID = row["PlasiyerID"].ToInt32(),
                    BranchID = row["BranchID"].ToInt32(),
                    CreatedDate = row["createdDate"] as DateTime?,
                    IsDeleted = row["IsDeleted"].ToBoolean(),
                    GibTag = row["GibTag"].ToString(),
                    CompanyID = eCustomer.CompanyID,
                    CurrencyID = row["CurrencyID"].ToInt32(),
                    IsAddedServer = true,
                    ListAddress = eAddress
                });
            }
        }

        public static double GetCustomerBalance(int customerID)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetCustomerBalance(customerID);
        }

        /// <summary>
        /// Builds the mobile model list. The date flag picks queryType '1' when dateStatus is true,
        /// otherwise '0'.
        /// </summary>
        public static List<Model.Mobil.ECustomerAccount> GetCustomerCollectionAndPaymentReport(int companyID, int branchID, int userID, bool v, DateTime dateTime1, DateTime dateTime2, int customerID, int customerGroupID, bool dateStatus)
        {
            // Starts empty, so a report with no rows returns an empty list rather than null.
            List<Model.Mobil.ECustomerAccount> list = new List<Model.Mobil.ECustomerAccount>();
            char queryType = '0';

            if (dateStatus)
                queryType = '1';

            // Always passes false for isDeleted and for isTakeAndOver. Callers that need either
            // one must use the DataTable overload below.
            DataTable dt = DataAccess.GetBusinessManager.DCustomer.GetCustomerCollectionAndPaymentReport(companyID, branchID, userID, dateTime1, dateTime2,false, customerGroupID, queryType, customerID ,false);

            foreach (DataRow item in dt.Rows)
            {
                // A temporary object is filled from the row first and then copied into a second
                // object through the constructor. Only the second object goes into the list.
                Model.Mobil.ECustomerAccount customerAccount = new Model.Mobil.ECustomerAccount();
                customerAccount.CustomerAccountID = item["CustomerAccountID"].ToInt32();
                customerAccount.CommerceID = item["CommerceID"].ToInt32();
                customerAccount.CheckAndVoucherId = item["CheckAndVoucherId"].ToInt32();
                customerAccount.BankTransactionID = item["BankTransactionID"].ToInt32();
                customerAccount.CustomerID = item["CustomerID"].ToInt32();
                customerAccount.CustomerName = item["CustomerName"].ToString();
                customerAccount.CustomerSurname = item["CustomerSurName"].ToString();
                customerAccount.Debt = item["Debt"].ToDouble();
                customerAccount.Receivable = item["Receivable"].ToDouble();
                customerAccount.Balance = item["Balance"].ToDouble();
                customerAccount.RecordDate = item["RecordDate"].ToDateTime();
                customerAccount.PaymentDate = item["PaymentDate"].ToDateTime();
                customerAccount.PromiseDate = item["PromiseDate"].ToDateTime();
                // The transaction IDs come from the CustomerAccountTransaction1EntityID and
                // CustomerAccountTransaction2EntityID columns, and the names from
                // CustomerAccountTrans1Name and CustomerAccountTrans2Name.
                customerAccount.Transaction1EntityID = item["CustomerAccountTransaction1EntityID"].ToInt32();
                customerAccount.Transaction2EntityID = item["CustomerAccountTransaction2EntityID"].ToInt32();
                customerAccount.Transaction1Name = item["CustomerAccountTrans1Name"].ToString();
                customerAccount.Transaction2Name = item["CustomerAccountTrans2Name"].ToString();
                customerAccount.Description = item["Description"].ToString();
                customerAccount.BranchID = item["BranchID"].ToInt32();
                // The constructor call below takes UserID before BranchID and puts Description
                // last, after both.
                customerAccount.UserID = item["UserID"].ToInt32();

                // The constructor takes Receivable before Debt, which is the reverse of the order
                // they are read above.
                list.Add(new Model.Mobil.ECustomerAccount(customerAccount.CustomerAccountID, customerAccount.CommerceID, customerAccount.CheckAndVoucherId, customerAccount.BankTransactionID, customerAccount.CustomerID, customerAccount.CustomerName, customerAccount.CustomerSurname, customerAccount.Receivable, customerAccount.Debt, customerAccount.Balance, customerAccount.RecordDate, customerAccount.PaymentDate, customerAccount.PromiseDate, customerAccount.Transaction1EntityID, customerAccount.Transaction2EntityID, customerAccount.Transaction1Name, customerAccount.Transaction2Name, customerAccount.UserID, customerAccount.BranchID, customerAccount.Description));

            }

            return list;
        }

        /// <summary>
        /// The full overload. Every argument, including isDeleted and isTakeAndOver, is forwarded
        /// in order and the raw table is returned.
        /// </summary>
        public static DataTable GetCustomerCollectionAndPaymentReport(int companyID, int branchId, int userId, DateTime dtDate, DateTime dtDate1, bool isDeleted, int groupId, char queryType, int customerId, bool isTakeAndOver)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetCustomerCollectionAndPaymentReport(companyID, branchId, userId, dtDate, dtDate1, isDeleted, groupId, queryType, customerId, isTakeAndOver);
        }

        /// <summary>
        /// isDetay goes first, then the date pair and the customer, straight to the data layer's
        /// extract list.
        /// </summary>
        public static List<ECustomerExtra> GetListCustomerExtract(bool isDetay, DateTime dateTime1, DateTime dateTime2, int customerID)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetListCustomerExtract(isDetay, dateTime1, dateTime2, customerID);
        }

        /// <summary>
        /// GroupID is nullable. It is converted with ToInt32 before the query, and the row list is
        /// mapped to the mobile aging model.
        /// </summary>
        public static List<Model.Mobil.ECustomerAging> GetAgingReport(ECustomer eud)
        {
            // Starts empty, so a customer or group with no rows gives an empty list.
            List<Model.Mobil.ECustomerAging> list = new List<Model.Mobil.ECustomerAging>();
            DataTable dt;

            int companyID = eud.CompanyID;
            int customerID = eud.CustomerID;
            int userID = eud.UserID;
            int branchID = eud.BranchID;

            // Arguments go in the order customer, group, user, branch, company. The nullable
            // GroupID is converted with ToInt32 before the call.
            dt = DataAccess.GetBusinessManager.DCustomer.GetCustomerAgingReport(customerID, eud.GroupID.ToInt32(), userID, branchID, companyID);

            foreach (DataRow row in dt.Rows)
            {
                // ExpiryDay is filled from the RememberDay column. The six ExpiryBalance fields
                // map one to one onto columns with the same names.
                Model.Mobil.ECustomerAging ea = new Model.Mobil.ECustomerAging
                {
                    CustomerID = row["CustomerID"].ToInt32(),
                    CustomerCode = row["CustomerCode"].ToString(),
                    Name = row["Name"].ToString(),
                    Surname = row["SurName"].ToString(),
                    Balance = row["Balance"].ToDouble(),
                    ExpiryDay = row["RememberDay"].ToInt32(),
                    Limit = row["Limit"].ToDouble(),
                    ExpiryBalance0_30 = row["ExpiryBalance0_30"].ToDouble(),
                    ExpiryBalance31_60 = row["ExpiryBalance31_60"].ToDouble(),
                    ExpiryBalance61_90 = row["ExpiryBalance61_90"].ToDouble(),
                    ExpiryBalance91_120 = row["ExpiryBalance91_120"].ToDouble(),
                    ExpiryBalance121_150 = row["ExpiryBalance121_150"].ToDouble(),
                    ExpiryBalance151_Up = row["ExpiryBalance151_Up"].ToDouble()
                };

                list.Add(ea);
            }
            return list;
        }
        #endregion

        #region CustomerAccount

        /// <summary>
        /// Forwards company, customer, transaction ID and the date range in that order to
        /// GetDataCustomerAccount.
        /// </summary>
        public static DataTable GetListCustomerAccount(int companyID, int customerID, int transID, DateTime dtStart, DateTime dtFinish)
        {
            return DataAccess.GetBusinessManager.DCustomerAccount.GetDataCustomerAccount(companyID, customerID, transID, dtStart, dtFinish);
        }

        public static DataTable GetUnpaidCustomerInstallment(ECustomerAccount customerAccount)
        {
            return DataAccess.GetBusinessManager.DCustomerAccount.GetUnpaidCustomerInstallment(customerAccount);
        }

        /// <summary>
        /// v1 is a char forwarded between the two dates and customerID, matching the data-layer
        /// signature.
        /// </summary>
        public static DataTable GetCustomerBalance(DateTime now1, DateTime now2, char v1, int customerID)
        {
            return DataAccess.GetBusinessManager.DCustomerAccount.GetCustomerBalance( now1,now2,v1, customerID);
        }

        /// <summary>
        /// The data layer takes inventoryID first, so the two arguments are swapped when forwarded,
        /// while callers of this method pass customerID first.
        /// </summary>
        public static double GetCustomerPrice(int customerID, int inventoryID)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetCustomerPrice(inventoryID, customerID);
        }
        /// <summary>
        /// This overload returns the price list for a filter object instead of a single price.
        /// </summary>
        public static List<ECustomerPrice> GetCustomerPrice(ECustomerPrice eCustomerPrice)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetCustomerPrice(eCustomerPrice);
        }
        #endregion

        public static DataTable GetDataDayCustomerAccount(int companyId, int userId)
        {
            return DataAccess.GetBusinessManager.DCustomerAccount.GetDataDayCustomerAccount(companyId, userId);
        }

        /// <summary>
        /// Makes the same query as GetAgingReport, with the same GroupID conversion, but returns
        /// the table without mapping it.
        /// </summary>
        public static DataTable GetCustomerAgingReport(ECustomer eCustomer)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetCustomerAgingReport(eCustomer.CustomerID, eCustomer.GroupID.ToInt32(), eCustomer.UserID, eCustomer.BranchID, eCustomer.CompanyID);
        }

        public static ECustomerAccount GetCustomerAccount(int customerAccountID)
        {
            return DataAccess.GetBusinessManager.DCustomerAccount.GetCustomerAccount(customerAccountID);
        }

        /// <summary>
        /// This overload looks the account up by a bank transaction ID and a transaction ID instead
        /// of by the account's own ID.
        /// </summary>
        public static ECustomerAccount GetCustomerAccount(int bankTransID, int transID)
        {
            return DataAccess.GetBusinessManager.DCustomerAccount.GetCustomerAccount(bankTransID, transID);
        }

        public static DataTable GetDataCustomerReceivableDebt(int companyID, int plasiyerID, int currencyID, DateTime startDate, DateTime finishDate)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetDataCustomerReceivableDebt(companyID,plasiyerID,currencyID,startDate,finishDate);
        }

        public static DataTable GetMostSoldCustomer(int companyID, int mostSoldTypeID, int branchID, int userID, DateTime dateTime1, DateTime dateTime2)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetMostSoldCustomer(companyID, mostSoldTypeID, branchID, userID, dateTime1, dateTime2);
        }

        public static DataTable GetNotProcessCustomer(int companyID, int plasiyerID, int customerGroupID, DateTime dateTime1, DateTime dateTime2)
        {
            return DataAccess.GetBusinessManager.DCustomer.GetNotProcessCustomer(companyID,plasiyerID,customerGroupID,dateTime1,dateTime2);
        }


        /// <summary>
        /// id and companyID are forwarded in that order to GetlistCustomerFixture.
        /// </summary>
        public static DataTable GetListCustomerFixture(int id, int companyID)
        {
            return DataAccess.GetBusinessManager.DCustomerFixture.GetlistCustomerFixture(id,companyID);
        }


        public static ECommerce GetCommerce(int commerceID)
        {
            return DataAccess.GetBusinessManager.DCommerce.GetCommerce(commerceID);
        }


        public static int GetCommerceTransactionEntityID(int commerceID)
        {
            return DataAccess.GetBusinessManager.DCommerce.GetCommerceTransactionEntityID(commerceID);
        }

        /// <summary>
        /// Returns a DataSet rather than a single table, so the result can carry more than one
        /// table.
        /// </summary>
        public static DataSet GetListCommerceRelationship(CommerceRequest commerceRequest)
        {
            return DataAccess.GetBusinessManager.DCommerce.GetListCommerceRelationship(commerceRequest);
        }

        public static DataTable GetDayCommerce(int companyId, int userId)
        {
            return DataAccess.GetBusinessManager.DCommerce.GetDayCommerce(companyId, userId); ;
        }

        /// <summary>
        /// Takes the dates first and then customerID. The next method reaches the same data-layer
        /// name with id, companyID and branchId instead.
        /// </summary>
        public static DataTable GetListCommerceDetail(DateTime dateTime1, DateTime dateTime2, int customerID, int companyID)
        {
            return DataAccess.GetBusinessManager.DCommerceDetail.GetCommerceDetail(dateTime1, dateTime2, customerID, companyID);
        }

        public static DataTable GetCommerceDetail(int id, int companyID, int branchId, DateTime dateTime1, DateTime dateTime2)
        {
            return DataAccess.GetBusinessManager.DCommerceDetail.GetCommerceDetail(id, companyID, branchId, dateTime1, dateTime2);
        }
        /// <summary>
        /// Returns the int the data layer computes for the company, with no further handling.
        /// </summary>
        public static int GetOrder(int companyID)
        {
            return DataAccess.GetBusinessManager.DCommerce.GetOrder(companyID);
        }

        /// <summary>
        /// The address is always stored as an empty string, and the company ID read from the row is
        /// not passed to the constructor.
        /// </summary>
        public static void LoadBanch(EBranch eBranch)
        {
            // Uses the same branch query as LoadCurrentBranch and GetBranch, so all three see the
            // same set of branches for a given filter.
            DataTable dt = DataAccess.GetBusinessManager.DBranch.GetDataBranch(eBranch);

            foreach (DataRow row in dt.Rows)
            {
                int branchId = row["BranchID"].ToInt32();
                string name = row["name"].ToString();
                string address = "";
                int compantyId = row["CompanyID"].ToInt32();
                // A DBNull createdDate becomes null through the as-cast rather than throwing.
                DateTime? createdDate = row["createdDate"] as DateTime?;
                bool isDeleted = row["IsDeleted"].ToBoolean();

                EBranch.SetBranch(new EBranch(branchId, name, address, createdDate, isDeleted, true));
            }
        }

        /// <summary>
        /// Builds the branches into a new list without touching the EBranch cache.
        /// </summary>
        public static List<EBranch> GetBranch(EBranch eBranch)
        {
            // Starts empty, so a filter that matches no branch returns an empty list.
            List<EBranch> branch = new List<EBranch>();
            DataTable dt = DataAccess.GetBusinessManager.DBranch.GetDataBranch(eBranch);

            foreach (DataRow row in dt.Rows)
            {
                int branchId = row["BranchID"].ToInt32();
                // Reads Name with a capital N, while LoadBanch reads name. The DataRow indexer
                // resolves either spelling to the column when only one case exists.
                string name = row["Name"].ToString();
                int compantyId = row["CompanyID"].ToInt32();
                DateTime? createdDate = row["createdDate"] as DateTime?;
                bool isDeleted = row["IsDeleted"].ToBoolean();

                branch.Add(new EBranch(branchId, name, "", createdDate, isDeleted, true));
            }
            return branch;
        }

        /// <summary>
        /// IsDeleted and IsBlocked stay nullable, so DBNull becomes null, not false.
        /// </summary>
        public static void LoadUser(EUser eUser)
        {
            // Every user the filter returns is cached, unlike LoadCurrentUser, which keeps only
            // the matching one in CompanyInformation.
            DataTable dt = DataAccess.GetBusinessManager.DUser.GetDataUser(eUser);

            foreach (DataRow row in dt.Rows)
            {
                // UserID and BranchID use the conversion extension, while the date and both flags
                // use as-casts.
                int userId = row["UserID"].ToInt32();
                int branchId = row["BranchID"].ToInt32();
                DateTime? createdDate = row["createdDate"] as DateTime?;
                bool? isDeleted = row["IsDeleted"] as bool?;
                string name = row["name"].ToString();
                string password = row["password"].ToString();
                string userIp = row["userIP"].ToString();
                bool? isBlocked = row["IsBlocked"] as bool?;

                // The constructor takes isBlocked before isDeleted, which is the reverse of the
                // order they are read above.
                EUser.SetUser(new EUser(userId, branchId, name, password, userIp, isBlocked, isDeleted, createdDate, true));
            }
        }

        /// <summary>
        /// Returns the start time first and the end time second, both as strings. If the user is
        /// unknown, Rows[0] throws.
        /// </summary>
        public static List<string> GetUserActiveTime(int userId)
        {
            // Uses the int overload of GetDataUser rather than the filter-object overload used by
            // LoadUser and LoadCurrentUser.
            DataTable dt = DataAccess.GetBusinessManager.DUser.GetDataUser(userId);
            DataRow row = dt.Rows[0];
            // Both values are turned into text with ToString, so callers receive strings and must
            // parse them if they need a time value.
            string StartTime = row["StartTime"].ToString();
            string EndTime = row["EndTime"].ToString();
            return new List<string> { StartTime, EndTime };
        }

        public static EMail GetUserMailInfo(int userID)
        {
            return DataAccess.GetBusinessManager.DUser.GetUserMailInfo(userID);
        }

        /// <summary>
        /// Appends to the static list without clearing it, so calling this twice for the same user
        /// adds the authorities twice.
        /// </summary>
        public static void LoadUserAuthority(int userID)
        {
            EUserAuthority.ListUserAuthority.AddRange(DataAccess.GetBusinessManager.DUserAuthority.GetUserAuthority(userID));
        }

        public static List<EUserAuthority> GetUserAuthority(int userID)
        {
            // Returns the list without adding it to EUserAuthority.ListUserAuthority, so repeated
            // calls do not build up duplicates the way LoadUserAuthority does.
            return DataAccess.GetBusinessManager.DUserAuthority.GetUserAuthority(userID);
        }

        public static void LoadBank()
        {
            // Takes no filter, so every bank the query returns is cached. Name is read before
            // bankID, but the ID is passed to the constructor first.
            DataTable dt = DataAccess.GetBusinessManager.DBank.GetBank();

            foreach (DataRow row in dt.Rows)
            {
                string name = row["name"].ToString();
                int bankID = row["bankID"].ToInt32();
                EBank.SetBank(new EBank(bankID, name, true));
            }
        }

        public static void LoadBankPos(EBankPos eBankPos)
        {
            DataTable dt = DataAccess.GetBusinessManager.DBankPos.GetBankPos(eBankPos);

            foreach (DataRow row in dt.Rows)
            {
                int posID = row["posID"].ToInt32();
                string name = row["Name"].ToString();
                string logo = row["logo"].ToString();
                int companyID = row["CompanyID"].ToInt32();
                // CompanyID comes from the row and is passed last, after the true flag. The logo
                // column is kept as text.
                EBankPos.SetBankPos(new EBankPos(posID, name, logo, true, companyID));
            }
        }

        /// <summary>
        /// Both day columns must be tinyint-compatible bytes for "as byte?" to succeed. Any other
        /// type gives null days.
        /// </summary>
        public static void LoadBankCreditCard(EBankCreditCard eBankCreditCard)
        {
            DataTable dt = DataAccess.GetBusinessManager.DBankCreditCart.GetBankCreditCard(eBankCreditCard);

            foreach (DataRow row in dt.Rows)
            {
                int creditCardID = row["creditCardID"].ToInt32();
                int bankAccountID = row["bankAccountID"].ToInt32();
                string name = row["name"].ToString();
                byte? accountCutDay = row["AccountCutDay"] as byte?;
                string cardNo = row["cardNo"].ToString();
                string detail = row["detail"].ToString();
                // Both day values are cast from byte? to int? in the constructor call, which keeps
                // null as null and turns a value such as 15 into 15.
                byte? lastPaymentDay = row["LastPaymentDay"] as byte?;
                double cardLimit = row["cardLimit"].ToDouble();
                // Cards are cached as already on the server (true) and not deleted (false).
                EBankCreditCard.SetBankCreditCard(new EBankCreditCard(creditCardID, bankAccountID, name, (int?)lastPaymentDay, cardNo, (int?)accountCutDay, cardLimit, detail, true,false));
            }
        }
        /// <summary>
        /// Returns whatever EBankTransaction GetBankTransactionID produces for the filter object,
        /// unchanged.
        /// </summary>
        public static EBankTransaction GetBankTransaction(EBankTransaction bankTransaction)
        {
            return DataAccess.GetBusinessManager.DBankTransaction.GetBankTransactionID(bankTransaction);
        }

        public static void LoadBankPosAccount(EBankPosAccount eBankPosAccount)
        {
            DataTable dt = DataAccess.GetBusinessManager.DBankPosAccount.GetBankPosAccount(eBankPosAccount);

            foreach (DataRow row in dt.Rows)
            {
                int posAccountID = row["posAccountID"].ToInt32();
                int bankAccountID = row["bankAccountID"].ToInt32();
                int posID = row["posID"].ToInt32();
                int paymentDay = row["paymentDay"].ToInt32();
                double expenseCash = row["expenseCash"].ToDouble();
                double expensePercent = row["expensePercent"].ToDouble();
                string Detail = row["Detail"].ToString();
                // CompanyID comes from the row and is passed after the true flag, as in
                // LoadBankPos.
                int companyID = row["CompanyID"].ToInt32();
                // The expense arguments come before paymentDay in the constructor, which differs
                // from the order they are read in.
                EBankPosAccount.SetBankPosAccount(new EBankPosAccount(posAccountID, bankAccountID, posID, expenseCash, expensePercent, paymentDay, Detail, true, companyID));
            }
        }

        /// <summary>
        /// Runs the same query as LoadBankPosAccount and returns the table instead of caching it.
        /// </summary>
        public static DataTable GetListBankPosAccount(EBankPosAccount eBankPosAccount)
        {
            return DataAccess.GetBusinessManager.DBankPosAccount.GetBankPosAccount(eBankPosAccount);
        }

        public static void LoadBankAccount(EBankAccount eBankAccount)
        {
            DataTable dt = DataAccess.GetBusinessManager.DBankAccount.GetBankAccount(eBankAccount);

            foreach (DataRow row in dt.Rows)
            {
                int bankAccountID = row["bankAccountID"].ToInt32();
                int bankID = row["bankID"].ToInt32();
                // A bank account without a customer gives a null customerID.
                int? customerID = row["customerID"] as int?;
                int accountTypeEntityID = row["accountTypeEntityID"].ToInt32();
                string bankAccountName = row["BankAccountName"].ToString();
                string branchNo = row["branchNo"].ToString();
                string accountNo = row["accountNo"].ToString();
                string iban = row["Iban"].ToString();
                string detail = row["detail"].ToString();
                int userID = row["UserID"].ToInt32();
                int branchID = row["BranchID"].ToInt32();
                int companyID = row["CompanyID"].ToInt32();
                DateTime? createdDate = row["createdDate"] as DateTime?;
                bool isDeleted = row["IsDeleted"].ToBoolean();
                // The constructor takes isDeleted after detail and before the three owner IDs,
                // with createdDate just before the final true flag.
                EBankAccount.SetBankAccount(new EBankAccount(bankAccountID, bankID, customerID, accountTypeEntityID, bankAccountName, branchNo, accountNo, iban, detail, isDeleted, userID, branchID, companyID, createdDate, true));
            }
        }

        /// <summary>
        /// Runs the same query as LoadBankAccount, returned raw and not cached.
        /// </summary>
        public static DataTable GetListBankAccount(EBankAccount eBankAccount)
        {
            return DataAccess.GetBusinessManager.DBankAccount.GetBankAccount(eBankAccount);
        }

        public static List<EBankTransaction> GetListBankTransaction(EBankTransaction eBankTransaction)
        {
            return DataAccess.GetBusinessManager.DBankTransaction.ListBankTransaction(eBankTransaction);
        }
        /// <summary>
        /// SearchType chooses the shape of each row. When true, the customer and date columns are
        /// read. When false, the product and quantity columns are read.
        /// </summary>
        public static List<EProfitAndLoss> getProfitAndLoss(EProfitAndLoss eProfit)
        {
            // Starts empty, so a query with no rows gives an empty list.
            List<EProfitAndLoss> list = new List<EProfitAndLoss>();

            // Same data-layer call as GetProfitAndLoss. The request's SearchType fixes the shape
            // of the result and, below, which columns are read.
            DataTable dt = DataAccess.GetBusinessManager.DInventory.GetProfitAndLoss(eProfit);

            foreach (DataRow item in dt.Rows)
            {
                // A fresh object for each row. Fields that the current shape does not read keep
                // their default values.
                EProfitAndLoss profit = new EProfitAndLoss();
                if (eProfit.SearchType)
                {
                    profit.Customer = item["Cari"].ToString();
                    profit.Date = item["Tarih"].ToDateTime();
                }

                // Start and finish are stamped with the current time, not with the requested
                // range.
                profit.StartDate = DateTime.Now;
                profit.FinishDate = DateTime.Now;
                // Total, Cost and the profit column are read in both shapes, so those columns must
                // exist whatever SearchType is.
                profit.Total = item["Tutar"].ToDouble();
                profit.Cost = item["Maliyet"].ToDouble();
                // The column name contains a hyphen and must match the result set exactly.
                profit.Profit = item["Kar-Zarar"].ToDouble();
                if (!eProfit.SearchType)
                {
                    profit.Inventory = item["Ürün"].ToString();
                    profit.Amount = item["Miktar"].ToDouble();
                }

                list.Add(profit);
            }

            return list;
        }
        #region IncomeAndExpenceCart

        /// <summary>
        /// Income and expense cards go into their cache flagged as already on the server.
        /// </summary>
        public static void LoadIncomeAndExpenceCard(EIncomeAndExpenceCard eIncomeAndExpenceCard)
        {
            // The cards come through the DSafe data object. Each row becomes one cache entry.
            DataTable dt = DataAccess.GetBusinessManager.DSafe.GetIncomeAndExpenceCard(eIncomeAndExpenceCard);

            foreach (DataRow row in dt.Rows)
            {
                int incomeAndExpenceCardID = row["IncomeAndExpenceCardID"].ToInt32();
                string cardName = row["CardName"].ToString();
                bool isExpense = row["IsExpense"].ToBoolean();
                int userID = row["UserID"].ToInt32();
                int branchID = row["BranchID"].ToInt32();
                // CreatedDate is read with ToDateTime, so the constructor receives a DateTime
                // rather than a nullable one.
                DateTime createdTime = row["CreatedDate"].ToDateTime();
                bool isDeleted = row["IsDeleted"].ToBoolean();
                EIncomeAndExpenceCard.SetExpenceAndIncomeCard(new EIncomeAndExpenceCard(incomeAndExpenceCardID, cardName, isExpense, userID, branchID, createdTime, isDeleted, true));
            }
        }

        #endregion

        #region Safe
        /// <summary>
        /// Reads the cash ledger with a fixed selector of 7 passed to GetSafe. Each signed Total is
        /// split into one Debt column and one Receivable column.
        /// </summary>
        public static List<Model.Mobil.ESafe> GetDailySafe(Model.Mobil.ESafe eSafe)
        {
            List<Model.Mobil.ESafe> eSafes = new List<Model.Mobil.ESafe>();
            DataTable dt = DataAccess.GetBusinessManager.DSafe.GetSafe(eSafe.CompanyID, eSafe.BranchID, eSafe.UserID, 7, eSafe.StartDate, eSafe.FinishDate);

            foreach (DataRow item in dt.Rows)
            {
                // Total 150 gives Debt 150 and Receivable 0. Total -40 gives Debt 0 and Receivable
                // -40, keeping the minus sign. Total 0 leaves both at 0. Customer is always an
                // empty string in this view.
                Model.Mobil.ESafe newSafe = new Model.Mobil.ESafe
                {
                    Date = item["TransDate"].ToDateTime(),
                    Detail = item["TransName"].ToString(),
                    Customer = "",
                    Debt = item["Total"].ToDouble() > 0 ? item["Total"].ToDouble() : 0,
                    Receivable = item["Total"].ToDouble() < 0 ? item["Total"].ToDouble() : 0
                };
                eSafes.Add(newSafe);
            }

            return eSafes;
        }

        public static DataTable GetListIncomeAndExpence(EIncomeAndExpence eIncomeAndExpence)
        {
            return DataAccess.GetBusinessManager.DSafe.GetIncomeAndExpence(eIncomeAndExpence);
        }

        /// <summary>
        /// The int overload returns one record by ID, while the overload above returns the table
        /// for a filter object.
        /// </summary>
        public static EIncomeAndExpence GetIncomeAndExpence(int incomeAndExpenceId)
        {
            return DataAccess.GetBusinessManager.DSafe.GetIncomeAndExpence(incomeAndExpenceId);
        }

        /// <summary>
        /// v is forwarded as the fourth argument. GetDailySafe calls this same data-layer method
        /// with 7 in that position.
        /// </summary>
        public static DataTable GetSafe(int companyID, int branchID, int userID, int v, DateTime dateTime1, DateTime dateTime2)
        {
            return DataAccess.GetBusinessManager.DSafe.GetSafe(companyID, branchID, userID, v, dateTime1, dateTime2);
        }

        /// <summary>
        /// Takes user before branch and company, the reverse of GetSafe's order. GetSafeReport
        /// below uses the same order as this method.
        /// </summary>
        public static DataTable GetSafeTotals(int userID, int branchID, int companyID, DateTime dtStart, DateTime dtFinish)
        {
            return DataAccess.GetBusinessManager.DSafe.GetSafeTotals(userID, branchID, companyID, dtStart, dtFinish);
        }

        public static DataTable GetSafeReport(int userID, int branchID, int companyID, DateTime dtStart, DateTime dtFinish)
        {
            return DataAccess.GetBusinessManager.DSafe.GetSafeReport(userID, branchID, companyID, dtStart, dtFinish);
        }
        #endregion

        #region Print
        /// <summary>
        /// Only the first row is mapped. An empty result throws on Rows[0]. PrinterSettingID is
        /// kept as a string.
        /// </summary>
        public static EPrintSetting GetPrintSetting(EPrintSetting ePrintSettinga)
        {
            // The request object only drives the query. All IDs in the returned setting come from
            // the row.
            DataTable dtSetting = DataAccess.GetBusinessManager.DPrintSetting.GetPrintSetting(ePrintSettinga);
            DataRow row = dtSetting.Rows[0];

            // Each column named in this initializer must exist in the result, or the DataRow
            // indexer throws ArgumentException and no setting is returned.
            EPrintSetting ePrintSetting = new EPrintSetting
            {
                PrinterSettingID = row["PrinterSettingID"].ToString(),
                PaperDefineName = row["PaperDefineName"].ToString(),
                PaperType = row["PaperType"].ToString(),
                TotalCommerceRow = row["TotalCommerceRow"].ToInt32(),
                MarginBottom = row["MarginBottom"].ToInt32(),
                MarginLeft = row["MarginLeft"].ToInt32(),
                MarginRight = row["MarginRight"].ToInt32(),
                MarginTop = row["MarginTop"].ToInt32(),
                TopTitle = row["TopTitle"].ToString(),
                BottomTitle = row["BottomTitle"].ToString(),
                BottomAlinment = row["BottomAlinment"].ToInt32(),
                TopAlinment = row["TopAlinment"].ToInt32(),
                TransDateLeft = row["TransDateLeft"].ToInt32(),
                TransDateTitle = row["TransDateTitle"].ToString(),
                CustomerLeft = row["CustomerLeft"].ToInt32(),
                CustomerTop = row["CustomerTop"].ToInt32(),
                TaxOfficeTop = row["TaxOfficeTop"].ToInt32(),
                TaxOfficeTitle = row["TaxOfficeTitle"].ToString(),
                TaxNumberLeft = row["TaxNumberLeft"].ToInt32(),
                TaxNumberTitle = row["TaxNumberTitle"].ToString(),
                CommerceTop = row["CommerceTop"].ToInt32(),
                CommerceLeft = row["CommerceLeft"].ToInt32(),
                DocumentNoTitle = row["DocumentNoTitle"].ToString(),
                DocumentTop = row["DocumentTop"].ToInt32(),
                DocumentLeft = row["DocumentLeft"].ToInt32(),
                BarcodeTitle = row["BarcodeTitle"].ToString(),
                BarcodeWidth = row["BarcodeWidth"].ToInt32(),
                InventoryNameTitle = row["InventoryNameTitle"].ToString(),
                InventoryWidth = row["InventoryWidth"].ToInt32(),
                InventoryCodeTitle = row["InventoryCodeTitle"].ToString(),
                InventoryCodeWidth = row["InventoryCodeWidth"].ToInt32(),
                AmountTitle = row["AmountTitle"].ToString(),
                UnitNameTitle = row["UnitNameTitle"].ToString(),
                KdvTitle = row["KdvTitle"].ToString(),
                KdvTotalTitle = row["KdvTotalTitle"].ToString(),
                KdvTotalLeft = row["KdvTotalLeft"].ToInt32(),
                UnitPriceTitle = row["UnitPriceTitle"].ToString(),
                UnitPriceWidth = row["UnitPriceWidth"].ToInt32(),
                IskTitle = row["IskTitle"].ToString(),
                SubTotalTitle = row["SubTotalTitle"].ToString(),
                SubTotalWidth = row["SubTotalWidth"].ToInt32(),
                TotalTitle = row["TotalTitle"].ToString(),
                TotalWidth = row["TotalWidth"].ToInt32(),
                TTopMargins = row["TTopMargins"].ToInt32(),
                TLeftMargins = row["TLeftMargins"].ToInt32(),
                TRigthMargins = row["TRigthMargins"].ToInt32(),
                TransTitle = row["TransTitle"].ToString(),
                TSubTotalTitle = row["TSubTotalTitle"].ToString(),
                TKdTotalTitle = row["TKdTotalTitle"].ToString(),
                TIskTitle = row["TIskTitle"].ToString(),
                TTotalTitle = row["TTotalTitle"].ToString(),
                TOldBalanceTitle = row["TOldBalanceTitle"].ToString(),
                TNewBalanceTitle = row["TNewBalanceTitle"].ToString(),
                TCollectionTitle = row["TCollectionTitle"].ToString(),
                TMoneyDisplayTitle = row["TMoneyDisplayTitle"].ToString(),
                CMarginLeft = row["CMarginLeft"].ToInt32(),
                CMarginTop = row["CMarginTop"].ToInt32(),
                CTopTitle = row["CTopTitle"].ToString(),
                CTopAlinment = row["CTopAlinment"].ToInt32(),
                CTransDateLeft = row["CTransDateLeft"].ToInt32(),
                CTransDateTop = row["CTransDateTop"].ToInt32(),
                CCustomerLeft = row["CCustomerLeft"].ToInt32(),
                CCustomerTop = row["CCustomerTop"].ToInt32(),
                CTotalTitle = row["CTotalTitle"].ToString(),
                CTotalLeft = row["CTotalLeft"].ToInt32(),
                CTotalTop = row["CTotalTop"].ToInt32(),
                COldBalanceTitle = row["COldBalanceTitle"].ToString(),
                CNewBalanceTitle = row["CNewBalanceTitle"].ToString(),
                IsTitleTop = row["IsTitleTop"].ToBoolean(),
                IsBottomTitle = row["IsBottomTitle"].ToBoolean(),
                IsCustomerTitle = row["IsCustomerTitle"].ToBoolean(),
                IsGsm = row["IsGsm"].ToBoolean(),
                IsTc = row["IsTc"].ToBoolean(),
                IsAddress = row["IsAddress"].ToBoolean(),
                IsTaxOfficce = row["IsTaxOfficce"].ToBoolean(),
                IsTaxNumber = row["IsTaxNumber"].ToBoolean(),
                IsDocumentNo = row["IsDocumentNo"].ToBoolean(),
                IsBacode = row["IsBacode"].ToBoolean(),
                IsInventoryCode = row["IsInventoryCode"].ToBoolean(),
                IsKdv = row["IsKdv"].ToBoolean(),
                IsKdvTotal = row["IsKdvTotal"].ToBoolean(),
                IsUnitPrice = row["IsUnitPrice"].ToBoolean(),
                IsIsk = row["IsIsk"].ToBoolean(),
                IsSubTotal = row["IsSubTotal"].ToBoolean(),
                IsTotal = row["IsTotal"].ToBoolean(),
                IsTransName = row["IsTransName"].ToBoolean(),
                IsTSubTotal = row["IsTSubTotal"].ToBoolean(),
                IsTKdvTotal = row["IsTKdvTotal"].ToBoolean(),
                IsTIskTotal = row["IsTIskTotal"].ToBoolean(),
                IsTTotal = row["IsTTotal"].ToBoolean(),
                IsTOldBalance = row["IsTOldBalance"].ToBoolean(),
                IsTNewBalance = row["IsTNewBalance"].ToBoolean(),
                IsTCollection = row["IsTCollection"].ToBoolean(),
                IsTMoneyDislay = row["IsTMoneyDislay"].ToBoolean(),
                IsCTitleTop = row["IsCTitleTop"].ToBoolean(),
                IsCGsm = row["IsCGsm"].ToBoolean(),
                IsCTc = row["IsCTc"].ToBoolean(),
                IsCAddress = row["IsCAddress"].ToBoolean(),
                IsCTaxOfficce = row["IsCTaxOfficce"].ToBoolean(),
                IsCTaxNumber = row["IsCTaxNumber"].ToBoolean(),
                IsCOldBalance = row["IsCOldBalance"].ToBoolean(),
                IsCNewBalance = row["IsCNewBalance"].ToBoolean(),
                UserID = row["UserID"].ToInt32(),
                BranchID = row["BranchID"].ToInt32(),
                CompanyID = row["CompanyID"].ToInt32()
            };
            return ePrintSetting;
        }
        #endregion

        #region InvoiceSetting

        /// <summary>
        /// Detail rows are fetched once for the user and then split by InvoiceSettingID for each
        /// setting. A setting with no details gets an empty list.
        /// </summary>
        public static List<EInvoiceSetting> GetInvoiceSetting(EInvoiceSetting eInvoice)
        {
            // Only UserID is set on the filter, so the detail query depends on that field alone.
            List<EInvoiceSettingDetail> detail = GetInvoiceSettingDetail(new EInvoiceSettingDetail { UserID = eInvoice.UserID });

            // Starts empty, so a user with no invoice settings gets an empty list.
            List<EInvoiceSetting> lists = new List<EInvoiceSetting>();

            DataTable dt = DataAccess.GetBusinessManager.DInvoiceSetting.GetInvoiceSetting(eInvoice);

            foreach (DataRow dr in dt.Rows)
            {
                // The detail list is already loaded, so only one detail query runs however many
                // settings come back. For example, settings 3 and 5 with details for 3, 3 and 5
                // get lists of two and one. The lambda reads dr again for each detail, and ToList
                // runs it at once while dr is still this row.
                EInvoiceSetting setting = new EInvoiceSetting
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
                    ListInvoiceSettingDetail = detail.Where(i => i.InvoiceSettingID == dr["InvoiceSettingID"].ToInt32()).ToList()
                };

                lists.Add(setting);
            }
            return lists;
        }


        public static List<EInvoiceSettingDetail> GetInvoiceSettingDetail(EInvoiceSettingDetail eInvoice)
        {
            // Starts empty. GetInvoiceSetting passes a filter with only UserID set and splits the
            // result by InvoiceSettingID.
            List<EInvoiceSettingDetail> lists = new List<EInvoiceSettingDetail>();

            DataTable dt = DataAccess.GetBusinessManager.DInvoiceSettingDetail.GetInvoiceSettingDetail(eInvoice);

            foreach (DataRow dr in dt.Rows)
            {
                // SettingName and SettingNameTr are separate columns, and both are copied as read.
                EInvoiceSettingDetail detail = new EInvoiceSettingDetail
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
                lists.Add(detail);
            }
            return lists;
        }
        #endregion

        #region Table

        /// <summary>
        /// Floors are always cached as not deleted and already on the server, whatever the row
        /// holds.
        /// </summary>
        public static void LoadFloor(EFloor eFloor)
        {
            DataTable dt = DataAccess.GetBusinessManager.DFloor.GetFloor(eFloor);

            foreach (DataRow dr in dt.Rows)
            {
                // A new object for each row. BranchID, FloorID, Name and UserID come from the row,
                // and the two flags are fixed.
                EFloor eFloors = new EFloor();

                eFloors.BranchID = dr["BranchID"].ToInt32();
                eFloors.FloorID = dr["FloorID"].ToInt32();
                eFloors.IsAddedServer = true;
                eFloors.IsDeleted = false;
                eFloors.Name = dr["Name"].ToString();
                eFloors.UserID = dr["UserID"].ToInt32();

                // eFloor2 refers to the same object as eFloors, so SetFloor receives the instance
                // just filled.
                EFloor eFloor2 = eFloors;

                EFloor.SetFloor(eFloor2);
            }
        }

        /// <summary>
        /// Tables follow the floor rule. Only the open and reservation state come from the row.
        /// </summary>
        public static void LoadTable(ETable eTable)
        {
            DataTable dt = DataAccess.GetBusinessManager.DTable.GetTable(eTable);

            foreach (DataRow dr in dt.Rows)
            {
                // A new object for each row, filled the same way as a floor, with its FloorID
                // linking it to a floor.
                ETable eTables = new ETable();

                eTables.BranchID = dr["BranchID"].ToInt32();
                eTables.FloorID = dr["FloorID"].ToInt32();
                eTables.IsAddedServer = true;
                eTables.IsDeleted = false;
                eTables.IsOpen = dr["IsOpen"].ToBoolean();
                eTables.IsReservation = dr["IsReservation"].ToBoolean();
                eTables.TableID = dr["TableID"].ToInt32();
                eTables.Name = dr["Name"].ToString();
                eTables.UserID = dr["UserID"].ToInt32();
                ETable eTable2 = eTables;

                ETable.SetTable(eTable2);
            }
        }

        /// <summary>
        /// companyID comes before floorID when forwarded to GetTables.
        /// </summary>
        public static DataTable GetFloorTables(int companyID, int floorID)
        {
            return DataAccess.GetBusinessManager.DTable.GetTables(companyID, floorID);
        }

        /// <summary>
        /// Returns the EReservation the data layer finds for the table ID, unchanged.
        /// </summary>
        public static EReservation GetReservastion(int tableID)
        {
            return DataAccess.GetBusinessManager.DReservation.GetReservastion(tableID);
        }

        public static DataTable GetCommerceTable(int tableID)
        {
            return DataAccess.GetBusinessManager.DTable.GetCommerceTable(tableID);
        }

        #endregion

        #region CheckAndVoucher

        /// <summary>
        /// Each item is added to the cache one at a time, in the order the data layer returns them.
        /// </summary>
        public static void LoadCheckAndVocuher(ECheckAndVoucher eCheckAndVoucher)
        {
            // The data layer returns typed objects. The list itself is not kept, only its items.
            List<ECheckAndVoucher> eCheckAndVou = DataAccess.GetBusinessManager.DChcekAndVoucher.GetCheckAndVoucher(eCheckAndVoucher);

            foreach (var item in eCheckAndVou)
            {
                ECheckAndVoucher.SetCheckAndVoucher(item);
            }
        }

        /// <summary>
        /// Same data-layer call as LoadCheckAndVocuher, returned directly without caching.
        /// </summary>
        public static List<ECheckAndVoucher> GetListCheckAndVoucher(ECheckAndVoucher eCheckAndVoucher)
        {
            return DataAccess.GetBusinessManager.DChcekAndVoucher.GetCheckAndVoucher(eCheckAndVoucher);
        }
        #endregion

        #region Routes
        public static void LoadRoute(ERoute eRoute)
        {
            DataTable dt = DataAccess.GetBusinessManager.DRoute.GetRoute(eRoute);

            foreach (DataRow dr in dt.Rows)
            {
                // Only company, route ID and name are read for each route.
                ERoute er = new ERoute();
                er.CompanyID = dr["CompanyID"].ToInt32();
                er.RouteID = dr["RouteID"].ToInt32();
                er.RouteName = dr["RouteName"].ToString();

                ERoute eRoutes = er;

                ERoute.SetRoute(eRoutes);
            }
        }

        public static List<ECustomerRoute> GetListCustomerRoute(ECustomerRoute eCustomerRoute)
        {
            // Maps rows into a new list. The two GetCustomerRoute overloads below return the
            // unmapped table for a filter object or a routeId.
            DataTable dt = DataAccess.GetBusinessManager.DCustomerRoute.GetCustomerRoute(eCustomerRoute);

            List<ECustomerRoute> elist = new List<ECustomerRoute>();
            foreach (DataRow dr in dt.Rows)
            {
                ECustomerRoute er = new ECustomerRoute();
                er.CompanyID = dr["CompanyID"].ToInt32();
                er.RouteID = dr["RouteID"].ToInt32();
                er.CustomerID = dr["CustomerID"].ToInt32();
                er.CustomerRouteID = dr["CustomerRouteID"].ToInt32();
                er.PlasiyerID = dr["PlasiyerID"].ToInt32();

                ECustomerRoute eRoutes = er;
                elist.Add(eRoutes);
            }

            return elist;
        }

        public static DataTable GetCustomerRoute(ECustomerRoute eCustomerRoute)
        {
            return DataAccess.GetBusinessManager.DCustomerRoute.GetCustomerRoute(eCustomerRoute);
        }

        public static DataTable GetCustomerRoute(int routeId)
        {
            return DataAccess.GetBusinessManager.DCustomerRoute.GetCustomerRoute(routeId);
        }

        public static List<ERouteNote> GetListRouteNote(ERouteNote eRouteNote)
        {
            return DataAccess.GetBusinessManager.DRouteNote.GetListRouteNote(eRouteNote);
        }

        /// <summary>
        /// The customer label joins name and surname with no separator. Balance is stored as
        /// formatted money text.
        /// </summary>
        public static List<ECustomerLocation> GetCustomerLocation(ECustomerLocation eCustomerLocation)
        {
            DataTable dt = DataAccess.GetBusinessManager.DCustomerLocation.GetCustomerLocation(eCustomerLocation);
            List<ECustomerLocation> list = new List<ECustomerLocation>();
            foreach (DataRow row in dt.Rows)
            {
                ECustomerLocation er = new ECustomerLocation
                {
                    LocationID = row["LocationID"].ToInt32(),
                    CustomerID = row["CustomerID"].ToInt32(),
                    CommerceID = row["CommerceID"].ToInt32(),
                    Customer = row["Name"].ToString() + row["SurName"].ToString(),
                    Balance = row["Balance"].ToFormatMoney(),
                    CustomerAccountID = row["CustomerAccountID"].ToInt32(),
                    Latitude = row["Latitude"].ToString(),
                    Longitude = row["Longitude"].ToString(),

                };

                // The owner IDs are set after the initializer, again from the row. IsDeleted is
                // fixed at false.
                er.UserID = row["UserID"].ToInt32();
                er.BranchID = row["BranchID"].ToInt32();
                er.CompanyID = row["CompanyID"].ToInt32();
                er.IsDeleted = false;

                ECustomerLocation eLocations = er;

                list.Add(eLocations);
            }

            return list;
        }

        /// <summary>
        /// Despite its name, this fills the EEmployee cache and returns nothing. Every employee is
        /// cached as not deleted and on the server.
        /// </summary>
        public static void GetEmployee(EEmployee employee)
        {
            // Each row is mapped field by field. Salaries and Balance are read as doubles, and the
            // three dates use ToDateTime.
            DataTable dt = DataAccess.GetBusinessManager.DEmployee.GetEmployee(employee);

            foreach (DataRow dr in dt.Rows)
            {
                EEmployee er = new EEmployee
                {
                    Address = dr["Address"].ToString(),
                    BloodGroupID = dr["BloodGroupID"].ToInt32(),
                    BranchID = dr["BranchID"].ToInt32(),
                    BrotherCount = dr["BrotherCount"].ToInt32(),
                    CardNo = dr["CardNo"].ToString(),
                    CityID = dr["CityID"].ToInt32(),
                    Code = dr["Code"].ToString(),
                    CompanyID = dr["CompanyID"].ToInt32(),
                    DeparmentID = dr["DeparmentID"].ToInt32(),
                    Detail = dr["Detail"].ToString(),
                    Diseases = dr["Diseases"].ToString(),
                    DistrictID = dr["DistrictID"].ToInt32(),
                    DriverLicense = dr["DriverLicense"].ToString(),
                    DriverLicenseNumber = dr["DriverLicenseNumber"].ToString(),
                    EducationStatusID = dr["EducationStatusID"].ToInt32(),
                    Email = dr["Email"].ToString(),
                    EmployeeID = dr["EmployeeID"].ToInt32(),
                    FarherPhone = dr["FarherPhone"].ToString(),
                    Father = dr["Father"].ToString(),
                    GenderID = dr["GenderID"].ToInt32(),
                    GorupID = dr["GorupID"].ToInt32(),
                    IsActive = dr["IsActive"].ToBoolean(),
                    IsAddedServer = true,
                    IsDeleted = false,
                    JobFinishDate = dr["JobFinishDate"].ToDateTime(),
                    JobStartDate = dr["JobStartDate"].ToDateTime(),
                    MaritalStatusID = dr["MaritalStatusID"].ToInt32(),
                    MonthlySalary = dr["MonthlySalary"].ToDouble(),
                    DailySalary = dr["DailySalary"].ToDouble(),
                    Mother = dr["Mother"].ToString(),
                    MotherPhone = dr["MotherPhone"].ToString(),
                    Name = dr["Name"].ToString(),
                    Phone = dr["Phone"].ToString(),
                    PlaceOfBirth = dr["PlaceOfBirth"].ToString(),
                    PlaceOfDate = dr["PlaceOfDate"].ToDateTime(),
                    RegistrationNumber =dr["RegistrationNumber"].ToString(),
                    SSKNo = dr["SSKNo"].ToString(),
                    SurName = dr["SurName"].ToString(),
                    Tc = dr["Tc"].ToString(),
                    TwoPhone = dr["TwoPhone"].ToString(),
                    Balance=dr["Balance"].ToDouble(),
                    UserID = dr["UserID"].ToInt32()
                };


                EEmployee.SetEmployee(er);
            }
        }

        /// <summary>
        /// Direct casts are used, so a DBNull or a differently typed column throws
        /// InvalidCastException instead of falling back to a default.
        /// </summary>
        public static void LoadEmployeeGroup(EEmployeeGroup eEmployeeGroup)
        {
            // Each row becomes one group entry, flagged as already on the server.
            DataTable dt = DataAccess.GetBusinessManager.DEmployee.GetEmployeeGroup(eEmployeeGroup);
            foreach (DataRow dr in dt.Rows)
            {
                EEmployeeGroup er = new EEmployeeGroup
                {
                    GroupID = (int)dr["GroupID"],
                    Name = dr["Name"].ToString(),
                    IsDeleted = (bool)dr["IsDeleted"],
                    CreatedDate = (DateTime)dr["CreatedDate"],
                    IsAddedServer = true,
                    CompanyID = (int)dr["CompanyID"]
                };

                EEmployeeGroup.SetEmployeeGroup(er);
            }
        }

        /// <summary>
        /// Name is also cast directly, so a null name throws here, while other loaders convert it
        /// to an empty string.
        /// </summary>
        public static void LoadEmployeeDepartment(EEmployeeDepartment eEmployeeDepartment)
        {
            // Each row becomes one department entry, flagged as already on the server.
            DataTable dt = DataAccess.GetBusinessManager.DEmployee.GetEmployeeDepartment(eEmployeeDepartment);
            foreach (DataRow dr in dt.Rows)
            {
                EEmployeeDepartment er = new EEmployeeDepartment
                {
                    DepartmentID = (int)dr["DepartmentID"],
                    Name = (string)dr["Name"],
                    IsDeleted = (bool)dr["IsDeleted"],
                    CreatedDate = (DateTime)dr["CreatedDate"],
                    IsAddedServer = true,
                    CompanyID = (int)dr["CompanyID"]
                };

                EEmployeeDepartment.SetEmployeeDepartment(er);
            }
        }

        public static DataTable GetListEmployeeSalary(EEmployeeSalary eEmployeeSalary)
        {
            return DataAccess.GetBusinessManager.DEmployee.GetEmployeeSalary(eEmployeeSalary);
        }

        /// <summary>
        /// The int overload returns a single salary record by ID. The overload above returns the
        /// table for a filter.
        /// </summary>
        public static EEmployeeSalary GetEmployeeSalary(int salaryID)
        {
            return DataAccess.GetBusinessManager.DEmployee.GetEmployeeSalary(salaryID);
        }

        public static DataTable GetListEmployeePermit(EEmployeePermit eEmployeePermit)
        {
            return DataAccess.GetBusinessManager.DEmployee.GetListEmployeePermit(eEmployeePermit);
        }
        /// <summary>
        /// Returns one permit by ID. GetListEmployeePermit above returns the table for a filter.
        /// </summary>
        public static EEmployeePermit GetEmployeePermit(int permitID)
        {
            return DataAccess.GetBusinessManager.DEmployee.GetEmployeePermit(permitID);
        }

        /// <summary>
        /// Both score methods forward the same filter object, one to GetEmployeeScore and the next
        /// to GetListEmployeeScore.
        /// </summary>
        public static DataTable GetEmployeeScore(EEmployeeScore score)
        {
            return DataAccess.GetBusinessManager.DEmployee.GetEmployeeScore(score);
        }

        public static DataTable GetListEmployeeScore(EEmployeeScore score)
        {
            return DataAccess.GetBusinessManager.DEmployee.GetListEmployeeScore(score);
        }

        /// <summary>
        /// The city list goes straight from the data layer into the cache without any row mapping.
        /// </summary>
        public static void LoadCity()
        {
            ECity.SetCity(DataAccess.GetBusinessManager.DCity.GetCity());
        }

        #region Sms
        /// <summary>
        /// Caches the single info object returned for the request, without adding to a list.
        /// </summary>
        public static void GetCompanySmsInfo(ECompanySmsInfo eCompanySmsInfo)
        {
            ECompanySmsInfo info = DataAccess.GetBusinessManager.DCompanySmsInfo.GetCompanySmsInfo(eCompanySmsInfo);
            ECompanySmsInfo.SetCompanySmsInfo(info);

        }

        /// <summary>
        /// Replaces the cached titles with the list that is returned.
        /// </summary>
        public static void GetCompanySmsTitle(ECompanySmsTitle eCompanySmsTitle)
        {
            List<ECompanySmsTitle> Title = DataAccess.GetBusinessManager.DCompanySmsTitle.GetCompanySmsTitle(eCompanySmsTitle);
            ECompanySmsTitle.SetCompanySmsTitle(Title);
        }
        #endregion
        #endregion
    }
}
