/*
 * Creates a new inventory item from a scanned barcode, with one unit and a sale price. The
 * constructor fills the unit and category lookups, shows the purchase price only when the user's
 * authority check passes, and prefills the barcode. On save the name and unit are checked, an
 * EInventory is built with a single unit at coefficient 1, and the price goes to Price1, Price2 or
 * Price3 by the default settings. The item reaches the local cache and the dialog returns OK only
 * after the server gives back a nonzero InventoryID.
 */
using BusinessLayer;
using IxnoVio.Helper;
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmAddFastInventory : Form
    {
        public FrmAddFastInventory(string barcode)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpUnit(lookUpUnit);
            LookUpEdits.FillLookUpInventoryCategory(lookUpCategory);
            // The box and its label follow the same authority check; the box is still read at save
            // when hidden.
            txtPurchasePrice.Visible = labelPurchasePrice.Visible = UserAuthorityHelper.CheckAuth(UserAuthorityEntity.AlisFiyatiGoruntuleme);
            txtBarcode.Text = barcode;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name, or a unit that converts to 0, stops the save; the
            // category is not checked here.
            if (txtProductName.Text.Trim().Length == 0 || lookUpUnit.EditValue.ToInt32() == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen ürün adını ve birimini giriniz..!");
                return;
            }
            // The new item starts in TL with KDV taken from the combo text and KDVKind false; its
            // only unit is the chosen one at coefficient 1, carrying the barcode.
            var inventory = new EInventory
            {
                ProductName = txtProductName.Text.Trim(),
                CategoryID = lookUpCategory.EditValue.ToInt32(),
                CurrencyEntityID = EnumEntity.DV_TL.ToInt32(),
                PurchasePrice = txtPurchasePrice.GetNumericText(),
                KDV = comboKDV.Text.ToInt32(),
                KDVKind = false,
                IsActive = true,
                UserID = UserInfo.UserID,
                BranchID = UserInfo.BranchID,
                CompanyID = UserInfo.CompanyID,
                ListInventoryUnit = new List<EInventoryUnit>
                {
                    new EInventoryUnit { UnitID = lookUpUnit.EditValue.ToInt32(), Barcode = txtBarcode.Text, Coofficient = 1, UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID }
                }
            };
            // The price goes to the price the fast sale sells at, as the fast sale's own price update does.
            var defaultSettings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            string priceType = defaultSettings == null ? "Price1" : defaultSettings.SalePriceType;
            // Any other setting, including a missing settings row, writes Price1; e.g.
            // SalePriceType "Price3" with 12,50 entered sets only Price3.
            if (priceType == "Price2") inventory.Price2 = txtPrice.GetNumericText();
            else if (priceType == "Price3") inventory.Price3 = txtPrice.GetNumericText();
            else inventory.Price1 = txtPrice.GetNumericText();
            // The item goes into the local cache only after the server returns a nonzero ID; on 0
            // the form stays open with no message here.
            if (BussinessManager.SetInventory(inventory).InventoryID == 0)
                return;
            EInventory.SetInventory(inventory);
            // Setting DialogResult closes the modal dialog and tells the caller that an item was
            // added.
            DialogResult = DialogResult.OK;
        }
    }
}
