using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace IxnoVio
{
    partial class FrmRouteNote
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
            this.pnlFilter = new PanelControl();
            this.lblRoute = new LabelControl();
            this.lookUpRoute = new LookUpEdit();
            this.lblDate = new LabelControl();
            this.dateStart = new DateEdit();
            this.dateEnd = new DateEdit();
            this.btnQuery = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.gridControlRouteNote = new DevExpress.XtraGrid.GridControl();
            this.gridViewRouteNote = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRouteNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRouteNote)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.AddRange(new Control[] { this.lblRoute, this.lookUpRoute, this.lblDate, this.dateStart, this.dateEnd, this.btnQuery, this.btnPrint });
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(900, 48);
            // 
            // lblRoute
            // 
            this.lblRoute.Location = new Point(10, 17);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Text = "Rut";
            // 
            // lookUpRoute
            // 
            this.lookUpRoute.Location = new Point(40, 14);
            this.lookUpRoute.Name = "lookUpRoute";
            this.lookUpRoute.Size = new Size(180, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new Point(235, 17);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Tarih";
            // 
            // dateStart
            // 
            this.dateStart.Location = new Point(270, 14);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new Size(110, 20);
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new Point(390, 14);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new Size(110, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(515, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(100, 32);
            this.btnQuery.Text = "Listele";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(625, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(100, 32);
            this.btnPrint.Text = "Yazdır";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gridControlRouteNote
            // 
            this.gridControlRouteNote.Dock = DockStyle.Fill;
            this.gridControlRouteNote.MainView = this.gridViewRouteNote;
            this.gridControlRouteNote.Name = "gridControlRouteNote";
            this.gridControlRouteNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewRouteNote });
            // 
            // gridViewRouteNote
            // 
            this.gridViewRouteNote.Columns.AddRange(new GridColumn[] { Column("RouteName", "Rut", 0), Column("Customer", "Cari", 1), Column("Balance", "Bakiye", 2),
                Column("Detail", "Not", 3), Column("TransDate", "Tarih", 4), Column("TransTime", "Saat", 5) });
            this.gridViewRouteNote.GridControl = this.gridControlRouteNote;
            this.gridViewRouteNote.Name = "gridViewRouteNote";
            // 
            // FrmRouteNote
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gridControlRouteNote);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmRouteNote";
            this.Text = "Rut Notları";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRouteNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRouteNote)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlFilter;
        private LabelControl lblRoute;
        private LookUpEdit lookUpRoute;
        private LabelControl lblDate;
        private DateEdit dateStart;
        private DateEdit dateEnd;
        private SimpleButton btnQuery;
        private SimpleButton btnPrint;
        private DevExpress.XtraGrid.GridControl gridControlRouteNote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRouteNote;
    }
}
