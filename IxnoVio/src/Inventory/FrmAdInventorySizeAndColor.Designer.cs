namespace IxnoVio.Inventory
{
    partial class FrmAdInventorySizeAndColor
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
            labelProduct = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lookUpSize = new DevExpress.XtraEditors.LookUpEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lookUpColor = new DevExpress.XtraEditors.LookUpEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtBarcode = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // panelControl1
            panelControl1.Controls.Add(labelProduct);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(lookUpSize);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(lookUpColor);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(txtBarcode);
            panelControl1.Controls.Add(btnSave);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(384, 180);
            panelControl1.TabIndex = 0;
            // labelProduct
            labelProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelProduct.Appearance.Options.UseFont = true;
            labelProduct.Location = new System.Drawing.Point(12, 12);
            labelProduct.Name = "labelProduct";
            labelProduct.Text = "";
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(12, 45);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Beden";
            // lookUpSize
            lookUpSize.Location = new System.Drawing.Point(120, 42);
            lookUpSize.Name = "lookUpSize";
            lookUpSize.Size = new System.Drawing.Size(250, 20);
            lookUpSize.TabIndex = 0;
            // labelControl2
            labelControl2.Location = new System.Drawing.Point(12, 71);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Renk";
            // lookUpColor
            lookUpColor.Location = new System.Drawing.Point(120, 68);
            lookUpColor.Name = "lookUpColor";
            lookUpColor.Properties.NullText = "Renk Seçiniz.!";
            lookUpColor.Size = new System.Drawing.Size(250, 20);
            lookUpColor.TabIndex = 1;
            // labelControl3
            labelControl3.Location = new System.Drawing.Point(12, 97);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Barkod";
            // txtBarcode
            txtBarcode.Location = new System.Drawing.Point(120, 94);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new System.Drawing.Size(250, 20);
            txtBarcode.TabIndex = 2;
            // btnSave
            btnSave.Location = new System.Drawing.Point(270, 130);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 3;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // FrmAdInventorySizeAndColor
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 180);
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAdInventorySizeAndColor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Beden/Renk Ekle";
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelProduct;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpSize;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpColor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
