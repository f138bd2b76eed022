using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmSendMail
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
            this.txtMail = new TextEdit();
            this.txtMailPassword = new TextEdit();
            this.txtName = new TextEdit();
            this.txtHost = new TextEdit();
            this.txtPort = new TextEdit();
            this.chbSsl = new CheckEdit();
            this.btnSaveMail = new SimpleButton();
            this.groupSend = new GroupControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.btnAllCustomers = new SimpleButton();
            this.memoTo = new MemoEdit();
            this.txtSubject = new TextEdit();
            this.memoBody = new MemoEdit();
            this.txtAttachment = new TextEdit();
            this.btnAttachment = new SimpleButton();
            this.btnSend = new SimpleButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.groupAccount.SuspendLayout();
            this.groupSend.SuspendLayout();
            this.SuspendLayout();
            // groupAccount
            this.groupAccount.Controls.AddRange(new Control[] { this.label1, this.txtMail, this.label2, this.txtMailPassword, this.label3, this.txtName,
                this.label4, this.txtHost, this.label5, this.txtPort, this.chbSsl, this.btnSaveMail });
            this.groupAccount.Dock = DockStyle.Left;
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new Size(300, 520);
            this.groupAccount.Text = "Mail Bilgileri";
            // label1..label5
            this.label1.Location = new Point(8, 33);
            this.label1.Text = "Mail Adresi";
            this.label2.Location = new Point(8, 61);
            this.label2.Text = "Şifre";
            this.label3.Location = new Point(8, 89);
            this.label3.Text = "Görünen Ad";
            this.label4.Location = new Point(8, 117);
            this.label4.Text = "Sunucu (SMTP)";
            this.label5.Location = new Point(8, 145);
            this.label5.Text = "Port";
            // txtMail
            this.txtMail.Location = new Point(110, 30);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new Size(180, 20);
            // txtMailPassword
            this.txtMailPassword.Location = new Point(110, 58);
            this.txtMailPassword.Name = "txtMailPassword";
            this.txtMailPassword.Properties.PasswordChar = '*';
            this.txtMailPassword.Size = new Size(180, 20);
            // txtName
            this.txtName.Location = new Point(110, 86);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(180, 20);
            // txtHost
            this.txtHost.Location = new Point(110, 114);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new Size(180, 20);
            // txtPort
            this.txtPort.Location = new Point(110, 142);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(80, 20);
            // chbSsl
            this.chbSsl.Location = new Point(200, 142);
            this.chbSsl.Name = "chbSsl";
            this.chbSsl.Properties.Caption = "SSL";
            this.chbSsl.Size = new Size(90, 20);
            // btnSaveMail
            this.btnSaveMail.Location = new Point(110, 172);
            this.btnSaveMail.Name = "btnSaveMail";
            this.btnSaveMail.Size = new Size(180, 36);
            this.btnSaveMail.Text = "Kaydet";
            this.btnSaveMail.Click += new System.EventHandler(this.btnSaveMail_Click);
            // groupSend
            this.groupSend.Controls.AddRange(new Control[] { this.pnlCustomer, this.btnAllCustomers, this.label6, this.memoTo, this.label7, this.txtSubject,
                this.label8, this.memoBody, this.label9, this.txtAttachment, this.btnAttachment, this.btnSend });
            this.groupSend.Dock = DockStyle.Fill;
            this.groupSend.Name = "groupSend";
            this.groupSend.Text = "Mail Gönder";
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new Point(8, 26);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(400, 70);
            this.pnlCustomer.CustomerChanged += new CustomerSelectPanelDelegate(this.pnlCustomer_CustomerChanged);
            // btnAllCustomers
            this.btnAllCustomers.Location = new Point(416, 40);
            this.btnAllCustomers.Name = "btnAllCustomers";
            this.btnAllCustomers.Size = new Size(150, 36);
            this.btnAllCustomers.Text = "Tüm Carileri Ekle";
            this.btnAllCustomers.Click += new System.EventHandler(this.btnAllCustomers_Click);
            // label6..label9
            this.label6.Location = new Point(8, 105);
            this.label6.Text = "Alıcılar";
            this.label7.Location = new Point(8, 193);
            this.label7.Text = "Konu";
            this.label8.Location = new Point(8, 221);
            this.label8.Text = "Mesaj";
            this.label9.Location = new Point(8, 419);
            this.label9.Text = "Ek Dosya";
            // memoTo
            this.memoTo.Location = new Point(110, 102);
            this.memoTo.Name = "memoTo";
            this.memoTo.Size = new Size(456, 80);
            // txtSubject
            this.txtSubject.Location = new Point(110, 190);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(456, 20);
            // memoBody
            this.memoBody.Location = new Point(110, 218);
            this.memoBody.Name = "memoBody";
            this.memoBody.Size = new Size(456, 190);
            // txtAttachment
            this.txtAttachment.Location = new Point(110, 416);
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.Size = new Size(360, 20);
            // btnAttachment
            this.btnAttachment.Location = new Point(476, 414);
            this.btnAttachment.Name = "btnAttachment";
            this.btnAttachment.Size = new Size(90, 24);
            this.btnAttachment.Text = "Dosya Seç";
            this.btnAttachment.Click += new System.EventHandler(this.btnAttachment_Click);
            // btnSend
            this.btnSend.Location = new Point(386, 448);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(180, 40);
            this.btnSend.Text = "Gönder";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // FrmSendMail
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(880, 520);
            this.Controls.Add(this.groupSend);
            this.Controls.Add(this.groupAccount);
            this.Name = "FrmSendMail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mail Bilgileri";
            this.groupAccount.ResumeLayout(false);
            this.groupSend.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupAccount;
        private TextEdit txtMail;
        private TextEdit txtMailPassword;
        private TextEdit txtName;
        private TextEdit txtHost;
        private TextEdit txtPort;
        private CheckEdit chbSsl;
        private SimpleButton btnSaveMail;
        private GroupControl groupSend;
        private UcSelectCustomer pnlCustomer;
        private SimpleButton btnAllCustomers;
        private MemoEdit memoTo;
        private TextEdit txtSubject;
        private MemoEdit memoBody;
        private TextEdit txtAttachment;
        private SimpleButton btnAttachment;
        private SimpleButton btnSend;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
    }
}
