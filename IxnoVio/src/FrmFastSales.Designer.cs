namespace IxnoVio
{
    partial class FrmFastSales
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonCash = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCashPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewSales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMinimize = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreditCadt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tabControl1 = new IxnoVio.ITabControlHelper();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControlFastSales = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seçiliÜrününFiyatınıGüncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seçiliSatırSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewFastSales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnInventoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInventoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCoofficient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKDV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKDVKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKDVTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyTypeEntityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCommerceDetailID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsPriceChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmountMinus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmountPlus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCmbCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryAmountMinus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryAmountPlus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryDeleted = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lookUpInventoryCode = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookUpInventory = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pc5 = new System.Windows.Forms.PictureBox();
            this.pc10 = new System.Windows.Forms.PictureBox();
            this.pc20 = new System.Windows.Forms.PictureBox();
            this.pc50 = new System.Windows.Forms.PictureBox();
            this.pc100 = new System.Windows.Forms.PictureBox();
            this.pc200 = new System.Windows.Forms.PictureBox();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.txtOverMoney = new IxnoVio.CurrencyTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceivedMoney = new IxnoVio.CurrencyTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtLongTotal = new IxnoVio.CurrencyTextEdit();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtSubTotal = new IxnoVio.CurrencyTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalKDV = new IxnoVio.CurrencyTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCashIsk = new IxnoVio.CurrencyTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPercentIsk = new IxnoVio.CurrencyTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIskTotal = new IxnoVio.CurrencyTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlSayilar = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeePrice = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnter = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFastSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFastSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCmbCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAmountMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAmountPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventoryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalKDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashIsk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentIsk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSayilar)).BeginInit();
            this.pnlSayilar.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonCash,
            this.barButtonCashPrint,
            this.barButtonAccount,
            this.barButtonPos,
            this.barButtonDelete,
            this.barButtonItemNewSales,
            this.barButtonItemSetting,
            this.barButtonMinimize,
            this.barButtonClose,
            this.barButtonCreditCadt,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11});
            this.barManager1.MaxItemId = 18;
            // 
            // bar2
            // 
            this.bar2.BarName = "Ödeme";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCash),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCashPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewSales, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMinimize, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClose)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Ödeme";
            // 
            // barButtonCash
            // 
            this.barButtonCash.Caption = "Nakit [F2]";
            this.barButtonCash.Id = 0;
            this.barButtonCash.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonCash.Name = "barButtonCash";
            this.barButtonCash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCash_ItemClick);
            // 
            // barButtonCashPrint
            // 
            this.barButtonCashPrint.Caption = "Nakit ve Yazdır [F3]";
            this.barButtonCashPrint.Id = 1;
            this.barButtonCashPrint.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonCashPrint.Name = "barButtonCashPrint";
            this.barButtonCashPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCashPrint_ItemClick);
            // 
            // barButtonAccount
            // 
            this.barButtonAccount.Caption = "Açık Hesap [F4]";
            this.barButtonAccount.Id = 2;
            this.barButtonAccount.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonAccount.Name = "barButtonAccount";
            this.barButtonAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAccount_ItemClick);
            // 
            // barButtonPos
            // 
            this.barButtonPos.Caption = "POS [F5]";
            this.barButtonPos.Id = 3;
            this.barButtonPos.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonPos.Name = "barButtonPos";
            this.barButtonPos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPos_ItemClick);
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "Satışı Temizle";
            this.barButtonDelete.Id = 4;
            this.barButtonDelete.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barButtonItemNewSales
            // 
            this.barButtonItemNewSales.Caption = "Yeni Satış [F6]";
            this.barButtonItemNewSales.Id = 5;
            this.barButtonItemNewSales.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItemNewSales.Name = "barButtonItemNewSales";
            this.barButtonItemNewSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewSales_ItemClick);
            // 
            // barButtonItemSetting
            // 
            this.barButtonItemSetting.Caption = "Ayarlar [F9]";
            this.barButtonItemSetting.Id = 6;
            this.barButtonItemSetting.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItemSetting.Name = "barButtonItemSetting";
            this.barButtonItemSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetting_ItemClick);
            // 
            // barButtonMinimize
            // 
            this.barButtonMinimize.Caption = "Küçült [F7]";
            this.barButtonMinimize.Id = 7;
            this.barButtonMinimize.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonMinimize.Name = "barButtonMinimize";
            this.barButtonMinimize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMinimize_ItemClick);
            // 
            // barButtonClose
            // 
            this.barButtonClose.Caption = "Kapat [F8]";
            this.barButtonClose.Id = 8;
            this.barButtonClose.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonClose.Name = "barButtonClose";
            this.barButtonClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClose_ItemClick);
            // 
            // barButtonCreditCadt
            // 
            this.barButtonCreditCadt.Caption = "Kredi Kartı";
            this.barButtonCreditCadt.Id = 9;
            this.barButtonCreditCadt.Name = "barButtonCreditCadt";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 12;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 13;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 14;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 15;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 16;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 17;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1280, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 720);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1280, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 720);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1280, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 720);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(1280, 720);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tabControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(400, 720);
            this.panelControl2.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(396, 716);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControlFastSales);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panelControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(876, 720);
            this.panel2.TabIndex = 0;
            // 
            // gridControlFastSales
            // 
            this.gridControlFastSales.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlFastSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFastSales.Location = new System.Drawing.Point(0, 46);
            this.gridControlFastSales.MainView = this.gridViewFastSales;
            this.gridControlFastSales.MenuManager = this.barManager1;
            this.gridControlFastSales.Name = "gridControlFastSales";
            this.gridControlFastSales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCmbCurrency,
            this.repositoryAmountMinus,
            this.repositoryAmountPlus,
            this.repositoryDeleted});
            this.gridControlFastSales.Size = new System.Drawing.Size(876, 444);
            this.gridControlFastSales.TabIndex = 1;
            this.gridControlFastSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFastSales});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seçiliÜrününFiyatınıGüncelleToolStripMenuItem,
            this.seçiliSatırSilToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(240, 48);
            // 
            // seçiliÜrününFiyatınıGüncelleToolStripMenuItem
            // 
            this.seçiliÜrününFiyatınıGüncelleToolStripMenuItem.Name = "seçiliÜrününFiyatınıGüncelleToolStripMenuItem";
            this.seçiliÜrününFiyatınıGüncelleToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.seçiliÜrününFiyatınıGüncelleToolStripMenuItem.Text = "Seçili Ürünün Fiyatını Güncelle";
            this.seçiliÜrününFiyatınıGüncelleToolStripMenuItem.Click += new System.EventHandler(this.seçiliÜrününFiyatınıGüncelleToolStripMenuItem_Click);
            // 
            // seçiliSatırSilToolStripMenuItem
            // 
            this.seçiliSatırSilToolStripMenuItem.Name = "seçiliSatırSilToolStripMenuItem";
            this.seçiliSatırSilToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.seçiliSatırSilToolStripMenuItem.Text = "Seçili Satırı Sil";
            this.seçiliSatırSilToolStripMenuItem.Click += new System.EventHandler(this.seçiliSatırSilToolStripMenuItem_Click);
            // 
            // gridViewFastSales
            // 
            this.gridViewFastSales.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gridViewFastSales.Appearance.Row.Options.UseFont = true;
            this.gridViewFastSales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInventoryID,
            this.gridColumnInventoryCode,
            this.gridColumnBarcode,
            this.gridColumnProductName,
            this.gridColumnMark,
            this.gridColumnAmount,
            this.gridColumnUnitName,
            this.gridColumnCoofficient,
            this.gridColumnUnitPrice,
            this.gridColumnKDV,
            this.gridColumnKDVKind,
            this.gridColumnDiscount1,
            this.gridColumnDiscount2,
            this.gridColumnDiscount3,
            this.gridColumnDiscountTotal,
            this.gridColumnSerialNumber,
            this.gridColumnSubTotal,
            this.gridColumnKDVTotal,
            this.gridColumnTotal,
            this.gridColumnExchangeRate,
            this.gridColumnCurrency,
            this.gridColumnUnitID,
            this.gridColumnCurrencyTypeEntityID,
            this.gridColumnCommerceDetailID,
            this.gridColumnIsDeleted,
            this.gridColumnBranchID,
            this.gridColumnUserID,
            this.gridColumnIsPriceChanged,
            this.gridColumnAmountMinus,
            this.gridColumnAmountPlus,
            this.gridColumn1});
            this.gridViewFastSales.GridControl = this.gridControlFastSales;
            this.gridViewFastSales.Name = "gridViewFastSales";
            this.gridViewFastSales.OptionsView.ShowGroupPanel = false;
            this.gridViewFastSales.RowHeight = 32;
            this.gridViewFastSales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridViewFastSales.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // gridColumnInventoryID
            // 
            this.gridColumnInventoryID.Caption = "Stok ID";
            this.gridColumnInventoryID.FieldName = "InventoryID";
            this.gridColumnInventoryID.Name = "gridColumnInventoryID";
            this.gridColumnInventoryID.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnInventoryCode
            // 
            this.gridColumnInventoryCode.Caption = "Stok Kodu";
            this.gridColumnInventoryCode.FieldName = "Code";
            this.gridColumnInventoryCode.Name = "gridColumnInventoryCode";
            this.gridColumnInventoryCode.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnBarcode
            // 
            this.gridColumnBarcode.Caption = "Barkod";
            this.gridColumnBarcode.FieldName = "Barcode";
            this.gridColumnBarcode.Name = "gridColumnBarcode";
            this.gridColumnBarcode.OptionsColumn.AllowEdit = false;
            this.gridColumnBarcode.Visible = true;
            this.gridColumnBarcode.VisibleIndex = 0;
            // 
            // gridColumnProductName
            // 
            this.gridColumnProductName.Caption = "Ürün Adı";
            this.gridColumnProductName.FieldName = "InventoryName";
            this.gridColumnProductName.Name = "gridColumnProductName";
            this.gridColumnProductName.OptionsColumn.AllowEdit = false;
            this.gridColumnProductName.Visible = true;
            this.gridColumnProductName.VisibleIndex = 1;
            // 
            // gridColumnMark
            // 
            this.gridColumnMark.Caption = "Marka";
            this.gridColumnMark.FieldName = "Mark";
            this.gridColumnMark.Name = "gridColumnMark";
            this.gridColumnMark.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnAmount
            // 
            this.gridColumnAmount.Caption = "Miktar";
            this.gridColumnAmount.FieldName = "Amount";
            this.gridColumnAmount.Name = "gridColumnAmount";
            this.gridColumnAmount.Visible = true;
            this.gridColumnAmount.VisibleIndex = 2;
            // 
            // gridColumnUnitName
            // 
            this.gridColumnUnitName.Caption = "Birim";
            this.gridColumnUnitName.FieldName = "UnitName";
            this.gridColumnUnitName.Name = "gridColumnUnitName";
            this.gridColumnUnitName.OptionsColumn.AllowEdit = false;
            this.gridColumnUnitName.Visible = true;
            this.gridColumnUnitName.VisibleIndex = 3;
            // 
            // gridColumnCoofficient
            // 
            this.gridColumnCoofficient.Caption = "Kat Sayı";
            this.gridColumnCoofficient.FieldName = "Coofficient";
            this.gridColumnCoofficient.Name = "gridColumnCoofficient";
            this.gridColumnCoofficient.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnUnitPrice
            // 
            this.gridColumnUnitPrice.Caption = "Birim Fiyat";
            this.gridColumnUnitPrice.DisplayFormat.FormatString = "c2";
            this.gridColumnUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUnitPrice.FieldName = "UnitPrice";
            this.gridColumnUnitPrice.Name = "gridColumnUnitPrice";
            this.gridColumnUnitPrice.Visible = true;
            this.gridColumnUnitPrice.VisibleIndex = 4;
            // 
            // gridColumnKDV
            // 
            this.gridColumnKDV.Caption = "KDV %";
            this.gridColumnKDV.FieldName = "KDV";
            this.gridColumnKDV.Name = "gridColumnKDV";
            this.gridColumnKDV.OptionsColumn.AllowEdit = false;
            this.gridColumnKDV.Visible = true;
            this.gridColumnKDV.VisibleIndex = 5;
            // 
            // gridColumnKDVKind
            // 
            this.gridColumnKDVKind.Caption = "KDV Türü";
            this.gridColumnKDVKind.FieldName = "KDVKind";
            this.gridColumnKDVKind.Name = "gridColumnKDVKind";
            this.gridColumnKDVKind.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnDiscount1
            // 
            this.gridColumnDiscount1.Caption = "İsk. 1";
            this.gridColumnDiscount1.DisplayFormat.FormatString = "c2";
            this.gridColumnDiscount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDiscount1.FieldName = "Discount1";
            this.gridColumnDiscount1.Name = "gridColumnDiscount1";
            this.gridColumnDiscount1.Visible = true;
            this.gridColumnDiscount1.VisibleIndex = 6;
            // 
            // gridColumnDiscount2
            // 
            this.gridColumnDiscount2.Caption = "İsk. 2";
            this.gridColumnDiscount2.DisplayFormat.FormatString = "c2";
            this.gridColumnDiscount2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDiscount2.FieldName = "Discount2";
            this.gridColumnDiscount2.Name = "gridColumnDiscount2";
            // 
            // gridColumnDiscount3
            // 
            this.gridColumnDiscount3.Caption = "İsk. 3";
            this.gridColumnDiscount3.DisplayFormat.FormatString = "c2";
            this.gridColumnDiscount3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDiscount3.FieldName = "Discount3";
            this.gridColumnDiscount3.Name = "gridColumnDiscount3";
            // 
            // gridColumnDiscountTotal
            // 
            this.gridColumnDiscountTotal.Caption = "İskonto Toplam";
            this.gridColumnDiscountTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnDiscountTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDiscountTotal.FieldName = "DiscountTotal";
            this.gridColumnDiscountTotal.Name = "gridColumnDiscountTotal";
            this.gridColumnDiscountTotal.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnSerialNumber
            // 
            this.gridColumnSerialNumber.Caption = "Seri No";
            this.gridColumnSerialNumber.FieldName = "SerialNumber";
            this.gridColumnSerialNumber.Name = "gridColumnSerialNumber";
            this.gridColumnSerialNumber.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnSubTotal
            // 
            this.gridColumnSubTotal.Caption = "Ara Toplam";
            this.gridColumnSubTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSubTotal.FieldName = "SubTotal";
            this.gridColumnSubTotal.Name = "gridColumnSubTotal";
            this.gridColumnSubTotal.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnKDVTotal
            // 
            this.gridColumnKDVTotal.Caption = "KDV Toplam";
            this.gridColumnKDVTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnKDVTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKDVTotal.FieldName = "KDVTotal";
            this.gridColumnKDVTotal.Name = "gridColumnKDVTotal";
            this.gridColumnKDVTotal.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.Caption = "Toplam";
            this.gridColumnTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 7;
            // 
            // gridColumnExchangeRate
            // 
            this.gridColumnExchangeRate.Caption = "Döviz";
            this.gridColumnExchangeRate.ColumnEdit = this.repositoryItemCmbCurrency;
            this.gridColumnExchangeRate.FieldName = "ExchangeRate";
            this.gridColumnExchangeRate.Name = "gridColumnExchangeRate";
            // 
            // gridColumnCurrency
            // 
            this.gridColumnCurrency.Caption = "Kur";
            this.gridColumnCurrency.FieldName = "Currency";
            this.gridColumnCurrency.Name = "gridColumnCurrency";
            this.gridColumnCurrency.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnUnitID
            // 
            this.gridColumnUnitID.Caption = "Birim ID";
            this.gridColumnUnitID.FieldName = "UnitID";
            this.gridColumnUnitID.Name = "gridColumnUnitID";
            this.gridColumnUnitID.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnCurrencyTypeEntityID
            // 
            this.gridColumnCurrencyTypeEntityID.Caption = "Döviz ID";
            this.gridColumnCurrencyTypeEntityID.FieldName = "CurrencyTypeEntityID";
            this.gridColumnCurrencyTypeEntityID.Name = "gridColumnCurrencyTypeEntityID";
            this.gridColumnCurrencyTypeEntityID.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnCommerceDetailID
            // 
            this.gridColumnCommerceDetailID.Caption = "Detay ID";
            this.gridColumnCommerceDetailID.FieldName = "CommerceDetailID";
            this.gridColumnCommerceDetailID.Name = "gridColumnCommerceDetailID";
            this.gridColumnCommerceDetailID.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnIsDeleted
            // 
            this.gridColumnIsDeleted.Caption = "Silindi";
            this.gridColumnIsDeleted.FieldName = "IsDeleted";
            this.gridColumnIsDeleted.Name = "gridColumnIsDeleted";
            this.gridColumnIsDeleted.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnBranchID
            // 
            this.gridColumnBranchID.Caption = "Şube ID";
            this.gridColumnBranchID.FieldName = "BranchID";
            this.gridColumnBranchID.Name = "gridColumnBranchID";
            this.gridColumnBranchID.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnUserID
            // 
            this.gridColumnUserID.Caption = "Kullanıcı ID";
            this.gridColumnUserID.FieldName = "UserID";
            this.gridColumnUserID.Name = "gridColumnUserID";
            this.gridColumnUserID.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnIsPriceChanged
            // 
            this.gridColumnIsPriceChanged.Caption = "Fiyat Değişti";
            this.gridColumnIsPriceChanged.FieldName = "IsPriceChanged";
            this.gridColumnIsPriceChanged.Name = "gridColumnIsPriceChanged";
            this.gridColumnIsPriceChanged.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnAmountMinus
            // 
            this.gridColumnAmountMinus.Caption = "-";
            this.gridColumnAmountMinus.ColumnEdit = this.repositoryAmountMinus;
            this.gridColumnAmountMinus.FieldName = "AmountMinus";
            this.gridColumnAmountMinus.Name = "gridColumnAmountMinus";
            this.gridColumnAmountMinus.OptionsColumn.FixedWidth = true;
            this.gridColumnAmountMinus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnAmountMinus.Visible = true;
            this.gridColumnAmountMinus.VisibleIndex = 8;
            this.gridColumnAmountMinus.Width = 40;
            // 
            // gridColumnAmountPlus
            // 
            this.gridColumnAmountPlus.Caption = "+";
            this.gridColumnAmountPlus.ColumnEdit = this.repositoryAmountPlus;
            this.gridColumnAmountPlus.FieldName = "AmountPlus";
            this.gridColumnAmountPlus.Name = "gridColumnAmountPlus";
            this.gridColumnAmountPlus.OptionsColumn.FixedWidth = true;
            this.gridColumnAmountPlus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnAmountPlus.Visible = true;
            this.gridColumnAmountPlus.VisibleIndex = 9;
            this.gridColumnAmountPlus.Width = 40;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sil";
            this.gridColumn1.ColumnEdit = this.repositoryDeleted;
            this.gridColumn1.FieldName = "Delete";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 40;
            // 
            // repositoryItemCmbCurrency
            // 
            this.repositoryItemCmbCurrency.AutoHeight = false;
            this.repositoryItemCmbCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbCurrency.Items.AddRange(new object[] {
            "TL",
            "USD",
            "EURO"});
            this.repositoryItemCmbCurrency.Name = "repositoryItemCmbCurrency";
            // 
            // repositoryAmountMinus
            // 
            this.repositoryAmountMinus.AutoHeight = false;
            this.repositoryAmountMinus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.repositoryAmountMinus.Name = "repositoryAmountMinus";
            this.repositoryAmountMinus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryAmountMinus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryAmountMinus_ButtonClick);
            // 
            // repositoryAmountPlus
            // 
            this.repositoryAmountPlus.AutoHeight = false;
            this.repositoryAmountPlus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryAmountPlus.Name = "repositoryAmountPlus";
            this.repositoryAmountPlus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryAmountPlus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryAmountPlus_ButtonClick);
            // 
            // repositoryDeleted
            // 
            this.repositoryDeleted.AutoHeight = false;
            this.repositoryDeleted.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryDeleted.Name = "repositoryDeleted";
            this.repositoryDeleted.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryDeleted.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryDeleted_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblInfo);
            this.panelControl1.Controls.Add(this.lookUpInventoryCode);
            this.panelControl1.Controls.Add(this.lookUpInventory);
            this.panelControl1.Controls.Add(this.txtBarcode);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(876, 46);
            this.panelControl1.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.lblInfo.Location = new System.Drawing.Point(804, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(70, 42);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "0";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpInventoryCode
            // 
            this.lookUpInventoryCode.Location = new System.Drawing.Point(548, 13);
            this.lookUpInventoryCode.Name = "lookUpInventoryCode";
            this.lookUpInventoryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpInventoryCode.Properties.NullText = "Stok kodu ara...";
            this.lookUpInventoryCode.Size = new System.Drawing.Size(150, 20);
            this.lookUpInventoryCode.TabIndex = 3;
            this.lookUpInventoryCode.EditValueChanged += new System.EventHandler(this.lookUpInventoryCode_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lookUpInventory
            // 
            this.lookUpInventory.Location = new System.Drawing.Point(310, 13);
            this.lookUpInventory.Name = "lookUpInventory";
            this.lookUpInventory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpInventory.Properties.NullText = "Ürün ara...";
            this.lookUpInventory.Size = new System.Drawing.Size(230, 20);
            this.lookUpInventory.TabIndex = 2;
            this.lookUpInventory.EditValueChanged += new System.EventHandler(this.lookUpInventory_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(64, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Size = new System.Drawing.Size(236, 30);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 16);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Barkod";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.pnlSayilar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 490);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(876, 230);
            this.panel3.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panelControl3);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(620, 230);
            this.panel5.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.flowLayoutPanel1);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(250, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(370, 230);
            this.panelControl3.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pc5);
            this.flowLayoutPanel1.Controls.Add(this.pc10);
            this.flowLayoutPanel1.Controls.Add(this.pc20);
            this.flowLayoutPanel1.Controls.Add(this.pc50);
            this.flowLayoutPanel1.Controls.Add(this.pc100);
            this.flowLayoutPanel1.Controls.Add(this.pc200);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 138);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(366, 90);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // pc5
            // 
            this.pc5.BackColor = System.Drawing.Color.MediumPurple;
            this.pc5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pc5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pc5.Name = "pc5";
            this.pc5.Size = new System.Drawing.Size(56, 30);
            this.pc5.TabIndex = 0;
            this.pc5.TabStop = false;
            this.pc5.Tag = "5";
            this.pc5.Click += new System.EventHandler(this.pbAlinanPara_Click);
            // 
            // pc10
            // 
            this.pc10.BackColor = System.Drawing.Color.IndianRed;
            this.pc10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pc10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pc10.Name = "pc10";
            this.pc10.Size = new System.Drawing.Size(56, 30);
            this.pc10.TabIndex = 1;
            this.pc10.TabStop = false;
            this.pc10.Tag = "10";
            this.pc10.Click += new System.EventHandler(this.pbAlinanPara_Click);
            // 
            // pc20
            // 
            this.pc20.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.pc20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pc20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pc20.Name = "pc20";
            this.pc20.Size = new System.Drawing.Size(56, 30);
            this.pc20.TabIndex = 2;
            this.pc20.TabStop = false;
            this.pc20.Tag = "20";
            this.pc20.Click += new System.EventHandler(this.pbAlinanPara_Click);
            // 
            // pc50
            // 
            this.pc50.BackColor = System.Drawing.Color.SandyBrown;
            this.pc50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pc50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pc50.Name = "pc50";
            this.pc50.Size = new System.Drawing.Size(56, 30);
            this.pc50.TabIndex = 3;
            this.pc50.TabStop = false;
            this.pc50.Tag = "50";
            this.pc50.Click += new System.EventHandler(this.pbAlinanPara_Click);
            // 
            // pc100
            // 
            this.pc100.BackColor = System.Drawing.Color.SteelBlue;
            this.pc100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pc100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pc100.Name = "pc100";
            this.pc100.Size = new System.Drawing.Size(56, 30);
            this.pc100.TabIndex = 4;
            this.pc100.TabStop = false;
            this.pc100.Tag = "100";
            this.pc100.Click += new System.EventHandler(this.pbAlinanPara_Click);
            // 
            // pc200
            // 
            this.pc200.BackColor = System.Drawing.Color.Plum;
            this.pc200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pc200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pc200.Name = "pc200";
            this.pc200.Size = new System.Drawing.Size(56, 30);
            this.pc200.TabIndex = 5;
            this.pc200.TabStop = false;
            this.pc200.Tag = "200";
            this.pc200.Click += new System.EventHandler(this.pbAlinanPara_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.panelControl6);
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(366, 136);
            this.panelControl4.TabIndex = 0;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.txtOverMoney);
            this.panelControl6.Controls.Add(this.labelControl11);
            this.panelControl6.Controls.Add(this.txtReceivedMoney);
            this.panelControl6.Controls.Add(this.labelControl1);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(2, 62);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(362, 72);
            this.panelControl6.TabIndex = 1;
            // 
            // txtOverMoney
            // 
            this.txtOverMoney._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtOverMoney.EditValue = "0";
            this.txtOverMoney.FormatCharacter = "c";
            this.txtOverMoney.Location = new System.Drawing.Point(92, 38);
            this.txtOverMoney.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverMoney.Name = "txtOverMoney";
            this.txtOverMoney.NumberOfDigitAfterdoublePoint = 2;
            this.txtOverMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtOverMoney.Properties.Appearance.Options.UseFont = true;
            this.txtOverMoney.Properties.ReadOnly = true;
            this.txtOverMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOverMoney.Size = new System.Drawing.Size(262, 30);
            this.txtOverMoney.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(6, 44);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 19);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Para Üstü";
            // 
            // txtReceivedMoney
            // 
            this.txtReceivedMoney._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtReceivedMoney.EditValue = "0";
            this.txtReceivedMoney.FormatCharacter = "c";
            this.txtReceivedMoney.Location = new System.Drawing.Point(92, 4);
            this.txtReceivedMoney.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceivedMoney.Name = "txtReceivedMoney";
            this.txtReceivedMoney.NumberOfDigitAfterdoublePoint = 2;
            this.txtReceivedMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtReceivedMoney.Properties.Appearance.Options.UseFont = true;
            this.txtReceivedMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceivedMoney.Size = new System.Drawing.Size(262, 30);
            this.txtReceivedMoney.TabIndex = 1;
            this.txtReceivedMoney.TextChanged += new System.EventHandler(this.txtReceivedMoney_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Alınan";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtLongTotal);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(362, 60);
            this.panelControl5.TabIndex = 0;
            // 
            // txtLongTotal
            // 
            this.txtLongTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtLongTotal.EditValue = "0";
            this.txtLongTotal.FormatCharacter = "c";
            this.txtLongTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLongTotal.Location = new System.Drawing.Point(2, 2);
            this.txtLongTotal.Name = "txtLongTotal";
            this.txtLongTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtLongTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Bold);
            this.txtLongTotal.Properties.Appearance.Options.UseFont = true;
            this.txtLongTotal.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txtLongTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.txtLongTotal.Properties.Appearance.Options.UseBackColor = true;
            this.txtLongTotal.Properties.Appearance.Options.UseForeColor = true;
            this.txtLongTotal.Properties.ReadOnly = true;
            this.txtLongTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLongTotal.Size = new System.Drawing.Size(358, 56);
            this.txtLongTotal.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtSubTotal);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.txtTotalKDV);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.txtCashIsk);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.txtPercentIsk);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.txtIskTotal);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.txtTotal);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(250, 230);
            this.panel7.TabIndex = 0;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // txtSubTotal
            // 
            this.txtSubTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtSubTotal.EditValue = "0";
            this.txtSubTotal.FormatCharacter = "c";
            this.txtSubTotal.Location = new System.Drawing.Point(108, 8);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtSubTotal.Properties.Appearance.Options.UseFont = true;
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubTotal.Size = new System.Drawing.Size(136, 26);
            this.txtSubTotal.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(8, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Ara Toplam";
            // 
            // txtTotalKDV
            // 
            this.txtTotalKDV._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtTotalKDV.EditValue = "0";
            this.txtTotalKDV.FormatCharacter = "c";
            this.txtTotalKDV.Location = new System.Drawing.Point(108, 44);
            this.txtTotalKDV.Name = "txtTotalKDV";
            this.txtTotalKDV.NumberOfDigitAfterdoublePoint = 2;
            this.txtTotalKDV.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotalKDV.Properties.Appearance.Options.UseFont = true;
            this.txtTotalKDV.Properties.ReadOnly = true;
            this.txtTotalKDV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalKDV.Size = new System.Drawing.Size(136, 26);
            this.txtTotalKDV.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "KDV Toplam";
            // 
            // txtCashIsk
            // 
            this.txtCashIsk._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtCashIsk.EditValue = "0";
            this.txtCashIsk.FormatCharacter = "c";
            this.txtCashIsk.Location = new System.Drawing.Point(108, 80);
            this.txtCashIsk.Name = "txtCashIsk";
            this.txtCashIsk.NumberOfDigitAfterdoublePoint = 2;
            this.txtCashIsk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtCashIsk.Properties.Appearance.Options.UseFont = true;
            this.txtCashIsk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCashIsk.Size = new System.Drawing.Size(136, 26);
            this.txtCashIsk.TabIndex = 5;
            this.txtCashIsk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotalIsk_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(8, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Nakit İskonto";
            // 
            // txtPercentIsk
            // 
            this.txtPercentIsk._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtPercentIsk.EditValue = "0";
            this.txtPercentIsk.FormatCharacter = "n";
            this.txtPercentIsk.Location = new System.Drawing.Point(108, 116);
            this.txtPercentIsk.Name = "txtPercentIsk";
            this.txtPercentIsk.NumberOfDigitAfterdoublePoint = 2;
            this.txtPercentIsk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtPercentIsk.Properties.Appearance.Options.UseFont = true;
            this.txtPercentIsk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPercentIsk.Size = new System.Drawing.Size(136, 26);
            this.txtPercentIsk.TabIndex = 7;
            this.txtPercentIsk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotalIsk_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(8, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "İskonto %";
            // 
            // txtIskTotal
            // 
            this.txtIskTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtIskTotal.EditValue = "0";
            this.txtIskTotal.FormatCharacter = "c";
            this.txtIskTotal.Location = new System.Drawing.Point(108, 152);
            this.txtIskTotal.Name = "txtIskTotal";
            this.txtIskTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtIskTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtIskTotal.Properties.Appearance.Options.UseFont = true;
            this.txtIskTotal.Properties.ReadOnly = true;
            this.txtIskTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIskTotal.Size = new System.Drawing.Size(136, 26);
            this.txtIskTotal.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(8, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "İskonto Toplam";
            // 
            // txtTotal
            // 
            this.txtTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtTotal.EditValue = "0";
            this.txtTotal.FormatCharacter = "c";
            this.txtTotal.Location = new System.Drawing.Point(108, 188);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(136, 30);
            this.txtTotal.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(8, 192);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "Genel Toplam";
            // 
            // pnlSayilar
            // 
            this.pnlSayilar.Controls.Add(this.simpleButton1);
            this.pnlSayilar.Controls.Add(this.simpleButton2);
            this.pnlSayilar.Controls.Add(this.simpleButton3);
            this.pnlSayilar.Controls.Add(this.simpleButton4);
            this.pnlSayilar.Controls.Add(this.simpleButton5);
            this.pnlSayilar.Controls.Add(this.simpleButton6);
            this.pnlSayilar.Controls.Add(this.simpleButton7);
            this.pnlSayilar.Controls.Add(this.simpleButton8);
            this.pnlSayilar.Controls.Add(this.simpleButton9);
            this.pnlSayilar.Controls.Add(this.simpleButton12);
            this.pnlSayilar.Controls.Add(this.simpleButton13);
            this.pnlSayilar.Controls.Add(this.btnDelete);
            this.pnlSayilar.Controls.Add(this.btnSeePrice);
            this.pnlSayilar.Controls.Add(this.btnEnter);
            this.pnlSayilar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSayilar.Location = new System.Drawing.Point(620, 0);
            this.pnlSayilar.Name = "pnlSayilar";
            this.pnlSayilar.Size = new System.Drawing.Size(256, 230);
            this.pnlSayilar.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(4, 112);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(60, 52);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "1";
            this.simpleButton1.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(66, 112);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(60, 52);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "2";
            this.simpleButton2.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(128, 112);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(60, 52);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "3";
            this.simpleButton3.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(4, 58);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(60, 52);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "4";
            this.simpleButton4.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(66, 58);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(60, 52);
            this.simpleButton5.TabIndex = 4;
            this.simpleButton5.Text = "5";
            this.simpleButton5.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Location = new System.Drawing.Point(128, 58);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(60, 52);
            this.simpleButton6.TabIndex = 5;
            this.simpleButton6.Text = "6";
            this.simpleButton6.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Location = new System.Drawing.Point(4, 4);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(60, 52);
            this.simpleButton7.TabIndex = 6;
            this.simpleButton7.Text = "7";
            this.simpleButton7.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Location = new System.Drawing.Point(66, 4);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(60, 52);
            this.simpleButton8.TabIndex = 7;
            this.simpleButton8.Text = "8";
            this.simpleButton8.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Location = new System.Drawing.Point(128, 4);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(60, 52);
            this.simpleButton9.TabIndex = 8;
            this.simpleButton9.Text = "9";
            this.simpleButton9.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton12
            // 
            this.simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Location = new System.Drawing.Point(4, 166);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(122, 52);
            this.simpleButton12.TabIndex = 9;
            this.simpleButton12.Text = "0";
            this.simpleButton12.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // simpleButton13
            // 
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Location = new System.Drawing.Point(128, 166);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(60, 52);
            this.simpleButton13.TabIndex = 10;
            this.simpleButton13.Text = ",";
            this.simpleButton13.Click += new System.EventHandler(this.BottomButtonClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(190, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 52);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSeePrice
            // 
            this.btnSeePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSeePrice.Appearance.Options.UseFont = true;
            this.btnSeePrice.Location = new System.Drawing.Point(190, 58);
            this.btnSeePrice.Name = "btnSeePrice";
            this.btnSeePrice.Size = new System.Drawing.Size(60, 52);
            this.btnSeePrice.TabIndex = 12;
            this.btnSeePrice.Text = "Alış F.";
            this.btnSeePrice.Click += new System.EventHandler(this.btnSeePrice_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEnter.Appearance.Options.UseFont = true;
            this.btnEnter.Location = new System.Drawing.Point(190, 112);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(60, 106);
            this.btnEnter.TabIndex = 13;
            this.btnEnter.Text = "Tamam";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // FrmFastSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmFastSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HIZLI SATIŞ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFastSales_FormClosing);
            this.Load += new System.EventHandler(this.FrmFastSales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFastSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFastSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFastSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCmbCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAmountMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAmountPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventoryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOverMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLongTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalKDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashIsk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentIsk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSayilar)).EndInit();
            this.pnlSayilar.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel7.ResumeLayout(true);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
