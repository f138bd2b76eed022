using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmAddFloor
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
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlFloor = new DevExpress.XtraGrid.GridControl();
            this.gridViewFloor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFloor)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.btnSave, this.btnNew, this.btnDelete });
            this.pnlEdit.Dock = DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(420, 90);
            // 
            // lblName
            // 
            this.lblName.Location = new Point(10, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Kat Adı";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(80, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(320, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(80, 44);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new Point(190, 44);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(100, 36);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(300, 44);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 36);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridControlFloor
            // 
            this.gridControlFloor.Dock = DockStyle.Fill;
            this.gridControlFloor.MainView = this.gridViewFloor;
            this.gridControlFloor.Name = "gridControlFloor";
            this.gridControlFloor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewFloor });
            // 
            // gridViewFloor
            // 
            this.gridViewFloor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnName });
            this.gridViewFloor.GridControl = this.gridControlFloor;
            this.gridViewFloor.Name = "gridViewFloor";
            this.gridViewFloor.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewFloor_RowClick);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Kat Adı";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // FrmAddFloor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 400);
            this.Controls.Add(this.gridControlFloor);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmAddFloor";
            this.Text = "Kat İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFloor)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEdit;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlFloor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFloor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
    }
}
