/*
 * Lets a user switch modules on or off for one company. The constructor loads the company record
 * by id and copies each module flag into its check box. The save button writes every box back into
 * that same record, passes it to BussinessManager.SetCompanyInfo and closes the form. Both steps
 * share the record held in eCompanyInfo, so saving depends on the load having succeeded.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.CompanyInfo
{
    public partial class FrmCompanyModuleActive : Form
    {
        public FrmCompanyModuleActive(int companyId)
        {
            InitializeComponent();
            CompanyID = companyId;
            eCompanyInfo = Repository.GetCompanyInfo(CompanyID);
            // On a failed lookup the form keeps its designer captions and unchecked boxes, and
            // btnSave_Click will refuse to save.
            if (eCompanyInfo == null)
            {
                MyMessageBox.MyMboxError("Hata Oluştu");
                return;
            }
            groupControl1.Text = eCompanyInfo.CompanyInfoName;
            Text = "Modül Aktif Et (" + eCompanyInfo.CompanyInfoName + ")";
            chbInventory.Checked = eCompanyInfo.Inventory.ToBoolean();
            chbSale.Checked = eCompanyInfo.Sale.ToBoolean();
            chbCustomer.Checked = eCompanyInfo.Customer.ToBoolean();
            chbSafe.Checked = eCompanyInfo.Safe.ToBoolean();
            chbOrderOffet.Checked = eCompanyInfo.OrderOffer.ToBoolean();
            chbBank.Checked = eCompanyInfo.Bank.ToBoolean();
            chbCheckAndVoucher.Checked = eCompanyInfo.CheckAndVoucher.ToBoolean();
            chbEmployee.Checked = eCompanyInfo.Employee.ToBoolean();
            chbRut.Checked = eCompanyInfo.RutModule.ToBoolean();
            chbEInvoice.Checked = eCompanyInfo.IsEInvoice.ToBoolean();
            chbAddition.Checked = eCompanyInfo.AdditionModule.ToBoolean();
        }

        public int CompanyID { get; set; }

        /// <summary>
        /// Stays null when the constructor's lookup returns nothing.
        /// </summary>
        public ECompanyInfo eCompanyInfo { get; set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (eCompanyInfo == null)
            {
                MyMessageBox.MyMboxError("Hata Oluştu");
                return;
            }
            // The loaded object is updated in place, so any fields not assigned here keep their
            // loaded values.
            eCompanyInfo.AdditionModule = chbAddition.Checked;
            eCompanyInfo.Inventory = chbInventory.Checked;
            eCompanyInfo.Sale = chbSale.Checked;
            eCompanyInfo.Customer = chbCustomer.Checked;
            eCompanyInfo.Safe = chbSafe.Checked;
            eCompanyInfo.OrderOffer = chbOrderOffet.Checked;
            eCompanyInfo.Bank = chbBank.Checked;
            eCompanyInfo.CheckAndVoucher = chbCheckAndVoucher.Checked;
            eCompanyInfo.Employee = chbEmployee.Checked;
            eCompanyInfo.RutModule = chbRut.Checked;
            eCompanyInfo.IsEInvoice = chbEInvoice.Checked;
            BussinessManager.SetCompanyInfo(eCompanyInfo);
            MyMessageBox.MyMboxInformation("İşlem Başarılı");
            Close();
        }
    }
}
