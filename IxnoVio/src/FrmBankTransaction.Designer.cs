namespace IxnoVio
{
    partial class FrmBankTransaction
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlFilter = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpBank = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpTransactionType = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCustomer = new UcSelectCustomer();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.checkTransactionDate = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlBankTransReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewBankTransReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBankTransactionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExpenceAndIncomeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMoneyIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMoneyOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBankAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreditCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPosInstallmentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheckAndVoucherID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyEntityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionEntityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).BeginInit();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankTransReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankTransReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.groupControl3);
            this.pnlFilter.Controls.Add(this.lookUpTransactionType);
            this.pnlFilter.Controls.Add(this.pnlButton);
            this.pnlFilter.Controls.Add(this.pnlBranchAndUser);
            this.pnlFilter.Controls.Add(this.labelControl7);
            this.pnlFilter.Controls.Add(this.pnlCustomer);
            this.pnlFilter.Controls.Add(this.dateFinishDate);
            this.pnlFilter.Controls.Add(this.dateStartDate);
            this.pnlFilter.Controls.Add(this.checkTransactionDate);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 208);
            this.pnlFilter.TabIndex = 7;
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.lookUpBank);
            this.groupControl3.Location = new System.Drawing.Point(1, 100);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(292, 48);
            this.groupControl3.TabIndex = 40;
            this.groupControl3.Text = "Banka Hesabı";
            // 
            // lookUpBank
            // 
            this.lookUpBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpBank.Location = new System.Drawing.Point(2, 23);
            this.lookUpBank.Name = "lookUpBank";
            this.lookUpBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpBank.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpBank.Properties.NullText = "Banka Seçimi";
            this.lookUpBank.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.lookUpBank.Properties.PopupWidth = 500;
            this.lookUpBank.Size = new System.Drawing.Size(288, 20);
            this.lookUpBank.TabIndex = 10;
            this.lookUpBank.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpBank_ButtonClick);
            // 
            // lookUpTransactionType
            // 
            this.lookUpTransactionType.Location = new System.Drawing.Point(83, 172);
            this.lookUpTransactionType.Name = "lookUpTransactionType";
            this.lookUpTransactionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpTransactionType.Properties.NullText = "Tüm İşlemler";
            this.lookUpTransactionType.Size = new System.Drawing.Size(210, 20);
            this.lookUpTransactionType.TabIndex = 19;
            this.lookUpTransactionType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUplookUpTransactionType_ButtonClick);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(294, 100);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.TabIndex = 12;
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // 
            // pnlBranchAndUser
            // 
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Location = new System.Drawing.Point(294, 23);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.SelectedBranchID = 0;
            this.pnlBranchAndUser.SelectedUserID = 0;
            this.pnlBranchAndUser.Size = new System.Drawing.Size(266, 77);
            this.pnlBranchAndUser.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(185, 153);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(4, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "-";
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Balance = 0D;
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Customer = null;
            this.pnlCustomer.Limit = 0D;
            this.pnlCustomer.Location = new System.Drawing.Point(0, 23);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.SelectedCurrencyID = 7;
            this.pnlCustomer.SelectedCustomerID = 0;
            this.pnlCustomer.Size = new System.Drawing.Size(293, 77);
            this.pnlCustomer.TabIndex = 10;
            // 
            // dateFinishDate
            // 
            this.dateFinishDate.EditValue = null;
            this.dateFinishDate.Location = new System.Drawing.Point(191, 149);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinishDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinishDate.Size = new System.Drawing.Size(100, 20);
            this.dateFinishDate.TabIndex = 4;
            // 
            // dateStartDate
            // 
            this.dateStartDate.EditValue = null;
            this.dateStartDate.Location = new System.Drawing.Point(83, 149);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartDate.Size = new System.Drawing.Size(100, 20);
            this.dateStartDate.TabIndex = 4;
            // 
            // checkTransactionDate
            // 
            this.checkTransactionDate.EditValue = true;
            this.checkTransactionDate.Location = new System.Drawing.Point(0, 149);
            this.checkTransactionDate.Name = "checkTransactionDate";
            this.checkTransactionDate.Properties.Caption = "İşlem Tarihi";
            this.checkTransactionDate.Size = new System.Drawing.Size(82, 20);
            this.checkTransactionDate.TabIndex = 3;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlBankTransReport);
            this.groupControl2.Controls.Add(this.barDockControlLeft);
            this.groupControl2.Controls.Add(this.barDockControlRight);
            this.groupControl2.Controls.Add(this.barDockControlBottom);
            this.groupControl2.Controls.Add(this.barDockControlTop);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 208);
            this.groupControl2.Name = "groupControl2";
            this.barManager1.SetPopupContextMenu(this.groupControl2, this.radialMenu1);
            this.groupControl2.Size = new System.Drawing.Size(984, 432);
            this.groupControl2.TabIndex = 8;
            // 
            // gridControlBankTransReport
            // 
            this.gridControlBankTransReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBankTransReport.Location = new System.Drawing.Point(2, 23);
            this.gridControlBankTransReport.MainView = this.gridViewBankTransReport;
            this.gridControlBankTransReport.MenuManager = this.barManager1;
            this.gridControlBankTransReport.Name = "gridControlBankTransReport";
            this.gridControlBankTransReport.Size = new System.Drawing.Size(980, 407);
            this.gridControlBankTransReport.TabIndex = 1;
            this.gridControlBankTransReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBankTransReport});
            // 
            // gridViewBankTransReport
            // 
            this.gridViewBankTransReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBankTransactionID,
            this.gridColumnExpenceAndIncomeID,
            this.gridColumnCustomerID,
            this.gridColumnBankAccountName,
            this.gridColumnMoneyIn,
            this.gridColumnMoneyOut,
            this.gridColumnBalance,
            this.gridColumnTransactionDate,
            this.gridColumnTransactionTime,
            this.gridColumnCustomerName,
            this.gridColumnEmployeeID,
            this.gridColumnBankAccountID,
            this.gridColumnCreditCardID,
            this.gridColumnPosInstallmentID,
            this.gridColumnCheckAndVoucherID,
            this.gridColumnCurrency,
            this.gridColumnCurrencyEntityID,
            this.gridColumnCurrencyType,
            this.gridColumnTransactionEntityID,
            this.gridColumnTransactionType,
            this.gridColumnDetail,
            this.gridColumnIsDeleted,
            this.gridColumnUserID,
            this.gridColumnUserName,
            this.gridColumnBranchID,
            this.gridColumnBranchName,
            this.gridColumnCreatedDate});
            this.gridViewBankTransReport.GridControl = this.gridControlBankTransReport;
            this.gridViewBankTransReport.Name = "gridViewBankTransReport";
            this.gridViewBankTransReport.OptionsBehavior.ReadOnly = true;
            this.gridViewBankTransReport.OptionsView.ShowFooter = true;
            this.gridViewBankTransReport.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnBankTransactionID
            // 
            this.gridColumnBankTransactionID.Caption = "BankTransactionID";
            this.gridColumnBankTransactionID.FieldName = "BankTransactionID";
            this.gridColumnBankTransactionID.Name = "gridColumnBankTransactionID";
            // 
            // gridColumnExpenceAndIncomeID
            // 
            this.gridColumnExpenceAndIncomeID.Caption = "ExpenceAndIncomeID";
            this.gridColumnExpenceAndIncomeID.FieldName = "ExpenceAndIncomeID";
            this.gridColumnExpenceAndIncomeID.Name = "gridColumnExpenceAndIncomeID";
            // 
            // gridColumnCustomerID
            // 
            this.gridColumnCustomerID.Caption = "CustomerID";
            this.gridColumnCustomerID.FieldName = "CustomerID";
            this.gridColumnCustomerID.Name = "gridColumnCustomerID";
            // 
            // gridColumnBankAccountName
            // 
            this.gridColumnBankAccountName.Caption = "Banka Hesap Adı";
            this.gridColumnBankAccountName.FieldName = "BankAccountName";
            this.gridColumnBankAccountName.Name = "gridColumnBankAccountName";
            this.gridColumnBankAccountName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BankAccountName", "{0}")});
            this.gridColumnBankAccountName.Visible = true;
            this.gridColumnBankAccountName.VisibleIndex = 0;
            // 
            // gridColumnMoneyIn
            // 
            this.gridColumnMoneyIn.Caption = "Giriş";
            this.gridColumnMoneyIn.DisplayFormat.FormatString = "c2";
            this.gridColumnMoneyIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnMoneyIn.FieldName = "MoneyIn";
            this.gridColumnMoneyIn.Name = "gridColumnMoneyIn";
            this.gridColumnMoneyIn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoneyIn", "{0:c2}")});
            this.gridColumnMoneyIn.Visible = true;
            this.gridColumnMoneyIn.VisibleIndex = 1;
            // 
            // gridColumnMoneyOut
            // 
            this.gridColumnMoneyOut.Caption = "Çıkış";
            this.gridColumnMoneyOut.DisplayFormat.FormatString = "c2";
            this.gridColumnMoneyOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnMoneyOut.FieldName = "MoneyOut";
            this.gridColumnMoneyOut.Name = "gridColumnMoneyOut";
            this.gridColumnMoneyOut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoneyOut", "{0:c2}")});
            this.gridColumnMoneyOut.Visible = true;
            this.gridColumnMoneyOut.VisibleIndex = 2;
            // 
            // gridColumnBalance
            // 
            this.gridColumnBalance.Caption = "Bakiye";
            this.gridColumnBalance.DisplayFormat.FormatString = "c2";
            this.gridColumnBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnBalance.FieldName = "Balance";
            this.gridColumnBalance.Name = "gridColumnBalance";
            this.gridColumnBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:c2}")});
            this.gridColumnBalance.Visible = true;
            this.gridColumnBalance.VisibleIndex = 3;
            // 
            // gridColumnTransactionDate
            // 
            this.gridColumnTransactionDate.Caption = "İşlem Tarihi";
            this.gridColumnTransactionDate.FieldName = "TransactionDate";
            this.gridColumnTransactionDate.Name = "gridColumnTransactionDate";
            this.gridColumnTransactionDate.Visible = true;
            this.gridColumnTransactionDate.VisibleIndex = 4;
            // 
            // gridColumnTransactionTime
            // 
            this.gridColumnTransactionTime.Caption = "İşlem Saati";
            this.gridColumnTransactionTime.FieldName = "TransactionTime";
            this.gridColumnTransactionTime.Name = "gridColumnTransactionTime";
            this.gridColumnTransactionTime.Visible = true;
            this.gridColumnTransactionTime.VisibleIndex = 12;
            // 
            // gridColumnCustomerName
            // 
            this.gridColumnCustomerName.Caption = "Cari";
            this.gridColumnCustomerName.FieldName = "CustomerName";
            this.gridColumnCustomerName.Name = "gridColumnCustomerName";
            this.gridColumnCustomerName.Visible = true;
            this.gridColumnCustomerName.VisibleIndex = 5;
            // 
            // gridColumnEmployeeID
            // 
            this.gridColumnEmployeeID.Caption = "EmployeeID";
            this.gridColumnEmployeeID.FieldName = "EmployeeID";
            this.gridColumnEmployeeID.Name = "gridColumnEmployeeID";
            // 
            // gridColumnBankAccountID
            // 
            this.gridColumnBankAccountID.Caption = "BankAccountID";
            this.gridColumnBankAccountID.FieldName = "BankAccountID";
            this.gridColumnBankAccountID.Name = "gridColumnBankAccountID";
            // 
            // gridColumnCreditCardID
            // 
            this.gridColumnCreditCardID.Caption = "CreditCardID";
            this.gridColumnCreditCardID.FieldName = "CreditCardID";
            this.gridColumnCreditCardID.Name = "gridColumnCreditCardID";
            // 
            // gridColumnPosInstallmentID
            // 
            this.gridColumnPosInstallmentID.Caption = "PosInstallmentID";
            this.gridColumnPosInstallmentID.FieldName = "PosInstallmentID";
            this.gridColumnPosInstallmentID.Name = "gridColumnPosInstallmentID";
            // 
            // gridColumnCheckAndVoucherID
            // 
            this.gridColumnCheckAndVoucherID.Caption = "CheckAndVoucherID";
            this.gridColumnCheckAndVoucherID.FieldName = "CheckAndVoucherID";
            this.gridColumnCheckAndVoucherID.Name = "gridColumnCheckAndVoucherID";
            // 
            // gridColumnCurrency
            // 
            this.gridColumnCurrency.Caption = "Döviz";
            this.gridColumnCurrency.DisplayFormat.FormatString = "c2";
            this.gridColumnCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnCurrency.FieldName = "Currency";
            this.gridColumnCurrency.Name = "gridColumnCurrency";
            this.gridColumnCurrency.Visible = true;
            this.gridColumnCurrency.VisibleIndex = 6;
            // 
            // gridColumnCurrencyEntityID
            // 
            this.gridColumnCurrencyEntityID.Caption = "CurrencyEntityID";
            this.gridColumnCurrencyEntityID.FieldName = "CurrencyEntityID";
            this.gridColumnCurrencyEntityID.Name = "gridColumnCurrencyEntityID";
            // 
            // gridColumnCurrencyType
            // 
            this.gridColumnCurrencyType.Caption = "Para Birimi";
            this.gridColumnCurrencyType.FieldName = "CurrencyEntityName";
            this.gridColumnCurrencyType.Name = "gridColumnCurrencyType";
            this.gridColumnCurrencyType.Visible = true;
            this.gridColumnCurrencyType.VisibleIndex = 7;
            // 
            // gridColumnTransactionEntityID
            // 
            this.gridColumnTransactionEntityID.Caption = "TransactionEntityID";
            this.gridColumnTransactionEntityID.FieldName = "TransactionEntityID";
            this.gridColumnTransactionEntityID.Name = "gridColumnTransactionEntityID";
            // 
            // gridColumnTransactionType
            // 
            this.gridColumnTransactionType.Caption = "İşlem Türü";
            this.gridColumnTransactionType.FieldName = "TransactionEntityName";
            this.gridColumnTransactionType.Name = "gridColumnTransactionType";
            this.gridColumnTransactionType.Visible = true;
            this.gridColumnTransactionType.VisibleIndex = 8;
            // 
            // gridColumnDetail
            // 
            this.gridColumnDetail.Caption = "Ayrıntı";
            this.gridColumnDetail.FieldName = "Detail";
            this.gridColumnDetail.Name = "gridColumnDetail";
            this.gridColumnDetail.Visible = true;
            this.gridColumnDetail.VisibleIndex = 9;
            // 
            // gridColumnIsDeleted
            // 
            this.gridColumnIsDeleted.Caption = "Silindi Mi";
            this.gridColumnIsDeleted.FieldName = "IsDeleted";
            this.gridColumnIsDeleted.Name = "gridColumnIsDeleted";
            // 
            // gridColumnUserID
            // 
            this.gridColumnUserID.Caption = "UserID";
            this.gridColumnUserID.FieldName = "UserID";
            this.gridColumnUserID.Name = "gridColumnUserID";
            // 
            // gridColumnUserName
            // 
            this.gridColumnUserName.Caption = "Kullanıcı";
            this.gridColumnUserName.FieldName = "UserName";
            this.gridColumnUserName.Name = "gridColumnUserName";
            this.gridColumnUserName.Visible = true;
            this.gridColumnUserName.VisibleIndex = 11;
            // 
            // gridColumnBranchID
            // 
            this.gridColumnBranchID.Caption = "BranchID";
            this.gridColumnBranchID.FieldName = "BranchID";
            this.gridColumnBranchID.Name = "gridColumnBranchID";
            // 
            // gridColumnBranchName
            // 
            this.gridColumnBranchName.Caption = "Şube";
            this.gridColumnBranchName.FieldName = "BranchName";
            this.gridColumnBranchName.Name = "gridColumnBranchName";
            this.gridColumnBranchName.Visible = true;
            this.gridColumnBranchName.VisibleIndex = 10;
            // 
            // gridColumnCreatedDate
            // 
            this.gridColumnCreatedDate.Caption = "Eklenme Tar.";
            this.gridColumnCreatedDate.FieldName = "CreatedDate";
            this.gridColumnCreatedDate.Name = "gridColumnCreatedDate";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDelete,
            this.barButtonItemPrint,
            this.barButtonItemRefresh,
            this.barButtonItemUpdate});
            this.barManager1.MaxItemId = 10;
            // 
            // radialMenu1
            // 
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUpdate)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.MenuRadius = 180;
            this.radialMenu1.Name = "radialMenu1";
            this.radialMenu1.PaintStyle = DevExpress.XtraBars.Ribbon.PaintStyle.Default;
            this.radialMenu1.SubMenuHoverColor = System.Drawing.Color.Chartreuse;
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Sil";
            this.barButtonItemDelete.Id = 6;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Yazdır";
            this.barButtonItemPrint.Id = 7;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Listeyi Yenile";
            this.barButtonItemRefresh.Id = 8;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemUpdate
            // 
            this.barButtonItemUpdate.Caption = "Düzenle";
            this.barButtonItemUpdate.Id = 9;
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 23);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(980, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 430);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(980, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 23);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 407);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(982, 23);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 407);
            // 
            // FrmBankTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 640);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmBankTransaction";
            this.Text = "Banka İşlem Raporu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBankTransaction_FormClosing);
            this.Load += new System.EventHandler(this.FrmBankTransaction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankTransReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBankTransReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl pnlFilter;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.CheckEdit checkTransactionDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpTransactionType;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlBankTransReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBankTransReport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBankTransactionID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExpenceAndIncomeID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMoneyIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmployeeID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBankAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreditCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPosInstallmentID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheckAndVoucherID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyEntityID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionEntityID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBranchID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreatedDate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMoneyOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBalance;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private UcSelectCustomer pnlCustomer;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        public DevExpress.XtraEditors.LookUpEdit lookUpBank;
    }
}
