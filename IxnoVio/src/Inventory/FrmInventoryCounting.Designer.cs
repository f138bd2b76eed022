namespace IxnoVio.Inventory
{
    partial class FrmInventoryCounting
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
            this.pnlTop = new DevExpress.XtraEditors.GroupControl();
            this.labelBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelCounted = new DevExpress.XtraEditors.LabelControl();
            this.spinCounted = new DevExpress.XtraEditors.SpinEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCounting = new DevExpress.XtraGrid.GridControl();
            this.gridViewCounting = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCounting)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.groupControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.labelBarcode);
            this.pnlTop.Controls.Add(this.txtBarcode);
            this.pnlTop.Controls.Add(this.labelCounted);
            this.pnlTop.Controls.Add(this.spinCounted);
            this.pnlTop.Controls.Add(this.btnAdd);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 75);
            this.pnlTop.Text = "Ürün Okut";
            // 
            // labelBarcode
            // 
            this.labelBarcode.Location = new System.Drawing.Point(8, 33);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Text = "Barkod";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(60, 30);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(200, 20);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // labelCounted
            // 
            this.labelCounted.Location = new System.Drawing.Point(270, 33);
            this.labelCounted.Name = "labelCounted";
            this.labelCounted.Text = "Miktar";
            // 
            // spinCounted
            // 
            this.spinCounted.Location = new System.Drawing.Point(320, 30);
            this.spinCounted.Name = "spinCounted";
            this.spinCounted.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCounted.Size = new System.Drawing.Size(80, 20);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(410, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 45);
            this.btnAdd.Text = "Ekle";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(525, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 45);
            this.btnDelete.Text = "Satırı Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(640, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 45);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControlList
            // 
            this.groupControlList.Controls.Add(this.gridControlCounting);
            this.groupControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Text = "Sayım Listesi";
            // 
            // gridControlCounting
            // 
            this.gridControlCounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCounting.MainView = this.gridViewCounting;
            this.gridControlCounting.Name = "gridControlCounting";
            this.gridControlCounting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCounting});
            // 
            // gridViewCounting
            // 
            this.gridViewCounting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Barkod", FieldName = "Barcode", VisibleIndex = 0, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Ürün Adı", FieldName = "ProductName", VisibleIndex = 1, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Birim", FieldName = "UnitName", VisibleIndex = 2, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Canlı Stok", FieldName = "LiveStock", VisibleIndex = 3, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Sayılan", FieldName = "Counted", VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Fark", FieldName = "Difference", VisibleIndex = 5, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Tutar", FieldName = "Amount", VisibleIndex = 6, OptionsColumn = { AllowEdit = false }, Summary = { { DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:n2}" } } }});
            this.gridViewCounting.GridControl = this.gridControlCounting;
            this.gridViewCounting.Name = "gridViewCounting";
            this.gridViewCounting.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewCounting_CellValueChanged);
            // 
            // FrmInventoryCounting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.groupControlList);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmInventoryCounting";
            this.Text = "Stok Sayımı";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCounting)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.groupControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl pnlTop;
        private DevExpress.XtraEditors.LabelControl labelBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelCounted;
        private DevExpress.XtraEditors.SpinEdit spinCounted;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl groupControlList;
        private DevExpress.XtraGrid.GridControl gridControlCounting;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCounting;
    }
}
