/*
 * Builds a one-page daily cash summary as a DevExpress report on a narrow custom page. A caller
 * constructs the report, sets dt and tarih, and then prints or previews it. The BeforePrint
 * handler that InitializeComponent hooks then reads one row of amounts and writes each amount into
 * its value label. From the same amounts it derives cash-in, cash-out, net cash and card totals.
 * The placeholder texts set in InitializeComponent are overwritten on every print.
 */
using DevExpress.XtraReports.UI;
using LanveRo;
using System;
using System.Data;
using System.Drawing.Printing;

namespace IxnoVio.AllReports
{
    /// <summary>
    /// Captions live in the xrLabel fields and carry fixed text. Each value label sits to the right
    /// of its caption at the same Y position, with thin separator lines between rows.
    /// </summary>
    public class XtraReportDaySafe : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Detail carries every caption, value and total row. TopMargin carries the company, date
        /// and title labels, and BottomMargin holds only the footer label, so the header and footer
        /// print inside the page margins.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// BeforePrint rewrites the Text of every lbl field except lblGelenEFT1. lblGelenEFT1 is a
        /// caption with fixed text, like the xrLabel fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblCompany;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel lblKartHesaplari;
        private DevExpress.XtraReports.UI.XRLabel lblNakitKasa;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel lblKasaCikislari;
        private DevExpress.XtraReports.UI.XRLabel lblKasaGirisleri;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel lblGidenHavale;
        private XRLine xrLine25;
        private XRLine xrLine24;
        private XRLabel lblGidenEFT;
        private XRLabel xrLabel47;
        private XRLabel xrLabel42;
        private XRLabel lblGidenSubeParaTansferi;
        private XRLine xrLine22;
        private XRLabel xrLabel44;
        private XRLabel lblGidenParaTransferi;
        private XRLine xrLine23;
        private XRLine xrLine11;
        private XRLabel lblGelenEFT1;
        private XRLabel lblGelenEFT;
        private XRLabel lblGelenHavale;
        private XRLabel xrLabel25;
        private XRLine xrLine13;
        private XRLabel lblNakitAlislar;
        private XRLabel xrLabel27;
        private XRLine xrLine14;
        private XRLabel lblKrediKartiAlislari;
        private XRLabel xrLabel29;
        private XRLine xrLine15;
        private XRLabel lblAlisIadeler;
        private XRLabel xrLabel31;
        private XRLine xrLine16;
        private XRLabel lbltaksitliAlislar;
        private XRLabel xrLabel33;
        private XRLine xrLine17;
        private XRLabel lblAcikhesapAlislari;
        private XRLabel xrLabel35;
        private XRLine xrLine18;
        private XRLabel lblOdemeToplami;
        private XRLabel xrLabel37;
        private XRLine xrLine19;
        private XRLabel lblTaksitliOdeme;
        private XRLabel xrLabel39;
        private XRLine xrLine20;
        private XRLabel lblFirmaGideri;
        private XRLabel xrLabel41;
        private XRLabel xrLabel20;
        private XRLabel lblGelenSubeParaTransferi;
        private XRLine xrLine10;
        private XRLabel xrLabel18;
        private XRLabel lblGelenParaTransferi;
        private XRLine xrLine9;
        private XRLabel xrLabel16;
        private XRLabel lblFirmaGeliri;
        private XRLine xrLine8;
        private XRLabel xrLabel14;
        private XRLabel lblPosTahsilatlari;
        private XRLine xrLine7;
        private XRLabel xrLabel12;
        private XRLabel lblTahsilatToplamlari;
        private XRLine xrLine6;
        private XRLabel xrLabel10;
        private XRLabel lblAcikHesapSatislar;
        private XRLine xrLine5;
        private XRLabel xrLabel8;
        private XRLabel lblTaksitliSatislar;
        private XRLine xrLine4;
        private XRLabel xrLabel6;
        private XRLabel lblKrediKartiSatisi;
        private XRLine xrLine3;
        private XRLabel xrLabel4;
        private XRLabel lblNakitSatis;
        private XRLine xrLine2;
        /// <summary>
        /// xrLine2, xrLine21 and xrLine25 are the dashed lines. xrLine21 and xrLine25 are drawn at
        /// width 2: the first closes the incoming block above the purchases, and the second closes
        /// the outgoing block above the totals.
        /// </summary>
        private XRLine xrLine21;
        private XRLabel xrLabel58;
        private XRLine xrLine12;
        private XRLabel lblSatisIadeToplamlari;
        private XRLabel xrLabel5;
        private XRLine xrLine1;
        /// <summary>
        /// This label starts at 588.9374 and is 246.0497 wide, so its right edge is 834.99. That
        /// reaches the full printable width of 869 - 8 - 26 = 835, about 12 units further right
        /// than the value labels placed at 576.8975.
        /// </summary>
        private XRLabel lblTaksitToplamari;
        private XRLabel xrLabel3;
        private XRLabel xrLabel7;
        private XRLabel lblKrediKartiOdeme;
        private XRLine xrLine26;
        /// <summary>
        /// Values are read from this table by column name, not through report data binding.
        /// </summary>
        public DataTable dt { get; set; }
        /// <summary>
        /// dt and tarih are read only inside BeforePrint. Either can be changed between prints of
        /// the same instance, and the next print shows the new values.
        /// </summary>
        public string tarih { get; set; }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the branch in Dispose that
        /// frees it does not run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent hooks BeforePrint. dt and tarih therefore only need to be set before
        /// printing or preview, not at construction.
        /// </summary>
        public XtraReportDaySafe()
        {
            // This call must come first, because every band and label field that BeforePrint
            // touches is created here.
            InitializeComponent();            
        }

