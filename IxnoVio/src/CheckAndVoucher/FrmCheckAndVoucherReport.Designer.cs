using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.CheckAndVoucher
{
    partial class FrmCheckAndVoucherReport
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
            this.lookUpType = new LookUpEdit();
            this.lookUpStatus = new LookUpEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.gridControlCheckAndVoucher = new DevExpress.XtraGrid.GridControl();
            this.gridViewCheckAndVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label1, this.dateStartDate, this.dateFinishDate, this.label2, this.lookUpType, this.label3, this.lookUpStatus, this.pnlButton });
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(1000, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // label1..label3
            this.label1.Location = new Point(8, 33);
            this.label1.Text = "Vade Tarihi";
            this.label2.Location = new Point(8, 61);
            this.label2.Text = "Tip";
            this.label3.Location = new Point(8, 89);
            this.label3.Text = "Durum";
            // dateStartDate
            this.dateStartDate.Location = new Point(110, 30);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new Size(110, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new Point(230, 30);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new Size(110, 20);
            // lookUpType
            this.lookUpType.Location = new Point(110, 58);
            this.lookUpType.Name = "lookUpType";
            this.lookUpType.Properties.NullText = "Tümü";
            this.lookUpType.Size = new Size(230, 20);
            // lookUpStatus
            this.lookUpStatus.Location = new Point(110, 86);
            this.lookUpStatus.Name = "lookUpStatus";
            this.lookUpStatus.Properties.NullText = "Tümü";
            this.lookUpStatus.Size = new Size(230, 20);
            // pnlButton
            this.pnlButton.Location = new Point(360, 22);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // gridControlCheckAndVoucher
            this.gridControlCheckAndVoucher.Dock = DockStyle.Fill;
            this.gridControlCheckAndVoucher.MainView = this.gridViewCheckAndVoucher;
            this.gridControlCheckAndVoucher.Name = "gridControlCheckAndVoucher";
            // gridViewCheckAndVoucher
            this.gridViewCheckAndVoucher.Columns.AddVisible("PromiseDate", "Vade Tarihi");
            this.gridViewCheckAndVoucher.Columns.AddVisible("DocumentNumber", "Çek/Senet No");
            this.gridViewCheckAndVoucher.Columns.AddVisible("Record", "Tip");
            this.gridViewCheckAndVoucher.Columns.AddVisible("Status", "Durum");
            this.gridViewCheckAndVoucher.Columns.AddVisible("Customer", "Cari");
            this.gridViewCheckAndVoucher.Columns.AddVisible("CiroCustomer", "Ciro Edilen");
            this.gridViewCheckAndVoucher.Columns.AddVisible("BankName", "Banka");
            this.gridViewCheckAndVoucher.Columns.AddVisible("Receivable", "Alacak");
            this.gridViewCheckAndVoucher.Columns.AddVisible("Debt", "Borç");
            this.gridViewCheckAndVoucher.Columns.AddVisible("Currency", "Döviz");
            this.gridViewCheckAndVoucher.Columns.AddVisible("RecordDate", "Kayıt Tarihi");
            this.gridViewCheckAndVoucher.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewCheckAndVoucher.GridControl = this.gridControlCheckAndVoucher;
            this.gridViewCheckAndVoucher.Name = "gridViewCheckAndVoucher";
            this.gridViewCheckAndVoucher.OptionsBehavior.Editable = false;
            this.gridViewCheckAndVoucher.OptionsView.ShowFooter = true;
            this.gridViewCheckAndVoucher.OptionsView.ShowGroupPanel = false;
            this.gridViewCheckAndVoucher.DoubleClick += new System.EventHandler(this.gridViewCheckAndVoucher_DoubleClick);
            // FrmCheckAndVoucherReport
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 550);
            this.Controls.Add(this.gridControlCheckAndVoucher);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmCheckAndVoucherReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Çek-Senet Raporu";
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl pnlFilter;
        private DateEdit dateStartDate;
        private DateEdit dateFinishDate;
        private LookUpEdit lookUpType;
        private LookUpEdit lookUpStatus;
        private Label label1;
        private Label label2;
        private Label label3;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraGrid.GridControl gridControlCheckAndVoucher;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCheckAndVoucher;
    }
}
