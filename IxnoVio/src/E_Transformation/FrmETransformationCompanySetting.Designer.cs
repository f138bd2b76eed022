using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.E_Transformation
{
    partial class FrmETransformationCompanySetting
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
            this.groupControl1 = new GroupControl();
            this.cmbProvider = new ComboBoxEdit();
            this.txtUserName = new TextEdit();
            this.txtPassword = new TextEdit();
            this.txtGibTag = new TextEdit();
            this.txtEInvoiceSerial = new TextEdit();
            this.txtEArchiveSerial = new TextEdit();
            this.btnSave = new SimpleButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // groupControl1
            this.groupControl1.Controls.AddRange(new Control[] { this.label1, this.cmbProvider, this.label2, this.txtUserName, this.label3, this.txtPassword,
                this.label4, this.txtGibTag, this.label5, this.txtEInvoiceSerial, this.label6, this.txtEArchiveSerial, this.btnSave });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "E-Dönüşüm Kullanıcı Bilgileri";
            // label1..label6
            this.label1.Location = new Point(8, 33);
            this.label1.Text = "Entegratör";
            this.label2.Location = new Point(8, 61);
            this.label2.Text = "Kullanıcı Adı";
            this.label3.Location = new Point(8, 89);
            this.label3.Text = "Şifre";
            this.label4.Location = new Point(8, 117);
            this.label4.Text = "Posta Kutusu";
            this.label5.Location = new Point(8, 145);
            this.label5.Text = "E-Fatura Seri";
            this.label6.Location = new Point(8, 173);
            this.label6.Text = "E-Arşiv Seri";
            // cmbProvider
            this.cmbProvider.Location = new Point(120, 30);
            this.cmbProvider.Name = "cmbProvider";
            this.cmbProvider.Properties.Items.AddRange(new object[] { "Edm Bilişim", "Hızlı Bilişim", "Gib e-Arşiv Portal" });
            this.cmbProvider.Size = new Size(250, 20);
            // txtUserName
            this.txtUserName.Location = new Point(120, 58);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(250, 20);
            // txtPassword
            this.txtPassword.Location = new Point(120, 86);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new Size(250, 20);
            // txtGibTag
            this.txtGibTag.Location = new Point(120, 114);
            this.txtGibTag.Name = "txtGibTag";
            this.txtGibTag.Size = new Size(250, 20);
            // txtEInvoiceSerial
            this.txtEInvoiceSerial.Location = new Point(120, 142);
            this.txtEInvoiceSerial.Name = "txtEInvoiceSerial";
            this.txtEInvoiceSerial.Properties.MaxLength = 3;
            this.txtEInvoiceSerial.Size = new Size(80, 20);
            // txtEArchiveSerial
            this.txtEArchiveSerial.Location = new Point(120, 170);
            this.txtEArchiveSerial.Name = "txtEArchiveSerial";
            this.txtEArchiveSerial.Properties.MaxLength = 3;
            this.txtEArchiveSerial.Size = new Size(80, 20);
            // btnSave
            this.btnSave.Location = new Point(120, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(250, 36);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmETransformationCompanySetting
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(390, 250);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmETransformationCompanySetting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-Dönüşüm Kullanıcı Bilgileri";
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupControl1;
        private ComboBoxEdit cmbProvider;
        private TextEdit txtUserName;
        private TextEdit txtPassword;
        private TextEdit txtGibTag;
        private TextEdit txtEInvoiceSerial;
        private TextEdit txtEArchiveSerial;
        private SimpleButton btnSave;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
    }
}
