using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmEmployeeExtra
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
            this.gridControlExtra = new DevExpress.XtraGrid.GridControl();
            this.gridViewExtra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTop = new PanelControl();
            this.ucSelectEmployee1 = new UcSelectEmployee();
            this.label1 = new LabelControl();
            this.dateStartDate = new DateEdit();
            this.label2 = new LabelControl();
            this.dateFinishDate = new DateEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtra)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Controls.AddRange(new Control[] { this.ucSelectEmployee1, this.label1, this.dateStartDate, this.label2, this.dateFinishDate, this.pnlButton });
            // gridControlExtra
            this.gridControlExtra.Dock = DockStyle.Fill;
            this.gridControlExtra.MainView = this.gridViewExtra;
            this.gridControlExtra.Name = "gridControlExtra";
            this.gridControlExtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewExtra });
            // gridViewExtra
            this.gridViewExtra.GridControl = this.gridControlExtra;
            this.gridViewExtra.Name = "gridViewExtra";
            this.gridViewExtra.OptionsBehavior.Editable = false;
            this.gridViewExtra.OptionsView.ShowFooter = true;
            // pnlTop
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(984, 104);
            // ucSelectEmployee1
            this.ucSelectEmployee1.Location = new Point(10, 8);
            this.ucSelectEmployee1.Name = "ucSelectEmployee1";
            this.ucSelectEmployee1.Size = new Size(250, 45);
            this.label1.Location = new Point(10, 62);
            this.label1.Text = "Başlangıç";
            // dateStartDate
            this.dateStartDate.Location = new Point(10, 78);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new Size(120, 20);
            this.label2.Location = new Point(140, 62);
            this.label2.Text = "Bitiş";
            // dateFinishDate
            this.dateFinishDate.Location = new Point(140, 78);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new Size(120, 20);
            // pnlButton
            this.pnlButton.Location = new Point(270, 2);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // FrmEmployeeExtra
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.AddRange(new Control[] { this.gridControlExtra, this.pnlTop });
            this.Load += new System.EventHandler(this.FrmEmployeeExtra_Load);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmEmployeeExtra";
            this.Text = "Personel Extre";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtra)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlExtra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExtra;
        private PanelControl pnlTop;
        private UcSelectEmployee ucSelectEmployee1;
        private LabelControl label1;
        private DateEdit dateStartDate;
        private LabelControl label2;
        private DateEdit dateFinishDate;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
    }
}
