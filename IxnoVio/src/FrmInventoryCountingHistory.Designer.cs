namespace IxnoVio
{
    partial class FrmInventoryCountingHistory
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
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCountingHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewCountingHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCountingHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCountingHistory)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.checkDate);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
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
            this.checkDate.Properties.Caption = "Sayım Tarihi";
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
            this.groupControlList.Controls.Add(this.gridControlCountingHistory);
            this.groupControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Text = "Stok Sayım Raporu";
            // 
            // gridControlCountingHistory
            // 
            this.gridControlCountingHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCountingHistory.MainView = this.gridViewCountingHistory;
            this.gridControlCountingHistory.Name = "gridControlCountingHistory";
            this.gridControlCountingHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCountingHistory});
            // 
            // gridViewCountingHistory
            // 
            this.gridViewCountingHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Tarih", FieldName = "CreatedDate", VisibleIndex = 0, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "g" } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Stok Kodu", FieldName = "Code", VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Ürün Adı", FieldName = "ProductName", VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Barkod", FieldName = "Barcode", VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Birim", FieldName = "UnitName", VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Canlı Stok", FieldName = "LiveStock", VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Sayılan", FieldName = "Counted", VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Fark", FieldName = "Difference", VisibleIndex = 7, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Difference", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Tutar", FieldName = "Amount", VisibleIndex = 8, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Kullanıcı", FieldName = "UserName", VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Şube", FieldName = "BranchName", VisibleIndex = 10 }});
            this.gridViewCountingHistory.GridControl = this.gridControlCountingHistory;
            this.gridViewCountingHistory.Name = "gridViewCountingHistory";
            // 
            // FrmInventoryCountingHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.groupControlList);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmInventoryCountingHistory";
            this.Text = "Stok Sayım Raporu";
            this.Load += new System.EventHandler(this.FrmInventoryCountingHistory_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInventoryCountingHistory_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCountingHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCountingHistory)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private DevExpress.XtraEditors.CheckEdit checkDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControlList;
        private DevExpress.XtraGrid.GridControl gridControlCountingHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCountingHistory;
    }
}
