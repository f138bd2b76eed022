namespace IxnoVio
{
    partial class FrmCompanyInfo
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
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtGsm = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtEmail = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtWebSite = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtTaxOffice = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtTaxNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtMersisNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtTradeRegisterNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            memoAddress = new DevExpress.XtraEditors.MemoEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            memoDescription = new DevExpress.XtraEditors.MemoEdit();
            lblLicence = new DevExpress.XtraEditors.LabelControl();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(txtName);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(txtGsm);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(txtEmail);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(txtWebSite);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(txtTaxOffice);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(txtTaxNumber);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(txtMersisNumber);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(txtTradeRegisterNumber);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(memoAddress);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(memoDescription);
            groupControl1.Controls.Add(lblLicence);
            groupControl1.Controls.Add(btnSave);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(690, 260);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Firma Bilgileri";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 41);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Firma Adı";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(110, 38);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(220, 20);
            txtName.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(10, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Telefon";
            // 
            // txtGsm
            // 
            txtGsm.Location = new System.Drawing.Point(110, 66);
            txtGsm.Name = "txtGsm";
            txtGsm.Size = new System.Drawing.Size(220, 20);
            txtGsm.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(10, 97);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "E-Posta";
            // 
            // txtEmail
            // 
            txtEmail.Location = new System.Drawing.Point(110, 94);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(220, 20);
            txtEmail.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(10, 125);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Web Sitesi";
            // 
            // txtWebSite
            // 
            txtWebSite.Location = new System.Drawing.Point(110, 122);
            txtWebSite.Name = "txtWebSite";
            txtWebSite.Size = new System.Drawing.Size(220, 20);
            txtWebSite.TabIndex = 3;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(10, 153);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "Vergi Dairesi";
            // 
            // txtTaxOffice
            // 
            txtTaxOffice.Location = new System.Drawing.Point(110, 150);
            txtTaxOffice.Name = "txtTaxOffice";
            txtTaxOffice.Size = new System.Drawing.Size(220, 20);
            txtTaxOffice.TabIndex = 4;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(10, 181);
            labelControl6.Name = "labelControl6";
            labelControl6.Text = "Vergi No";
            // 
            // txtTaxNumber
            // 
            txtTaxNumber.Location = new System.Drawing.Point(110, 178);
            txtTaxNumber.Name = "txtTaxNumber";
            txtTaxNumber.Size = new System.Drawing.Size(220, 20);
            txtTaxNumber.TabIndex = 5;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(350, 41);
            labelControl7.Name = "labelControl7";
            labelControl7.Text = "Mersis No";
            // 
            // txtMersisNumber
            // 
            txtMersisNumber.Location = new System.Drawing.Point(450, 38);
            txtMersisNumber.Name = "txtMersisNumber";
            txtMersisNumber.Size = new System.Drawing.Size(220, 20);
            txtMersisNumber.TabIndex = 6;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(350, 69);
            labelControl8.Name = "labelControl8";
            labelControl8.Text = "Ticaret Sicil No";
            // 
            // txtTradeRegisterNumber
            // 
            txtTradeRegisterNumber.Location = new System.Drawing.Point(450, 66);
            txtTradeRegisterNumber.Name = "txtTradeRegisterNumber";
            txtTradeRegisterNumber.Size = new System.Drawing.Size(220, 20);
            txtTradeRegisterNumber.TabIndex = 7;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(350, 97);
            labelControl9.Name = "labelControl9";
            labelControl9.Text = "Adres";
            // 
            // memoAddress
            // 
            memoAddress.Location = new System.Drawing.Point(450, 94);
            memoAddress.Name = "memoAddress";
            memoAddress.Size = new System.Drawing.Size(220, 48);
            memoAddress.TabIndex = 8;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(350, 153);
            labelControl10.Name = "labelControl10";
            labelControl10.Text = "Açıklama";
            // 
            // memoDescription
            // 
            memoDescription.Location = new System.Drawing.Point(450, 150);
            memoDescription.Name = "memoDescription";
            memoDescription.Size = new System.Drawing.Size(220, 48);
            memoDescription.TabIndex = 9;
            // 
            // lblLicence
            // 
            lblLicence.Location = new System.Drawing.Point(10, 225);
            lblLicence.Name = "lblLicence";
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(570, 212);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 10;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // FrmCompanyInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(690, 260);
            Controls.Add(groupControl1);
            MaximizeBox = false;
            Name = "FrmCompanyInfo";
            Text = "Firma Bilgileri";
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtGsm;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtWebSite;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTaxOffice;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtTaxNumber;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtMersisNumber;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtTradeRegisterNumber;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoAddress;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit memoDescription;
        private DevExpress.XtraEditors.LabelControl lblLicence;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
