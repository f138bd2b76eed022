namespace IxnoVio.Inventory
{
    partial class FrmMostSold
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
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlMostSold = new DevExpress.XtraGrid.GridControl();
            this.gridViewMostSold = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMostSold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMostSold)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.labelDate);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.radioGroupType);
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
            // radioGroupType
            // 
            this.radioGroupType.Location = new System.Drawing.Point(270, 23);
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.EditValue = 1;
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "En Çok Satılan"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "En Çok Alınan")});
            this.radioGroupType.Size = new System.Drawing.Size(200, 48);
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
            this.groupControlList.Controls.Add(this.gridControlMostSold);
            this.groupControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Text = "En Çok Satılan/Alınan Ürünler";
            // 
            // gridControlMostSold
            // 
            this.gridControlMostSold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMostSold.MainView = this.gridViewMostSold;
            this.gridControlMostSold.Name = "gridControlMostSold";
            this.gridControlMostSold.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMostSold});
            // 
            // gridViewMostSold
            // 
            this.gridViewMostSold.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Stok Kodu", FieldName = "Code", VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Ürün Adı", FieldName = "ProductName", VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Kategori", FieldName = "CategoryName", VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "İşlem Sayısı", FieldName = "CommerceCount", VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Miktar", FieldName = "Amount", VisibleIndex = 4, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:n2}" } } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Tutar", FieldName = "Total", VisibleIndex = 5, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}" } } }});
            this.gridViewMostSold.GridControl = this.gridControlMostSold;
            this.gridViewMostSold.Name = "gridViewMostSold";
            // 
            // FrmMostSold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.groupControlList);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmMostSold";
            this.Text = "En Çok Satılan/Alınan Ürünler";
            this.Load += new System.EventHandler(this.FrmMostSold_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMostSold_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMostSold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMostSold)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControlList;
        private DevExpress.XtraGrid.GridControl gridControlMostSold;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMostSold;
    }
}
