using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio.E_Transformation
{
    /// <summary>
    /// The company's e-invoice provider, portal user, mailbox tag (GibTag) and the e-invoice and
    /// e-archive series, saved into CompanyInfo with SetCompanyInfo. FrmMain picks the provider
    /// by the name's "Edm", "Gib" or "Hızlı" at its next start.
    /// </summary>
    public partial class FrmETransformationCompanySetting : Form
    {
        public FrmETransformationCompanySetting()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            var info = CompanyInformation.CompanyInfo;
            cmbProvider.EditValue = info.EInvoiceProviderCompany;
            txtUserName.Text = info.UserName;
            txtPassword.Text = info.Password;
            txtGibTag.Text = info.GibTag;
            txtEInvoiceSerial.Text = info.EInvoiceSerialNumber;
            txtEArchiveSerial.Text = info.EArchiveSerialNumber;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbProvider.Text.Trim() == "" || txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MyMessageBox.MyMboxWarning("Entegratör, Kullanıcı Adı ve Şifre Giriniz");
                return;
            }
            // Invoice numbers are the series, the year and nine digits.
            if (txtEInvoiceSerial.Text.Trim().Length != 3 || txtEArchiveSerial.Text.Trim().Length != 3)
            {
                MyMessageBox.MyMboxWarning("Fatura Serileri 3 Karakter Olmalıdır");
                return;
            }
            var info = CompanyInformation.CompanyInfo;
            info.EInvoiceProviderCompany = cmbProvider.Text.Trim();
            info.UserName = txtUserName.Text.Trim();
            info.Password = txtPassword.Text;
            info.GibTag = txtGibTag.Text.Trim();
            info.EInvoiceSerialNumber = txtEInvoiceSerial.Text.Trim().ToUpper();
            info.EArchiveSerialNumber = txtEArchiveSerial.Text.Trim().ToUpper();
            BussinessManager.SetCompanyInfo(info);
            MyMessageBox.MyMboxInformation();
        }
    }
}
