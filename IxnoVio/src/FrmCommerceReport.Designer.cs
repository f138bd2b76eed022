namespace IxnoVio
{
    partial class FrmCommerceReport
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
            this.components = new System.ComponentModel.Container();
            this.pnlFilter = new DevExpress.XtraEditors.GroupControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpTransactionName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpRoute = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCommerce = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewCommerceReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommerce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommerceReport)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.Add(this.pnlCustomer);
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.labelControl2);
            this.pnlFilter.Controls.Add(this.lookUpTransactionName);
            this.pnlFilter.Controls.Add(this.labelControl3);
            this.pnlFilter.Controls.Add(this.lookUpCurrency);
            this.pnlFilter.Controls.Add(this.labelControl4);
            this.pnlFilter.Controls.Add(this.lookUpRoute);
            this.pnlFilter.Controls.Add(this.labelCategory);
            this.pnlFilter.Controls.Add(this.lookUpCategory);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1130, 134);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new System.Drawing.Point(2, 23);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(293, 77);
            // pnlBranchAndUser
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Location = new System.Drawing.Point(296, 23);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.Size = new System.Drawing.Size(293, 77);
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(5, 109);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tarih Aralığı";
            // dateStartDate
            this.dateStartDate.Location = new System.Drawing.Point(83, 106);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(100, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new System.Drawing.Point(193, 106);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new System.Drawing.Size(100, 20);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(596, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "İşlem Türü";
            // lookUpTransactionName
            this.lookUpTransactionName.Location = new System.Drawing.Point(670, 30);
            this.lookUpTransactionName.Name = "lookUpTransactionName";
            this.lookUpTransactionName.Properties.NullText = "Tüm İşlemler";
            this.lookUpTransactionName.Size = new System.Drawing.Size(180, 20);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(596, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Para Birimi";
            // lookUpCurrency
            this.lookUpCurrency.Location = new System.Drawing.Point(670, 56);
            this.lookUpCurrency.Name = "lookUpCurrency";
            this.lookUpCurrency.Size = new System.Drawing.Size(180, 20);
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(596, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Rut";
            // lookUpRoute
            this.lookUpRoute.Location = new System.Drawing.Point(670, 82);
            this.lookUpRoute.Name = "lookUpRoute";
            this.lookUpRoute.Properties.NullText = "Tüm Rutlar";
            this.lookUpRoute.Size = new System.Drawing.Size(180, 20);
            // labelCategory
            this.labelCategory.Location = new System.Drawing.Point(596, 111);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Text = "Kategori";
            // lookUpCategory
            this.lookUpCategory.Location = new System.Drawing.Point(670, 108);
            this.lookUpCategory.Name = "lookUpCategory";
            this.lookUpCategory.Properties.NullText = "Tüm Kategoriler";
            this.lookUpCategory.Size = new System.Drawing.Size(180, 20);
            // pnlButton
            this.pnlButton.Location = new System.Drawing.Point(856, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // groupControl2
            this.groupControl2.Controls.Add(this.gridControlCommerce);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "İşlemler";
            // gridControlCommerce
            this.gridControlCommerce.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlCommerce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCommerce.MainView = this.gridViewCommerceReport;
            this.gridControlCommerce.Name = "gridControlCommerce";
            this.gridControlCommerce.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCommerceReport});
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.printToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // editToolStripMenuItem
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Düzenle";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // printToolStripMenuItem
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Belgeyi Yazdır";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // deleteToolStripMenuItem
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Sil";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // gridViewCommerceReport
            this.gridViewCommerceReport.GridControl = this.gridControlCommerce;
            this.gridViewCommerceReport.Name = "gridViewCommerceReport";
            this.gridViewCommerceReport.DoubleClick += new System.EventHandler(this.editToolStripMenuItem_Click);
            // FrmCommerceReport
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 561);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmCommerceReport";
            this.Text = "Rapor";
            this.Load += new System.EventHandler(this.FrmCommerceReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommerce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommerceReport)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpTransactionName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookUpCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpRoute;
        private DevExpress.XtraEditors.LabelControl labelCategory;
        private DevExpress.XtraEditors.LookUpEdit lookUpCategory;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlCommerce;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCommerceReport;
    }
}
