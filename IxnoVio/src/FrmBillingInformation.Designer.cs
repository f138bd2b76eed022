using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmBillingInformation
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
            this.label1 = new LabelControl();
            this.label2 = new LabelControl();
            this.label3 = new LabelControl();
            this.label4 = new LabelControl();
            this.label5 = new LabelControl();
            this.label6 = new LabelControl();
            this.label7 = new LabelControl();
            this.txtIdentity = new TextEdit();
            this.txtName = new TextEdit();
            this.txtTaxOffice = new TextEdit();
            this.txtPhone = new TextEdit();
            this.txtEmail = new TextEdit();
            this.txtCity = new TextEdit();
            this.txtAddress = new MemoEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.AddRange(new Control[] { this.label1, this.txtIdentity, this.label2, this.txtName, this.label3, this.txtTaxOffice,
                this.label4, this.txtPhone, this.label5, this.txtEmail, this.label6, this.txtCity, this.label7, this.txtAddress, this.btnOk, this.btnCancel });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Fatura Bilgileri";
            // 
            // label1..label7
            // 
            this.label1.Location = new Point(12, 35);
            this.label1.Text = "TC Kimlik / Vergi No";
            this.label2.Location = new Point(12, 63);
            this.label2.Text = "Ad Soyad / Unvan";
            this.label3.Location = new Point(12, 91);
            this.label3.Text = "Vergi Dairesi";
            this.label4.Location = new Point(12, 119);
            this.label4.Text = "Telefon";
            this.label5.Location = new Point(12, 147);
            this.label5.Text = "E-Posta";
            this.label6.Location = new Point(12, 175);
            this.label6.Text = "Şehir";
            this.label7.Location = new Point(12, 203);
            this.label7.Text = "Adres";
            // 
            // txtIdentity
            // 
            this.txtIdentity.Location = new Point(130, 32);
            this.txtIdentity.Name = "txtIdentity";
            this.txtIdentity.Size = new Size(240, 20);
            // 
            // txtName
            // 
            this.txtName.Location = new Point(130, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(240, 20);
            // 
            // txtTaxOffice
            // 
            this.txtTaxOffice.Location = new Point(130, 88);
            this.txtTaxOffice.Name = "txtTaxOffice";
            this.txtTaxOffice.Size = new Size(240, 20);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new Point(130, 116);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(240, 20);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(130, 144);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(240, 20);
            // 
            // txtCity
            // 
            this.txtCity.Location = new Point(130, 172);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new Size(240, 20);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new Point(130, 200);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(240, 60);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(130, 272);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(115, 36);
            this.btnOk.Text = "Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(255, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(115, 36);
            this.btnCancel.Text = "Vazgeç";
            // 
            // FrmBillingInformation
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 320);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBillingInformation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fatura Bilgileri";
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupControl1;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label7;
        private TextEdit txtIdentity;
        private TextEdit txtName;
        private TextEdit txtTaxOffice;
        private TextEdit txtPhone;
        private TextEdit txtEmail;
        private TextEdit txtCity;
        private MemoEdit txtAddress;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
    }
}
