/*
 * Loads the current user's stored mail account into the left-hand fields, saves it back on
 * request, and sends one message to the recipients listed in memoTo. Recipients come from typed
 * text or from customer selection, each customer giving the e-mail of its first address.
 * Addresses() re-parses memoTo on every call, so the memo text is the only recipient state.
 * ReadMail copies the screen values into the shared eMail object, which both saving and sending
 * pass on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// The user's mail account (UserMailInfo) and a mail to customers or typed addresses through
    /// MailHelper, with the account on screen and an optional attachment.
    /// </summary>
    public partial class FrmSendMail : Form
    {
        /// <summary>
        /// ReadMail changes this same instance rather than building a new one, so any field it does
        /// not set keeps the value last loaded.
        /// </summary>
        EMail eMail;

        public FrmSendMail()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            eMail = Repository.GetUserMailInfo(UserInfo.UserID);
            txtMail.Text = eMail.Mail;
            txtMailPassword.Text = eMail.Password;
            txtName.Text = eMail.Name;
            txtHost.Text = eMail.Host;
            txtPort.Text = eMail.Port;
            chbSsl.Checked = eMail.Ssl;
            memoBody.Text = MailHelper.HTML;
        }

        EMail ReadMail()
        {
            // The password is not trimmed, unlike the other fields, so any leading or trailing
            // spaces are kept.
            eMail.Mail = txtMail.Text.Trim();
            eMail.Password = txtMailPassword.Text;
            eMail.Name = txtName.Text.Trim();
            eMail.Host = txtHost.Text.Trim();
            eMail.Port = txtPort.Text.Trim();
            eMail.Ssl = chbSsl.Checked;
            eMail.UserID = UserInfo.UserID;
            eMail.BranchID = UserInfo.BranchID;
            eMail.CompanyID = UserInfo.CompanyID;
            return eMail;
        }

        List<string> Addresses() => memoTo.Text.Split(new[] { '\r', '\n', ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(u => u.Trim()).Where(u => u != "").Distinct().ToList();

        void AddAddress(ECustomer customer)
        {
            // A customer with no address list, no address or no Email gives null and adds nothing;
            // appending rewrites the memo one address per line, replacing separators typed
            // earlier.
            string mail = customer.ListAddress?.FirstOrDefault()?.Email?.Trim();
            if (!string.IsNullOrEmpty(mail) && !Addresses().Contains(mail))
                memoTo.Text = string.Join(Environment.NewLine, Addresses().Concat(new[] { mail }));
        }

        private void btnSaveMail_Click(object sender, EventArgs e)
        {
            // The port must parse as an integer even though it is kept as text.
            if (txtMail.Text.Trim() == "" || txtHost.Text.Trim() == "" || !int.TryParse(txtPort.Text.Trim(), out _))
            {
                MyMessageBox.MyMboxWarning("Mail Adresi, Sunucu ve Port Giriniz");
                return;
            }
            BussinessManager.SetUserMailInfo(ReadMail());
            // Reloaded after saving so eMail holds what the store now returns.
            eMail = Repository.GetUserMailInfo(UserInfo.UserID);
            MyMessageBox.MyMboxInformation();
        }

        private void pnlCustomer_CustomerChanged(ECustomer customer)
        {
            AddAddress(customer);
        }

        private void btnAllCustomers_Click(object sender, EventArgs e)
        {
            // Each call re-parses and rewrites memoTo, so duplicates already typed are skipped.
            foreach (var customer in ECustomer.GetCustomer().Where(u => !u.IsDeleted))
                AddAddress(customer);
        }

        private void btnAttachment_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtAttachment.Text = dialog.FileName;
        }

        /// <summary>
        /// While the send is awaited the button stays disabled so the message is not sent twice; an
        /// exception is reported with the same message as a false result.
        /// </summary>
        private async void btnSend_Click(object sender, EventArgs e)
        {
            var list = Addresses();
            if (list.Count == 0 || txtSubject.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Alıcı ve Konu Giriniz");
                return;
            }
            btnSend.Enabled = false;
            bool sent;
            try
            {
                // ReadMail sends the values now on screen even when they were never saved; an
                // empty attachment path is still passed.
                sent = await MailHelper.SendMail(ReadMail(), txtSubject.Text.Trim(), memoBody.Text, txtAttachment.Text, list);
            }
            catch (Exception)
            {
                sent = false;
            }
            btnSend.Enabled = true;
            if (sent)
                MyMessageBox.MyMboxInformation("Mail Gönderildi");
            else
                MyMessageBox.MyMboxError("Mail Gönderilemedi. Mail bilgilerini, alıcıları ve eki kontrol ediniz.");
        }
    }
}
