namespace IxnoVio.Customer
{
    partial class FrmCustomerPaymentCollectionReport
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
            this.lookUpCustomerGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.checkPromiseDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCollection = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewCollection = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCollection)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.Add(this.pnlCustomer);
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Controls.Add(this.lookUpCustomerGroup);
            this.pnlFilter.Controls.Add(this.labelControl2);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.checkPromiseDate);
            this.pnlFilter.Controls.Add(this.checkDeleted);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 154);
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
            this.labelControl1.Location = new System.Drawing.Point(5, 107);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Cari Grubu";
            // lookUpCustomerGroup
            this.lookUpCustomerGroup.Location = new System.Drawing.Point(83, 104);
            this.lookUpCustomerGroup.Name = "lookUpCustomerGroup";
            this.lookUpCustomerGroup.Properties.NullText = "Tüm Gruplar";
            this.lookUpCustomerGroup.Size = new System.Drawing.Size(210, 20);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(5, 131);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Tarih Aralığı";
            // dateStartDate
            this.dateStartDate.Location = new System.Drawing.Point(83, 128);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(100, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new System.Drawing.Point(193, 128);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new System.Drawing.Size(100, 20);
            // checkPromiseDate
            this.checkPromiseDate.Location = new System.Drawing.Point(300, 104);
            this.checkPromiseDate.Name = "checkPromiseDate";
            this.checkPromiseDate.Properties.Caption = "Vade Tarihine Göre";
            this.checkPromiseDate.Size = new System.Drawing.Size(200, 20);
            // checkDeleted
            this.checkDeleted.Location = new System.Drawing.Point(300, 128);
            this.checkDeleted.Name = "checkDeleted";
            this.checkDeleted.Properties.Caption = "Silinen Kayıtlar";
            this.checkDeleted.Size = new System.Drawing.Size(200, 20);
            // pnlButton
            this.pnlButton.Location = new System.Drawing.Point(596, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // groupControl2
            this.groupControl2.Controls.Add(this.gridControlCollection);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Cari Hareketleri";
            // gridControlCollection
            this.gridControlCollection.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCollection.MainView = this.gridViewCollection;
            this.gridControlCollection.Name = "gridControlCollection";
            this.gridControlCollection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCollection});
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // deleteToolStripMenuItem
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Sil";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // gridViewCollection
            this.gridViewCollection.GridControl = this.gridControlCollection;
            this.gridViewCollection.Name = "gridViewCollection";
            // FrmCustomerPaymentCollectionReport
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmCustomerPaymentCollectionReport";
            this.Text = "Tahsilat/Ödeme Raporu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCustomerPaymentCollectionReport_FormClosing);
            this.Load += new System.EventHandler(this.FrmCustomerPaymentCollectionReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCollection)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpCustomerGroup;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.CheckEdit checkPromiseDate;
        private DevExpress.XtraEditors.CheckEdit checkDeleted;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlCollection;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCollection;
    }
}
