namespace IxnoVio
{
    partial class FrmAddFastInventory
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
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtBarcode = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtProductName = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lookUpUnit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lookUpCategory = new DevExpress.XtraEditors.LookUpEdit();
            labelPurchasePrice = new DevExpress.XtraEditors.LabelControl();
            txtPurchasePrice = new IxnoVio.CurrencyTextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtPrice = new IxnoVio.CurrencyTextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            comboKDV = new DevExpress.XtraEditors.ComboBoxEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // panelControl1
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(txtBarcode);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(txtProductName);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(lookUpUnit);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(lookUpCategory);
            panelControl1.Controls.Add(labelPurchasePrice);
            panelControl1.Controls.Add(txtPurchasePrice);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(txtPrice);
            panelControl1.Controls.Add(labelControl7);
            panelControl1.Controls.Add(comboKDV);
            panelControl1.Controls.Add(btnSave);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(384, 262);
            panelControl1.TabIndex = 0;
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(12, 17);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Barkod";
            // txtBarcode
            txtBarcode.Location = new System.Drawing.Point(120, 14);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Properties.ReadOnly = true;
            txtBarcode.Size = new System.Drawing.Size(250, 20);
            txtBarcode.TabIndex = 0;
            // labelControl2
            labelControl2.Location = new System.Drawing.Point(12, 43);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Ürün Adı";
            // txtProductName
            txtProductName.Location = new System.Drawing.Point(120, 40);
            txtProductName.Name = "txtProductName";
            txtProductName.Size = new System.Drawing.Size(250, 20);
            txtProductName.TabIndex = 1;
            // labelControl3
            labelControl3.Location = new System.Drawing.Point(12, 69);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Birim";
            // lookUpUnit
            lookUpUnit.Location = new System.Drawing.Point(120, 66);
            lookUpUnit.Name = "lookUpUnit";
            lookUpUnit.Size = new System.Drawing.Size(250, 20);
            lookUpUnit.TabIndex = 2;
            // labelControl4
            labelControl4.Location = new System.Drawing.Point(12, 95);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Kategori";
            // lookUpCategory
            lookUpCategory.Location = new System.Drawing.Point(120, 92);
            lookUpCategory.Name = "lookUpCategory";
            lookUpCategory.Size = new System.Drawing.Size(250, 20);
            lookUpCategory.TabIndex = 3;
            // labelPurchasePrice
            labelPurchasePrice.Location = new System.Drawing.Point(12, 121);
            labelPurchasePrice.Name = "labelPurchasePrice";
            labelPurchasePrice.Text = "Alış Fiyatı";
            // txtPurchasePrice
            txtPurchasePrice.Location = new System.Drawing.Point(120, 118);
            txtPurchasePrice.Name = "txtPurchasePrice";
            txtPurchasePrice.Size = new System.Drawing.Size(250, 20);
            txtPurchasePrice.TabIndex = 4;
            // labelControl6
            labelControl6.Location = new System.Drawing.Point(12, 147);
            labelControl6.Name = "labelControl6";
            labelControl6.Text = "Satış Fiyatı";
            // txtPrice
            txtPrice.Location = new System.Drawing.Point(120, 144);
            txtPrice.Name = "txtPrice";
            txtPrice.Size = new System.Drawing.Size(250, 20);
            txtPrice.TabIndex = 5;
            // labelControl7
            labelControl7.Location = new System.Drawing.Point(12, 173);
            labelControl7.Name = "labelControl7";
            labelControl7.Text = "KDV (%)";
            // comboKDV
            comboKDV.EditValue = "20";
            comboKDV.Location = new System.Drawing.Point(120, 170);
            comboKDV.Name = "comboKDV";
            comboKDV.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "8",
            "10",
            "18",
            "20"});
            comboKDV.Size = new System.Drawing.Size(250, 20);
            comboKDV.TabIndex = 6;
            // btnSave
            btnSave.Location = new System.Drawing.Point(270, 210);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 7;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // FrmAddFastInventory
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 262);
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAddFastInventory";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Hızlı Stok Kartı Ekle";
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookUpUnit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpCategory;
        private DevExpress.XtraEditors.LabelControl labelPurchasePrice;
        private CurrencyTextEdit txtPurchasePrice;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurrencyTextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboKDV;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
