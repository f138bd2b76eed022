using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.Safe
{
    partial class FrmSafeTotals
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
            this.pnlFilter = new GroupControl();
            this.dateStartDate = new DateEdit();
            this.dateFinishDate = new DateEdit();
            this.label1 = new Label();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.gridControlTotals = new DevExpress.XtraGrid.GridControl();
            this.gridViewTotals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label1, this.dateStartDate, this.dateFinishDate, this.pnlBranchAndUser, this.pnlButton });
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(800, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // label1
            this.label1.Location = new Point(8, 33);
            this.label1.Text = "Tarih";
            // dateStartDate
            this.dateStartDate.Location = new Point(110, 30);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new Size(100, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new Point(110, 58);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new Size(100, 20);
            // pnlBranchAndUser
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Location = new Point(225, 22);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.Size = new Size(293, 77);
            // pnlButton
            this.pnlButton.Location = new Point(530, 22);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // gridControlTotals
            this.gridControlTotals.Dock = DockStyle.Fill;
            this.gridControlTotals.MainView = this.gridViewTotals;
            this.gridControlTotals.Name = "gridControlTotals";
            // gridViewTotals
            this.gridViewTotals.Columns.AddVisible("Name", "Kalem");
            this.gridViewTotals.Columns.AddVisible("Total", "Tutar");
            this.gridViewTotals.GridControl = this.gridControlTotals;
            this.gridViewTotals.Name = "gridViewTotals";
            this.gridViewTotals.OptionsBehavior.Editable = false;
            this.gridViewTotals.OptionsView.ShowGroupPanel = false;
            // FrmSafeTotals
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.gridControlTotals);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmSafeTotals";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Genel Toplamlar";
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl pnlFilter;
        private DateEdit dateStartDate;
        private DateEdit dateFinishDate;
        private Label label1;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraGrid.GridControl gridControlTotals;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTotals;
    }
}
