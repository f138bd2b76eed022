namespace IxnoVio.Inventory
{
    partial class FrmLiveStock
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
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.checkDate = new DevExpress.XtraEditors.CheckEdit();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControlCategory = new DevExpress.XtraEditors.GroupControl();
            this.lookUpCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControlBarcode = new DevExpress.XtraEditors.GroupControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlLiveStock = new DevExpress.XtraGrid.GridControl();
            this.gridViewLiveStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLiveStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveStock)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControlCategory.SuspendLayout();
            this.groupControlBarcode.SuspendLayout();
            this.groupControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.checkDate);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.groupControlCategory);
            this.pnlFilter.Controls.Add(this.groupControlBarcode);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // 
            // pnlBranchAndUser
            // 
            this.pnlBranchAndUser.Location = new System.Drawing.Point(2, 23);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Size = new System.Drawing.Size(266, 77);
            // 
            // checkDate
            // 
            this.checkDate.Location = new System.Drawing.Point(2, 103);
            this.checkDate.Name = "checkDate";
            this.checkDate.Properties.Caption = "İşlem Tarihi";
            this.checkDate.Size = new System.Drawing.Size(82, 20);
            // 
            // dateStartDate
            // 
            this.dateStartDate.Location = new System.Drawing.Point(88, 103);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(85, 20);
            // 
            // dateFinishDate
            // 
            this.dateFinishDate.Location = new System.Drawing.Point(178, 103);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new System.Drawing.Size(85, 20);
            // 
            // groupControlCategory
            // 
            this.groupControlCategory.Controls.Add(this.lookUpCategory);
            this.groupControlCategory.Location = new System.Drawing.Point(270, 23);
            this.groupControlCategory.Name = "groupControlCategory";
            this.groupControlCategory.Size = new System.Drawing.Size(200, 48);
            this.groupControlCategory.Text = "Kategori";
            // 
            // lookUpCategory
            // 
            this.lookUpCategory.Location = new System.Drawing.Point(2, 23);
            this.lookUpCategory.Name = "lookUpCategory";
            this.lookUpCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpCategory.Properties.NullText = "Tüm Kategoriler";
            this.lookUpCategory.Size = new System.Drawing.Size(196, 20);
            // 
            // groupControlBarcode
            // 
            this.groupControlBarcode.Controls.Add(this.txtBarcode);
            this.groupControlBarcode.Location = new System.Drawing.Point(270, 73);
            this.groupControlBarcode.Name = "groupControlBarcode";
            this.groupControlBarcode.Size = new System.Drawing.Size(200, 52);
            this.groupControlBarcode.Text = "Barkod";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(2, 23);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(196, 20);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(474, 25);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // 
            // groupControlList
            // 
            this.groupControlList.Controls.Add(this.gridControlLiveStock);
            this.groupControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Text = "Canlı Stok";
            // 
            // gridControlLiveStock
            // 
            this.gridControlLiveStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLiveStock.MainView = this.gridViewLiveStock;
            this.gridControlLiveStock.Name = "gridControlLiveStock";
            this.gridControlLiveStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiveStock});
            // 
            // gridViewLiveStock
            // 
            this.gridViewLiveStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Barkod", FieldName = "Barcode", VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Ürün Adı", FieldName = "ProductName", VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Birim", FieldName = "UnitDefinitionName", VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Stok", FieldName = "StockState", VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Alış Fiyatı", FieldName = "PurchasePrice", VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Satış Fiyatı", FieldName = "Price1", VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Alış Tutarı", FieldName = "PurchasePriceTotal", VisibleIndex = 6, Summary = { { DevExpress.Data.SummaryItemType.Sum, "PurchasePriceTotal", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Satış Tutarı", FieldName = "Price1Total", VisibleIndex = 7, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Price1Total", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Kar", FieldName = "ProfitAndLoss", VisibleIndex = 8, Summary = { { DevExpress.Data.SummaryItemType.Sum, "ProfitAndLoss", "{0:n2}" } } }});
            this.gridViewLiveStock.GridControl = this.gridControlLiveStock;
            this.gridViewLiveStock.Name = "gridViewLiveStock";
            // 
            // FrmLiveStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.groupControlList);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmLiveStock";
            this.Text = "Canlı Stok";
            this.Load += new System.EventHandler(this.FrmLiveStock_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLiveStock_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLiveStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveStock)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControlCategory.ResumeLayout(false);
            this.groupControlBarcode.ResumeLayout(false);
            this.groupControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private DevExpress.XtraEditors.CheckEdit checkDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.GroupControl groupControlCategory;
        private DevExpress.XtraEditors.LookUpEdit lookUpCategory;
        private DevExpress.XtraEditors.GroupControl groupControlBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControlList;
        private DevExpress.XtraGrid.GridControl gridControlLiveStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveStock;
    }
}
