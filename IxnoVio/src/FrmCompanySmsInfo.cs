/*
 * Loads the company's SMS account into the editors when the form is built, saves it after checking
 * the required fields, and sends a trial message. Repository.GetCompanySmsInfo is called before
 * ECompanySmsInfo.GetCompanySmsInfo is read, and that read supplies the record id and field
 * values. Info() builds a record from the editors for both saving and testing, so the test uses
 * whatever is on screen, saved or not.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// The company's SMS provider account (provider, user, password, sender header), saved with
    /// SetCompanySmsInfo; a trial message goes through the provider with the values on screen.
    /// </summary>
    public partial class FrmCompanySmsInfo : Form
    {
        /// <summary>
        /// Holds the stored record's id as loaded. It is replaced by the id SetCompanySmsInfo
        /// returns, so a second save from the same form carries that id.
        /// </summary>
        int smsInfoID;

        public FrmCompanySmsInfo()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            Repository.GetCompanySmsInfo(new ECompanySmsInfo { CompanyID = UserInfo.CompanyID });
            var info = ECompanySmsInfo.GetCompanySmsInfo();
            smsInfoID = info.SmsInfoID;
            cmbSmsCompany.EditValue = info.SmsCompanyName;
            txtUserName.Text = info.UserName;
            txtPassword.Text = info.Password;
            txtHeader.Text = info.Header;
        }

        /// <summary>
        /// Trims the user name and header, but keeps the password exactly as typed.
        /// </summary>
        ECompanySmsInfo Info() => new ECompanySmsInfo
        {
            SmsInfoID = smsInfoID,
            CompanyID = UserInfo.CompanyID,
            SmsCompanyName = (SmsCompanyName)cmbSmsCompany.EditValue,
            UserName = txtUserName.Text.Trim(),
            Password = txtPassword.Text,
            Header = txtHeader.Text.Trim()
        };

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Matches Info()'s trimming: a user name or header of only spaces counts as empty, but
            // a password of spaces passes.
            if (txtUserName.Text.Trim() == "" || txtPassword.Text == "" || txtHeader.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Kullanıcı Adı, Şifre ve Başlık Giriniz");
                return;
            }
            var info = Info();
            info.SmsInfoID = smsInfoID = BussinessManager.SetCompanySmsInfo(info);
            // Updates the local copy and SmsServiceManager's provider after the server save, so
            // later sends use the new provider.
            ECompanySmsInfo.SetCompanySmsInfo(info);
            SmsServiceManager.SmsCompanyName = info.SmsCompanyName;
            MyMessageBox.MyMboxInformation();
        }

        private void btnTestSms_Click(object sender, EventArgs e)
        {
            if (!txtTestGsm.Text.IsPhoneNumber())
            {
                MyMessageBox.MyMboxWarning("Telefon numarası hatalı");
                return;
            }
            ESmsResponse response;
            try
            {
                // The number is checked untrimmed above, but sent trimmed.
                response = SmsServiceManager.Instance.SendSms(new ESmsRequest { ECompanySmsInfo = Info(), Message = txtTestMessage.Text, Gsm = new[] { txtTestGsm.Text.Trim() } });
            }
            catch (Exception ex)
            {
                // Wraps the exception text as the response's Error, so it is reported by the
                // branch below like a provider failure.
                response = new ESmsResponse { Error = ex.Message };
            }
            if (response.Success)
                MyMessageBox.MyMboxInformation("Sms Gönderildi");
            else
                MyMessageBox.MyMboxError("SMS Gönderilerken hata oluştu: " + response.Error);
        }
    }
}
