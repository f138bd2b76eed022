/*
 * Fills DevExpress lookup editors (LookUpEdit, SearchLookUpEdit, GridLookUpEdit) with rows from
 * the business layer so forms can offer pick lists. Each public method loads one list, usually
 * dropping deleted or inactive rows and sorting by a name, and binds it as the editor's
 * DataSource. It then sets DisplayMember (the text shown) and ValueMember (the value stored in
 * EditValue). For a plain LookUpEdit it then calls ClearLookUpEditsColumns and adds captioned
 * popup columns; search editors get grid view columns and styling instead. Some methods also
 * preselect a row, and every method returns the editor it was given.
 */
using System;
using System.Linq;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// The class has no fields, so each call works only on the editor passed in and on what the
    /// business layer returns at that moment. Calling a Fill method again rebinds the editor and
    /// rebuilds its columns from scratch.
    /// </summary>
    public class LookUpEdits
    {
        /// <summary>
        /// Resets a LookUpEdit before a Fill method adds its own columns. It blanks the text shown
        /// when nothing is selected, removes the close-up keyboard shortcut and leaves the column
        /// collection empty. Callers set DataSource, DisplayMember and ValueMember before calling
        /// it, and it does not touch that binding.
        /// </summary>
        private static void ClearLookUpEditsColumns(LookUpEdit lookUpEdit)
        {
            // An empty NullText makes an editor with no selection show a blank box. The search
            // editors below are not passed through here and set their own placeholder text.
            lookUpEdit.Properties.NullText = "";
            lookUpEdit.Properties.CloseUpKey = DevExpress.Utils.KeyShortcut.Empty;
            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++) { lookUpEdit.Properties.Columns.RemoveAt(i); }
            // Clear runs last, so the collection is empty on return however many columns it held
            // before. Every Fill method can therefore add its columns without checking for
            // leftovers.
            lookUpEdit.Properties.Columns.Clear();
        }
        /// <summary>
        /// Binds the company list with CompanyID as the value and Name as the text, and shows five
        /// columns in the popup. It leaves the current selection alone.
        /// </summary>
        public static LookUpEdit FillLookUpCompany(LookUpEdit lookUpEdit)
        {
            var list = Repository.GetListCompanyInfo();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "CompanyID";
            ClearLookUpEditsColumns(lookUpEdit);
            // The value and display columns are added by reading the member names back from
            // Properties, so their field names match the members set just above. The caption lines
            // look columns up by those same field names, so renaming a member means renaming it in
            // both places.
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.ValueMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("CreateDate"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("IsDemo"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ExpairDate"));
            lookUpEdit.Properties.Columns["CompanyID"].Caption = "ID";
            lookUpEdit.Properties.Columns["CreateDate"].Caption = "Kayıt Tarihi";
            lookUpEdit.Properties.Columns["IsDemo"].Caption = "Demo";
            lookUpEdit.Properties.Columns["ExpairDate"].Caption = "Lisans Süresi";
            return lookUpEdit;
        }
        /// <summary>
        /// Lists users whose IsDeleted does not convert to true, sorted by UserName, with UserID as
        /// the value. Unlike the overload that takes a branch ID, it covers every branch and does
        /// not change the selection.
        /// </summary>
        public static LookUpEdit FillLookUpUser(LookUpEdit lookUpEdit)
        {
            var list = EUser.GetUser().Where(u => !u.IsDeleted.ToBoolean()).OrderBy(u => u.UserName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "UserName";
            lookUpEdit.Properties.ValueMember = "UserID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["UserName"].Caption = "Kullanıcı Seçiniz.!";
            return lookUpEdit;
        }
        /// <summary>
        /// Uses the same pattern for routes: non-deleted routes sorted by RouteName, with RouteID
        /// as the value and no preselection.
        /// </summary>
        public static LookUpEdit FillLookUpRouteName(LookUpEdit lookUpEdit)
        {
            var list = ERoute.GetRoute().Where(u => !u.IsDeleted.ToBoolean()).OrderBy(u => u.RouteName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "RouteName";
            lookUpEdit.Properties.ValueMember = "RouteID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["RouteName"].Caption = "Rut Seçiniz.!";
            return lookUpEdit;
        }
        /// <summary>
        /// branchID filters only when it is positive. For branchID 3 the list holds the non-deleted
        /// users with BranchID 3. A value of 0 or below gives every non-deleted user, the same rows
        /// as the one-argument overload.
        /// </summary>
        public static LookUpEdit FillLookUpUser(LookUpEdit lookUpEdit, int branchID)
        {
            var guery = branchID > 0 ? EUser.GetUser().Where(u => u.BranchID == branchID && !u.IsDeleted.ToBoolean()) : EUser.GetUser().Where(u => !u.IsDeleted.ToBoolean());
            var list = guery.OrderBy(u => u.UserName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "UserName";
            lookUpEdit.Properties.ValueMember = "UserID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["UserName"].Caption = "Kullanıcı";
            // The first user in name order is selected when any row exists. With an empty list,
            // EditValue keeps whatever it held before.
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].UserID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds branches not marked deleted, sorted by BranchName, with BranchID as the value and
        /// no preselection.
        /// </summary>
        public static LookUpEdit FillLookUpBranch(LookUpEdit lookUpEdit)
        {
            var list = EBranch.GetBranch().Where(u => !u.IsDeleted.ToBoolean()).OrderBy(u => u.BranchName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "BranchName";
            lookUpEdit.Properties.ValueMember = "BranchID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["BranchName"].Caption = "Şube";
            return lookUpEdit;
        }
        /// <summary>
        /// Here the rows come from Repository.GetBranch, given an EBranch whose only set field is
        /// CompanyID. This overload adds no deletion filter or sort of its own, so rows keep the
        /// order the repository returns.
        /// </summary>
        public static LookUpEdit FillLookUpBranch(LookUpEdit lookUpEdit, int companyID)
        {
            var list = Repository.GetBranch(new EBranch { CompanyID = companyID });
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "BranchName";
            lookUpEdit.Properties.ValueMember = "BranchID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["BranchName"].Caption = "Şube";
            return lookUpEdit;
        }
        /// <summary>
        /// Lists currencies in the order GetCurrencies returns them, with CurrencyID as the value.
        /// </summary>
        public static LookUpEdit FillLookUpPriceCurrency(LookUpEdit lookUpEdit)
        {
            var list = ECurrency.GetCurrencies().ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "CurrencyName";
            lookUpEdit.Properties.ValueMember = "CurrencyID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["CurrencyName"].Caption = "Döviz Kuru";
            // When any currency exists, the value is set to the integer of EnumEntity.DV_TL rather
            // than to the first row's ID. A row shows as selected only if some CurrencyID equals
            // that integer. With an empty list the old value stays.
            if (list.Count > 0) { lookUpEdit.EditValue = (EnumEntity.DV_TL).ToInt32(); }
            return lookUpEdit;
        }
        /// <summary>
        /// This method and several below read the same EEntity table. They differ only in the
        /// EntityGroupID they keep, their caption and whether they preselect. This one keeps the
        /// EvrakTipi group, sorted by EntityName.
        /// </summary>
        public static LookUpEdit FillLookUpDocumentKind(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.EvrakTipi.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "İsim";
            // The first entity in alphabetical order becomes the selection when the group has any
            // rows.
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].EntityID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Fills the list from the TicariIslemAdlari group, then selects the entry whose EntityID
        /// equals the integer value of the enum argument.
        /// </summary>
        public static LookUpEdit FillLookUpTransactionName(LookUpEdit lookUpEdit, EnumCommerceTransactions _enumCommerceTransactions)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.TicariIslemAdlari.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "İşlem Türü";
            // This assignment runs even when the list is empty. The editor shows a row only when
            // some EntityID equals this integer; for an enum value of 5, only an entity with
            // EntityID 5 in this group would appear as chosen.
            lookUpEdit.EditValue = (int)_enumCommerceTransactions;
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the BankaTipleri group of EEntity, sorted by name, under the caption for
        /// transaction type.
        /// </summary>
        public static LookUpEdit FillLookUpBankTransactionTypes(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.BankaTipleri.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "İşlem Tipi";
            // When rows exist, the selection is cleared to null, so the form opens with no type
            // chosen. When there are no rows, the earlier EditValue is left in place.
            if (list.Count > 0) { lookUpEdit.EditValue = null; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the CekSenetTipleri group with no preselection, so any EditValue the editor
        /// already had is kept.
        /// </summary>
        public static LookUpEdit FillLookUpCheckAndVoucherTypes(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.CekSenetTipleri.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";

            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "İşlem Tipi";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the CekSennetDurumlar group with no preselection. It uses the same "İşlem Tipi"
        /// caption as the types list above.
        /// </summary>
        public static LookUpEdit FillLookUpCheckAndVoucherStatus(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.CekSennetDurumlar.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";

            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "İşlem Tipi";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the EgitimDurumu group sorted by name, with no preselection.
        /// </summary>
        public static LookUpEdit FillLookUpEdicationStatus(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.EgitimDurumu.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "Eğitim Durumu";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the KanGruplari group sorted by name, with no preselection.
        /// </summary>
        public static LookUpEdit FillLookUpBloodGroup(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.KanGruplari.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "Eğitim Durumu";
            return lookUpEdit;
        }
        /// <summary>
        /// Cities are sorted by CityID, not by name, and none is preselected. The CityID picked
        /// here is the value FillLookUpDistrict takes as its cityID.
        /// </summary>
        public static LookUpEdit FillLookUpCity(LookUpEdit lookUpEdit)
        {
            var list = ECity.GetCity().OrderBy(u => u.CityID).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "City";
            lookUpEdit.Properties.ValueMember = "CityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["City"].Caption = "Şehir";
            return lookUpEdit;
        }
        /// <summary>
        /// Loads the districts of one city from that city's EDistricts collection, with DistrictID
        /// as the value.
        /// </summary>
        public static LookUpEdit FillLookUpDistrict(LookUpEdit lookUpEdit, int cityID)
        {
            // A cityID of 0 returns at once and leaves the data source, members and columns from
            // any earlier call untouched. Districts of a previously chosen city therefore stay
            // listed.
            if (cityID == 0) return lookUpEdit;
            // Finds the city with the given ID and copies its districts into a list. If no city
            // has that ID, the null-conditional operator yields null and the editor is bound to
            // null rather than to a list.
            var list = ECity.GetCity().Where(u => u.CityID == cityID).ToList().FirstOrDefault()?.EDistricts.ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "District";
            lookUpEdit.Properties.ValueMember = "DistrictID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["District"].Caption = "İlçe";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds months in the order GetMonths returns them, with ID as the value and Name as the
        /// text.
        /// </summary>
        public static LookUpEdit FillLookUpMonth(LookUpEdit lookUpEdit)
        {
            var list = EMonth.GetMonths().ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "ID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Ay";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds inventory categories sorted by name with CategoryID as the value, and selects the
        /// first one when any exist.
        /// </summary>
        public static LookUpEdit FillLookUpInventoryCategory(LookUpEdit lookUpEdit)
        {
            var list = EInventoryCategory.GetInventoryCategory().OrderBy(u => u.InventoryCategoryName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "InventoryCategoryName";
            lookUpEdit.Properties.ValueMember = "CategoryID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["InventoryCategoryName"].Caption = "Kategori Seçiniz.!";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].CategoryID; }
            return lookUpEdit;
        }
        /// <summary>
        /// This overload fills a search editor instead. Its grid popup shows each category's name
        /// beside its parent category's name, and no category is preselected.
        /// </summary>
        public static SearchLookUpEdit FillLookUpInventoryCategory(SearchLookUpEdit lookUpEdit)
        {
            var list = EInventoryCategory.GetInventoryCategory().OrderBy(u => u.InventoryCategoryName).ToList();
            // The view's columns are cleared before binding, so repeated calls do not pile up
            // duplicate columns next to the two added below.
            lookUpEdit.Properties.View.Columns.Clear();
            lookUpEdit.Properties.DataSource = list.ToList();
            lookUpEdit.Properties.DisplayMember = "InventoryCategoryName";
            lookUpEdit.Properties.ValueMember = "CategoryID";
            // AddVisible takes a field name and then a caption. The field names must match
            // property names on the bound category objects.
            lookUpEdit.Properties.View.Columns.AddVisible("InventoryCategoryName", "Kategori Adı");
            lookUpEdit.Properties.View.Columns.AddVisible("ParentCategoryName", "Üst Kategori Adı");
            return lookUpEdit;
        }
        /// <summary>
        /// Binds sizes whose IsDeleted equals false, sorted by Name, and selects the first one.
        /// </summary>
        public static LookUpEdit FillLookUpInventorySize(LookUpEdit lookUpEdit)
        {
            var list = EInventorySize.GetInventorySize().Where(u => u.IsDeleted == false).OrderBy(u => u.Name).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "InventorySizeID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Beden Seçiniz.!";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].InventorySizeID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds brands sorted by Name, with MarkID as the value, no deletion filter and no
        /// preselection.
        /// </summary>
        public static LookUpEdit FillLookUpInventoryMark(LookUpEdit lookUpEdit)
        {
            var list = EMark.GetMark().OrderBy(u => u.Name).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "MarkID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Marka Seçiniz.!";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds unit definitions sorted by name, with UnitID as the value, and selects the first
        /// one.
        /// </summary>
        public static LookUpEdit FillLookUpUnit(LookUpEdit lookUpEdit)
        {
            var list = EUnitDefinition.GetUnitDefinition().OrderBy(u => u.UnitDefinitionName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "UnitDefinitionName";
            lookUpEdit.Properties.ValueMember = "UnitID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["UnitDefinitionName"].Caption = "Birim Adı";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].UnitID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Builds the product search list by joining products to their unit rows, unit definitions
        /// and categories. Each joined row carries the prices and labels shown in the popup grid.
        /// </summary>
        public static SearchLookUpEdit FillLookUpInventory(SearchLookUpEdit searchLookUpEdit)
        {
            var lstInventory = EInventory.GetInventory();
            var lstInventoryUnit = EInventoryUnit.GetInventoryUnit();
            var lstUnitDefinition = EUnitDefinition.GetUnitDefinition();
            var lstInventoryCategory = EInventoryCategory.GetInventoryCategory();
            // Each join is an inner join, so a product appears only if it has a unit row whose
            // definition and category both exist. It appears once per such unit row: a product
            // with two unit rows yields two lines with the same InventoryID but different Barkod
            // and Birim. The where clause keeps only active, non-deleted products with non-deleted
            // unit rows and definitions.
            var list = (from c in lstInventory
                        join c2 in lstInventoryUnit on c.InventoryID equals c2.InventoryID
                        join du in lstUnitDefinition on c2.UnitID equals du.UnitID
                        join cate in lstInventoryCategory on c.CategoryID equals cate.CategoryID
                        where !c.IsDeleted.ToBoolean() && c.IsActive.ToBoolean() && !c2.IsDeleted && !du.IsDeleted
                        orderby c.ProductName select new { Name = c.ProductName, Barkod = c2.Barcode, StokKodu = c.Code, Kategori = cate.InventoryCategoryName, c.InventoryID, Birim = du.UnitDefinitionName, AlisFiyati = c.PurchasePrice, Satis1 = c.Price1, Satis2 = c.Price2, Satis3 = c.Price3 }).ToList();
            searchLookUpEdit.Properties.View.Columns.Clear();
            // The joined result is already a list here, so the four Get calls and the joins run
            // once per call. Later product changes show up only after this method runs again.
            searchLookUpEdit.Properties.DataSource = list.ToList();
            searchLookUpEdit.Properties.DisplayMember = "Name";
            searchLookUpEdit.Properties.ValueMember = "InventoryID";
            searchLookUpEdit.Properties.View.Columns.Clear();
            searchLookUpEdit.Properties.View.Columns.AddVisible("Name", "Ürün Adı");
            searchLookUpEdit.Properties.View.Columns.AddVisible("Barkod", "Barkod");
            searchLookUpEdit.Properties.View.Columns.AddVisible("StokKodu", "Stok Kodu");
            searchLookUpEdit.Properties.View.Columns.AddVisible("Birim", "Birim");
            searchLookUpEdit.Properties.View.Columns.AddVisible("Kategori", "Kategori");
            searchLookUpEdit.Properties.View.Columns.AddVisible("AlisFiyati", "Alış Fiyatı");
            searchLookUpEdit.Properties.View.Columns.AddVisible("Satis1", "Satış F. 1");
            searchLookUpEdit.Properties.View.Columns.AddVisible("Satis2", "Satış F. 2");
            searchLookUpEdit.Properties.View.Columns.AddVisible("Satis3", "Satış F. 3");
            // This editor does not go through ClearLookUpEditsColumns, so its placeholder text is
            // set here.
            searchLookUpEdit.Properties.NullText = "Ürün ara...";
            searchLookUpEdit.Properties.View.OptionsView.ColumnAutoWidth = true;
            // UseBackColor must be on for the header BackColor to take effect; BackColor and
            // BackColor2 supply the header panel's two colours. The customer and employee methods
            // repeat this block.
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.Options.UseBackColor = true;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Turquoise;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Teal;
            // The Find button of the popup's search panel is hidden. BestFitResizePopup fits the
            // columns to their content and sizes the popup to match.
            searchLookUpEdit.Properties.View.OptionsFind.ShowFindButton = false;
            searchLookUpEdit.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            return searchLookUpEdit;
        }
        /// <summary>
        /// Binds only the Code of each active, non-deleted product, wrapped in an object with a
        /// single Kod property.
        /// </summary>
        public static SearchLookUpEdit FillLookUpInventoryCode(SearchLookUpEdit searchLookUpEdit)
        {
            var list = EInventory.GetInventory().Where(u => !u.IsDeleted && u.IsActive.ToBoolean()).Select(i => new { Kod = i.Code });
            searchLookUpEdit.Properties.View.Columns.Clear();
            searchLookUpEdit.Properties.DataSource = list.ToList();
            searchLookUpEdit.Properties.DisplayMember = "Kod";
            // Because the display member and the value member are the same property, EditValue is
            // the code string itself rather than an ID. Codes keep the order GetInventory returns
            // and are not made distinct.
            searchLookUpEdit.Properties.ValueMember = "Kod";
            return searchLookUpEdit;
        }
        /// <summary>
        /// This LookUpEdit version uses the same product, unit and definition joins as the search
        /// version but no category join. A product is therefore not dropped for lacking a category,
        /// and the popup has fewer columns.
        /// </summary>
        public static LookUpEdit FillLookUpInventory(LookUpEdit lookUpEdit)
        {
            var lstInventory = EInventory.GetInventory();
            var lstInventoryUnit = EInventoryUnit.GetInventoryUnit();
            var lstUnitDefinition = EUnitDefinition.GetUnitDefinition();
            // There is no ToList here, so list stays a deferred query. The Count() call below runs
            // the joins again, as does every enumeration of the data source.
            var list = (from c in lstInventory
                        join c2 in lstInventoryUnit on c.InventoryID equals c2.InventoryID
                        join du in lstUnitDefinition on c2.UnitID equals du.UnitID
                        where !c.IsDeleted.ToBoolean() && c.IsActive.ToBoolean() && !c2.IsDeleted && !du.IsDeleted
                        orderby c.ProductName select new { Name = c.ProductName, c.InventoryID, Birim = du.UnitDefinitionName, AlisFiyati = c.PurchasePrice, Satis1 = c.Price1, Satis2 = c.Price2, Satis3 = c.Price3 });
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "InventoryID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("AlisFiyati"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Birim"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Satis1"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Satis2"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Satis3"));
            lookUpEdit.Properties.Columns["Name"].Caption = "Ürün Adı";
            lookUpEdit.Properties.Columns["AlisFiyati"].Caption = "Alış Fiyatı";
            lookUpEdit.Properties.Columns["Birim"].Caption = "Birim";
            lookUpEdit.Properties.Columns["Satis1"].Caption = "S. Fiyat 1";
            lookUpEdit.Properties.Columns["Satis2"].Caption = "S. Fiyat 2";
            lookUpEdit.Properties.Columns["Satis3"].Caption = "S. Fiyat 3";
            // When at least one product exists, the value is set to -1 instead of a product ID. No
            // product shows as selected unless one has InventoryID -1.
            if (list.Count() > 0) lookUpEdit.EditValue = -1;
            return lookUpEdit;
        }
        /// <summary>
        /// This GridLookUpEdit version sets only the data source and the value. Its display member,
        /// value member and columns stay as the editor already has them.
        /// </summary>
        public static GridLookUpEdit FillLookUpInventory(GridLookUpEdit lookUpEdit)
        {
            var lstInventory = EInventory.GetInventory();
            var lstInventoryUnit = EInventoryUnit.GetInventoryUnit();
            var lstUnitDefinition = EUnitDefinition.GetUnitDefinition();
            // The only filter is the product's own IsDeleted. Inactive products and rows with
            // deleted unit rows or definitions stay in, unlike the other two product lists.
            var list = (from c in lstInventory
                        join c2 in lstInventoryUnit on c.InventoryID equals c2.InventoryID
                        join du in lstUnitDefinition on c2.UnitID equals du.UnitID
                        where !c.IsDeleted.ToBoolean()
                        orderby c.ProductName select new { Name = c.ProductName, c.InventoryID, Birim = du.UnitDefinitionName, AlisFiyati = c.PurchasePrice, Satis1 = c.Price1, Satis2 = c.Price2, Satis3 = c.Price3 });
            lookUpEdit.Properties.DataSource = list;
            // As in the LookUpEdit version, -1 is assigned whenever the query yields a row, and
            // Count() enumerates the deferred query once for that check.
            if (list.Count() > 0) lookUpEdit.EditValue = -1;
            return lookUpEdit;
        }
        /// <summary>
        /// Binds customer groups sorted by name, with CustomerGroupID as the value, and selects the
        /// first one.
        /// </summary>
        public static LookUpEdit FillLookUpCustomerGroup(LookUpEdit lookUpEdit)
        {
            var list = ECustomerGroup.GetCustomerGroup().OrderBy(u => u.Name).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "CustomerGroupID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Grup Adı";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].CustomerGroupID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Offers customers that are neither deleted nor blocked in a search editor. ID is the
        /// stored value and Cari is the searchable text.
        /// </summary>
        public static SearchLookUpEdit FillLookUpCustomer(SearchLookUpEdit searchLookUpEdit)
        {
            // The filtered customers are copied into a list once, so the projection below runs
            // over memory rather than calling GetCustomer again.
            var eCustomer = ECustomer.GetCustomer().Where(u => !u.IsDeleted && !u.IsBlocked.ToBoolean()).ToList();
            // Address, phone and tax fields come from the first address entry. A null or empty
            // ListAddress leaves these fields null.
            var customer = eCustomer.Select(c => new { ID = c.CustomerID, Cari = c.CustomerName + " " + c.SurName, c.CustomerCode, Adress = c.ListAddress?.FirstOrDefault()?.Address, Tel = c.ListAddress?.FirstOrDefault()?.Tel, VergiNo = c.ListAddress?.FirstOrDefault()?.TaxNumber, VergiDairesi = c.ListAddress?.FirstOrDefault()?.TaxOffice });
            // Cari joins CustomerName and SurName with one space between them. C# concatenation
            // treats a null part as empty, so a missing surname leaves the name followed by a
            // single space.
            searchLookUpEdit.Properties.DataSource = customer.ToList();
            searchLookUpEdit.Properties.DisplayMember = "Cari";
            searchLookUpEdit.Properties.ValueMember = "ID";
            searchLookUpEdit.Properties.NullText = "Cari ara...";
            searchLookUpEdit.Properties.View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.Options.UseBackColor = true;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Turquoise;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Teal;
            searchLookUpEdit.Properties.View.OptionsFind.ShowFindButton = false;
            searchLookUpEdit.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // After every refill no customer is selected, so the "Cari ara..." placeholder shows
            // until the user picks one.
            searchLookUpEdit.EditValue = null;
            return searchLookUpEdit;
        }
        /// <summary>
        /// Binds banks sorted by BankName, with BankID as the value, and selects the first one.
        /// </summary>
        public static LookUpEdit FillLookUpBank(LookUpEdit lookUpEdit)
        {
            var list = EBank.GetBank().OrderBy(u => u.BankName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "BankName";
            lookUpEdit.Properties.ValueMember = "BankID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["BankName"].Caption = "Banka Adı";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].BankID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds non-deleted bank accounts sorted by account name and selects the first one.
        /// </summary>
        public static LookUpEdit FillLookUpBankAccount(LookUpEdit lookUpEdit)
        {
            var list = EBankAccount.GetBankAccount().Where(u => !u.IsDeleted.ToBoolean()).OrderBy(u => u.BankAccountName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "BankAccountName";
            lookUpEdit.Properties.ValueMember = "BankAccountID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["BankAccountName"].Caption = "Banka";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].BankAccountID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds POS devices sorted by BankPosName, with PosID as the value, and selects the first
        /// one.
        /// </summary>
        public static LookUpEdit FillLookUpPos(LookUpEdit lookUpEdit)
        {
            var list = EBankPos.GetBankPos().OrderBy(u => u.BankPosName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "BankPosName";
            lookUpEdit.Properties.ValueMember = "PosID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["BankPosName"].Caption = "Pos Adı";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].PosID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Gives one row per POS account, joined to its POS, its bank account and that account's
        /// bank. Each row carries the fee amount, fee percentage, payment day and detail columns
        /// shown in the popup.
        /// </summary>
        public static LookUpEdit FillLookUpPosAccount(LookUpEdit lookUpEdit)
        {
            // The chained from clauses with equality tests act as inner joins, so a POS account
            // whose POS, account or bank is missing gives no row. Each later Get call sits inside
            // the query and runs once per combination. With 2 banks, 3 accounts and 2 POS devices,
            // GetBankAccount runs 2 times, GetBankPos 6 times and GetBankPosAccount 12 times per
            // enumeration.
            var list = (from bank in EBank.GetBank()
                        from banAccount in EBankAccount.GetBankAccount()
                        from pos in EBankPos.GetBankPos()
                        from bankPosAccount in EBankPosAccount.GetBankPosAccount()
                        where banAccount.BankID == bank.BankID && bankPosAccount.PosID == pos.PosID && bankPosAccount.BankAccountID == banAccount.BankAccountID
                        select new { bankPosAccount.PosAccountID, pos.BankPosName, bank.BankName, banAccount.BankAccountName, bankPosAccount.ExpenceCash, bankPosAccount.ExpensePercent, bankPosAccount.Detail, bankPosAccount.PaymentDay });
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "BankPosName";
            lookUpEdit.Properties.ValueMember = "PosAccountID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BankName"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BankAccountName"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ExpenceCash"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ExpensePercent"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PaymentDay"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Detail"));
            lookUpEdit.Properties.Columns["BankPosName"].Caption = "Pos Adı";
            lookUpEdit.Properties.Columns["BankName"].Caption = "Banka Adı";
            lookUpEdit.Properties.Columns["BankAccountName"].Caption = "Hesap Adı";
            lookUpEdit.Properties.Columns["ExpenceCash"].Caption = "Kesinti TL";
            lookUpEdit.Properties.Columns["ExpensePercent"].Caption = "Kesinti %";
            lookUpEdit.Properties.Columns["PaymentDay"].Caption = "Kesim Günü";
            lookUpEdit.Properties.Columns["Detail"].Caption = "Ayrıntı";
            // Count() enumerates the whole query again. The selection then comes from a fresh
            // GetBankPosAccount call rather than from the joined rows, so it is that source's
            // first PosAccountID.
            if (list.Count() > 0) lookUpEdit.EditValue = EBankPosAccount.GetBankPosAccount().FirstOrDefault().PosAccountID;
            return lookUpEdit;
        }
        /// <summary>
        /// Returns the same rows as the one-argument overload, limited to POS accounts whose PosID
        /// equals _posID. It sets no selection.
        /// </summary>
        public static LookUpEdit FillLookUpPosAccount(LookUpEdit lookUpEdit, int _posID)
        {
            var list = (from bank in EBank.GetBank()
                        from banAccount in EBankAccount.GetBankAccount()
                        from pos in EBankPos.GetBankPos()
                        from bankPosAccount in EBankPosAccount.GetBankPosAccount()
                        where banAccount.BankID == bank.BankID && bankPosAccount.PosID == pos.PosID && bankPosAccount.BankAccountID == banAccount.BankAccountID && bankPosAccount.PosID == _posID
                        select new { bankPosAccount.PosAccountID, pos.BankPosName, bank.BankName, banAccount.BankAccountName, bankPosAccount.ExpenceCash, bankPosAccount.ExpensePercent, bankPosAccount.Detail, bankPosAccount.PaymentDay });
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "BankPosName";
            // ValueMember is PosAccountID, since every row here shares the same _posID.
            lookUpEdit.Properties.ValueMember = "PosAccountID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BankName"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BankAccountName"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ExpenceCash"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ExpensePercent"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PaymentDay"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Detail"));
            lookUpEdit.Properties.Columns["BankPosName"].Caption = "Pos Adı";
            lookUpEdit.Properties.Columns["BankName"].Caption = "Banka Adı";
            lookUpEdit.Properties.Columns["BankAccountName"].Caption = "Hesap Adı";
            lookUpEdit.Properties.Columns["ExpenceCash"].Caption = "Kesinti TL";
            lookUpEdit.Properties.Columns["ExpensePercent"].Caption = "Kesinti %";
            lookUpEdit.Properties.Columns["PaymentDay"].Caption = "Kesim Günü";
            lookUpEdit.Properties.Columns["Detail"].Caption = "Ayrıntı";
            return lookUpEdit;
        }
        /// <summary>
        /// Pairs each credit card with the bank account it belongs to, and shows the card's
        /// account, payment day, limit, number and details in the popup.
        /// </summary>
        public static LookUpEdit FillLookUpCreditCard(LookUpEdit lookUpEdit)
        {
            // A card whose BankAccountID matches no account gives no row. GetBankAccount runs once
            // per card each time this deferred query is enumerated.
            var list = (from c in EBankCreditCard.GetBankCreditCard()
                        from c2 in EBankAccount.GetBankAccount()
                        where c.BankAccountID == c2.BankAccountID select new { c.CreditCardID, c.Name, c2.BankAccountName, c.LastPaymentDay, c.CardLimit, c.CardNo, c.Detail });
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "CreditCardID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BankAccountName"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("LastPaymentDay"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("CardLimit"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("CardNo"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Detail"));
            lookUpEdit.Properties.Columns["Name"].Caption = "Adı";
            lookUpEdit.Properties.Columns["BankAccountName"].Caption = "Hesap Adı";
            lookUpEdit.Properties.Columns["LastPaymentDay"].Caption = "Ödeme Günü";
            lookUpEdit.Properties.Columns["CardLimit"].Caption = "Limit";
            lookUpEdit.Properties.Columns["CardNo"].Caption = "Kart No";
            lookUpEdit.Properties.Columns["Detail"].Caption = "Ayrıntı";
            // When any row exists, the selection is the CreditCardID of the first entry from a
            // fresh GetBankCreditCard call, not the first row of the joined list.
            if (list.Count() > 0) { lookUpEdit.EditValue = EBankCreditCard.GetBankCreditCard().FirstOrDefault().CreditCardID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Lists non-deleted income and expense cards sorted by CardName. Each row shows whether
        /// the card is an expense, plus the user and branch it is linked to.
        /// </summary>
        public static LookUpEdit FillLookUpIncomeAndExpence(LookUpEdit lookUpEdit)
        {
            // A card whose UserID or BranchID has no match in the user or branch lists gives no
            // row. GetUser and GetBranch run inside the query for each card and user pair.
            var list = (from i in EIncomeAndExpenceCard.GetIncomeAndExpenceCard()
                        from u in EUser.GetUser()
                        from b in EBranch.GetBranch()
                        where u.UserID == i.UserID && b.BranchID == i.BranchID && !i.IsDeleted
                        orderby i.CardName select new { IncomeAndExpenceCardID = i.IncomeAndExpenceCardID, i.CardName, IsExpence = i.IsExpence, UserName = u.UserName, BranchName = b.BranchName }).ToList();
            lookUpEdit.Properties.DataSource = list.ToList();
            lookUpEdit.Properties.DisplayMember = "CardName";
            lookUpEdit.Properties.ValueMember = "IncomeAndExpenceCardID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("IsExpence"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("UserName"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BranchName"));
            lookUpEdit.Properties.Columns["CardName"].Caption = "Kart Adı";
            lookUpEdit.Properties.Columns["IsExpence"].Caption = "Gider Mi";
            lookUpEdit.Properties.Columns["UserName"].Caption = "Kullanıcı";
            lookUpEdit.Properties.Columns["BranchName"].Caption = "Şube";
            // The first card in name order is selected when the list has any rows.
            if (list.ToList().Count > 0) { lookUpEdit.EditValue = list.ToList()[0].IncomeAndExpenceCardID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds floors sorted by Name, with FloorID as the value, and selects the first one.
        /// </summary>
        public static LookUpEdit FillLookUpFloor(LookUpEdit lookUpEdit)
        {
            var list = EFloor.GetFloor().OrderBy(u => u.Name).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "FloorID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Kat Adı";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].FloorID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds non-deleted tables sorted by Name, with TableID as the value, and selects the
        /// first one.
        /// </summary>
        public static LookUpEdit FillLookUpTables(LookUpEdit lookUpEdit)
        {
            var list = ETable.GetTable().Where(u => !u.IsDeleted.ToBoolean()).OrderBy(u => u.Name).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "TableID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Masa Adı";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].TableID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Lists active, non-deleted employees in a search editor. EmployeeID is the value and
        /// Personel, the name and surname joined by a space, is the text; nothing is preselected.
        /// </summary>
        public static SearchLookUpEdit FillLookUpEmployee(SearchLookUpEdit searchLookUpEdit)
        {
            var eEmployee = EEmployee.GetEmployee().Where(p => !p.IsDeleted.ToBoolean() && p.IsActive.ToBoolean()).ToList();
            // Code, CardNo and Balance are carried as extra fields so the popup grid can show and
            // search them beside the name.
            var employee = eEmployee.Select(p => new { EmployeeID = p.EmployeeID, Personel = p.Name + " " + p.SurName, p.Code, p.CardNo, p.Balance });
            searchLookUpEdit.Properties.DataSource = employee.ToList();
            searchLookUpEdit.Properties.DisplayMember = "Personel";
            searchLookUpEdit.Properties.ValueMember = "EmployeeID";
            searchLookUpEdit.Properties.View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.Options.UseBackColor = true;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Turquoise;
            searchLookUpEdit.Properties.View.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Teal;
            searchLookUpEdit.Properties.View.OptionsFind.ShowFindButton = false;
            searchLookUpEdit.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            searchLookUpEdit.EditValue = null;
            return searchLookUpEdit;
        }
        /// <summary>
        /// Binds employee groups sorted by Name, with GroupID as the value and no preselection.
        /// </summary>
        public static LookUpEdit FillLookUpEmployeeGroup(LookUpEdit lookUpEdit)
        {
            var list = EEmployeeGroup.GetEmployeeGroup().OrderBy(u => u.Name).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "GroupID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Grup Adı";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds departments sorted by Name, with DepartmentID as the value and no preselection.
        /// </summary>
        public static LookUpEdit FillLookUpEmployeeDepartment(LookUpEdit lookUpEdit)
        {
            var list = EEmployeeDepartment.GetEmployeeDepartment().OrderBy(u => u.Name).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "DepartmentID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Name"].Caption = "Departman Adı";
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the MaasIslemTipi group of EEntity sorted by name, and selects the first entry.
        /// </summary>
        public static LookUpEdit FillLookUpEmployeeSalaryTransType(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.MaasIslemTipi.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "İsim";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].EntityID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the MaasArizaIzinTipi group of EEntity sorted by name, and selects the first
        /// entry.
        /// </summary>
        public static LookUpEdit FillLookUpEmployeePermitTransType(LookUpEdit lookUpEdit)
        {
            var list = EEntity.GetEntity().Where(u => u.EntityGroupID == EnumEntityGroup.MaasArizaIzinTipi.ToInt32()).OrderBy(u => u.EntityName).ToList();
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.DisplayMember = "EntityName";
            lookUpEdit.Properties.ValueMember = "EntityID";
            ClearLookUpEditsColumns(lookUpEdit);
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["EntityName"].Caption = "İsim";
            if (list.Count > 0) { lookUpEdit.EditValue = list[0].EntityID; }
            return lookUpEdit;
        }
        /// <summary>
        /// Binds the list exposed by TransformationManagerHelper.GetTevkifatKodListesi, with Code
        /// as the value and Name as the text. This method applies no sort or preselection of its
        /// own.
        /// </summary>
        public static LookUpEdit FillLookUpTevkifat(LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.DataSource = BusinessLayer.TransformationManagerHelper.GetTevkifatKodListesi.ToList();
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ValueMember = "Code";
            ClearLookUpEditsColumns(lookUpEdit);
            // The Code column is added before the Name column, so the popup shows each code to the
            // left of its name. EditValue holds the Code, not a row index.
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.ValueMember));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(lookUpEdit.Properties.DisplayMember));
            lookUpEdit.Properties.Columns["Code"].Caption = "Tevkifat Kodu";
            lookUpEdit.Properties.Columns["Name"].Caption = "Adı";
            return lookUpEdit;
        }
    }
}
