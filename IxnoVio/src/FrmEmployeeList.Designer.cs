using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmEmployeeList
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
            this.gridControlEmployee = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmployee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTop = new PanelControl();
            this.btnNew = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnSalary = new SimpleButton();
            this.btnPermit = new SimpleButton();
            this.btnExtra = new SimpleButton();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployee)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Controls.AddRange(new Control[] { this.btnNew, this.btnEdit, this.btnDelete, this.btnSalary, this.btnPermit, this.btnExtra, this.pnlButton });
            // gridControlEmployee
            this.gridControlEmployee.Dock = DockStyle.Fill;
            this.gridControlEmployee.MainView = this.gridViewEmployee;
            this.gridControlEmployee.Name = "gridControlEmployee";
            this.gridControlEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewEmployee });
            // gridViewEmployee
            this.gridViewEmployee.GridControl = this.gridControlEmployee;
            this.gridViewEmployee.Name = "gridViewEmployee";
            this.gridViewEmployee.OptionsBehavior.Editable = false;
            this.gridViewEmployee.OptionsView.ShowFooter = true;
            this.gridViewEmployee.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // pnlTop
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(984, 104);
            // btnNew
            this.btnNew.Location = new Point(10, 6);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(110, 45);
            this.btnNew.Text = "Yeni Personel";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnEdit
            this.btnEdit.Location = new Point(126, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(110, 45);
            this.btnEdit.Text = "Düzenle";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // btnDelete
            this.btnDelete.Location = new Point(242, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(110, 45);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnSalary
            this.btnSalary.Location = new Point(10, 54);
            this.btnSalary.Name = "btnSalary";
            this.btnSalary.Size = new Size(110, 45);
            this.btnSalary.Text = "Maaş Girişi";
            this.btnSalary.Click += new System.EventHandler(this.btnSalary_Click);
            // btnPermit
            this.btnPermit.Location = new Point(126, 54);
            this.btnPermit.Name = "btnPermit";
            this.btnPermit.Size = new Size(110, 45);
            this.btnPermit.Text = "İzin İşlemleri";
            this.btnPermit.Click += new System.EventHandler(this.btnPermit_Click);
            // btnExtra
            this.btnExtra.Location = new Point(242, 54);
            this.btnExtra.Name = "btnExtra";
            this.btnExtra.Size = new Size(110, 45);
            this.btnExtra.Text = "Personel Extre";
            this.btnExtra.Click += new System.EventHandler(this.btnExtra_Click);
            // pnlButton
            this.pnlButton.Location = new Point(360, 2);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // FrmEmployeeList
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.AddRange(new Control[] { this.gridControlEmployee, this.pnlTop });
            this.Name = "FrmEmployeeList";
            this.Text = "Personel Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployee)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmployee;
        private PanelControl pnlTop;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private SimpleButton btnSalary;
        private SimpleButton btnPermit;
        private SimpleButton btnExtra;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
    }
}
