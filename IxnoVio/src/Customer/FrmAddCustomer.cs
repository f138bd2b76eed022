/*
 * Edits one customer card. The constructor fills the pickers and then either loads a customer into
 * the fields or starts a blank one. The save button copies the fields back onto that same held
 * object before sending it. SaveCustomer posts the card, writes the server's customer and address
 * ids onto the object and its addresses, and stores it in the cache. Only a successful save closes
 * the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmAddCustomer : Form
    {
        /// <summary>
        /// Set once in the constructor and never null after it; each save overwrites its fields in
        /// place.
        /// </summary>
        ECustomer customer;

        /// <summary>
        /// A customerID of 0 opens an empty card for a new customer; any other id edits that
        /// customer of the cache.
        /// </summary>
        public FrmAddCustomer(int customerID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpCustomerGroup(lookUpGroup);
            LookUpEdits.FillLookUpPriceCurrency(lookUpCurrency);
            LookUpEdits.FillLookUpUser(lookUpPlasiyer);
            // Defaults for a new card: the first price type and no discount. An edited card
            // overwrites both below.
            comboPriceType.SelectedIndex = 0;
            txtDiscount.SetNumericText(0);

            // Ids of 0 or less skip the lookup. If the lookup gives null, the form falls back to
            // the blank card, so an unknown id opens as a new customer.
            customer = customerID > 0 ? ECustomer.GetCustomer(customerID) : null;
            if (customer == null)
            {
                // The blank card carries the user's ids and an empty address list, so the save
                // path can add its one address. Returning here keeps the default caption and field
                // values.
                customer = new ECustomer { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID, GibTag = "", ListAddress = new List<EAddress>() };
                return;
            }
            this.Text = "Cari Kartı Düzenle";
            txtCode.Text = customer.CustomerCode;
            txtName.Text = customer.CustomerName;
            txtSurName.Text = customer.SurName;
            lookUpGroup.EditValue = customer.GroupID;
            lookUpCurrency.EditValue = customer.CurrencyID;
            // "Price1".."Price3" select Fiyat 1..3; an empty type (the default settings' price) selects Varsayılan.
            comboPriceType.SelectedIndex = customer.PriceType.IsNullOrEmpty() ? 0 : customer.PriceType.Replace("Price", "").ToInt32();
            txtLimit.SetNumericText(customer.Limit);
            txtDiscount.SetNumericText(customer.Discount);
            spinPromiseDay.Value = customer.PromiseDay.ToInt32();
            spinRememberDay.Value = customer.RememberDay.ToInt32();
            lookUpPlasiyer.EditValue = customer.PlasiyerID;
            checkIsBlocked.Checked = customer.IsBlocked.ToBoolean();
            // Only the first address is shown. A card without addresses gets an empty EAddress,
            // which leaves the contact fields blank.
            var address = customer.ListAddress?.FirstOrDefault() ?? new EAddress();
            txtTel.Text = address.Tel;
            txtGsm.Text = address.Gsm;
            txtEmail.Text = address.Email;
            txtTaxOffice.Text = address.TaxOffice;
            txtTaxNumber.Text = address.TaxNumber;
            txtTcNo.Text = address.TcNo;
            memoAddress.Text = address.Address;
            memoDetail.Text = customer.Detail;
        }

        /// <summary>
        /// The fields are copied onto the held customer before the save is tried. A failed save
        /// therefore leaves the form open, with the edited values already on the object, and the
        /// user can press save again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen cari adını giriniz..!");
                return;
            }
            customer.CustomerCode = txtCode.Text.Trim();
            customer.CustomerName = txtName.Text.Trim();
            customer.SurName = txtSurName.Text.Trim();
            // A group of 0 or less is stored as null (no group). A missing currency falls back to
            // DV_TL instead.
            customer.GroupID = lookUpGroup.EditValue.ToInt32() > 0 ? lookUpGroup.EditValue.ToInt32() : (int?)null;
            customer.CurrencyID = lookUpCurrency.EditValue.ToInt32() > 0 ? lookUpCurrency.EditValue.ToInt32() : EnumEntity.DV_TL.ToInt32();
            // This reverses the constructor's mapping: index 2 gives "Price2", and index 0 gives
            // an empty string.
            customer.PriceType = comboPriceType.SelectedIndex > 0 ? "Price" + comboPriceType.SelectedIndex : "";
            customer.Limit = txtLimit.GetNumericText();
            customer.Discount = txtDiscount.GetNumericText();
            customer.PromiseDay = spinPromiseDay.Value.ToInt32();
            customer.RememberDay = spinRememberDay.Value.ToInt32();
            customer.PlasiyerID = lookUpPlasiyer.EditValue.ToInt32();
            customer.IsBlocked = checkIsBlocked.Checked;
            customer.Detail = memoDetail.Text;
            // The card keeps one address (the pickers read the first one); further addresses of an
            // edited card stay as they are.
            customer.ListAddress = customer.ListAddress ?? new List<EAddress>();
            // A new card, or an edited one stored without addresses, gets a fresh address. It
            // takes the current customer id, which is 0 for a new card until SaveCustomer sets it.
            if (customer.ListAddress.Count == 0)
                customer.ListAddress.Add(new EAddress { CustomerID = customer.CustomerID, UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID });
            var address = customer.ListAddress[0];
            address.Tel = txtTel.Text.Trim();
            address.Gsm = txtGsm.Text.Trim();
            address.Email = txtEmail.Text.Trim();
            address.TaxOffice = txtTaxOffice.Text.Trim();
            address.TaxNumber = txtTaxNumber.Text.Trim();
            address.TcNo = txtTcNo.Text.Trim();
            address.Address = memoAddress.Text;

            if (!SaveCustomer(customer))
            {
                MyMessageBox.MyMboxError();
                return;
            }
            MyMessageBox.MyMboxInformation();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Saves the card with its addresses and puts them in the customer and address caches with
        /// the server ids. Also used by the Excel import.
        /// </summary>
        internal static bool SaveCustomer(ECustomer customer)
        {
            // The pack carries the server's customer id and a list of address ids.
            var pack = BussinessManager.SetCustomer(customer);
            // A customer id of 0 or less counts as a failed save, and nothing on the object is
            // changed.
            if (pack.CustomerID <= 0)
                return false;
            customer.CustomerID = pack.CustomerID;
            // Ids are paired with ListAddress by position: the first id goes to the first address,
            // the second to the second, and so on.
            for (int i = 0; i < pack.ListCustomerAdressesID.Count; i++)
            {
                var address = customer.ListAddress[i];
                // An address with id 0 has not been stored yet, so it is added to the address
                // cache. Addresses that already have an id are only updated.
                if (address.AddressID == 0)
                    EAddress.GetAddress().Add(address);
                address.AddressID = pack.ListCustomerAdressesID[i];
                address.CustomerID = pack.CustomerID;
                address.IsAddedServer = true;
            }
            customer.IsAddedServer = true;
            // The customer is put in the cache last, after it and its addresses hold their server
            // ids.
            ECustomer.SetCustomer(customer);
            return true;
        }
    }
}
