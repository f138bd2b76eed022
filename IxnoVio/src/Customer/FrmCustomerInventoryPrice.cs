/*
 * Maintains product prices per customer. The customer panel acts as the grid filter, because each
 * CustomerChanged event reloads the grid through GetData. Save checks for a customer, a product
 * and a positive price, then sends a one-element list to
 * BussinessManager.SetCustomerInventoryPrice. Delete removes the focused ECustomerPrice by its
 * CustomerInventoryID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerInventoryPrice : Form
    {
        public FrmCustomerInventoryPrice()
        {
            InitializeComponent();
            gridViewPrice.Columns.AddVisible("Customer", "Cari");
            gridViewPrice.Columns.AddVisible("ProductName", "Ürün Adı");
            gridViewPrice.Columns.AddVisible("Price", "Fiyat");
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            // The product lookup is filled once at start; GetData loads only the price grid.
            LookUpEdits.FillLookUpInventory(lookUpInventory);
            GetData();
        }

        /// <summary>
        /// With no customer picked, the prices of every customer are listed.
        /// </summary>
        void GetData()
        {
            gridControlPrice.DataSource = Repository.GetCustomerPrice(new ECustomerPrice { CompanyID = UserInfo.CompanyID, CustomerID = pnlCustomer.SelectedCustomerID.ToInt32() });
        }

        private void pnlCustomer_CustomerChanged(ECustomer eCustomer)
        {
            GetData();
        }

        /// <summary>
        /// A new price of the same customer and product replaces the old one (spAddCustomerInventoryPrice).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first one that fails shows its warning, so the user
            // sees one message per click.
            if (pnlCustomer.SelectedCustomerID.ToInt32() == 0)
                MyMessageBox.MyMboxWarning("Cari Seçimi Yapınız..!");
            else if (lookUpInventory.EditValue.ToInt32() == 0)
                MyMessageBox.MyMboxWarning("Lütfen ürün seçiniz..!");
            else if (txtPrice.GetNumericText() <= 0)
                MyMessageBox.MyMboxWarning("Lütfen fiyat giriniz..!");
            else if (BussinessManager.SetCustomerInventoryPrice(new List<ECustomerPrice> { new ECustomerPrice
                {
                    CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                    InventoryID = lookUpInventory.EditValue.ToInt32(),
                    Price = txtPrice.GetNumericText(),
                    UserID = UserInfo.UserID,
                    BranchID = UserInfo.BranchID,
                    CompanyID = UserInfo.CompanyID
                } }) <= 0)
                MyMessageBox.MyMboxError();
            else
            {
                // Only the product and price are cleared; the customer stays picked, so several
                // products can be priced for the same customer one after another.
                lookUpInventory.EditValue = null;
                txtPrice.SetNumericText(0);
                GetData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The focused row must be an ECustomerPrice object; when no row is focused or it is of
            // another type, the handler warns and returns.
            if (!(gridViewPrice.GetFocusedRow() is ECustomerPrice row))
            {
                MyMessageBox.MyMboxWarning("Silme İşlemi İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes)
                return;
            BussinessManager.DeleteCustomerInventoryPrice(row.CustomerInventoryID);
            // The reload keeps the current customer filter.
            GetData();
        }
    }
}
