/*
 * Routes the main form's ribbon and navigation-bar clicks to the screens they open, and
 * coordinates shutdown and an e-transformation login. Most handlers first call
 * UserAuthorityHelper.CheckAuthWithMessage with one UserAuthorityEntity value and return on false,
 * so the target form is only constructed after the check passes. Forms open either through
 * MyControls.OpenForm or by setting MdiParent to this form and calling Show, while a few are shown
 * as top-level windows. OnClosing uses the exiting flag to stop the auto process once around
 * Application.Exit and to restart it if the exit is cancelled. Two BackgroundWorkers chain a login
 * into a follow-up worker through CompanyInformation.CompanyInfo.
 */
using BusinessLayer;
using static BusinessLayer.CompanyInformation;
using DevExpress.XtraBars.Localization;
using IxnoVio.Bank;
using IxnoVio.CheckAndVoucher;
using IxnoVio.CompanyInfo;
using IxnoVio.Customer;
using IxnoVio.E_Transformation;
using IxnoVio.Employee;
using IxnoVio.Inventory;
using DevExpress.XtraBars;
using IxnoVio.Helper;
using IxnoVio.IncomeAndExpence;
using LanveRo;
using IxnoVio.LocalServer;
using IxnoVio.Main;
using IxnoVio.RestChart;
using IxnoVio.Route;
using IxnoVio.Safe;
using IxnoVio.Service;
using IxnoVio.Settings;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static IxnoVio.Language;
using IxnoVio.CheckAndVoucher.Forms;
using Model;
using DevExpress.XtraReports.Design;
using BusinessLayer.Model.EArchiveUbl;
using BusinessLayer.RuleException;
using BusinessLayer.Helper;
using BusinessLayer.Concrete;
using DevExpress.XtraBars.Navigation;
using BusinessLayer.Concrete.ExtraOperating;
using IxnoVio.Makbuz;
using IxnoVio.OrderPackge.Forms;
using NotificationWindow;
using RestChart.Kitchan;
using IxnoVio.Concrete;

