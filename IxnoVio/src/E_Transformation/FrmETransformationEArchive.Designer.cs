using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.E_Transformation
{
    partial class FrmETransformationEArchive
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
            this.btnCancel = new SimpleButton();
            this.gridControlEArchive = new DevExpress.XtraGrid.GridControl();
            this.gridViewEArchive = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label1, this.dateStartDate, this.dateFinishDate, this.pnlButton, this.btnPreview, this.btnCancel });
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
            // btnCancel
            this.btnCancel.Location = new Point(760, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(150, 36);
            this.btnCancel.Text = "İptal Et";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // gridControlEArchive
            this.gridControlEArchive.Dock = DockStyle.Fill;
            this.gridControlEArchive.MainView = this.gridViewEArchive;
            this.gridControlEArchive.Name = "gridControlEArchive";
            // gridViewEArchive
            this.gridViewEArchive.Columns.AddVisible("FaturaNo", "Fatura No");
            this.gridViewEArchive.Columns.AddVisible("FaturaTarihi", "Tarih");
            this.gridViewEArchive.Columns.AddVisible("Musteri", "Alıcı");
            this.gridViewEArchive.Columns.AddVisible("MusteriVKN", "VKN/TCKN");
            this.gridViewEArchive.Columns.AddVisible("GibFaturaTuru", "Belge Türü");
            this.gridViewEArchive.Columns.AddVisible("Tutar", "Tutar");
            this.gridViewEArchive.Columns.AddVisible("Statu", "Durum");
            this.gridViewEArchive.Columns.AddVisible("ETTN", "ETTN");
            this.gridViewEArchive.GridControl = this.gridControlEArchive;
            this.gridViewEArchive.Name = "gridViewEArchive";
            this.gridViewEArchive.OptionsBehavior.Editable = false;
                        this.gridViewEArchive.OptionsView.ShowGroupPanel = false;
            // FrmETransformationEArchive
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 500);
            this.Controls.Add(this.gridControlEArchive);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmETransformationEArchive";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-Arşiv Raporları";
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
        private SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridControlEArchive;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEArchive;
    }
}
