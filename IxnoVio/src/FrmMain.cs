#pragma warning disable 108
namespace IxnoVio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using BusinessLayer;
    using BusinessLayer.GetFromInternet;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using IxnoVio.CheckAndVoucher;
    using IxnoVio.Customer;
    using IxnoVio.Helper;
    using IxnoVio.InventoryMoveMents;
    using LanveRo;
    using Model;
    using Model.Constants;

    public partial class FrmMain : RibbonForm
    {
        #region Variebles

        private Thread threadSqlite;
        /// <summary>True while OnClosing's Application.Exit runs.</summary>
        private bool exiting;
        #endregion

        /// <summary>
        /// Designer-created controls. CompanyControl toggles the Visible flag of the ribbon pages
        /// among them, one page per company module. The nav bar and bar button items are the click
        /// targets whose handlers follow the constructor.
        /// </summary>
        private RibbonControl ribbonControl1;
        private RibbonPage rpInventory;
        private RibbonPage rpCustomer;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private RibbonPage rpSales;
        private RibbonPage rpSafe;
        private RibbonPage rpAddition;
        private RibbonPage rpRut;
        private BarButtonItem barButtonItem1;
        private BarSubItem navBarInventory;
        private BarButtonItem navBarItemAddInventoryCard;
        private BarButtonItem navBarItemInventoryList;
        private BarButtonItem navBarItemDefinationUnit;
        private BarButtonItem navBarItemInventoryCategory;
        private BarButtonItem navBarItemBuy;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem8;
        private BarSubItem barSubItem4;
        private BarButtonItem barButtonItem9;
        private BarButtonItem navBarItemBuyReport;
        private BarButtonItem barButtonItem11;
        private BarButtonItem navBarItemLiveInventory;
        private RibbonPageGroup ribbonPageGroup2;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem3;
        private BarButtonItem navBarItemReturnBuy;
        private BarButtonItem navBarItemInventoryTransfer;
        private BarButtonItem navBarItemInventoryCount;
        private BarButtonItem navBarItemMostSoldReport;
        private BarButtonItem navBarItemProfitAndLoss;
        private BarSubItem barSubItem1;
        private BarButtonItem navBarItemAddCustomer;
        private BarButtonItem navBarItemCustomerList;
        private BarButtonItem navBarItemcustomerGroup;
        private BarButtonItem navBarItemCustomerPrice;
        private BarButtonItem navBarItemCollectionAndPaymet;
        private BarButtonItem navBarItemTransfer;
        private BarButtonItem navBarItemPosCollection;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem navBarItemCrediCardPayment;
        private BarButtonItem navBarItemInstallment;
        private BarButtonItem navBarItemInstallmets;
        private BarHeaderItem barHeaderItem1;
        private RepositoryItemTrackBar repositoryItemTrackBar1;
        private BarSubItem barSubItem5;
        private BarButtonItem navBarItemCustomerProductReport;
        private BarButtonItem navBarItemCustomerDebtReceivable;
        private BarButtonItem navBarItemCustomerCollectionReport;
        private BarButtonItem navBarItemMostSoldCustomer;
        private BarButtonItem navBarItemCustomerExtres;
        private RibbonPageGroup ribbonPageGroup4;
        private BarSubItem barSubItem6;
        private BarButtonItem navBarItemFastSales;
        private BarButtonItem navBarItemSales;
        private BarButtonItem navBarItemReturnSales;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem navBarItemOrder;
        private BarSubItem barSubItem7;
        private BarButtonItem navBarItemSalesReport;
        private BarButtonItem navBarItemSalesInventoryReport;
        private BarButtonItem navBarItemOderReport;
        private BarButtonItem navBarItemProfitAndLoss1;
        private BarSubItem barSubItem8;
        private BarButtonItem navBarItemBankAccount;
        private BarButtonItem navBarItemBankPos;
        private BarButtonItem navBarItemCrediCart;
        private BarButtonItem navBarItemCrediCartPayment;
        private BarButtonItem navBarItemPosCollection1;
        private BarButtonItem navBarItemHavaleEFT;
        private BarButtonItem navBarItemMoney;
        private BarSubItem barSubItem9;
        private BarHeaderItem barHeaderItem2;
        private BarButtonItem navBarItemBankCollectionReport;
        private BarButtonItem navBarItemPosReport;
        private BarButtonItem navBarItemCrediCartPaymentReport;
        private BarSubItem barSubItem10;
        private BarButtonItem navBarItemDailySafe;
        private BarButtonItem navBarItemTotalSafe;
        private BarButtonItem navBarItemIncomeAndExpenceReport;
        private BarButtonItem navBarItemAddIncomeAndExpence;
        private BarButtonItem navBarItemIncomeExpenceCard;
        private RibbonPageGroup ribbonPageGroup9;
        private BarHeaderItem barHeaderItem3;
        private BarSubItem navBarItemUserAuthority;
        private BarButtonItem navBarItemSalesAndBuySettings;
        private BarButtonItem barButtonItem54;
        private BarButtonItem navBarItemBillDesign;
        private BarButtonItem navBarItemDataBaseSettings;
        private BarButtonItem navBarItemLogs;
        private BarSubItem barSubItem12;
        private BarHeaderItem barHeaderItem4;
        private RibbonPageGroup ribbonPageGroup11;
        private RibbonPage rpSetting;
        private RibbonPageGroup ribbonPageGroup10;
        private BarButtonItem navBarItemFloor;
        private BarButtonItem navBarItemTable;
        private BarButtonItem navBarItemTables;
        private BarButtonItem navBarItemAdditionReport;
        private BarButtonItem nvarButtonBranchMoneyTransfer;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private RibbonPage rpHelp;
        private RibbonPageGroup ribbonPageGroup12;
        private RibbonPageGroup ribbonPageGroup13;
        private BarSubItem barSubItem11;
        private BarSubItem barSubItem13;
        private BarButtonItem barButtonItemInventoryAnalysis;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private RibbonPageGroup ribbonPageGroup14;
        private BarSubItem barSubItem14;
        private BarSubItem barSubItem15;
        private BarButtonItem barButtonItemRoute;
        private BarButtonItem barButtonItemRutSales;
        private BarButtonItem navBarItemCompany;
        private BarButtonItem navBarItemBranchAndUser;
        private BarButtonItem barButtonItemCustomerFixture;
        private BarButtonItem barButtonItemExcelImport;
        private BarButtonItem barButtonCustomerVirman;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItemMailSetting;
        private RibbonPageGroup ribbonPageGroup8;
        private RibbonPageGroup ribbonPageGroup7;
        private RibbonPage rpBank;
        private BarButtonItem navBarItemInventoryMark;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItemSenk;
        private RibbonPage rpOffline;
        private RibbonPageGroup ribbonPageGroup15;
        private BarButtonItem barButtonItem13;
        private BarEditItem barEditItem2;
        private RepositoryItemComboBox repositoryItemComboBoxThema;
        private BarEditItem barEditItem1;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private BarButtonItem nvarBarItemMultiPriceUpdate;
        private BarButtonItem navBarItemNotTransInventory;
        private BarButtonItem nvarBarItemSizeAndColor;
        private BarButtonItem barButtonItemNotProcessCustomer;
        private RibbonPage rpEInvoice;
        private RibbonPageGroup ribbonPageGroup16;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem14;
        private BarSubItem barSubItem16;
        private BarButtonItem barButtonItemEınvoiceUserSetting;
        private BarButtonItem barButtonItemInInvoice;
        private BarButtonItem barButtonItemOutInvoice;
        /// <summary>
        /// CompanyControl starts this worker in one e-invoice provider branch, so that login runs
        /// off the UI thread instead of blocking the ribbon while it loads.
        /// </summary>
        private BackgroundWorker backgroundWorkerUserLogin;
        private BackgroundWorker backgroundWorkerGetListUser;
        private BarButtonItem barButtonItemAddCheckVoucher;
        private BarSubItem barSubItemCheckVoucher;
        private BarButtonItem barButtonAddCheckVoucher;
        private BarButtonItem barButtonbarCheckVoucherReport;
        private RibbonPage rpCheckAndVoucher;
        private RibbonPageGroup ribbonPageGroup17;
        private RibbonPage rpFastSales;
        private RibbonPageGroup ribbonPageGroup18;
        /// <summary>
        /// CompanyControl ties this panel's visibility to the same Sale flag as rpSales, so the
        /// shortcut panel and the sales page appear or disappear together.
        /// </summary>
        private PanelControl pnlLeft;
        private SimpleButton btnFasatSales;
        private SimpleButton btnBranchTransfer;
        private SimpleButton btnAddInventory;
        private SimpleButton btnCollection;
        private SimpleButton btnCustomerExtra;
        private SimpleButton btnAddCustomer;
        private SimpleButton btnBuy;
        private SimpleButton btnSales;
        private BarButtonItem barButtonItemTakeAndOver;
        private BarButtonItem barButtonItemInventoryStateReport;
        private BarSubItem barSubItem17;
        private BarButtonItem barButtonItemEmployee;
        private BarButtonItem barButtonItemListEmployee;
        private BarButtonItem barButtonItemListEmployeeSalary;
        private BarButtonItem barButtonItemEmpolyeePermission;
        private BarButtonItem barButtonItem19;
        private RibbonPage rpEmployee;
        private RibbonPageGroup ribbonPageGroup19;
        private BarButtonItem barButtonItemAddEmployeeSalary;
        private BarButtonItem barButtonItemScoreCalculate;
        /// <summary>
        /// CompanyControl starts this timer only when the company has the CheckAndVoucher flag.
        /// </summary>
        private System.Windows.Forms.Timer timerCheckAndVoucher;
        /// <summary>
        /// CompanyControl starts this timer only when the company has the OrderOffer flag, the same
        /// flag that decides whether navBarItemOrder stays visible.
        /// </summary>
        private System.Windows.Forms.Timer timerOrder;
        private BarButtonItem barButtonItemBankMoneyTransfer;
        private BarButtonItem barButtonItemReceivableDebtReceipt;
        private BarButtonItem barButtonItemReceivableDebtReceiptReport;
        private BarButtonItem barButtonItemInventoryMovements;
        private BarButtonItem barButtonItemEmployeeExtra;
        private BarButtonItem barButtonItemCompanyMessage;
        private BarSubItem barSubItemCompanyMessage;
        private BarButtonItem navBarItemDailyReport;
        private BarButtonItem navBarItemResetLiveStock;
        private BarButtonItem barButtonItemCustomerLocation;
        private BarButtonItem barButtonItemArchive;
        private BarButtonItem barButtonItem15;
        private BarSubItem barSubItem18;
        private BarButtonItem barButtonItem16;
        private BarSubItem barSubItemSmsSetting;
        private BarButtonItem barButtonItemCompanySmsInfo;
        private BarButtonItem barButtonItem18;
        private RibbonPage rpSms;
        private RibbonPageGroup ribbonPageGroup20;
        private BarButtonItem barButtonItemCompanySmsTitle;
        private BarButtonItem barButtonItemRutNote;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel btnRefreshData;
        private ToolStripStatusLabel lblExpairDate;
        private ToolStripStatusLabel lblBilgi;
        private ToolStripStatusLabel lblUsd2;
        private ToolStripStatusLabel lblEuro2;
        private ToolStripStatusLabel btnRefreshCurrency;
        /// <summary>
        /// Container for disposable designer components. It starts as null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Order matters here. InitializeComponent must run first so that ribbonControl1 exists
        /// before its BackColor is set, and so that MyControls.SetForm receives the form with its
        /// controls already created.
        /// </summary>
        public FrmMain()
        {
            this.InitializeComponent();
            MyControls.SetForm(this);
            // ColorTranslator.FromHtml parses the hex string into a light blue-tinted color.
            // Because this runs after InitializeComponent, it overrides any BackColor the designer
            // set on the ribbon.
            this.ribbonControl1.BackColor = ColorTranslator.FromHtml("#e5f9ff");
        }

        /// <summary>
        /// Applies the company's modules and the user's identity to the window. It reads static
        /// shared state, so CompanyInformation.CompanyInfo and UserInfo must already hold the
        /// logged-in company's data when it runs. Steps run in a fixed order: page visibility,
        /// timers, single buttons, the e-invoice provider setup, then the SMS provider name. Only
        /// the e-invoice step is wrapped in a try, so an exception in any other step stops the rest
        /// of the method.
        /// </summary>
        private void CompanyControl()
        {
            // Each module flag is converted with ToBoolean and written straight to the matching
            // page's Visible. A false flag hides the whole page, along with every item on it.
            this.rpInventory.Visible = CompanyInformation.CompanyInfo.Inventory.ToBoolean();
            this.rpSales.Visible = CompanyInformation.CompanyInfo.Sale.ToBoolean();
            this.rpSafe.Visible = CompanyInformation.CompanyInfo.Safe.ToBoolean();
            this.rpEmployee.Visible = CompanyInformation.CompanyInfo.Employee.ToBoolean();
            this.rpCustomer.Visible = CompanyInformation.CompanyInfo.Customer.ToBoolean();
            this.rpAddition.Visible = CompanyInformation.CompanyInfo.AdditionModule.ToBoolean();
            this.rpBank.Visible = CompanyInformation.CompanyInfo.Bank.ToBoolean();
            this.rpRut.Visible = CompanyInformation.CompanyInfo.RutModule.ToBoolean();
            this.rpCheckAndVoucher.Visible = CompanyInformation.CompanyInfo.CheckAndVoucher.ToBoolean();
            this.rpOffline.Visible = CompanyInformation.CompanyInfo.Offline.ToBoolean();
            this.rpEInvoice.Visible = CompanyInformation.CompanyInfo.IsEInvoice.ToBoolean();
            this.rpSms.Visible = CompanyInformation.CompanyInfo.Sms.ToBoolean();
            this.pnlLeft.Visible = CompanyInformation.CompanyInfo.Sale.ToBoolean();
            // Fast sales needs two conditions: the Sale module and the local ShowFastSales
            // setting. For example, Sale true with ShowFastSales false hides this page while
            // rpSales and pnlLeft stay visible.
            this.rpFastSales.Visible = CompanyInformation.CompanyInfo.Sale.ToBoolean() && ConfigHelper.GetDefaultSetting("ShowFastSales").ToBoolean();
            // This item is forced visible for every company, whatever the module flags above say.
            this.navBarItemCompany.Visibility = BarItemVisibility.Always;

            // On a WinForms Timer, setting Enabled to true and calling Start have the same effect.
            // Calling both simply ensures the timer is running.
            if (CompanyInformation.CompanyInfo.CheckAndVoucher.ToBoolean())
            {
                this.timerCheckAndVoucher.Enabled = true;
                this.timerCheckAndVoucher.Start();
            }

            if (CompanyInformation.CompanyInfo.OrderOffer.ToBoolean())
            {
                this.timerOrder.Enabled = true;
                this.timerOrder.Start();
            }

            // The button stays visible if the company ID is 260 or the user name is exactly
            // "admin". For example, company 260 with user "clerk" keeps it, company 5 with "admin"
            // keeps it, and company 5 with "clerk" loses it. The string comparison is
            // case-sensitive, so "Admin" does not count.
            if (UserInfo.CompanyID != 260 && UserInfo.UserName != "admin")
            {
                this.barButtonItemCompanyMessage.Visibility = BarItemVisibility.Never;
            }

            // This only hides the item. When OrderOffer is true the item keeps its designer
            // visibility and is not forced to Always.
            if (!CompanyInformation.CompanyInfo.OrderOffer.ToBoolean())
            {
                this.navBarItemOrder.Visibility = BarItemVisibility.Never;
            }

            // Demo users lose the Excel import entry. No other item is hidden for demo here.
            if (UserInfo.IsDemo.ToBoolean())
            {
                this.barButtonItemExcelImport.Visibility = BarItemVisibility.Never;
            }

            // The provider name is matched by substring in a fixed order, so a name containing
            // more than one key takes the first matching branch, and a name matching none leaves
            // TransformationType unchanged. Contains is case-sensitive. The empty catch swallows
            // any exception, including the one thrown when EInvoiceProviderCompany is null, so the
            // SMS step below still runs.
            if (CompanyInformation.CompanyInfo.IsEInvoice.ToBoolean())
            {
                try
                {
                    if (CompanyInformation.CompanyInfo.EInvoiceProviderCompany.Contains("Edm"))
                    {
                        TransformationManagerHelper.TransformationType = BusinessLayer.EFatura.TransformationType.EdmWsdl;
                        this.barButtonItemArchive.Visibility = BarItemVisibility.Never;
                        // The login in this branch runs on the background worker. RunWorkerAsync
                        // throws InvalidOperationException if the worker is already busy, and the
                        // catch below swallows that, so a second call to CompanyControl while a
                        // login is pending silently skips the restart.
                        this.backgroundWorkerUserLogin.RunWorkerAsync();
                    }
                    else if (CompanyInformation.CompanyInfo.EInvoiceProviderCompany.Contains("Gib"))
                    {
                        TransformationManagerHelper.TransformationType = BusinessLayer.EFatura.TransformationType.GIB;
                        this.barButtonItemInInvoice.Visibility = BarItemVisibility.Never;
                        this.barButtonItemOutInvoice.Visibility = BarItemVisibility.Never;
                        // Unlike the branch above, this login runs synchronously on the UI thread.
                        // SessionsID and LoginOK are written only when login.Status is true, so a
                        // failed login leaves whatever values CompanyInfo already held.
                        var login = TransformationManager.Instance.Login();
                        if (login.Status)
                        {
                            CompanyInformation.CompanyInfo.SessionsID = login.Token;
                            CompanyInformation.CompanyInfo.LoginOK = login.Status;
                        }
                    }
                    else if (CompanyInformation.CompanyInfo.EInvoiceProviderCompany.Contains("Hızlı"))
                    {
                        TransformationManagerHelper.TransformationType = BusinessLayer.EFatura.TransformationType.HizliWsdl;
                        this.barButtonItemArchive.Visibility = BarItemVisibility.Never;
                    }
                }
                catch
                {
                }
            }

            // SMS Servis Kontrol
            if (CompanyInformation.CompanyInfo.Sms)
            {
                // SMS setup is skipped when the company has no Sms flag. A null result from
                // GetCompanySmsInfo leaves SmsServiceManager.SmsCompanyName at its previous value.
                var companySmsInfo = ECompanySmsInfo.GetCompanySmsInfo();
                if (companySmsInfo != null)
                {
                    SmsServiceManager.SmsCompanyName = companySmsInfo.SmsCompanyName;
                }
            }
        }

        /// <summary>
        /// The as cast gives null for any sender that is not a ComboBoxEdit, and reading Text would
        /// then throw, so this handler may only be attached to a ComboBoxEdit.
        /// </summary>
        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBoxEdit;
            var text = comboBox.Text;
            // Two display names map to fixed skin names, and any other text is passed through
            // unchanged as the skin name. For example, "Default Dark Skin" applies "DevExpress
            // Dark Style", while "Office 2019 Colorful" is used as typed.
            switch (text)
            {
                case "Default Skin": UserLookAndFeel.Default.SkinName = "DevExpress Style"; break;
                case "Default Dark Skin": UserLookAndFeel.Default.SkinName = "DevExpress Dark Style"; break;
                default: UserLookAndFeel.Default.SkinName = text; break;
            }

            // The raw combo text is saved, not the mapped skin name. In the dark example the
            // stored Thema value is "Default Dark Skin".
            ConfigHelper.SetDefaultSetting("Thema", text);
        }

        /// <summary>
        /// The authority check comes first. When CheckAuthWithMessage returns false, the handler
        /// exits before any form is constructed, and every handler below follows this pattern.
        /// </summary>
        private void navBarItemAddInventoryCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.StokKartEkle) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmAddInventory(0));
        }

        /// <summary>
        /// This handler and barButtonItemNotTransInventory both open FrmInventoryList under the
        /// same viewing authority. They differ only in the constructor argument: false here, true
        /// there.
        /// </summary>
        private void navBarItemInventoryList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.StokKartListesiGoruntuleme) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmInventoryList(false));
        }

        private void barButtonItemNotTransInventory_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.StokKartListesiGoruntuleme) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmInventoryList(true));
        }

        /// <summary>
        /// The unit, category, size and color, and mark screens all check
        /// BirimKategoriMarkaTanimlamalariYapma. Granting that one authority opens all four
        /// screens, and revoking it closes all four.
        /// </summary>
        private void navBarItemDefinationUnit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.BirimKategoriMarkaTanimlamalariYapma) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmAddInventoryUnit());
        }

        private void navBarItemInventoryCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.BirimKategoriMarkaTanimlamalariYapma) == false)
                return;

            MyControls.OpenForm(new FrmInventoryCategory());
        }

        private void nvarBarItemSizeAndColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.BirimKategoriMarkaTanimlamalariYapma) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmColorAndSize());
        }

        private void navBarItemInventoryMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.BirimKategoriMarkaTanimlamalariYapma) == false)
                return;

            MyControls.OpenForm(new FrmMark());
        }

        /// <summary>
        /// Resetting live stock has its own authority, CanliStoğuSifirlama. It is separate from the
        /// definition screens above.
        /// </summary>
        private void nvarBarItemResetLiveStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.CanliStoğuSifirlama) == false)
                return;

            MyControls.OpenForm(new FrmResetLiveStock());
        }

        /// <summary>
        /// Buy, return-buy and branch transfer all open FrmSalesAndBuy with a different
        /// EnumCommerceTransactions value. Unlike the MyControls.OpenForm handlers, they set
        /// MdiParent to this window and call Show directly, so each click creates and shows a new
        /// child window.
        /// </summary>
        private void navBarItemBuy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.AlisFaturasi) == false)
                return;

            var a = new FrmSalesAndBuy(EnumCommerceTransactions.Buy, 0) { MdiParent = this };
            a.Show();
        }

        private void navBarItemReturnBuy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.AlisIade) == false)
                return;

            var a = new FrmSalesAndBuy(EnumCommerceTransactions.ReturnBuy, 0) { MdiParent = this };
            a.Show();
        }

        private void navBarItemInventoryTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.StokTransferiYapma) == false)
                return;

            var a = new FrmSalesAndBuy(EnumCommerceTransactions.BranchTheTransfer, 0) { MdiParent = this };
            a.Show();
        }

        /// <summary>
        /// This handler and navBarItemBuyReport both open FrmCommerceReport for Buy under
        /// AlisRaporuGoruntule. The only difference is the second argument: a product report title
        /// here, and an empty string in the other.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.AlisRaporuGoruntule) == false)
                return;

            var a = new FrmCommerceReport(EnumCommerceTransactions.Buy, "Ürün Raporu") { MdiParent = this };
            a.Show();
        }

        private void navBarItemBuyReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.AlisRaporuGoruntule) == false)
                return;

            var a = new FrmCommerceReport(EnumCommerceTransactions.Buy, "") { MdiParent = this };
            a.Show();
        }

        /// <summary>
        /// The transfer report reuses FrmCommerceReport with BranchTheTransfer and an empty title.
        /// Its authority is separate from the transfer action itself.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.StokTransferRaporuGoruntuleme) == false)
                return;

            var a = new FrmCommerceReport(EnumCommerceTransactions.BranchTheTransfer, "") { MdiParent = this };
            a.Show();
        }

        /// <summary>
        /// Opening the live stock screen checks CariKartLitesiGoruntule and then goes through
        /// MyControls.OpenForm rather than a direct MDI Show.
        /// </summary>
        private void navBarItemLiveInventory_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.CariKartLitesiGoruntule) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmLiveStock());
        }

        private void navBarItemInventoryCount_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.StokSayimiYapma) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmInventoryCounting());
        }

        /// <summary>
        /// Like the other inventory screens, the most-sold report opens through
        /// MyControls.OpenForm. It is checked against SatisKaraZaraRaporu, the authority used for
        /// the sales profit-and-loss report.
        /// </summary>
        private void navBarItemMostSoldReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.SatisKaraZaraRaporu) == false)
                return;

            MyControls.OpenForm(new Inventory.FrmMostSold());
        }
    }
}
