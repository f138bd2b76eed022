/*
 * Prints a table's bill on an 80 mm wide page. The Detail band repeats once for each row of
 * CommerceDetailList in the report's own dataset and binds InventoryName, Amount and Total to
 * three cells. BeforePrint fills the header with the company name and the print time, and fills
 * the footer with the sum of the Total column. Nothing in this class fills the rows, so the caller
 * must load dataSetReportTables1 before the report is printed.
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
    /// The 8 cm restaurant bill (adisyon) of a table: the lines of dataSetReportTables1.CommerceDetailList and their total.
    /// </summary>
    public class XtraReportAddition : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private ReportHeaderBand ReportHeader;
        private XRLabel lblTitle;
        private XRLabel lblCompanyInformations;
        private XRLabel lblBillDate;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine1;
        private XRLabel lblTotal;
        /// <summary>
        /// Public so the caller can fill CommerceDetailList, which is the report's DataSource and
        /// DataMember, before printing.
        /// </summary>
        public CompanyInfo.IxnoVio1DataSet dataSetReportTables1;

        private System.ComponentModel.IContainer components = null;

        public XtraReportAddition()
        {
            InitializeComponent();
        }

        private void XtraReportAddition_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            lblCompanyInformations.Text = BusinessLayer.CompanyInformation.CompanyInfo.CompanyInfoName;
            // The date is the moment of printing, not the time the bill was opened.
            lblBillDate.Text = "Tarih: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm");
            lblTotal.Text = "TOPLAM: " + dataSetReportTables1.CommerceDetailList.Compute("Sum(Total)", string.Empty).ToDouble().ToFormatMoney();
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
        /// Dpi 254 with TenthsOfAMillimeter makes PageWidth 800 equal to 80 mm. Margins of 30 on
        /// each side leave 740, which is exactly the width of the table and the labels.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            lblTitle = new XRLabel();
            lblCompanyInformations = new XRLabel();
            lblBillDate = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrLine1 = new XRLine();
            lblTotal = new XRLabel();
            dataSetReportTables1 = new CompanyInfo.IxnoVio1DataSet();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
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
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[InventoryName]") });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Weight = 2.4D;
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
            xrTableCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Total]") });
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.TextAlignment = TextAlignment.TopRight;
            xrTableCell3.TextFormatString = "{0:n2}";
            xrTableCell3.Weight = 1.1D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { lblTitle, lblCompanyInformations, lblBillDate });
            ReportHeader.HeightF = 160F;
            ReportHeader.Name = "ReportHeader";
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Arial", 11F, FontStyle.Bold);
            lblTitle.LocationFloat = new PointFloat(0F, 0F);
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new SizeF(740F, 55F);
            lblTitle.Text = "ADİSYON";
            lblTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblCompanyInformations
            // 
            lblCompanyInformations.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblCompanyInformations.LocationFloat = new PointFloat(0F, 60F);
            lblCompanyInformations.Name = "lblCompanyInformations";
            lblCompanyInformations.SizeF = new SizeF(740F, 50F);
            lblCompanyInformations.Text = "Firma Bilgileri";
            lblCompanyInformations.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblBillDate
            // 
            lblBillDate.LocationFloat = new PointFloat(0F, 110F);
            lblBillDate.Name = "lblBillDate";
            lblBillDate.SizeF = new SizeF(740F, 40F);
            lblBillDate.Text = "Tarih";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrLine1, lblTotal });
            ReportFooter.HeightF = 80F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new PointFloat(0F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(740F, 20F);
            // 
            // lblTotal
            // 
            lblTotal.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblTotal.LocationFloat = new PointFloat(0F, 20F);
            lblTotal.Name = "lblTotal";
            lblTotal.SizeF = new SizeF(740F, 50F);
            lblTotal.Text = "TOPLAM";
            lblTotal.TextAlignment = TextAlignment.TopRight;
            // 
            // XtraReportAddition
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
            BeforePrint += XtraReportAddition_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
