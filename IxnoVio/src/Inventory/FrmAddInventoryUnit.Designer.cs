namespace IxnoVio.Inventory
{
    partial class FrmAddInventoryUnit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            gridControlUnit = new DevExpress.XtraGrid.GridControl();
            gridViewUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // groupControl1
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(txtName);
            groupControl1.Controls.Add(btnNew);
            groupControl1.Controls.Add(btnSave);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(520, 72);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Birim Bilgileri";
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(10, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Birim Adı";
            // txtName
            txtName.Location = new System.Drawing.Point(80, 35);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(220, 20);
            txtName.TabIndex = 0;
            // btnNew
            btnNew.Location = new System.Drawing.Point(310, 28);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(80, 36);
            btnNew.TabIndex = 1;
            btnNew.Text = "Yeni";
            btnNew.Click += new System.EventHandler(btnNew_Click);
            // btnSave
            btnSave.Location = new System.Drawing.Point(396, 28);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 2;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // gridControlUnit
            gridControlUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlUnit.Location = new System.Drawing.Point(0, 72);
            gridControlUnit.MainView = gridViewUnit;
            gridControlUnit.Name = "gridControlUnit";
            gridControlUnit.Size = new System.Drawing.Size(520, 338);
            gridControlUnit.TabIndex = 1;
            gridControlUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewUnit});
            // gridViewUnit
            gridViewUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colName});
            gridViewUnit.GridControl = gridControlUnit;
            gridViewUnit.Name = "gridViewUnit";
            gridViewUnit.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewUnit_FocusedRowChanged);
            gridViewUnit.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewUnit_RowClick);
            // colName
            colName.Caption = "Birim Adı";
            colName.FieldName = "UnitDefinitionName";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 400;
            // FrmAddInventoryUnit
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(520, 410);
            Controls.Add(gridControlUnit);
            Controls.Add(groupControl1);
            Name = "FrmAddInventoryUnit";
            Text = "Birimler";
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridControlUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
