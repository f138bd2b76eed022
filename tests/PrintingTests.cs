/*
 * Runs each PrintHelper job on the same sample sale, customer and company, then checks the text it
 * produces. Print jobs go through Spooled: it points the report library at a fresh spool folder
 * through an environment variable and reads the PDFs back with pdftotext. Preview jobs go through
 * Previewed: it pulls the item texts out of the open preview window by reflection and closes it.
 * PrintSale stores a defaults row for branch 1 and user 1, the ids the constructor sets, so the
 * paper type it names decides the layout. Statement tests call InstallTemplates before previewing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each printing job of PrintHelper as the program starts it after a save. With no printer the DevExpress stand-in
    /// spools a PDF (read back with pdftotext); previews are read from the open preview window and closed.
    /// </summary>
    public class PrintingTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temp folder, which Dispose removes after the test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "printing-" + Guid.NewGuid().ToString("N"));

        public PrintingTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // The company info is static. The receipts, invoices and statements print its name and
            // tax number, which several tests look for.
            BusinessLayer.CompanyInformation.CompanyInfo = new ECompanyInfo { CompanyInfoName = "Deneme Gıda Ltd.", TaxOffice = "Kadıköy", TaxNumber = "1112223334", Address = "Moda Cad. 5", Gsm = "2165550000" };
            UserInfo.BranchID = 1;
            UserInfo.UserID = 1;
        }

        public void Dispose()
        {
            // The folder exists only for tests that export into it, hence the check before the
            // recursive delete.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>
        /// The statements read their templates from AllReports beside the running program, here the test host; the
        /// tests put the shipped ones there, as the program's build does beside the program.
        /// </summary>
        internal static void InstallTemplates()
        {
            // Application.StartupPath is the test host's folder, which need not be the test
            // assembly's folder.
            string target = Path.Combine(Application.StartupPath, "AllReports");
            // If the folder is already there it is left as is, so the copy runs once per host
            // folder and later changes to the shipped templates are not copied over.
            if (Directory.Exists(target)) return;
            Directory.CreateDirectory(target);
            // The source is the AllReports folder beside the test assembly's own file. CodeBase is
            // a URI, so it goes through Uri to get a local path. Only .frx files are copied.
            foreach (var frx in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(new Uri(typeof(PrintingTests).Assembly.CodeBase).LocalPath), "AllReports"), "*.frx"))
                File.Copy(frx, Path.Combine(target, Path.GetFileName(frx)));
        }

        /// <summary>
        /// Customer 7's single address supplies the street and tax number that the invoice and
        /// e-invoice copy print.
        /// </summary>
        static ECustomer Customer() => new ECustomer
        {
            CustomerID = 7, CustomerCode = "C-7", CustomerName = "Ayşe", SurName = "Yılmaz", CurrencyID = 7,
            ListAddress = new List<EAddress> { new EAddress { Address = "Bağdat Cad. 12", Tel = "2163334455", TaxOffice = "Erenköy", TaxNumber = "9876543210" } }
        };

        /// <summary>
        /// The totals fit together: SubTotal 125 plus KDVTotal 25 gives Total 150, and the line
        /// totals 100 and 50 add up to 150. The receipt and invoice tests look for this amount as
        /// figures and as words.
        /// </summary>
        static ECommerce Sale() => new ECommerce
        {
            CommerceID = 1, CustomerID = 7, TransactionDate = DateTime.Today, SubTotal = 125, KDVTotal = 25, Total = 150, Description = "Peşin satış",
            CommerceDocument = new ECommerceDocument { DocumentNo = "FIS-0042" },
            ListCommerceDetail = new List<ECommerceDetail>
            {
                new ECommerceDetail { Barcode = "8690001", InventoryName = "Beyaz Peynir", Amount = 2, UnitPrice = 50, KDV = 20, KDVTotal = 16.5, Total = 100 },
                new ECommerceDetail { Barcode = "8690002", InventoryName = "Zeytin", Amount = -1, UnitPrice = 50, KDV = 20, KDVTotal = 8.5, Total = 50 },
            }
        };

        /// <summary>The sale as FrmSalesAndBuy hands it over after a save, printed on the paper type of the defaults.</summary>
        string PrintSale(string paperType)
        {
            // Each call replaces the row for branch 1 and user 1, so the paper type of the current
            // test is the one used.
            EDefaultSettings.SetDefaultSettings(new EDefaultSettings { BranchID = 1, UserID = 1, PaperType = paperType, PrinterName = "", PrintingDocumentNumber = 1 });
            var print = new ECommercePrint { Commerce = Sale(), Customer = Customer(), EnumPreviewOrPrint = EnumPreviewOrPrint.Print, OldBalance = 100, NewBalance = 250 };
            return Spooled(() => new PrintHelper(print).Print());
        }

        /// <summary>Runs a print job with a spool of its own; gives the text printed.</summary>
        internal static string Spooled(Action job)
        {
            // A new folder name each call keeps one job's PDFs apart from another's. The variable
            // is not cleared afterwards.
            string spool = Path.Combine(Path.GetTempPath(), "spool-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("DEVEXPRESS_STANDIN_SPOOL", spool);
            job();
            // If no folder was made, nothing was printed and the result is empty, so the content
            // asserts fail instead of an exception.
            if (!Directory.Exists(spool)) return "";
            // The files are sorted by name so pages join in a fixed order. pdftotext ends each
            // page with a form feed, which the label test counts.
            string text = string.Concat(Directory.GetFiles(spool, "*.pdf").OrderBy(f => f).Select(PdfText));
            Directory.Delete(spool, true);
            return text;
        }

        /// <summary>AYARLAR › FATURA TASARIMI: the button's layout is opened in the designer, the control hidden in its property grid and the layout saved.</summary>
        internal static void DesignWithout(string button, string control)
        {
            // These local helpers flatten a control tree and a node tree, putting each parent
            // before its children.
            IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));
            IEnumerable<TreeNode> Nodes(TreeNodeCollection c) => c.Cast<TreeNode>().SelectMany(n => Nodes(n.Nodes).Prepend(n));
            using (var form = new FrmReportProccess())
            {
                form.Show();
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
                // The designer opened by the button is taken as the last open form of that type
                // name.
                var designer = Application.OpenForms.Cast<Form>().Last(u => u.GetType().Name == "ReportDesignerForm");
                var tree = All(designer).OfType<TreeView>().First();
                // Selecting the node makes the property grid show that control. Its Visible
                // property is then set through the type descriptor, as an edit in the grid would
                // do.
                tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Text == control);
                var grid = All(designer).OfType<PropertyGrid>().First();
                TypeDescriptor.GetProperties(grid.SelectedObject)["Visible"].SetValue(grid.SelectedObject, false);
                // The toolbar item whose text is Kaydet is found and its click is handed to
                // DbFixture.Answer to run.
                DbFixture.Answer(designer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().First(i => i.Text == "Kaydet").PerformClick);
                designer.Close();
            }
        }

        static string PdfText(string pdf)
        {
            // -layout keeps the columns of a row on one line, so regexes like the Zeytin one can
            // match. The trailing "-" sends the text to standard output, which is redirected here.
            using (var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit, so a large output cannot
                // fill the pipe and hold up the child process.
                var text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        /// <summary>Runs a job that opens a report preview (modal or not); returns the text of its pages and closes it.</summary>
        internal static string Previewed(Action job)
        {
            string text = null;
            void Take()
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "PreviewForm");
                // Take does nothing once text has been set or while no preview is open, so the
                // timer and the direct call never read twice.
                if (form == null || text != null) return;
                // The window's non-public Pages property and each page's public Items field are
                // read by reflection. Every item's Text field is joined with newlines.
                var pages = (IEnumerable)form.GetType().GetProperty("Pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                text = string.Join("\n", pages.Cast<object>().SelectMany(p => ((IEnumerable)p.GetType().GetField("Items").GetValue(p)).Cast<object>())
                    .Select(i => i.GetType().GetField("Text").GetValue(i)));
                form.Close();
            }
            // For a modal preview, job() blocks in the preview's message loop and a timer tick on
            // this thread reads and closes it. For a modeless one, job() returns with the form
            // open and the direct Take() after it reads it.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Take();
                timer.Start();
                job();
                Take();
            }
            // The result is null if no preview window ever opened.
            return text;
        }

        [Fact]
        public void SaleReceipt_8cm()
        {
            // This paper type picks the 8 cm receipt layout. OldBalance and NewBalance from
            // PrintSale give the new-balance line of 250,00.
            var text = PrintSale("Fiş Çıktısı(8 cm)");
            Assert.Contains("Deneme Gıda Ltd.", text);
            Assert.Contains("FIS-0042", text);
            Assert.Contains("Ayşe Yılmaz", text);
            Assert.Contains("Beyaz Peynir", text);
            // The returned line prints as a positive amount.
            Assert.Matches(@"Zeytin\s+1\s+50,00\s+50,00", text);
            Assert.Contains("150,00", text);
            Assert.Contains("Yeni Bakiye", text);
            Assert.Contains("250,00", text);
        }

        [Fact]
        public void Invoice_A4()
        {
            var text = PrintSale("Fatura");
            // The invoice takes the customer's address and tax number from the first entry of
            // ListAddress.
            Assert.Contains("FATURA", text);
            Assert.Contains("Bağdat Cad. 12", text);
            Assert.Contains("9876543210", text);
            Assert.Contains("Beyaz Peynir", text);
            // The VAT line shows the 20 rate with the sale's KDVTotal of 25, which is 16.5 plus
            // 8.5.
            Assert.Contains("% 20 KDV 25", text);
            // The total of 150 has no fraction, so the spelled amount has no Kr part.
            Assert.Contains("YALNIZ YüzElliTL", text);
        }

        [Fact]
        public void Invoice_SavedLayoutReplacesTheBuiltInOne()
        {
            // With true, GetReportPath gives the path where a saved layout for Fatura is looked
            // for. The file written there changes lblTitle's text and is deleted in finally even
            // if printing throws.
            string layout = Helper.GetReportPath("Fatura", true);
            File.WriteAllText(layout, "<XtraReportsLayout><Item Name=\"lblTitle\" Text=\"PROFORMA\" /></XtraReportsLayout>");
            string text;
            try { text = PrintSale("Fatura"); } finally { File.Delete(layout); }
            Assert.Contains("PROFORMA", text);
            // The built-in title must be gone entirely, which shows the saved layout replaced the
            // built-in one rather than adding to it.
            Assert.DoesNotContain("FATURA", text);
        }

        [Fact]
        public void Output_TheExistingDefaultPrint()
        {
            var text = PrintSale("Çıktı");
            Assert.Contains("Ayşe Yılmaz", text);
            Assert.Contains("Zeytin", text);
            Assert.Contains("150,00", text);
        }

        [Fact]
        public void DaySafe_TheExistingDailySafeReport()
        {
            var dt = new DataTable();
            // Every column defaults to 0, so the one added row needs only the three non-zero
            // values set.
            foreach (var c in ("SaleTotalCash SaleTotalCreditCard SaleTotalGiveBack SaleTotalRunningAccount SaleTotalInstallment CollectionInstallment CollectionRunningAccount CollectionPos "
                + "PaymentCompanyIncome IncomingTrasferBranchMoney DepositMoney GelenEFT GelenHavale BuyingTotalCash BuyingTotalCreditCard BuyingTotalGiveBack BuyingTotalInstallment "
                + "BuyingTotalRunningAccount PaymentRunningAccount PaymentCrediCard PaymentInstallment PaymentCompanyExpense WithdrawMoney GidenEFT GidenHavale OutgoingTrasferBranchMoney").Split(' '))
                dt.Columns.Add(c, typeof(double)).DefaultValue = 0d;
            DataRow row = dt.Rows.Add();
            row["SaleTotalCash"] = 1000;
            row["SaleTotalGiveBack"] = 100;
            row["CollectionRunningAccount"] = 200;
            UserInfo.CompanyName = "Deneme Gıda Ltd.";
            Directory.CreateDirectory(dir);
            string pdf = Path.Combine(dir, "kasa.pdf");
            // The report is exported straight to a PDF in the per-test folder instead of printed,
            // and read with the same pdftotext helper.
            new IxnoVio.AllReports.XtraReportDaySafe { dt = dt, tarih = "14.03.2025" }.ExportToPdf(pdf);
            var text = PdfText(pdf);
            Assert.Contains("Deneme Gıda Ltd.", text);
            Assert.Contains("14.03.2025", text);
            // Cash in: 1000 - 100 + 200.
            Assert.Contains("1100,00", text);
        }

        [Fact]
        public void EInvoiceCopy_AfterAFastSale()
        {
            var commerce = Sale();
            // With the e-transformation flag and a document number, PrintEInovice prints a copy
            // that carries both the customer's and the company's tax numbers.
            commerce.IsETransformation = true;
            commerce.CommerceDocument.DocumentNo = "GIB2025000000123";
            var print = new ECommercePrint { Commerce = commerce, Customer = Customer(), EnumPreviewOrPrint = EnumPreviewOrPrint.Print, OldBalance = 0, NewBalance = 0 };
            var text = Spooled(() => new PrintHelper(print).PrintEInovice());
            Assert.Contains("E-FATURA BİLGİ FİŞİ", text);
            Assert.Contains("GIB2025000000123", text);
            Assert.Contains("9876543210", text);
            Assert.Contains("1112223334", text);
            Assert.Contains("Zeytin", text);
        }

        [Fact]
        public void LabelSheet_OneLabelAPage()
        {
            var dt = new DataTable();
            foreach (var c in new[] { "Barcode", "InventoryCode", "ProductName", "UnitName", "Mark", "Price", "UserName", "Discount", "DiscountedPrice" }) dt.Columns.Add(c);
            dt.Rows.Add("8690001", "P1", "Beyaz Peynir", "Kg", "Sütaş", "120,00", "admin", "0", "120,00");
            dt.Rows.Add("8690002", "Z1", "Zeytin", "Kg", "Marmarabirlik", "90,50", "admin", "0", "90,50");
            // Each of the two rows prints one label page, so the text has two form feeds.
            var text = Spooled(() => new PrintHelper(new ECommercePrint()).PrintLabel(EnumPreviewOrPrint.Print, "Raf Etiketi", dt));
            Assert.Equal(2, text.Count(c => c == '\f'));
            Assert.Contains("Beyaz Peynir", text);
            Assert.Contains("120,00 TL", text);
            // The mark and the unit print together on one line, and the price is followed by TL.
            Assert.Contains("Marmarabirlik Kg", text);
            Assert.Contains("8690002", text);
        }

        [Fact]
        public void CustomerCollectionReceipt()
        {
            var print = new ECommercePrint { EnumPreviewOrPrint = EnumPreviewOrPrint.Print, Customer = Customer(), Description = "Mart taksiti", NewBalance = 400, OldBalance = 650, Total = 250, TransDate = new DateTime(2025, 3, 14), TransName = "Taksit Tahsilatı" };
            // The collection receipt opens a preview instead of printing, so it goes through
            // Previewed.
            var text = Previewed(() => new PrintHelper(print).PrintCustomerColection());
            Assert.Contains("TAHSİLAT MAKBUZU", text);
            Assert.Contains("Tarih: 14.03.2025", text);
            Assert.Contains("C-7 Ayşe Yılmaz", text);
            Assert.Contains("Taksit Tahsilatı", text);
            Assert.Contains("250,00", text);
            // The 250 collected is spelled out, and the old balance of 650 also prints.
            Assert.Contains("YALNIZ İkiYüzElliTL", text);
            Assert.Contains("650,00", text);
            Assert.Contains("Mart taksiti", text);
        }

        [Fact]
        public void StockTransfer()
        {
            var commerce = Sale();
            // A transfer has no customer. The transaction entity is set to InventoryTransfer.
            commerce.CustomerID = null;
            commerce.TransactionEntityID = EnumCommerceTransactions.InventoryTransfer.ToInt32();
            var print = new ECommercePrint { Commerce = commerce, Customer = null, EnumPreviewOrPrint = EnumPreviewOrPrint.Print };
            var helper = new PrintHelper(print);
            // The branch names are set after the helper is built and still print, so the helper
            // reads them from the print object when it prints.
            print.SendBranch = "Merkez";
            print.ReceivableBranch = "Kadıköy Şube";
            var text = Spooled(helper.PrintInventoryTransfer);
            Assert.Contains("STOK TRANSFER FİŞİ", text);
            Assert.Contains("Gönderen Şube: Merkez", text);
            Assert.Contains("Alan Şube: Kadıköy Şube", text);
            Assert.Matches(@"8690001\s+Beyaz Peynir\s+2", text);
            // The count is the number of detail lines in the sale: two.
            Assert.Contains("Kalem Sayısı: 2", text);
        }

        [Fact]
        public void EmployeeStatement()
        {
            var salary = new DataTable();
            foreach (var c in new[] { "TransactionDate", "TransactionName", "Detail" }) salary.Columns.Add(c);
            foreach (var c in new[] { "Receivable", "Debt", "Balance" }) salary.Columns.Add(c, typeof(double));
            // The running balance is 30000 after the accrual and 25000 after the 5000 advance, the
            // same as the employee's Balance.
            salary.Rows.Add("01.03.2025", "Maaş Tahakkuku", "Mart", 0, 30000, 30000);
            salary.Rows.Add("05.03.2025", "Avans", "Nakit", 5000, 0, 25000);
            var score = new DataTable();
            foreach (var c in new[] { "Year", "Month", "NumberOfDaysWorked", "MissingDays", "ColumnValue" }) score.Columns.Add(c);
            score.Rows.Add(2025, 3, 26, 4, "R:4");
            var employee = new EEmployee { Code = "P-3", Name = "Mehmet", SurName = "Kaya", Address = "Üsküdar", Phone = "5321112233", Balance = 25000 };
            InstallTemplates();
            var text = Previewed(() => new PrintHelper(new ECommercePrint()).PrintEmployeeExtra(employee, salary, score));
            Assert.Contains("PERSONEL EKSTRESİ", text);
            Assert.Contains("P-3 - Mehmet Kaya", text);
            Assert.Contains("Maaş Tahakkuku", text);
            // Under tr-TR, 30000 prints with a dot group separator and comma decimals.
            Assert.Contains("30.000,00", text);
            Assert.Contains("Mart", text);
            Assert.Contains("26", text);
            Assert.Contains("Deneme Gıda Ltd.", text);
        }

        [Fact]
        public void CustomerExtract()
        {
            // The first entry is a sale with one detail line and a balance of 120. The second is a
            // cash collection of 50 with an empty detail list, leaving 120 - 50 = 70.
            var entries = new List<ECustomerExtra>
            {
                new ECustomerExtra { CommerceID = 11, TransactionDate = new DateTime(2025, 3, 1), DocumentNo = "A-501", TransactionName = "Satış Faturası", Debt = 120, Balance = 120,
                    ListCustomerExtraDetails = new List<ECustomerExtraDetail> { new ECustomerExtraDetail { CommerceID = 11, InventoryName = "Beyaz Peynir", UnitName = "Kg", Amount = 1, UnitPrice = 120, Total = 120 } } },
                new ECustomerExtra { CustomerAccountID = 5, TransactionDate = new DateTime(2025, 3, 2), TransactionName = "Nakit Tahsilat", Receivable = 50, Balance = 70, ListCustomerExtraDetails = new List<ECustomerExtraDetail>() },
            };
            InstallTemplates();
            // The static statement call takes the customer, the entries and the totals 120 and 50.
            // It opens a preview, read through Previewed.
            var text = Previewed(() => PrintHelper.PrintPreviewCustomerExtract(Customer(), entries, 120, 50));
            Assert.Contains("CARİ HESAP EKSTRESİ", text);
            Assert.Contains("C-7 - Ayşe Yılmaz", text);
            Assert.Contains("A-501", text);
            Assert.Contains("Beyaz Peynir", text);
            Assert.Contains("Nakit Tahsilat", text);
            Assert.Contains("70,00", text);
        }
    }
}
