/*
 * Prints one 50 x 30 mm label per row of dataSetReportTables1.InventoryLabel, showing name,
 * barcode text, price, brand and unit. The class adds no rows itself, so the table must be filled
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
    /// A shelf label (5 x 3 cm) for each row of dataSetReportTables1.InventoryLabel: the product, its barcode, price, brand and unit.
    /// </summary>
    public class XtraReportPrintLabel : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private XRLabel lblProductName;
        private XRLabel lblBarcode;
        private XRLabel lblPrice;
        private XRLabel lblMark;
        public CompanyInfo.IxnoVio1DataSet dataSetReportTables1;

        private System.ComponentModel.IContainer components = null;

        public XtraReportPrintLabel()
        {
            InitializeComponent();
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
        /// Units are tenths of a millimetre: a 500 x 300 page with 10 margins leaves 480 for the
        /// controls. Price is joined to ' TL' with no format string.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            lblProductName = new XRLabel();
            lblBarcode = new XRLabel();
            lblPrice = new XRLabel();
            lblMark = new XRLabel();
            dataSetReportTables1 = new CompanyInfo.IxnoVio1DataSet();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { lblProductName, lblBarcode, lblPrice, lblMark });
            Detail.HeightF = 280F;
            Detail.Name = "Detail";
            // 
            // lblProductName
            // 
            lblProductName.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[ProductName]") });
            lblProductName.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblProductName.LocationFloat = new PointFloat(0F, 0F);
            lblProductName.Multiline = true;
            lblProductName.Name = "lblProductName";
            lblProductName.SizeF = new SizeF(480F, 75F);
            lblProductName.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblBarcode
            // 
            lblBarcode.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Barcode]") });
            lblBarcode.LocationFloat = new PointFloat(0F, 80F);
            lblBarcode.Name = "lblBarcode";
            lblBarcode.SizeF = new SizeF(480F, 45F);
            lblBarcode.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblPrice
            // 
            lblPrice.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Price] + ' TL'") });
            lblPrice.Font = new Font("Arial", 16F, FontStyle.Bold);
            lblPrice.LocationFloat = new PointFloat(0F, 130F);
            lblPrice.Name = "lblPrice";
            lblPrice.SizeF = new SizeF(480F, 95F);
            lblPrice.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblMark
            // 
            lblMark.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Mark] + ' ' + [UnitName]") });
            lblMark.LocationFloat = new PointFloat(0F, 230F);
            lblMark.Name = "lblMark";
            lblMark.SizeF = new SizeF(480F, 45F);
            lblMark.TextAlignment = TextAlignment.TopCenter;
            // 
            // XtraReportPrintLabel
            // 
            Bands.AddRange(new Band[] { Detail });
            DataMember = "InventoryLabel";
            DataSource = dataSetReportTables1;
            Dpi = 254F;
            Font = new Font("Arial", 8F);
            Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            PageHeight = 300;
            PageWidth = 500;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
