namespace IxnoVio.CompanyInfo
{
    partial class FrmCompanyModuleActive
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompanyModuleActive));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chbInventory = new DevExpress.XtraEditors.CheckEdit();
            this.chbOrderOffet = new DevExpress.XtraEditors.CheckEdit();
            this.chbSafe = new DevExpress.XtraEditors.CheckEdit();
            this.chbCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.chbBank = new DevExpress.XtraEditors.CheckEdit();
            this.chbEmployee = new DevExpress.XtraEditors.CheckEdit();
            this.chbCheckAndVoucher = new DevExpress.XtraEditors.CheckEdit();
            this.chbAddition = new DevExpress.XtraEditors.CheckEdit();
            this.chbRut = new DevExpress.XtraEditors.CheckEdit();
            this.chbSale = new DevExpress.XtraEditors.CheckEdit();
            this.chbEInvoice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOrderOffet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCheckAndVoucher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAddition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbRut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbEInvoice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.chbEInvoice);
            this.groupControl1.Controls.Add(this.chbSale);
            this.groupControl1.Controls.Add(this.chbRut);
            this.groupControl1.Controls.Add(this.chbAddition);
            this.groupControl1.Controls.Add(this.chbCheckAndVoucher);
            this.groupControl1.Controls.Add(this.chbEmployee);
            this.groupControl1.Controls.Add(this.chbBank);
            this.groupControl1.Controls.Add(this.chbCustomer);
            this.groupControl1.Controls.Add(this.chbSafe);
            this.groupControl1.Controls.Add(this.chbOrderOffet);
            this.groupControl1.Controls.Add(this.chbInventory);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(266, 197);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Modülleri Aktif Et";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateCompany.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(5, 152);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(249, 34);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chbInventory
            // 
            this.chbInventory.Location = new System.Drawing.Point(5, 26);
            this.chbInventory.Name = "chbInventory";
            this.chbInventory.Properties.Caption = "Stok";
            this.chbInventory.Size = new System.Drawing.Size(101, 20);
            this.chbInventory.TabIndex = 0;
            // 
            // chbOrderOffet
            // 
            this.chbOrderOffet.Location = new System.Drawing.Point(5, 66);
            this.chbOrderOffet.Name = "chbOrderOffet";
            this.chbOrderOffet.Properties.Caption = "Sipariş";
            this.chbOrderOffet.Size = new System.Drawing.Size(101, 20);
            this.chbOrderOffet.TabIndex = 1;
            // 
            // chbSafe
            // 
            this.chbSafe.Location = new System.Drawing.Point(5, 86);
            this.chbSafe.Name = "chbSafe";
            this.chbSafe.Properties.Caption = "Kasa";
            this.chbSafe.Size = new System.Drawing.Size(101, 20);
            this.chbSafe.TabIndex = 2;
            // 
            // chbCustomer
            // 
            this.chbCustomer.Location = new System.Drawing.Point(5, 106);
            this.chbCustomer.Name = "chbCustomer";
            this.chbCustomer.Properties.Caption = "Cari";
            this.chbCustomer.Size = new System.Drawing.Size(101, 20);
            this.chbCustomer.TabIndex = 3;
            // 
            // chbBank
            // 
            this.chbBank.Location = new System.Drawing.Point(5, 126);
            this.chbBank.Name = "chbBank";
            this.chbBank.Properties.Caption = "Banka";
            this.chbBank.Size = new System.Drawing.Size(82, 20);
            this.chbBank.TabIndex = 4;
            // 
            // chbEmployee
            // 
            this.chbEmployee.Location = new System.Drawing.Point(107, 26);
            this.chbEmployee.Name = "chbEmployee";
            this.chbEmployee.Properties.Caption = "Personel";
            this.chbEmployee.Size = new System.Drawing.Size(120, 20);
            this.chbEmployee.TabIndex = 5;
            // 
            // chbCheckAndVoucher
            // 
            this.chbCheckAndVoucher.Location = new System.Drawing.Point(107, 46);
            this.chbCheckAndVoucher.Name = "chbCheckAndVoucher";
            this.chbCheckAndVoucher.Properties.Caption = "Çek-Senet";
            this.chbCheckAndVoucher.Size = new System.Drawing.Size(120, 20);
            this.chbCheckAndVoucher.TabIndex = 6;
            // 
            // chbAddition
            // 
            this.chbAddition.Location = new System.Drawing.Point(107, 66);
            this.chbAddition.Name = "chbAddition";
            this.chbAddition.Properties.Caption = "Adisyon";
            this.chbAddition.Size = new System.Drawing.Size(120, 20);
            this.chbAddition.TabIndex = 7;
            // 
            // chbRut
            // 
            this.chbRut.Location = new System.Drawing.Point(107, 86);
            this.chbRut.Name = "chbRut";
            this.chbRut.Properties.Caption = "Rut";
            this.chbRut.Size = new System.Drawing.Size(120, 20);
            this.chbRut.TabIndex = 8;
            // 
            // chbSale
            // 
            this.chbSale.Location = new System.Drawing.Point(5, 46);
            this.chbSale.Name = "chbSale";
            this.chbSale.Properties.Caption = "Satış";
            this.chbSale.Size = new System.Drawing.Size(82, 20);
            this.chbSale.TabIndex = 9;
            // 
            // chbEInvoice
            // 
            this.chbEInvoice.Location = new System.Drawing.Point(107, 106);
            this.chbEInvoice.Name = "chbEInvoice";
            this.chbEInvoice.Properties.Caption = "E-Fatura";
            this.chbEInvoice.Size = new System.Drawing.Size(120, 20);
            this.chbEInvoice.TabIndex = 10;
            // 
            // FrmCompanyModuleActive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 197);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCompanyModuleActive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmCompanyModuleActive";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOrderOffet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCheckAndVoucher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAddition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbRut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbEInvoice.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chbEInvoice;
        private DevExpress.XtraEditors.CheckEdit chbSale;
        private DevExpress.XtraEditors.CheckEdit chbRut;
        private DevExpress.XtraEditors.CheckEdit chbAddition;
        private DevExpress.XtraEditors.CheckEdit chbCheckAndVoucher;
        private DevExpress.XtraEditors.CheckEdit chbEmployee;
        private DevExpress.XtraEditors.CheckEdit chbBank;
        private DevExpress.XtraEditors.CheckEdit chbCustomer;
        private DevExpress.XtraEditors.CheckEdit chbSafe;
        private DevExpress.XtraEditors.CheckEdit chbOrderOffet;
        private DevExpress.XtraEditors.CheckEdit chbInventory;
    }
}