        /// <summary>
        /// Fills every value label from the first row of dt just before the report renders. dt must
        /// be set and hold at least one row with every column read below; any later rows are
        /// ignored.
        /// </summary>
        private void XtraReportDaySafe_BeforePrint(object sender, PrintEventArgs e)
        {
            // Amounts are held as decimal, so large totals keep their printed decimals.
            decimal SaleTotalCash = dt.Rows[0]["SaleTotalCash"].ToDecimal();
            decimal SaleTotalCreditCard = dt.Rows[0]["SaleTotalCreditCard"].ToDecimal();
            decimal SaleTotalGiveBack = dt.Rows[0]["SaleTotalGiveBack"].ToDecimal();

            decimal SaleTotalRunningAccount = dt.Rows[0]["SaleTotalRunningAccount"].ToDecimal();
            decimal SaleTotalInstallment = dt.Rows[0]["SaleTotalInstallment"].ToDecimal();

            decimal CollectionInstallment = dt.Rows[0]["CollectionInstallment"].ToDecimal();
            decimal CollectionRunningAccount = dt.Rows[0]["CollectionRunningAccount"].ToDecimal();
            decimal CollectionPos = dt.Rows[0]["CollectionPos"].ToDecimal();
            decimal PaymentCompanyIncome = dt.Rows[0]["PaymentCompanyIncome"].ToDecimal();
            // Column names must match these strings exactly, for example
            // IncomingTrasferBranchMoney and PaymentCrediCard. DataRow's string indexer throws
            // ArgumentException for a column the table does not have, which aborts the handler
            // before any label is set.
            decimal IncomingTrasferBranchMoney = dt.Rows[0]["IncomingTrasferBranchMoney"].ToDecimal();
            decimal DepositMoney = dt.Rows[0]["DepositMoney"].ToDecimal();

            decimal GelenEFT = dt.Rows[0]["GelenEFT"].ToDecimal();
            decimal GelenHavale = dt.Rows[0]["GelenHavale"].ToDecimal();

            decimal BuyingTotalCash = dt.Rows[0]["BuyingTotalCash"].ToDecimal();
            decimal BuyingTotalCreditCard = dt.Rows[0]["BuyingTotalCreditCard"].ToDecimal();
            decimal BuyingTotalGiveBack = dt.Rows[0]["BuyingTotalGiveBack"].ToDecimal();

            decimal BuyingTotalInstallment = dt.Rows[0]["BuyingTotalInstallment"].ToDecimal();
            decimal BuyingTotalRunningAccount = dt.Rows[0]["BuyingTotalRunningAccount"].ToDecimal();

            decimal PaymentRunningAccount = dt.Rows[0]["PaymentRunningAccount"].ToDecimal();
            decimal PaymentCrediCard = dt.Rows[0]["PaymentCrediCard"].ToDecimal();
            decimal PaymentInstallment = dt.Rows[0]["PaymentInstallment"].ToDecimal();
            decimal PaymentCompanyExpense = dt.Rows[0]["PaymentCompanyExpense"].ToDecimal();

            decimal WithdrawMoney = dt.Rows[0]["WithdrawMoney"].ToDecimal();
            // GidenEFT and GidenHavale, like their incoming pair, are subtracted only in
            // KartHesaplari and never touch the cash totals.
            decimal GidenEFT = dt.Rows[0]["GidenEFT"].ToDecimal();

            decimal GidenHavale = dt.Rows[0]["GidenHavale"].ToDecimal();
            decimal OutgoingTrasferBranchMoney = dt.Rows[0]["OutgoingTrasferBranchMoney"].ToDecimal();

            // "F" takes its decimal count and separator from the current culture and adds no
            // currency text, so the designer's placeholder text is fully replaced.
            lblNakitSatis.Text = SaleTotalCash.ToString("F");
            lblKrediKartiSatisi.Text = SaleTotalCreditCard.ToString("F");

            lblTaksitliSatislar.Text = SaleTotalInstallment.ToString("F");
            lblAcikHesapSatislar.Text = SaleTotalRunningAccount.ToString("F");
            lblSatisIadeToplamlari.Text = SaleTotalGiveBack.ToString("F");

            // Label names do not match the columns one to one. This row shows the running-account
            // collection, and the next row shows the installment collection.
            lblTahsilatToplamlari.Text = CollectionRunningAccount.ToString("F");
            // Both collection rows carry the caption text "Tahsilat Toplamları", so this
            // installment value can be told apart on the printed page only by its position.
            lblTaksitToplamari.Text = CollectionInstallment.ToString("F");
            lblPosTahsilatlari.Text = CollectionPos.ToString("F");
          
            lblFirmaGeliri.Text = PaymentCompanyIncome.ToString("F");

            // DepositMoney and WithdrawMoney feed the incoming and outgoing "Para Transferi" rows.
            lblGelenParaTransferi.Text = DepositMoney.ToString("F");
            lblGelenSubeParaTransferi.Text = IncomingTrasferBranchMoney.ToString("F");

            lblGelenEFT.Text = GelenEFT.ToString("F");
            lblGelenHavale.Text = GelenHavale.ToString("F");

            lblNakitAlislar.Text = BuyingTotalCash.ToString("F");
            lblKrediKartiAlislari.Text = BuyingTotalCreditCard.ToString("F");
            lbltaksitliAlislar.Text = BuyingTotalInstallment.ToString("F");
          
            lblAcikhesapAlislari.Text = BuyingTotalRunningAccount.ToString("F");
            lblAlisIadeler.Text = BuyingTotalGiveBack.ToString("F");

            lblOdemeToplami.Text = PaymentRunningAccount.ToString("F");
            lblTaksitliOdeme.Text = PaymentInstallment.ToString("F");
            // On the page this row sits between the installment-payment row and the
            // company-expense row, so the print order differs from the order of these assignments.
            lblKrediKartiOdeme.Text = PaymentCrediCard.ToString("F");
            lblFirmaGideri.Text = PaymentCompanyExpense.ToString("F");

            lblGidenParaTransferi.Text = WithdrawMoney.ToString("F");
            lblGidenSubeParaTansferi.Text = OutgoingTrasferBranchMoney.ToString("F");
            lblGidenEFT.Text = GidenEFT.ToString("F");
            lblGidenHavale.Text = GidenHavale.ToString("F");

            // Only cash-side items count here. Card, installment, POS, EFT and havale amounts go
            // to KartHesaplari instead, and running-account sales count in neither total. Example:
            // cash sales 1000, sale returns 100 and account collections 200 give 1100.
            decimal KasaGirisleri = (SaleTotalCash - SaleTotalGiveBack + CollectionRunningAccount + IncomingTrasferBranchMoney
                + PaymentCompanyIncome + DepositMoney);

            // Purchase returns lower cash out, mirroring sale returns above. Running-account
            // purchases are printed but left out of this total.
            decimal KasaCikislari = (BuyingTotalCash - BuyingTotalGiveBack + PaymentRunningAccount + PaymentCompanyExpense
                + WithdrawMoney + OutgoingTrasferBranchMoney);           
            
            // The card balance is money through card, installment, POS, EFT and havale, less the
            // matching outflows. Example: card sales 500, POS 300 and card purchases 200 give 600.
            decimal KartHesaplari = CollectionPos + SaleTotalCreditCard + SaleTotalInstallment + CollectionInstallment
                + GelenEFT + GelenHavale - (BuyingTotalCreditCard + BuyingTotalInstallment + PaymentCrediCard + PaymentInstallment
                + GidenEFT + GidenHavale);

            // Totals are formatted from the unrounded decimals, so a printed total can differ from
            // the sum of its printed rows. For example, two rows of 0.004 each print as 0.00,
            // while their total of 0.008 prints as 0.01.
            lblKasaGirisleri.Text = KasaGirisleri.ToString("F");
            lblKasaCikislari.Text = KasaCikislari.ToString("F");
            // The result is negative when outflows exceed inflows; 1100 in and 1300 out prints
            // -200.00.
            lblNakitKasa.Text = (KasaGirisleri - KasaCikislari).ToString("F");
            // KartHesaplari already has its outflows subtracted, so it is printed as computed
            // rather than as a difference of two printed totals, as lblNakitKasa is.
            lblKartHesaplari.Text = (KartHesaplari).ToString("F");


            // tarih is printed exactly as given, so the caller decides its format.
            lblDate.Text = tarih;
            // This is read at print time, so each print shows the current UserInfo.CompanyName.
            lblCompany.Text = UserInfo.CompanyName;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call runs whatever the value of disposing, so the base report's cleanup is not
            // skipped when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are tenths of a millimetre, so the page is 86.9 mm wide and 280 mm tall. The 2250
        /// Detail band fits inside 2800 - 312 - 95 = 2393, the height left between the margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.lblSatisIadeToplamlari = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKartHesaplari = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNakitKasa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKasaCikislari = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKasaGirisleri = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGidenHavale = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine25 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine24 = new DevExpress.XtraReports.UI.XRLine();
            this.lblGidenEFT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGidenSubeParaTansferi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine22 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGidenParaTransferi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine23 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.lblGelenEFT1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGelenEFT = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGelenHavale = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.lblNakitAlislar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.lblKrediKartiAlislari = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAlisIadeler = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.lbltaksitliAlislar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.lblAcikhesapAlislari = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.lblOdemeToplami = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.lblTaksitliOdeme = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.lblFirmaGideri = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGelenSubeParaTransferi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGelenParaTransferi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFirmaGeliri = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPosTahsilatlari = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTahsilatToplamlari = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcikHesapSatislar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaksitliSatislar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKrediKartiSatisi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNakitSatis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblTaksitToplamari = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKrediKartiOdeme = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine26 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.lblKrediKartiOdeme,
            this.xrLine26,
            this.xrLine1,
            this.lblTaksitToplamari,
            this.xrLabel3,
            this.xrLine12,
            this.lblSatisIadeToplamlari,
            this.xrLabel5,
            this.xrLabel56,
            this.lblKartHesaplari,
            this.lblNakitKasa,
            this.xrLabel55,
            this.xrLabel52,
            this.lblKasaCikislari,
            this.lblKasaGirisleri,
            this.xrLabel51,
            this.xrLabel48,
            this.lblGidenHavale,
            this.xrLine25,
            this.xrLine24,
            this.lblGidenEFT,
            this.xrLabel47,
            this.xrLabel42,
            this.lblGidenSubeParaTansferi,
            this.xrLine22,
            this.xrLabel44,
            this.lblGidenParaTransferi,
            this.xrLine23,
            this.xrLine11,
            this.lblGelenEFT1,
            this.lblGelenEFT,
            this.lblGelenHavale,
            this.xrLabel25,
            this.xrLine13,
            this.lblNakitAlislar,
            this.xrLabel27,
            this.xrLine14,
            this.lblKrediKartiAlislari,
            this.xrLabel29,
            this.xrLine15,
            this.lblAlisIadeler,
            this.xrLabel31,
            this.xrLine16,
            this.lbltaksitliAlislar,
            this.xrLabel33,
            this.xrLine17,
            this.lblAcikhesapAlislari,
            this.xrLabel35,
            this.xrLine18,
            this.lblOdemeToplami,
            this.xrLabel37,
            this.xrLine19,
            this.lblTaksitliOdeme,
            this.xrLabel39,
            this.xrLine20,
            this.lblFirmaGideri,
            this.xrLabel41,
            this.xrLabel20,
            this.lblGelenSubeParaTransferi,
            this.xrLine10,
            this.xrLabel18,
            this.lblGelenParaTransferi,
            this.xrLine9,
            this.xrLabel16,
            this.lblFirmaGeliri,
            this.xrLine8,
            this.xrLabel14,
            this.lblPosTahsilatlari,
            this.xrLine7,
            this.xrLabel12,
            this.lblTahsilatToplamlari,
            this.xrLine6,
            this.xrLabel10,
            this.lblAcikHesapSatislar,
            this.xrLine5,
            this.xrLabel8,
            this.lblTaksitliSatislar,
            this.xrLine4,
            this.xrLabel6,
            this.lblKrediKartiSatisi,
            this.xrLine3,
            this.xrLabel4,
            this.lblNakitSatis,
            this.xrLine2,
            this.xrLine21});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2250F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine12
            // 
            this.xrLine12.Dpi = 254F;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(2.540038F, 192.2992F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // lblSatisIadeToplamlari
            // 
            this.lblSatisIadeToplamlari.Dpi = 254F;
            this.lblSatisIadeToplamlari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblSatisIadeToplamlari.LocationFloat = new DevExpress.Utils.PointFloat(579.4375F, 146.5792F);
            this.lblSatisIadeToplamlari.Name = "lblSatisIadeToplamlari";
            this.lblSatisIadeToplamlari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSatisIadeToplamlari.SizeF = new System.Drawing.SizeF(246.0498F, 45.72002F);
            this.lblSatisIadeToplamlari.StylePriority.UseFont = false;
            this.lblSatisIadeToplamlari.StylePriority.UseTextAlignment = false;
            this.lblSatisIadeToplamlari.Text = "0,45 TL";
            this.lblSatisIadeToplamlari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(2.540038F, 146.5792F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(349.25F, 45.72002F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Satış İade Toplamları";
            // 
            // xrLabel56
            // 
            this.xrLabel56.Dpi = 254F;
            this.xrLabel56.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(5.080117F, 2169.12F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(470.9668F, 55.88013F);
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.Text = "Kart Hesapları";
            // 
            // lblKartHesaplari
            // 
            this.lblKartHesaplari.Dpi = 254F;
            this.lblKartHesaplari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblKartHesaplari.LocationFloat = new DevExpress.Utils.PointFloat(581.9775F, 2169.12F);
            this.lblKartHesaplari.Name = "lblKartHesaplari";
            this.lblKartHesaplari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKartHesaplari.SizeF = new System.Drawing.SizeF(246.0498F, 55.88013F);
            this.lblKartHesaplari.StylePriority.UseFont = false;
            this.lblKartHesaplari.StylePriority.UseTextAlignment = false;
            this.lblKartHesaplari.Text = "0,45 TL";
            this.lblKartHesaplari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblNakitKasa
            // 
            this.lblNakitKasa.Dpi = 254F;
            this.lblNakitKasa.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblNakitKasa.LocationFloat = new DevExpress.Utils.PointFloat(581.9775F, 2113.24F);
            this.lblNakitKasa.Name = "lblNakitKasa";
            this.lblNakitKasa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNakitKasa.SizeF = new System.Drawing.SizeF(246.0498F, 55.87988F);
            this.lblNakitKasa.StylePriority.UseFont = false;
            this.lblNakitKasa.StylePriority.UseTextAlignment = false;
            this.lblNakitKasa.Text = "0,45 TL";
            this.lblNakitKasa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel55
            // 
            this.xrLabel55.Dpi = 254F;
            this.xrLabel55.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(5.080117F, 2113.24F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(470.9668F, 55.87988F);
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.Text = "Nakit Kasa";
            // 
            // xrLabel52
            // 
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(5.080117F, 2057.36F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(470.9668F, 55.88F);
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.Text = "Kasa Çıkışları Toplamı";
            // 
            // lblKasaCikislari
            // 
            this.lblKasaCikislari.Dpi = 254F;
            this.lblKasaCikislari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblKasaCikislari.LocationFloat = new DevExpress.Utils.PointFloat(581.9775F, 2057.36F);
            this.lblKasaCikislari.Name = "lblKasaCikislari";
            this.lblKasaCikislari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKasaCikislari.SizeF = new System.Drawing.SizeF(246.0498F, 55.88F);
            this.lblKasaCikislari.StylePriority.UseFont = false;
            this.lblKasaCikislari.StylePriority.UseTextAlignment = false;
            this.lblKasaCikislari.Text = "0,45 TL";
            this.lblKasaCikislari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblKasaGirisleri
            // 
            this.lblKasaGirisleri.Dpi = 254F;
            this.lblKasaGirisleri.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblKasaGirisleri.LocationFloat = new DevExpress.Utils.PointFloat(581.9775F, 2001.48F);
            this.lblKasaGirisleri.Name = "lblKasaGirisleri";
            this.lblKasaGirisleri.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKasaGirisleri.SizeF = new System.Drawing.SizeF(246.0498F, 55.88F);
            this.lblKasaGirisleri.StylePriority.UseFont = false;
            this.lblKasaGirisleri.StylePriority.UseTextAlignment = false;
            this.lblKasaGirisleri.Text = "0,45 TL";
            this.lblKasaGirisleri.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel51
            // 
            this.xrLabel51.Dpi = 254F;
            this.xrLabel51.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(5.080117F, 2001.48F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(470.9668F, 55.88F);
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.Text = "Kasa Girişleri Toplamı";
            // 
            // xrLabel48
            // 
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 1876.173F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.Text = "Giden Havale Toplamı";
            // 
            // lblGidenHavale
            // 
            this.lblGidenHavale.Dpi = 254F;
            this.lblGidenHavale.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGidenHavale.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1876.173F);
            this.lblGidenHavale.Name = "lblGidenHavale";
            this.lblGidenHavale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGidenHavale.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblGidenHavale.StylePriority.UseFont = false;
            this.lblGidenHavale.StylePriority.UseTextAlignment = false;
            this.lblGidenHavale.Text = "0,45 TL";
            this.lblGidenHavale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine25
            // 
            this.xrLine25.Dpi = 254F;
            this.xrLine25.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine25.LineWidth = 2F;
            this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1921.893F);
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.SizeF = new System.Drawing.SizeF(822.96F, 45.1908F);
            // 
            // xrLine24
            // 
            this.xrLine24.Dpi = 254F;
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614889F, 1852.149F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(822.96F, 24.02405F);
            // 
            // lblGidenEFT
            // 
            this.lblGidenEFT.Dpi = 254F;
            this.lblGidenEFT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGidenEFT.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1806.429F);
            this.lblGidenEFT.Name = "lblGidenEFT";
            this.lblGidenEFT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGidenEFT.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblGidenEFT.StylePriority.UseFont = false;
            this.lblGidenEFT.StylePriority.UseTextAlignment = false;
            this.lblGidenEFT.Text = "0,45 TL";
            this.lblGidenEFT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel47
            // 
            this.xrLabel47.Dpi = 254F;
            this.xrLabel47.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614889F, 1806.429F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.Text = "Giden EFT Toplamı";
            // 
            // xrLabel42
            // 
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1736.685F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.Text = "Giden Şube Para T.";
            // 
            // lblGidenSubeParaTansferi
            // 
            this.lblGidenSubeParaTansferi.Dpi = 254F;
            this.lblGidenSubeParaTansferi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGidenSubeParaTansferi.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1736.685F);
            this.lblGidenSubeParaTansferi.Name = "lblGidenSubeParaTansferi";
            this.lblGidenSubeParaTansferi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGidenSubeParaTansferi.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblGidenSubeParaTansferi.StylePriority.UseFont = false;
            this.lblGidenSubeParaTansferi.StylePriority.UseTextAlignment = false;
            this.lblGidenSubeParaTansferi.Text = "0,45 TL";
            this.lblGidenSubeParaTansferi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine22
            // 
            this.xrLine22.Dpi = 254F;
            this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1782.405F);
            this.xrLine22.Name = "xrLine22";
            this.xrLine22.SizeF = new System.Drawing.SizeF(822.96F, 24.02405F);
            // 
            // xrLabel44
            // 
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1666.941F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.Text = "Giden Para Transferi";
            // 
            // lblGidenParaTransferi
            // 
            this.lblGidenParaTransferi.Dpi = 254F;
            this.lblGidenParaTransferi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGidenParaTransferi.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1666.941F);
            this.lblGidenParaTransferi.Name = "lblGidenParaTransferi";
            this.lblGidenParaTransferi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGidenParaTransferi.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblGidenParaTransferi.StylePriority.UseFont = false;
            this.lblGidenParaTransferi.StylePriority.UseTextAlignment = false;
            this.lblGidenParaTransferi.Text = "0,45 TL";
            this.lblGidenParaTransferi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine23
            // 
            this.xrLine23.Dpi = 254F;
            this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1712.661F);
            this.xrLine23.Name = "xrLine23";
            this.xrLine23.SizeF = new System.Drawing.SizeF(822.96F, 24.02417F);
            // 
            // xrLine11
            // 
            this.xrLine11.Dpi = 254F;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614889F, 889.7405F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(822.96F, 24.02417F);
            // 
            // lblGelenEFT1
            // 
            this.lblGelenEFT1.Dpi = 254F;
            this.lblGelenEFT1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGelenEFT1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614889F, 844.0205F);
            this.lblGelenEFT1.Name = "lblGelenEFT1";
            this.lblGelenEFT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGelenEFT1.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.lblGelenEFT1.StylePriority.UseFont = false;
            this.lblGelenEFT1.Text = "Gelen EFT Toplamı";
            // 
            // lblGelenEFT
            // 
            this.lblGelenEFT.Dpi = 254F;
            this.lblGelenEFT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGelenEFT.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 844.0205F);
            this.lblGelenEFT.Name = "lblGelenEFT";
            this.lblGelenEFT.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGelenEFT.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblGelenEFT.StylePriority.UseFont = false;
            this.lblGelenEFT.StylePriority.UseTextAlignment = false;
            this.lblGelenEFT.Text = "0,45 TL";
            this.lblGelenEFT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblGelenHavale
            // 
            this.lblGelenHavale.Dpi = 254F;
            this.lblGelenHavale.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGelenHavale.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 913.7646F);
            this.lblGelenHavale.Name = "lblGelenHavale";
            this.lblGelenHavale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGelenHavale.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblGelenHavale.StylePriority.UseFont = false;
            this.lblGelenHavale.StylePriority.UseTextAlignment = false;
            this.lblGelenHavale.Text = "0,45 TL";
            this.lblGelenHavale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0.0001614889F, 913.7646F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "Gelen Havale Toplamı";
            // 
            // xrLine13
            // 
            this.xrLine13.Dpi = 254F;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1063.625F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // lblNakitAlislar
            // 
            this.lblNakitAlislar.Dpi = 254F;
            this.lblNakitAlislar.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblNakitAlislar.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1017.905F);
            this.lblNakitAlislar.Name = "lblNakitAlislar";
            this.lblNakitAlislar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNakitAlislar.SizeF = new System.Drawing.SizeF(246.0497F, 45.72003F);
            this.lblNakitAlislar.StylePriority.UseFont = false;
            this.lblNakitAlislar.StylePriority.UseTextAlignment = false;
            this.lblNakitAlislar.Text = "0,45 TL";
            this.lblNakitAlislar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1017.905F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(349.25F, 45.72003F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "Nakit Alışlar";
            // 
            // xrLine14
            // 
            this.xrLine14.Dpi = 254F;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1133.368F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(822.96F, 24.02405F);
            // 
            // lblKrediKartiAlislari
            // 
            this.lblKrediKartiAlislari.Dpi = 254F;
            this.lblKrediKartiAlislari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblKrediKartiAlislari.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1087.648F);
            this.lblKrediKartiAlislari.Name = "lblKrediKartiAlislari";
            this.lblKrediKartiAlislari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKrediKartiAlislari.SizeF = new System.Drawing.SizeF(246.0497F, 45.72003F);
            this.lblKrediKartiAlislari.StylePriority.UseFont = false;
            this.lblKrediKartiAlislari.StylePriority.UseTextAlignment = false;
            this.lblKrediKartiAlislari.Text = "0,45 TL";
            this.lblKrediKartiAlislari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1087.648F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(349.25F, 45.72003F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.Text = "Kredi Kartı Alışlar";
            // 
            // xrLine15
            // 
            this.xrLine15.Dpi = 254F;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1203.112F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(822.96F, 24.02417F);
            // 
            // lblAlisIadeler
            // 
            this.lblAlisIadeler.Dpi = 254F;
            this.lblAlisIadeler.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblAlisIadeler.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1157.392F);
            this.lblAlisIadeler.Name = "lblAlisIadeler";
            this.lblAlisIadeler.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAlisIadeler.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblAlisIadeler.StylePriority.UseFont = false;
            this.lblAlisIadeler.StylePriority.UseTextAlignment = false;
            this.lblAlisIadeler.Text = "0,45 TL";
            this.lblAlisIadeler.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1157.392F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "Alış İade Toplamları";
            // 
            // xrLine16
            // 
            this.xrLine16.Dpi = 254F;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1272.857F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(822.96F, 24.02417F);
            // 
            // lbltaksitliAlislar
            // 
            this.lbltaksitliAlislar.Dpi = 254F;
            this.lbltaksitliAlislar.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbltaksitliAlislar.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1227.137F);
            this.lbltaksitliAlislar.Name = "lbltaksitliAlislar";
            this.lbltaksitliAlislar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbltaksitliAlislar.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lbltaksitliAlislar.StylePriority.UseFont = false;
            this.lbltaksitliAlislar.StylePriority.UseTextAlignment = false;
            this.lbltaksitliAlislar.Text = "0,45 TL";
            this.lbltaksitliAlislar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1227.137F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "Taksitli Alışlar";
            // 
            // xrLine17
            // 
            this.xrLine17.Dpi = 254F;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1342.601F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(822.96F, 24.02417F);
            // 
            // lblAcikhesapAlislari
            // 
            this.lblAcikhesapAlislari.Dpi = 254F;
            this.lblAcikhesapAlislari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblAcikhesapAlislari.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1296.881F);
            this.lblAcikhesapAlislari.Name = "lblAcikhesapAlislari";
            this.lblAcikhesapAlislari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAcikhesapAlislari.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblAcikhesapAlislari.StylePriority.UseFont = false;
            this.lblAcikhesapAlislari.StylePriority.UseTextAlignment = false;
            this.lblAcikhesapAlislari.Text = "0,45 TL";
            this.lblAcikhesapAlislari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1296.881F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.Text = "Açık Hesap Alışlar";
            // 
            // xrLine18
            // 
            this.xrLine18.Dpi = 254F;
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1412.345F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(822.96F, 24.02405F);
            // 
            // lblOdemeToplami
            // 
            this.lblOdemeToplami.Dpi = 254F;
            this.lblOdemeToplami.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblOdemeToplami.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1366.625F);
            this.lblOdemeToplami.Name = "lblOdemeToplami";
            this.lblOdemeToplami.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblOdemeToplami.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblOdemeToplami.StylePriority.UseFont = false;
            this.lblOdemeToplami.StylePriority.UseTextAlignment = false;
            this.lblOdemeToplami.Text = "0,45 TL";
            this.lblOdemeToplami.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1366.625F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.Text = "Ödeme Toplamı";
            // 
            // xrLine19
            // 
            this.xrLine19.Dpi = 254F;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1563.542F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(822.96F, 24.02405F);
            // 
            // lblTaksitliOdeme
            // 
            this.lblTaksitliOdeme.Dpi = 254F;
            this.lblTaksitliOdeme.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblTaksitliOdeme.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1436.369F);
            this.lblTaksitliOdeme.Name = "lblTaksitliOdeme";
            this.lblTaksitliOdeme.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTaksitliOdeme.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblTaksitliOdeme.StylePriority.UseFont = false;
            this.lblTaksitliOdeme.StylePriority.UseTextAlignment = false;
            this.lblTaksitliOdeme.Text = "0,45 TL";
            this.lblTaksitliOdeme.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1436.369F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.Text = "Taksit Ödeme Toplamı";
            // 
            // xrLine20
            // 
            this.xrLine20.Dpi = 254F;
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1633.286F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(822.96F, 24.02417F);
            // 
            // lblFirmaGideri
            // 
            this.lblFirmaGideri.Dpi = 254F;
            this.lblFirmaGideri.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblFirmaGideri.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 1587.566F);
            this.lblFirmaGideri.Name = "lblFirmaGideri";
            this.lblFirmaGideri.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFirmaGideri.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblFirmaGideri.StylePriority.UseFont = false;
            this.lblFirmaGideri.StylePriority.UseTextAlignment = false;
            this.lblFirmaGideri.Text = "0,45 TL";
            this.lblFirmaGideri.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel41
            // 
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1587.566F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "Firma Gideri";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 774.2762F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "Gelen Şube Para T.";
            // 
            // lblGelenSubeParaTransferi
            // 
            this.lblGelenSubeParaTransferi.Dpi = 254F;
            this.lblGelenSubeParaTransferi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGelenSubeParaTransferi.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 774.2762F);
            this.lblGelenSubeParaTransferi.Name = "lblGelenSubeParaTransferi";
            this.lblGelenSubeParaTransferi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGelenSubeParaTransferi.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblGelenSubeParaTransferi.StylePriority.UseFont = false;
            this.lblGelenSubeParaTransferi.StylePriority.UseTextAlignment = false;
            this.lblGelenSubeParaTransferi.Text = "0,45 TL";
            this.lblGelenSubeParaTransferi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine10
            // 
            this.xrLine10.Dpi = 254F;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 819.9962F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel18
            // 
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 704.5321F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(349.25F, 45.72003F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "Gelen Para Transferi";
            // 
            // lblGelenParaTransferi
            // 
            this.lblGelenParaTransferi.Dpi = 254F;
            this.lblGelenParaTransferi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblGelenParaTransferi.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 704.5321F);
            this.lblGelenParaTransferi.Name = "lblGelenParaTransferi";
            this.lblGelenParaTransferi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGelenParaTransferi.SizeF = new System.Drawing.SizeF(246.0497F, 45.72003F);
            this.lblGelenParaTransferi.StylePriority.UseFont = false;
            this.lblGelenParaTransferi.StylePriority.UseTextAlignment = false;
            this.lblGelenParaTransferi.Text = "0,45 TL";
            this.lblGelenParaTransferi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine9
            // 
            this.xrLine9.Dpi = 254F;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 750.2521F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 634.788F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(349.25F, 45.72003F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Firma Geliri";
            // 
            // lblFirmaGeliri
            // 
            this.lblFirmaGeliri.Dpi = 254F;
            this.lblFirmaGeliri.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblFirmaGeliri.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 634.788F);
            this.lblFirmaGeliri.Name = "lblFirmaGeliri";
            this.lblFirmaGeliri.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFirmaGeliri.SizeF = new System.Drawing.SizeF(246.0497F, 45.72003F);
            this.lblFirmaGeliri.StylePriority.UseFont = false;
            this.lblFirmaGeliri.StylePriority.UseTextAlignment = false;
            this.lblFirmaGeliri.Text = "0,45 TL";
            this.lblFirmaGeliri.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine8
            // 
            this.xrLine8.Dpi = 254F;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 680.5081F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 565.0439F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Pos Tahsilatları";
            // 
            // lblPosTahsilatlari
            // 
            this.lblPosTahsilatlari.Dpi = 254F;
            this.lblPosTahsilatlari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblPosTahsilatlari.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 565.0439F);
            this.lblPosTahsilatlari.Name = "lblPosTahsilatlari";
            this.lblPosTahsilatlari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPosTahsilatlari.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblPosTahsilatlari.StylePriority.UseFont = false;
            this.lblPosTahsilatlari.StylePriority.UseTextAlignment = false;
            this.lblPosTahsilatlari.Text = "0,45 TL";
            this.lblPosTahsilatlari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine7
            // 
            this.xrLine7.Dpi = 254F;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 610.7639F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 425.5557F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(349.25F, 45.72F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Tahsilat Toplamları";
            // 
            // lblTahsilatToplamlari
            // 
            this.lblTahsilatToplamlari.Dpi = 254F;
            this.lblTahsilatToplamlari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblTahsilatToplamlari.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 425.5557F);
            this.lblTahsilatToplamlari.Name = "lblTahsilatToplamlari";
            this.lblTahsilatToplamlari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTahsilatToplamlari.SizeF = new System.Drawing.SizeF(246.0497F, 45.72F);
            this.lblTahsilatToplamlari.StylePriority.UseFont = false;
            this.lblTahsilatToplamlari.StylePriority.UseTextAlignment = false;
            this.lblTahsilatToplamlari.Text = "0,45 TL";
            this.lblTahsilatToplamlari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine6
            // 
            this.xrLine6.Dpi = 254F;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 471.2757F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 355.8116F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(349.25F, 45.72F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Açık Hesap Satışlar";
            // 
            // lblAcikHesapSatislar
            // 
            this.lblAcikHesapSatislar.Dpi = 254F;
            this.lblAcikHesapSatislar.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblAcikHesapSatislar.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 355.8116F);
            this.lblAcikHesapSatislar.Name = "lblAcikHesapSatislar";
            this.lblAcikHesapSatislar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAcikHesapSatislar.SizeF = new System.Drawing.SizeF(246.0497F, 45.72F);
            this.lblAcikHesapSatislar.StylePriority.UseFont = false;
            this.lblAcikHesapSatislar.StylePriority.UseTextAlignment = false;
            this.lblAcikHesapSatislar.Text = "0,45 TL";
            this.lblAcikHesapSatislar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(3.875733E-05F, 401.5316F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 286.0675F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(349.25F, 45.72F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Taksitli Satışlar";
            // 
            // lblTaksitliSatislar
            // 
            this.lblTaksitliSatislar.Dpi = 254F;
            this.lblTaksitliSatislar.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblTaksitliSatislar.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 286.0675F);
            this.lblTaksitliSatislar.Name = "lblTaksitliSatislar";
            this.lblTaksitliSatislar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTaksitliSatislar.SizeF = new System.Drawing.SizeF(246.0497F, 45.72F);
            this.lblTaksitliSatislar.StylePriority.UseFont = false;
            this.lblTaksitliSatislar.StylePriority.UseTextAlignment = false;
            this.lblTaksitliSatislar.Text = "0,45 TL";
            this.lblTaksitliSatislar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 331.7875F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 216.3233F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(349.25F, 45.72F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Kredi Kartı Satışları";
            // 
            // lblKrediKartiSatisi
            // 
            this.lblKrediKartiSatisi.Dpi = 254F;
            this.lblKrediKartiSatisi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblKrediKartiSatisi.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 216.3233F);
            this.lblKrediKartiSatisi.Name = "lblKrediKartiSatisi";
            this.lblKrediKartiSatisi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKrediKartiSatisi.SizeF = new System.Drawing.SizeF(246.0497F, 45.72F);
            this.lblKrediKartiSatisi.StylePriority.UseFont = false;
            this.lblKrediKartiSatisi.StylePriority.UseTextAlignment = false;
            this.lblKrediKartiSatisi.Text = "0,45 TL";
            this.lblKrediKartiSatisi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 262.0434F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69.74413F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(349.25F, 45.72F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Naki Satışlar";
            // 
            // lblNakitSatis
            // 
            this.lblNakitSatis.Dpi = 254F;
            this.lblNakitSatis.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblNakitSatis.LocationFloat = new DevExpress.Utils.PointFloat(576.8975F, 69.74413F);
            this.lblNakitSatis.Name = "lblNakitSatis";
            this.lblNakitSatis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNakitSatis.SizeF = new System.Drawing.SizeF(246.0497F, 45.72F);
            this.lblNakitSatis.StylePriority.UseFont = false;
            this.lblNakitSatis.StylePriority.UseTextAlignment = false;
            this.lblNakitSatis.Text = "0,45 TL";
            this.lblNakitSatis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115.4641F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(822.96F, 24.02413F);
            // 
            // xrLine21
            // 
            this.xrLine21.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLine21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine21.BorderWidth = 1F;
            this.xrLine21.Dpi = 254F;
            this.xrLine21.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine21.LineWidth = 2F;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 959.4846F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(822.9473F, 58.41998F);
            this.xrLine21.StylePriority.UseBorderDashStyle = false;
            this.xrLine21.StylePriority.UseBorders = false;
            this.xrLine21.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel58
            // 
            this.xrLabel58.Dpi = 254F;
            this.xrLabel58.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.xrLabel58.ForeColor = System.Drawing.Color.FromArgb(28, 20, 171);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(2.540058F, 0F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(822.9471F, 58.42017F);
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.StylePriority.UseForeColor = false;
            this.xrLabel58.StylePriority.UseTextAlignment = false;
            this.xrLabel58.Text = "www.ornekfirma.example";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompany,
            this.lblDate,
            this.xrLabel1});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 312F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCompany
            // 
            this.lblCompany.Dpi = 254F;
            this.lblCompany.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.lblCompany.LocationFloat = new DevExpress.Utils.PointFloat(25.40002F, 25.40002F);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompany.SizeF = new System.Drawing.SizeF(797.56F, 137.795F);
            this.lblCompany.StylePriority.UseFont = false;
            this.lblCompany.StylePriority.UseTextAlignment = false;
            this.lblCompany.Text = "ÖRNEK FİRMA A.Ş.";
            this.lblCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDate
            // 
            this.lblDate.Dpi = 254F;
            this.lblDate.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(25.40002F, 163.195F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDate.SizeF = new System.Drawing.SizeF(797.56F, 58.42F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.Text = "Tarih";
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(25.40002F, 221.615F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(797.56F, 58.42001F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "KASA ÖZETİ";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel58});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 95.06268F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(5.080117F, 541.0198F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(822.96F, 24.02411F);
            // 
            // lblTaksitToplamari
            // 
            this.lblTaksitToplamari.Dpi = 254F;
            this.lblTaksitToplamari.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblTaksitToplamari.LocationFloat = new DevExpress.Utils.PointFloat(588.9374F, 495.2998F);
            this.lblTaksitToplamari.Name = "lblTaksitToplamari";
            this.lblTaksitToplamari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTaksitToplamari.SizeF = new System.Drawing.SizeF(246.0497F, 45.72F);
            this.lblTaksitToplamari.StylePriority.UseFont = false;
            this.lblTaksitToplamari.StylePriority.UseTextAlignment = false;
            this.lblTaksitToplamari.Text = "0,45 TL";
            this.lblTaksitToplamari.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(5.080117F, 495.2998F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(349.25F, 45.72F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Tahsilat Toplamları";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(5.080117F, 1517.822F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(349.25F, 45.71997F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Kredi Kartı Ödeme";
            // 
            // lblKrediKartiOdeme
            // 
            this.lblKrediKartiOdeme.Dpi = 254F;
            this.lblKrediKartiOdeme.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblKrediKartiOdeme.LocationFloat = new DevExpress.Utils.PointFloat(588.9375F, 1517.822F);
            this.lblKrediKartiOdeme.Name = "lblKrediKartiOdeme";
            this.lblKrediKartiOdeme.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKrediKartiOdeme.SizeF = new System.Drawing.SizeF(246.0497F, 45.71997F);
            this.lblKrediKartiOdeme.StylePriority.UseFont = false;
            this.lblKrediKartiOdeme.StylePriority.UseTextAlignment = false;
            this.lblKrediKartiOdeme.Text = "0,45 TL";
            this.lblKrediKartiOdeme.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine26
            // 
            this.xrLine26.Dpi = 254F;
            this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(5.067261F, 1493.798F);
            this.xrLine26.Name = "xrLine26";
            this.xrLine26.SizeF = new System.Drawing.SizeF(822.96F, 24.02405F);
            // 
            // XtraReportDaySafe
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(8, 26, 312, 95);
            this.PageHeight = 2800;
            this.PageWidth = 869;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "20.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraReportDaySafe_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
