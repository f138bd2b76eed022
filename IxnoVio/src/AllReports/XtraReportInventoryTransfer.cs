/*
 * Builds an A4 stock transfer slip as a DevExpress report bound to the CommerceDetailList table of
 * its own dataset. The BeforePrint handler fills the title area from CommercePrint and the company
 * info, copies the line rows into that table for the Detail band, and then writes the line count.
 * The title, branches and column headings sit in the top margin band and the count and signature
 * captions in the bottom margin band, so they repeat on every page. CommercePrint must be assigned
 * before printing.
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
    /// The stock transfer slip between two branches: the sending and receiving branch, the lines, room for both signatures.
    /// </summary>
    public class XtraReportInventoryTransfer : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private TopMarginBand TopMargin;
        private XRLabel lblTitle;
        private XRLabel lblCompanyInformations;
        private XRLabel lblBillDate;
        private XRLabel lblSendBranch;
        private XRLabel lblReceivableBranch;
        private XRLabel lblDescription;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private BottomMarginBand BottomMargin;
        private XRLabel lblRecordCount;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        public CompanyInfo.IxnoVio1DataSet dataSetReportTables1;

        public Model.ECommercePrint CommercePrint { get; set; }
        private System.ComponentModel.IContainer components = null;

        public XtraReportInventoryTransfer()
        {
            InitializeComponent();
        }

        private void XtraReportInventoryTransfer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            lblCompanyInformations.Text = BusinessLayer.CompanyInformation.CompanyInfo.CompanyInfoName;
            // Only the date is printed; it falls back to today when the transaction has no date.
            lblBillDate.Text = "Tarih: " + (CommercePrint.Commerce.TransactionDate ?? DateTime.Now).ToString("dd.MM.yyyy");
            lblSendBranch.Text = "Gönderen Şube: " + CommercePrint.SendBranch;
            lblReceivableBranch.Text = "Alan Şube: " + CommercePrint.ReceivableBranch;
            lblDescription.Text = CommercePrint.Commerce.Description;

            // Clearing first keeps a reprint from the same instance from doubling the lines.
            dataSetReportTables1.CommerceDetailList.Clear();
            foreach (DataRow dr in CommercePrint.CommerceDetailDataTable.Rows)
            {
                DataRow drNewRow = dataSetReportTables1.CommerceDetailList.NewRow();
                // Only same-named columns are copied; columns absent from the source stay at their
                // defaults.
                foreach (DataColumn dc in dataSetReportTables1.CommerceDetailList.Columns)
                    if (dr.Table.Columns.Contains(dc.ColumnName))
                        drNewRow[dc] = dr[dc.ColumnName];
                dataSetReportTables1.CommerceDetailList.Rows.Add(drNewRow);
            }
            // Counted after the copy, so it equals the source row count, one per printed detail
            // line.
            lblRecordCount.Text = "Kalem Sayısı: " + dataSetReportTables1.CommerceDetailList.Rows.Count;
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
        /// The header cells use the same weights as the detail cells (1.3, 3, 0.8) across the same
        /// 747 width, so headings line up with their columns; the 200 and 150 margins equal the
        /// heights of the two margin bands.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            TopMargin = new TopMarginBand();
            lblTitle = new XRLabel();
            lblCompanyInformations = new XRLabel();
            lblBillDate = new XRLabel();
            lblSendBranch = new XRLabel();
            lblReceivableBranch = new XRLabel();
            lblDescription = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            BottomMargin = new BottomMarginBand();
            lblRecordCount = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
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
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell4, xrTableCell5, xrTableCell6 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Barcode]") });
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Weight = 1.3D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[InventoryName]") });
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Weight = 3D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Amount]") });
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.TextAlignment = TextAlignment.TopRight;
            xrTableCell6.TextFormatString = "{0:0.##}";
            xrTableCell6.Weight = 0.8D;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { lblTitle, lblCompanyInformations, lblBillDate, lblSendBranch, lblReceivableBranch, lblDescription, xrTable1 });
            TopMargin.HeightF = 200F;
            TopMargin.Name = "TopMargin";
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Arial", 14F, FontStyle.Bold);
            lblTitle.LocationFloat = new PointFloat(0F, 20F);
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new SizeF(747F, 35F);
            lblTitle.Text = "STOK TRANSFER FİŞİ";
            lblTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblCompanyInformations
            // 
            lblCompanyInformations.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblCompanyInformations.LocationFloat = new PointFloat(0F, 60F);
            lblCompanyInformations.Name = "lblCompanyInformations";
            lblCompanyInformations.SizeF = new SizeF(447F, 25F);
            lblCompanyInformations.Text = "Firma Bilgileri";
            // 
            // lblBillDate
            // 
            lblBillDate.LocationFloat = new PointFloat(497F, 60F);
            lblBillDate.Name = "lblBillDate";
            lblBillDate.SizeF = new SizeF(250F, 25F);
            lblBillDate.Text = "Tarih";
            lblBillDate.TextAlignment = TextAlignment.TopRight;
            // 
            // lblSendBranch
            // 
            lblSendBranch.LocationFloat = new PointFloat(0F, 90F);
            lblSendBranch.Name = "lblSendBranch";
            lblSendBranch.SizeF = new SizeF(747F, 25F);
            lblSendBranch.Text = "Gönderen Şube";
            // 
            // lblReceivableBranch
            // 
            lblReceivableBranch.LocationFloat = new PointFloat(0F, 115F);
            lblReceivableBranch.Name = "lblReceivableBranch";
            lblReceivableBranch.SizeF = new SizeF(747F, 25F);
            lblReceivableBranch.Text = "Alan Şube";
            // 
            // lblDescription
            // 
            lblDescription.LocationFloat = new PointFloat(0F, 140F);
            lblDescription.Multiline = true;
            lblDescription.Name = "lblDescription";
            lblDescription.SizeF = new SizeF(747F, 25F);
            lblDescription.Text = "Açıklama";
            // 
            // xrTable1
            // 
            xrTable1.Borders = BorderSide.Bottom;
            xrTable1.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 172F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(747F, 25F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "Barkod";
            xrTableCell1.Weight = 1.3D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "Ürün Adı";
            xrTableCell2.Weight = 3D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "Miktar";
            xrTableCell3.TextAlignment = TextAlignment.TopRight;
            xrTableCell3.Weight = 0.8D;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { lblRecordCount, xrLabel1, xrLabel2 });
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            // 
            // lblRecordCount
            // 
            lblRecordCount.LocationFloat = new PointFloat(0F, 10F);
            lblRecordCount.Name = "lblRecordCount";
            lblRecordCount.SizeF = new SizeF(300F, 25F);
            lblRecordCount.Text = "Kalem Sayısı";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel1.LocationFloat = new PointFloat(0F, 60F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(300F, 25F);
            xrLabel1.Text = "Teslim Eden";
            xrLabel1.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel2.LocationFloat = new PointFloat(447F, 60F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new SizeF(300F, 25F);
            xrLabel2.Text = "Teslim Alan";
            xrLabel2.TextAlignment = TextAlignment.TopCenter;
            // 
            // XtraReportInventoryTransfer
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            DataMember = "CommerceDetailList";
            DataSource = dataSetReportTables1;
            Font = new Font("Arial", 10F);
            Margins = new System.Drawing.Printing.Margins(40, 40, 200, 150);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "20.2";
            BeforePrint += XtraReportInventoryTransfer_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
