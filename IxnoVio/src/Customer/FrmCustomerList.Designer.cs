using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmCustomerList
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
            this.btnNew = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnExtract = new SimpleButton();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.gridControlCustomer = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomer)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // pnlTop
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Controls.Add(this.btnEdit);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.btnExtract);
            this.pnlTop.Controls.Add(this.pnlButton);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(984, 104);
            // btnNew
            this.btnNew.Location = new Point(10, 6);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(110, 45);
            this.btnNew.Text = "Yeni Cari";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnEdit
            this.btnEdit.Location = new Point(126, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(110, 45);
            this.btnEdit.Text = "Düzenle";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // btnDelete
            this.btnDelete.Location = new Point(10, 54);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(110, 45);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnExtract
            this.btnExtract.Location = new Point(126, 54);
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new Size(110, 45);
            this.btnExtract.Text = "Cari Ekstresi";
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // pnlButton
            this.pnlButton.Location = new Point(250, 2);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // gridControlCustomer
            this.gridControlCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustomer.MainView = this.gridViewCustomer;
            this.gridControlCustomer.Name = "gridControlCustomer";
            this.gridControlCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomer});
            // gridViewCustomer
            this.gridViewCustomer.GridControl = this.gridControlCustomer;
            this.gridViewCustomer.Name = "gridViewCustomer";
            this.gridViewCustomer.OptionsBehavior.Editable = false;
            this.gridViewCustomer.OptionsView.ShowFooter = true;
            this.gridViewCustomer.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // FrmCustomerList
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.gridControlCustomer);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmCustomerList";
            this.Text = "Cari Listesi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCustomerList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomer)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PanelControl pnlTop;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private SimpleButton btnExtract;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraGrid.GridControl gridControlCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomer;
    }
}
