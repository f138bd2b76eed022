using LanveRo;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using BusinessLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model;

namespace IxnoVio
{
    public class FrmBankCreditcard : Form
    {
        #region CONSTRUCTOR

        public FrmBankCreditcard()
        {
            InitializeComponent();

            MyControls.SetForm(this);
            MyControls.SetRadialMenu(radialMenu1);
            MyControls.SetBarManager(barManager1);

            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = UserInfo.UserID;

            dateFinishDate.EditValue = dateStartDate.EditValue = DateTime.Now;
            GetData();
        }
        #endregion

        #region PRİVATE METOTS
        private void Print()
        {
            MyControls.Print(gridControlCrediCardReport, "KREDİ KARTI İŞLEM RAPORU", false);
        }

        private void GetData()
        {
            EBankTransaction filter = new EBankTransaction
            {
                CompanyID = UserInfo.CompanyID,
                CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                BranchID = pnlBranchAndUser.SelectedBranchID.ToInt32(),
                UserID = pnlBranchAndUser.SelectedUserID.ToInt32(),
                IsDate = checkTransactionDate.Checked,
                StartDate = dateStartDate.EditValue.ToDateTime(),
                FinishDate = dateFinishDate.EditValue.ToDateTime()
            };

            List<EBankTransaction> list = Repository.GetListBankTransaction(filter);
            list = list.Where(i => i.CreditCardID > 0).ToList();
            gridControlCrediCardReport.DataSource = list;

            #region ÖZETLER

            calculateFooterSummary();
            #endregion
        }

        private void calculateFooterSummary()
        {
            double moneyIn = 0;
            double moneyOut = 0;
            double balance;

            for (int i = 0; i < gridViewCrediCardReport.RowCount; i++)
            {
                moneyIn += (double)gridViewCrediCardReport.GetRowCellValue(i, "MoneyIn");
                moneyOut += (double)gridViewCrediCardReport.GetRowCellValue(i, "MoneyOut");
            }

            balance = moneyIn - moneyOut;

            gridViewCrediCardReport.Columns["Balance"].Summary.Clear();
            gridViewCrediCardReport.Columns["Balance"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "Balance", "Bakiye: " + CommerceHelper.FormatC2(Math.Abs(balance)));

            gridViewCrediCardReport.UpdateSummary();
            gridViewCrediCardReport.BestFitColumns();
            gridViewCrediCardReport.BestFitColumns();
            gridControlCrediCardReport.Refresh();
        }
        #endregion

        #region EVENTS
        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void btnShowreport_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetData();
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print();
        }
      
        private void barButtonItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int bankTransactionID = gridViewCrediCardReport.GetFocusedRowCellValue(gridColumnBankTransactionID).ToInt32();
            int expenceAndIncomeID = gridViewCrediCardReport.GetFocusedRowCellValue(gridColumnExpenceAndIncomeID).ToInt32();
         
