/*
 * Edits one stock card and its units in a dialog, starting a new card when the id is not positive
 * or no stored card is found. The constructor fills the lookups, copies the card's fields into the
 * editors and its units into dtUnits, the table behind the unit grid. After that, unit rows are
 * added and removed only in that table. Save checks the name, the unit count and the barcodes,
 * rebuilds EInventoryUnit objects from the table and copies the editors onto the card. It then
 * sends the card through BussinessManager.SetInventory, and only if that succeeds does it push
 * barcode changes, delete removed units and store the card marked as sent.
 */
using BusinessLayer;
using IxnoVio.Helper;
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio.Inventory
{
    public partial class FrmAddInventory : Form
    {
        /// <summary>
        /// The card being edited, or a new one stamped with the session's user, branch and company;
        /// after the constructor it is never null.
        /// </summary>
        EInventory inventory;
        /// <summary>
        /// Rows with InventoryUnitID 0 were added in this dialog; a positive id ties a row back to
        /// an entry of inventory.ListInventoryUnit when saving.
        /// </summary>
        readonly DataTable dtUnits = new DataTable();

        public FrmAddInventory(int inventoryID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewUnits.OptionsView.ColumnAutoWidth = true;
            MyControls.SetSimpleButton(btnSave);
            gridViewUnits.OptionsBehavior.Editable = true;
            LookUpEdits.FillLookUpInventoryCategory(lookUpCategory);
            LookUpEdits.FillLookUpInventoryMark(lookUpMark);
            LookUpEdits.FillLookUpPriceCurrency(lookUpCurrency);
            LookUpEdits.FillLookUpUnit(lookUpUnit);
            txtCoofficient.SetNumericText(1);
            // The rows at the end of the constructor and in btnAddUnit_Click pass their values by
            // position, so they must follow this column order.
            dtUnits.Columns.Add("InventoryUnitID", typeof(int));
            dtUnits.Columns.Add("UnitID", typeof(int));
            dtUnits.Columns.Add("UnitName", typeof(string));
            dtUnits.Columns.Add("Barcode", typeof(string));
            dtUnits.Columns.Add("Coofficient", typeof(double));
            gridControlUnits.DataSource = dtUnits;
            // Visibility only hides the field: on an edited card it still holds the stored price,
            // and save reads it back unchanged.
            txtPurchasePrice.Visible = labelPurchasePrice.Visible = UserAuthorityHelper.CheckAuth(UserAuthorityEntity.AlisFiyatiGoruntuleme);

            inventory = inventoryID > 0 ? EInventory.GetInventory(inventoryID) : null;
            if (inventory == null)
            {
                inventory = new EInventory { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
                // Returning here leaves txtAmount enabled, which is what lets btnSave_Click take
                // an opening amount for a new card.
                return;
            }
            this.Text = "Stok Kartı Düzenle";
            // The opening quantity is entered only with a new card.
            txtAmount.Enabled = false;
            txtCode.Text = inventory.Code;
            txtProductName.Text = inventory.ProductName;
            lookUpCategory.EditValue = inventory.CategoryID;
            lookUpMark.EditValue = inventory.MarkID;
            lookUpCurrency.EditValue = inventory.CurrencyEntityID;
            txtShelfNumber.Text = inventory.ShelfNumber;
            memoDetail.Text = inventory.Detail;
            checkIsActive.Checked = inventory.IsActive.ToBoolean();
            checkIsFastSales.Checked = inventory.IsFastSales.ToBoolean();
            checkIsShowOnAddition.Checked = inventory.IsShowOnAddition.ToBoolean();
            checkIsReturnDeposit.Checked = inventory.IsReturnDeposit.ToBoolean();
            txtPurchasePrice.SetNumericText(inventory.PurchasePrice);
            txtPrice1.SetNumericText(inventory.Price1);
            txtPrice2.SetNumericText(inventory.Price2);
            txtPrice3.SetNumericText(inventory.Price3);
            txtIsk1.SetNumericText(inventory.Isk1);
            txtIsk2.SetNumericText(inventory.Isk2);
            txtIsk3.SetNumericText(inventory.Isk3);
            // A null rate shows as "0"; save reads the combo text back with ToInt32.
            comboKDV.EditValue = (inventory.KDV ?? 0).ToString();
            // A true KDVKind maps to index 1 and false to index 0; save reverses this with
            // SelectedIndex == 1.
            comboKDVKind.SelectedIndex = inventory.KDVKind.ToBoolean() ? 1 : 0;
            // A null unit list is read as empty; each unit's name is looked up by UnitID, and a
            // missing definition leaves the name blank.
            foreach (var unit in inventory.ListInventoryUnit ?? new List<EInventoryUnit>())
                dtUnits.Rows.Add(unit.InventoryUnitID, unit.UnitID, EUnitDefinition.GetUnitDefinition(unit.UnitID)?.UnitDefinitionName, unit.Barcode, unit.Coofficient);
        }

        private void btnAddUnit_Click(object sender, EventArgs e)
        {
            // Nothing is added without a unit; duplicate barcodes are caught only on save by
            // CheckBarcodes.
            if (lookUpUnit.EditValue.ToInt32() == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen birim seçiniz..!");
                return;
            }
            double coofficient = txtCoofficient.GetNumericText();
            // Id 0 makes save build a new EInventoryUnit for this row; a coefficient of 0 or below
            // becomes 1, so 0 → 1 and -2 → 1.
            dtUnits.Rows.Add(0, lookUpUnit.EditValue.ToInt32(), lookUpUnit.Text, txtBarcode.Text.Trim(), coofficient > 0 ? coofficient : 1);
            txtBarcode.Text = "";
            // Barcode and coefficient reset for the next unit, while the unit lookup keeps its
            // choice.
            txtCoofficient.SetNumericText(1);
        }

        private void btnDeleteUnit_Click(object sender, EventArgs e)
        {
            DataRow dr = gridViewUnits.GetFocusedDataRow();
            if (dr != null)
                dtUnits.Rows.Remove(dr);
        }

        // A barcode may stand on one unit of one card only; an empty barcode is allowed.
        bool CheckBarcodes()
        {
            // Barcodes are trimmed and blanks dropped, so rows "A", " A", "" give ["A", "A"].
            var barcodes = dtUnits.AsEnumerable().Select(r => r["Barcode"].ToString().Trim()).Where(b => b.Length > 0).ToList();
            // A duplicate inside the grid is reported first, as with "A" above; otherwise the
            // first barcode found on a live unit of another card. Units of this card are skipped
            // by InventoryID, so its own stored barcodes do not clash.
            string used = barcodes.GroupBy(b => b).Where(g => g.Count() > 1).Select(g => g.Key).FirstOrDefault()
                ?? barcodes.FirstOrDefault(b => EInventoryUnit.GetInventoryUnit().Any(u => u.Barcode == b && !u.IsDeleted && u.InventoryID != inventory.InventoryID));
            if (used == null)
                return true;
            MyMessageBox.MyMboxWarning(used + " barkodu başka bir birimde kayıtlı..!");
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited into dtUnits; without it the last typed value
            // would be missed below.
            gridViewUnits.CloseEditor();
            if (txtProductName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen ürün adını giriniz..!");
                return;
            }
            if (dtUnits.Rows.Count == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen en az bir birim ekleyiniz..!");
                return;
            }
            if (!CheckBarcodes())
                return;

            var oldUnits = inventory.ListInventoryUnit ?? new List<EInventoryUnit>();
            var units = new List<EInventoryUnit>();
            var barcodeChanged = new List<EInventoryUnit>();
            foreach (DataRow dr in dtUnits.Rows)
            {
                // Rows with a positive id reuse the card's existing unit object, which is then
                // updated in place; rows with id 0 never match and get a new unit.
                var unit = oldUnits.FirstOrDefault(u => u.InventoryUnitID > 0 && u.InventoryUnitID == dr["InventoryUnitID"].ToInt32())
                    ?? new EInventoryUnit { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
                if (unit.InventoryUnitID > 0 && unit.Barcode != dr["Barcode"].ToString().Trim())
                    barcodeChanged.Add(unit);
                unit.UnitID = dr["UnitID"].ToInt32();
                unit.Barcode = dr["Barcode"].ToString().Trim();
                // The grid is editable, so a typed 0 or negative coefficient is turned into 1 here
                // as well.
                unit.Coofficient = dr["Coofficient"].ToDouble() > 0 ? dr["Coofficient"].ToDouble() : 1;
                units.Add(unit);
            }
            // Units taken off the grid are sent as deleted, after the kept ones (the first unit is the card's main one).
            var deletedUnits = oldUnits.Where(u => !units.Contains(u)).ToList();
            deletedUnits.ForEach(u => u.IsDeleted = true);
            inventory.ListInventoryUnit = units.Concat(deletedUnits).ToList();

            inventory.Code = txtCode.Text.Trim();
            inventory.ProductName = txtProductName.Text.Trim();
            inventory.CategoryID = lookUpCategory.EditValue.ToInt32();
            inventory.MarkID = lookUpMark.EditValue.ToInt32();
            // With no currency chosen the lookup gives 0 and EnumEntity.DV_TL is used.
            inventory.CurrencyEntityID = lookUpCurrency.EditValue.ToInt32() > 0 ? lookUpCurrency.EditValue.ToInt32() : EnumEntity.DV_TL.ToInt32();
            inventory.ShelfNumber = txtShelfNumber.Text.Trim();
            inventory.Detail = memoDetail.Text;
            inventory.IsActive = checkIsActive.Checked;
            inventory.IsFastSales = checkIsFastSales.Checked;
            inventory.IsShowOnAddition = checkIsShowOnAddition.Checked;
            inventory.IsReturnDeposit = checkIsReturnDeposit.Checked;
            inventory.PurchasePrice = txtPurchasePrice.GetNumericText();
            inventory.Price1 = txtPrice1.GetNumericText();
            inventory.Price2 = txtPrice2.GetNumericText();
            inventory.Price3 = txtPrice3.GetNumericText();
            inventory.Isk1 = txtIsk1.GetNumericText();
            inventory.Isk2 = txtIsk2.GetNumericText();
            inventory.Isk3 = txtIsk3.GetNumericText();
            inventory.KDV = comboKDV.Text.ToInt32();
            inventory.KDVKind = comboKDVKind.SelectedIndex == 1;
            // A positive amount is posted once by the data layer as the opening stock entry.
            inventory.Amount = txtAmount.Enabled ? txtAmount.GetNumericText() : 0;
            // The data layer shows its own error and gives 0; an edited card then stays in the cache as not sent, for SetOtoProcess.
            if (BussinessManager.SetInventory(inventory).InventoryID == 0)
            {
                // Keeps the card flagged as not sent; the dialog stays open so the user can retry.
                inventory.IsAddedServer = false;
                return;
            }
            // Runs only after the card was accepted; each stored unit whose barcode changed is
            // passed on one by one.
            foreach (var unit in barcodeChanged)
                BussinessManager.UpdateInventoryUnitBarcodeCommerceDetailAndInventoryCounting(unit);
            foreach (var unit in deletedUnits)
            {
                // Each removed unit is deleted by id and then dropped from the card's list, so the
                // stored card keeps only live units.
                EInventoryUnit.DeleteInventoryUnit(unit.InventoryUnitID);
                inventory.ListInventoryUnit.Remove(unit);
            }
            // The stored copy carries no opening amount once the card is saved.
            inventory.Amount = 0;
            inventory.IsAddedServer = true;
            EInventory.SetInventory(inventory);
            MyMessageBox.MyMboxInformation();
            // Tells the caller that a save happened.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
