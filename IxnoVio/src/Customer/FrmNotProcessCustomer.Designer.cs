namespace IxnoVio.Customer
{
    partial class FrmNotProcessCustomer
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpPlasiyer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCustomerGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCustomer = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomer)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Controls.Add(this.lookUpPlasiyer);
            this.pnlFilter.Controls.Add(this.labelControl2);
            this.pnlFilter.Controls.Add(this.lookUpCustomerGroup);
            this.pnlFilter.Controls.Add(this.labelControl3);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 126);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(5, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Plasiyer";
            // lookUpPlasiyer
            this.lookUpPlasiyer.Location = new System.Drawing.Point(83, 30);
            this.lookUpPlasiyer.Name = "lookUpPlasiyer";
            this.lookUpPlasiyer.Properties.NullText = "Tüm Plasiyerler";
            this.lookUpPlasiyer.Size = new System.Drawing.Size(210, 20);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(5, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Cari Grubu";
            // lookUpCustomerGroup
            this.lookUpCustomerGroup.Location = new System.Drawing.Point(83, 56);
            this.lookUpCustomerGroup.Name = "lookUpCustomerGroup";
            this.lookUpCustomerGroup.Properties.NullText = "Tüm Gruplar";
            this.lookUpCustomerGroup.Size = new System.Drawing.Size(210, 20);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(5, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Tarih Aralığı";
            // dateStartDate
            this.dateStartDate.Location = new System.Drawing.Point(83, 82);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(100, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new System.Drawing.Point(193, 82);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new System.Drawing.Size(100, 20);
            // pnlButton
            this.pnlButton.Location = new System.Drawing.Point(300, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // groupControl2
            this.groupControl2.Controls.Add(this.gridControlCustomer);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Dönemde İşlem Görmeyen Cariler";
            // gridControlCustomer
            this.gridControlCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustomer.MainView = this.gridViewCustomer;
            this.gridControlCustomer.Name = "gridControlCustomer";
            this.gridControlCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomer});
            // gridViewCustomer
            this.gridViewCustomer.GridControl = this.gridControlCustomer;
            this.gridViewCustomer.Name = "gridViewCustomer";
            // FrmNotProcessCustomer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmNotProcessCustomer";
            this.Text = "İşlem Görmeyen Cariler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNotProcessCustomer_FormClosing);
            this.Load += new System.EventHandler(this.FrmNotProcessCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomer)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpPlasiyer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpCustomerGroup;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomer;
    }
}