            if (expenceAndIncomeID > 0)
            {
                MyControls.OpenForm(new FrmAddIncomeAndExpence(expenceAndIncomeID, true));
            }
            else
            {
                MyControls.OpenForm(new FrmCreditCardPayment(bankTransactionID, 0, false));
            }
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MyMessageBox.MyMboxConfirm("İşlemi Silmek İstiyor Musunuz?") != DialogResult.Yes)
                return;

            int id = Convert.ToInt32(gridViewCrediCardReport.GetFocusedRowCellValue(gridColumnBankTransactionID));
            BussinessManager.DeleteBankTransaction(id);

            GetData();
        }

        private void barButtonItemExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MyControls.ExportExcel(gridControlCrediCardReport);
        }

        private void FrmBankCreditcard_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewCrediCardReport);
        }

        private void gridViewCrediCardReport_ColumnFilterChanged(object sender, EventArgs e)
        {
            calculateFooterSummary();
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlCrediCardReport);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlCrediCardReport);
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            Print();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }
        #endregion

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
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCrediCardReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrediCardReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBankTransactionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMoneyIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMoneyOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreditCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPosInstallmentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyEntityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurrencyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionEntityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExpenceAndIncomeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.checkTransactionDate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.pnlCustomer = new UcSelectCustomer();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCrediCardReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrediCardReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransactionDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Listeyi Yenile";
            this.barButtonItemRefresh.Id = 8;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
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
            this.barButtonItemUpdate,
            this.barButtonItemExcel});
            this.barManager1.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 434);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 434);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(858, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 434);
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
            // barButtonItemUpdate
            // 
            this.barButtonItemUpdate.Caption = "Düzenle";
            this.barButtonItemUpdate.Id = 9;
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barButtonItemExcel
            // 
            this.barButtonItemExcel.Caption = "Excel/PDF Aktar";
            this.barButtonItemExcel.Id = 10;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExcel_ItemClick);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlCrediCardReport);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 124);
            this.groupControl2.Name = "groupControl2";
            this.barManager1.SetPopupContextMenu(this.groupControl2, this.radialMenu1);
            this.groupControl2.Size = new System.Drawing.Size(858, 310);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = " ";
            // 
            // gridControlCrediCardReport
            // 
            this.gridControlCrediCardReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCrediCardReport.Location = new System.Drawing.Point(2, 23);
            this.gridControlCrediCardReport.MainView = this.gridViewCrediCardReport;
            this.gridControlCrediCardReport.MenuManager = this.barManager1;
            this.gridControlCrediCardReport.Name = "gridControlCrediCardReport";
            this.gridControlCrediCardReport.Size = new System.Drawing.Size(854, 285);
            this.gridControlCrediCardReport.TabIndex = 2;
            this.gridControlCrediCardReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrediCardReport});
            // 
            // gridViewCrediCardReport
            // 
            this.gridViewCrediCardReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBankTransactionID,
            this.gridColumnCustomerID,
            this.gridColumnBankAccountName,
            this.gridColumnMoneyIn,
            this.gridColumnMoneyOut,
            this.gridColumnBalance,
            this.gridColumnTransactionDate,
            this.gridColumnTransactionTime,
            this.gridColumnCustomerName,
            this.gridColumnCreditCardID,
            this.gridColumnPosInstallmentID,
            this.gridColumnCurrency,
            this.gridColumnCurrencyEntityID,
            this.gridColumnCurrencyType,
            this.gridColumnTransactionEntityID,
            this.gridColumnTransactionType,
            this.gridColumnDetail,
            this.gridColumnUserID,
            this.gridColumnUserName,
            this.gridColumnBranchID,
            this.gridColumnBranchName,
            this.gridColumnCreatedDate,
            this.gridColumnExpenceAndIncomeID});
            this.gridViewCrediCardReport.GridControl = this.gridControlCrediCardReport;
            this.gridViewCrediCardReport.Name = "gridViewCrediCardReport";
            this.gridViewCrediCardReport.OptionsBehavior.ReadOnly = true;
            this.gridViewCrediCardReport.OptionsView.ShowFooter = true;
            this.gridViewCrediCardReport.OptionsView.ShowGroupPanel = false;
            this.gridViewCrediCardReport.ColumnFilterChanged += new System.EventHandler(this.gridViewCrediCardReport_ColumnFilterChanged);
            // 
            // gridColumnBankTransactionID
            // 
            this.gridColumnBankTransactionID.Caption = "BankTransactionID";
            this.gridColumnBankTransactionID.FieldName = "BankTransactionID";
            this.gridColumnBankTransactionID.Name = "gridColumnBankTransactionID";
            // 
            // gridColumnCustomerID
            // 
            this.gridColumnCustomerID.Caption = "CustomerID";
            this.gridColumnCustomerID.FieldName = "CustomerID";
            this.gridColumnCustomerID.Name = "gridColumnCustomerID";
            // 
            // gridColumnBankAccountName
            // 
            this.gridColumnBankAccountName.Caption = "Kart Adı";
            this.gridColumnBankAccountName.FieldName = "CreditCardName";
            this.gridColumnBankAccountName.Name = "gridColumnBankAccountName";
            this.gridColumnBankAccountName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BankAccountName", "{0}")});
            this.gridColumnBankAccountName.Visible = true;
            this.gridColumnBankAccountName.VisibleIndex = 0;
            this.gridColumnBankAccountName.Width = 116;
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
            this.gridColumnMoneyIn.VisibleIndex = 12;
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
            this.gridColumnMoneyOut.VisibleIndex = 13;
            // 
            // gridColumnBalance
            // 
            this.gridColumnBalance.Caption = "Bakiye";
            this.gridColumnBalance.DisplayFormat.FormatString = "c2";
            this.gridColumnBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnBalance.FieldName = "Balance";
            this.gridColumnBalance.Name = "gridColumnBalance";
            this.gridColumnBalance.Visible = true;
            this.gridColumnBalance.VisibleIndex = 2;
            this.gridColumnBalance.Width = 79;
            // 
            // gridColumnTransactionDate
            // 
            this.gridColumnTransactionDate.Caption = "İşlem Tarihi";
            this.gridColumnTransactionDate.FieldName = "TransactionDate";
            this.gridColumnTransactionDate.Name = "gridColumnTransactionDate";
            this.gridColumnTransactionDate.Visible = true;
            this.gridColumnTransactionDate.VisibleIndex = 3;
            this.gridColumnTransactionDate.Width = 79;
            // 
            // gridColumnTransactionTime
            // 
            this.gridColumnTransactionTime.Caption = "İşlem Saati";
            this.gridColumnTransactionTime.FieldName = "TransactionTime";
            this.gridColumnTransactionTime.Name = "gridColumnTransactionTime";
            this.gridColumnTransactionTime.Visible = true;
            this.gridColumnTransactionTime.VisibleIndex = 4;
            // 
            // gridColumnCustomerName
            // 
            this.gridColumnCustomerName.Caption = "Cari";
            this.gridColumnCustomerName.FieldName = "CustomerName";
            this.gridColumnCustomerName.Name = "gridColumnCustomerName";
            this.gridColumnCustomerName.Visible = true;
            this.gridColumnCustomerName.VisibleIndex = 1;
            this.gridColumnCustomerName.Width = 79;
            // 
            // gridColumnCreditCardID
            // 
            this.gridColumnCreditCardID.Caption = "CreditCardID";
            this.gridColumnCreditCardID.FieldName = "CreditCardID";
            this.gridColumnCreditCardID.Name = "gridColumnCreditCardID";
            // 
            // gridColumnPosInstallmentID
            // 
            this.gridColumnPosInstallmentID.Caption = "Taksit S.";
            this.gridColumnPosInstallmentID.FieldName = "InstallmentCount";
            this.gridColumnPosInstallmentID.Name = "gridColumnPosInstallmentID";
            this.gridColumnPosInstallmentID.Visible = true;
            this.gridColumnPosInstallmentID.VisibleIndex = 6;
            // 
            // gridColumnCurrency
            // 
            this.gridColumnCurrency.Caption = "Döviz";
            this.gridColumnCurrency.DisplayFormat.FormatString = "c2";
            this.gridColumnCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnCurrency.FieldName = "Currency";
            this.gridColumnCurrency.Name = "gridColumnCurrency";
            this.gridColumnCurrency.Visible = true;
            this.gridColumnCurrency.VisibleIndex = 7;
            this.gridColumnCurrency.Width = 79;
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
            this.gridColumnCurrencyType.VisibleIndex = 8;
            this.gridColumnCurrencyType.Width = 79;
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
            this.gridColumnTransactionType.VisibleIndex = 5;
            this.gridColumnTransactionType.Width = 79;
            // 
            // gridColumnDetail
            // 
            this.gridColumnDetail.Caption = "Ayrıntı";
            this.gridColumnDetail.FieldName = "Detail";
            this.gridColumnDetail.Name = "gridColumnDetail";
            this.gridColumnDetail.Visible = true;
            this.gridColumnDetail.VisibleIndex = 9;
            this.gridColumnDetail.Width = 79;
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
            this.gridColumnUserName.Width = 88;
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
            this.gridColumnBranchName.Width = 79;
            // 
            // gridColumnCreatedDate
            // 
            this.gridColumnCreatedDate.Caption = "Eklenme Tar.";
            this.gridColumnCreatedDate.FieldName = "CreatedDate";
            this.gridColumnCreatedDate.Name = "gridColumnCreatedDate";
            // 
            // gridColumnExpenceAndIncomeID
            // 
            this.gridColumnExpenceAndIncomeID.Caption = "ExpenceAndIncomeID";
            this.gridColumnExpenceAndIncomeID.FieldName = "ExpenceAndIncomeID";
            this.gridColumnExpenceAndIncomeID.Name = "gridColumnExpenceAndIncomeID";
            this.gridColumnExpenceAndIncomeID.Visible = true;
            this.gridColumnExpenceAndIncomeID.VisibleIndex = 14;
            // 
            // radialMenu1
            // 
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcel)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.MenuRadius = 180;
            this.radialMenu1.Name = "radialMenu1";
            this.radialMenu1.PaintStyle = DevExpress.XtraBars.Ribbon.PaintStyle.Skin;
            this.radialMenu1.SubMenuHoverColor = System.Drawing.Color.Chartreuse;
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.labelControl7);
            this.groupControl14.Controls.Add(this.dateFinishDate);
            this.groupControl14.Controls.Add(this.dateStartDate);
            this.groupControl14.Controls.Add(this.checkTransactionDate);
            this.groupControl14.Controls.Add(this.pnlButton);
            this.groupControl14.Controls.Add(this.pnlBranchAndUser);
            this.groupControl14.Controls.Add(this.pnlCustomer);
            this.groupControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl14.Location = new System.Drawing.Point(0, 0);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(858, 124);
            this.groupControl14.TabIndex = 9;
            this.groupControl14.Text = "Filtre Seçenekleri";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(186, 104);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(4, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "-";
            // 
            // dateFinishDate
            // 
            this.dateFinishDate.EditValue = null;
            this.dateFinishDate.Location = new System.Drawing.Point(192, 100);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinishDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFinishDate.Size = new System.Drawing.Size(100, 20);
            this.dateFinishDate.TabIndex = 17;
            // 
            // dateStartDate
            // 
            this.dateStartDate.EditValue = null;
            this.dateStartDate.Location = new System.Drawing.Point(84, 100);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartDate.Size = new System.Drawing.Size(100, 20);
            this.dateStartDate.TabIndex = 18;
            // 
            // checkTransactionDate
            // 
            this.checkTransactionDate.EditValue = true;
            this.checkTransactionDate.Location = new System.Drawing.Point(1, 100);
            this.checkTransactionDate.Name = "checkTransactionDate";
            this.checkTransactionDate.Properties.Caption = "İşlem Tarihi";
            this.checkTransactionDate.Size = new System.Drawing.Size(82, 20);
            this.checkTransactionDate.TabIndex = 16;
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(509, 23);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 100);
            this.pnlButton.TabIndex = 15;
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // 
            // pnlBranchAndUser
            // 
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Location = new System.Drawing.Point(296, 23);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.SelectedBranchID = 0;
            this.pnlBranchAndUser.SelectedUserID = 0;
            this.pnlBranchAndUser.Size = new System.Drawing.Size(212, 77);
            this.pnlBranchAndUser.TabIndex = 14;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Balance = 0D;
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Customer = null;
            this.pnlCustomer.Limit = 0D;
            this.pnlCustomer.Location = new System.Drawing.Point(2, 23);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.SelectedCurrencyID = 7;
            this.pnlCustomer.SelectedCustomerID = 0;
            this.pnlCustomer.Size = new System.Drawing.Size(293, 77);
            this.pnlCustomer.TabIndex = 13;
            // 
            // FrmBankCreditcard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 434);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl14);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmBankCreditcard";
            this.Text = "Kredi Kartı İşlem Raporu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBankCreditcard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCrediCardReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrediCardReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            this.groupControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransactionDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpdate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlCrediCardReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrediCardReport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBankTransactionID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBalance;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreditCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPosInstallmentID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyEntityID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionEntityID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBranchID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreatedDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMoneyIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMoneyOut;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private UcSelectCustomer pnlCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateFinishDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.CheckEdit checkTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExpenceAndIncomeID;
    }
}
