namespace IxnoVio.Inventory
{
    partial class FrmInventoryList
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
            this.components = new System.ComponentModel.Container();
            this.gridControlInventory = new DevExpress.XtraGrid.GridControl();
            this.gridViewInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInventoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoofficient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnShelfNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPassive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefreshList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintLabel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemScales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFastSales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIsAddition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddColorAndSize = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateXML = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControlSearch = new DevExpress.XtraEditors.GroupControl();
            this.lookUpMark = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpInventoryCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.ucGroupButton1 = new IxnoVio.UserControls.UcGroupButton();
            this.ucSelectBranchAndUser1 = new IxnoVio.UserControls.UcSelectBranchAndUser();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSearch)).BeginInit();
            this.groupControlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventoryCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlInventory
            // 
            this.gridControlInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInventory.Location = new System.Drawing.Point(2, 23);
            this.gridControlInventory.MainView = this.gridViewInventory;
            this.gridControlInventory.Name = "gridControlInventory";
            this.gridControlInventory.Size = new System.Drawing.Size(1070, 401);
            this.gridControlInventory.TabIndex = 0;
            this.gridControlInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInventory});
            // 
            // gridViewInventory
            // 
            this.gridViewInventory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInventoryID,
            this.colProductName,
            this.colBarcode,
            this.colCode,
            this.gridColumn5,
            this.colMarkName,
            this.colUnitName,
            this.gridColumnPurchasePrice,
            this.colPrice,
            this.colPrice1,
            this.colPrice2,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.colDiscount1,
            this.gridColumn1,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.colCoofficient,
            this.gridColumnShelfNumber});
            this.gridViewInventory.GridControl = this.gridControlInventory;
            this.gridViewInventory.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewInventory.Name = "gridViewInventory";
            this.gridViewInventory.OptionsSelection.MultiSelect = true;
            this.gridViewInventory.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewInventory.OptionsView.ColumnAutoWidth = false;
            this.gridViewInventory.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInventory.OptionsView.ShowFooter = true;
            this.gridViewInventory.OptionsView.ShowGroupPanel = false;
            // 
            // colInventoryID
            // 
            this.colInventoryID.Caption = "gridColumn1";
            this.colInventoryID.FieldName = "InventoryID";
            this.colInventoryID.Name = "colInventoryID";
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Ürün Adı";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Kayıt Sayısı={0}")});
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Barkod";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            // 
            // colCode
            // 
            this.colCode.Caption = "Stok Kodu";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Kategori";
            this.gridColumn5.FieldName = "Name";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // colMarkName
            // 
            this.colMarkName.Caption = "Marka";
            this.colMarkName.FieldName = "MarkName";
            this.colMarkName.Name = "colMarkName";
            this.colMarkName.Visible = true;
            this.colMarkName.VisibleIndex = 22;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "Birim";
            this.colUnitName.FieldName = "UName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 5;
            // 
            // gridColumnPurchasePrice
            // 
            this.gridColumnPurchasePrice.Caption = "Alış Fiyatı";
            this.gridColumnPurchasePrice.DisplayFormat.FormatString = "{0:c}";
            this.gridColumnPurchasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnPurchasePrice.FieldName = "PurchasePrice";
            this.gridColumnPurchasePrice.Name = "gridColumnPurchasePrice";
            this.gridColumnPurchasePrice.Visible = true;
            this.gridColumnPurchasePrice.VisibleIndex = 7;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "S .Fiyat 1";
            this.colPrice.DisplayFormat.FormatString = "{0:c}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Price1";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            // 
            // colPrice1
            // 
            this.colPrice1.Caption = "S. Fiyat2";
            this.colPrice1.DisplayFormat.FormatString = "{0:c}";
            this.colPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice1.FieldName = "Price2";
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 9;
            // 
            // colPrice2
            // 
            this.colPrice2.Caption = "S. Fiyat3";
            this.colPrice2.DisplayFormat.FormatString = "{0:c}";
            this.colPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice2.FieldName = "Price3";
            this.colPrice2.Name = "colPrice2";
            this.colPrice2.Visible = true;
            this.colPrice2.VisibleIndex = 10;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "KDV";
            this.gridColumn11.FieldName = "KDV";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "KDV Türü";
            this.gridColumn12.FieldName = "KDVKind";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Döviz Türü";
            this.gridColumn13.FieldName = "EName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 13;
            // 
            // colDiscount1
            // 
            this.colDiscount1.Caption = "İsk 1";
            this.colDiscount1.DisplayFormat.FormatString = "{0:c}";
            this.colDiscount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscount1.FieldName = "Isk1";
            this.colDiscount1.Name = "colDiscount1";
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 14;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "İsk 2";
            this.gridColumn1.DisplayFormat.FormatString = "{0:c}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn1.FieldName = "Isk2";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 15;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "İsk 3";
            this.gridColumn15.DisplayFormat.FormatString = "{0:c}";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn15.FieldName = "Isk3";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 16;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Aktif";
            this.gridColumn16.FieldName = "IsActive";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 17;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Adisyon";
            this.gridColumn17.FieldName = "IsShowOnAddition";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 18;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Hızlı Satış";
            this.gridColumn18.FieldName = "IsFastSales";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 19;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Ekleme Tarihi";
            this.gridColumn19.FieldName = "CreatedDate";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 20;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Kullanıcı";
            this.gridColumn20.FieldName = "UserName";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 21;
            // 
            // colCoofficient
            // 
            this.colCoofficient.Caption = "Kat Sayı";
            this.colCoofficient.FieldName = "Coofficient";
            this.colCoofficient.Name = "colCoofficient";
            this.colCoofficient.Visible = true;
            this.colCoofficient.VisibleIndex = 6;
            // 
            // gridColumnShelfNumber
            // 
            this.gridColumnShelfNumber.Caption = "Raf Numarası";
            this.gridColumnShelfNumber.FieldName = "ShelfNumber";
            this.gridColumnShelfNumber.Name = "gridColumnShelfNumber";
            this.gridColumnShelfNumber.Visible = true;
            this.gridColumnShelfNumber.VisibleIndex = 23;
            // 
            // radialMenu1
            // 
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPassive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefreshList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemScales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFastSales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemIsAddition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddColorAndSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateXML)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.Name = "radialMenu1";
            // 
            // barButtonItemUpdate
            // 
            this.barButtonItemUpdate.Caption = "Düzenle";
            this.barButtonItemUpdate.Id = 0;
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Sil";
            this.barButtonItemDelete.Id = 1;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemPassive
            // 
            this.barButtonItemPassive.Caption = "Pasif Yap";
            this.barButtonItemPassive.Id = 2;
            this.barButtonItemPassive.Name = "barButtonItemPassive";
            this.barButtonItemPassive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPassive_ItemClick);
            // 
            // barButtonItemActive
            // 
            this.barButtonItemActive.Caption = "Aktif Yap";
            this.barButtonItemActive.Id = 3;
            this.barButtonItemActive.Name = "barButtonItemActive";
            this.barButtonItemActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActive_ItemClick);
            // 
            // barButtonItemRefreshList
            // 
            this.barButtonItemRefreshList.Caption = "Listeyi Yenile";
            this.barButtonItemRefreshList.Id = 4;
            this.barButtonItemRefreshList.Name = "barButtonItemRefreshList";
            this.barButtonItemRefreshList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefreshList_ItemClick);
            // 
            // barButtonItemReport
            // 
            this.barButtonItemReport.Caption = "Raporla";
            this.barButtonItemReport.Id = 5;
            this.barButtonItemReport.Name = "barButtonItemReport";
            this.barButtonItemReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReport_ItemClick);
            // 
            // barButtonItemPrintLabel
            // 
            this.barButtonItemPrintLabel.Caption = "Etiket Yazdır";
            this.barButtonItemPrintLabel.Id = 6;
            this.barButtonItemPrintLabel.Name = "barButtonItemPrintLabel";
            this.barButtonItemPrintLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintLabel_ItemClick);
            // 
            // barButtonItemScales
            // 
            this.barButtonItemScales.Caption = "Teraziye Gönder";
            this.barButtonItemScales.Id = 8;
            this.barButtonItemScales.Name = "barButtonItemScales";
            this.barButtonItemScales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemScales_ItemClick);
            // 
            // barButtonItemFastSales
            // 
            this.barButtonItemFastSales.Caption = "Hızlı Satışta Göster";
            this.barButtonItemFastSales.Id = 9;
            this.barButtonItemFastSales.Name = "barButtonItemFastSales";
            this.barButtonItemFastSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFastSales_ItemClick);
            // 
            // barButtonItemIsAddition
            // 
            this.barButtonItemIsAddition.Caption = "Adisyonda Göster";
            this.barButtonItemIsAddition.Id = 10;
            this.barButtonItemIsAddition.Name = "barButtonItemIsAddition";
            this.barButtonItemIsAddition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIsAddition_ItemClick);
            // 
            // barButtonItemExcel
            // 
            this.barButtonItemExcel.Caption = "Excel/PDF Aktar";
            this.barButtonItemExcel.Id = 11;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExcel_ItemClick);
            // 
            // barButtonItemAddColorAndSize
            // 
            this.barButtonItemAddColorAndSize.Caption = "Beden/Renk Ekle";
            this.barButtonItemAddColorAndSize.Id = 12;
            this.barButtonItemAddColorAndSize.Name = "barButtonItemAddColorAndSize";
            this.barButtonItemAddColorAndSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddColorAndSize_ItemClick);
            // 
            // barButtonItemCreateXML
            // 
            this.barButtonItemCreateXML.Caption = "XML Oluştur";
            this.barButtonItemCreateXML.Id = 13;
            this.barButtonItemCreateXML.Name = "barButtonItemCreateXML";
            this.barButtonItemCreateXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateXML_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemUpdate,
            this.barButtonItemDelete,
            this.barButtonItemPassive,
            this.barButtonItemActive,
            this.barButtonItemRefreshList,
            this.barButtonItemReport,
            this.barButtonItemPrintLabel,
            this.barButtonItemScales,
            this.barButtonItemFastSales,
            this.barButtonItemIsAddition,
            this.barButtonItemExcel,
            this.barButtonItemAddColorAndSize,
            this.barButtonItemCreateXML});
            this.barManager1.MaxItemId = 14;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1074, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 562);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1074, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 562);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1074, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 562);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlInventory);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 136);
            this.groupControl2.Name = "groupControl2";
            this.barManager1.SetPopupContextMenu(this.groupControl2, this.radialMenu1);
            this.groupControl2.Size = new System.Drawing.Size(1074, 426);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Stok Kart Listesi";
            // 
            // groupControlSearch
            // 
            this.groupControlSearch.Controls.Add(this.lookUpMark);
            this.groupControlSearch.Controls.Add(this.lookUpInventoryCategory);
            this.groupControlSearch.Controls.Add(this.ucGroupButton1);
            this.groupControlSearch.Controls.Add(this.ucSelectBranchAndUser1);
            this.groupControlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlSearch.Location = new System.Drawing.Point(0, 0);
            this.groupControlSearch.Name = "groupControlSearch";
            this.groupControlSearch.Size = new System.Drawing.Size(1074, 136);
            this.groupControlSearch.TabIndex = 5;
            this.groupControlSearch.Text = "Sorgulama Parametreleri";
            // 
            // lookUpMark
            // 
            this.lookUpMark.EditValue = "Marka Seçiniz.!";
            this.lookUpMark.Location = new System.Drawing.Point(4, 110);
            this.lookUpMark.Name = "lookUpMark";
            this.lookUpMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpMark.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpMark.Properties.NullText = "Marka Seçiniz.!";
            this.lookUpMark.Size = new System.Drawing.Size(217, 20);
            this.lookUpMark.TabIndex = 39;
            this.lookUpMark.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpMark_ButtonClick);
            // 
            // lookUpInventoryCategory
            // 
            this.lookUpInventoryCategory.EditValue = "Kategori Seçiniz.!";
            this.lookUpInventoryCategory.Location = new System.Drawing.Point(4, 88);
            this.lookUpInventoryCategory.Name = "lookUpInventoryCategory";
            this.lookUpInventoryCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpInventoryCategory.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpInventoryCategory.Properties.NullText = "Kategori Seçiniz.!";
            this.lookUpInventoryCategory.Size = new System.Drawing.Size(217, 20);
            this.lookUpInventoryCategory.TabIndex = 38;
            this.lookUpInventoryCategory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpInventoryCategory_ButtonClick);
            // 
            // ucGroupButton1
            // 
            this.ucGroupButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGroupButton1.Location = new System.Drawing.Point(221, 23);
            this.ucGroupButton1.Name = "ucGroupButton1";
            this.ucGroupButton1.Size = new System.Drawing.Size(266, 111);
            this.ucGroupButton1.TabIndex = 1;
            this.ucGroupButton1.ClickQuery += new System.EventHandler(this.ucGroupButton1_ClickQuery);
            this.ucGroupButton1.ClickPrint += new System.EventHandler(this.ucGroupButton1_ClickPrint);
            this.ucGroupButton1.ClickPdfExport += new System.EventHandler(this.ucGroupButton1_ClickPdfExport);
            this.ucGroupButton1.ClickExcelExport += new System.EventHandler(this.ucGroupButton1_ClickExcelExport);
            // 
            // ucSelectBranchAndUser1
            // 
            this.ucSelectBranchAndUser1.CaptionText = "Şube/Kullanıcı";
            this.ucSelectBranchAndUser1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucSelectBranchAndUser1.Location = new System.Drawing.Point(2, 23);
            this.ucSelectBranchAndUser1.Name = "ucSelectBranchAndUser1";
            this.ucSelectBranchAndUser1.SelectedBranchID = 0;
            this.ucSelectBranchAndUser1.SelectedUserID = 0;
            this.ucSelectBranchAndUser1.Size = new System.Drawing.Size(219, 111);
            this.ucSelectBranchAndUser1.TabIndex = 0;
            // 
            // FrmInventoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 562);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControlSearch);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmInventoryList";
            this.Text = "STOK KART LİSTESİ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInventoryList_FormClosing);
            this.Load += new System.EventHandler(this.FrmInventoryList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSearch)).EndInit();
            this.groupControlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventoryCategory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInventory;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPassive;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActive;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefreshList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintLabel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraBars.BarButtonItem barButtonItemScales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFastSales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIsAddition;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colCoofficient;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShelfNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddColorAndSize;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateXML;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControlSearch;
        private IxnoVio.UserControls.UcGroupButton ucGroupButton1;
        private IxnoVio.UserControls.UcSelectBranchAndUser ucSelectBranchAndUser1;
        private DevExpress.XtraEditors.LookUpEdit lookUpInventoryCategory;
        private DevExpress.XtraEditors.LookUpEdit lookUpMark;
    }
}
