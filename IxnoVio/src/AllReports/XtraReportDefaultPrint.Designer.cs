using System;
using System.Data;
using System.Linq;
using LanveRo;

namespace IxnoVio.AllReports
{
    public class XtraReportDefaultPrint : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lblBillDate;
        private DevExpress.XtraReports.UI.XRLabel lblBankInformations;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel lblBillHour;
        public CompanyInfo.IxnoVio1DataSet dataSetReportTables1;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyInformations;
        private DevExpress.XtraReports.UI.XRLabel lblNewBalance;
        private DevExpress.XtraReports.UI.XRLabel lblRecordCount;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRLabel lblOldBalance;
        private DevExpress.XtraReports.UI.XRLabel lblKdvTotal;
        private DevExpress.XtraReports.UI.XRLabel lblSubTotal;
        private DevExpress.XtraReports.UI.XRLabel lblTotal;
        private DevExpress.XtraReports.UI.XRLabel lblIskTotal;
        private DevExpress.XtraReports.UI.XRLabel lblPesinat;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lblKDVMatrah;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.Data.VirtualServerModeSource virtualServerModeSource1;
        private DevExpress.Data.VirtualServerModeSource virtualServerModeSource2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell lblAdSoyad;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell lblVergiNo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell lblVergiDairesi;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell lblTckn;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell lblTelefon;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell lblAdres;
        public Model.ECommercePrint CommercePrint { get; set; }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XtraReportDefaultPrint()
        {
            InitializeComponent();
        }

        private void XtraReportDefaultBill_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string[] date = System.Text.RegularExpressions.Regex.Split(DateTime.Now.ToString(), " ");

            lblBillDate.Text = "İşlem Tarihi: " + date[0];
            lblBillHour.Text = "Saat: " + date[1];

            Model.ECustomer cu = CommercePrint.Customer;

            if (cu != null)
            {
                lblAdSoyad.Text = cu.CustomerName + " " + cu.SurName;
                if (cu.ListAddress != null && cu.ListAddress.Any())
                {
                    lblAdres.Text = cu.ListAddress[0].Address;
                    lblTelefon.Text = cu.ListAddress[0].Tel;
                    lblVergiNo.Text = cu.ListAddress[0].TaxNumber;
                    lblVergiDairesi.Text = cu.ListAddress[0].TaxOffice;
                    lblTckn.Text = cu.ListAddress[0].TcNo;
                }

                try
                {
                    lblNewBalance.Text = (CommerceHelper.FormatC2(CommercePrint.NewBalance, cu.CurrencyID, "2"));
                    lblOldBalance.Text = (CommerceHelper.FormatC2(CommercePrint.OldBalance, cu.CurrencyID, "2"));

                }
                catch (Exception)
                {
                }
            }

            lblKDVMatrah.Text = CommercePrint.KDVMatrah;

            int paraBirimi = (int)Model.EnumEntity.DV_TL;

            if (cu != null)
            {
                paraBirimi = cu.CurrencyID;
            }

            lblSubTotal.Text = CommerceHelper.FormatC2(CommercePrint.Commerce.SubTotal.ToDouble(), paraBirimi, "2");
            lblKdvTotal.Text = CommerceHelper.FormatC2(CommercePrint.Commerce.KDVTotal.ToDouble(), paraBirimi, "2");
            lblIskTotal.Text = CommerceHelper.FormatC2(CommercePrint.Commerce.GeneralDiscount.ToDouble(), paraBirimi, "2");
            lblTotal.Text = CommerceHelper.FormatC2(CommercePrint.Commerce.Total.ToDouble(), paraBirimi, "2");
            lblPesinat.Text = CommerceHelper.FormatC2(CommercePrint.DownPayment.ToDouble(), paraBirimi, "2");


            lblDescription.Text = CommercePrint.Commerce.Description;

            string bits = "";

            var b = CommercePrint.ListBankAccount;
            for (int i = 0; i < b.Count; i++)
            {
                bits += " " + b[i].BankAccountName + "   " + b[i].BranchNo + "   TR" + b[i].IBAN + " " + Environment.NewLine;
            }