namespace IxnoVio
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region CustomerOperations

        /// <summary>
        /// Opens the profit-and-loss report behind SatisKaraZaraRaporu; a false result from the
        /// check returns before the form is created, the same pattern used by every guarded handler
        /// in this file.
        /// </summary>
        private void navBarItemProfitAndLoss_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisKaraZaraRaporu))
                return;

            MyControls.OpenForm(new FrmProfitAndLoss());
        }

        /// <summary>
        /// Inventory analysis is gated by the same SatisKaraZaraRaporu permission as the
        /// profit-and-loss report, so a user holding one of these screens holds both.
        /// </summary>
        private void barButtonItemInventoryAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisKaraZaraRaporu))
                return;

            MyControls.OpenForm(new FrmInventoryAnalysis());
        }

        private void barButtonItemMultiPriceUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.TopluFiyatGuncelleme))
                return;

            MyControls.OpenForm(new FrmMultiPriceUpdate());
        }

        /// <summary>
        /// Counting history uses its own StokSayimRaporuGoruntuleme permission, separate from the
        /// stock-card list permission checked by the movements screen below.
        /// </summary>
        private void barButtonItemInventoryStateReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokSayimRaporuGoruntuleme))
                return;

            MyControls.OpenForm(new FrmInventoryCountingHistory());
        }

        /// <summary>
        /// Inventory movements are gated by the stock-card list permission
        /// StokKartListesiGoruntuleme rather than by a report permission.
        /// </summary>
        private void barButtonItemInventoryMovements_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartListesiGoruntuleme))
                return;

            MyControls.OpenForm(new FrmInventoryMovements());
        }

        #region Cari(Musteri) Islemleri
        private void navBarItemAddCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariKartiEkle))
                return;

            MyControls.OpenForm(new FrmAddCustomer(0));
        }

        private void navBarItemCustomerList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariKartLitesiGoruntule))
                return;

            MyControls.OpenForm(new FrmCustomerList());
        }
        /// <summary>
        /// Customer groups are gated by BirimKategoriMarkaTanimlamalariYapma rather than by one of
        /// the Cari permissions used by the other customer screens.
        /// </summary>
        private void navBarItemcustomerGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.BirimKategoriMarkaTanimlamalariYapma))
                return;

            MyControls.OpenForm(new FrmAddCustomerGroup());
        }

        private void navBarItemCustomerPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariFiyatTanimlama))
                return;

            MyControls.OpenForm(new FrmCustomerInventoryPrice());
        }

        private void barButtonItemCustomerFixture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MyControls.OpenForm(new FrmCustomerFixture());
        }

        private void navBarItemCollectionAndPaymet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariNakitTahsilatveodeme))
                return;

            // The account DTO carries SalesBill as its transaction kind with IsCommerce false, and
            // the form becomes an MDI child of this form before Show instead of going through
            // MyControls.OpenForm.
            FrmCustomerCollection frm = new FrmCustomerCollection(new Model.CustomerAccountDto()
            {
                CommerceTransactions = Model.EnumCommerceTransactions.SalesBill,
                IsCommerce = false
            })
            { MdiParent = this };
            frm.Show();
        }
        private void navBarItemTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariDevirIslemi))
                return;

            // FrmTakeAndOver takes its mode only from the EnumEntity value; this handler and
            // barButtonItemReceivableDebtReceipt pass the same two zeros and check the same
            // CariDevirIslemi permission.
            FrmTakeAndOver frm = new FrmTakeAndOver(0, 0, EnumEntity.CustomerFormTransferAccountToCustomer) { MdiParent = this };
            frm.Show();
        }
        private void barButtonItemReceivableDebtReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariDevirIslemi))
                return;

            // The same EnumEntity value is passed to FrmCustomerPaymentCollectionReport by
            // barButtonItemReceivableDebtReceiptReport, so this entry screen and that report share
            // one key; keep the two in step when changing either.
            FrmTakeAndOver frm = new FrmTakeAndOver(0, 0, EnumEntity.CustomerFormTransferAccountToReceivableDebtReceiptCustomer) { MdiParent = this };
            frm.Show();
        }
        private void navBarItemPosCollection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.PosileTahsilat))
                return;

            // Same form, arguments and PosileTahsilat check as navBarItemPosCollection1 in the
            // bank group, so both menu entries open an identical screen.
            MyControls.OpenForm(new FrmCustomerPosCollection(0, 0));
        }

        private void navBarItemCrediCardPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.KrediKartiIleOdeme))
                return;

            // Identical to navBarItemCrediCartPayment in the bank group: the same
            // FrmCreditCardPayment(0, 0, false) call and the same KrediKartiIleOdeme check.
            MyControls.OpenForm(new FrmCreditCardPayment(0, 0, false));
        }
        private void navBarItemInstallment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.TaksitTahsilEtOde))
                return;

            // The installment entry form opens with a zero amount (0d) and the SalesBill kind
            // behind TaksitTahsilEtOde, while the installment list below checks TaksitTanimla
            // instead.
            MyControls.OpenForm(new FrmAddInstallment(0, false, 0d, Model.EnumCommerceTransactions.SalesBill));
        }

        private void navBarItemInstallmets_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.TaksitTanimla))
                return;

            MyControls.OpenForm(new FrmInstallmentList(0));
        }
        private void navBarItemCustomerProductReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                return;

            // The customer product report is gated by CariEkstreRaporuGoruntuleme, the permission
            // shared by most customer reports in this region.
            MyControls.OpenForm(new FrmCustomerInventoryReport(0));
        }
        private void navBarItemCustomerDebtReceivable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariAlacakBorcRaporlari))
                return;

            // The receivable/debt report is the only customer report here that checks
            // CariAlacakBorcRaporlari.
            MyControls.OpenForm(new FrmCustomerReceivableDebtReport());
        }

        private void navBarItemCustomerCollectionReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                return;

            // FrmCustomerPaymentCollectionReport is opened from three handlers that differ only in
            // the bool and the EnumEntity value. Here it gets false with
            // CustomerPaymentCollectionReport. barButtonItemTakeAndOver passes true with
            // CustomerPaymentCollectionReportTransfer. barButtonItemReceivableDebtReceiptReport
            // passes true with the receivable-debt receipt value.
            MyControls.OpenForm(new FrmCustomerPaymentCollectionReport(0, false, EnumEntity.CustomerPaymentCollectionReport));
        }

        private void barButtonItemTakeAndOver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                return;

            // The transfer variant of the collection report: true plus
            // CustomerPaymentCollectionReportTransfer, under the same extract-report permission.
            MyControls.OpenForm(new FrmCustomerPaymentCollectionReport(0, true, EnumEntity.CustomerPaymentCollectionReportTransfer));
        }

        private void navBarItemMostSoldCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                return;

            // Most-sold customers is gated by the extract-report permission, not by a sales
            // permission.
            MyControls.OpenForm(new FrmMostSoldCustomer());
        }


        private void navBarItemCustomerExtres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                return;

            MyControls.OpenForm(new FrmCustomerExtract(0));
        }

        private void barButtonCustomerVirman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariNakitTahsilatveodeme))
                return;

            // The customer virman screen is gated by CariNakitTahsilatveodeme, the same permission
            // as the cash collection-and-payment screen above.
            MyControls.OpenForm(new FrmCustomerVirman());
        }

        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                return;

            // Opens the aging report, also behind CariEkstreRaporuGoruntuleme.
            MyControls.OpenForm(new FrmAgingReport());
        }
        private void barButtonItemNotProcessCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariKartLitesiGoruntule))
                return;

            // Customers without transactions reuse the customer-list permission
            // CariKartLitesiGoruntule rather than a report permission.
            MyControls.OpenForm(new FrmNotProcessCustomer());
        }

        private void barButtonItemReceivableDebtReceiptReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                return;
            // This uses the same EnumEntity value that barButtonItemReceivableDebtReceipt passes
            // to FrmTakeAndOver, so the report lists what that entry screen records under that
            // key.
            MyControls.OpenForm(new FrmCustomerPaymentCollectionReport(0, true, EnumEntity.CustomerFormTransferAccountToReceivableDebtReceiptCustomer));
        }

        private void barButtonItemCustomerLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion
        #region Satis Islemleri
        private void navBarItemFastSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisFaturasi))
                return;

            // The fast-sales window gets no MdiParent, so it is a top-level window outside this
            // form; it is one of the windows that OnClosing relies on Application.Exit to close.
            FrmFastSales frm = new FrmFastSales();
            frm.Show();
        }
        private void navBarItemSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisFaturasi))
                return;

            // Sales, returns and orders all open FrmSalesAndBuy with 0 and differ only in the
            // transaction kind and the permission checked: SatisFaturasi, SatisIade and
            // SiparisEkle.
            FrmSalesAndBuy frm = new FrmSalesAndBuy(Model.EnumCommerceTransactions.SalesBill, 0) { MdiParent = this };
            frm.Show();
        }

        private void navBarItemReturnSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisIade))
                return;

            FrmSalesAndBuy frm = new FrmSalesAndBuy(Model.EnumCommerceTransactions.ReturnSales, 0) { MdiParent = this };
            frm.Show();
        }

        private void navBarItemOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SiparisEkle))
                return;

            FrmSalesAndBuy frm = new FrmSalesAndBuy(Model.EnumCommerceTransactions.Order, 0) { MdiParent = this };
            frm.Show();
        }

        private void navBarItemSalesReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisRaporuGoruntule))
                return;

            // FrmCommerceReport serves the sales, product, order, addition and route-sales
            // reports; only the EnumCommerceTransactions value, plus a title string for the
            // product variant, tells them apart.
            FrmCommerceReport frm = new FrmCommerceReport(Model.EnumCommerceTransactions.SalesBill) { MdiParent = this };
            frm.Show();
        }

        private void navBarItemSalesInventoryReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisRaporuGoruntule))
                return;

            // The extra string argument is the only difference from navBarItemSalesReport; both
            // pass SalesBill and check SatisRaporuGoruntule.
            FrmCommerceReport frm = new FrmCommerceReport(Model.EnumCommerceTransactions.SalesBill, "Ürün Raporu") { MdiParent = this };
            frm.Show();
        }
        private void navBarItemOderReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SiparisEkle))
                return;
            // The order report checks SiparisEkle, the order-entry permission, instead of
            // SatisRaporuGoruntule, so any user allowed to enter orders can open this report.
            FrmCommerceReport frm = new FrmCommerceReport(Model.EnumCommerceTransactions.Order) { MdiParent = this };
            frm.Show();
        }

        #endregion
        #region Banka/Pos/KrediKarti
        private void navBarItemBankAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.BankaHesabiEkle))
                return;

            // Bank accounts, POS accounts and credit cards each have their own add permission, and
            // all three forms open through MyControls.OpenForm.
            MyControls.OpenForm(new FrmBankAccount(0));
        }
        private void navBarItemBankPos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.PosEkle))
                return;

            MyControls.OpenForm(new FrmBankPosAccount());
        }
        private void navBarItemCrediCart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.KrediKartiEkle))
                return;

            MyControls.OpenForm(new FrmCreditCart(0));
        }
        private void navBarItemCrediCartPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.KrediKartiIleOdeme))
                return;

            MyControls.OpenForm(new FrmCreditCardPayment(0, 0, false));
        }
        private void navBarItemPosCollection1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.PosileTahsilat))
                return;

            MyControls.OpenForm(new FrmCustomerPosCollection(0, 0));
        }

        private void navBarItemHavaleEFT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.GelenHavale))
                return;
            // FrmHavaleEFT serves both transfer and deposit/withdraw screens. Its mode is the
            // EnumEntity value converted with ToInt32: AddBankTransfer here and AddBankTransaction
            // in navBarItemMoney, each behind its own permission.
            MyControls.OpenForm(new FrmHavaleEFT(0, EnumEntity.AddBankTransfer.ToInt32()));
        }

        private void navBarItemMoney_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.ParaYatirParaCek))
                return;
            MyControls.OpenForm(new FrmHavaleEFT(0, EnumEntity.AddBankTransaction.ToInt32()));
        }

        private void navBarItemBankCollectionReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.BankaIslemRaporuGoruntuleme))
                return;

            // The bank transaction, POS collection and credit-card payment reports all share
            // BankaIslemRaporuGoruntuleme.
            MyControls.OpenForm(new FrmBankTransaction());
        }
        private void navBarItemPosReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.BankaIslemRaporuGoruntuleme))
                return;

            MyControls.OpenForm(new FrmBankPosCollectionReport());
        }

        private void navBarItemCrediCartPaymentReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.BankaIslemRaporuGoruntuleme))
                return;

            MyControls.OpenForm(new FrmBankCreditcard());
        }

        private void barButtonItemBankMoneyTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.BankalarArasiParaTransferi))
                return;

            MyControls.OpenForm(new FrmBankMoneyTransfer());
        }


        #endregion
        #region GunlukKasa
        private void navBarItemDailySafe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.GunlukKasa))
                return;

            // The daily safe, the daily general report and the totals are each behind a different
            // permission: GunlukKasa, GunlukGenelKasa and GenelToplamlar.
            MyControls.OpenForm(new FrmSafe());
        }

        private void narbarButtonItemDailyReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.GunlukGenelKasa))
                return;

            MyControls.OpenForm(new FrmSafeReport());
        }

        private void navBarItemTotalSafe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.GenelToplamlar))
                return;

            MyControls.OpenForm(new FrmSafeTotals());
        }

        private void navBarItemIncomeAndExpenceReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.GelirGiderRaporuGoruntuleme))
                return;

            // The income/expense report and the entry screen both construct FrmAddIncomeAndExpence
            // with 0. The entry handler adds true and checks GelirGiderKartiEkle instead of
            // GelirGiderRaporuGoruntuleme.
            MyControls.OpenForm(new FrmAddIncomeAndExpence(0));
        }

        private void navBarItemAddIncomeAndExpence_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.GelirGiderKartiEkle))
                return;

            MyControls.OpenForm(new FrmAddIncomeAndExpence(0, true));
        }

        private void navBarItemIncomeExpenceCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.GelirGiderKartiEkle))
                return;

            // Income/expense cards share the GelirGiderKartiEkle permission with the entry handler
            // above.
            MyControls.OpenForm(new FrmAddIncomeAndExpenceCard());
        }
        private void nvarButtonBranchMoneyTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SubelerArasiParaTransferiYapma))
                return;

            // Transfers between branches need SubelerArasiParaTransferiYapma, separate from the
            // bank-to-bank transfer permission.
            MyControls.OpenForm(new FrmBranchMoneyTransfer());
        }


        #endregion
        #region Masa
        private void navBarItemFloor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Floor and table definition forms open as MDI children of this form.
            FrmAddFloor frm = new FrmAddFloor() { MdiParent = this };
            frm.Show();
        }

        private void navBarItemTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAddTable frm = new FrmAddTable() { MdiParent = this };
            frm.Show();
        }

        private void navBarItemTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FrmTables gets no MdiParent, so it opens as a separate top-level window, unlike the
            // floor and table definition forms.
            FrmTables frm = new FrmTables();
            frm.Show();
        }
        #endregion

        #region Reports        

        private void navBarItemAdditionReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisRaporuGoruntule))
                return;

            // The addition report reuses FrmCommerceReport with the Addition kind and the general
            // sales-report permission.
            FrmCommerceReport frm = new FrmCommerceReport(Model.EnumCommerceTransactions.Addition) { MdiParent = this };
            frm.Show();
        }
        #endregion

        #region Settings
        private void navBarItemSalesAndBuySettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The sales-and-buy settings open directly as an MDI child.
            FrmSettings frm = new FrmSettings() { MdiParent = this };
            frm.Show();
        }

        #endregion
        #endregion

        private void barButtonItem54_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // string.Equals compares ordinally and case-sensitively, so only the exact "demo" name
            // is stopped. The stop comes before the authority check, so a demo user holding
            // YetkilerAnaMenusu still cannot reach the authority screen.
            if (CompanyInformation.User.UserName.Equals("demo"))
            {
                MyMessageBox.MyMboxNotEnterAuthority("");
                return;
            }

            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.YetkilerAnaMenusu))
                return;

            MyControls.OpenForm(new FrmUserAuthority());
        }

        private void navBarItemBillDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The report design screen opens through MyControls.OpenForm.
            MyControls.OpenForm(new FrmReportProccess());

        }

        private void navBarItemDataBaseSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This uses the same demo-name stop and YetkilerAnaMenusu check as barButtonItem54, so
            // database settings and the authority screen are reachable by the same users.
            if (CompanyInformation.User.UserName.Equals("demo"))
            {
                MyMessageBox.MyMboxNotEnterAuthority("");
                return;
            }

            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.YetkilerAnaMenusu))
                return;



            MyControls.OpenForm(new FrmDatabaseSettings());
        }

        private void navBarItemLogs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Logs need YetkilerAnaMenusu but have no demo-name stop; FrmLogs is constructed with
            // null as its argument.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.YetkilerAnaMenusu))
                return;

            MyControls.OpenForm(new FrmLogs(null));
        }

        private void barButtonItemSenk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the offline data check screen through MyControls.OpenForm.
            MyControls.OpenForm(new FrmOfflineCheckData());
            return;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The cancel flag set by the base call is not checked afterwards: the auto process is
            // stopped and Application.Exit asks; a close cancelled there starts the process again.
            base.OnClosing(e);
            // Mono's Application.Exit has no guard against re-entry and raises this form's closing
            // events again: that inner round stops here, and FrmMain_FormClosing asks only in it.
            if (exiting) return;
            // The flag is set before Exit, so the closing events that Exit raises again on this
            // form return at the guard above. Without it they would stop the process and call Exit
            // a second time.
            exiting = true;
            SetOtoProcess.StopSetOtoProcess();
            // Exit closes every open form, including the non-MDI windows such as FrmFastSales,
            // FrmTables and FrmContact, which would not close along with the MDI children. A No
            // there comes back in e and keeps this form open too.
            Application.Exit(e);
            // The flag is cleared once Exit returns, so after a cancelled exit the next close of
            // this form runs the whole sequence again instead of returning early.
            exiting = false;
            // The restart happens only when the exit was cancelled and this form still exists. If
            // Exit disposed the form, the process stays stopped even though e.Cancel is set.
            if (e.Cancel && !IsDisposed) SetOtoProcess.StartSetOtoProcess();
            // Once Exit has closed and disposed the forms, the close that called it ends here.
            if (IsDisposed) e.Cancel = true;
        }

        private void barButtonItemCompanyMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MyControls.OpenForm(new FrmAddCompanyMessage());
        }

        private void barButtonItemRoute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Route definition, route notes and the company message form open through
            // MyControls.OpenForm.
            MyControls.OpenForm(new FrmRoute());
        }

        private void barButtonItemRutSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisRaporuGoruntule))
                return;

            // The route sales report is the Waybill kind of FrmCommerceReport, behind
            // SatisRaporuGoruntule.
            FrmCommerceReport frm = new FrmCommerceReport(Model.EnumCommerceTransactions.Waybill) { MdiParent = this };
            frm.Show();
        }

        private void barButtonItemRutNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MyControls.OpenForm(new FrmRouteNote());
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The contact form gets no MdiParent, so it is a top-level window closed by
            // Application.Exit in OnClosing.
            FrmContact frm = new FrmContact();
            frm.Show();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmView frm = new FrmView() { MdiParent = this };
            frm.Show();
        }

        private void navBarItemCompany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only company ID 260 gets FrmListCompany as an MDI child; every other ID gets
            // FrmCompanyInfo through MyControls.OpenForm.
            if (UserInfo.CompanyID != 260)
            {
                MyControls.OpenForm(new FrmCompanyInfo());
            }
            else
            {
                FrmListCompany frm = new FrmListCompany() { MdiParent = this };
                frm.Show();
            }
        }

        private void barButtonItemExcelImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The customer Excel import and the mail settings screen open through
            // MyControls.OpenForm.
            MyControls.OpenForm(new FrmImportExcelCustomer());
        }

        private void barButtonItemMailSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MyControls.OpenForm(new FrmSendMail());
        }

        private void barButtonItemEınvoiceUserSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The e-transformation company settings open as an MDI child.
            FrmETransformationCompanySetting frm = new FrmETransformationCompanySetting() { MdiParent = this };
            frm.Show();
        }

        private void barButtonItemInInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The direction string "IN" or "OUT" is the only difference between the incoming and
            // outgoing invoice report handlers.
            FrmETransformationReport frm = new FrmETransformationReport("IN") { MdiParent = this };
            frm.Show();
        }

        private void barButtonItemOutInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmETransformationReport frm = new FrmETransformationReport("OUT") { MdiParent = this };
            frm.Show();
        }

        private void barButtonItemArchive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The e-archive screen opens as an MDI child, separate from the IN/OUT report form.
            FrmETransformationEArchive frm = new FrmETransformationEArchive() { MdiParent = this };
            frm.Show();
        }

        private void backgroundWorkerUserLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker's pool thread. Only a response with Status true writes
            // SessionsID and LoginOK, so a failed login leaves both with whatever values they held
            // before.
            var responseLogin = TransformationManager.Instance.Login();
            if (responseLogin.Status)
            {
                CompanyInformation.CompanyInfo.SessionsID = responseLogin.Token;
                CompanyInformation.CompanyInfo.LoginOK = responseLogin.Status;
            }
        }

        private void backgroundWorkerUserLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork ends, including when DoWork threw, since BackgroundWorker passes
            // that exception in e.Error. The follow-up worker starts whenever LoginOK is true at
            // this point, which can also hold from an earlier successful login.
            if (CompanyInformation.CompanyInfo.LoginOK)
                backgroundWorkerGetListUser.RunWorkerAsync();
        }


        private void backgroundWorkerGetListUser_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void backgroundWorkerGetListUser_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void barButtonAddCheckVoucher_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adding checks and vouchers needs CekSenetEklemeIslemleri, and their report needs
            // CekSenetRaporuGoruntule.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CekSenetEklemeIslemleri))
                return;

            // The check/voucher entry form is built with 0 and shown as an MDI child.
            FrmAddCheckAndVoucher frm = new FrmAddCheckAndVoucher(0) { MdiParent = this };
            frm.Show();
        }

        private void barButtonbarCheckVoucherReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CekSenetRaporuGoruntule))
                return;

            FrmCheckAndVoucherReport frm = new FrmCheckAndVoucherReport() { MdiParent = this };
            frm.Show();
        }

        private void barButtonItemEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The employee, salary list and salary entry forms all open as MDI children;
            // FrmAddEmployeeSalary takes two zeros.
            FrmAddEmployee frm = new FrmAddEmployee(0) { MdiParent = this };
            frm.Show();
        }

        private void barButtonItemListEmployeeSalary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmListEmployeeSalary frm = new FrmListEmployeeSalary() { MdiParent = this };
            frm.Show();
        }

        private void barButtonItemAddEmployeeSalary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAddEmployeeSalary frm = new FrmAddEmployeeSalary(0, 0) { MdiParent = this };
            frm.Show();
        }
    }
}
