namespace IxnoVio
{
    partial class FrmSalesAndBuy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.pnlTransferInventory = new DevExpress.XtraEditors.GroupControl();
            this.lookUpReceivableBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lookUpSendBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.dateTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.txtTransactionTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditTevkifat = new DevExpress.XtraEditors.LookUpEdit();
            this.chbIsActivity = new DevExpress.XtraEditors.CheckEdit();
            this.chbOtoPrint = new System.Windows.Forms.CheckBox();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.gCETransformant = new DevExpress.XtraEditors.GroupControl();
            this.chbTrdETransformation = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDespatchDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtDespatchDocumenDate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gCInventory = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmonut = new DevExpress.XtraEditors.TextEdit();
            this.lookUpInventory = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = this.lookUpInventory.Properties.View;
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLiveStock = new System.Windows.Forms.TextBox();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.chbInventorySettings = new DevExpress.XtraEditors.CheckEdit();
            this.chbOtoAmonut = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlSalesAndBuy = new DevExpress.XtraGrid.GridControl();
            this.gridViewSalesAndBuy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnInventoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInventoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCoofficient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKDV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKDVKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKDVTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyTypeEntityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCommerceDetailID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsPriceChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCmbKdvKind = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCmbCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEmployee = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtDefinition = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCashIsk = new IxnoVio.CurrencyTextEdit();
            this.txtPercentIsk = new IxnoVio.CurrencyTextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubTotal = new IxnoVio.CurrencyTextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtKDVTotal = new IxnoVio.CurrencyTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtIskTotal = new IxnoVio.CurrencyTextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemCashTransaction = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRunningAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInstallment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreditCard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransfer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barCheckItemProfit = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItemProfit = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.backgroundWorkerCustomerControl = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTransferInventory)).BeginInit();
            this.pnlTransferInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpReceivableBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSendBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTevkifat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIsActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCETransformant)).BeginInit();
            this.gCETransformant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbTrdETransformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDespatchDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDocumenDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDocumenDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCInventory)).BeginInit();
            this.gCInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmonut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInventorySettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOtoAmonut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalesAndBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSalesAndBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCmbKdvKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCmbCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashIsk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentIsk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKDVTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gCETransformant);
            this.panelControl2.Controls.Add(this.btnSettings);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.pnlTransferInventory);
            this.panelControl2.Controls.Add(this.pnlBranchAndUser);
            this.panelControl2.Controls.Add(this.pnlCustomer);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1184, 84);
            this.panelControl2.TabIndex = 0;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new System.Drawing.Point(3, 3);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(293, 77);
            this.pnlCustomer.TabIndex = 0;
            // 
            // pnlBranchAndUser
            // 
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Location = new System.Drawing.Point(299, 3);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.Size = new System.Drawing.Size(293, 77);
            this.pnlBranchAndUser.TabIndex = 1;
            // 
            // pnlTransferInventory
            // 
            this.pnlTransferInventory.Controls.Add(this.lookUpReceivableBranch);
            this.pnlTransferInventory.Controls.Add(this.label2);
            this.pnlTransferInventory.Controls.Add(this.lookUpSendBranch);
            this.pnlTransferInventory.Controls.Add(this.label1);
            this.pnlTransferInventory.Location = new System.Drawing.Point(3, 3);
            this.pnlTransferInventory.Name = "pnlTransferInventory";
            this.pnlTransferInventory.Size = new System.Drawing.Size(589, 77);
            this.pnlTransferInventory.TabIndex = 2;
            this.pnlTransferInventory.Text = "Stok Transferi";
            this.pnlTransferInventory.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Gönderen Şube";
            // 
            // lookUpSendBranch
            // 
            this.lookUpSendBranch.Location = new System.Drawing.Point(95, 30);
            this.lookUpSendBranch.Name = "lookUpSendBranch";
            this.lookUpSendBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpSendBranch.Properties.NullText = "Gönderen Şube Seçiniz";
            this.lookUpSendBranch.Size = new System.Drawing.Size(190, 20);
            this.lookUpSendBranch.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Alan Şube";
            // 
            // lookUpReceivableBranch
            // 
            this.lookUpReceivableBranch.Location = new System.Drawing.Point(370, 30);
            this.lookUpReceivableBranch.Name = "lookUpReceivableBranch";
            this.lookUpReceivableBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpReceivableBranch.Properties.NullText = "Alan Şube Seçiniz";
            this.lookUpReceivableBranch.Size = new System.Drawing.Size(200, 20);
            this.lookUpReceivableBranch.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chbIsActivity);
            this.groupControl1.Controls.Add(this.lookUpEditTevkifat);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtTransactionTime);
            this.groupControl1.Controls.Add(this.dateTransactionDate);
            this.groupControl1.Controls.Add(this.labelControl38);
            this.groupControl1.Controls.Add(this.txtBillNo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Location = new System.Drawing.Point(595, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 77);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Belge Bilgileri";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Belge No";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(62, 26);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(100, 20);
            this.txtBillNo.TabIndex = 1;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(8, 53);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(24, 13);
            this.labelControl38.TabIndex = 4;
            this.labelControl38.Text = "Tarih";
            // 
            // dateTransactionDate
            // 
            this.dateTransactionDate.EditValue = null;
            this.dateTransactionDate.Location = new System.Drawing.Point(62, 50);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransactionDate.Size = new System.Drawing.Size(92, 20);
            this.dateTransactionDate.TabIndex = 5;
            // 
            // txtTransactionTime
            // 
            this.txtTransactionTime.Location = new System.Drawing.Point(157, 50);
            this.txtTransactionTime.Name = "txtTransactionTime";
            this.txtTransactionTime.Properties.Mask.EditMask = "HH:mm";
            this.txtTransactionTime.Size = new System.Drawing.Size(82, 20);
            this.txtTransactionTime.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(170, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Tevkifat";
            // 
            // lookUpEditTevkifat
            // 
            this.lookUpEditTevkifat.Location = new System.Drawing.Point(218, 26);
            this.lookUpEditTevkifat.Name = "lookUpEditTevkifat";
            this.lookUpEditTevkifat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEditTevkifat.Properties.NullText = "Tevkifat Yok";
            this.lookUpEditTevkifat.Properties.PopupWidth = 400;
            this.lookUpEditTevkifat.Size = new System.Drawing.Size(110, 20);
            this.lookUpEditTevkifat.TabIndex = 3;
            this.lookUpEditTevkifat.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditTevkifat_ButtonClick);
            // 
            // chbIsActivity
            // 
            this.chbIsActivity.EditValue = true;
            this.chbIsActivity.Location = new System.Drawing.Point(245, 50);
            this.chbIsActivity.Name = "chbIsActivity";
            this.chbIsActivity.Properties.Caption = "Aktif";
            this.chbIsActivity.Size = new System.Drawing.Size(82, 19);
            this.chbIsActivity.TabIndex = 7;
            // 
            // chbOtoPrint
            // 
            this.chbOtoPrint.AutoSize = true;
            this.chbOtoPrint.Location = new System.Drawing.Point(8, 66);
            this.chbOtoPrint.Name = "chbOtoPrint";
            this.chbOtoPrint.Size = new System.Drawing.Size(96, 17);
            this.chbOtoPrint.TabIndex = 3;
            this.chbOtoPrint.Text = "Otomatik Yazdır";
            this.chbOtoPrint.UseVisualStyleBackColor = true;
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(934, 8);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(80, 30);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = "Ayarlar";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // gCETransformant
            // 
            this.gCETransformant.Controls.Add(this.dtDespatchDocumenDate);
            this.gCETransformant.Controls.Add(this.labelControl8);
            this.gCETransformant.Controls.Add(this.txtDespatchDocumentNumber);
            this.gCETransformant.Controls.Add(this.labelControl7);
            this.gCETransformant.Controls.Add(this.chbTrdETransformation);
            this.gCETransformant.Location = new System.Drawing.Point(3, 84);
            this.gCETransformant.Name = "gCETransformant";
            this.gCETransformant.Size = new System.Drawing.Size(927, 50);
            this.gCETransformant.TabIndex = 6;
            this.gCETransformant.Text = "E-Fatura / E-Arşiv";
            this.gCETransformant.Visible = false;
            // 
            // chbTrdETransformation
            // 
            this.chbTrdETransformation.Location = new System.Drawing.Point(8, 25);
            this.chbTrdETransformation.Name = "chbTrdETransformation";
            this.chbTrdETransformation.Properties.Caption = "E-Fatura / E-Arşiv Gönder";
            this.chbTrdETransformation.Size = new System.Drawing.Size(180, 19);
            this.chbTrdETransformation.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(200, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "İrsaliye No";
            // 
            // txtDespatchDocumentNumber
            // 
            this.txtDespatchDocumentNumber.Location = new System.Drawing.Point(265, 25);
            this.txtDespatchDocumentNumber.Name = "txtDespatchDocumentNumber";
            this.txtDespatchDocumentNumber.Size = new System.Drawing.Size(150, 20);
            this.txtDespatchDocumentNumber.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(430, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "İrsaliye Tarihi";
            // 
            // dtDespatchDocumenDate
            // 
            this.dtDespatchDocumenDate.EditValue = null;
            this.dtDespatchDocumenDate.Location = new System.Drawing.Point(510, 25);
            this.dtDespatchDocumenDate.Name = "dtDespatchDocumenDate";
            this.dtDespatchDocumenDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDespatchDocumenDate.Size = new System.Drawing.Size(120, 20);
            this.dtDespatchDocumenDate.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gCInventory);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 84);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1184, 66);
            this.panelControl1.TabIndex = 1;
            // 
            // gCInventory
            // 
            this.gCInventory.Controls.Add(this.chbOtoAmonut);
            this.gCInventory.Controls.Add(this.chbInventorySettings);
            this.gCInventory.Controls.Add(this.txtUnitName);
            this.gCInventory.Controls.Add(this.txtLiveStock);
            this.gCInventory.Controls.Add(this.labelControl4);
            this.gCInventory.Controls.Add(this.lookUpInventory);
            this.gCInventory.Controls.Add(this.txtAmonut);
            this.gCInventory.Controls.Add(this.labelControl6);
            this.gCInventory.Controls.Add(this.txtCode);
            this.gCInventory.Controls.Add(this.labelControl11);
            this.gCInventory.Controls.Add(this.txtBarcode);
            this.gCInventory.Controls.Add(this.labelControl1);
            this.gCInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCInventory.Location = new System.Drawing.Point(2, 2);
            this.gCInventory.Name = "gCInventory";
            this.gCInventory.Size = new System.Drawing.Size(1180, 62);
            this.gCInventory.TabIndex = 0;
            this.gCInventory.Text = "Ürün Girişi (miktar*barkod)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Barkod";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(50, 27);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(150, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(208, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Stok Kodu";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(265, 27);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(90, 20);
            this.txtCode.TabIndex = 1;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(363, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Miktar";
            // 
            // txtAmonut
            // 
            this.txtAmonut.EditValue = "1";
            this.txtAmonut.Location = new System.Drawing.Point(402, 27);
            this.txtAmonut.Name = "txtAmonut";
            this.txtAmonut.Size = new System.Drawing.Size(45, 20);
            this.txtAmonut.TabIndex = 2;
            this.txtAmonut.EditValueChanged += new System.EventHandler(this.txtAmonut_EditValueChanged);
            // 
            // lookUpInventory
            // 
            this.lookUpInventory.Location = new System.Drawing.Point(455, 27);
            this.lookUpInventory.Name = "lookUpInventory";
            this.lookUpInventory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpInventory.Properties.NullText = "Stok Ara...";
            this.lookUpInventory.Properties.PopupWidth = 800;
            this.lookUpInventory.Size = new System.Drawing.Size(220, 20);
            this.lookUpInventory.TabIndex = 3;
            this.lookUpInventory.EditValueChanged += new System.EventHandler(this.lookUpInventory_EditValueChanged);
            this.lookUpInventory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpInventory_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(683, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Stok";
            // 
            // txtLiveStock
            // 
            this.txtLiveStock.Location = new System.Drawing.Point(712, 27);
            this.txtLiveStock.Name = "txtLiveStock";
            this.txtLiveStock.ReadOnly = true;
            this.txtLiveStock.Size = new System.Drawing.Size(50, 20);
            this.txtLiveStock.TabIndex = 5;
            this.txtLiveStock.TabStop = false;
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(765, 27);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.ReadOnly = true;
            this.txtUnitName.Size = new System.Drawing.Size(50, 20);
            this.txtUnitName.TabIndex = 6;
            this.txtUnitName.TabStop = false;
            // 
            // chbInventorySettings
            // 
            this.chbInventorySettings.EditValue = true;
            this.chbInventorySettings.Location = new System.Drawing.Point(822, 23);
            this.chbInventorySettings.Name = "chbInventorySettings";
            this.chbInventorySettings.Properties.Caption = "Aynı Ürünü Topla";
            this.chbInventorySettings.Size = new System.Drawing.Size(120, 19);
            this.chbInventorySettings.TabIndex = 7;
            // 
            // chbOtoAmonut
            // 
            this.chbOtoAmonut.Location = new System.Drawing.Point(822, 41);
            this.chbOtoAmonut.Name = "chbOtoAmonut";
            this.chbOtoAmonut.Properties.Caption = "Otomatik Miktar";
            this.chbOtoAmonut.Size = new System.Drawing.Size(120, 19);
            this.chbOtoAmonut.TabIndex = 8;
            // 
            // gridControlSalesAndBuy
            // 
            this.gridControlSalesAndBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSalesAndBuy.Location = new System.Drawing.Point(0, 150);
            this.gridControlSalesAndBuy.MainView = this.gridViewSalesAndBuy;
            this.gridControlSalesAndBuy.MenuManager = this.barManager1;
            this.gridControlSalesAndBuy.Name = "gridControlSalesAndBuy";
            this.gridControlSalesAndBuy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCmbKdvKind,
            this.repositoryItemCmbCurrency,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemLookUpEmployee});
            this.gridControlSalesAndBuy.Size = new System.Drawing.Size(1184, 390);
            this.gridControlSalesAndBuy.TabIndex = 2;
            this.gridControlSalesAndBuy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSalesAndBuy});
            // 
            // gridViewSalesAndBuy
            // 
            this.gridViewSalesAndBuy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInventoryID,
            this.gridColumnInventoryCode,
            this.gridColumnBarcode,
            this.gridColumnProductName,
            this.gridColumnAmount,
            this.gridColumnUnitName,
            this.gridColumnCoofficient,
            this.gridColumnUnitPrice,
            this.gridColumnKDV,
            this.gridColumnKDVKind,
            this.gridColumnDiscountTotal,
            this.gridColumnDiscount1,
            this.gridColumnDiscount2,
            this.gridColumnDiscount3,
            this.gridColumnSerialNumber,
            this.gridColumnSubTotal,
            this.gridColumnKDVTotal,
            this.gridColumnTotal,
            this.gridColumnExchangeRate,
            this.gridColumnCurrencyValue,
            this.gridColumnUnitID,
            this.gridColumnCurrencyTypeEntityID,
            this.gridColumnCommerceDetailID,
            this.gridColumnIsDeleted,
            this.gridColumnBranchID,
            this.gridColumnUserID,
            this.gridColumnIsPriceChanged,
            this.gridColumnProfit,
            this.gridColumnPrice1,
            this.gridColumnPrice2,
            this.gridColumnPrice3,
            this.gridColumnCurrencyID,
            this.gridColumnMark});
            this.gridViewSalesAndBuy.GridControl = this.gridControlSalesAndBuy;
            this.gridViewSalesAndBuy.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.gridViewSalesAndBuy.Name = "gridViewSalesAndBuy";
            this.gridViewSalesAndBuy.OptionsView.ColumnAutoWidth = false;
            this.gridViewSalesAndBuy.OptionsView.ShowGroupPanel = false;
            this.gridViewSalesAndBuy.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewSalesAndBuy_CustomColumnDisplayText);
            this.gridViewSalesAndBuy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewSalesAndBuy_CellValueChanged);
            this.gridViewSalesAndBuy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewSalesAndBuy_KeyDown);
            this.gridViewSalesAndBuy.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewSalesAndBuy_ValidateRow);
            this.gridViewSalesAndBuy.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewSalesAndBuy_RowUpdated);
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
            this.gridColumnInventoryCode.FieldName = "InventoryCode";
            this.gridColumnInventoryCode.Name = "gridColumnInventoryCode";
            this.gridColumnInventoryCode.OptionsColumn.AllowEdit = false;
            this.gridColumnInventoryCode.Visible = true;
            this.gridColumnInventoryCode.VisibleIndex = 1;
            this.gridColumnInventoryCode.Width = 80;
            // 
            // gridColumnBarcode
            // 
            this.gridColumnBarcode.Caption = "Barkod";
            this.gridColumnBarcode.FieldName = "Barcode";
            this.gridColumnBarcode.Name = "gridColumnBarcode";
            this.gridColumnBarcode.OptionsColumn.AllowEdit = false;
            this.gridColumnBarcode.Visible = true;
            this.gridColumnBarcode.VisibleIndex = 0;
            this.gridColumnBarcode.Width = 110;
            // 
            // gridColumnProductName
            // 
            this.gridColumnProductName.Caption = "Ürün Adı";
            this.gridColumnProductName.FieldName = "InventoryName";
            this.gridColumnProductName.Name = "gridColumnProductName";
            this.gridColumnProductName.OptionsColumn.AllowEdit = false;
            this.gridColumnProductName.Visible = true;
            this.gridColumnProductName.VisibleIndex = 2;
            this.gridColumnProductName.Width = 200;
            // 
            // gridColumnAmount
            // 
            this.gridColumnAmount.Caption = "Miktar";
            this.gridColumnAmount.FieldName = "Amount";
            this.gridColumnAmount.Name = "gridColumnAmount";
            this.gridColumnAmount.Visible = true;
            this.gridColumnAmount.VisibleIndex = 4;
            this.gridColumnAmount.Width = 60;
            // 
            // gridColumnUnitName
            // 
            this.gridColumnUnitName.Caption = "Birim";
            this.gridColumnUnitName.FieldName = "UnitName";
            this.gridColumnUnitName.Name = "gridColumnUnitName";
            this.gridColumnUnitName.OptionsColumn.AllowEdit = false;
            this.gridColumnUnitName.Visible = true;
            this.gridColumnUnitName.VisibleIndex = 5;
            this.gridColumnUnitName.Width = 60;
            // 
            // gridColumnCoofficient
            // 
            this.gridColumnCoofficient.Caption = "Katsayı";
            this.gridColumnCoofficient.FieldName = "Coofficient";
            this.gridColumnCoofficient.Name = "gridColumnCoofficient";
            this.gridColumnCoofficient.OptionsColumn.AllowEdit = false;
            this.gridColumnCoofficient.Visible = true;
            this.gridColumnCoofficient.VisibleIndex = 6;
            this.gridColumnCoofficient.Width = 55;
            // 
            // gridColumnUnitPrice
            // 
            this.gridColumnUnitPrice.Caption = "Birim Fiyat";
            this.gridColumnUnitPrice.DisplayFormat.FormatString = "c2";
            this.gridColumnUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUnitPrice.FieldName = "UnitPrice";
            this.gridColumnUnitPrice.Name = "gridColumnUnitPrice";
            this.gridColumnUnitPrice.Visible = true;
            this.gridColumnUnitPrice.VisibleIndex = 7;
            this.gridColumnUnitPrice.Width = 90;
            // 
            // gridColumnKDV
            // 
            this.gridColumnKDV.Caption = "KDV %";
            this.gridColumnKDV.FieldName = "KDV";
            this.gridColumnKDV.Name = "gridColumnKDV";
            this.gridColumnKDV.Visible = true;
            this.gridColumnKDV.VisibleIndex = 8;
            this.gridColumnKDV.Width = 50;
            // 
            // gridColumnKDVKind
            // 
            this.gridColumnKDVKind.Caption = "KDV Türü";
            this.gridColumnKDVKind.ColumnEdit = this.repositoryItemCmbKdvKind;
            this.gridColumnKDVKind.FieldName = "KDVKind";
            this.gridColumnKDVKind.Name = "gridColumnKDVKind";
            this.gridColumnKDVKind.Visible = true;
            this.gridColumnKDVKind.VisibleIndex = 9;
            this.gridColumnKDVKind.Width = 65;
            // 
            // gridColumnDiscountTotal
            // 
            this.gridColumnDiscountTotal.Caption = "İskonto Tutarı";
            this.gridColumnDiscountTotal.FieldName = "DiscountTotal";
            this.gridColumnDiscountTotal.Name = "gridColumnDiscountTotal";
            this.gridColumnDiscountTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnDiscountTotal.Visible = true;
            this.gridColumnDiscountTotal.VisibleIndex = 13;
            this.gridColumnDiscountTotal.Width = 85;
            // 
            // gridColumnDiscount1
            // 
            this.gridColumnDiscount1.Caption = "İsk 1 %";
            this.gridColumnDiscount1.FieldName = "Discount1";
            this.gridColumnDiscount1.Name = "gridColumnDiscount1";
            this.gridColumnDiscount1.Visible = true;
            this.gridColumnDiscount1.VisibleIndex = 10;
            this.gridColumnDiscount1.Width = 55;
            // 
            // gridColumnDiscount2
            // 
            this.gridColumnDiscount2.Caption = "İsk 2 %";
            this.gridColumnDiscount2.FieldName = "Discount2";
            this.gridColumnDiscount2.Name = "gridColumnDiscount2";
            this.gridColumnDiscount2.Visible = true;
            this.gridColumnDiscount2.VisibleIndex = 11;
            this.gridColumnDiscount2.Width = 55;
            // 
            // gridColumnDiscount3
            // 
            this.gridColumnDiscount3.Caption = "İsk 3 %";
            this.gridColumnDiscount3.FieldName = "Discount3";
            this.gridColumnDiscount3.Name = "gridColumnDiscount3";
            this.gridColumnDiscount3.Visible = true;
            this.gridColumnDiscount3.VisibleIndex = 12;
            this.gridColumnDiscount3.Width = 55;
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
            this.gridColumnSubTotal.Visible = true;
            this.gridColumnSubTotal.VisibleIndex = 14;
            this.gridColumnSubTotal.Width = 90;
            // 
            // gridColumnKDVTotal
            // 
            this.gridColumnKDVTotal.Caption = "KDV Tutarı";
            this.gridColumnKDVTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnKDVTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKDVTotal.FieldName = "KDVTotal";
            this.gridColumnKDVTotal.Name = "gridColumnKDVTotal";
            this.gridColumnKDVTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnKDVTotal.Visible = true;
            this.gridColumnKDVTotal.VisibleIndex = 15;
            this.gridColumnKDVTotal.Width = 80;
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
            this.gridColumnTotal.VisibleIndex = 16;
            this.gridColumnTotal.Width = 100;
            // 
            // gridColumnExchangeRate
            // 
            this.gridColumnExchangeRate.Caption = "Döviz";
            this.gridColumnExchangeRate.FieldName = "ExchangeRate";
            this.gridColumnExchangeRate.Name = "gridColumnExchangeRate";
            this.gridColumnExchangeRate.OptionsColumn.AllowEdit = false;
            this.gridColumnExchangeRate.Visible = true;
            this.gridColumnExchangeRate.VisibleIndex = 18;
            this.gridColumnExchangeRate.Width = 60;
            // 
            // gridColumnCurrencyValue
            // 
            this.gridColumnCurrencyValue.Caption = "Kur";
            this.gridColumnCurrencyValue.FieldName = "CurrencyValue";
            this.gridColumnCurrencyValue.Name = "gridColumnCurrencyValue";
            this.gridColumnCurrencyValue.OptionsColumn.AllowEdit = false;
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
            this.gridColumnCurrencyTypeEntityID.Caption = "Döviz Türü ID";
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
            this.gridColumnIsDeleted.ColumnEdit = this.repositoryItemCheckEdit1;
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
            this.gridColumnIsPriceChanged.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnIsPriceChanged.FieldName = "IsPriceChanged";
            this.gridColumnIsPriceChanged.Name = "gridColumnIsPriceChanged";
            this.gridColumnIsPriceChanged.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnProfit
            // 
            this.gridColumnProfit.Caption = "Kâr";
            this.gridColumnProfit.FieldName = "Profit";
            this.gridColumnProfit.Name = "gridColumnProfit";
            this.gridColumnProfit.OptionsColumn.AllowEdit = false;
            this.gridColumnProfit.Visible = true;
            this.gridColumnProfit.VisibleIndex = 17;
            this.gridColumnProfit.Width = 80;
            // 
            // gridColumnPrice1
            // 
            this.gridColumnPrice1.Caption = "Satış Fiyatı 1";
            this.gridColumnPrice1.FieldName = "Price1";
            this.gridColumnPrice1.Name = "gridColumnPrice1";
            this.gridColumnPrice1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnPrice2
            // 
            this.gridColumnPrice2.Caption = "Satış Fiyatı 2";
            this.gridColumnPrice2.FieldName = "Price2";
            this.gridColumnPrice2.Name = "gridColumnPrice2";
            this.gridColumnPrice2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnPrice3
            // 
            this.gridColumnPrice3.Caption = "Satış Fiyatı 3";
            this.gridColumnPrice3.FieldName = "Price3";
            this.gridColumnPrice3.Name = "gridColumnPrice3";
            this.gridColumnPrice3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnCurrencyID
            // 
            this.gridColumnCurrencyID.Caption = "Döviz ID";
            this.gridColumnCurrencyID.FieldName = "CurrencyID";
            this.gridColumnCurrencyID.Name = "gridColumnCurrencyID";
            this.gridColumnCurrencyID.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMark
            // 
            this.gridColumnMark.Caption = "Marka";
            this.gridColumnMark.FieldName = "Mark";
            this.gridColumnMark.Name = "gridColumnMark";
            this.gridColumnMark.OptionsColumn.AllowEdit = false;
            this.gridColumnMark.Visible = true;
            this.gridColumnMark.VisibleIndex = 3;
            this.gridColumnMark.Width = 80;
            // 
            // repositoryItemCmbKdvKind
            // 
            this.repositoryItemCmbKdvKind.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbKdvKind.Items.AddRange(new object[] {
            "Dahil",
            "Hariç"});
            this.repositoryItemCmbKdvKind.Name = "repositoryItemCmbKdvKind";
            this.repositoryItemCmbKdvKind.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCmbCurrency
            // 
            this.repositoryItemCmbCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbCurrency.Name = "repositoryItemCmbCurrency";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemLookUpEmployee
            // 
            this.repositoryItemLookUpEmployee.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEmployee.Name = "repositoryItemLookUpEmployee";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.panelControl6);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 540);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1184, 124);
            this.panelControl3.TabIndex = 3;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtDefinition);
            this.panelControl5.Controls.Add(this.labelControl37);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(620, 120);
            this.panelControl5.TabIndex = 0;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(8, 8);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(41, 13);
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Text = "Açıklama";
            // 
            // txtDefinition
            // 
            this.txtDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDefinition.Location = new System.Drawing.Point(8, 26);
            this.txtDefinition.Name = "txtDefinition";
            this.txtDefinition.Size = new System.Drawing.Size(604, 88);
            this.txtDefinition.TabIndex = 1;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.chbOtoPrint);
            this.panelControl6.Controls.Add(this.txtPercentIsk);
            this.panelControl6.Controls.Add(this.txtCashIsk);
            this.panelControl6.Controls.Add(this.labelControl9);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl6.Location = new System.Drawing.Point(622, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(240, 120);
            this.panelControl6.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(200, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Genel İskonto: Tutar / Yüzde [Enter]";
            // 
            // txtCashIsk
            // 
            this.txtCashIsk._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtCashIsk.EditValue = "0";
            this.txtCashIsk.FormatCharacter = "c";
            this.txtCashIsk.Location = new System.Drawing.Point(8, 30);
            this.txtCashIsk.Name = "txtCashIsk";
            this.txtCashIsk.NumberOfDigitAfterdoublePoint = 2;
            this.txtCashIsk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCashIsk.Size = new System.Drawing.Size(110, 26);
            this.txtCashIsk.TabIndex = 1;
            this.txtCashIsk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashIsk_KeyDown);
            // 
            // txtPercentIsk
            // 
            this.txtPercentIsk._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtPercentIsk.EditValue = "0";
            this.txtPercentIsk.FormatCharacter = "n";
            this.txtPercentIsk.Location = new System.Drawing.Point(124, 30);
            this.txtPercentIsk.Name = "txtPercentIsk";
            this.txtPercentIsk.NumberOfDigitAfterdoublePoint = 2;
            this.txtPercentIsk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPercentIsk.Size = new System.Drawing.Size(108, 26);
            this.txtPercentIsk.TabIndex = 2;
            this.txtPercentIsk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashIsk_KeyDown);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.txtTotal);
            this.panelControl4.Controls.Add(this.labelControl49);
            this.panelControl4.Controls.Add(this.txtIskTotal);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.txtKDVTotal);
            this.panelControl4.Controls.Add(this.labelControl39);
            this.panelControl4.Controls.Add(this.txtSubTotal);
            this.panelControl4.Controls.Add(this.labelControl40);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(862, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(320, 120);
            this.panelControl4.TabIndex = 2;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(10, 9);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(54, 13);
            this.labelControl40.TabIndex = 0;
            this.labelControl40.Text = "Ara Toplam";
            // 
            // txtSubTotal
            // 
            this.txtSubTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtSubTotal.EditValue = "0";
            this.txtSubTotal.FormatCharacter = "c";
            this.txtSubTotal.Location = new System.Drawing.Point(110, 3);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubTotal.Size = new System.Drawing.Size(200, 26);
            this.txtSubTotal.TabIndex = 1;
            this.txtSubTotal.TabStop = false;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(10, 36);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(56, 13);
            this.labelControl39.TabIndex = 2;
            this.labelControl39.Text = "KDV Toplam";
            // 
            // txtKDVTotal
            // 
            this.txtKDVTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtKDVTotal.EditValue = "0";
            this.txtKDVTotal.FormatCharacter = "c";
            this.txtKDVTotal.Location = new System.Drawing.Point(110, 30);
            this.txtKDVTotal.Name = "txtKDVTotal";
            this.txtKDVTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtKDVTotal.Properties.ReadOnly = true;
            this.txtKDVTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKDVTotal.Size = new System.Drawing.Size(200, 26);
            this.txtKDVTotal.TabIndex = 3;
            this.txtKDVTotal.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "İskonto Toplam";
            // 
            // txtIskTotal
            // 
            this.txtIskTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtIskTotal.EditValue = "0";
            this.txtIskTotal.FormatCharacter = "c";
            this.txtIskTotal.Location = new System.Drawing.Point(110, 57);
            this.txtIskTotal.Name = "txtIskTotal";
            this.txtIskTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtIskTotal.Properties.ReadOnly = true;
            this.txtIskTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIskTotal.Size = new System.Drawing.Size(200, 26);
            this.txtIskTotal.TabIndex = 5;
            this.txtIskTotal.TabStop = false;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl49.Location = new System.Drawing.Point(10, 93);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(90, 16);
            this.labelControl49.TabIndex = 6;
            this.labelControl49.Text = "Genel Toplam";
            // 
            // txtTotal
            // 
            this.txtTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtTotal.EditValue = "0";
            this.txtTotal.FormatCharacter = "c";
            this.txtTotal.Location = new System.Drawing.Point(110, 85);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(200, 30);
            this.txtTotal.TabIndex = 7;
            this.txtTotal.TabStop = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCashTransaction,
            this.barButtonItemRunningAccount,
            this.barButtonItemPos,
            this.barButtonItemInstallment,
            this.barButtonItemCreditCard,
            this.barButtonItemTransfer,
            this.barButtonItemCancel,
            this.barCheckItemProfit,
            this.barStaticItemProfit,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Ödeme";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCashTransaction),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRunningAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInstallment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreditCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTransfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancel, true)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Ödeme";
            // 
            // barButtonItemCashTransaction
            // 
            this.barButtonItemCashTransaction.Caption = "Nakit [F2]";
            this.barButtonItemCashTransaction.Id = 0;
            this.barButtonItemCashTransaction.Name = "barButtonItemCashTransaction";
            this.barButtonItemCashTransaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCashTransaction_ItemClick);
            // 
            // barButtonItemRunningAccount
            // 
            this.barButtonItemRunningAccount.Caption = "Açık Hesap [F3]";
            this.barButtonItemRunningAccount.Id = 1;
            this.barButtonItemRunningAccount.Name = "barButtonItemRunningAccount";
            this.barButtonItemRunningAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRunningAccount_ItemClick);
            // 
            // barButtonItemPos
            // 
            this.barButtonItemPos.Caption = "Pos [F4]";
            this.barButtonItemPos.Id = 2;
            this.barButtonItemPos.Name = "barButtonItemPos";
            this.barButtonItemPos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPos_ItemClick);
            // 
            // barButtonItemInstallment
            // 
            this.barButtonItemInstallment.Caption = "Taksit";
            this.barButtonItemInstallment.Id = 3;
            this.barButtonItemInstallment.Name = "barButtonItemInstallment";
            this.barButtonItemInstallment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInstallment_ItemClick);
            // 
            // barButtonItemCreditCard
            // 
            this.barButtonItemCreditCard.Caption = "Kredi Kartı";
            this.barButtonItemCreditCard.Id = 4;
            this.barButtonItemCreditCard.Name = "barButtonItemCreditCard";
            this.barButtonItemCreditCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreditCard_ItemClick);
            // 
            // barButtonItemTransfer
            // 
            this.barButtonItemTransfer.Caption = "Transferi Kaydet";
            this.barButtonItemTransfer.Id = 5;
            this.barButtonItemTransfer.Name = "barButtonItemTransfer";
            this.barButtonItemTransfer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransfer_ItemClick);
            // 
            // barButtonItemCancel
            // 
            this.barButtonItemCancel.Caption = "İptal [Esc]";
            this.barButtonItemCancel.Id = 6;
            this.barButtonItemCancel.Name = "barButtonItemCancel";
            this.barButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancel_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Durum";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemProfit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemProfit)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Durum";
            // 
            // barCheckItemProfit
            // 
            this.barCheckItemProfit.Caption = "Kârı Göster";
            this.barCheckItemProfit.Id = 7;
            this.barCheckItemProfit.Name = "barCheckItemProfit";
            this.barCheckItemProfit.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemProfit_CheckedChanged);
            // 
            // barStaticItemProfit
            // 
            this.barStaticItemProfit.Caption = " 0 ₺";
            this.barStaticItemProfit.Id = 8;
            this.barStaticItemProfit.ItemAppearance.Normal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.barStaticItemProfit.Name = "barStaticItemProfit";
            this.barStaticItemProfit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 664);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1184, 50);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 664);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1184, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 664);
            // 
            // backgroundWorkerCustomerControl
            // 
            this.backgroundWorkerCustomerControl.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCustomerControl_DoWork);
            // 
            // FrmSalesAndBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 714);
            this.Controls.Add(this.gridControlSalesAndBuy);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmSalesAndBuy";
            this.Text = "Alış / Satış İşlemleri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSalesAndBuy_FormClosing);
            this.Load += new System.EventHandler(this.FrmSalesAndBuy_Load);
            this.Enter += new System.EventHandler(this.FrmSalesAndBuy_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSalesAndBuy_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTransferInventory)).EndInit();
            this.pnlTransferInventory.ResumeLayout(false);
            this.pnlTransferInventory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpReceivableBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSendBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTevkifat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIsActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCETransformant)).EndInit();
            this.gCETransformant.ResumeLayout(false);
            this.gCETransformant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbTrdETransformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDespatchDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDocumenDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDespatchDocumenDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCInventory)).EndInit();
            this.gCInventory.ResumeLayout(false);
            this.gCInventory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmonut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInventorySettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOtoAmonut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalesAndBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSalesAndBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCmbKdvKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCmbCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashIsk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentIsk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKDVTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