            lblBankInformations.Text = bits;

            lblCompanyInformations.Text = BusinessLayer.CompanyInformation.CompanyInfo.CompanyInfoName;



            foreach (DataRow dr in CommercePrint.CommerceDetailDataTable.Rows)
            {
                CompanyInfo.IxnoVio1DataSet.CommerceDetailListDataTable dt = dataSetReportTables1.CommerceDetailList;
                DataRow drNewRow = dt.NewRow();
                for (int a = 0; a < dt.Columns.Count; a++)
                {
                    string columnName = dt.Columns[a].ColumnName;
                    if (columnName == "CreatedDate")
                        continue;
                    if (columnName == "TransactionDate")
                        continue;
                    if (columnName == "TransactionEntityName")
                        continue;
                    try
                    {
                        drNewRow[columnName] = dr[columnName];
                    }
                    catch (Exception)
                    {
                    }

                }

                dataSetReportTables1.CommerceDetailList.Rows.Add(drNewRow);
            }


        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            dataSetReportTables1 = new CompanyInfo.IxnoVio1DataSet();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            lblAdSoyad = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            lblVergiNo = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            lblVergiDairesi = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            lblTckn = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            lblTelefon = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            lblAdres = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            lblCompanyInformations = new DevExpress.XtraReports.UI.XRLabel();
            lblBillHour = new DevExpress.XtraReports.UI.XRLabel();
            lblBillDate = new DevExpress.XtraReports.UI.XRLabel();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            lblKDVMatrah = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            lblPesinat = new DevExpress.XtraReports.UI.XRLabel();
            lblTotal = new DevExpress.XtraReports.UI.XRLabel();
            lblIskTotal = new DevExpress.XtraReports.UI.XRLabel();
            lblKdvTotal = new DevExpress.XtraReports.UI.XRLabel();
            lblSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            lblOldBalance = new DevExpress.XtraReports.UI.XRLabel();
            lblRecordCount = new DevExpress.XtraReports.UI.XRLabel();
            lblNewBalance = new DevExpress.XtraReports.UI.XRLabel();
            lblBankInformations = new DevExpress.XtraReports.UI.XRLabel();
            lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            virtualServerModeSource1 = new DevExpress.Data.VirtualServerModeSource(components);
            virtualServerModeSource2 = new DevExpress.Data.VirtualServerModeSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataSetReportTables1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)virtualServerModeSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)virtualServerModeSource2).BeginInit();
            BeginInit();
            // 
            // Detail
            // 
            Detail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            Detail.HeightF = 19.7917F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseBorders = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable2.BorderWidth = 0F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(781.95F, 18F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell1, xrTableCell17, xrTableCell18, xrTableCell10, xrTableCell15, xrTableCell16, xrTableCell9 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[InventoryName]") });
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Weight = 2.4999698499725462D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Amount]") });
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Weight = 1.0097866883418622D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UnitDefinitionName]") });
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Weight = 0.8006418315476456D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UnitPrice]") });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Weight = 0.7484376270195671D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[KDV]") });
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Weight = 0.6862450075078342D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[KDVKind]") });
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Weight = 0.6862450075078342D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[KDVTotal]") });
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Weight = 0.6862450075078342D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Discount1]") });
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Weight = 0.6108472953704314D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Discount2]") });
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Weight = 0.6108472953704314D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]") });
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.TextFormatString = "{0:c2}";
            xrTableCell9.Weight = 1.094204199054077D;
            // 
            // dataSetReportTables1
            // 
            dataSetReportTables1.DataSetName = "DataSetReportTables";
            dataSetReportTables1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3, xrTable1, lblCompanyInformations, lblBillHour, lblBillDate });
            TopMargin.HeightF = 247.0833F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51.77164F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3, xrTableRow5, xrTableRow4, xrTableRow6, xrTableRow7, xrTableRow8 });
            xrTable3.SizeF = new System.Drawing.SizeF(476.2155F, 150F);
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell21, xrTableCell23, lblAdSoyad });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.Text = "Ad Soyad";
            xrTableCell21.Weight = 0.6012165872330903D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.Text = ":";
            xrTableCell23.Weight = 0.13487652306652953D;
            // 
            // lblAdSoyad
            // 
            lblAdSoyad.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lblAdSoyad.Name = "lblAdSoyad";
            lblAdSoyad.StylePriority.UseBorders = false;
            lblAdSoyad.Text = "lblAdSoyad";
            lblAdSoyad.Weight = 2.830763491123657D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell27, xrTableCell28, lblVergiNo });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.Text = "Vergi No";
            xrTableCell27.Weight = 0.6012165872330903D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.Text = ":";
            xrTableCell28.Weight = 0.13487652306652953D;
            // 
            // lblVergiNo
            // 
            lblVergiNo.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lblVergiNo.Multiline = true;
            lblVergiNo.Name = "lblVergiNo";
            lblVergiNo.StylePriority.UseBorders = false;
            lblVergiNo.Text = "lblVergiNo";
            lblVergiNo.Weight = 2.830763491123657D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell24, xrTableCell25, lblVergiDairesi });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.Text = "Vergi Dairesi";
            xrTableCell24.Weight = 0.6012165872330903D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.Text = ":";
            xrTableCell25.Weight = 0.13487652306652953D;
            // 
            // lblVergiDairesi
            // 
            lblVergiDairesi.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lblVergiDairesi.Multiline = true;
            lblVergiDairesi.Name = "lblVergiDairesi";
            lblVergiDairesi.StylePriority.UseBorders = false;
            lblVergiDairesi.Text = "lblVergiDairesi";
            lblVergiDairesi.Weight = 2.830763491123657D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell30, xrTableCell31, lblTckn });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.Text = "TC";
            xrTableCell30.Weight = 0.6012165872330903D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.Text = ":";
            xrTableCell31.Weight = 0.13487652306652953D;
            // 
            // lblTckn
            // 
            lblTckn.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lblTckn.Multiline = true;
            lblTckn.Name = "lblTckn";
            lblTckn.StylePriority.UseBorders = false;
            lblTckn.Text = "lblTckn";
            lblTckn.Weight = 2.830763491123657D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell33, xrTableCell34, lblTelefon });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.Text = "Telefon";
            xrTableCell33.Weight = 0.6012165872330903D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.Text = ":";
            xrTableCell34.Weight = 0.13487652306652953D;
            // 
            // lblTelefon
            // 
            lblTelefon.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lblTelefon.Multiline = true;
            lblTelefon.Name = "lblTelefon";
            lblTelefon.StylePriority.UseBorders = false;
            lblTelefon.Text = "lblTelefon";
            lblTelefon.Weight = 2.830763491123657D;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell36, xrTableCell37, lblAdres });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.Text = "Adres";
            xrTableCell36.Weight = 0.6012165872330903D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.Text = ":";
            xrTableCell37.Weight = 0.13487652306652953D;
            // 
            // lblAdres
            // 
            lblAdres.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lblAdres.Multiline = true;
            lblAdres.Name = "lblAdres";
            lblAdres.StylePriority.UseBorders = false;
            lblAdres.Text = "lblAdres";
            lblAdres.Weight = 2.830763491123657D;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.BorderWidth = 1F;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 222.0833F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(782.954F, 25F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseBorderWidth = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell2, xrTableCell5, xrTableCell11, xrTableCell3, xrTableCell4, xrTableCell19, xrTableCell20, xrTableCell13, xrTableCell14, xrTableCell12 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "Ürün Adı";
            xrTableCell2.Weight = 1.9767158835943492D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "Miktar";
            xrTableCell5.Weight = 0.7984338069985981D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "Birim";
            xrTableCell11.Weight = 0.6330644221393609D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "Birim F.";
            xrTableCell3.Weight = 0.591785887267692D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "Kdv";
            xrTableCell4.Weight = 0.5426116166801358D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Text = "Kdv Türü";
            xrTableCell19.Weight = 0.5426116166801358D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Text = "Kdv Tutarı";
            xrTableCell20.Weight = 0.5426116166801358D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Text = "İsk1";
            xrTableCell13.Weight = 0.4829937601048858D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Text = "İsk2";
            xrTableCell14.Weight = 0.4929291962171197D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "Tutar";
            xrTableCell12.Weight = 0.8648012084111076D;
            // 
            // lblCompanyInformations
            // 
            lblCompanyInformations.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblCompanyInformations.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.49998F);
            lblCompanyInformations.Name = "lblCompanyInformations";
            lblCompanyInformations.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCompanyInformations.SizeF = new System.Drawing.SizeF(778.6132F, 38.54168F);
            lblCompanyInformations.StylePriority.UseFont = false;
            lblCompanyInformations.StylePriority.UseTextAlignment = false;
            lblCompanyInformations.Text = "Firma Bilgileri";
            lblCompanyInformations.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblBillHour
            // 
            lblBillHour.LocationFloat = new DevExpress.Utils.PointFloat(626.2766F, 80.22998F);
            lblBillHour.Name = "lblBillHour";
            lblBillHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblBillHour.SizeF = new System.Drawing.SizeF(152.3332F, 28.45834F);
            lblBillHour.StylePriority.UseTextAlignment = false;
            lblBillHour.Text = "Saat";
            lblBillHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblBillDate
            // 
            lblBillDate.LocationFloat = new DevExpress.Utils.PointFloat(626.2766F, 51.77164F);
            lblBillDate.Name = "lblBillDate";
            lblBillDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblBillDate.SizeF = new System.Drawing.SizeF(152.3332F, 28.45834F);
            lblBillDate.StylePriority.UseTextAlignment = false;
            lblBillDate.Text = "Tarih";
            lblBillDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine1, lblKDVMatrah, xrLabel9, xrLabel1, xrLabel2, xrLabel3, xrLabel4, xrLabel5, xrLabel6, xrLabel7, lblPesinat, lblTotal, lblIskTotal, lblKdvTotal, lblSubTotal, lblOldBalance, lblRecordCount, lblNewBalance, lblBankInformations, lblDescription });
            BottomMargin.HeightF = 224.7917F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(783.9999F, 23F);
            // 
            // lblKDVMatrah
            // 
            lblKDVMatrah.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblKDVMatrah.LocationFloat = new DevExpress.Utils.PointFloat(601.6268F, 184F);
            lblKDVMatrah.Name = "lblKDVMatrah";
            lblKDVMatrah.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblKDVMatrah.SizeF = new System.Drawing.SizeF(176.9867F, 23.00001F);
            lblKDVMatrah.StylePriority.UseFont = false;
            lblKDVMatrah.StylePriority.UseTextAlignment = false;
            lblKDVMatrah.Text = "0,00";
            lblKDVMatrah.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(476.2156F, 184F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(125.4112F, 23F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "KDV Matrahı:";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(476.2139F, 138F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(125.4094F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "Yeni Bakiye:";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(476.2139F, 115F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(125.4112F, 23.00001F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Eski Bakiye:";
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(476.2139F, 23.00002F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(125.4112F, 23.00001F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "Ara Toplam:";
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(476.2139F, 45.99997F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(125.4112F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Kdv Toplam:";
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(476.2139F, 68.99999F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(125.4112F, 23.00001F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "Iskonto Toplam:";
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(476.2139F, 92.00001F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(125.4112F, 23.00001F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = "Toplam Tutar:";
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(476.2156F, 161F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(125.4094F, 23F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "Peşinat:";
            // 
            // lblPesinat
            // 
            lblPesinat.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblPesinat.LocationFloat = new DevExpress.Utils.PointFloat(601.6268F, 161F);
            lblPesinat.Name = "lblPesinat";
            lblPesinat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPesinat.SizeF = new System.Drawing.SizeF(176.985F, 23F);
            lblPesinat.StylePriority.UseFont = false;
            lblPesinat.StylePriority.UseTextAlignment = false;
            lblPesinat.Text = "0,00";
            lblPesinat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotal
            // 
            lblTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(601.6251F, 92.00001F);
            lblTotal.Name = "lblTotal";
            lblTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTotal.SizeF = new System.Drawing.SizeF(176.9867F, 23.00001F);
            lblTotal.StylePriority.UseFont = false;
            lblTotal.StylePriority.UseTextAlignment = false;
            lblTotal.Text = "0,00";
            lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblIskTotal
            // 
            lblIskTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblIskTotal.LocationFloat = new DevExpress.Utils.PointFloat(601.6251F, 68.99999F);
            lblIskTotal.Name = "lblIskTotal";
            lblIskTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblIskTotal.SizeF = new System.Drawing.SizeF(176.9867F, 23.00001F);
            lblIskTotal.StylePriority.UseFont = false;
            lblIskTotal.StylePriority.UseTextAlignment = false;
            lblIskTotal.Text = "0,00";
            lblIskTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblKdvTotal
            // 
            lblKdvTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblKdvTotal.LocationFloat = new DevExpress.Utils.PointFloat(601.6251F, 45.99997F);
            lblKdvTotal.Name = "lblKdvTotal";
            lblKdvTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblKdvTotal.SizeF = new System.Drawing.SizeF(176.9867F, 23F);
            lblKdvTotal.StylePriority.UseFont = false;
            lblKdvTotal.StylePriority.UseTextAlignment = false;
            lblKdvTotal.Text = "0,00";
            lblKdvTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSubTotal
            // 
            lblSubTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(601.6251F, 23.00002F);
            lblSubTotal.Name = "lblSubTotal";
            lblSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSubTotal.SizeF = new System.Drawing.SizeF(176.9867F, 23.00001F);
            lblSubTotal.StylePriority.UseFont = false;
            lblSubTotal.StylePriority.UseTextAlignment = false;
            lblSubTotal.Text = "0,00";
            lblSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblOldBalance
            // 
            lblOldBalance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblOldBalance.LocationFloat = new DevExpress.Utils.PointFloat(601.6251F, 115F);
            lblOldBalance.Name = "lblOldBalance";
            lblOldBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblOldBalance.SizeF = new System.Drawing.SizeF(176.9867F, 23.00001F);
            lblOldBalance.StylePriority.UseFont = false;
            lblOldBalance.StylePriority.UseTextAlignment = false;
            lblOldBalance.Text = "0,00";
            lblOldBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblRecordCount
            // 
            lblRecordCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 201.7917F);
            lblRecordCount.Name = "lblRecordCount";
            lblRecordCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblRecordCount.SizeF = new System.Drawing.SizeF(334.2784F, 23F);
            lblRecordCount.Text = "Kayıt Sayısı";
            // 
            // lblNewBalance
            // 
            lblNewBalance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            lblNewBalance.LocationFloat = new DevExpress.Utils.PointFloat(601.6251F, 138F);
            lblNewBalance.Name = "lblNewBalance";
            lblNewBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblNewBalance.SizeF = new System.Drawing.SizeF(176.9849F, 23F);
            lblNewBalance.StylePriority.UseFont = false;
            lblNewBalance.StylePriority.UseTextAlignment = false;
            lblNewBalance.Text = "0,00";
            lblNewBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblBankInformations
            // 
            lblBankInformations.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.5F);
            lblBankInformations.Multiline = true;
            lblBankInformations.Name = "lblBankInformations";
            lblBankInformations.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblBankInformations.SizeF = new System.Drawing.SizeF(334.2785F, 81.49992F);
            lblBankInformations.Text = "Banka Bilgileri";
            // 
            // lblDescription
            // 
            lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.99997F);
            lblDescription.Multiline = true;
            lblDescription.Name = "lblDescription";
            lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDescription.SizeF = new System.Drawing.SizeF(334.2784F, 56.50009F);
            lblDescription.Text = "Açıklama\r\n";
            // 
            // XtraReportDefaultPrint
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { virtualServerModeSource1, virtualServerModeSource2 });
            DataMember = "CommerceDetailList";
            DataSource = dataSetReportTables1;
            Margins = new System.Drawing.Printing.Margins(31, 0, 247, 224);
            PageHeight = 1169;
            PageWidth = 826;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "20.2";
            BeforePrint += XtraReportDefaultBill_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataSetReportTables1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)virtualServerModeSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)virtualServerModeSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

    }
}
