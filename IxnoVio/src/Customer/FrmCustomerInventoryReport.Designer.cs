namespace IxnoVio.Customer
{
    partial class FrmCustomerInventoryReport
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
            this.pnlFilter = new DevExpress.XtraEditors.GroupControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlInventory = new DevExpress.XtraGrid.GridControl();
            this.gridViewInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventory)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.Add(this.pnlCustomer);
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 126);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new System.Drawing.Point(2, 23);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(293, 77);
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(302, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tarih Aralığı";
            // dateStartDate
            this.dateStartDate.Location = new System.Drawing.Point(302, 49);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(110, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new System.Drawing.Point(418, 49);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new System.Drawing.Size(110, 20);
            // pnlButton
            this.pnlButton.Location = new System.Drawing.Point(540, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // groupControl2
            this.groupControl2.Controls.Add(this.gridControlInventory);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Carinin Ürün Hareketleri";
            // gridControlInventory
            this.gridControlInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInventory.MainView = this.gridViewInventory;
            this.gridControlInventory.Name = "gridControlInventory";
            this.gridControlInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInventory});
            // gridViewInventory
            this.gridViewInventory.GridControl = this.gridControlInventory;
            this.gridViewInventory.Name = "gridViewInventory";
            // FrmCustomerInventoryReport
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmCustomerInventoryReport";
            this.Text = "Cari Ürün Raporu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCustomerInventoryReport_FormClosing);
            this.Load += new System.EventHandler(this.FrmCustomerInventoryReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventory)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInventory;
    }
}
