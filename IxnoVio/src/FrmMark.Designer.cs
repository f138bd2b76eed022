namespace IxnoVio
{
    partial class FrmMark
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
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlMark = new DevExpress.XtraGrid.GridControl();
            gridViewMark = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // groupControl1
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(txtName);
            groupControl1.Controls.Add(btnNew);
            groupControl1.Controls.Add(btnSave);
            groupControl1.Controls.Add(btnDelete);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(600, 72);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Marka Bilgileri";
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(10, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Marka Adı";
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
            // btnDelete
            btnDelete.Location = new System.Drawing.Point(502, 28);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(80, 36);
            btnDelete.TabIndex = 3;
            btnDelete.Text = "Sil";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // gridControlMark
            gridControlMark.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlMark.Location = new System.Drawing.Point(0, 72);
            gridControlMark.MainView = gridViewMark;
            gridControlMark.Name = "gridControlMark";
            gridControlMark.Size = new System.Drawing.Size(600, 338);
            gridControlMark.TabIndex = 1;
            gridControlMark.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMark});
            // gridViewMark
            gridViewMark.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colName});
            gridViewMark.GridControl = gridControlMark;
            gridViewMark.Name = "gridViewMark";
            gridViewMark.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewMark_FocusedRowChanged);
            gridViewMark.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewMark_RowClick);
            // colName
            colName.Caption = "Marka Adı";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 400;
            // FrmMark
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 410);
            Controls.Add(gridControlMark);
            Controls.Add(groupControl1);
            Name = "FrmMark";
            Text = "Markalar";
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
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlMark;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMark;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
