namespace IxnoVio.Customer
{
    partial class FrmMostSoldCustomer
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
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlMostSold = new DevExpress.XtraGrid.GridControl();
            this.gridViewMostSold = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMostSold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMostSold)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.Add(this.radioGroupType);
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.labelControl1);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // radioGroupType
            this.radioGroupType.EditValue = 1;
            this.radioGroupType.Location = new System.Drawing.Point(5, 26);
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "En Çok Satış Yapılan"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "En Çok Alış Yapılan")});
            this.radioGroupType.Size = new System.Drawing.Size(180, 60);
            // pnlBranchAndUser
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Location = new System.Drawing.Point(190, 23);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.Size = new System.Drawing.Size(293, 77);
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(5, 107);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tarih Aralığı";
            // dateStartDate
            this.dateStartDate.Location = new System.Drawing.Point(83, 104);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(100, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new System.Drawing.Point(193, 104);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new System.Drawing.Size(100, 20);
            // pnlButton
            this.pnlButton.Location = new System.Drawing.Point(490, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // groupControl2
            this.groupControl2.Controls.Add(this.gridControlMostSold);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Cariler";
            // gridControlMostSold
            this.gridControlMostSold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMostSold.MainView = this.gridViewMostSold;
            this.gridControlMostSold.Name = "gridControlMostSold";
            this.gridControlMostSold.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMostSold});
            // gridViewMostSold
            this.gridViewMostSold.GridControl = this.gridControlMostSold;
            this.gridViewMostSold.Name = "gridViewMostSold";
            // FrmMostSoldCustomer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmMostSoldCustomer";
            this.Text = "En Çok Alış/Satış Yapan Cariler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMostSoldCustomer_FormClosing);
            this.Load += new System.EventHandler(this.FrmMostSoldCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMostSold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMostSold)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlMostSold;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMostSold;
    }
}
