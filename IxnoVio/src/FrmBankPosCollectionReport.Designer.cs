using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmBankPosCollectionReport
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
            this.lookUpPos = new LookUpEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.gridControlPosReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label1, this.dateStartDate, this.dateFinishDate, this.label2, this.lookUpPos, this.pnlButton });
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(900, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // label1, label2
            this.label1.Location = new Point(8, 33);
            this.label1.Text = "Tarih";
            this.label2.Location = new Point(8, 61);
            this.label2.Text = "Pos";
            // dateStartDate
            this.dateStartDate.Location = new Point(110, 30);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new Size(110, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new Point(230, 30);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new Size(110, 20);
            // lookUpPos
            this.lookUpPos.Location = new Point(110, 58);
            this.lookUpPos.Name = "lookUpPos";
            this.lookUpPos.Properties.NullText = "Tüm Poslar";
            this.lookUpPos.Properties.PopupWidth = 500;
            this.lookUpPos.Size = new Size(230, 20);
            // pnlButton
            this.pnlButton.Location = new Point(360, 22);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // gridControlPosReport
            this.gridControlPosReport.Dock = DockStyle.Fill;
            this.gridControlPosReport.MainView = this.gridViewPosReport;
            this.gridControlPosReport.Name = "gridControlPosReport";
            // gridViewPosReport
            this.gridViewPosReport.Columns.AddVisible("TransactionDate", "Tarih");
            this.gridViewPosReport.Columns.AddVisible("TransactionEntityName", "İşlem Tipi");
            this.gridViewPosReport.Columns.AddVisible("PosAccountName", "Pos");
            this.gridViewPosReport.Columns.AddVisible("BankAccountName", "Banka Hesabı");
            this.gridViewPosReport.Columns.AddVisible("CustomerName", "Cari");
            this.gridViewPosReport.Columns.AddVisible("Total", "Tutar");
            this.gridViewPosReport.Columns.AddVisible("InstallmentCount", "Taksit");
            this.gridViewPosReport.Columns.AddVisible("ExpensePercent", "Kesinti %");
            this.gridViewPosReport.Columns.AddVisible("ExpenseCash", "Kesinti TL");
            this.gridViewPosReport.Columns.AddVisible("ExpenseTotal", "Kesinti Tutarı");
            this.gridViewPosReport.Columns.AddVisible("PaymentDay", "Ödeme Günü");
            this.gridViewPosReport.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewPosReport.Columns.AddVisible("UserName", "Kullanıcı");
            this.gridViewPosReport.GridControl = this.gridControlPosReport;
            this.gridViewPosReport.Name = "gridViewPosReport";
            this.gridViewPosReport.OptionsBehavior.Editable = false;
            this.gridViewPosReport.OptionsView.ShowFooter = true;
            this.gridViewPosReport.OptionsView.ShowGroupPanel = false;
            this.gridViewPosReport.DoubleClick += new System.EventHandler(this.gridViewPosReport_DoubleClick);
            // FrmBankPosCollectionReport
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gridControlPosReport);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmBankPosCollectionReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pos Raporu";
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl pnlFilter;
        private DateEdit dateStartDate;
        private DateEdit dateFinishDate;
        private LookUpEdit lookUpPos;
        private Label label1;
        private Label label2;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraGrid.GridControl gridControlPosReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosReport;
    }
}
