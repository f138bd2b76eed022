using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.E_Transformation
{
    partial class FrmETransformationReport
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
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.btnPreview = new SimpleButton();
            this.btnAccept = new SimpleButton();
            this.btnReject = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.gridControlInvoice = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label1, this.dateStartDate, this.dateFinishDate, this.pnlButton, this.btnPreview, this.btnAccept, this.btnReject, this.btnCancel });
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
            this.dateStartDate.Size = new Size(110, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new Point(230, 30);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new Size(110, 20);
            // pnlButton
            this.pnlButton.Location = new Point(360, 24);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // btnPreview
            this.btnPreview.Location = new Point(640, 28);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(110, 36);
            this.btnPreview.Text = "Görüntüle";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // btnAccept
            this.btnAccept.Location = new Point(760, 28);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(110, 36);
            this.btnAccept.Text = "Kabul Et";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // btnReject
            this.btnReject.Location = new Point(880, 28);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new Size(110, 36);
            this.btnReject.Text = "Reddet";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // btnCancel
            this.btnCancel.Location = new Point(760, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(150, 36);
            this.btnCancel.Text = "E-Arşiv İptal Et";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // gridControlInvoice
            this.gridControlInvoice.Dock = DockStyle.Fill;
            this.gridControlInvoice.MainView = this.gridViewInvoice;
            this.gridControlInvoice.Name = "gridControlInvoice";
            // gridViewInvoice
            this.gridViewInvoice.Columns.AddVisible("FaturaNo", "Fatura No");
            this.gridViewInvoice.Columns.AddVisible("FaturaTarihi", "Tarih");
            this.gridViewInvoice.Columns.AddVisible("Musteri", "Cari");
            this.gridViewInvoice.Columns.AddVisible("MusteriVKN", "VKN/TCKN");
            this.gridViewInvoice.Columns.AddVisible("GibFaturaTuru", "Fatura Türü");
            this.gridViewInvoice.Columns.AddVisible("Tutar", "Tutar");
            this.gridViewInvoice.Columns.AddVisible("Statu", "Durum");
            this.gridViewInvoice.Columns.AddVisible("ErpDurumu", "ERP Durumu");
            this.gridViewInvoice.Columns.AddVisible("PostaKutusu", "Posta Kutusu");
            this.gridViewInvoice.Columns.AddVisible("ETTN", "ETTN");
            this.gridViewInvoice.GridControl = this.gridControlInvoice;
            this.gridViewInvoice.Name = "gridViewInvoice";
            this.gridViewInvoice.OptionsBehavior.Editable = false;
            this.gridViewInvoice.OptionsView.ShowFooter = true;
            this.gridViewInvoice.OptionsView.ShowGroupPanel = false;
            // FrmETransformationReport
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 500);
            this.Controls.Add(this.gridControlInvoice);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmETransformationReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-Fatura";
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl pnlFilter;
        private DateEdit dateStartDate;
        private DateEdit dateFinishDate;
        private Label label1;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private SimpleButton btnPreview;
        private SimpleButton btnAccept;
        private SimpleButton btnReject;
        private SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridControlInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice;
    }
}
