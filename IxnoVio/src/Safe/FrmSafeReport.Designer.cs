using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.Safe
{
    partial class FrmSafeReport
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
            this.lblTotal = new Label();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.gridControlSafeReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewSafeReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label1, this.dateStartDate, this.dateFinishDate, this.lblTotal, this.pnlBranchAndUser, this.pnlButton });
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(1000, 130);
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
            // lblTotal
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblTotal.Location = new Point(8, 100);
            this.lblTotal.Name = "lblTotal";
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
            // gridControlSafeReport
            this.gridControlSafeReport.Dock = DockStyle.Fill;
            this.gridControlSafeReport.MainView = this.gridViewSafeReport;
            this.gridControlSafeReport.Name = "gridControlSafeReport";
            // gridViewSafeReport
            this.gridViewSafeReport.Columns.AddVisible("TransDate", "Tarih");
            this.gridViewSafeReport.Columns.AddVisible("TransName", "İşlem");
            this.gridViewSafeReport.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewSafeReport.Columns.AddVisible("Debt", "Giriş");
            this.gridViewSafeReport.Columns.AddVisible("Receivable", "Çıkış");
            this.gridViewSafeReport.Columns.AddVisible("CurrencyName", "Döviz");
            this.gridViewSafeReport.Columns.AddVisible("BranchName", "Şube");
            this.gridViewSafeReport.Columns.AddVisible("UserName", "Kullanıcı");
            this.gridViewSafeReport.GridControl = this.gridControlSafeReport;
            this.gridViewSafeReport.Name = "gridViewSafeReport";
            this.gridViewSafeReport.OptionsBehavior.Editable = false;
            this.gridViewSafeReport.OptionsView.ShowFooter = true;
            this.gridViewSafeReport.OptionsView.ShowGroupPanel = false;
            // FrmSafeReport
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 550);
            this.Controls.Add(this.gridControlSafeReport);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmSafeReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Günlük Kasa Raporu";
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl pnlFilter;
        private DateEdit dateStartDate;
        private DateEdit dateFinishDate;
        private Label label1;
        private Label lblTotal;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraGrid.GridControl gridControlSafeReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSafeReport;
    }
}
