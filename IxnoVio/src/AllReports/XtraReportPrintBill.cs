/*
 * Prints an 80 mm invoice from CommercePrint. The header holds the company, date, document number
 * and customer tax details, the body has one row per invoice line, and the footer shows subtotal,
 * discount, VAT, total and the VAT base text. The BeforePrint handler fills the labels and copies
 * the line rows into dataSetReportTables1, which is the report's data source. CommercePrint and
 * its Commerce must therefore be set before printing.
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
    /// The 8 cm invoice ("Fatura Çıktısı(8 cm)"): the customer's tax details, the lines, the VAT base and the totals.
    /// </summary>
    public class XtraReportPrintBill : DevExpress.XtraReports.UI.XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private XRLabel lblCompanyInformations;
        private XRLabel lblBillDate;
        private XRLabel lblDocumentNo;
        private XRLabel lblCustomer;
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine1;
        private XRLabel lblSubTotal;
        private XRLabel lblIskTotal;
        private XRLabel lblKdvTotal;
        private XRLabel lblTotal;
        private XRLabel lblKDVMatrah;
        public CompanyInfo.IxnoVio1DataSet dataSetReportTables1;

        public Model.ECommercePrint CommercePrint { get; set; }
        private System.ComponentModel.IContainer components = null;

        public XtraReportPrintBill()
        {
            InitializeComponent();
        }

        private void XtraReportPrintBill_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Model.ECustomer cu = CommercePrint.Customer;
            Model.EAddress ad = cu?.ListAddress?.FirstOrDefault();
            // Every amount is formatted in the customer's currency; with no customer it falls back
            // to DV_TL.
            int paraBirimi = cu != null ? cu.CurrencyID : (int)Model.EnumEntity.DV_TL;

            lblCompanyInformations.Text = BusinessLayer.CompanyInformation.CompanyInfo.CompanyInfoName;
            // The day comes from TransactionDate when it is set, but the hour and minute are
            // always the moment of printing.
            lblBillDate.Text = "Tarih: " + (CommercePrint.Commerce.TransactionDate ?? DateTime.Now).ToString("dd.MM.yyyy") + " " + DateTime.Now.ToString("HH:mm");
            lblDocumentNo.Text = "Fatura No: " + CommercePrint.Commerce.CommerceDocument?.DocumentNo;
            // The tax office and tax number come only from the customer's first address; with no
            // address, only the name line is printed.
            lblCustomer.Text = cu == null ? string.Empty : cu.CustomerName + " " + cu.SurName
                + (ad == null ? string.Empty : Environment.NewLine + ad.Address + Environment.NewLine + "V.D.: " + ad.TaxOffice + "  V.N.: " + ad.TaxNumber);
            lblSubTotal.Text = "Ara Toplam: " + CommerceHelper.FormatC2(CommercePrint.Commerce.SubTotal, paraBirimi, "2");
            lblIskTotal.Text = "İskonto: " + CommerceHelper.FormatC2(CommercePrint.Commerce.GeneralDiscount, paraBirimi, "2");
            lblKdvTotal.Text = "KDV: " + CommerceHelper.FormatC2(CommercePrint.Commerce.KDVTotal, paraBirimi, "2");
            lblTotal.Text = "TOPLAM: " + CommerceHelper.FormatC2(CommercePrint.Commerce.Total, paraBirimi, "2");
            lblKDVMatrah.Text = CommercePrint.KDVMatrah;

            // The table is cleared first so rows from an earlier print do not repeat. Columns are
            // matched by name: a target column missing from the source row keeps its default, and
            // extra source columns are dropped.
            dataSetReportTables1.CommerceDetailList.Clear();
            foreach (DataRow dr in CommercePrint.CommerceDetailDataTable.Rows)
            {
                DataRow drNewRow = dataSetReportTables1.CommerceDetailList.NewRow();
                foreach (DataColumn dc in dataSetReportTables1.CommerceDetailList.Columns)
                    if (dr.Table.Columns.Contains(dc.ColumnName))
                        drNewRow[dc] = dr[dc.ColumnName];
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
        /// Sizes are in tenths of a millimetre (Dpi 254), so PageWidth 800 is 80 mm and the 30
        /// margins on each side leave 740 for the controls. The four detail cells split 740 by
        /// weights 2.2/0.8/1/1, giving about 326, 118, 148 and 148. Amount uses 0.##, so 2.50
        /// prints as 2.5.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ReportHeader = new ReportHeaderBand();
            lblCompanyInformations = new XRLabel();
            lblBillDate = new XRLabel();
            lblDocumentNo = new XRLabel();
            lblCustomer = new XRLabel();
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrLine1 = new XRLine();
            lblSubTotal = new XRLabel();
            lblIskTotal = new XRLabel();
            lblKdvTotal = new XRLabel();
            lblTotal = new XRLabel();
            lblKDVMatrah = new XRLabel();
            dataSetReportTables1 = new CompanyInfo.IxnoVio1DataSet();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { lblCompanyInformations, lblBillDate, lblDocumentNo, lblCustomer });
            ReportHeader.HeightF = 285F;
            ReportHeader.Name = "ReportHeader";
            // 
            // lblCompanyInformations
            // 
            lblCompanyInformations.Font = new Font("Arial", 10F, FontStyle.Bold);
            lblCompanyInformations.LocationFloat = new PointFloat(0F, 0F);
            lblCompanyInformations.Multiline = true;
            lblCompanyInformations.Name = "lblCompanyInformations";
            lblCompanyInformations.SizeF = new SizeF(740F, 55F);
            lblCompanyInformations.Text = "Firma Bilgileri";
            lblCompanyInformations.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblBillDate
            // 
            lblBillDate.LocationFloat = new PointFloat(0F, 60F);
            lblBillDate.Name = "lblBillDate";
            lblBillDate.SizeF = new SizeF(740F, 40F);
            lblBillDate.Text = "Tarih";
            // 
            // lblDocumentNo
            // 
            lblDocumentNo.LocationFloat = new PointFloat(0F, 100F);
            lblDocumentNo.Name = "lblDocumentNo";
            lblDocumentNo.SizeF = new SizeF(740F, 40F);
            lblDocumentNo.Text = "Belge No";
            // 
            // lblCustomer
            // 
            lblCustomer.LocationFloat = new PointFloat(0F, 140F);
            lblCustomer.Multiline = true;
            lblCustomer.Name = "lblCustomer";
            lblCustomer.SizeF = new SizeF(740F, 130F);
            lblCustomer.Text = "Müşteri";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTable1 });
            Detail.HeightF = 45F;
            Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(740F, 45F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[InventoryName]") });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Weight = 2.2D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Amount]") });
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.TextAlignment = TextAlignment.TopRight;
            xrTableCell2.TextFormatString = "{0:0.##}";
            xrTableCell2.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[UnitPrice]") });
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.TextAlignment = TextAlignment.TopRight;
            xrTableCell3.TextFormatString = "{0:n2}";
            xrTableCell3.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Total]") });
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.TextAlignment = TextAlignment.TopRight;
            xrTableCell4.TextFormatString = "{0:n2}";
            xrTableCell4.Weight = 1D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrLine1, lblSubTotal, lblIskTotal, lblKdvTotal, lblTotal, lblKDVMatrah });
            ReportFooter.HeightF = 315F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new PointFloat(0F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(740F, 20F);
            // 
            // lblSubTotal
            // 
            lblSubTotal.LocationFloat = new PointFloat(0F, 20F);
            lblSubTotal.Name = "lblSubTotal";
            lblSubTotal.SizeF = new SizeF(740F, 45F);
            lblSubTotal.Text = "Ara Toplam";
            lblSubTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblIskTotal
            // 
            lblIskTotal.LocationFloat = new PointFloat(0F, 65F);
            lblIskTotal.Name = "lblIskTotal";
            lblIskTotal.SizeF = new SizeF(740F, 45F);
            lblIskTotal.Text = "İskonto";
            lblIskTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblKdvTotal
            // 
            lblKdvTotal.LocationFloat = new PointFloat(0F, 110F);
            lblKdvTotal.Name = "lblKdvTotal";
            lblKdvTotal.SizeF = new SizeF(740F, 45F);
            lblKdvTotal.Text = "KDV";
            lblKdvTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTotal
            // 
            lblTotal.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblTotal.LocationFloat = new PointFloat(0F, 155F);
            lblTotal.Name = "lblTotal";
            lblTotal.SizeF = new SizeF(740F, 50F);
            lblTotal.Text = "TOPLAM";
            lblTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // lblKDVMatrah
            // 
            lblKDVMatrah.LocationFloat = new PointFloat(0F, 215F);
            lblKDVMatrah.Multiline = true;
            lblKDVMatrah.Name = "lblKDVMatrah";
            lblKDVMatrah.SizeF = new SizeF(740F, 90F);
            lblKDVMatrah.Text = "KDV Matrahı";
            // 
            // XtraReportPrintBill
            // 
            Bands.AddRange(new Band[] { Detail, ReportHeader, ReportFooter });
            DataMember = "CommerceDetailList";
            DataSource = dataSetReportTables1;
            Dpi = 254F;
            Font = new Font("Arial", 8F);
            Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            PageHeight = 2970;
            PageWidth = 800;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            Version = "20.2";
            BeforePrint += XtraReportPrintBill_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
