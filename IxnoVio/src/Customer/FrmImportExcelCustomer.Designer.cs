using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmImportExcelCustomer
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
            this.pnlTop = new PanelControl();
            this.labelFile = new LabelControl();
            this.txtFilePath = new TextEdit();
            this.btnOpen = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.labelInfo = new LabelControl();
            this.gridControlImport = new DevExpress.XtraGrid.GridControl();
            this.gridViewImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImport)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // pnlTop
            this.pnlTop.Controls.Add(this.labelFile);
            this.pnlTop.Controls.Add(this.txtFilePath);
            this.pnlTop.Controls.Add(this.btnOpen);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.labelInfo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(900, 76);
            // txtFilePath
            this.labelFile.Location = new Point(10, 15);
            this.labelFile.Text = "Dosya";
            this.txtFilePath.Location = new Point(60, 12);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new Size(560, 20);
            this.txtFilePath.EditValueChanged += new System.EventHandler(this.txtFilePath_EditValueChanged);
            // btnOpen
            this.btnOpen.Location = new Point(630, 8);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(110, 28);
            this.btnOpen.Text = "Dosya Seç...";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // btnSave
            this.btnSave.Location = new Point(750, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Aktar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // labelInfo
            this.labelInfo.Location = new Point(10, 48);
            this.labelInfo.Text = "Excel 2003 XML (.xml) veya CSV dosyası; ilk satır başlıktır: Cari Kodu, Adı, Soyadı, Telefon, Gsm, E-Posta, Adres, Vergi Dairesi, Vergi No, TC No, Limit, İskonto, Açıklama";
            // gridControlImport
            this.gridControlImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlImport.MainView = this.gridViewImport;
            this.gridControlImport.Name = "gridControlImport";
            this.gridControlImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImport});
            // gridViewImport
            this.gridViewImport.GridControl = this.gridControlImport;
            this.gridViewImport.Name = "gridViewImport";
            this.gridViewImport.OptionsBehavior.Editable = false;
            // FrmImportExcelCustomer
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gridControlImport);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmImportExcelCustomer";
            this.Text = "Excel'den Cari Aktar";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImport)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PanelControl pnlTop;
        private LabelControl labelFile;
        private TextEdit txtFilePath;
        private SimpleButton btnOpen;
        private SimpleButton btnSave;
        private LabelControl labelInfo;
        private DevExpress.XtraGrid.GridControl gridControlImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImport;
    }
}
