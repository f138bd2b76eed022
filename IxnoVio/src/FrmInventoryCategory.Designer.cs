namespace IxnoVio
{
    partial class FrmInventoryCategory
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
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lookUpParentCategory = new DevExpress.XtraEditors.LookUpEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            spinOrderNumber = new DevExpress.XtraEditors.SpinEdit();
            checkIsShowOnAddition = new DevExpress.XtraEditors.CheckEdit();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlCategory = new DevExpress.XtraGrid.GridControl();
            gridViewCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colParentCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsShowOnAddition = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // groupControl1
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(txtName);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(lookUpParentCategory);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(spinOrderNumber);
            groupControl1.Controls.Add(checkIsShowOnAddition);
            groupControl1.Controls.Add(btnNew);
            groupControl1.Controls.Add(btnSave);
            groupControl1.Controls.Add(btnDelete);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(640, 100);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Kategori Bilgileri";
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(10, 35);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Kategori Adı";
            // txtName
            txtName.Location = new System.Drawing.Point(90, 32);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(200, 20);
            txtName.TabIndex = 0;
            // labelControl2
            labelControl2.Location = new System.Drawing.Point(10, 67);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Üst Kategori";
            // lookUpParentCategory
            lookUpParentCategory.Location = new System.Drawing.Point(90, 64);
            lookUpParentCategory.Name = "lookUpParentCategory";
            lookUpParentCategory.Size = new System.Drawing.Size(200, 20);
            lookUpParentCategory.TabIndex = 1;
            // labelControl3
            labelControl3.Location = new System.Drawing.Point(305, 35);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Sıra No";
            // spinOrderNumber
            spinOrderNumber.Location = new System.Drawing.Point(355, 32);
            spinOrderNumber.Name = "spinOrderNumber";
            spinOrderNumber.Properties.IsFloatValue = false;
            spinOrderNumber.Size = new System.Drawing.Size(80, 20);
            spinOrderNumber.TabIndex = 2;
            // checkIsShowOnAddition
            checkIsShowOnAddition.Location = new System.Drawing.Point(303, 64);
            checkIsShowOnAddition.Name = "checkIsShowOnAddition";
            checkIsShowOnAddition.Properties.Caption = "Adisyonda Göster";
            checkIsShowOnAddition.Size = new System.Drawing.Size(132, 20);
            checkIsShowOnAddition.TabIndex = 3;
            // btnNew
            btnNew.Location = new System.Drawing.Point(450, 26);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(80, 30);
            btnNew.TabIndex = 4;
            btnNew.Text = "Yeni";
            btnNew.Click += new System.EventHandler(btnNew_Click);
            // btnSave
            btnSave.Location = new System.Drawing.Point(536, 26);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 5;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // btnDelete
            btnDelete.Location = new System.Drawing.Point(450, 62);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(80, 30);
            btnDelete.TabIndex = 6;
            btnDelete.Text = "Sil";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // gridControlCategory
            gridControlCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlCategory.Location = new System.Drawing.Point(0, 100);
            gridControlCategory.MainView = gridViewCategory;
            gridControlCategory.Name = "gridControlCategory";
            gridControlCategory.Size = new System.Drawing.Size(640, 340);
            gridControlCategory.TabIndex = 1;
            gridControlCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewCategory});
            // gridViewCategory
            gridViewCategory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colName,
            colParentCategoryName,
            colOrderNumber,
            colIsShowOnAddition});
            gridViewCategory.GridControl = gridControlCategory;
            gridViewCategory.Name = "gridViewCategory";
            gridViewCategory.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewCategory_FocusedRowChanged);
            gridViewCategory.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewCategory_RowClick);
            // colName
            colName.Caption = "Kategori Adı";
            colName.FieldName = "InventoryCategoryName";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 220;
            // colParentCategoryName
            colParentCategoryName.Caption = "Üst Kategori";
            colParentCategoryName.FieldName = "ParentCategoryName";
            colParentCategoryName.Name = "colParentCategoryName";
            colParentCategoryName.Visible = true;
            colParentCategoryName.VisibleIndex = 1;
            colParentCategoryName.Width = 200;
            // colOrderNumber
            colOrderNumber.Caption = "Sıra No";
            colOrderNumber.FieldName = "OrderNumber";
            colOrderNumber.Name = "colOrderNumber";
            colOrderNumber.Visible = true;
            colOrderNumber.VisibleIndex = 2;
            colOrderNumber.Width = 80;
            // colIsShowOnAddition
            colIsShowOnAddition.Caption = "Adisyonda Göster";
            colIsShowOnAddition.FieldName = "IsShowOnAddition";
            colIsShowOnAddition.Name = "colIsShowOnAddition";
            colIsShowOnAddition.Visible = true;
            colIsShowOnAddition.VisibleIndex = 3;
            colIsShowOnAddition.Width = 110;
            // FrmInventoryCategory
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 440);
            Controls.Add(gridControlCategory);
            Controls.Add(groupControl1);
            Name = "FrmInventoryCategory";
            Text = "Kategoriler";
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpParentCategory;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinOrderNumber;
        private DevExpress.XtraEditors.CheckEdit checkIsShowOnAddition;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colParentCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsShowOnAddition;
    }
}
