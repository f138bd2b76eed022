using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace IxnoVio
{
    partial class FrmMyMain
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

        static GridColumn Column(string fieldName, string caption, int visibleIndex)
        {
            return new GridColumn { FieldName = fieldName, Caption = caption, Name = "gridColumn" + fieldName, Visible = true, VisibleIndex = visibleIndex };
        }

        private void InitializeComponent()
        {
            this.pnlTop = new PanelControl();
            this.lblWelcome = new LabelControl();
            this.lblDate = new LabelControl();
            this.btnRefresh = new SimpleButton();
            this.groupControlDay = new GroupControl();
            this.gridControlDayCommerce = new DevExpress.XtraGrid.GridControl();
            this.gridViewDayCommerce = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTotal = Column("Total", "Tutar", 3);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDayCommerce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDayCommerce)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.groupControlDay.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.AddRange(new Control[] { this.lblWelcome, this.lblDate, this.btnRefresh });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(900, 70);
            // 
            // lblWelcome
            // 
            this.lblWelcome.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Bold);
            this.lblWelcome.Location = new Point(12, 10);
            this.lblWelcome.Name = "lblWelcome";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new Font("Tahoma", 11.25F);
            this.lblDate.Location = new Point(12, 42);
            this.lblDate.Name = "lblDate";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(780, 16);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(100, 36);
            this.btnRefresh.Text = "Yenile";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupControlDay
            // 
            this.groupControlDay.Controls.Add(this.gridControlDayCommerce);
            this.groupControlDay.Dock = DockStyle.Fill;
            this.groupControlDay.Name = "groupControlDay";
            this.groupControlDay.Text = "Bugünkü İşlemler";
            // 
            // gridControlDayCommerce
            // 
            this.gridControlDayCommerce.Dock = DockStyle.Fill;
            this.gridControlDayCommerce.MainView = this.gridViewDayCommerce;
            this.gridControlDayCommerce.Name = "gridControlDayCommerce";
            this.gridControlDayCommerce.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDayCommerce });
            // 
            // gridViewDayCommerce
            // 
            this.gridColumnTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}")});
            this.gridViewDayCommerce.Columns.AddRange(new GridColumn[] { Column("TransTime", "Saat", 0), Column("TransName", "İşlem", 1), Column("Customer", "Cari", 2), this.gridColumnTotal });
            this.gridViewDayCommerce.GridControl = this.gridControlDayCommerce;
            this.gridViewDayCommerce.Name = "gridViewDayCommerce";
            // 
            // FrmMyMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.groupControlDay);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmMyMain";
            this.Text = "Ana Sayfa";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDayCommerce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDayCommerce)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.groupControlDay.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlTop;
        private LabelControl lblWelcome;
        private LabelControl lblDate;
        private SimpleButton btnRefresh;
        private GroupControl groupControlDay;
        private DevExpress.XtraGrid.GridControl gridControlDayCommerce;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDayCommerce;
        private GridColumn gridColumnTotal;
    }
}
