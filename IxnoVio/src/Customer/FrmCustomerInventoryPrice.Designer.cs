using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmCustomerInventoryPrice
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
            this.groupControlPrice = new GroupControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.labelInventory = new LabelControl();
            this.lookUpInventory = new SearchLookUpEdit();
            this.labelPrice = new LabelControl();
            this.txtPrice = new IxnoVio.CurrencyTextEdit();
            this.btnSave = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlPrice = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrice)).BeginInit();
            this.groupControlPrice.SuspendLayout();
            this.SuspendLayout();
            // groupControlPrice
            this.groupControlPrice.Controls.Add(this.pnlCustomer);
            this.groupControlPrice.Controls.Add(this.labelInventory);
            this.groupControlPrice.Controls.Add(this.lookUpInventory);
            this.groupControlPrice.Controls.Add(this.labelPrice);
            this.groupControlPrice.Controls.Add(this.txtPrice);
            this.groupControlPrice.Controls.Add(this.btnSave);
            this.groupControlPrice.Controls.Add(this.btnDelete);
            this.groupControlPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlPrice.Name = "groupControlPrice";
            this.groupControlPrice.Size = new Size(800, 110);
            this.groupControlPrice.Text = "Cariye Fiyat Tanımla";
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new Point(5, 25);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(293, 77);
            this.pnlCustomer.CustomerChanged += new IxnoVio.CustomerSelectPanelDelegate(this.pnlCustomer_CustomerChanged);
            // lookUpInventory
            this.labelInventory.Location = new Point(310, 31);
            this.labelInventory.Text = "Ürün";
            this.lookUpInventory.Location = new Point(360, 28);
            this.lookUpInventory.Name = "lookUpInventory";
            this.lookUpInventory.Size = new Size(260, 20);
            // txtPrice
            this.labelPrice.Location = new Point(310, 61);
            this.labelPrice.Text = "Fiyat";
            this.txtPrice.Location = new Point(360, 58);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(130, 20);
            // btnSave
            this.btnSave.Location = new Point(630, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new Point(630, 62);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 36);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // gridControlPrice
            this.gridControlPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrice.MainView = this.gridViewPrice;
            this.gridControlPrice.Name = "gridControlPrice";
            this.gridControlPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrice});
            // gridViewPrice
            this.gridViewPrice.GridControl = this.gridControlPrice;
            this.gridViewPrice.Name = "gridViewPrice";
            this.gridViewPrice.OptionsBehavior.Editable = false;
            // FrmCustomerInventoryPrice
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.gridControlPrice);
            this.Controls.Add(this.groupControlPrice);
            this.Name = "FrmCustomerInventoryPrice";
            this.Text = "Cariye Fiyat Tanımla";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrice)).EndInit();
            this.groupControlPrice.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupControl groupControlPrice;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private LabelControl labelInventory;
        private SearchLookUpEdit lookUpInventory;
        private LabelControl labelPrice;
        private IxnoVio.CurrencyTextEdit txtPrice;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrice;
    }
}
