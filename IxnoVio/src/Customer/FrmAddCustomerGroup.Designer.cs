using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmAddCustomerGroup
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
            this.pnlTop = new PanelControl();
            this.labelName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlGroup = new DevExpress.XtraGrid.GridControl();
            this.gridViewGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGroup)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // pnlTop
            this.pnlTop.Controls.Add(this.labelName);
            this.pnlTop.Controls.Add(this.txtName);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(480, 88);
            // labelName
            this.labelName.Location = new Point(10, 14);
            this.labelName.Text = "Grup Adı";
            // txtName
            this.txtName.Location = new Point(70, 11);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 100;
            this.txtName.Size = new Size(300, 20);
            // btnSave
            this.btnSave.Location = new Point(270, 42);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnNew
            this.btnNew.Location = new Point(70, 42);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(90, 36);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnDelete
            this.btnDelete.Location = new Point(170, 42);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 36);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // gridControlGroup
            this.gridControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGroup.MainView = this.gridViewGroup;
            this.gridControlGroup.Name = "gridControlGroup";
            this.gridControlGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGroup});
            // gridViewGroup
            this.gridViewGroup.GridControl = this.gridControlGroup;
            this.gridViewGroup.Name = "gridViewGroup";
            this.gridViewGroup.OptionsBehavior.Editable = false;
            this.gridViewGroup.DoubleClick += new System.EventHandler(this.gridViewGroup_DoubleClick);
            // FrmAddCustomerGroup
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(480, 420);
            this.Controls.Add(this.gridControlGroup);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmAddCustomerGroup";
            this.Text = "Cari Grubu";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGroup)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PanelControl pnlTop;
        private LabelControl labelName;
        private TextEdit txtName;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGroup;
    }
}
