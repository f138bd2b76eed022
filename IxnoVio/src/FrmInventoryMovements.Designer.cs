namespace IxnoVio
{
    partial class FrmInventoryMovements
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
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControlInventory = new DevExpress.XtraEditors.GroupControl();
            this.searchLookUpInventory = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.groupControlBranch = new DevExpress.XtraEditors.GroupControl();
            this.lookUpBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlInventoryMovements = new DevExpress.XtraGrid.GridControl();
            this.gridViewInventoryMovements = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventoryMovements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventoryMovements)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControlInventory.SuspendLayout();
            this.groupControlBranch.SuspendLayout();
            this.groupControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.labelDate);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.groupControlInventory);
            this.pnlFilter.Controls.Add(this.groupControlBranch);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(5, 106);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "Tarih Aralığı";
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
            // groupControlInventory
            // 
            this.groupControlInventory.Controls.Add(this.searchLookUpInventory);
            this.groupControlInventory.Location = new System.Drawing.Point(2, 23);
            this.groupControlInventory.Name = "groupControlInventory";
            this.groupControlInventory.Size = new System.Drawing.Size(264, 48);
            this.groupControlInventory.Text = "Ürün";
            // 
            // searchLookUpInventory
            // 
            this.searchLookUpInventory.Location = new System.Drawing.Point(2, 23);
            this.searchLookUpInventory.Name = "searchLookUpInventory";
            this.searchLookUpInventory.Size = new System.Drawing.Size(260, 20);
            // 
            // groupControlBranch
            // 
            this.groupControlBranch.Controls.Add(this.lookUpBranch);
            this.groupControlBranch.Location = new System.Drawing.Point(270, 23);
            this.groupControlBranch.Name = "groupControlBranch";
            this.groupControlBranch.Size = new System.Drawing.Size(200, 48);
            this.groupControlBranch.Text = "Şube";
            // 
            // lookUpBranch
            // 
            this.lookUpBranch.Location = new System.Drawing.Point(2, 23);
            this.lookUpBranch.Name = "lookUpBranch";
            this.lookUpBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpBranch.Properties.NullText = "Tüm Şubeler";
            this.lookUpBranch.Size = new System.Drawing.Size(196, 20);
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
            this.groupControlList.Controls.Add(this.gridControlInventoryMovements);
            this.groupControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Text = "Ürün Hareketleri";
            // 
            // gridControlInventoryMovements
            // 
            this.gridControlInventoryMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInventoryMovements.MainView = this.gridViewInventoryMovements;
            this.gridControlInventoryMovements.Name = "gridControlInventoryMovements";
            this.gridControlInventoryMovements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInventoryMovements});
            // 
            // gridViewInventoryMovements
            // 
            this.gridViewInventoryMovements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Tarih", FieldName = "TransactionDate", VisibleIndex = 0, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "d" } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "İşlem", FieldName = "TransactionEntityName", VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Cari", FieldName = "CustomerName", VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Barkod", FieldName = "Barcode", VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Birim", FieldName = "UnitDefinitionName", VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Miktar", FieldName = "Amount", VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Birim Fiyatı", FieldName = "UnitPrice", VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Toplam", FieldName = "Total", VisibleIndex = 7, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Ödeme", FieldName = "PaymentEntityName", VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Kullanıcı", FieldName = "UserName", VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Şube", FieldName = "BranchName", VisibleIndex = 10 }});
            this.gridViewInventoryMovements.GridControl = this.gridControlInventoryMovements;
            this.gridViewInventoryMovements.Name = "gridViewInventoryMovements";
            // 
            // FrmInventoryMovements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.groupControlList);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmInventoryMovements";
            this.Text = "Ürün Hareketleri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInventoryMovements_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventoryMovements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventoryMovements)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControlInventory.ResumeLayout(false);
            this.groupControlBranch.ResumeLayout(false);
            this.groupControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.GroupControl groupControlInventory;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpInventory;
        private DevExpress.XtraEditors.GroupControl groupControlBranch;
        private DevExpress.XtraEditors.LookUpEdit lookUpBranch;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControlList;
        private DevExpress.XtraGrid.GridControl gridControlInventoryMovements;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInventoryMovements;
    }
}
