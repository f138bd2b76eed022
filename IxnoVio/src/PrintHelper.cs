/*
 * Prints or previews sales documents, labels, transfer slips, customer and employee statements,
 * and archived e-invoice PDFs. The constructor prepares the shared CommercePrint, and the instance
 * methods then hand it to DevExpress report classes whose layouts are loaded from files. The two
 * statement methods instead fill FastReport .frx layouts with DataTables built here, and both draw
 * the company header from GetFirmaBilgileri. HtmlToPdf turns HTML into an A4 PDF, saves it in an
 * archive folder under the e-invoice path, and opens it.
 */
namespace IxnoVio
{
    using BusinessLayer;
    using LanveRo;
    using Model;
    using System;
    using System.Data;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class PrintHelper
    {
        [DllImport("Winspool.drv")] private static extern bool SetDefaultPrinter(String printerName);

        /// <summary>
        /// Computed once, when the type is first used, and reused by every HtmlToPdf call
        /// afterward.
        /// </summary>
        private static string InvoicePath = LanveRo.Helper.GetEInvoicePath();

        public ECommercePrint CommercePrint { get; set; }

        /// <summary>
        /// Normalizes the document before any report reads it. When CommercePrint or its Commerce
        /// is null, nothing is changed, and Print later returns early on a null CommercePrint.
        /// </summary>
        public PrintHelper(ECommercePrint eCommercePrint)
        {
            this.CommercePrint = eCommercePrint;

            if (CommercePrint?.Commerce != null)
            {
                // Amounts are made positive before the VAT base is computed and the lines are
                // copied into a table, so negative quantities print as positive ones. Moving this
                // line after the next two would let the sign reach the totals and the printed
                // rows.
                CommercePrint.Commerce.ListCommerceDetail.ForEach(i => i.Amount = Math.Abs(i.Amount));
                CommercePrint.KDVMatrah = CommerceHelper.CalculateVatBase(CommercePrint.Commerce.ListCommerceDetail);
                CommercePrint.CommerceDetailDataTable = CommercePrint.Commerce.ListCommerceDetail.ListEntityToDataTable();
                // With no customer account record, the down payment prints as 0.
                CommercePrint.DownPayment = CommercePrint.Commerce.CommerceCustomerAccount == null ? 0 : CommercePrint.Commerce.CommerceCustomerAccount.DownPayment.ToDouble();
                if (CommercePrint.Commerce.CustomerID.HasValue)
                {
                    // Bank accounts are attached only when the document has a customer, filtered
                    // to that customer's accounts.
                    CommercePrint.ListBankAccount = EBankAccount.GetBankAccount().Where(u => u.CustomerID == CommercePrint.Commerce.CustomerID).ToList();
                }
            }
        }

        /// <summary>
        /// Picks a report class from the branch and user's PaperType setting, binds CommercePrint
        /// to it, and then either previews it or prints the configured number of copies. Any
        /// exception along the way ends up as a warning box and is not rethrown.
        /// </summary>
        public void Print()
        {
            try
            {
                if (CommercePrint == null) return;
                var defaultSettings = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
                if (defaultSettings == null)
                {
                    MyMessageBox.MyMboxWarning("Ayarlar Menüsünden Varsayılan Ayarlarınızı Yapın");
                    return;
                }
                var paperType = defaultSettings.PaperType;
                var printerName = defaultSettings.PrinterName;
                // This placeholder is replaced in every branch that does not return.
                DevExpress.XtraReports.UI.XtraReport report = new();

                #region Fiş ve Fatura Çıktısı
                // The exact 8 cm names must be tested before the first-letter fallbacks. "Fatura
                // Çıktısı(8 cm)" starts with F and would otherwise fall into the generic F branch.
                if (paperType == "Fiş Çıktısı(8 cm)")
                {
                    AllReports.XtraReportPrintVoucher xtraReports = new()
                    {
                        CommercePrint = CommercePrint
                    };
                    xtraReports.LoadLayout(LanveRo.Helper.GetReportPath(paperType, true));
                    report = xtraReports;
                }
                else if (paperType == "Fatura Çıktısı(8 cm)")
                {
                    AllReports.XtraReportPrintBill xtraReports = new()
                    {
                        CommercePrint = CommercePrint
                    };
                    xtraReports.LoadLayout(LanveRo.Helper.GetReportPath(paperType, true));
                    report = xtraReports;
                }
                #endregion
                #region Özve Yazıcılar 
                else if ((paperType.Substring(0, 1).ToUpper() == "F"))
                {
                    AllReports.XtraReportDefaultBill xtraReports = new()
                    {
                        CommercePrint = CommercePrint
                    };
                    report = xtraReports;
                    xtraReports.LoadLayout(LanveRo.Helper.GetReportPath(paperType, true));
                }
                else if ((paperType.Substring(0, 1).ToUpper() == "Ç"))
                {
                    AllReports.XtraReportDefaultPrint xtraReports = new()
                    {
                        CommercePrint = CommercePrint
                    };
                    if (paperType != string.Empty)
                        xtraReports.LoadLayout(LanveRo.Helper.GetReportPath(paperType, true));
                    report = xtraReports;
                }
                #endregion
                else
                {
                    MyMessageBox.MyMboxWarning("Lütfen ayarlar kısmından fatura tipini seçiniz");
                    return;
                }
                report.ShowPrintMarginsWarning = false;
                // The report goes to the printer named in the settings, not necessarily the system
                // default.
                report.PrinterName = printerName;
                if (CommercePrint.EnumPreviewOrPrint == EnumPreviewOrPrint.Preview)
                    report.ShowRibbonPreview();
                else
                {
                    // Prints once per configured copy; for example, 2 prints twice and 0 prints
                    // nothing. A null count throws on Value and is caught below.
                    for (int i = 1; i <= defaultSettings.PrintingDocumentNumber.Value; i++)
                    {
                        report.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.MyMboxWarning(ex.Message);
            }
        }

        /// <summary>
        /// Always prints directly with the fixed "E-Dönüşüm" layout and never shows a preview.
        /// </summary>
        public void PrintEInovice()
        {
            AllReports.XtraReportEInvoice xtraReports = new()
            {
                CommercePrint = CommercePrint
            };
            xtraReports.LoadLayout(LanveRo.Helper.GetReportPath("E-Dönüşüm", true));
            xtraReports.Print();
        }

        /// <summary>
        /// Copies each row of dt into the report's InventoryLabel table. Only the columns the label
        /// table defines are copied, matched by name, so extra columns in dt are ignored, and a
        /// missing one makes the indexer throw. An empty dt produces a report with no label rows.
        /// </summary>
        public void PrintLabel(EnumPreviewOrPrint enumPreviewOrPrint, string fileName, DataTable dt)
        {
            AllReports.XtraReportPrintLabel xtraReports = new();
            xtraReports.LoadLayout(LanveRo.Helper.GetLabelPath(fileName));
            foreach (DataRow dr in dt.Rows)
            {
                var label = xtraReports.dataSetReportTables1.InventoryLabel;
                var newRow = label.NewRow();
                for (int i = 0; i < label.Columns.Count; i++)
                {
                    string columnName = label.Columns[i].ColumnName;
                    newRow[columnName] = dr[columnName];
                }
                xtraReports.dataSetReportTables1.InventoryLabel.Rows.Add(newRow);
            }
            xtraReports.ShowPrintMarginsWarning = false;
            xtraReports.ShowPreviewMarginLines = false;
            if (enumPreviewOrPrint == EnumPreviewOrPrint.Preview)
                xtraReports.ShowPreview();
            else xtraReports.Print();
        }

        /// <summary>
        /// Always opens a ribbon preview rather than printing.
        /// </summary>
        public void PrintCustomerColection()
        {
            AllReports.XtraReportCustomerCollection xtraReports = new()
            {
                CommercePrint = CommercePrint
            };
            xtraReports.LoadLayout(LanveRo.Helper.GetReportPath("XtraReportCustomerCollection", false));
            xtraReports.ShowRibbonPreview();
        }

        /// <summary>
        /// The transfer slip shows CommercePrint's lines and branches, so CommercePrint must not be
        /// null.
        /// </summary>
        public void PrintInventoryTransfer()
        {
            AllReports.XtraReportInventoryTransfer xtraReports = new()
            {
                CommercePrint = CommercePrint
            };
            xtraReports.LoadLayout(LanveRo.Helper.GetReportPath("XtraReportInventoryTransfer", false));
            xtraReports.ShowPrintMarginsWarning = false;
            // The slip is previewed or printed according to the mode carried by CommercePrint
            // itself.
            if (CommercePrint.EnumPreviewOrPrint == EnumPreviewOrPrint.Preview)
                xtraReports.ShowRibbonPreview();
            else xtraReports.Print();
        }

        /// <summary>
        /// Builds a one-row table of company details for the statement headers. Values are added by
        /// position, so their order must match the column order. Unvan and Fax are left blank, and
        /// Tel takes the company's GSM number.
        /// </summary>
        static DataTable GetFirmaBilgileri()
        {
            DataTable dt = new();
            dt.Columns.AddRange(new DataColumn[]
            {
                new("FirmaAdi"),
                new("Unvan"),
                new("EMail"),
                new("Tel"),
                new("Fax"),
                new("VergiDaire"),
                new("VergiNo"),
                new("Adres"),
            });
            dt.Rows.Add(
                BusinessLayer.CompanyInformation.CompanyInfo.CompanyInfoName,
                string.Empty,
                BusinessLayer.CompanyInformation.CompanyInfo.Email,
                BusinessLayer.CompanyInformation.CompanyInfo.Gsm,
                string.Empty,
                BusinessLayer.CompanyInformation.CompanyInfo.TaxOffice,
                BusinessLayer.CompanyInformation.CompanyInfo.TaxNumber,
                BusinessLayer.CompanyInformation.CompanyInfo.Address
                );

            return dt;
        }


        /// <summary>
        /// Builds five tables for a customer statement and binds them to CustomerExtra.frx in the
        /// startup folder. eCustomer must have at least one address, because the first one fills
        /// the header. Each statement line becomes one EkstreDetay row, and each line's sub-items
        /// become IslemDetay rows. totalDebt and totalReceivable fill the footer directly rather
        /// than being summed from the lines.
        /// </summary>
        public static void PrintPreviewCustomerExtract(ECustomer eCustomer, System.Collections.Generic.List<ECustomerExtra> eCustomerAccount, double totalDebt, double totalReceivable)
        {
            EAddress eAddress = eCustomer.ListAddress[0];
            var report = new FastReport.Report();
            report.Load(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "AllReports", "CustomerExtra.frx"));

            #region FIRMA BİLGİLERİ 
            var dtFirmaInfo = GetFirmaBilgileri();
            #endregion
            #region CARİ BİLGİLERİ
            DataTable dtCariInfo = new();
            dtCariInfo.Columns.AddRange(new DataColumn[]
            {
                new("BelgeTarihi"),
                new("BelgeSaati"),
                new("CariKodu"),
                new("CariAdi"),
                new("CariAdiSoyadi"),
                new("Adres"),
                new("VergiDaire"),
                new("VergiNo"),
                new("Tel"),
                new("Gsm"),
                new("Fax"),
            });
            // The document date and time are taken from the moment of printing.
            dtCariInfo.Rows.Add(
                DateTime.Now.ToString("dd.MM.yyyy"),
                DateTime.Now.ToString("hh:mm"),
                eCustomer.CustomerCode,
                eCustomer.CustomerName + " " + eCustomer.SurName,
                eCustomer.SurName,
                eAddress.Address,
                eAddress.TaxOffice,
                eAddress.TaxNumber,
                eAddress.Tel,
                eAddress.Gsm,
                eAddress.Fax
                );
            #endregion
            #region EKSTRE BİLGİLERİ
            DataTable dtEkstreInfo = new();
            dtEkstreInfo.Columns.AddRange(new DataColumn[]
            {
                new("IslemNo"),
                new("IslemTarihi"),
                new("IslemSaati"),
                new("BelgeNo"),
                new("IslemTipi"),
                new("VadeTarihi"),
                new("Aciklama"),
                new("Alacak"),
                new("Borc"),
                new("Bakiye"),
                new("BakiyeDurumu"),
            });
            #endregion
            #region EKSTRE DETAY INFO
            DataTable dtAltkalemDetayi = new();
            dtAltkalemDetayi.Columns.AddRange(new DataColumn[]
            {
                new("IslemNo"),
                new("UrunAdi"),
                new("Birim"),
                new("Katsayi"),
                new("Miktar"),
                new("KdvsizBirimFiyat"),
                new("KdvliBirimFiyat"),
                new("Kdv"),
                new("Isk1"),
                new("Isk2"),
                new("Isk3"),
                new("KdvsizTutar"),
                new("Tutar"),
                new("Detay"),
            });
            #endregion
            #region DIP COLUMN TOPLAM 
            DataTable dtToplamInfo = new();
            dtToplamInfo.Columns.AddRange(new DataColumn[]
            {
                new("BorcToplam"),
                new("AlacakToplam"),
                new("Bakiye"),
            });
            #endregion
            #region DATA
            foreach (ECustomerExtra item in eCustomerAccount)
            {
                // Labels the balance sign: 0 gives " --", a positive balance gives " (B)" and a
                // negative one gives " (A)". For example, a balance of 150 prints as the formatted
                // amount followed by " (B)".
                string islemDurum = item.Balance.ToDouble() == 0 ? " --" : item.Balance.ToDouble() > 0 ? " (B)" : " (A)";
                // IslemNo falls back to CustomerAccountID when the line has no CommerceID (0).
                dtEkstreInfo.Rows.Add(
                    item.CommerceID == 0 ? item.CustomerAccountID : item.CommerceID,
                    item.TransactionDate.ToDateTime().ToString("dd.MM.yyyy"),
                    DateTime.Now.ToString("hh:mm"),
                    item.DocumentNo,
                    item.TransactionName,
                    item.PromiseDate?.ToString("dd.MM.yyyy"),
                    item.Detail,
                    CommerceHelper.FormatC2(item.Receivable, eCustomer.CurrencyID, "2"),
                    CommerceHelper.FormatC2(item.Debt, eCustomer.CurrencyID, "2"),
                    CommerceHelper.FormatC2(item.Balance, eCustomer.CurrencyID, "2") + islemDurum,
                    item.UserName
                    );
                foreach (var detail in item.ListCustomerExtraDetails)
                {
                    // Detail rows carry detail.CommerceID in their own IslemNo column, which has
                    // the same name as the parent table's column.
                    dtAltkalemDetayi.Rows.Add(
                        detail.CommerceID,
                        detail.InventoryName,
                        detail.UnitName,
                        detail.Code,
                        detail.Amount,
                        CommerceHelper.FormatC2(detail.UnitPrice, eCustomer.CurrencyID, "2"),
                        CommerceHelper.FormatC2(detail.UnitPrice, eCustomer.CurrencyID, "2"),
                        detail.KDV,
                        detail.DiscountTotal,
                        0,
                        0,
                        CommerceHelper.FormatC2(detail.SubTotal, eCustomer.CurrencyID, "2"),
                        CommerceHelper.FormatC2(detail.Total, eCustomer.CurrencyID, "2"),
                        detail.Barcode
                        );
                }
            }
            // The footer balance is receivable minus debt; for example, 500 receivable and 200
            // debt give 300.
            dtToplamInfo.Rows.Add(
                CommerceHelper.FormatC2(totalDebt, eCustomer.CurrencyID, "2"),
                CommerceHelper.FormatC2(totalReceivable, eCustomer.CurrencyID, "2"),
                CommerceHelper.FormatC2(totalReceivable - totalDebt, eCustomer.CurrencyID, "2")
                );
            #endregion

            #region REGISTER DATASOURCES
            // These names must match the data source names used inside the .frx layout.
            report.RegisterData(dtFirmaInfo, "FirmaBilgileri");
            report.RegisterData(dtCariInfo, "CariBilgileri");
            report.RegisterData(dtEkstreInfo, "EkstreDetay");
            report.RegisterData(dtToplamInfo, "DipToplam");
            report.RegisterData(dtAltkalemDetayi, "IslemDetay");
            ((FastReport.Data.DataComponentBase)report.GetDataSource("CariBilgileri")).Enabled = true;
            ((FastReport.Data.DataComponentBase)report.GetDataSource("EkstreDetay")).Enabled = true;
            ((FastReport.Data.DataComponentBase)report.GetDataSource("DipToplam")).Enabled = true;
            // On every page, the bands named Data1 and Data2 are bound to the statement lines and
            // their details. Pages without those bands are skipped by the pattern match.
            for (int i = 0; i < report.Pages.Count; i++)
            {
                if (report.Pages[i].FindObject("Data1") is FastReport.DataBand _dt1)
                    _dt1.DataSource = report.GetDataSource("EkstreDetay");
                if (report.Pages[i].FindObject("Data2") is FastReport.DataBand _dt2)
                    _dt2.DataSource = report.GetDataSource("IslemDetay");
            }
            #endregion

            // If preparation fails, the method returns without showing anything.
            if (!report.Prepare()) return;
            report.ShowPrepared();
            report.Dispose();
        }

        /// <summary>
        /// Builds an employee statement from FastReport's EmployeeExtra.frx using the employee
        /// record, a table of salary movements and a table of attendance. dtSalary must have the
        /// columns TransactionDate, TransactionName, Receivable, Debt, Balance and Detail. dtScore
        /// must have Year, Month, NumberOfDaysWorked, MissingDays and ColumnValue.
        /// </summary>
        public void PrintEmployeeExtra(EEmployee employee, DataTable dtSalary, DataTable dtScore)
        {
            var report = new FastReport.Report();
            var sumReceviable = dtSalary.Compute("Sum(Receivable)", string.Empty).ToDouble();
            var sumDebt = dtSalary.Compute("Sum(Debt)", string.Empty).ToDouble();
            // For example, Debt totaling 1000 and Receivable totaling 400 give 600. With an
            // employee Balance of 900, the DevredenBakiye column then shows 300 and ListeBakiye
            // shows 600.
            var devredenBakiye = sumDebt - sumReceviable;
            report.Load(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "AllReports", "EmployeeExtra.frx"));

            #region FIRMA BİLGİLERİ 
            var dtFirmaInfo = GetFirmaBilgileri();
            #endregion
            #region PERSONEL BİLGİLERİ
            DataTable dtPersonelInfo = new();
            dtPersonelInfo.Columns.AddRange(new DataColumn[]
             {
                new("BelgeTarihi"),
                new("BelgeSaati"),
                new("PersonelKodu"),
                new("Personel"),
                new("Adres"),
                new("Telefon"),
                new("Bakiye"),
                new("DevredenBakiye"),
                new("ListeBakiye"),
             });

            dtPersonelInfo.Rows.Add(
                   DateTime.Now.ToString("dd.MM.yyyy"),
                   DateTime.Now.ToString("hh:mm"),
                   employee.Code,
                   employee.Name + " " + employee.SurName,
                   employee.Address,
                   employee.Phone,
                   employee.Balance.ToFormatMoney(),
                   (employee.Balance - devredenBakiye).ToFormatMoney(),
                   devredenBakiye.ToFormatMoney()
                   );
            #endregion

            #region HAREKET BİLGİLERİ
            DataTable dtHareketInfo = new();
            dtHareketInfo.Columns.AddRange(new DataColumn[]
            {
                new("IslemTarihi"),
                new("IslemTipi"),
                new("Alacak"),
                new("Borc"),
                new("Bakiye"),
                new("Aciklama"),
            });
            #endregion
            #region PUANTAJ BİLGİSİ
            DataTable dtPuantajInfo = new();
            dtPuantajInfo.Columns.AddRange(new DataColumn[]
             {
                new("Yil"),
                new("Ay"),
                new("CalistigiGun"),
                new("EksikGun"),
                new("Degerler"),
             });
            #endregion

            #region DATA
            foreach (DataRow dr in dtSalary.Rows)
            {
                dtHareketInfo.Rows.Add(
                    dr["TransactionDate"],
                    dr["TransactionName"],
                    dr["Receivable"].ToFormatMoney(),
                    dr["Debt"].ToFormatMoney(),
                    dr["Balance"].ToFormatMoney(),
                    dr["Detail"]
                    );
            }

            foreach (DataRow dr in dtScore.Rows)
            {
                // The month number is replaced by its name from EMonth. A number with no match
                // leaves the cell null.
                dtPuantajInfo.Rows.Add(
                    dr["Year"],
                    EMonth.GetMonths().FirstOrDefault(i => i.ID == dr["Month"].ToInt32())?.Name,
                    dr["NumberOfDaysWorked"],
                    dr["MissingDays"],
                    dr["ColumnValue"]
                    );
            }
            #endregion

            #region REGISTER DATASOURCES
            report.RegisterData(dtFirmaInfo, "FirmaBilgileri");
            report.RegisterData(dtPersonelInfo, "PersonelBilgileri");
            report.RegisterData(dtHareketInfo, "HareketBilgileri");
            report.RegisterData(dtPuantajInfo, "PuantajBilgileri");
            ((FastReport.Data.DataComponentBase)report.GetDataSource("PersonelBilgileri")).Enabled = true;
            ((FastReport.Data.DataComponentBase)report.GetDataSource("HareketBilgileri")).Enabled = true;
            ((FastReport.Data.DataComponentBase)report.GetDataSource("PuantajBilgileri")).Enabled = true;
            // On every page, the Data1 band shows the movements and the Data2 band shows the
            // attendance rows.
            for (int i = 0; i < report.Pages.Count; i++)
            {
                if (report.Pages[i].FindObject("Data1") is FastReport.DataBand _dt1)
                    _dt1.DataSource = report.GetDataSource("HareketBilgileri");
                if (report.Pages[i].FindObject("Data2") is FastReport.DataBand _dt2)
                    _dt2.DataSource = report.GetDataSource("PuantajBilgileri");
            }
            #endregion

            if (!report.Prepare()) return;
            report.ShowPrepared();
            report.Dispose();
        }

        /// <summary>
        /// Writes the given HTML as a PDF in the e-archive folder and opens it.
        /// </summary>
        public static void PrintGibInvoice(string html, string fileName)
        {
            HtmlToPdf(html, fileName);
        }

        static void HtmlToPdf(string html, string fileName)
        {
            // The extension is appended before colons are stripped, so it survives the cleanup.
            // Colons are removed because Windows file names cannot contain them.
            fileName += ".pdf";
            var pdf = OpenHtmlToPdf.Pdf
                .From(html)
                .OfSize(OpenHtmlToPdf.PaperSize.A4)
                .WithTitle("CONTOSO SOFTWARE")
                .WithoutOutline()
                .Content();
            if (pdf != null)
            {
                fileName = fileName.Replace(@":", string.Empty).Trim();

                // The E-ARŞİV subfolder under InvoicePath is created on first use.
                if (!LanveRo.Helper.IsDirectoryExists(InvoicePath,"E-ARŞİV")) LanveRo.Helper.CreateDirectory(InvoicePath, @"E-ARŞİV");
                string archivePath = System.IO.Path.Combine(InvoicePath, "E-ARŞİV");

                // A file with the same name is overwritten. The saved PDF is then opened through
                // the operating system's handler for that path.
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(archivePath, fileName), pdf);
                System.Diagnostics.Process.Start(System.IO.Path.Combine(archivePath, fileName));
            }
        }
    }
}
