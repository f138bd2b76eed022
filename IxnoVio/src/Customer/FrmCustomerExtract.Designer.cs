namespace IxnoVio.Customer
{
    partial class FrmCustomerExtract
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.checkDetail = new DevExpress.XtraEditors.CheckEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlExtract = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewExtract = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExtract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtract)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.Add(this.pnlCustomer);
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.checkDetail);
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
            // checkDetail
            this.checkDetail.Location = new System.Drawing.Point(302, 77);
            this.checkDetail.Name = "checkDetail";
            this.checkDetail.Properties.Caption = "Ürün Detaylı Yazdır";
            this.checkDetail.Size = new System.Drawing.Size(226, 20);
            // pnlButton
            this.pnlButton.Location = new System.Drawing.Point(540, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // groupControl2
            this.groupControl2.Controls.Add(this.gridControlExtract);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Cari Hareketleri";
            // gridControlExtract
            this.gridControlExtract.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlExtract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlExtract.MainView = this.gridViewExtract;
            this.gridControlExtract.Name = "gridControlExtract";
            this.gridControlExtract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExtract});
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // deleteToolStripMenuItem
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Sil";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // gridViewExtract
            this.gridViewExtract.GridControl = this.gridControlExtract;
            this.gridViewExtract.Name = "gridViewExtract";
            // FrmCustomerExtract
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmCustomerExtract";
            this.Text = "Cari Ekstresi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCustomerExtract_FormClosing);
            this.Load += new System.EventHandler(this.FrmCustomerExtract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExtract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtract)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.CheckEdit checkDetail;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlExtract;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExtract;
    }
}
