/*
 * Prints an A4 invoice. The title, company, customer and column headings sit in TopMargin, and the
 * totals, the amount in words, the description and the bank accounts sit in BottomMargin, so they
 * appear on every page. The Detail band repeats for each line item. BeforePrint reads
 * CommercePrint, which must be set beforehand, fills the labels, and then copies the rows of
 * CommerceDetailDataTable into the report's CommerceDetailList, matching columns by name. The
 * copied rows become the data the Detail band prints.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using LanveRo;

namespace IxnoVio.AllReports
{
    /// <summary>
    /// The A4 invoice (paper types beginning with "F"): the company, the customer's address and tax details, the lines, the totals in figures and words, the bank accounts.
    /// </summary>
    public class XtraReportDefaultBill : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private TopMarginBand TopMargin;
        private XRLabel lblTitle;
        private XRLabel lblCompanyInformations;
        private XRLabel lblBillDate;
        private XRLabel lblDocumentNo;
        private XRLabel lblCustomer;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private BottomMarginBand BottomMargin;
        private XRLine xrLine1;
        private XRLabel lblSubTotal;
        private XRLabel lblIskTotal;
        private XRLabel lblKdvTotal;
        private XRLabel lblTotal;
        private XRLabel lblKDVMatrah;
        private XRLabel lblTotalText;
        private XRLabel lblDescription;
        private XRLabel lblBankInformations;
        /// <summary>
        /// The bound DataSource, refilled from CommercePrint in BeforePrint.
        /// </summary>
        public CompanyInfo.IxnoVio1DataSet dataSetReportTables1;

        /// <summary>
        /// Must be set before printing; BeforePrint reads it and its Commerce without null checks.
        /// </summary>
        public Model.ECommercePrint CommercePrint { get; set; }
        private System.ComponentModel.IContainer components = null;

        public XtraReportDefaultBill()
        {
            InitializeComponent();
        }

        private void XtraReportDefaultBill_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Model.ECustomer cu = CommercePrint.Customer;
            // Only the customer's first address is printed. This is null when there is no
            // customer, no address list or an empty list.
            Model.EAddress ad = cu?.ListAddress?.FirstOrDefault();
            // Customer currency, or DV_TL when there is no customer. It is shared by all four
            // totals.
            int paraBirimi = cu != null ? cu.CurrencyID : (int)Model.EnumEntity.DV_TL;
            Model.ECompanyInfo company = BusinessLayer.CompanyInformation.CompanyInfo;

            lblCompanyInformations.Text = company.CompanyInfoName + Environment.NewLine + company.Address + Environment.NewLine + "V.D.: " + company.TaxOffice + "  V.N.: " + company.TaxNumber;
            // A missing TransactionDate falls back to the print date.
            lblBillDate.Text = "Tarih: " + (CommercePrint.Commerce.TransactionDate ?? DateTime.Now).ToString("dd.MM.yyyy");
            // With no document the null is concatenated as empty, leaving just "Fatura No: ".
            lblDocumentNo.Text = "Fatura No: " + CommercePrint.Commerce.CommerceDocument?.DocumentNo;
            // No customer gives an empty block. A customer without an address gets only the
            // "Sayın" line. Otherwise address, phone and tax lines follow on separate lines of
            // this multiline label.
            lblCustomer.Text = cu == null ? string.Empty : "Sayın " + cu.CustomerName + " " + cu.SurName
                + (ad == null ? string.Empty : Environment.NewLine + ad.Address + Environment.NewLine + "Tel: " + ad.Tel + Environment.NewLine + "V.D.: " + ad.TaxOffice + "  V.N.: " + ad.TaxNumber + "  TC: " + ad.TcNo);
            lblSubTotal.Text = "Ara Toplam: " + CommerceHelper.FormatC2(CommercePrint.Commerce.SubTotal, paraBirimi, "2");
            lblIskTotal.Text = "İskonto: " + CommerceHelper.FormatC2(CommercePrint.Commerce.GeneralDiscount, paraBirimi, "2");
            lblKdvTotal.Text = "KDV Toplam: " + CommerceHelper.FormatC2(CommercePrint.Commerce.KDVTotal, paraBirimi, "2");
            lblTotal.Text = "Genel Toplam: " + CommerceHelper.FormatC2(CommercePrint.Commerce.Total, paraBirimi, "2");
            // KDVMatrah arrives as finished text and is shown as given.
            lblKDVMatrah.Text = CommercePrint.KDVMatrah;
            lblTotalText.Text = CommercePrint.Commerce.Total.MoneyConvertLetter();
            lblDescription.Text = CommercePrint.Commerce.Description;
            // One line per bank account, with the literal "TR" placed before each stored IBAN. An
            // empty list leaves the label blank.
            lblBankInformations.Text = string.Join(Environment.NewLine, CommercePrint.ListBankAccount.Select(b => b.BankAccountName + "   " + b.BranchNo + "   TR" + b.IBAN));

            // Clearing first means that if BeforePrint runs again, the rows are rebuilt rather
            // than appended twice.
            dataSetReportTables1.CommerceDetailList.Clear();
            foreach (DataRow dr in CommercePrint.CommerceDetailDataTable.Rows)
            {
                DataRow drNewRow = dataSetReportTables1.CommerceDetailList.NewRow();
                // Only columns present in both tables are copied. For example, a source without a
                // KDV column leaves KDV empty in each new row, so that cell prints blank.
                foreach (DataColumn dc in dataSetReportTables1.CommerceDetailList.Columns)
                    if (dr.Table.Columns.Contains(dc.ColumnName))
                        drNewRow[dc] = dr[dc.ColumnName];
                // Rows keep the source order, which is the order the Detail band prints them.
                dataSetReportTables1.CommerceDetailList.Rows.Add(drNewRow);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The page is 827 wide with margins of 40, leaving 747, the width of both tables. The top
        /// and bottom margins of 250 and 230 equal the heights of the margin bands. Header and
        /// detail cells share the weights 2.6, 0.8, 1, 0.6, 0.9 and 1.1, which sum to 7, so the
        /// columns line up. For example, the name column gets 2.6/7 of 747, about 277.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            TopMargin = new TopMarginBand();
            lblTitle = new XRLabel();
            lblCompanyInformations = new XRLabel();
            lblBillDate = new XRLabel();
            lblDocumentNo = new XRLabel();
            lblCustomer = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            BottomMargin = new BottomMarginBand();
            xrLine1 = new XRLine();
            lblSubTotal = new XRLabel();
            lblIskTotal = new XRLabel();
            lblKdvTotal = new XRLabel();
            lblTotal = new XRLabel();
            lblKDVMatrah = new XRLabel();
            lblTotalText = new XRLabel();
            lblDescription = new XRLabel();
            lblBankInformations = new XRLabel();
            dataSetReportTables1 = new CompanyInfo.IxnoVio1DataSet();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTable2 });
            Detail.HeightF = 22F;
            Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(747F, 22F);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10, xrTableCell11, xrTableCell12 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[InventoryName]") });
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Weight = 2.6D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Amount]") });
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.TextAlignment = TextAlignment.TopRight;
            xrTableCell8.TextFormatString = "{0:0.##}";
            xrTableCell8.Weight = 0.8D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[UnitPrice]") });
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.TextAlignment = TextAlignment.TopRight;
            xrTableCell9.TextFormatString = "{0:n2}";
            xrTableCell9.Weight = 1D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[KDV]") });
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.TextAlignment = TextAlignment.TopRight;
            xrTableCell10.Weight = 0.6D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[DiscountTotal]") });
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.TextAlignment = TextAlignment.TopRight;
            xrTableCell11.TextFormatString = "{0:n2}";
            xrTableCell11.Weight = 0.9D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Total]") });
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.TextAlignment = TextAlignment.TopRight;
            xrTableCell12.TextFormatString = "{0:n2}";
            xrTableCell12.Weight = 1.1D;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { lblTitle, lblCompanyInformations, lblBillDate, lblDocumentNo, lblCustomer, xrTable1 });
            TopMargin.HeightF = 250F;
            TopMargin.Name = "TopMargin";
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Arial", 14F, FontStyle.Bold);
            lblTitle.LocationFloat = new PointFloat(547F, 10F);
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new SizeF(200F, 35F);
            lblTitle.Text = "FATURA";
            lblTitle.TextAlignment = TextAlignment.TopRight;
            // 
            // lblCompanyInformations
            // 
            lblCompanyInformations.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblCompanyInformations.LocationFloat = new PointFloat(0F, 10F);
            lblCompanyInformations.Multiline = true;
            lblCompanyInformations.Name = "lblCompanyInformations";
            lblCompanyInformations.SizeF = new SizeF(450F, 80F);
            lblCompanyInformations.Text = "Firma Bilgileri";
            // 
            // lblBillDate
            // 
            lblBillDate.LocationFloat = new PointFloat(547F, 50F);
            lblBillDate.Name = "lblBillDate";
            lblBillDate.SizeF = new SizeF(200F, 22F);
            lblBillDate.Text = "Tarih";
            lblBillDate.TextAlignment = TextAlignment.TopRight;
            // 
            // lblDocumentNo
            // 
            lblDocumentNo.LocationFloat = new PointFloat(547F, 72F);
            lblDocumentNo.Name = "lblDocumentNo";
            lblDocumentNo.SizeF = new SizeF(200F, 22F);
            lblDocumentNo.Text = "Fatura No";
            lblDocumentNo.TextAlignment = TextAlignment.TopRight;
            // 
            // lblCustomer
            // 
            lblCustomer.LocationFloat = new PointFloat(0F, 100F);
            lblCustomer.Multiline = true;
            lblCustomer.Name = "lblCustomer";
            lblCustomer.SizeF = new SizeF(450F, 110F);
            lblCustomer.Text = "Müşteri";
            // 
            // xrTable1
            // 
            xrTable1.Borders = BorderSide.Bottom;
            xrTable1.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 222F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(747F, 25F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "Ürün Adı";
            xrTableCell1.Weight = 2.6D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "Miktar";
            xrTableCell2.TextAlignment = TextAlignment.TopRight;
            xrTableCell2.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "Birim F.";
            xrTableCell3.TextAlignment = TextAlignment.TopRight;
            xrTableCell3.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "KDV %";
            xrTableCell4.TextAlignment = TextAlignment.TopRight;
            xrTableCell4.Weight = 0.6D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "İskonto";
            xrTableCell5.TextAlignment = TextAlignment.TopRight;
            xrTableCell5.Weight = 0.9D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "Tutar";
            xrTableCell6.TextAlignment = TextAlignment.TopRight;
            xrTableCell6.Weight = 1.1D;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { xrLine1, lblSubTotal, lblIskTotal, lblKdvTotal, lblTotal, lblKDVMatrah, lblTotalText, lblDescription, lblBankInformations });
            BottomMargin.HeightF = 230F;
            BottomMargin.Name = "BottomMargin";
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new PointFloat(0F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(747F, 10F);
            // 
            // lblSubTotal
            // 
            lblSubTotal.LocationFloat = new PointFloat(447F, 15F);
            lblSubTotal.Name = "lblSubTotal";
            lblSubTotal.SizeF = new SizeF(300F, 22F);
            lblSubTotal.Text = "Ara Toplam";
            lblSubTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblIskTotal
            // 
            lblIskTotal.LocationFloat = new PointFloat(447F, 37F);
            lblIskTotal.Name = "lblIskTotal";
            lblIskTotal.SizeF = new SizeF(300F, 22F);
            lblIskTotal.Text = "İskonto";
            lblIskTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblKdvTotal
            // 
            lblKdvTotal.LocationFloat = new PointFloat(447F, 59F);
            lblKdvTotal.Name = "lblKdvTotal";
            lblKdvTotal.SizeF = new SizeF(300F, 22F);
            lblKdvTotal.Text = "KDV Toplam";
            lblKdvTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotal
            // 
            lblTotal.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblTotal.LocationFloat = new PointFloat(447F, 81F);
            lblTotal.Name = "lblTotal";
            lblTotal.SizeF = new SizeF(300F, 25F);
            lblTotal.Text = "Genel Toplam";
            lblTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblKDVMatrah
            // 
            lblKDVMatrah.LocationFloat = new PointFloat(447F, 110F);
            lblKDVMatrah.Multiline = true;
            lblKDVMatrah.Name = "lblKDVMatrah";
            lblKDVMatrah.SizeF = new SizeF(300F, 60F);
            lblKDVMatrah.Text = "KDV Matrahı";
            lblKDVMatrah.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotalText
            // 
            lblTotalText.LocationFloat = new PointFloat(0F, 15F);
            lblTotalText.Multiline = true;
            lblTotalText.Name = "lblTotalText";
            lblTotalText.SizeF = new SizeF(440F, 40F);
            lblTotalText.Text = "Yalnız";
            // 
            // lblDescription
            // 
            lblDescription.LocationFloat = new PointFloat(0F, 60F);
            lblDescription.Multiline = true;
            lblDescription.Name = "lblDescription";
            lblDescription.SizeF = new SizeF(440F, 45F);
            lblDescription.Text = "Açıklama";
            // 
            // lblBankInformations
            // 
            lblBankInformations.LocationFloat = new PointFloat(0F, 110F);
            lblBankInformations.Multiline = true;
            lblBankInformations.Name = "lblBankInformations";
            lblBankInformations.SizeF = new SizeF(440F, 80F);
            lblBankInformations.Text = "Banka Bilgileri";
            // 
            // XtraReportDefaultBill
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            DataMember = "CommerceDetailList";
            DataSource = dataSetReportTables1;
            Font = new Font("Arial", 9F);
            Margins = new System.Drawing.Printing.Margins(40, 40, 250, 230);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "20.2";
            BeforePrint += XtraReportDefaultBill_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
