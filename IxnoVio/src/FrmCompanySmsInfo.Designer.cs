using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmCompanySmsInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupAccount = new GroupControl();
            this.cmbSmsCompany = new ComboBoxEdit();
            this.txtUserName = new TextEdit();
            this.txtPassword = new TextEdit();
            this.txtHeader = new TextEdit();
            this.btnSave = new SimpleButton();
            this.groupTest = new GroupControl();
            this.txtTestGsm = new TextEdit();
            this.txtTestMessage = new TextEdit();
            this.btnTestSms = new SimpleButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.groupAccount.SuspendLayout();
            this.groupTest.SuspendLayout();
            this.SuspendLayout();
            // groupAccount
            this.groupAccount.Controls.AddRange(new Control[] { this.label1, this.cmbSmsCompany, this.label2, this.txtUserName, this.label3, this.txtPassword, this.label4, this.txtHeader, this.btnSave });
            this.groupAccount.Dock = DockStyle.Top;
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new Size(360, 190);
            this.groupAccount.Text = "Sms Firma Bilgileri";
            // label1..label4
            this.label1.Location = new Point(8, 33);
            this.label1.Text = "Sms Firması";
            this.label2.Location = new Point(8, 61);
            this.label2.Text = "Kullanıcı Adı";
            this.label3.Location = new Point(8, 89);
            this.label3.Text = "Şifre";
            this.label4.Location = new Point(8, 117);
            this.label4.Text = "Mesaj Başlığı";
            // cmbSmsCompany
            this.cmbSmsCompany.Location = new Point(120, 30);
            this.cmbSmsCompany.Name = "cmbSmsCompany";
            this.cmbSmsCompany.Properties.Items.AddRange(new object[] { Model.SmsCompanyName.NetGsm, Model.SmsCompanyName.Mutlucell });
            this.cmbSmsCompany.EditValue = Model.SmsCompanyName.NetGsm;
            this.cmbSmsCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSmsCompany.Size = new Size(220, 20);
            // txtUserName
            this.txtUserName.Location = new Point(120, 58);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(220, 20);
            // txtPassword
            this.txtPassword.Location = new Point(120, 86);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 20);
            // txtHeader
            this.txtHeader.Location = new Point(120, 114);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new Size(220, 20);
            // btnSave
            this.btnSave.Location = new Point(120, 142);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(220, 36);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // groupTest
            this.groupTest.Controls.AddRange(new Control[] { this.label5, this.txtTestGsm, this.label6, this.txtTestMessage, this.btnTestSms });
            this.groupTest.Dock = DockStyle.Fill;
            this.groupTest.Name = "groupTest";
            this.groupTest.Text = "Deneme Sms";
            // label5, label6
            this.label5.Location = new Point(8, 33);
            this.label5.Text = "Telefon";
            this.label6.Location = new Point(8, 61);
            this.label6.Text = "Mesaj";
            // txtTestGsm
            this.txtTestGsm.Location = new Point(120, 30);
            this.txtTestGsm.Name = "txtTestGsm";
            this.txtTestGsm.Size = new Size(220, 20);
            // txtTestMessage
            this.txtTestMessage.Location = new Point(120, 58);
            this.txtTestMessage.Name = "txtTestMessage";
            this.txtTestMessage.Size = new Size(220, 20);
            this.txtTestMessage.Text = "Deneme mesajıdır.";
            // btnTestSms
            this.btnTestSms.Location = new Point(120, 86);
            this.btnTestSms.Name = "btnTestSms";
            this.btnTestSms.Size = new Size(220, 30);
            this.btnTestSms.Text = "Deneme Sms Gönder";
            this.btnTestSms.Click += new System.EventHandler(this.btnTestSms_Click);
            // FrmCompanySmsInfo
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 320);
            this.Controls.Add(this.groupTest);
            this.Controls.Add(this.groupAccount);
            this.Name = "FrmCompanySmsInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sms Bilgileri";
            this.groupAccount.ResumeLayout(false);
            this.groupTest.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupAccount;
        private ComboBoxEdit cmbSmsCompany;
        private TextEdit txtUserName;
        private TextEdit txtPassword;
        private TextEdit txtHeader;
        private SimpleButton btnSave;
        private GroupControl groupTest;
        private TextEdit txtTestGsm;
        private TextEdit txtTestMessage;
        private SimpleButton btnTestSms;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
    }
}
