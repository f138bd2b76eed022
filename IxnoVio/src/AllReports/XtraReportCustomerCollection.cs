/*
 * Prints a one-page A4 collection receipt with no data source. Every value comes from the
 * CommercePrint model and is written into the labels in BeforePrint. CommercePrint must be
 * assigned before the report prints, since BeforePrint reads it without a check. The customer's
 * currency, or DV_TL when there is no customer, is used for the amount and both balances, so all
 * three figures appear in one currency.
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
    /// The collection receipt (Tahsilat Makbuzu) of a customer payment: the date, the customer, the amount in figures and words, the balance before and after.
    /// </summary>
    public class XtraReportCustomerCollection : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private XRLabel lblCompanyInformations;
        private XRLabel lblTitle;
        private XRLabel lblDate;
        private XRLabel lblCustomer;
        private XRLabel lblTransName;
        private XRLabel lblTotal;
        private XRLabel lblTotalText;
        private XRLabel lblDescription;
        private XRLabel lblOldBalance;
        private XRLabel lblNewBalance;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;

        /// <summary>
        /// Set by the caller before printing; the receipt's only source of data.
        /// </summary>
        public Model.ECommercePrint CommercePrint { get; set; }
        private System.ComponentModel.IContainer components = null;

        public XtraReportCustomerCollection()
        {
            InitializeComponent();
        }

        private void XtraReportCustomerCollection_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Model.ECustomer cu = CommercePrint.Customer;
            // When there is no customer, the fallback DV_TL formats every amount on the receipt.
            int paraBirimi = cu != null ? cu.CurrencyID : (int)Model.EnumEntity.DV_TL;

            lblCompanyInformations.Text = BusinessLayer.CompanyInformation.CompanyInfo.CompanyInfoName;
            lblDate.Text = "Tarih: " + CommercePrint.TransDate.ToString("dd.MM.yyyy");
            // With no customer the line reads just "Müşteri: ". Otherwise the code, name and
            // surname are joined with single spaces.
            lblCustomer.Text = "Müşteri: " + (cu == null ? string.Empty : cu.CustomerCode + " " + cu.CustomerName + " " + cu.SurName);
            lblTransName.Text = "İşlem: " + CommercePrint.TransName;
            lblTotal.Text = "Tutar: " + CommerceHelper.FormatC2(CommercePrint.Total, paraBirimi, "2");
            // The amount in words gets no currency argument, unlike the FormatC2 lines.
            lblTotalText.Text = CommercePrint.Total.MoneyConvertLetter();
            lblDescription.Text = "Açıklama: " + CommercePrint.Description;
            // Old and new balance are printed exactly as given; this code does not derive one from
            // the other and the total.
            lblOldBalance.Text = "Eski Bakiye: " + CommerceHelper.FormatC2(CommercePrint.OldBalance, paraBirimi, "2");
            lblNewBalance.Text = "Yeni Bakiye: " + CommerceHelper.FormatC2(CommercePrint.NewBalance, paraBirimi, "2");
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
        /// The page is 827 wide with margins of 50, leaving 727, which is the width of every
        /// full-row label. The two signature labels are each 300 wide, at 0 and at 427, so the
        /// second ends at 727.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            lblCompanyInformations = new XRLabel();
            lblTitle = new XRLabel();
            lblDate = new XRLabel();
            lblCustomer = new XRLabel();
            lblTransName = new XRLabel();
            lblTotal = new XRLabel();
            lblTotalText = new XRLabel();
            lblDescription = new XRLabel();
            lblOldBalance = new XRLabel();
            lblNewBalance = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { lblCompanyInformations, lblTitle, lblDate, lblCustomer, lblTransName, lblTotal, lblTotalText, lblDescription, lblOldBalance, lblNewBalance, xrLabel1, xrLabel2 });
            Detail.HeightF = 470F;
            Detail.Name = "Detail";
            // 
            // lblCompanyInformations
            // 
            lblCompanyInformations.Font = new Font("Arial", 11F, FontStyle.Bold);
            lblCompanyInformations.LocationFloat = new PointFloat(0F, 0F);
            lblCompanyInformations.Name = "lblCompanyInformations";
            lblCompanyInformations.SizeF = new SizeF(727F, 30F);
            lblCompanyInformations.Text = "Firma Bilgileri";
            lblCompanyInformations.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Arial", 14F, FontStyle.Bold);
            lblTitle.LocationFloat = new PointFloat(0F, 35F);
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new SizeF(727F, 35F);
            lblTitle.Text = "TAHSİLAT MAKBUZU";
            lblTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblDate
            // 
            lblDate.LocationFloat = new PointFloat(0F, 90F);
            lblDate.Name = "lblDate";
            lblDate.SizeF = new SizeF(727F, 25F);
            lblDate.Text = "Tarih";
            // 
            // lblCustomer
            // 
            lblCustomer.LocationFloat = new PointFloat(0F, 120F);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.SizeF = new SizeF(727F, 25F);
            lblCustomer.Text = "Müşteri";
            // 
            // lblTransName
            // 
            lblTransName.LocationFloat = new PointFloat(0F, 150F);
            lblTransName.Name = "lblTransName";
            lblTransName.SizeF = new SizeF(727F, 25F);
            lblTransName.Text = "İşlem";
            // 
            // lblTotal
            // 
            lblTotal.Font = new Font("Arial", 9F, FontStyle.Bold);
            lblTotal.LocationFloat = new PointFloat(0F, 180F);
            lblTotal.Name = "lblTotal";
            lblTotal.SizeF = new SizeF(727F, 25F);
            lblTotal.Text = "Tutar";
            // 
            // lblTotalText
            // 
            lblTotalText.LocationFloat = new PointFloat(0F, 210F);
            lblTotalText.Name = "lblTotalText";
            lblTotalText.SizeF = new SizeF(727F, 25F);
            lblTotalText.Text = "Yalnız";
            // 
            // lblDescription
            // 
            lblDescription.LocationFloat = new PointFloat(0F, 240F);
            lblDescription.Multiline = true;
            lblDescription.Name = "lblDescription";
            lblDescription.SizeF = new SizeF(727F, 50F);
            lblDescription.Text = "Açıklama";
            // 
            // lblOldBalance
            // 
            lblOldBalance.LocationFloat = new PointFloat(0F, 295F);
            lblOldBalance.Name = "lblOldBalance";
            lblOldBalance.SizeF = new SizeF(727F, 25F);
            lblOldBalance.Text = "Eski Bakiye";
            // 
            // lblNewBalance
            // 
            lblNewBalance.LocationFloat = new PointFloat(0F, 325F);
            lblNewBalance.Name = "lblNewBalance";
            lblNewBalance.SizeF = new SizeF(727F, 25F);
            lblNewBalance.Text = "Yeni Bakiye";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel1.LocationFloat = new PointFloat(0F, 400F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(300F, 25F);
            xrLabel1.Text = "Teslim Eden";
            xrLabel1.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel2.LocationFloat = new PointFloat(427F, 400F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new SizeF(300F, 25F);
            xrLabel2.Text = "Teslim Alan";
            xrLabel2.TextAlignment = TextAlignment.TopCenter;
            // 
            // XtraReportCustomerCollection
            // 
            Bands.AddRange(new Band[] { Detail });
            Font = new Font("Arial", 10F);
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "20.2";
            BeforePrint += XtraReportCustomerCollection_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
