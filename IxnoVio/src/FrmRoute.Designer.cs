using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmRoute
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
            this.pnlRoute = new PanelControl();
            this.pnlRouteEdit = new PanelControl();
            this.lblRouteName = new LabelControl();
            this.txtRouteName = new TextEdit();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlRoute = new DevExpress.XtraGrid.GridControl();
            this.gridViewRoute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnRouteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCustomer = new PanelControl();
            this.pnlCustomerEdit = new PanelControl();
            this.lblCustomer = new LabelControl();
            this.lookUpCustomer = new SearchLookUpEdit();
            this.lblPlasiyer = new LabelControl();
            this.lookUpPlasiyer = new LookUpEdit();
            this.btnAddCustomer = new SimpleButton();
            this.btnRemoveCustomer = new SimpleButton();
            this.gridControlCustomerRoute = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomerRoute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerRoute)).BeginInit();
            this.pnlRoute.SuspendLayout();
            this.pnlCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRoute
            // 
            this.pnlRoute.Controls.Add(this.gridControlRoute);
            this.pnlRoute.Controls.Add(this.pnlRouteEdit);
            this.pnlRoute.Dock = DockStyle.Left;
            this.pnlRoute.Name = "pnlRoute";
            this.pnlRoute.Size = new Size(360, 500);
            // 
            // pnlRouteEdit
            // 
            this.pnlRouteEdit.Controls.AddRange(new Control[] { this.lblRouteName, this.txtRouteName, this.btnSave, this.btnNew, this.btnDelete });
            this.pnlRouteEdit.Dock = DockStyle.Top;
            this.pnlRouteEdit.Name = "pnlRouteEdit";
            this.pnlRouteEdit.Size = new Size(360, 90);
            // 
            // lblRouteName
            // 
            this.lblRouteName.Location = new Point(10, 15);
            this.lblRouteName.Name = "lblRouteName";
            this.lblRouteName.Text = "Rut Adı";
            // 
            // txtRouteName
            // 
            this.txtRouteName.Location = new Point(70, 12);
            this.txtRouteName.Name = "txtRouteName";
            this.txtRouteName.Size = new Size(280, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(30, 44);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new Point(140, 44);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(100, 36);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(250, 44);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 36);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridControlRoute
            // 
            this.gridControlRoute.Dock = DockStyle.Fill;
            this.gridControlRoute.MainView = this.gridViewRoute;
            this.gridControlRoute.Name = "gridControlRoute";
            this.gridControlRoute.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewRoute });
            // 
            // gridViewRoute
            // 
            this.gridViewRoute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnRouteName });
            this.gridViewRoute.GridControl = this.gridControlRoute;
            this.gridViewRoute.Name = "gridViewRoute";
            this.gridViewRoute.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRoute_RowClick);
            // 
            // gridColumnRouteName
            // 
            this.gridColumnRouteName.Caption = "Rut Adı";
            this.gridColumnRouteName.FieldName = "RouteName";
            this.gridColumnRouteName.Name = "gridColumnRouteName";
            this.gridColumnRouteName.Visible = true;
            this.gridColumnRouteName.VisibleIndex = 0;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.gridControlCustomerRoute);
            this.pnlCustomer.Controls.Add(this.pnlCustomerEdit);
            this.pnlCustomer.Dock = DockStyle.Fill;
            this.pnlCustomer.Name = "pnlCustomer";
            // 
            // pnlCustomerEdit
            // 
            this.pnlCustomerEdit.Controls.AddRange(new Control[] { this.lblCustomer, this.lookUpCustomer, this.lblPlasiyer, this.lookUpPlasiyer, this.btnAddCustomer, this.btnRemoveCustomer });
            this.pnlCustomerEdit.Dock = DockStyle.Top;
            this.pnlCustomerEdit.Name = "pnlCustomerEdit";
            this.pnlCustomerEdit.Size = new Size(440, 90);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new Point(10, 15);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "Cari";
            // 
            // lookUpCustomer
            // 
            this.lookUpCustomer.Location = new Point(70, 12);
            this.lookUpCustomer.Name = "lookUpCustomer";
            this.lookUpCustomer.Size = new Size(250, 20);
            // 
            // lblPlasiyer
            // 
            this.lblPlasiyer.Location = new Point(10, 43);
            this.lblPlasiyer.Name = "lblPlasiyer";
            this.lblPlasiyer.Text = "Plasiyer";
            // 
            // lookUpPlasiyer
            // 
            this.lookUpPlasiyer.Location = new Point(70, 40);
            this.lookUpPlasiyer.Name = "lookUpPlasiyer";
            this.lookUpPlasiyer.Size = new Size(250, 20);
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Location = new Point(330, 8);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new Size(100, 30);
            this.btnAddCustomer.Text = "Cari Ekle";
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // btnRemoveCustomer
            // 
            this.btnRemoveCustomer.Location = new Point(330, 44);
            this.btnRemoveCustomer.Name = "btnRemoveCustomer";
            this.btnRemoveCustomer.Size = new Size(100, 30);
            this.btnRemoveCustomer.Text = "Cari Çıkar";
            this.btnRemoveCustomer.Click += new System.EventHandler(this.btnRemoveCustomer_Click);
            // 
            // gridControlCustomerRoute
            // 
            this.gridControlCustomerRoute.Dock = DockStyle.Fill;
            this.gridControlCustomerRoute.MainView = this.gridViewCustomerRoute;
            this.gridControlCustomerRoute.Name = "gridControlCustomerRoute";
            this.gridControlCustomerRoute.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCustomerRoute });
            // 
            // gridViewCustomerRoute
            // 
            this.gridViewCustomerRoute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnCustomer });
            this.gridViewCustomerRoute.GridControl = this.gridControlCustomerRoute;
            this.gridViewCustomerRoute.Name = "gridViewCustomerRoute";
            // 
            // gridColumnCustomer
            // 
            this.gridColumnCustomer.Caption = "Rut Carileri";
            this.gridColumnCustomer.FieldName = "Customer";
            this.gridColumnCustomer.Name = "gridColumnCustomer";
            this.gridColumnCustomer.Visible = true;
            this.gridColumnCustomer.VisibleIndex = 0;
            // 
            // FrmRoute
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.pnlCustomer);
            this.Controls.Add(this.pnlRoute);
            this.Name = "FrmRoute";
            this.Text = "Rut İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerRoute)).EndInit();
            this.pnlRoute.ResumeLayout(false);
            this.pnlCustomer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlRoute;
        private PanelControl pnlRouteEdit;
        private LabelControl lblRouteName;
        private TextEdit txtRouteName;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlRoute;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRoute;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRouteName;
        private PanelControl pnlCustomer;
        private PanelControl pnlCustomerEdit;
        private LabelControl lblCustomer;
        private SearchLookUpEdit lookUpCustomer;
        private LabelControl lblPlasiyer;
        private LookUpEdit lookUpPlasiyer;
        private SimpleButton btnAddCustomer;
        private SimpleButton btnRemoveCustomer;
        private DevExpress.XtraGrid.GridControl gridControlCustomerRoute;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomerRoute;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCustomer;
    }
}
