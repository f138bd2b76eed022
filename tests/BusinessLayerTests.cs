/*
 * Integration tests for BusinessLayer's invoice numbering, its rollback of a sale whose e-invoice
 * cannot be sent, repository loading of customers and groups, and the background upload of unsent
 * rows. xUnit creates a new instance for each test, so the constructor runs before every test. It
 * sets the thread culture to Turkish, points Security at the database server, fills the shared
 * CompanyInformation record and leaves the e-transformation provider set to EdmWsdl. Each instance
 * draws its own company ID, which keeps the series numbers and row counts each test checks
 * separate from rows written by other tests. The helpers build customers and sales for that
 * company, and SavedCustomer also writes the customer to the database first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using BusinessLayer;
using DataAccess.GetBusinessManager;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// BusinessLayer's own rules against the SQL Server stand-in with the schema; no remote
    /// service is reached (the e-invoice address points at a closed local port).
    /// </summary>
    public class BusinessLayerTests
    {
        /// <summary>
        /// A single generator shared by all instances, so every test draws from one sequence. The
        /// tests run one at a time, so it is never called concurrently.
        /// </summary>
        static readonly Random random = new Random();
        /// <summary>
        /// Drawn from 100000 to 899999. Every customer, sale and group a test creates carries this
        /// ID, and the checks on series numbers and row counts assume no other test used it.
        /// </summary>
        readonly int companyID = random.Next(100000, 900000);
        const int userID = 1, branchID = 1;

        public BusinessLayerTests()
        {
            // Set on the test thread only, so formatting and parsing in code called directly from
            // the test follow Turkish rules.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // ERP_SQLSERVER overrides the server; otherwise a local instance on port 14330 is
            // used.
            Security.ServerName = Environment.GetEnvironmentVariable("ERP_SQLSERVER") ?? "127.0.0.1,14330";
            Security.DbName = "IxnoVio";
            Security.ServerUserID = "sa";
            Security.ServerPassword = "IxnoVio";
            Security.KeyHashAlgorithm();
            CompanyInformation.CreateCompanyInformation();
            CompanyInformation.CompanyInfo.CompanyID = companyID;
            CompanyInformation.CompanyInfo.Customer = true;
            // These two prefixes are the TST and EFT series that the numbering tests expect.
            CompanyInformation.CompanyInfo.EArchiveSerialNumber = "TST";
            CompanyInformation.CompanyInfo.EInvoiceSerialNumber = "EFT";
            CompanyInformation.CompanyInfo.TaxNumber = "1234567890";
            CompanyInformation.CompanyInfo.CompanyInfoName = "Test A.Ş.";
            CompanyInformation.CompanyInfo.GibTag = "urn:mail:test@test";
            CompanyInformation.CompanyInfo.UserName = CompanyInformation.CompanyInfo.Password = "test";
            // Nothing listens on port 9; switching the provider type away and back makes the next
            // provider read this address.
            ServiceSettings.EdmUrl = "http://127.0.0.1:9/EFaturaEDM.svc";
            TransformationManagerHelper.TransformationType = BusinessLayer.EFatura.TransformationType.GIB;
            Assert.NotNull(TransformationManager.Instance);
            TransformationManagerHelper.TransformationType = BusinessLayer.EFatura.TransformationType.EdmWsdl;
        }

        /// <summary>
        /// Builds an unsaved customer of this instance's company with a single address. taxNumber
        /// goes on that address, and a non-empty gibTag makes the numbering test pick the e-invoice
        /// series.
        /// </summary>
        ECustomer NewCustomer(string taxNumber, string gibTag = "")
        {
            return new ECustomer
            {
                CustomerName = "Ali",
                SurName = "Veli",
                GibTag = gibTag,
                CurrencyID = 7,
                UserID = userID,
                BranchID = branchID,
                CompanyID = companyID,
                ListAddress = new List<EAddress> { new EAddress { Address = "Merkez", Email = "ali@test", Gsm = "5550000000", TaxNumber = taxNumber, TaxOffice = "Merkez", UserID = userID, BranchID = branchID, CompanyID = companyID } }
            };
        }

        /// <summary>
        /// Writes the customer through DCustomer and copies the new CustomerID back. It then sets
        /// IsAddedServer before passing the customer to ECustomer.SetCustomer; the SetOtoProcess
        /// test shows that this flag decides what gets uploaded.
        /// </summary>
        ECustomer SavedCustomer(string taxNumber, string gibTag = "")
        {
            var customer = NewCustomer(taxNumber, gibTag);
            customer.CustomerID = DataAccess.SetBusinnessManager.DCustomer.SetCustomer(customer).CustomerID;
            customer.IsAddedServer = true;
            ECustomer.SetCustomer(customer);
            return customer;
        }

        /// <summary>
        /// One line of 2 at 50 with 20% KDV gives a subtotal of 100, tax of 20 and a total of 120,
        /// and the header repeats those figures. An empty documentNo leaves the number for
        /// ETransformationMaxInvoiceNumber to fill, and isETransformation makes SetCommerce try to
        /// send the invoice.
        /// </summary>
        ECommerce NewCommerce(ECustomer customer, string documentNo, bool isETransformation)
        {
            var detail = new ECommerceDetail { InventoryName = "Elma", Amount = 2, Coefficient = 1, UnitPrice = 50, KDV = 20, KDVKind = true, UnitID = 1, SubTotal = 100, KDVTotal = 20, Total = 120, CurrencyTypeEntityID = 7, CurrencyValue = 1, IsActive = true, UserID = userID, BranchID = branchID, CompanyID = companyID };
            return new ECommerce
            {
                CompanyID = companyID, UserID = userID, BranchID = branchID, CustomerID = customer.CustomerID, CommerceCustomer = customer, TransactionEntityID = 30, CurrencyID = 7,
                TransactionDate = DateTime.Today, TransactionTime = DateTime.Now, SubTotal = 100, KDVTotal = 20, Total = 120, IsETransformation = isETransformation,
                ListCommerceDetail = new List<ECommerceDetail> { detail },
                CommerceDocument = new ECommerceDocument { CompanyID = companyID, UserID = userID, BranchID = branchID, DocumentEntityID = (int)EnumEntity.EAr6, Seri = "TST", DocumentNo = documentNo, DocumentDate = DateTime.Today, DocumentTime = "10:00" }
            };
        }

        static DataTable Query(string sql, int id)
        {
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                conn.DataCommand.Parameters.Add("@ID", SqlDbType.Int).Value = id;
                return conn.GetDataTable(sql);
            }
        }

        [Fact]
        public void InvoiceNumber_StartsAtOneAndFollowsTheLastDocumentOfTheSeries()
        {
            var customer = SavedCustomer("1111111111");
            var commerce = NewCommerce(customer, "", false);
            // This company has no document yet, so the number is the prefix, then the current
            // year, then a nine-digit counter set to 1.
            BussinessManager.ETransformationMaxInvoiceNumber(commerce);
            Assert.Equal("TST" + DateTime.Now.Year + "000000001", commerce.CommerceDocument.DocumentNo);
            Assert.Equal((int)EnumEntity.EAr6, commerce.CommerceDocument.DocumentEntityID);

            // Once a sale numbered ...041 is saved as the series' last document, the next number
            // is ...042.
            Assert.True(BussinessManager.SetCommerce(NewCommerce(customer, "TST2026000000041", false)).CommerceID > 0);
            BussinessManager.ETransformationMaxInvoiceNumber(commerce);
            Assert.Equal("TST2026000000042", commerce.CommerceDocument.DocumentNo);
            Assert.Equal("TST", commerce.CommerceDocument.Seri);

            // A customer with a GIB tag moves the sale to the EFT series and the EFatura document
            // entity, and that series again starts at 1.
            var eInvoiceCustomer = SavedCustomer("2222222222", "urn:mail:ali@test");
            var eInvoice = NewCommerce(eInvoiceCustomer, "", false);
            BussinessManager.ETransformationMaxInvoiceNumber(eInvoice);
            Assert.Equal("EFT" + DateTime.Now.Year + "000000001", eInvoice.CommerceDocument.DocumentNo);
            Assert.Equal((int)EnumEntity.EFatura, eInvoice.CommerceDocument.DocumentEntityID);
        }

        [Fact]
        public void SetCommerce_DeletesTheSaleWhenTheEInvoiceCannotBeSent()
        {
            // A three-digit tax number makes SetCommerce return the missing tax number error. The
            // sale still gets an ID but is then marked deleted.
            var noTaxNumber = SavedCustomer("123");
            var result = BussinessManager.SetCommerce(NewCommerce(noTaxNumber, "TST2026000000050", true));
            Assert.True(result.CommerceID > 0);
            Assert.Equal("Müşteri VKN bilgisi bulunamadı.", result.ErrorMessage);
            Assert.True(Query("select IsDeleted from Commerce where CommerceID=@ID", result.CommerceID).Rows[0][0].ToBoolean());

            // The provider cannot be reached: the send fails and the sale is rolled back too.
            var customer = SavedCustomer("3333333333");
            result = BussinessManager.SetCommerce(NewCommerce(customer, "TST2026000000051", true));
            Assert.StartsWith("Fatura Gönderilemedi", result.ErrorMessage);
            Assert.True(Query("select IsDeleted from Commerce where CommerceID=@ID", result.CommerceID).Rows[0][0].ToBoolean());
            Assert.True(Query("select IsDeleted from CommerceDocument where CommerceID=@ID", result.CommerceID).Rows[0][0].ToBoolean());

            // Deleted documents do not count, so the series still starts at one.
            var commerce = NewCommerce(customer, "", false);
            BussinessManager.ETransformationMaxInvoiceNumber(commerce);
            Assert.Equal("TST" + DateTime.Now.Year + "000000001", commerce.CommerceDocument.DocumentNo);
        }

        [Fact]
        public void Repository_LoadsTheCompanysCustomersWithTheirAddressesAndGroups()
        {
            var customer = SavedCustomer("4444444444");
            var deleted = NewCustomer("5555555555");
            deleted.IsDeleted = true;
            // Saved directly through DCustomer with IsDeleted set, so only the repository load
            // could bring it into memory, and the test checks that the load does not.
            int deletedID = DataAccess.SetBusinnessManager.DCustomer.SetCustomer(deleted).CustomerID;
            int groupID = DataAccess.SetBusinnessManager.DCustomerGroup.SetCustomerGroups(new ECustomerGroup { Name = "Bayiler", UserID = userID, BranchID = branchID, CompanyID = companyID });

            // Each load is filtered by this instance's company ID; the group load also passes the
            // user and branch.
            Repository.LoadAddress(new EAddress { CompanyID = companyID });
            Repository.LoadCustomer(new ECustomer { CompanyID = companyID });
            Repository.LoadCustomerGroup(new ECustomerGroup { CompanyID = companyID, UserID = userID, BranchID = branchID });

            var loaded = ECustomer.GetCustomer(customer.CustomerID);
            Assert.Equal("Ali", loaded.CustomerName);
            // A customer read back from the database counts as already on the server.
            Assert.True(loaded.IsAddedServer);
            Assert.Equal("4444444444", Assert.Single(loaded.ListAddress).TaxNumber);
            Assert.Null(ECustomer.GetCustomer(deletedID));
            var group = ECustomerGroup.GetCustomerGroup().Single(g => g.CustomerGroupID == groupID);
            Assert.Equal("Bayiler", group.Name);
            Assert.True(group.IsAddedServer);
        }

        [Fact]
        public void SetOtoProcess_SendsOnlyRowsNotYetOnTheServer()
        {
            // Only the rows flagged false should reach the database; alreadySent stays in memory
            // only.
            var group = new ECustomerGroup { Name = "Yeni Grup", UserID = userID, BranchID = branchID, CompanyID = companyID, IsAddedServer = false };
            var alreadySent = new ECustomerGroup { Name = "Gönderilmiş", UserID = userID, BranchID = branchID, CompanyID = companyID, IsAddedServer = true };
            var customer = NewCustomer("6666666666");
            customer.IsAddedServer = false;
            ECustomerGroup.SetCustomerGroup(group);
            ECustomerGroup.SetCustomerGroup(alreadySent);
            ECustomer.SetCustomer(customer);

            // The loop below polls every 250 ms, for at most 60 rounds (15 seconds), until both
            // objects are flagged. The finally block stops the background process even if waiting
            // times out or throws.
            SetOtoProcess.StartSetOtoProcess();
            try
            {
                for (int i = 0; i < 60 && !(group.IsAddedServer && customer.IsAddedServer); i++)
                    Thread.Sleep(250);
            }
            finally
            {
                SetOtoProcess.StopSetOtoProcess();
            }

            Assert.True(group.IsAddedServer);
            Assert.True(group.CustomerGroupID > 0);
            Assert.True(customer.IsAddedServer);
            Assert.True(customer.CustomerID > 0);
            // The new customer ID is also copied onto the customer's address.
            Assert.Equal(customer.CustomerID, customer.ListAddress[0].CustomerID);
            var names = DCustomerGroup.GetCustomerGroup(new ECustomerGroup { CompanyID = companyID }).Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).ToList();
            Assert.Contains("Yeni Grup", names);
            Assert.DoesNotContain("Gönderilmiş", names);
            // Exactly one row is expected because no other test uses this company ID.
            Assert.Equal(1, DCustomer.GetCustomer(new ECustomer { CompanyID = companyID }).Rows.Count);
        }
    }
}
