/*
 * Shows the billing details passed in and requires an identity and a name. On OK it replaces
 * BillingInfo with a fresh object built from the trimmed fields, then closes with OK.
 */
using System;
using System.Windows.Forms;
using BusinessLayer.CashRegister.Model;
using LanveRo;

namespace IxnoVio
{
    /// <summary>
    /// The buyer of a cash-register sale above the limit that needs an invoice. OK gives the entered details in
    /// BillingInfo; closing without OK cancels the register sale.
    /// </summary>
    public partial class FrmBillingInformation : Form
    {
        public BillingInformation BillingInfo { get; set; }

        public FrmBillingInformation(BillingInformation billingInfo)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // A null argument becomes an empty object, so the field reads below need no null
            // checks.
            BillingInfo = billingInfo ?? new BillingInformation();
            txtIdentity.Text = BillingInfo.Identity;
            txtName.Text = BillingInfo.Name;
            txtTaxOffice.Text = BillingInfo.TaxOffice;
            txtPhone.Text = BillingInfo.Phone;
            txtEmail.Text = BillingInfo.Email;
            txtCity.Text = BillingInfo.City;
            txtAddress.Text = BillingInfo.Address;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty.
            if (txtIdentity.Text.Trim() == "" || txtName.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("TC Kimlik / Vergi No ve Ad Soyad / Unvan Giriniz");
                return;
            }
            // The object passed to the constructor is not changed; callers must read BillingInfo
            // after OK.
            BillingInfo = new BillingInformation
            {
                Identity = txtIdentity.Text.Trim(),
                Name = txtName.Text.Trim(),
                TaxOffice = txtTaxOffice.Text.Trim(),
                Phone = txtPhone.Text.Trim(),
                Email = txtEmail.Text.Trim(),
                City = txtCity.Text.Trim(),
                Address = txtAddress.Text.Trim()
            };
            // Setting DialogResult closes the modal dialog; Cancel leaves BillingInfo as the
            // constructor set it.
            DialogResult = DialogResult.OK;
        }
    }
}
