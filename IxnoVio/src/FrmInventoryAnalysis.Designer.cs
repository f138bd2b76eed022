namespace IxnoVio
{
    partial class FrmInventoryAnalysis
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
            this.checkDate = new DevExpress.XtraEditors.CheckEdit();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControlMonth = new DevExpress.XtraEditors.GroupControl();
            this.lookUpMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlInventoryAnalysis = new DevExpress.XtraGrid.GridControl();
            this.gridViewInventoryAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventoryAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventoryAnalysis)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControlMonth.SuspendLayout();
            this.groupControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.checkDate);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.groupControlMonth);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // 
            // checkDate
            // 
            this.checkDate.Location = new System.Drawing.Point(2, 103);
            this.checkDate.Name = "checkDate";
            this.checkDate.Properties.Caption = "Tarih Aralığı";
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
            // groupControlMonth
            // 
            this.groupControlMonth.Controls.Add(this.lookUpMonth);
            this.groupControlMonth.Location = new System.Drawing.Point(2, 23);
            this.groupControlMonth.Name = "groupControlMonth";
            this.groupControlMonth.Size = new System.Drawing.Size(264, 48);
            this.groupControlMonth.Text = "Ay";
            // 
            // lookUpMonth
            // 
            this.lookUpMonth.Location = new System.Drawing.Point(2, 23);
            this.lookUpMonth.Name = "lookUpMonth";
            this.lookUpMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpMonth.Properties.NullText = "Ay Seçiniz";
            this.lookUpMonth.Size = new System.Drawing.Size(260, 20);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(270, 25);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // 
            // groupControlList
            // 
            this.groupControlList.Controls.Add(this.gridControlInventoryAnalysis);
            this.groupControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Text = "Stok Analizi";
            // 
            // gridControlInventoryAnalysis
            // 
            this.gridControlInventoryAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInventoryAnalysis.MainView = this.gridViewInventoryAnalysis;
            this.gridControlInventoryAnalysis.Name = "gridControlInventoryAnalysis";
            this.gridControlInventoryAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInventoryAnalysis});
            // 
            // gridViewInventoryAnalysis
            // 
            this.gridViewInventoryAnalysis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Stok Kodu", FieldName = "Code", VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Ürün Adı", FieldName = "ProductName", VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Kategori", FieldName = "CategoryName", VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Marka", FieldName = "MarkName", VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Satış Miktarı", FieldName = "SaleAmount", VisibleIndex = 4, Summary = { { DevExpress.Data.SummaryItemType.Sum, "SaleAmount", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Satış Tutarı", FieldName = "SaleTotal", VisibleIndex = 5, Summary = { { DevExpress.Data.SummaryItemType.Sum, "SaleTotal", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "İade Miktarı", FieldName = "ReturnAmount", VisibleIndex = 6, Summary = { { DevExpress.Data.SummaryItemType.Sum, "ReturnAmount", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "İade Tutarı", FieldName = "ReturnTotal", VisibleIndex = 7, Summary = { { DevExpress.Data.SummaryItemType.Sum, "ReturnTotal", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Alış Miktarı", FieldName = "BuyAmount", VisibleIndex = 8, Summary = { { DevExpress.Data.SummaryItemType.Sum, "BuyAmount", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Alış Tutarı", FieldName = "BuyTotal", VisibleIndex = 9, Summary = { { DevExpress.Data.SummaryItemType.Sum, "BuyTotal", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Kar", FieldName = "Profit", VisibleIndex = 10, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Profit", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Canlı Stok", FieldName = "LiveStock", VisibleIndex = 11 }});
            this.gridViewInventoryAnalysis.GridControl = this.gridControlInventoryAnalysis;
            this.gridViewInventoryAnalysis.Name = "gridViewInventoryAnalysis";
            // 
            // FrmInventoryAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.groupControlList);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmInventoryAnalysis";
            this.Text = "Stok Analizi";
            this.Load += new System.EventHandler(this.FrmInventoryAnalysis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInventoryAnalysis_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventoryAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventoryAnalysis)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControlMonth.ResumeLayout(false);
            this.groupControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private DevExpress.XtraEditors.CheckEdit checkDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.GroupControl groupControlMonth;
        private DevExpress.XtraEditors.LookUpEdit lookUpMonth;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControlList;
        private DevExpress.XtraGrid.GridControl gridControlInventoryAnalysis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInventoryAnalysis;
    }
}
