using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace IxnoVio
{
    partial class FrmTableInventory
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
            return new GridColumn { FieldName = fieldName, Caption = caption, Name = "gridColumn" + fieldName, Visible = visibleIndex >= 0, VisibleIndex = visibleIndex };
        }

        private void InitializeComponent()
        {
            this.pnlTop = new PanelControl();
            this.lblTable = new LabelControl();
            this.lblTotal = new LabelControl();
            this.pnlBottom = new PanelControl();
            this.lblAmount = new LabelControl();
            this.spinAmount = new SpinEdit();
            this.btnAdd = new SimpleButton();
            this.btnTreat = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnCloseAddition = new SimpleButton();
            this.gridControlCategory = new DevExpress.XtraGrid.GridControl();
            this.gridViewCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInventory = new DevExpress.XtraGrid.GridControl();
            this.gridViewInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlCommerce = new DevExpress.XtraGrid.GridControl();
            this.gridViewCommerce = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommerce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommerce)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.AddRange(new Control[] { this.lblTable, this.lblTotal });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(1000, 44);
            // 
            // lblTable
            // 
            this.lblTable.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Bold);
            this.lblTable.Location = new Point(10, 10);
            this.lblTable.Name = "lblTable";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotal.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Bold);
            this.lblTotal.Location = new Point(700, 10);
            this.lblTotal.Name = "lblTotal";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.AddRange(new Control[] { this.lblAmount, this.spinAmount, this.btnAdd, this.btnTreat, this.btnDelete, this.btnPrint, this.btnCloseAddition });
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(1000, 60);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new Point(10, 22);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Miktar";
            // 
            // spinAmount
            // 
            this.spinAmount.EditValue = 1;
            this.spinAmount.Location = new Point(55, 19);
            this.spinAmount.Name = "spinAmount";
            this.spinAmount.Size = new Size(70, 20);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(135, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(130, 40);
            this.btnAdd.Text = "Ekle";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnTreat
            // 
            this.btnTreat.Location = new Point(275, 10);
            this.btnTreat.Name = "btnTreat";
            this.btnTreat.Size = new Size(130, 40);
            this.btnTreat.Text = "İkram";
            this.btnTreat.Click += new System.EventHandler(this.btnTreat_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(415, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(130, 40);
            this.btnDelete.Text = "Satır Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(555, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(160, 40);
            this.btnPrint.Text = "Adisyon Yazdır";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCloseAddition
            // 
            this.btnCloseAddition.Location = new Point(725, 10);
            this.btnCloseAddition.Name = "btnCloseAddition";
            this.btnCloseAddition.Size = new Size(160, 40);
            this.btnCloseAddition.Text = "Hesap Kapat";
            this.btnCloseAddition.Click += new System.EventHandler(this.btnCloseAddition_Click);
            // 
            // gridControlCategory
            // 
            this.gridControlCategory.Dock = DockStyle.Left;
            this.gridControlCategory.MainView = this.gridViewCategory;
            this.gridControlCategory.Name = "gridControlCategory";
            this.gridControlCategory.Size = new Size(200, 500);
            this.gridControlCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCategory });
            // 
            // gridViewCategory
            // 
            this.gridViewCategory.Columns.AddRange(new GridColumn[] { Column("CategoryID", "Kategori ID", -1), Column("InventoryCategoryName", "KATEGORİLER", 0) });
            this.gridViewCategory.GridControl = this.gridControlCategory;
            this.gridViewCategory.Name = "gridViewCategory";
            this.gridViewCategory.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCategory_FocusedRowChanged);
            // 
            // gridControlInventory
            // 
            this.gridControlInventory.Dock = DockStyle.Fill;
            this.gridControlInventory.MainView = this.gridViewInventory;
            this.gridControlInventory.Name = "gridControlInventory";
            this.gridControlInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewInventory });
            // 
            // gridViewInventory
            // 
            this.gridViewInventory.Columns.AddRange(new GridColumn[] { Column("ProductName", "ÜRÜNLER", 0) });
            this.gridViewInventory.GridControl = this.gridControlInventory;
            this.gridViewInventory.Name = "gridViewInventory";
            this.gridViewInventory.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridControlCommerce
            // 
            this.gridControlCommerce.Dock = DockStyle.Right;
            this.gridControlCommerce.MainView = this.gridViewCommerce;
            this.gridControlCommerce.Name = "gridControlCommerce";
            this.gridControlCommerce.Size = new Size(440, 500);
            this.gridControlCommerce.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCommerce });
            // 
            // gridViewCommerce
            // 
            this.gridViewCommerce.Columns.AddRange(new GridColumn[] { Column("CommerceDetailID", "ID", -1), Column("InventoryName", "Ürün", 0), Column("Amount", "Miktar", 1),
                Column("UnitPrice", "Fiyat", 2), Column("CommerceDetailTotal", "Tutar", 3), Column("Treat", "İkram", 4) });
            this.gridViewCommerce.GridControl = this.gridControlCommerce;
            this.gridViewCommerce.Name = "gridViewCommerce";
            // 
            // FrmTableInventory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.gridControlInventory);
            this.Controls.Add(this.gridControlCategory);
            this.Controls.Add(this.gridControlCommerce);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmTableInventory";
            this.Text = "Adisyon";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommerce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommerce)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlTop;
        private LabelControl lblTable;
        private LabelControl lblTotal;
        private PanelControl pnlBottom;
        private LabelControl lblAmount;
        private SpinEdit spinAmount;
        private SimpleButton btnAdd;
        private SimpleButton btnTreat;
        private SimpleButton btnDelete;
        private SimpleButton btnPrint;
        private SimpleButton btnCloseAddition;
        private DevExpress.XtraGrid.GridControl gridControlCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCategory;
        private DevExpress.XtraGrid.GridControl gridControlInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInventory;
        private DevExpress.XtraGrid.GridControl gridControlCommerce;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCommerce;
    }
}
