namespace IxnoVio.Customer
{
    partial class FrmAgingReport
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
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCustomerGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAging = new DevExpress.XtraGrid.GridControl();
            this.gridViewAging = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAging)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.Add(this.pnlCustomer);
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Controls.Add(this.lookUpCustomerGroup);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 130);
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
            // pnlButton
            this.pnlButton.Location = new System.Drawing.Point(596, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // groupControl2
            this.groupControl2.Controls.Add(this.gridControlAging);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Vadesi Geçen Bakiyeler";
            // gridControlAging
            this.gridControlAging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAging.MainView = this.gridViewAging;
            this.gridControlAging.Name = "gridControlAging";
            this.gridControlAging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAging});
            // gridViewAging
            this.gridViewAging.GridControl = this.gridControlAging;
            this.gridViewAging.Name = "gridViewAging";
            // FrmAgingReport
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmAgingReport";
            this.Text = "Yaşlandırma Raporu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAgingReport_FormClosing);
            this.Load += new System.EventHandler(this.FrmAgingReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAging)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpCustomerGroup;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlAging;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAging;
    }
}
