/*
 * Shows the cached company details in editors, with the licence expiry, demo flag and user and
 * branch limits as read-only text. Saving needs a non-empty name. It takes the stored record,
 * overwrites only the editable details through Fill, and sends it to
 * BussinessManager.SetCompanyInfo. The same Fill then updates the cache, and part of UserInfo is
 * refreshed so the running session sees the new values.
 */
using BusinessLayer;
using DataAccess.GetBusinessManager;
using LanveRo;
using Model;
using System;
using System.Data;
using System.Windows.Forms;

namespace IxnoVio
{
    /// <summary>
    /// The signed-in company's own details. The licence (modules, demo, limits, expiry) is only
    /// shown; the e-invoice settings are edited in FrmETransformationCompanySetting.
    /// </summary>
    public partial class FrmCompanyInfo : Form
    {
        public FrmCompanyInfo()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            var info = CompanyInformation.CompanyInfo;
            txtName.Text = info.CompanyInfoName;
            txtGsm.Text = info.Gsm;
            txtEmail.Text = info.Email;
            txtWebSite.Text = info.WebSite;
            txtTaxOffice.Text = info.TaxOffice;
            txtTaxNumber.Text = info.TaxNumber;
            txtMersisNumber.Text = info.MersisNumber;
            txtTradeRegisterNumber.Text = info.TradeRegisterNumber;
            memoAddress.Text = info.Address;
            memoDescription.Text = info.Description;
            // For example, a demo licence adds " (Demo)" after the date, and the two limits follow
            // on the same line.
            lblLicence.Text = "Lisans Bitiş: " + info.ExpairDate.ToShortDate() + (info.IsDemo.ToBoolean() ? " (Demo)" : "") +
                "    Kullanıcı Sınırı: " + info.MaxUserCount + "    Şube Sınırı: " + info.MaxBranchCount;
        }

        /// <summary>
        /// Copies only these ten trimmed fields and leaves every other member of info as it was;
        /// the save relies on this to merge edits into the stored record.
        /// </summary>
        void Fill(ECompanyInfo info)
        {
            info.CompanyInfoName = txtName.Text.Trim();
            info.Gsm = txtGsm.Text.Trim();
            info.Email = txtEmail.Text.Trim();
            info.WebSite = txtWebSite.Text.Trim();
            info.TaxOffice = txtTaxOffice.Text.Trim();
            info.TaxNumber = txtTaxNumber.Text.Trim();
            info.MersisNumber = txtMersisNumber.Text.Trim();
            info.TradeRegisterNumber = txtTradeRegisterNumber.Text.Trim();
            info.Address = memoAddress.Text.Trim();
            info.Description = memoDescription.Text.Trim();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check trims first, so a name of only spaces counts as empty.
            if (txtName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen firma adını giriniz..!");
                return;
            }
            // spAddCompany rewrites every column it is given, so all but the details come from the
            // stored row rather than the cache: the licence stays as the vendor last set it.
            ECompanyInfo info = Repository.GetCompanyInfo(UserInfo.CompanyID);
            DataRow row = DCompanyInfo.GetDataCompanyInfo(UserInfo.CompanyID).Rows[0];
            // The "as" casts turn DBNull into null, so empty columns are saved as null rather than
            // throwing.
            info.EInvoiceProviderCompany = row["EInvoiceProviderCompany"] as string;
            info.EInvoiceSerialNumber = row["EInvoiceSerialNumber"] as string;
            info.EArchiveSerialNumber = row["EArchiveSerialNumber"] as string;
            info.MaxBranchCount = row["MaxBranchCount"] as int?;
            info.MaxUserCount = row["MaxUserCount"] as int?;
            info.Offline = row["Offline"] as bool?;
            info.IsMobil = row["IsMobil"] as bool?;
            Fill(info);
            BussinessManager.SetCompanyInfo(info);
            // The cache is updated only after SetCompanyInfo returns; if that call throws, the
            // shown values stay as they were.
            Fill(CompanyInformation.CompanyInfo);
            // UserInfo takes six fields; e-mail, Mersis, trade register number and description are
            // not copied.
            UserInfo.CompanyName = info.CompanyInfoName;
            UserInfo.Gsm = info.Gsm;
            UserInfo.WebSite = info.WebSite;
            UserInfo.TaxOffice = info.TaxOffice;
            UserInfo.TaxNumber = info.TaxNumber;
            UserInfo.Address = info.Address;
            MyMessageBox.MyMboxInformation();
        }
    }
}
