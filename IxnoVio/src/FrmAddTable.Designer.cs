using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmAddTable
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
            this.pnlEdit = new PanelControl();
            this.lblFloor = new LabelControl();
            this.lookUpFloor = new LookUpEdit();
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlTable = new DevExpress.XtraGrid.GridControl();
            this.gridViewTable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFloorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTable)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.AddRange(new Control[] { this.lblFloor, this.lookUpFloor, this.lblName, this.txtName, this.btnSave, this.btnNew, this.btnDelete });
            this.pnlEdit.Dock = DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(420, 118);
            // 
            // lblFloor
            // 
            this.lblFloor.Location = new Point(10, 15);
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.Text = "Kat";
            // 
            // lookUpFloor
            // 
            this.lookUpFloor.Location = new Point(80, 12);
            this.lookUpFloor.Name = "lookUpFloor";
            this.lookUpFloor.Size = new Size(320, 20);
            // 
            // lblName
            // 
            this.lblName.Location = new Point(10, 43);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Masa Adı";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(80, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(320, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(80, 72);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new Point(190, 72);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(100, 36);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(300, 72);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 36);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridControlTable
            // 
            this.gridControlTable.Dock = DockStyle.Fill;
            this.gridControlTable.MainView = this.gridViewTable;
            this.gridControlTable.Name = "gridControlTable";
            this.gridControlTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewTable });
            // 
            // gridViewTable
            // 
            this.gridViewTable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnFloorName, this.gridColumnName });
            this.gridViewTable.GridControl = this.gridControlTable;
            this.gridViewTable.Name = "gridViewTable";
            this.gridViewTable.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewTable_RowClick);
            // 
            // gridColumnFloorName
            // 
            this.gridColumnFloorName.Caption = "Kat";
            this.gridColumnFloorName.FieldName = "FloorName";
            this.gridColumnFloorName.Name = "gridColumnFloorName";
            this.gridColumnFloorName.Visible = true;
            this.gridColumnFloorName.VisibleIndex = 0;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Masa Adı";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            // 
            // FrmAddTable
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 440);
            this.Controls.Add(this.gridControlTable);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmAddTable";
            this.Text = "Masa Ekle";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTable)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEdit;
        private LabelControl lblFloor;
        private LookUpEdit lookUpFloor;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlTable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFloorName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
    }
}
