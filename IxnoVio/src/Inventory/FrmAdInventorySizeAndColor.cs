/*
 * Turns one existing stock card into a variant card for a chosen size and colour. The constructor
 * fills the size and colour pickers and loads the source card by ID. On save, the input is checked
 * and the barcode must be free. Every writable property of the source is then copied into a new
 * card, and the fields that define the variant are overwritten. Its units are replaced by a single
 * unit that carries the entered barcode.
 */
using BusinessLayer;
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio.Inventory
{
    // Makes a card for one size/colour of a product: a copy of its card under its own barcode, named after the product, the size and the colour.
    public partial class FrmAdInventorySizeAndColor : Form
    {
        /// <summary>
        /// Null when no card has the given ID; the save handler checks this before anything else.
        /// </summary>
        readonly EInventory inventory;

        public FrmAdInventorySizeAndColor(int inventoryID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpInventorySize(lookUpSize);
            // Deleted colours are left out. ValueMember makes EditValue the colour's ID.
            lookUpColor.Properties.DataSource = EInventoryColor.GetInventoryColor().Where(u => !u.IsDeleted).OrderBy(u => u.Name).ToList();
            lookUpColor.Properties.DisplayMember = "Name";
            lookUpColor.Properties.ValueMember = "InventoryColorID";
            inventory = EInventory.GetInventory(inventoryID);
            labelProduct.Text = inventory?.ProductName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (inventory == null)
            {
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
                return;
            }
            string barcode = txtBarcode.Text.Trim();
            // A barcode is required, plus at least a size or a colour; size "M" with no colour
            // passes.
            if (barcode.Length == 0 || (lookUpSize.Text + lookUpColor.Text).Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen beden veya renk seçip barkod giriniz..!");
                return;
            }
            // The barcode must not belong to any non-deleted unit of any card.
            if (EInventoryUnit.GetInventoryUnit().Any(u => u.Barcode == barcode && !u.IsDeleted))
            {
                MyMessageBox.MyMboxWarning(barcode + " barkodu başka bir birimde kayıtlı..!");
                return;
            }
            var variant = new EInventory();
            // Copies every writable property as is, so reference values such as ListInventoryUnit
            // point to the source's objects until they are replaced below.
            foreach (var property in typeof(EInventory).GetProperties().Where(p => p.CanWrite))
                property.SetValue(variant, property.GetValue(inventory));
            // Taken from the source. If there is no non-deleted unit, the new unit gets unit ID 0
            // and coefficient 1.
            var unit = inventory.ListInventoryUnit?.FirstOrDefault(u => !u.IsDeleted);
            // A zero ID marks the card as new, and stock starts at zero.
            variant.InventoryID = 0;
            variant.Amount = 0;
            // Blank parts are dropped: "Shirt", "M" and "" give "Shirt M".
            variant.ProductName = string.Join(" ", new[] { inventory.ProductName, lookUpSize.Text, lookUpColor.Text }.Where(u => !string.IsNullOrWhiteSpace(u)));
            variant.InventorySizeID = lookUpSize.EditValue.ToInt32();
            variant.InventoryColorID = lookUpColor.EditValue.ToInt32();
            variant.UserID = UserInfo.UserID;
            variant.BranchID = UserInfo.BranchID;
            variant.CompanyID = UserInfo.CompanyID;
            variant.ListInventoryUnit = new List<EInventoryUnit>
            {
                new EInventoryUnit { UnitID = unit?.UnitID ?? 0, Coofficient = unit?.Coofficient ?? 1, Barcode = barcode, UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID }
            };
            // A returned ID of 0 ends the save here, before the second store call and the success
            // message.
            if (BussinessManager.SetInventory(variant).InventoryID == 0)
                return;
            EInventory.SetInventory(variant);
            MyMessageBox.MyMboxInformation();
            // Only the barcode is cleared, so another variant can follow with new picks.
            txtBarcode.Text = "";
        }
    }
}
