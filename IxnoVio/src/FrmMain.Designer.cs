namespace IxnoVio
{
    partial class FrmMain
    {
        /// <summary>
        /// Designer tarafından oluşturulan yapılandırma değişkenlerinin gerektiği
        /// gerekli metottur; burayı değiştirmeyin.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            navBarInventory = new DevExpress.XtraBars.BarSubItem();
            navBarItemAddInventoryCard = new DevExpress.XtraBars.BarButtonItem();
            navBarItemInventoryList = new DevExpress.XtraBars.BarButtonItem();
            navBarItemNotTransInventory = new DevExpress.XtraBars.BarButtonItem();
            navBarItemDefinationUnit = new DevExpress.XtraBars.BarButtonItem();
            navBarItemInventoryCategory = new DevExpress.XtraBars.BarButtonItem();
            nvarBarItemSizeAndColor = new DevExpress.XtraBars.BarButtonItem();
            navBarItemInventoryMark = new DevExpress.XtraBars.BarButtonItem();
            navBarItemBuy = new DevExpress.XtraBars.BarButtonItem();
            navBarItemReturnBuy = new DevExpress.XtraBars.BarButtonItem();
            navBarItemInventoryTransfer = new DevExpress.XtraBars.BarButtonItem();
            navBarItemInventoryCount = new DevExpress.XtraBars.BarButtonItem();
            nvarBarItemMultiPriceUpdate = new DevExpress.XtraBars.BarButtonItem();
            navBarItemResetLiveStock = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            navBarItemBuyReport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            navBarItemLiveInventory = new DevExpress.XtraBars.BarButtonItem();
            navBarItemMostSoldReport = new DevExpress.XtraBars.BarButtonItem();
            navBarItemProfitAndLoss = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemInventoryAnalysis = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemInventoryStateReport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemInventoryMovements = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            navBarItemAddCustomer = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCustomerList = new DevExpress.XtraBars.BarButtonItem();
            navBarItemcustomerGroup = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCustomerPrice = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCustomerFixture = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCustomerLocation = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            navBarItemCollectionAndPaymet = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemReceivableDebtReceipt = new DevExpress.XtraBars.BarButtonItem();
            navBarItemTransfer = new DevExpress.XtraBars.BarButtonItem();
            navBarItemPosCollection = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCrediCardPayment = new DevExpress.XtraBars.BarButtonItem();
            navBarItemInstallment = new DevExpress.XtraBars.BarButtonItem();
            navBarItemInstallmets = new DevExpress.XtraBars.BarButtonItem();
            barButtonCustomerVirman = new DevExpress.XtraBars.BarButtonItem();
            barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            navBarItemCustomerProductReport = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCustomerDebtReceivable = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCustomerCollectionReport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemReceivableDebtReceiptReport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTakeAndOver = new DevExpress.XtraBars.BarButtonItem();
            navBarItemMostSoldCustomer = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCustomerExtres = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNotProcessCustomer = new DevExpress.XtraBars.BarButtonItem();
            barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            navBarItemFastSales = new DevExpress.XtraBars.BarButtonItem();
            navBarItemSales = new DevExpress.XtraBars.BarButtonItem();
            navBarItemReturnSales = new DevExpress.XtraBars.BarButtonItem();
            navBarItemOrder = new DevExpress.XtraBars.BarButtonItem();
            barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            navBarItemSalesReport = new DevExpress.XtraBars.BarButtonItem();
            navBarItemSalesInventoryReport = new DevExpress.XtraBars.BarButtonItem();
            navBarItemOderReport = new DevExpress.XtraBars.BarButtonItem();
            navBarItemProfitAndLoss1 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            navBarItemBankAccount = new DevExpress.XtraBars.BarButtonItem();
            navBarItemBankPos = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCrediCart = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            navBarItemCrediCartPayment = new DevExpress.XtraBars.BarButtonItem();
            navBarItemPosCollection1 = new DevExpress.XtraBars.BarButtonItem();
            navBarItemHavaleEFT = new DevExpress.XtraBars.BarButtonItem();
            navBarItemMoney = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemBankMoneyTransfer = new DevExpress.XtraBars.BarButtonItem();
            barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            navBarItemBankCollectionReport = new DevExpress.XtraBars.BarButtonItem();
            navBarItemPosReport = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCrediCartPaymentReport = new DevExpress.XtraBars.BarButtonItem();
            barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            navBarItemDailySafe = new DevExpress.XtraBars.BarButtonItem();
            navBarItemTotalSafe = new DevExpress.XtraBars.BarButtonItem();
            navBarItemDailyReport = new DevExpress.XtraBars.BarButtonItem();
            nvarButtonBranchMoneyTransfer = new DevExpress.XtraBars.BarButtonItem();
            navBarItemIncomeExpenceCard = new DevExpress.XtraBars.BarButtonItem();
            navBarItemAddIncomeAndExpence = new DevExpress.XtraBars.BarButtonItem();
            navBarItemIncomeAndExpenceReport = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            navBarItemUserAuthority = new DevExpress.XtraBars.BarSubItem();
            navBarItemSalesAndBuySettings = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            navBarItemBillDesign = new DevExpress.XtraBars.BarButtonItem();
            navBarItemDataBaseSettings = new DevExpress.XtraBars.BarButtonItem();
            navBarItemLogs = new DevExpress.XtraBars.BarButtonItem();
            navBarItemCompany = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCompanyMessage = new DevExpress.XtraBars.BarButtonItem();
            navBarItemBranchAndUser = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExcelImport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemMailSetting = new DevExpress.XtraBars.BarButtonItem();
            barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBoxThema = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            navBarItemFloor = new DevExpress.XtraBars.BarButtonItem();
            navBarItemTable = new DevExpress.XtraBars.BarButtonItem();
            navBarItemTables = new DevExpress.XtraBars.BarButtonItem();
            navBarItemAdditionReport = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItem4 = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            barButtonItemRoute = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRutSales = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRutNote = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSenk = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            barButtonItemEınvoiceUserSetting = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemInInvoice = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOutInvoice = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemArchive = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAddCheckVoucher = new DevExpress.XtraBars.BarButtonItem();
            barSubItemCheckVoucher = new DevExpress.XtraBars.BarSubItem();
            barButtonAddCheckVoucher = new DevExpress.XtraBars.BarButtonItem();
            barButtonbarCheckVoucherReport = new DevExpress.XtraBars.BarButtonItem();
            barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            barButtonItemEmployee = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemListEmployee = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAddEmployeeSalary = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemListEmployeeSalary = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEmpolyeePermission = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemScoreCalculate = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEmployeeExtra = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            barSubItemCompanyMessage = new DevExpress.XtraBars.BarSubItem();
            barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem18 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            barSubItemSmsSetting = new DevExpress.XtraBars.BarSubItem();
            barButtonItemCompanySmsInfo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCompanySmsTitle = new DevExpress.XtraBars.BarButtonItem();
            rpInventory = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpCustomer = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpSales = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpFastSales = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpBank = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpCheckAndVoucher = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpEInvoice = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpEmployee = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpSafe = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpAddition = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpRut = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpSms = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpOffline = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpSetting = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            backgroundWorkerUserLogin = new System.ComponentModel.BackgroundWorker();
            backgroundWorkerGetListUser = new System.ComponentModel.BackgroundWorker();
            pnlLeft = new DevExpress.XtraEditors.PanelControl();
            btnBranchTransfer = new DevExpress.XtraEditors.SimpleButton();
            btnAddInventory = new DevExpress.XtraEditors.SimpleButton();
            btnCollection = new DevExpress.XtraEditors.SimpleButton();
            btnCustomerExtra = new DevExpress.XtraEditors.SimpleButton();
            btnAddCustomer = new DevExpress.XtraEditors.SimpleButton();
            btnBuy = new DevExpress.XtraEditors.SimpleButton();
            btnSales = new DevExpress.XtraEditors.SimpleButton();
            btnFasatSales = new DevExpress.XtraEditors.SimpleButton();
            timerCheckAndVoucher = new System.Windows.Forms.Timer(components);
            timerOrder = new System.Windows.Forms.Timer(components);
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            lblExpairDate = new System.Windows.Forms.ToolStripStatusLabel();
            btnRefreshData = new System.Windows.Forms.ToolStripStatusLabel();
            lblBilgi = new System.Windows.Forms.ToolStripStatusLabel();
            lblUsd2 = new System.Windows.Forms.ToolStripStatusLabel();
            lblEuro2 = new System.Windows.Forms.ToolStripStatusLabel();
            btnRefreshCurrency = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBoxThema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlLeft)).BeginInit();
            pnlLeft.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.ForeColor = System.Drawing.Color.Black;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, navBarInventory, navBarItemAddInventoryCard, navBarItemInventoryList, navBarItemDefinationUnit, navBarItemInventoryCategory, navBarItemBuy, barButtonItem8, barSubItem4, barButtonItem9, navBarItemBuyReport, barButtonItem11, navBarItemLiveInventory, navBarItemReturnBuy, navBarItemInventoryTransfer, navBarItemInventoryCount, navBarItemMostSoldReport, navBarItemProfitAndLoss, barSubItem1, navBarItemAddCustomer, navBarItemCustomerList, navBarItemcustomerGroup, navBarItemCustomerPrice, navBarItemCollectionAndPaymet, navBarItemTransfer, navBarItemPosCollection, navBarItemCrediCardPayment, navBarItemInstallment, navBarItemInstallmets, barHeaderItem1, barSubItem5, navBarItemCustomerProductReport, navBarItemCustomerDebtReceivable, navBarItemCustomerCollectionReport, navBarItemMostSoldCustomer, navBarItemCustomerExtres, barSubItem6, navBarItemFastSales, navBarItemSales, navBarItemReturnSales, barSubItem7, navBarItemOrder, navBarItemSalesReport, navBarItemSalesInventoryReport, navBarItemOderReport, navBarItemProfitAndLoss1, barSubItem8, barSubItem9, navBarItemBankAccount, navBarItemBankPos, navBarItemCrediCart, navBarItemCrediCartPayment, navBarItemPosCollection1, navBarItemHavaleEFT, navBarItemMoney, barHeaderItem2, navBarItemBankCollectionReport, navBarItemPosReport, navBarItemCrediCartPaymentReport, barSubItem10, navBarItemDailySafe, navBarItemTotalSafe, navBarItemIncomeAndExpenceReport, navBarItemAddIncomeAndExpence, navBarItemIncomeExpenceCard, barHeaderItem3, navBarItemUserAuthority, navBarItemSalesAndBuySettings, barButtonItem54, navBarItemBillDesign, navBarItemDataBaseSettings, navBarItemLogs, barSubItem12, barHeaderItem4, navBarItemFloor, navBarItemTable, navBarItemTables, navBarItemAdditionReport, nvarButtonBranchMoneyTransfer, barButtonItem2, barButtonItem3, barButtonItemInventoryAnalysis, barButtonItem4, barButtonItem6, barSubItem15, barButtonItemRoute, barButtonItemRutSales, navBarItemCompany, navBarItemBranchAndUser, barButtonItemCustomerFixture, barButtonItemExcelImport, barButtonCustomerVirman, barButtonItem10, barButtonItemMailSetting, navBarItemInventoryMark, barButtonItem12, barButtonItemSenk, barButtonItem13, barEditItem1, barEditItem2, nvarBarItemMultiPriceUpdate, navBarItemNotTransInventory, nvarBarItemSizeAndColor, barButtonItemNotProcessCustomer, barButtonItem7, barButtonItem14, barSubItem16, barButtonItemEınvoiceUserSetting, barButtonItemInInvoice, barButtonItemOutInvoice, barButtonItemAddCheckVoucher, barSubItemCheckVoucher, barButtonAddCheckVoucher, barButtonbarCheckVoucherReport, barButtonItemTakeAndOver, barButtonItemInventoryStateReport, barSubItem17, barButtonItemEmployee, barButtonItemListEmployee, barButtonItemListEmployeeSalary, barButtonItemEmpolyeePermission, barButtonItem19, barButtonItemAddEmployeeSalary, barButtonItemScoreCalculate, barButtonItemBankMoneyTransfer, barButtonItemReceivableDebtReceipt, barButtonItemReceivableDebtReceiptReport, barButtonItemInventoryMovements, barButtonItemEmployeeExtra, barSubItemCompanyMessage, barButtonItemCompanyMessage, navBarItemDailyReport, navBarItemResetLiveStock, barButtonItemCustomerLocation, barButtonItemArchive, barButtonItem15, barSubItem18, barButtonItem16, barSubItemSmsSetting, barButtonItemCompanySmsInfo, barButtonItem18, barButtonItemCompanySmsTitle, barButtonItemRutNote });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 156;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rpInventory, rpCustomer, rpSales, rpFastSales, rpBank, rpCheckAndVoucher, rpEInvoice, rpEmployee, rpSafe, rpAddition, rpRut, rpSms, rpOffline, rpSetting, rpHelp });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTrackBar1, repositoryItemPopupContainerEdit1, repositoryItemComboBoxThema });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new System.Drawing.Size(1572, 143);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            ribbonControl1.MouseDown += ribbonControl1_MouseDown;
            // 
            // navBarInventory
            // 
            navBarInventory.Caption = "STOK İŞLEMLERİ";
            navBarInventory.Id = 4;
            navBarInventory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarInventory.ImageOptions.Image");
            navBarInventory.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemAddInventoryCard), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryList), new DevExpress.XtraBars.LinkPersistInfo(navBarItemNotTransInventory), new DevExpress.XtraBars.LinkPersistInfo(navBarItemDefinationUnit), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryCategory), new DevExpress.XtraBars.LinkPersistInfo(nvarBarItemSizeAndColor), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryMark), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBuy), new DevExpress.XtraBars.LinkPersistInfo(navBarItemReturnBuy), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryTransfer), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryCount), new DevExpress.XtraBars.LinkPersistInfo(nvarBarItemMultiPriceUpdate), new DevExpress.XtraBars.LinkPersistInfo(navBarItemResetLiveStock) });
            navBarInventory.Name = "navBarInventory";
            navBarInventory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemAddInventoryCard
            // 
            navBarItemAddInventoryCard.Caption = "STOK KARTI EKLE";
            navBarItemAddInventoryCard.Id = 5;
            navBarItemAddInventoryCard.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemAddInventoryCard.ImageOptions.Image");
            navBarItemAddInventoryCard.Name = "navBarItemAddInventoryCard";
            navBarItemAddInventoryCard.ItemClick += navBarItemAddInventoryCard_ItemClick;
            // 
            // navBarItemInventoryList
            // 
            navBarItemInventoryList.Caption = "STOK LİSTESİ";
            navBarItemInventoryList.Id = 6;
            navBarItemInventoryList.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemInventoryList.ImageOptions.Image");
            navBarItemInventoryList.Name = "navBarItemInventoryList";
            navBarItemInventoryList.ItemClick += navBarItemInventoryList_ItemClick;
            // 
            // navBarItemNotTransInventory
            // 
            navBarItemNotTransInventory.Caption = "İŞLEM GÖRMEYEN STOK KARTLARI";
            navBarItemNotTransInventory.Id = 113;
            navBarItemNotTransInventory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemNotTransInventory.ImageOptions.Image");
            navBarItemNotTransInventory.Name = "navBarItemNotTransInventory";
            navBarItemNotTransInventory.ItemClick += barButtonItemNotTransInventory_ItemClick;
            // 
            // navBarItemDefinationUnit
            // 
            navBarItemDefinationUnit.Caption = "BİRİMLER";
            navBarItemDefinationUnit.Id = 7;
            navBarItemDefinationUnit.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemDefinationUnit.ImageOptions.Image");
            navBarItemDefinationUnit.Name = "navBarItemDefinationUnit";
            navBarItemDefinationUnit.ItemClick += navBarItemDefinationUnit_ItemClick;
            // 
            // navBarItemInventoryCategory
            // 
            navBarItemInventoryCategory.Caption = "KATEGORİLER";
            navBarItemInventoryCategory.Id = 8;
            navBarItemInventoryCategory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemInventoryCategory.ImageOptions.Image");
            navBarItemInventoryCategory.Name = "navBarItemInventoryCategory";
            navBarItemInventoryCategory.ItemClick += navBarItemInventoryCategory_ItemClick;
            // 
            // nvarBarItemSizeAndColor
            // 
            nvarBarItemSizeAndColor.Caption = "BEDEN VE RENKLER";
            nvarBarItemSizeAndColor.Id = 114;
            nvarBarItemSizeAndColor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("nvarBarItemSizeAndColor.ImageOptions.Image");
            nvarBarItemSizeAndColor.Name = "nvarBarItemSizeAndColor";
            nvarBarItemSizeAndColor.ItemClick += nvarBarItemSizeAndColor_ItemClick;
            // 
            // navBarItemInventoryMark
            // 
            navBarItemInventoryMark.Caption = "MARKALAR";
            navBarItemInventoryMark.Id = 105;
            navBarItemInventoryMark.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemInventoryMark.ImageOptions.Image");
            navBarItemInventoryMark.Name = "navBarItemInventoryMark";
            navBarItemInventoryMark.ItemClick += navBarItemInventoryMark_ItemClick;
            // 
            // navBarItemBuy
            // 
            navBarItemBuy.Caption = "ALIŞ FATURASI";
            navBarItemBuy.Id = 9;
            navBarItemBuy.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemBuy.ImageOptions.Image");
            navBarItemBuy.Name = "navBarItemBuy";
            navBarItemBuy.ItemClick += navBarItemBuy_ItemClick;
            // 
            // navBarItemReturnBuy
            // 
            navBarItemReturnBuy.Caption = "ALIŞ İADE";
            navBarItemReturnBuy.Id = 17;
            navBarItemReturnBuy.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemReturnBuy.ImageOptions.Image");
            navBarItemReturnBuy.Name = "navBarItemReturnBuy";
            navBarItemReturnBuy.ItemClick += navBarItemReturnBuy_ItemClick;
            // 
            // navBarItemInventoryTransfer
            // 
            navBarItemInventoryTransfer.Caption = "STOK TRANSFERİ";
            navBarItemInventoryTransfer.Id = 18;
            navBarItemInventoryTransfer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemInventoryTransfer.ImageOptions.Image");
            navBarItemInventoryTransfer.Name = "navBarItemInventoryTransfer";
            navBarItemInventoryTransfer.ItemClick += navBarItemInventoryTransfer_ItemClick;
            // 
            // navBarItemInventoryCount
            // 
            navBarItemInventoryCount.Caption = "STOK SAYIMI";
            navBarItemInventoryCount.Id = 20;
            navBarItemInventoryCount.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemInventoryCount.ImageOptions.Image");
            navBarItemInventoryCount.Name = "navBarItemInventoryCount";
            navBarItemInventoryCount.ItemClick += navBarItemInventoryCount_ItemClick;
            // 
            // nvarBarItemMultiPriceUpdate
            // 
            nvarBarItemMultiPriceUpdate.Caption = "TOPLU FİYAT GÜNCELLEME";
            nvarBarItemMultiPriceUpdate.Id = 112;
            nvarBarItemMultiPriceUpdate.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("nvarBarItemMultiPriceUpdate.ImageOptions.Image");
            nvarBarItemMultiPriceUpdate.Name = "nvarBarItemMultiPriceUpdate";
            nvarBarItemMultiPriceUpdate.ItemClick += barButtonItemMultiPriceUpdate_ItemClick;
            // 
            // navBarItemResetLiveStock
            // 
            navBarItemResetLiveStock.Caption = "STOKLARI SIFIRLA";
            navBarItemResetLiveStock.Id = 145;
            navBarItemResetLiveStock.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemResetLiveStock.ImageOptions.Image");
            navBarItemResetLiveStock.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("navBarItemResetLiveStock.ImageOptions.LargeImage");
            navBarItemResetLiveStock.Name = "navBarItemResetLiveStock";
            navBarItemResetLiveStock.ItemClick += nvarBarItemResetLiveStock_ItemClick;
            // 
            // barButtonItem8
            // 
            barButtonItem8.Caption = "STOK RAPORLARI";
            barButtonItem8.Id = 10;
            barButtonItem8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem8.ImageOptions.Image");
            barButtonItem8.Name = "barButtonItem8";
            barButtonItem8.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barSubItem4
            // 
            barSubItem4.Caption = "STOK RAPORLARI";
            barSubItem4.Id = 12;
            barSubItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem4.ImageOptions.Image");
            barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem9), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBuyReport), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem11), new DevExpress.XtraBars.LinkPersistInfo(navBarItemLiveInventory), new DevExpress.XtraBars.LinkPersistInfo(navBarItemMostSoldReport), new DevExpress.XtraBars.LinkPersistInfo(navBarItemProfitAndLoss), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemInventoryAnalysis), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemInventoryStateReport), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemInventoryMovements) });
            barSubItem4.Name = "barSubItem4";
            barSubItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem9
            // 
            barButtonItem9.Caption = "ÜRÜN ALIŞ RAPORU";
            barButtonItem9.Id = 13;
            barButtonItem9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem9.ImageOptions.Image");
            barButtonItem9.Name = "barButtonItem9";
            barButtonItem9.ItemClick += barButtonItem9_ItemClick;
            // 
            // navBarItemBuyReport
            // 
            navBarItemBuyReport.Caption = "ALIŞ RAPORU";
            navBarItemBuyReport.Id = 14;
            navBarItemBuyReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemBuyReport.ImageOptions.Image");
            navBarItemBuyReport.Name = "navBarItemBuyReport";
            navBarItemBuyReport.ItemClick += navBarItemBuyReport_ItemClick;
            // 
            // barButtonItem11
            // 
            barButtonItem11.Caption = "TRASFER RAPORU";
            barButtonItem11.Id = 15;
            barButtonItem11.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem11.ImageOptions.Image");
            barButtonItem11.Name = "barButtonItem11";
            barButtonItem11.ItemClick += barButtonItem11_ItemClick;
            // 
            // navBarItemLiveInventory
            // 
            navBarItemLiveInventory.Caption = "CANLI STOK";
            navBarItemLiveInventory.Id = 16;
            navBarItemLiveInventory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemLiveInventory.ImageOptions.Image");
            navBarItemLiveInventory.Name = "navBarItemLiveInventory";
            navBarItemLiveInventory.ItemClick += navBarItemLiveInventory_ItemClick;
            // 
            // navBarItemMostSoldReport
            // 
            navBarItemMostSoldReport.Caption = "EN ÇOK SATILAN/ALINAN";
            navBarItemMostSoldReport.Id = 21;
            navBarItemMostSoldReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemMostSoldReport.ImageOptions.Image");
            navBarItemMostSoldReport.Name = "navBarItemMostSoldReport";
            navBarItemMostSoldReport.ItemClick += navBarItemMostSoldReport_ItemClick;
            // 
            // navBarItemProfitAndLoss
            // 
            navBarItemProfitAndLoss.Caption = "KAR-ZARAR RAPORU";
            navBarItemProfitAndLoss.Id = 22;
            navBarItemProfitAndLoss.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemProfitAndLoss.ImageOptions.Image");
            navBarItemProfitAndLoss.Name = "navBarItemProfitAndLoss";
            navBarItemProfitAndLoss.ItemClick += navBarItemProfitAndLoss_ItemClick;
            // 
            // barButtonItemInventoryAnalysis
            // 
            barButtonItemInventoryAnalysis.Caption = "STOK ANALİZİ";
            barButtonItemInventoryAnalysis.Id = 90;
            barButtonItemInventoryAnalysis.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemInventoryAnalysis.ImageOptions.Image");
            barButtonItemInventoryAnalysis.Name = "barButtonItemInventoryAnalysis";
            barButtonItemInventoryAnalysis.ItemClick += barButtonItemInventoryAnalysis_ItemClick;
            // 
            // barButtonItemInventoryStateReport
            // 
            barButtonItemInventoryStateReport.Caption = "STOK SAYIM RAPORU";
            barButtonItemInventoryStateReport.Id = 128;
            barButtonItemInventoryStateReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemInventoryStateReport.ImageOptions.Image");
            barButtonItemInventoryStateReport.Name = "barButtonItemInventoryStateReport";
            barButtonItemInventoryStateReport.ItemClick += barButtonItemInventoryStateReport_ItemClick;
            // 
            // barButtonItemInventoryMovements
            // 
            barButtonItemInventoryMovements.Caption = "ÜRÜN HAREKETLERİ";
            barButtonItemInventoryMovements.Id = 140;
            barButtonItemInventoryMovements.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemInventoryMovements.ImageOptions.Image");
            barButtonItemInventoryMovements.Name = "barButtonItemInventoryMovements";
            barButtonItemInventoryMovements.ItemClick += barButtonItemInventoryMovements_ItemClick;
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "CARİ İŞLEMLERİ";
            barSubItem1.Id = 23;
            barSubItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem1.ImageOptions.Image");
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemAddCustomer), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCustomerList), new DevExpress.XtraBars.LinkPersistInfo(navBarItemcustomerGroup), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCustomerPrice), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCustomerFixture), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCustomerLocation), new DevExpress.XtraBars.LinkPersistInfo(barHeaderItem1), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCollectionAndPaymet), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReceivableDebtReceipt), new DevExpress.XtraBars.LinkPersistInfo(navBarItemTransfer), new DevExpress.XtraBars.LinkPersistInfo(navBarItemPosCollection), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCrediCardPayment), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInstallment), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInstallmets), new DevExpress.XtraBars.LinkPersistInfo(barButtonCustomerVirman) });
            barSubItem1.Name = "barSubItem1";
            barSubItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemAddCustomer
            // 
            navBarItemAddCustomer.Caption = "CARİ KARTI EKLE";
            navBarItemAddCustomer.Id = 24;
            navBarItemAddCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemAddCustomer.ImageOptions.Image");
            navBarItemAddCustomer.Name = "navBarItemAddCustomer";
            navBarItemAddCustomer.ItemClick += navBarItemAddCustomer_ItemClick;
            // 
            // navBarItemCustomerList
            // 
            navBarItemCustomerList.Caption = "CARİ LİSTESİ";
            navBarItemCustomerList.Id = 25;
            navBarItemCustomerList.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCustomerList.ImageOptions.Image");
            navBarItemCustomerList.Name = "navBarItemCustomerList";
            navBarItemCustomerList.ItemClick += navBarItemCustomerList_ItemClick;
            // 
            // navBarItemcustomerGroup
            // 
            navBarItemcustomerGroup.Caption = "CARİ GRUBU";
            navBarItemcustomerGroup.Id = 26;
            navBarItemcustomerGroup.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemcustomerGroup.ImageOptions.Image");
            navBarItemcustomerGroup.Name = "navBarItemcustomerGroup";
            navBarItemcustomerGroup.ItemClick += navBarItemcustomerGroup_ItemClick;
            // 
            // navBarItemCustomerPrice
            // 
            navBarItemCustomerPrice.Caption = "CARİYE FİYAT TANIMLA";
            navBarItemCustomerPrice.Id = 27;
            navBarItemCustomerPrice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCustomerPrice.ImageOptions.Image");
            navBarItemCustomerPrice.Name = "navBarItemCustomerPrice";
            navBarItemCustomerPrice.ItemClick += navBarItemCustomerPrice_ItemClick;
            // 
            // barButtonItemCustomerFixture
            // 
            barButtonItemCustomerFixture.Caption = "DEMİRBAŞ İŞLEMLERİ";
            barButtonItemCustomerFixture.Id = 100;
            barButtonItemCustomerFixture.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemCustomerFixture.ImageOptions.Image");
            barButtonItemCustomerFixture.Name = "barButtonItemCustomerFixture";
            barButtonItemCustomerFixture.ItemClick += barButtonItemCustomerFixture_ItemClick;
            // 
            // barButtonItemCustomerLocation
            // 
            barButtonItemCustomerLocation.Caption = "CARİ KONUMLARI";
            barButtonItemCustomerLocation.Id = 146;
            barButtonItemCustomerLocation.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemCustomerLocation.ImageOptions.Image");
            barButtonItemCustomerLocation.Name = "barButtonItemCustomerLocation";
            barButtonItemCustomerLocation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemCustomerLocation.ItemClick += barButtonItemCustomerLocation_ItemClick;
            // 
            // barHeaderItem1
            // 
            barHeaderItem1.Caption = "DİĞER İŞLEMLER";
            barHeaderItem1.Id = 35;
            barHeaderItem1.Name = "barHeaderItem1";
            // 
            // navBarItemCollectionAndPaymet
            // 
            navBarItemCollectionAndPaymet.Caption = "NAKİT ÖDEME/TAHSİLAT";
            navBarItemCollectionAndPaymet.Id = 28;
            navBarItemCollectionAndPaymet.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCollectionAndPaymet.ImageOptions.Image");
            navBarItemCollectionAndPaymet.Name = "navBarItemCollectionAndPaymet";
            navBarItemCollectionAndPaymet.ItemClick += navBarItemCollectionAndPaymet_ItemClick;
            // 
            // barButtonItemReceivableDebtReceipt
            // 
            barButtonItemReceivableDebtReceipt.Caption = "ALACAK-BORÇ DEKONTU";
            barButtonItemReceivableDebtReceipt.Id = 138;
            barButtonItemReceivableDebtReceipt.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemReceivableDebtReceipt.ImageOptions.Image");
            barButtonItemReceivableDebtReceipt.Name = "barButtonItemReceivableDebtReceipt";
            barButtonItemReceivableDebtReceipt.ItemClick += barButtonItemReceivableDebtReceipt_ItemClick;
            // 
            // navBarItemTransfer
            // 
            navBarItemTransfer.Caption = "DEVİR İŞLEMLERİ";
            navBarItemTransfer.Id = 29;
            navBarItemTransfer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemTransfer.ImageOptions.Image");
            navBarItemTransfer.Name = "navBarItemTransfer";
            navBarItemTransfer.ItemClick += navBarItemTransfer_ItemClick;
            // 
            // navBarItemPosCollection
            // 
            navBarItemPosCollection.Caption = "POS İLE TAHSİLAT";
            navBarItemPosCollection.Id = 30;
            navBarItemPosCollection.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemPosCollection.ImageOptions.Image");
            navBarItemPosCollection.Name = "navBarItemPosCollection";
            navBarItemPosCollection.ItemClick += navBarItemPosCollection_ItemClick;
            // 
            // navBarItemCrediCardPayment
            // 
            navBarItemCrediCardPayment.Caption = "KREDİ KARTI İLE ÖDEME";
            navBarItemCrediCardPayment.Id = 31;
            navBarItemCrediCardPayment.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCrediCardPayment.ImageOptions.Image");
            navBarItemCrediCardPayment.Name = "navBarItemCrediCardPayment";
            navBarItemCrediCardPayment.ItemClick += navBarItemCrediCardPayment_ItemClick;
            // 
            // navBarItemInstallment
            // 
            navBarItemInstallment.Caption = "TAKSİT TANIMLA";
            navBarItemInstallment.Id = 32;
            navBarItemInstallment.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemInstallment.ImageOptions.Image");
            navBarItemInstallment.Name = "navBarItemInstallment";
            navBarItemInstallment.ItemClick += navBarItemInstallment_ItemClick;
            // 
            // navBarItemInstallmets
            // 
            navBarItemInstallmets.Caption = "TAKSİT LİSTESİ";
            navBarItemInstallmets.Id = 33;
            navBarItemInstallmets.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemInstallmets.ImageOptions.Image");
            navBarItemInstallmets.Name = "navBarItemInstallmets";
            navBarItemInstallmets.ItemClick += navBarItemInstallmets_ItemClick;
            // 
            // barButtonCustomerVirman
            // 
            barButtonCustomerVirman.Caption = "VİRMAN";
            barButtonCustomerVirman.Id = 102;
            barButtonCustomerVirman.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonCustomerVirman.ImageOptions.Image");
            barButtonCustomerVirman.Name = "barButtonCustomerVirman";
            barButtonCustomerVirman.ItemClick += barButtonCustomerVirman_ItemClick;
            // 
            // barSubItem5
            // 
            barSubItem5.Caption = "CARİ RAPORLARI";
            barSubItem5.Id = 36;
            barSubItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem5.ImageOptions.Image");
            barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemCustomerProductReport), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCustomerDebtReceivable), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCustomerCollectionReport), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReceivableDebtReceiptReport), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTakeAndOver), new DevExpress.XtraBars.LinkPersistInfo(navBarItemMostSoldCustomer), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCustomerExtres), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem10), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNotProcessCustomer) });
            barSubItem5.Name = "barSubItem5";
            barSubItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemCustomerProductReport
            // 
            navBarItemCustomerProductReport.Caption = "CARİ ÜRÜN RAPORU";
            navBarItemCustomerProductReport.Id = 37;
            navBarItemCustomerProductReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCustomerProductReport.ImageOptions.Image");
            navBarItemCustomerProductReport.Name = "navBarItemCustomerProductReport";
            navBarItemCustomerProductReport.ItemClick += navBarItemCustomerProductReport_ItemClick;
            // 
            // navBarItemCustomerDebtReceivable
            // 
            navBarItemCustomerDebtReceivable.Caption = "ALACAK/BORÇ RAPORU";
            navBarItemCustomerDebtReceivable.Id = 38;
            navBarItemCustomerDebtReceivable.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCustomerDebtReceivable.ImageOptions.Image");
            navBarItemCustomerDebtReceivable.Name = "navBarItemCustomerDebtReceivable";
            navBarItemCustomerDebtReceivable.ItemClick += navBarItemCustomerDebtReceivable_ItemClick;
            // 
            // navBarItemCustomerCollectionReport
            // 
            navBarItemCustomerCollectionReport.Caption = "TAHSİLAT/ÖDEME RAPORU";
            navBarItemCustomerCollectionReport.Id = 39;
            navBarItemCustomerCollectionReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCustomerCollectionReport.ImageOptions.Image");
            navBarItemCustomerCollectionReport.Name = "navBarItemCustomerCollectionReport";
            navBarItemCustomerCollectionReport.ItemClick += navBarItemCustomerCollectionReport_ItemClick;
            // 
            // barButtonItemReceivableDebtReceiptReport
            // 
            barButtonItemReceivableDebtReceiptReport.Caption = "ALACAK-BORÇ DEKONT RAPORU";
            barButtonItemReceivableDebtReceiptReport.Id = 139;
            barButtonItemReceivableDebtReceiptReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemReceivableDebtReceiptReport.ImageOptions.Image");
            barButtonItemReceivableDebtReceiptReport.Name = "barButtonItemReceivableDebtReceiptReport";
            barButtonItemReceivableDebtReceiptReport.ItemClick += barButtonItemReceivableDebtReceiptReport_ItemClick;
            // 
            // barButtonItemTakeAndOver
            // 
            barButtonItemTakeAndOver.Caption = "DEVİR RAPORU";
            barButtonItemTakeAndOver.Id = 127;
            barButtonItemTakeAndOver.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemTakeAndOver.ImageOptions.Image");
            barButtonItemTakeAndOver.Name = "barButtonItemTakeAndOver";
            barButtonItemTakeAndOver.ItemClick += barButtonItemTakeAndOver_ItemClick;
            // 
            // navBarItemMostSoldCustomer
            // 
            navBarItemMostSoldCustomer.Caption = "EN ÇOK ALIŞ/SATIŞ YAPAN";
            navBarItemMostSoldCustomer.Id = 40;
            navBarItemMostSoldCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemMostSoldCustomer.ImageOptions.Image");
            navBarItemMostSoldCustomer.Name = "navBarItemMostSoldCustomer";
            navBarItemMostSoldCustomer.ItemClick += navBarItemMostSoldCustomer_ItemClick;
            // 
            // navBarItemCustomerExtres
            // 
            navBarItemCustomerExtres.Caption = "CARİ EXTRESİ";
            navBarItemCustomerExtres.Id = 41;
            navBarItemCustomerExtres.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCustomerExtres.ImageOptions.Image");
            navBarItemCustomerExtres.Name = "navBarItemCustomerExtres";
            navBarItemCustomerExtres.ItemClick += navBarItemCustomerExtres_ItemClick;
            // 
            // barButtonItem10
            // 
            barButtonItem10.Caption = "YAŞLANDIRMA RAPORU";
            barButtonItem10.Id = 103;
            barButtonItem10.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem10.ImageOptions.Image");
            barButtonItem10.Name = "barButtonItem10";
            barButtonItem10.ItemClick += barButtonItem10_ItemClick;
            // 
            // barButtonItemNotProcessCustomer
            // 
            barButtonItemNotProcessCustomer.Caption = "İŞLEM GÖRMEYEN CARİLER";
            barButtonItemNotProcessCustomer.Id = 115;
            barButtonItemNotProcessCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemNotProcessCustomer.ImageOptions.Image");
            barButtonItemNotProcessCustomer.Name = "barButtonItemNotProcessCustomer";
            barButtonItemNotProcessCustomer.ItemClick += barButtonItemNotProcessCustomer_ItemClick;
            // 
            // barSubItem6
            // 
            barSubItem6.Caption = "SATIŞ";
            barSubItem6.Id = 43;
            barSubItem6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem6.ImageOptions.Image");
            barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemFastSales), new DevExpress.XtraBars.LinkPersistInfo(navBarItemSales), new DevExpress.XtraBars.LinkPersistInfo(navBarItemReturnSales), new DevExpress.XtraBars.LinkPersistInfo(navBarItemOrder) });
            barSubItem6.Name = "barSubItem6";
            barSubItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemFastSales
            // 
            navBarItemFastSales.Caption = "HIZLI SATIŞ";
            navBarItemFastSales.Id = 44;
            navBarItemFastSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemFastSales.ImageOptions.Image");
            navBarItemFastSales.Name = "navBarItemFastSales";
            navBarItemFastSales.ItemClick += navBarItemFastSales_ItemClick;
            // 
            // navBarItemSales
            // 
            navBarItemSales.Caption = "SATIŞ FATURASI";
            navBarItemSales.Id = 45;
            navBarItemSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemSales.ImageOptions.Image");
            navBarItemSales.Name = "navBarItemSales";
            navBarItemSales.ItemClick += navBarItemSales_ItemClick;
            // 
            // navBarItemReturnSales
            // 
            navBarItemReturnSales.Caption = "SATIŞ İDAE";
            navBarItemReturnSales.Id = 46;
            navBarItemReturnSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemReturnSales.ImageOptions.Image");
            navBarItemReturnSales.Name = "navBarItemReturnSales";
            navBarItemReturnSales.ItemClick += navBarItemReturnSales_ItemClick;
            // 
            // navBarItemOrder
            // 
            navBarItemOrder.Caption = "SİPARİŞ";
            navBarItemOrder.Id = 48;
            navBarItemOrder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemOrder.ImageOptions.Image");
            navBarItemOrder.Name = "navBarItemOrder";
            navBarItemOrder.ItemClick += navBarItemOrder_ItemClick;
            // 
            // barSubItem7
            // 
            barSubItem7.Caption = "SATIŞ RAPORLARI";
            barSubItem7.Id = 47;
            barSubItem7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem7.ImageOptions.Image");
            barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemSalesReport), new DevExpress.XtraBars.LinkPersistInfo(navBarItemSalesInventoryReport), new DevExpress.XtraBars.LinkPersistInfo(navBarItemOderReport), new DevExpress.XtraBars.LinkPersistInfo(navBarItemProfitAndLoss1) });
            barSubItem7.Name = "barSubItem7";
            barSubItem7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemSalesReport
            // 
            navBarItemSalesReport.Caption = "SATIŞ RAPORU";
            navBarItemSalesReport.Id = 49;
            navBarItemSalesReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemSalesReport.ImageOptions.Image");
            navBarItemSalesReport.Name = "navBarItemSalesReport";
            navBarItemSalesReport.ItemClick += navBarItemSalesReport_ItemClick;
            // 
            // navBarItemSalesInventoryReport
            // 
            navBarItemSalesInventoryReport.Caption = "SATILAN ÜRÜNLER";
            navBarItemSalesInventoryReport.Id = 50;
            navBarItemSalesInventoryReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemSalesInventoryReport.ImageOptions.Image");
            navBarItemSalesInventoryReport.Name = "navBarItemSalesInventoryReport";
            navBarItemSalesInventoryReport.ItemClick += navBarItemSalesInventoryReport_ItemClick;
            // 
            // navBarItemOderReport
            // 
            navBarItemOderReport.Caption = "SİPARİŞ RAPORLARI";
            navBarItemOderReport.Id = 51;
            navBarItemOderReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemOderReport.ImageOptions.Image");
            navBarItemOderReport.Name = "navBarItemOderReport";
            navBarItemOderReport.ItemClick += navBarItemOderReport_ItemClick;
            // 
            // navBarItemProfitAndLoss1
            // 
            navBarItemProfitAndLoss1.Caption = "KAR-ZARAR RAPORU";
            navBarItemProfitAndLoss1.Id = 52;
            navBarItemProfitAndLoss1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemProfitAndLoss1.ImageOptions.Image");
            navBarItemProfitAndLoss1.Name = "navBarItemProfitAndLoss1";
            navBarItemProfitAndLoss1.ItemClick += navBarItemProfitAndLoss_ItemClick;
            // 
            // barSubItem8
            // 
            barSubItem8.Caption = "BANKA İŞLEMLERİ";
            barSubItem8.Id = 53;
            barSubItem8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem8.ImageOptions.Image");
            barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemBankAccount), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBankPos), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCrediCart), new DevExpress.XtraBars.LinkPersistInfo(barHeaderItem2), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCrediCartPayment), new DevExpress.XtraBars.LinkPersistInfo(navBarItemPosCollection1), new DevExpress.XtraBars.LinkPersistInfo(navBarItemHavaleEFT), new DevExpress.XtraBars.LinkPersistInfo(navBarItemMoney), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBankMoneyTransfer) });
            barSubItem8.Name = "barSubItem8";
            barSubItem8.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemBankAccount
            // 
            navBarItemBankAccount.Caption = "BANKA HESABI";
            navBarItemBankAccount.Id = 55;
            navBarItemBankAccount.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemBankAccount.ImageOptions.Image");
            navBarItemBankAccount.Name = "navBarItemBankAccount";
            navBarItemBankAccount.ItemClick += navBarItemBankAccount_ItemClick;
            // 
            // navBarItemBankPos
            // 
            navBarItemBankPos.Caption = "POS HESABI";
            navBarItemBankPos.Id = 56;
            navBarItemBankPos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemBankPos.ImageOptions.Image");
            navBarItemBankPos.Name = "navBarItemBankPos";
            navBarItemBankPos.ItemClick += navBarItemBankPos_ItemClick;
            // 
            // navBarItemCrediCart
            // 
            navBarItemCrediCart.Caption = "KREDİ KARTI HESABI";
            navBarItemCrediCart.Id = 57;
            navBarItemCrediCart.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCrediCart.ImageOptions.Image");
            navBarItemCrediCart.Name = "navBarItemCrediCart";
            navBarItemCrediCart.ItemClick += navBarItemCrediCart_ItemClick;
            // 
            // barHeaderItem2
            // 
            barHeaderItem2.Caption = "DİĞER İŞLEMLER";
            barHeaderItem2.Id = 63;
            barHeaderItem2.Name = "barHeaderItem2";
            // 
            // navBarItemCrediCartPayment
            // 
            navBarItemCrediCartPayment.Caption = "KREDİ KARTI İLE ÖDEME";
            navBarItemCrediCartPayment.Id = 58;
            navBarItemCrediCartPayment.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCrediCartPayment.ImageOptions.Image");
            navBarItemCrediCartPayment.Name = "navBarItemCrediCartPayment";
            navBarItemCrediCartPayment.ItemClick += navBarItemCrediCartPayment_ItemClick;
            // 
            // navBarItemPosCollection1
            // 
            navBarItemPosCollection1.Caption = "POS İLE TAHSİLAT";
            navBarItemPosCollection1.Id = 59;
            navBarItemPosCollection1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemPosCollection1.ImageOptions.Image");
            navBarItemPosCollection1.Name = "navBarItemPosCollection1";
            navBarItemPosCollection1.ItemClick += navBarItemPosCollection1_ItemClick;
            // 
            // navBarItemHavaleEFT
            // 
            navBarItemHavaleEFT.Caption = "HAVALE/EFT İŞLEMİ";
            navBarItemHavaleEFT.Id = 60;
            navBarItemHavaleEFT.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemHavaleEFT.ImageOptions.Image");
            navBarItemHavaleEFT.Name = "navBarItemHavaleEFT";
            navBarItemHavaleEFT.ItemClick += navBarItemHavaleEFT_ItemClick;
            // 
            // navBarItemMoney
            // 
            navBarItemMoney.Caption = "PARA/ÇEK YATIR";
            navBarItemMoney.Id = 61;
            navBarItemMoney.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemMoney.ImageOptions.Image");
            navBarItemMoney.Name = "navBarItemMoney";
            navBarItemMoney.ItemClick += navBarItemMoney_ItemClick;
            // 
            // barButtonItemBankMoneyTransfer
            // 
            barButtonItemBankMoneyTransfer.Caption = "BANKALAR ARASI PARA TRANSFERİ";
            barButtonItemBankMoneyTransfer.Id = 137;
            barButtonItemBankMoneyTransfer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemBankMoneyTransfer.ImageOptions.Image");
            barButtonItemBankMoneyTransfer.Name = "barButtonItemBankMoneyTransfer";
            barButtonItemBankMoneyTransfer.ItemClick += barButtonItemBankMoneyTransfer_ItemClick;
            // 
            // barSubItem9
            // 
            barSubItem9.Caption = "BANKA RAPORLARI";
            barSubItem9.Id = 54;
            barSubItem9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem9.ImageOptions.Image");
            barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemBankCollectionReport), new DevExpress.XtraBars.LinkPersistInfo(navBarItemPosReport), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCrediCartPaymentReport) });
            barSubItem9.Name = "barSubItem9";
            barSubItem9.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemBankCollectionReport
            // 
            navBarItemBankCollectionReport.Caption = "BANKA İŞLEM RAPORU";
            navBarItemBankCollectionReport.Id = 64;
            navBarItemBankCollectionReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemBankCollectionReport.ImageOptions.Image");
            navBarItemBankCollectionReport.Name = "navBarItemBankCollectionReport";
            navBarItemBankCollectionReport.ItemClick += navBarItemBankCollectionReport_ItemClick;
            // 
            // navBarItemPosReport
            // 
            navBarItemPosReport.Caption = "POS RAPORU";
            navBarItemPosReport.Id = 65;
            navBarItemPosReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemPosReport.ImageOptions.Image");
            navBarItemPosReport.Name = "navBarItemPosReport";
            navBarItemPosReport.ItemClick += navBarItemPosReport_ItemClick;
            // 
            // navBarItemCrediCartPaymentReport
            // 
            navBarItemCrediCartPaymentReport.Caption = "KREDİ KART ÖDEME RAPORU";
            navBarItemCrediCartPaymentReport.Id = 66;
            navBarItemCrediCartPaymentReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCrediCartPaymentReport.ImageOptions.Image");
            navBarItemCrediCartPaymentReport.Name = "navBarItemCrediCartPaymentReport";
            navBarItemCrediCartPaymentReport.ItemClick += navBarItemCrediCartPaymentReport_ItemClick;
            // 
            // barSubItem10
            // 
            barSubItem10.Caption = "KASA İŞLEMLERİ";
            barSubItem10.Id = 67;
            barSubItem10.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem10.ImageOptions.Image");
            barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemDailySafe), new DevExpress.XtraBars.LinkPersistInfo(navBarItemTotalSafe), new DevExpress.XtraBars.LinkPersistInfo(navBarItemDailyReport), new DevExpress.XtraBars.LinkPersistInfo(nvarButtonBranchMoneyTransfer), new DevExpress.XtraBars.LinkPersistInfo(navBarItemIncomeExpenceCard), new DevExpress.XtraBars.LinkPersistInfo(navBarItemAddIncomeAndExpence), new DevExpress.XtraBars.LinkPersistInfo(navBarItemIncomeAndExpenceReport) });
            barSubItem10.Name = "barSubItem10";
            barSubItem10.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemDailySafe
            // 
            navBarItemDailySafe.Caption = "GÜNLÜK KASA";
            navBarItemDailySafe.Id = 68;
            navBarItemDailySafe.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemDailySafe.ImageOptions.Image");
            navBarItemDailySafe.Name = "navBarItemDailySafe";
            navBarItemDailySafe.ItemClick += navBarItemDailySafe_ItemClick;
            // 
            // navBarItemTotalSafe
            // 
            navBarItemTotalSafe.Caption = "GENEL TOPLAMLAR";
            navBarItemTotalSafe.Id = 69;
            navBarItemTotalSafe.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemTotalSafe.ImageOptions.Image");
            navBarItemTotalSafe.Name = "navBarItemTotalSafe";
            navBarItemTotalSafe.ItemClick += navBarItemTotalSafe_ItemClick;
            // 
            // navBarItemDailyReport
            // 
            navBarItemDailyReport.Caption = "GÜNLÜK KASA RAPOR";
            navBarItemDailyReport.Id = 144;
            navBarItemDailyReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemDailyReport.ImageOptions.Image");
            navBarItemDailyReport.Name = "navBarItemDailyReport";
            navBarItemDailyReport.ItemClick += narbarButtonItemDailyReport_ItemClick;
            // 
            // nvarButtonBranchMoneyTransfer
            // 
            nvarButtonBranchMoneyTransfer.Caption = "ŞUBELER ARASI PARA TRANSFERİ";
            nvarButtonBranchMoneyTransfer.Id = 87;
            nvarButtonBranchMoneyTransfer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("nvarButtonBranchMoneyTransfer.ImageOptions.Image");
            nvarButtonBranchMoneyTransfer.Name = "nvarButtonBranchMoneyTransfer";
            nvarButtonBranchMoneyTransfer.ItemClick += nvarButtonBranchMoneyTransfer_ItemClick;
            // 
            // navBarItemIncomeExpenceCard
            // 
            navBarItemIncomeExpenceCard.Caption = "GELİR/GİDER KARTI TANIMLA";
            navBarItemIncomeExpenceCard.Id = 72;
            navBarItemIncomeExpenceCard.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemIncomeExpenceCard.ImageOptions.Image");
            navBarItemIncomeExpenceCard.Name = "navBarItemIncomeExpenceCard";
            navBarItemIncomeExpenceCard.ItemClick += navBarItemIncomeExpenceCard_ItemClick;
            // 
            // navBarItemAddIncomeAndExpence
            // 
            navBarItemAddIncomeAndExpence.Caption = "GELİR/GİDER EKLE";
            navBarItemAddIncomeAndExpence.Id = 71;
            navBarItemAddIncomeAndExpence.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemAddIncomeAndExpence.ImageOptions.Image");
            navBarItemAddIncomeAndExpence.Name = "navBarItemAddIncomeAndExpence";
            navBarItemAddIncomeAndExpence.ItemClick += navBarItemAddIncomeAndExpence_ItemClick;
            // 
            // navBarItemIncomeAndExpenceReport
            // 
            navBarItemIncomeAndExpenceReport.Caption = "GELİR/GİDER RAPORU";
            navBarItemIncomeAndExpenceReport.Id = 70;
            navBarItemIncomeAndExpenceReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemIncomeAndExpenceReport.ImageOptions.Image");
            navBarItemIncomeAndExpenceReport.Name = "navBarItemIncomeAndExpenceReport";
            navBarItemIncomeAndExpenceReport.ItemClick += navBarItemIncomeAndExpenceReport_ItemClick;
            // 
            // barHeaderItem3
            // 
            barHeaderItem3.Caption = "RAPORLAR";
            barHeaderItem3.Id = 74;
            barHeaderItem3.Name = "barHeaderItem3";
            // 
            // navBarItemUserAuthority
            // 
            navBarItemUserAuthority.Caption = "AYARLAR/TANIMLAMALAR";
            navBarItemUserAuthority.Id = 75;
            navBarItemUserAuthority.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemUserAuthority.ImageOptions.Image");
            navBarItemUserAuthority.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemSalesAndBuySettings), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem54), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBillDesign), new DevExpress.XtraBars.LinkPersistInfo(navBarItemDataBaseSettings), new DevExpress.XtraBars.LinkPersistInfo(navBarItemLogs), new DevExpress.XtraBars.LinkPersistInfo(navBarItemCompany), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCompanyMessage), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBranchAndUser), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExcelImport), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemMailSetting), new DevExpress.XtraBars.LinkPersistInfo(barEditItem2) });
            navBarItemUserAuthority.Name = "navBarItemUserAuthority";
            navBarItemUserAuthority.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemSalesAndBuySettings
            // 
            navBarItemSalesAndBuySettings.Caption = "GENEL AYARLAR";
            navBarItemSalesAndBuySettings.Id = 76;
            navBarItemSalesAndBuySettings.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemSalesAndBuySettings.ImageOptions.Image");
            navBarItemSalesAndBuySettings.Name = "navBarItemSalesAndBuySettings";
            navBarItemSalesAndBuySettings.ItemClick += navBarItemSalesAndBuySettings_ItemClick;
            // 
            // barButtonItem54
            // 
            barButtonItem54.Caption = "YETKİLER";
            barButtonItem54.Id = 77;
            barButtonItem54.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem54.ImageOptions.Image");
            barButtonItem54.Name = "barButtonItem54";
            barButtonItem54.ItemClick += barButtonItem54_ItemClick;
            // 
            // navBarItemBillDesign
            // 
            navBarItemBillDesign.Caption = "FATURA TASARIMI";
            navBarItemBillDesign.Id = 78;
            navBarItemBillDesign.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemBillDesign.ImageOptions.Image");
            navBarItemBillDesign.Name = "navBarItemBillDesign";
            navBarItemBillDesign.ItemClick += navBarItemBillDesign_ItemClick;
            // 
            // navBarItemDataBaseSettings
            // 
            navBarItemDataBaseSettings.Caption = "VERİTABANI AYARI";
            navBarItemDataBaseSettings.Id = 79;
            navBarItemDataBaseSettings.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemDataBaseSettings.ImageOptions.Image");
            navBarItemDataBaseSettings.Name = "navBarItemDataBaseSettings";
            navBarItemDataBaseSettings.ItemClick += navBarItemDataBaseSettings_ItemClick;
            // 
            // navBarItemLogs
            // 
            navBarItemLogs.Caption = "LOGLAR";
            navBarItemLogs.Id = 80;
            navBarItemLogs.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemLogs.ImageOptions.Image");
            navBarItemLogs.Name = "navBarItemLogs";
            navBarItemLogs.ItemClick += navBarItemLogs_ItemClick;
            // 
            // navBarItemCompany
            // 
            navBarItemCompany.Caption = "FİRMA BİLGİLERİ";
            navBarItemCompany.Id = 98;
            navBarItemCompany.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemCompany.ImageOptions.Image");
            navBarItemCompany.Name = "navBarItemCompany";
            navBarItemCompany.ItemClick += navBarItemCompany_ItemClick;
            // 
            // barButtonItemCompanyMessage
            // 
            barButtonItemCompanyMessage.Caption = "FİRMA MESAJLARI";
            barButtonItemCompanyMessage.Id = 143;
            barButtonItemCompanyMessage.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemCompanyMessage.ImageOptions.Image");
            barButtonItemCompanyMessage.Name = "barButtonItemCompanyMessage";
            barButtonItemCompanyMessage.ItemClick += barButtonItemCompanyMessage_ItemClick;
            // 
            // navBarItemBranchAndUser
            // 
            navBarItemBranchAndUser.Caption = "ŞUBE VE KULLANICI EKLE";
            navBarItemBranchAndUser.Id = 99;
            navBarItemBranchAndUser.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemBranchAndUser.ImageOptions.Image");
            navBarItemBranchAndUser.Name = "navBarItemBranchAndUser";
            navBarItemBranchAndUser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemExcelImport
            // 
            barButtonItemExcelImport.Caption = "EXCEL'DEN  İÇE AKTAR";
            barButtonItemExcelImport.Id = 101;
            barButtonItemExcelImport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemExcelImport.ImageOptions.Image");
            barButtonItemExcelImport.Name = "barButtonItemExcelImport";
            barButtonItemExcelImport.ItemClick += barButtonItemExcelImport_ItemClick;
            // 
            // barButtonItemMailSetting
            // 
            barButtonItemMailSetting.Caption = "MAİL BİLGİLERİ";
            barButtonItemMailSetting.Id = 104;
            barButtonItemMailSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemMailSetting.ImageOptions.Image");
            barButtonItemMailSetting.Name = "barButtonItemMailSetting";
            barButtonItemMailSetting.ItemClick += barButtonItemMailSetting_ItemClick;
            // 
            // barEditItem2
            // 
            barEditItem2.Caption = "TEMA S.";
            barEditItem2.Edit = repositoryItemComboBoxThema;
            barEditItem2.Id = 111;
            barEditItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barEditItem2.ImageOptions.Image");
            barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemComboBoxThema
            // 
            repositoryItemComboBoxThema.AutoHeight = false;
            repositoryItemComboBoxThema.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBoxThema.Name = "repositoryItemComboBoxThema";
            // 
            // barSubItem12
            // 
            barSubItem12.Caption = "ADİSYON İŞLEMLERİ";
            barSubItem12.Id = 81;
            barSubItem12.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem12.ImageOptions.Image");
            barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemFloor), new DevExpress.XtraBars.LinkPersistInfo(navBarItemTable), new DevExpress.XtraBars.LinkPersistInfo(navBarItemTables), new DevExpress.XtraBars.LinkPersistInfo(navBarItemAdditionReport) });
            barSubItem12.Name = "barSubItem12";
            barSubItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // navBarItemFloor
            // 
            navBarItemFloor.Caption = "KAT İŞLEMLERİ";
            navBarItemFloor.Id = 83;
            navBarItemFloor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemFloor.ImageOptions.Image");
            navBarItemFloor.Name = "navBarItemFloor";
            navBarItemFloor.ItemClick += navBarItemFloor_ItemClick;
            // 
            // navBarItemTable
            // 
            navBarItemTable.Caption = "MASA EKLE";
            navBarItemTable.Id = 84;
            navBarItemTable.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemTable.ImageOptions.Image");
            navBarItemTable.Name = "navBarItemTable";
            navBarItemTable.ItemClick += navBarItemTable_ItemClick;
            // 
            // navBarItemTables
            // 
            navBarItemTables.Caption = "MASALAR";
            navBarItemTables.Id = 85;
            navBarItemTables.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemTables.ImageOptions.Image");
            navBarItemTables.Name = "navBarItemTables";
            navBarItemTables.ItemClick += navBarItemTables_ItemClick;
            // 
            // navBarItemAdditionReport
            // 
            navBarItemAdditionReport.Caption = "SATIŞ RAPORU";
            navBarItemAdditionReport.Id = 86;
            navBarItemAdditionReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("navBarItemAdditionReport.ImageOptions.Image");
            navBarItemAdditionReport.Name = "navBarItemAdditionReport";
            navBarItemAdditionReport.ItemClick += navBarItemAdditionReport_ItemClick;
            // 
            // barHeaderItem4
            // 
            barHeaderItem4.Caption = "barHeaderItem4";
            barHeaderItem4.Id = 82;
            barHeaderItem4.Name = "barHeaderItem4";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "İLETİŞİM";
            barButtonItem2.Id = 88;
            barButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.Image");
            barButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.LargeImage");
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.ItemClick += barButtonItem2_ItemClick;
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "KULANIM KLAVUZU";
            barButtonItem3.Id = 89;
            barButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem3.ImageOptions.Image");
            barButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem3.ImageOptions.LargeImage");
            barButtonItem3.Name = "barButtonItem3";
            barButtonItem3.ItemClick += barButtonItem3_ItemClick;
            // 
            // barButtonItem4
            // 
            barButtonItem4.ActAsDropDown = true;
            barButtonItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonItem4.Caption = "RUR İŞLEMLERİ";
            barButtonItem4.Id = 91;
            barButtonItem4.ImageOptions.LargeImage = Properties.Resources.walking_32x32;
            barButtonItem4.Name = "barButtonItem4";
            barButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "barButtonItem6";
            barButtonItem6.Id = 94;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // barSubItem15
            // 
            barSubItem15.Caption = "RUT İŞLEMLERİ";
            barSubItem15.Id = 95;
            barSubItem15.ImageOptions.LargeImage = Properties.Resources.walking_32x32;
            barSubItem15.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemRoute), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemRutSales), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemRutNote) });
            barSubItem15.Name = "barSubItem15";
            // 
            // barButtonItemRoute
            // 
            barButtonItemRoute.Caption = "RUT İŞLEMLERİ";
            barButtonItemRoute.Id = 96;
            barButtonItemRoute.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemRoute.ImageOptions.Image");
            barButtonItemRoute.Name = "barButtonItemRoute";
            barButtonItemRoute.ItemClick += barButtonItemRoute_ItemClick;
            // 
            // barButtonItemRutSales
            // 
            barButtonItemRutSales.Caption = "RUT SATIŞLARI";
            barButtonItemRutSales.Id = 97;
            barButtonItemRutSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemRutSales.ImageOptions.Image");
            barButtonItemRutSales.Name = "barButtonItemRutSales";
            barButtonItemRutSales.ItemClick += barButtonItemRutSales_ItemClick;
            // 
            // barButtonItemRutNote
            // 
            barButtonItemRutNote.Caption = "RUT NOTLARI";
            barButtonItemRutNote.Id = 155;
            barButtonItemRutNote.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemRutNote.ImageOptions.Image");
            barButtonItemRutNote.Name = "barButtonItemRutNote";
            barButtonItemRutNote.ItemClick += barButtonItemRutNote_ItemClick;
            // 
            // barButtonItem12
            // 
            barButtonItem12.Caption = "SENKRO";
            barButtonItem12.Id = 107;
            barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItemSenk
            // 
            barButtonItemSenk.Caption = "SENKRONİZASYON";
            barButtonItemSenk.Id = 108;
            barButtonItemSenk.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemSenk.ImageOptions.LargeImage");
            barButtonItemSenk.Name = "barButtonItemSenk";
            barButtonItemSenk.ItemClick += barButtonItemSenk_ItemClick;
            // 
            // barButtonItem13
            // 
            barButtonItem13.Caption = "TEMA AYARLAR";
            barButtonItem13.Id = 109;
            barButtonItem13.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem13.ImageOptions.Image");
            barButtonItem13.Name = "barButtonItem13";
            // 
            // barEditItem1
            // 
            barEditItem1.Caption = "barEditItem1";
            barEditItem1.Edit = repositoryItemPopupContainerEdit1;
            barEditItem1.Id = 110;
            barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            repositoryItemPopupContainerEdit1.AutoHeight = false;
            repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // barButtonItem7
            // 
            barButtonItem7.ActAsDropDown = true;
            barButtonItem7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonItem7.Caption = "barButtonItem7";
            barButtonItem7.Id = 116;
            barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem14
            // 
            barButtonItem14.Caption = "barButtonItem14";
            barButtonItem14.Id = 117;
            barButtonItem14.Name = "barButtonItem14";
            // 
            // barSubItem16
            // 
            barSubItem16.Caption = "E-FATURA İŞLEMLERİ";
            barSubItem16.Id = 119;
            barSubItem16.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem16.ImageOptions.Image");
            barSubItem16.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem16.ImageOptions.LargeImage");
            barSubItem16.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEınvoiceUserSetting), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemInInvoice), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOutInvoice), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemArchive) });
            barSubItem16.Name = "barSubItem16";
            barSubItem16.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItemEınvoiceUserSetting
            // 
            barButtonItemEınvoiceUserSetting.Caption = "KULLANICI BİLGİLERİ";
            barButtonItemEınvoiceUserSetting.Id = 120;
            barButtonItemEınvoiceUserSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemEınvoiceUserSetting.ImageOptions.Image");
            barButtonItemEınvoiceUserSetting.Name = "barButtonItemEınvoiceUserSetting";
            barButtonItemEınvoiceUserSetting.ItemClick += barButtonItemEınvoiceUserSetting_ItemClick;
            // 
            // barButtonItemInInvoice
            // 
            barButtonItemInInvoice.Caption = "GELEN FATURA";
            barButtonItemInInvoice.Id = 121;
            barButtonItemInInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemInInvoice.ImageOptions.Image");
            barButtonItemInInvoice.Name = "barButtonItemInInvoice";
            barButtonItemInInvoice.ItemClick += barButtonItemInInvoice_ItemClick;
            // 
            // barButtonItemOutInvoice
            // 
            barButtonItemOutInvoice.Caption = "GİDEN FATURA";
            barButtonItemOutInvoice.Id = 122;
            barButtonItemOutInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemOutInvoice.ImageOptions.Image");
            barButtonItemOutInvoice.Name = "barButtonItemOutInvoice";
            barButtonItemOutInvoice.ItemClick += barButtonItemOutInvoice_ItemClick;
            // 
            // barButtonItemArchive
            // 
            barButtonItemArchive.Caption = "E-ARŞİV RAPORLARI";
            barButtonItemArchive.Id = 147;
            barButtonItemArchive.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemArchive.ImageOptions.Image");
            barButtonItemArchive.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemArchive.ImageOptions.LargeImage");
            barButtonItemArchive.Name = "barButtonItemArchive";
            barButtonItemArchive.ItemClick += barButtonItemArchive_ItemClick;
            // 
            // barButtonItemAddCheckVoucher
            // 
            barButtonItemAddCheckVoucher.Caption = "ÇEK-SENET EKLE";
            barButtonItemAddCheckVoucher.Id = 123;
            barButtonItemAddCheckVoucher.Name = "barButtonItemAddCheckVoucher";
            // 
            // barSubItemCheckVoucher
            // 
            barSubItemCheckVoucher.Caption = "ÇEK-SENET İŞLEMLERİ";
            barSubItemCheckVoucher.Id = 124;
            barSubItemCheckVoucher.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItemCheckVoucher.ImageOptions.LargeImage");
            barSubItemCheckVoucher.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonAddCheckVoucher), new DevExpress.XtraBars.LinkPersistInfo(barButtonbarCheckVoucherReport) });
            barSubItemCheckVoucher.Name = "barSubItemCheckVoucher";
            // 
            // barButtonAddCheckVoucher
            // 
            barButtonAddCheckVoucher.Caption = "ÇEK-SENET EKLE";
            barButtonAddCheckVoucher.Id = 125;
            barButtonAddCheckVoucher.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonAddCheckVoucher.ImageOptions.Image");
            barButtonAddCheckVoucher.Name = "barButtonAddCheckVoucher";
            barButtonAddCheckVoucher.ItemClick += barButtonAddCheckVoucher_ItemClick;
            // 
            // barButtonbarCheckVoucherReport
            // 
            barButtonbarCheckVoucherReport.Caption = "ÇEK-SENET RAPORU";
            barButtonbarCheckVoucherReport.Id = 126;
            barButtonbarCheckVoucherReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonbarCheckVoucherReport.ImageOptions.Image");
            barButtonbarCheckVoucherReport.Name = "barButtonbarCheckVoucherReport";
            barButtonbarCheckVoucherReport.ItemClick += barButtonbarCheckVoucherReport_ItemClick;
            // 
            // barSubItem17
            // 
            barSubItem17.Caption = "PERSONEL İŞLEMLERİ";
            barSubItem17.Id = 129;
            barSubItem17.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem17.ImageOptions.LargeImage");
            barSubItem17.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEmployee), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemListEmployee), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAddEmployeeSalary), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemListEmployeeSalary), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEmpolyeePermission), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemScoreCalculate), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEmployeeExtra) });
            barSubItem17.Name = "barSubItem17";
            // 
            // barButtonItemEmployee
            // 
            barButtonItemEmployee.Caption = "PERSONEL KARTI";
            barButtonItemEmployee.Id = 130;
            barButtonItemEmployee.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemEmployee.ImageOptions.Image");
            barButtonItemEmployee.Name = "barButtonItemEmployee";
            barButtonItemEmployee.ItemClick += barButtonItemEmployee_ItemClick;
            // 
            // barButtonItemListEmployee
            // 
            barButtonItemListEmployee.Caption = "PERSONEL LİSTESİ";
            barButtonItemListEmployee.Id = 131;
            barButtonItemListEmployee.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemListEmployee.ImageOptions.Image");
            barButtonItemListEmployee.Name = "barButtonItemListEmployee";
            barButtonItemListEmployee.ItemClick += barButtonItemListEmployee_ItemClick;
            // 
            // barButtonItemAddEmployeeSalary
            // 
            barButtonItemAddEmployeeSalary.Caption = "MAAŞ GİRİŞİ";
            barButtonItemAddEmployeeSalary.Id = 135;
            barButtonItemAddEmployeeSalary.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemAddEmployeeSalary.ImageOptions.Image");
            barButtonItemAddEmployeeSalary.Name = "barButtonItemAddEmployeeSalary";
            barButtonItemAddEmployeeSalary.ItemClick += barButtonItemAddEmployeeSalary_ItemClick;
            // 
            // barButtonItemListEmployeeSalary
            // 
            barButtonItemListEmployeeSalary.Caption = "MAAŞ LİSTESİ";
            barButtonItemListEmployeeSalary.Id = 132;
            barButtonItemListEmployeeSalary.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemListEmployeeSalary.ImageOptions.Image");
            barButtonItemListEmployeeSalary.Name = "barButtonItemListEmployeeSalary";
            barButtonItemListEmployeeSalary.ItemClick += barButtonItemListEmployeeSalary_ItemClick;
            // 
            // barButtonItemEmpolyeePermission
            // 
            barButtonItemEmpolyeePermission.Caption = "İZİN İŞLEMLERİ";
            barButtonItemEmpolyeePermission.Id = 133;
            barButtonItemEmpolyeePermission.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemEmpolyeePermission.ImageOptions.Image");
            barButtonItemEmpolyeePermission.Name = "barButtonItemEmpolyeePermission";
            barButtonItemEmpolyeePermission.ItemClick += barButtonItemEmpolyeePermission_ItemClick;
            // 
            // barButtonItemScoreCalculate
            // 
            barButtonItemScoreCalculate.Caption = "PUANTAJ HESAPLAMA";
            barButtonItemScoreCalculate.Id = 136;
            barButtonItemScoreCalculate.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemScoreCalculate.ImageOptions.Image");
            barButtonItemScoreCalculate.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemScoreCalculate.ImageOptions.LargeImage");
            barButtonItemScoreCalculate.Name = "barButtonItemScoreCalculate";
            barButtonItemScoreCalculate.ItemClick += barButtonItemScoreCalculate_ItemClick;
            // 
            // barButtonItemEmployeeExtra
            // 
            barButtonItemEmployeeExtra.Caption = "PERSONEL EXTRE";
            barButtonItemEmployeeExtra.Id = 141;
            barButtonItemEmployeeExtra.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemEmployeeExtra.ImageOptions.Image");
            barButtonItemEmployeeExtra.Name = "barButtonItemEmployeeExtra";
            barButtonItemEmployeeExtra.ItemClick += barButtonItemEmployeeExtra_ItemClick;
            // 
            // barButtonItem19
            // 
            barButtonItem19.Caption = "barButtonItem19";
            barButtonItem19.Id = 134;
            barButtonItem19.Name = "barButtonItem19";
            // 
            // barSubItemCompanyMessage
            // 
            barSubItemCompanyMessage.Id = 142;
            barSubItemCompanyMessage.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItemCompanyMessage.ImageOptions.Image");
            barSubItemCompanyMessage.Name = "barSubItemCompanyMessage";
            // 
            // barButtonItem15
            // 
            barButtonItem15.Caption = "barButtonItem15";
            barButtonItem15.Id = 148;
            barButtonItem15.Name = "barButtonItem15";
            // 
            // barSubItem18
            // 
            barSubItem18.Caption = "barSubItem18";
            barSubItem18.Id = 149;
            barSubItem18.Name = "barSubItem18";
            // 
            // barButtonItem16
            // 
            barButtonItem16.Caption = "barButtonItem16";
            barButtonItem16.Id = 150;
            barButtonItem16.Name = "barButtonItem16";
            // 
            // barSubItemSmsSetting
            // 
            barSubItemSmsSetting.Caption = "SMS İŞLEMLERİ";
            barSubItemSmsSetting.Id = 151;
            barSubItemSmsSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItemSmsSetting.ImageOptions.Image");
            barSubItemSmsSetting.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItemSmsSetting.ImageOptions.LargeImage");
            barSubItemSmsSetting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCompanySmsInfo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem18), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCompanySmsTitle) });
            barSubItemSmsSetting.Name = "barSubItemSmsSetting";
            // 
            // barButtonItemCompanySmsInfo
            // 
            barButtonItemCompanySmsInfo.Caption = "SMS BİLGİLERİ";
            barButtonItemCompanySmsInfo.Id = 152;
            barButtonItemCompanySmsInfo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemCompanySmsInfo.ImageOptions.Image");
            barButtonItemCompanySmsInfo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemCompanySmsInfo.ImageOptions.LargeImage");
            barButtonItemCompanySmsInfo.Name = "barButtonItemCompanySmsInfo";
            barButtonItemCompanySmsInfo.ItemClick += barButtonItemCompanySmsInfo_ItemClick;
            // 
            // barButtonItem18
            // 
            barButtonItem18.Caption = "SMS RAPORU";
            barButtonItem18.Id = 153;
            barButtonItem18.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem18.ImageOptions.Image");
            barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItemCompanySmsTitle
            // 
            barButtonItemCompanySmsTitle.Caption = "HAZIR SMS TANIMLA";
            barButtonItemCompanySmsTitle.Id = 154;
            barButtonItemCompanySmsTitle.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemCompanySmsTitle.ImageOptions.Image");
            barButtonItemCompanySmsTitle.Name = "barButtonItemCompanySmsTitle";
            barButtonItemCompanySmsTitle.ItemClick += barButtonItemCompanySmsTitle_ItemClick;
            // 
            // rpInventory
            // 
            rpInventory.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
            rpInventory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpInventory.ImageOptions.Image");
            rpInventory.Name = "rpInventory";
            rpInventory.Text = "STOK";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ribbonPageGroup1.ImageOptions.Image");
            ribbonPageGroup1.ItemLinks.Add(navBarInventory);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(barSubItem4);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // rpCustomer
            // 
            rpCustomer.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup3, ribbonPageGroup4 });
            rpCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpCustomer.ImageOptions.Image");
            rpCustomer.Name = "rpCustomer";
            rpCustomer.Text = "CARİ";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(barSubItem1);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            ribbonPageGroup4.ItemLinks.Add(barSubItem5);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // rpSales
            // 
            rpSales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup5, ribbonPageGroup6 });
            rpSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpSales.ImageOptions.Image");
            rpSales.Name = "rpSales";
            rpSales.Text = "SATIŞ";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(barSubItem6);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            ribbonPageGroup6.ItemLinks.Add(barSubItem7);
            ribbonPageGroup6.Name = "ribbonPageGroup6";
            ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // rpFastSales
            // 
            rpFastSales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup18 });
            rpFastSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpFastSales.ImageOptions.Image");
            rpFastSales.Name = "rpFastSales";
            rpFastSales.Text = "HIZLI SATIŞ";
            // 
            // ribbonPageGroup18
            // 
            ribbonPageGroup18.Name = "ribbonPageGroup18";
            ribbonPageGroup18.Text = "ribbonPageGroup18";
            // 
            // rpBank
            // 
            rpBank.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup7, ribbonPageGroup8 });
            rpBank.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpBank.ImageOptions.Image");
            rpBank.Name = "rpBank";
            rpBank.Text = "BANKA";
            // 
            // ribbonPageGroup7
            // 
            ribbonPageGroup7.ItemLinks.Add(barSubItem8);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            ribbonPageGroup7.Text = "ribbonPageGroup7";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.ItemLinks.Add(barSubItem9);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            ribbonPageGroup8.Text = "ribbonPageGroup8";
            // 
            // rpCheckAndVoucher
            // 
            rpCheckAndVoucher.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup17 });
            rpCheckAndVoucher.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpCheckAndVoucher.ImageOptions.Image");
            rpCheckAndVoucher.Name = "rpCheckAndVoucher";
            rpCheckAndVoucher.Text = "ÇEK-SENET";
            // 
            // ribbonPageGroup17
            // 
            ribbonPageGroup17.ItemLinks.Add(barSubItemCheckVoucher);
            ribbonPageGroup17.Name = "ribbonPageGroup17";
            ribbonPageGroup17.Text = "ribbonPageGroup17";
            // 
            // rpEInvoice
            // 
            rpEInvoice.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup16 });
            rpEInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpEInvoice.ImageOptions.Image");
            rpEInvoice.Name = "rpEInvoice";
            rpEInvoice.Text = "E-DÖNÜŞÜM";
            // 
            // ribbonPageGroup16
            // 
            ribbonPageGroup16.ItemLinks.Add(barSubItem16);
            ribbonPageGroup16.Name = "ribbonPageGroup16";
            ribbonPageGroup16.Text = "ribbonPageGroup16";
            // 
            // rpEmployee
            // 
            rpEmployee.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup19 });
            rpEmployee.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpEmployee.ImageOptions.Image");
            rpEmployee.Name = "rpEmployee";
            rpEmployee.Text = "PERSONEL";
            // 
            // ribbonPageGroup19
            // 
            ribbonPageGroup19.ItemLinks.Add(barSubItem17);
            ribbonPageGroup19.Name = "ribbonPageGroup19";
            ribbonPageGroup19.Text = "ribbonPageGroup19";
            // 
            // rpSafe
            // 
            rpSafe.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup9 });
            rpSafe.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpSafe.ImageOptions.Image");
            rpSafe.Name = "rpSafe";
            rpSafe.Text = "KASA";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(barSubItem10);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            ribbonPageGroup9.Text = "ribbonPageGroup9";
            // 
            // rpAddition
            // 
            rpAddition.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup11 });
            rpAddition.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpAddition.ImageOptions.Image");
            rpAddition.Name = "rpAddition";
            rpAddition.Text = "ADİSYON";
            // 
            // ribbonPageGroup11
            // 
            ribbonPageGroup11.ItemLinks.Add(barSubItem12);
            ribbonPageGroup11.Name = "ribbonPageGroup11";
            ribbonPageGroup11.Text = "ribbonPageGroup11";
            // 
            // rpRut
            // 
            rpRut.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup14 });
            rpRut.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpRut.ImageOptions.Image");
            rpRut.Name = "rpRut";
            rpRut.Text = "RUT";
            // 
            // ribbonPageGroup14
            // 
            ribbonPageGroup14.ItemLinks.Add(barSubItem15);
            ribbonPageGroup14.Name = "ribbonPageGroup14";
            ribbonPageGroup14.Text = "RUT İŞLEMLERİ";
            // 
            // rpSms
            // 
            rpSms.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup20 });
            rpSms.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpSms.ImageOptions.Image");
            rpSms.Name = "rpSms";
            rpSms.Text = "SMS";
            // 
            // ribbonPageGroup20
            // 
            ribbonPageGroup20.ItemLinks.Add(barSubItemSmsSetting);
            ribbonPageGroup20.Name = "ribbonPageGroup20";
            ribbonPageGroup20.Text = "ribbonPageGroup20";
            // 
            // rpOffline
            // 
            rpOffline.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup15 });
            rpOffline.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpOffline.ImageOptions.Image");
            rpOffline.Name = "rpOffline";
            rpOffline.Text = "SENKRONİZASYON";
            // 
            // ribbonPageGroup15
            // 
            ribbonPageGroup15.ItemLinks.Add(barButtonItemSenk);
            ribbonPageGroup15.Name = "ribbonPageGroup15";
            ribbonPageGroup15.Text = "ribbonPageGroup15";
            // 
            // rpSetting
            // 
            rpSetting.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup10 });
            rpSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpSetting.ImageOptions.Image");
            rpSetting.Name = "rpSetting";
            rpSetting.Text = "AYARLAR";
            // 
            // ribbonPageGroup10
            // 
            ribbonPageGroup10.ItemLinks.Add(navBarItemUserAuthority);
            ribbonPageGroup10.Name = "ribbonPageGroup10";
            ribbonPageGroup10.Text = "ribbonPageGroup10";
            // 
            // rpHelp
            // 
            rpHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup12, ribbonPageGroup13 });
            rpHelp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("rpHelp.ImageOptions.Image");
            rpHelp.Name = "rpHelp";
            rpHelp.Text = "YARDIM";
            // 
            // ribbonPageGroup12
            // 
            ribbonPageGroup12.ItemLinks.Add(barButtonItem2);
            ribbonPageGroup12.Name = "ribbonPageGroup12";
            ribbonPageGroup12.Text = "ribbonPageGroup12";
            // 
            // ribbonPageGroup13
            // 
            ribbonPageGroup13.ItemLinks.Add(barButtonItem3);
            ribbonPageGroup13.Name = "ribbonPageGroup13";
            ribbonPageGroup13.Text = "ribbonPageGroup13";
            // 
            // repositoryItemTrackBar1
            // 
            repositoryItemTrackBar1.LabelAppearance.Options.UseTextOptions = true;
            repositoryItemTrackBar1.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
            // 
            // documentManager1
            // 
            documentManager1.MdiParent = this;
            documentManager1.MenuManager = ribbonControl1;
            documentManager1.View = tabbedView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { tabbedView1 });
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 1;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItem2
            // 
            barSubItem2.Caption = "STOK İŞLEMLERİ";
            barSubItem2.Id = 4;
            barSubItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem2.ImageOptions.Image");
            barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemAddInventoryCard), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryList), new DevExpress.XtraBars.LinkPersistInfo(navBarItemDefinationUnit), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryCategory), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBuy) });
            barSubItem2.Name = "barSubItem2";
            barSubItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "STOK İŞLEMLERİ";
            barSubItem3.Id = 4;
            barSubItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem3.ImageOptions.Image");
            barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemAddInventoryCard), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryList), new DevExpress.XtraBars.LinkPersistInfo(navBarItemDefinationUnit), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryCategory), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBuy) });
            barSubItem3.Name = "barSubItem3";
            barSubItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barSubItem11
            // 
            barSubItem11.Caption = "AYARLAR/TANIMLAMALAR";
            barSubItem11.Id = 75;
            barSubItem11.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem11.ImageOptions.Image");
            barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemSalesAndBuySettings), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem54), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBillDesign), new DevExpress.XtraBars.LinkPersistInfo(navBarItemDataBaseSettings), new DevExpress.XtraBars.LinkPersistInfo(navBarItemLogs) });
            barSubItem11.Name = "barSubItem11";
            barSubItem11.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barSubItem13
            // 
            barSubItem13.Caption = "STOK İŞLEMLERİ";
            barSubItem13.Id = 4;
            barSubItem13.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem13.ImageOptions.Image");
            barSubItem13.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemAddInventoryCard), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryList), new DevExpress.XtraBars.LinkPersistInfo(navBarItemDefinationUnit), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryCategory), new DevExpress.XtraBars.LinkPersistInfo(navBarItemBuy), new DevExpress.XtraBars.LinkPersistInfo(navBarItemReturnBuy), new DevExpress.XtraBars.LinkPersistInfo(navBarItemInventoryTransfer) });
            barSubItem13.Name = "barSubItem13";
            barSubItem13.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "KAT İŞLEMLERİ";
            barButtonItem5.Id = 83;
            barButtonItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem5.ImageOptions.Image");
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barSubItem14
            // 
            barSubItem14.Caption = "ADİSYON İŞLEMLERİ";
            barSubItem14.Id = 81;
            barSubItem14.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem14.ImageOptions.Image");
            barSubItem14.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(navBarItemFloor), new DevExpress.XtraBars.LinkPersistInfo(navBarItemTable), new DevExpress.XtraBars.LinkPersistInfo(navBarItemTables), new DevExpress.XtraBars.LinkPersistInfo(navBarItemAdditionReport) });
            barSubItem14.Name = "barSubItem14";
            barSubItem14.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // backgroundWorkerUserLogin
            // 
            backgroundWorkerUserLogin.DoWork += backgroundWorkerUserLogin_DoWork;
            backgroundWorkerUserLogin.RunWorkerCompleted += backgroundWorkerUserLogin_RunWorkerCompleted;
            // 
            // backgroundWorkerGetListUser
            // 
            backgroundWorkerGetListUser.DoWork += backgroundWorkerGetListUser_DoWork;
            backgroundWorkerGetListUser.RunWorkerCompleted += backgroundWorkerGetListUser_RunWorkerCompleted;
            // 
            // pnlLeft
            // 
            pnlLeft.Controls.Add(btnBranchTransfer);
            pnlLeft.Controls.Add(btnAddInventory);
            pnlLeft.Controls.Add(btnCollection);
            pnlLeft.Controls.Add(btnCustomerExtra);
            pnlLeft.Controls.Add(btnAddCustomer);
            pnlLeft.Controls.Add(btnBuy);
            pnlLeft.Controls.Add(btnSales);
            pnlLeft.Controls.Add(btnFasatSales);
            pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            pnlLeft.Location = new System.Drawing.Point(0, 143);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new System.Drawing.Size(84, 634);
            pnlLeft.TabIndex = 2;
            // 
            // btnBranchTransfer
            // 
            btnBranchTransfer.Appearance.BackColor = System.Drawing.Color.White;
            btnBranchTransfer.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnBranchTransfer.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnBranchTransfer.Appearance.Options.UseBackColor = true;
            btnBranchTransfer.Appearance.Options.UseFont = true;
            btnBranchTransfer.Appearance.Options.UseForeColor = true;
            btnBranchTransfer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnBranchTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            btnBranchTransfer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnBranchTransfer.ImageOptions.Image");
            btnBranchTransfer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnBranchTransfer.Location = new System.Drawing.Point(2, 478);
            btnBranchTransfer.Name = "btnBranchTransfer";
            btnBranchTransfer.Size = new System.Drawing.Size(80, 68);
            btnBranchTransfer.TabIndex = 9;
            btnBranchTransfer.Text = "DEPO TRNSER";
            btnBranchTransfer.Click += btnBranchTransfer_Click;
            // 
            // btnAddInventory
            // 
            btnAddInventory.Appearance.BackColor = System.Drawing.Color.White;
            btnAddInventory.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnAddInventory.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnAddInventory.Appearance.Options.UseBackColor = true;
            btnAddInventory.Appearance.Options.UseFont = true;
            btnAddInventory.Appearance.Options.UseForeColor = true;
            btnAddInventory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnAddInventory.Dock = System.Windows.Forms.DockStyle.Top;
            btnAddInventory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAddInventory.ImageOptions.Image");
            btnAddInventory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAddInventory.Location = new System.Drawing.Point(2, 410);
            btnAddInventory.Name = "btnAddInventory";
            btnAddInventory.Size = new System.Drawing.Size(80, 68);
            btnAddInventory.TabIndex = 8;
            btnAddInventory.Text = "STOK KARTI \r\nEKLE";
            btnAddInventory.Click += btnAddFastInventory_Click;
            // 
            // btnCollection
            // 
            btnCollection.Appearance.BackColor = System.Drawing.Color.White;
            btnCollection.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnCollection.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnCollection.Appearance.Options.UseBackColor = true;
            btnCollection.Appearance.Options.UseFont = true;
            btnCollection.Appearance.Options.UseForeColor = true;
            btnCollection.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnCollection.Dock = System.Windows.Forms.DockStyle.Top;
            btnCollection.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCollection.ImageOptions.Image");
            btnCollection.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCollection.Location = new System.Drawing.Point(2, 342);
            btnCollection.Name = "btnCollection";
            btnCollection.Size = new System.Drawing.Size(80, 68);
            btnCollection.TabIndex = 7;
            btnCollection.Text = "TAHSİLAT ";
            btnCollection.Click += btnCollection_Click;
            // 
            // btnCustomerExtra
            // 
            btnCustomerExtra.Appearance.BackColor = System.Drawing.Color.White;
            btnCustomerExtra.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnCustomerExtra.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnCustomerExtra.Appearance.Options.UseBackColor = true;
            btnCustomerExtra.Appearance.Options.UseFont = true;
            btnCustomerExtra.Appearance.Options.UseForeColor = true;
            btnCustomerExtra.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnCustomerExtra.Dock = System.Windows.Forms.DockStyle.Top;
            btnCustomerExtra.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCustomerExtra.ImageOptions.Image");
            btnCustomerExtra.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCustomerExtra.Location = new System.Drawing.Point(2, 274);
            btnCustomerExtra.Name = "btnCustomerExtra";
            btnCustomerExtra.Size = new System.Drawing.Size(80, 68);
            btnCustomerExtra.TabIndex = 6;
            btnCustomerExtra.Text = "CARİ EXTRESİ";
            btnCustomerExtra.Click += btnCustomerExtra_Click;
            // 
            // btnAddCustomer
            // 
            btnAddCustomer.Appearance.BackColor = System.Drawing.Color.White;
            btnAddCustomer.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnAddCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnAddCustomer.Appearance.Options.UseBackColor = true;
            btnAddCustomer.Appearance.Options.UseFont = true;
            btnAddCustomer.Appearance.Options.UseForeColor = true;
            btnAddCustomer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnAddCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            btnAddCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAddCustomer.ImageOptions.Image");
            btnAddCustomer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAddCustomer.Location = new System.Drawing.Point(2, 206);
            btnAddCustomer.Name = "btnAddCustomer";
            btnAddCustomer.Size = new System.Drawing.Size(80, 68);
            btnAddCustomer.TabIndex = 5;
            btnAddCustomer.Text = "CARİ EKLE";
            btnAddCustomer.Click += btnAddCustomer_Click;
            // 
            // btnBuy
            // 
            btnBuy.Appearance.BackColor = System.Drawing.Color.White;
            btnBuy.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnBuy.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnBuy.Appearance.Options.UseBackColor = true;
            btnBuy.Appearance.Options.UseFont = true;
            btnBuy.Appearance.Options.UseForeColor = true;
            btnBuy.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnBuy.Dock = System.Windows.Forms.DockStyle.Top;
            btnBuy.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnBuy.ImageOptions.Image");
            btnBuy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnBuy.Location = new System.Drawing.Point(2, 138);
            btnBuy.Name = "btnBuy";
            btnBuy.Size = new System.Drawing.Size(80, 68);
            btnBuy.TabIndex = 4;
            btnBuy.Text = "ALIŞ YAP";
            btnBuy.Click += btnBuy_Click;
            // 
            // btnSales
            // 
            btnSales.Appearance.BackColor = System.Drawing.Color.White;
            btnSales.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnSales.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnSales.Appearance.Options.UseBackColor = true;
            btnSales.Appearance.Options.UseFont = true;
            btnSales.Appearance.Options.UseForeColor = true;
            btnSales.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnSales.Dock = System.Windows.Forms.DockStyle.Top;
            btnSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSales.ImageOptions.Image");
            btnSales.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSales.Location = new System.Drawing.Point(2, 70);
            btnSales.Name = "btnSales";
            btnSales.Size = new System.Drawing.Size(80, 68);
            btnSales.TabIndex = 3;
            btnSales.Text = "SATIŞ YAP";
            btnSales.Click += btnSales_Click;
            // 
            // btnFasatSales
            // 
            btnFasatSales.Appearance.BackColor = System.Drawing.Color.White;
            btnFasatSales.Appearance.BackColor2 = System.Drawing.Color.SteelBlue;
            btnFasatSales.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            btnFasatSales.Appearance.Options.UseBackColor = true;
            btnFasatSales.Appearance.Options.UseFont = true;
            btnFasatSales.Appearance.Options.UseForeColor = true;
            btnFasatSales.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnFasatSales.Dock = System.Windows.Forms.DockStyle.Top;
            btnFasatSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFasatSales.ImageOptions.Image");
            btnFasatSales.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnFasatSales.Location = new System.Drawing.Point(2, 2);
            btnFasatSales.Name = "btnFasatSales";
            btnFasatSales.Size = new System.Drawing.Size(80, 68);
            btnFasatSales.TabIndex = 2;
            btnFasatSales.Text = "HIZLI SATIŞ";
            btnFasatSales.Click += btnFasatSales_Click;
            // 
            // timerCheckAndVoucher
            // 
            timerCheckAndVoucher.Interval = 3600000;
            timerCheckAndVoucher.Tick += timerCheckAndVoucher_Tick;
            // 
            // timerOrder
            // 
            timerOrder.Interval = 100000;
            timerOrder.Tick += timerOrder_Tick;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.Color.Orange;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lblExpairDate, btnRefreshData, lblBilgi, lblUsd2, lblEuro2, btnRefreshCurrency });
            statusStrip1.Location = new System.Drawing.Point(84, 755);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1488, 22);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            statusStrip1.Visible = false;
            // 
            // lblExpairDate
            // 
            lblExpairDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            lblExpairDate.Image = (System.Drawing.Image)resources.GetObject("lblExpairDate.Image");
            lblExpairDate.Name = "lblExpairDate";
            lblExpairDate.Size = new System.Drawing.Size(157, 17);
            lblExpairDate.Text = "Lisans Yenileme Tarihi:";
            // 
            // btnRefreshData
            // 
            btnRefreshData.BackColor = System.Drawing.Color.Orange;
            btnRefreshData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnRefreshData.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            btnRefreshData.Image = (System.Drawing.Image)resources.GetObject("btnRefreshData.Image");
            btnRefreshData.Name = "btnRefreshData";
            btnRefreshData.Size = new System.Drawing.Size(166, 17);
            btnRefreshData.Text = "Verileri Yenile (Önbellek)";
            btnRefreshData.Click += btnRefreshData_ButtonClick;
            // 
            // lblBilgi
            // 
            lblBilgi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            lblBilgi.Name = "lblBilgi";
            lblBilgi.Size = new System.Drawing.Size(0, 17);
            // 
            // lblUsd2
            // 
            lblUsd2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            lblUsd2.Name = "lblUsd2";
            lblUsd2.Size = new System.Drawing.Size(37, 17);
            lblUsd2.Text = "USD:";
            // 
            // lblEuro2
            // 
            lblEuro2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            lblEuro2.Name = "lblEuro2";
            lblEuro2.Size = new System.Drawing.Size(45, 17);
            lblEuro2.Text = "EURO:";
            // 
            // btnRefreshCurrency
            // 
            btnRefreshCurrency.BackColor = System.Drawing.Color.Orange;
            btnRefreshCurrency.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnRefreshCurrency.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            btnRefreshCurrency.Image = (System.Drawing.Image)resources.GetObject("btnRefreshCurrency.Image");
            btnRefreshCurrency.Name = "btnRefreshCurrency";
            btnRefreshCurrency.Size = new System.Drawing.Size(92, 17);
            btnRefreshCurrency.Text = "Döviz Yenile";
            btnRefreshCurrency.Click += btnRefreshCurrency_ButtonClick;
            // 
            // FrmMain
            // 
            ActiveGlowColor = System.Drawing.Color.Aqua;
            Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1572, 777);
            Controls.Add(statusStrip1);
            Controls.Add(pnlLeft);
            Controls.Add(ribbonControl1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FrmMain.IconOptions.Icon");
            IsMdiContainer = true;
            Name = "FrmMain";
            Ribbon = ribbonControl1;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Vela Saha Satış & Ticaret";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += FrmMain_FormClosing;
            Load += FrmMain_Load;
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBoxThema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlLeft)).EndInit();
            pnlLeft.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
