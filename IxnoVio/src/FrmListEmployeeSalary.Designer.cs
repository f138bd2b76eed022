using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmListEmployeeSalary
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
            this.gridControlSalary = new DevExpress.XtraGrid.GridControl();
            this.gridViewSalary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTop = new PanelControl();
            this.ucSelectEmployee1 = new UcSelectEmployee();
            this.btnNew = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSalary)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Controls.AddRange(new Control[] { this.ucSelectEmployee1, this.btnNew, this.btnEdit, this.btnDelete, this.pnlButton });
            // gridControlSalary
            this.gridControlSalary.Dock = DockStyle.Fill;
            this.gridControlSalary.MainView = this.gridViewSalary;
            this.gridControlSalary.Name = "gridControlSalary";
            this.gridControlSalary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSalary });
            // gridViewSalary
            this.gridViewSalary.GridControl = this.gridControlSalary;
            this.gridViewSalary.Name = "gridViewSalary";
            this.gridViewSalary.OptionsBehavior.Editable = false;
            this.gridViewSalary.OptionsView.ShowFooter = true;
            this.gridViewSalary.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // pnlTop
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(984, 104);
            // ucSelectEmployee1
            this.ucSelectEmployee1.Location = new Point(10, 8);
            this.ucSelectEmployee1.Name = "ucSelectEmployee1";
            this.ucSelectEmployee1.Size = new Size(250, 45);
            // btnNew
            this.btnNew.Location = new Point(10, 54);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(80, 45);
            this.btnNew.Text = "Maaş Girişi";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnEdit
            this.btnEdit.Location = new Point(95, 54);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 45);
            this.btnEdit.Text = "Düzenle";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // btnDelete
            this.btnDelete.Location = new Point(180, 54);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 45);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // pnlButton
            this.pnlButton.Location = new Point(270, 2);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // FrmListEmployeeSalary
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.AddRange(new Control[] { this.gridControlSalary, this.pnlTop });
            this.Name = "FrmListEmployeeSalary";
            this.Text = "Maaş Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSalary)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlSalary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSalary;
        private PanelControl pnlTop;
        private UcSelectEmployee ucSelectEmployee1;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
    }
}
