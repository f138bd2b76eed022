namespace IxnoVio
{
    partial class FrmReportProccess
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFis8cm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCikti8cm = new DevExpress.XtraEditors.SimpleButton();
            this.btnFatura = new DevExpress.XtraEditors.SimpleButton();
            this.btnCikti = new DevExpress.XtraEditors.SimpleButton();
            this.btnTahislatMakbuzu = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdisyon = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarkod = new DevExpress.XtraEditors.SimpleButton();
            this.btnCariExtresi = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmployeeExtra = new DevExpress.XtraEditors.SimpleButton();
            this.btnEInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnFis8cm
            // 
            this.btnFis8cm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFis8cm.Location = new System.Drawing.Point(22, 83);
            this.btnFis8cm.Name = "btnFis8cm";
            this.btnFis8cm.Size = new System.Drawing.Size(133, 66);
            this.btnFis8cm.TabIndex = 11;
            this.btnFis8cm.Text = "Fatura Çıktısı(8 cm)";
            this.btnFis8cm.Click += new System.EventHandler(this.btnFis8cm_Click);
            // 
            // btnCikti8cm
            // 
            this.btnCikti8cm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCikti8cm.Location = new System.Drawing.Point(161, 83);
            this.btnCikti8cm.Name = "btnCikti8cm";
            this.btnCikti8cm.Size = new System.Drawing.Size(133, 66);
            this.btnCikti8cm.TabIndex = 12;
            this.btnCikti8cm.Text = "Fiş Çıktısı(8 cm)";
            this.btnCikti8cm.Click += new System.EventHandler(this.btnCikti8cm_Click);
            // 
            // btnFatura
            // 
            this.btnFatura.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFatura.Location = new System.Drawing.Point(22, 155);
            this.btnFatura.Name = "btnFatura";
            this.btnFatura.Size = new System.Drawing.Size(133, 66);
            this.btnFatura.TabIndex = 13;
            this.btnFatura.Text = "Fatura";
            this.btnFatura.Click += new System.EventHandler(this.btnFatura_Click);
            // 
            // btnCikti
            // 
            this.btnCikti.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCikti.Location = new System.Drawing.Point(161, 155);
            this.btnCikti.Name = "btnCikti";
            this.btnCikti.Size = new System.Drawing.Size(133, 66);
            this.btnCikti.TabIndex = 14;
            this.btnCikti.Text = "Çıktı";
            this.btnCikti.Click += new System.EventHandler(this.btnCikti_Click);
            // 
            // btnTahislatMakbuzu
            // 
            this.btnTahislatMakbuzu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTahislatMakbuzu.Location = new System.Drawing.Point(22, 227);
            this.btnTahislatMakbuzu.Name = "btnTahislatMakbuzu";
            this.btnTahislatMakbuzu.Size = new System.Drawing.Size(133, 66);
            this.btnTahislatMakbuzu.TabIndex = 15;
            this.btnTahislatMakbuzu.Text = "Tahsilat Makbuzu";
            this.btnTahislatMakbuzu.Click += new System.EventHandler(this.btnTahislatMakbuzu_Click);
            // 
            // btnAdisyon
            // 
            this.btnAdisyon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdisyon.Location = new System.Drawing.Point(161, 227);
            this.btnAdisyon.Name = "btnAdisyon";
            this.btnAdisyon.Size = new System.Drawing.Size(133, 66);
            this.btnAdisyon.TabIndex = 16;
            this.btnAdisyon.Text = "Adisyon Çıktısı";
            this.btnAdisyon.Click += new System.EventHandler(this.btnAdisyon_Click);
            // 
            // btnBarkod
            // 
            this.btnBarkod.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBarkod.Location = new System.Drawing.Point(22, 299);
            this.btnBarkod.Name = "btnBarkod";
            this.btnBarkod.Size = new System.Drawing.Size(133, 66);
            this.btnBarkod.TabIndex = 17;
            this.btnBarkod.Text = "Etiket Çıktısı";
            this.btnBarkod.Click += new System.EventHandler(this.btnBarkod_Click);
            // 
            // btnCariExtresi
            // 
            this.btnCariExtresi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCariExtresi.Location = new System.Drawing.Point(161, 299);
            this.btnCariExtresi.Name = "btnCariExtresi";
            this.btnCariExtresi.Size = new System.Drawing.Size(133, 66);
            this.btnCariExtresi.TabIndex = 18;
            this.btnCariExtresi.Text = "Cari Extresi";
            this.btnCariExtresi.Click += new System.EventHandler(this.btnCariExtresi_Click);
            // 
            // btnEmployeeExtra
            // 
            this.btnEmployeeExtra.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEmployeeExtra.Location = new System.Drawing.Point(22, 371);
            this.btnEmployeeExtra.Name = "btnEmployeeExtra";
            this.btnEmployeeExtra.Size = new System.Drawing.Size(133, 66);
            this.btnEmployeeExtra.TabIndex = 19;
            this.btnEmployeeExtra.Text = "Personel Extresi";
            this.btnEmployeeExtra.Click += new System.EventHandler(this.btnEmployeeExtra_Click);
            // 
            // btnEInvoice
            // 
            this.btnEInvoice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEInvoice.Location = new System.Drawing.Point(161, 371);
            this.btnEInvoice.Name = "btnEInvoice";
            this.btnEInvoice.Size = new System.Drawing.Size(133, 66);
            this.btnEInvoice.TabIndex = 20;
            this.btnEInvoice.Text = "E-Dönüşüm Tasarımı";
            this.btnEInvoice.Click += new System.EventHandler(this.btnEInvoice_Click);
            // 
            // FrmReportProccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 562);
            this.Controls.Add(this.btnEInvoice);
            this.Controls.Add(this.btnEmployeeExtra);
            this.Controls.Add(this.btnCariExtresi);
            this.Controls.Add(this.btnBarkod);
            this.Controls.Add(this.btnAdisyon);
            this.Controls.Add(this.btnTahislatMakbuzu);
            this.Controls.Add(this.btnCikti);
            this.Controls.Add(this.btnFatura);
            this.Controls.Add(this.btnCikti8cm);
            this.Controls.Add(this.btnFis8cm);
            this.Name = "FrmReportProccess";
            this.Text = "Rapor Tasarımı";
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnFis8cm;
        private DevExpress.XtraEditors.SimpleButton btnCikti8cm;
        private DevExpress.XtraEditors.SimpleButton btnFatura;
        private DevExpress.XtraEditors.SimpleButton btnCikti;
        private DevExpress.XtraEditors.SimpleButton btnTahislatMakbuzu;
        private DevExpress.XtraEditors.SimpleButton btnAdisyon;
        private DevExpress.XtraEditors.SimpleButton btnBarkod;
        private DevExpress.XtraEditors.SimpleButton btnCariExtresi;
        private DevExpress.XtraEditors.SimpleButton btnEmployeeExtra;
        private DevExpress.XtraEditors.SimpleButton btnEInvoice;
    }
}
