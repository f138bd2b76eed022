/*
 * Builds e-invoices from sales records, sends them through the Hizli web service client, and
 * reads, previews, accepts, rejects and cancels documents there, mapping results onto the
 * program's shared invoice types. Each service call runs inside an OperationContextScope on a
 * fresh client, so the credential headers apply to that call. CreateInovice assembles the full
 * invoice model and returns the provider's result; SendInvoice reshapes it and splits the
 * "profile~uuid" success message. GetInvoiceList turns the service's document list into INVOICE
 * records, which GetInvoice filters and converts to InvoiceResponse, and PreviewInvoice(request)
 * sends each match back to the single-document preview.
 */
using BusinessLayer.EFatura.Enum;
using BusinessLayer.EFatura.Response;
using BusinessLayer.EFaturaEDM;
using BusinessLayer.HizliService;
using LanveRo;
using Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel;
using static BusinessLayer.HizliServiceEfatura.HizliServiceEnum;
using static BusinessLayer.CompanyInformation;

namespace BusinessLayer
{
    /// <summary>
    /// Adapter for the Hizli web service. Each call opens its own client and sends the account name
    /// and password as HTTP headers inside an OperationContextScope. The interface members hand
    /// on to the class's own methods; Login, GetUserList and GetInvoiceHtml, which this provider
    /// does not use, throw NotSupportedException.
    /// </summary>
    public  class HizliBilisimTransformationManager : ITransformationManagerBase
    {
        /// <summary>
        /// Read once, when the type is initialized, so later changes to CompanyInfo.UserName do not
        /// reach calls that use this field.
        /// </summary>
        public static string username = CompanyInfo.UserName;

        /// <summary>
        /// Read once at type initialization, like username.
        /// </summary>
        public static string password = CompanyInfo.Password;

        /// <summary>
        /// Sent as SourceUrn on every invoice that CreateInovice submits.
        /// </summary>
        public static string sourceurn = CompanyInfo.GibTag;


        /// <summary>
        /// Returns the first result of SendInvoiceModel. On success its Message is replaced by the
        /// profile number and the generated UUID, so callers must not expect the provider's own
        /// text then. A failed receiver lookup returns early with that lookup's message.
        /// </summary>
        public BusinessLayer.HizliService.OutputInvoiceModel CreateInovice(ECommerce eCommerce, InvoiceTypeCode invoiceTypeCode)
        {
            BusinessLayer.HizliService.OutputInvoiceModel business = new BusinessLayer.HizliService.OutputInvoiceModel();
            // The customer is loaded by the record's CustomerID, and only the first address is
            // used, so the customer needs at least one address.
            var customer = ECustomer.GetCustomer(eCommerce.CustomerID.ToInt32());
            var address = customer.ListAddress[0];
            // A blank or whitespace GibTag, after trimming, selects the e-archive profile; any
            // other value selects the basic e-invoice profile. This single value decides the
            // header's ProfileID, AppType, and whether a receiver lookup is done.
            int productTag = string.IsNullOrWhiteSpace(customer.GibTag.Trim()) ? ProfileId.EARSIVFATURA.ToInt32() : ProfileId.TEMELFATURA.ToInt32();
            // The UUID is made here, not by the service. It is sent in the header and later
            // returned in the success message.
            string uuid = Guid.NewGuid().ToString();

            HizliServiceClient hizliServiceClient = new HizliServiceClient();

            using (new OperationContextScope(hizliServiceClient.InnerChannel))
            {
                HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                // These headers read CompanyInfo directly instead of the static username and
                // password fields used by the other methods.
                httpRequestMessageProperty.Headers.Add("username", CompanyInfo.UserName);
                httpRequestMessageProperty.Headers.Add("password", CompanyInfo.Password);

                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                List<BusinessLayer.HizliService.InputInvoiceModel> inputInvoiceModels = new List<BusinessLayer.HizliService.InputInvoiceModel>();

                // ProfileID is "EARSIVFATURA" only when productTag equals 3. TaxInclusiveAmount
                // and PayableAmount both take Total, LineExtensionAmount takes SubTotal and
                // AllowanceTotalAmount takes GeneralDiscount, with currency TRY at rate 1.
                var invoice = new BusinessLayer.HizliService.InvoiceModel
                {
                    invoiceheader = new BusinessLayer.HizliService.InvoiceHeader
                    {
                        UUID = uuid,
                        Invoice_ID = eCommerce.CommerceDocument.DocumentNo,
                        IssueDate = eCommerce.TransactionDate.ToShortDate(),
                        IssueTime = eCommerce.TransactionTime.ToString(),
                        ProfileID = productTag == 3 ? "EARSIVFATURA" : "TEMELFATURA",
                        InvoiceTypeCode = invoiceTypeCode.ToString(),
                        XSLT_Adi = "general",
                        DocumentCurrencyCode = "TRY",
                        LineExtensionAmount = eCommerce.SubTotal.ToDecimal(),
                        AllowanceTotalAmount = eCommerce.GeneralDiscount.ToDecimal(),
                        TaxInclusiveAmount = eCommerce.Total.ToDecimal(),
                        PayableAmount = eCommerce.Total.ToDecimal(),
                        CalculationRate = 1,
                        Note = eCommerce.Description
                    }
                };

                // Note is always set from Description, but the Notes array is filled only when
                // Description is non-empty; otherwise Notes stays unset.
                if (!string.IsNullOrEmpty(eCommerce.Description))
                {
                    var NoteModelList = new List<NoteModel>()
                    {
                        new NoteModel
                        {
                            Note = eCommerce.Description
                        }
                    };


                    invoice.invoiceheader.Notes = NoteModelList.ToArray();

                }




                // No payment means are sent; the array is always empty.
                var PaymentMeansArray = new List<BusinessLayer.HizliService.PaymentMeans>();
                invoice.paymentMeans = PaymentMeansArray.ToArray();
                // The supplier comes from CompanyInfo. With an 11-digit tax number both
                // person-name fields take the company name; with any other length, for example 10
                // digits, both are empty.
                invoice.supplier = new BusinessLayer.HizliService.Supplier
                {
                    supplierParty = new BusinessLayer.HizliService.Customer
                    {
                        IdentificationID = CompanyInfo.TaxNumber,
                        PartyName = CompanyInfo.CompanyInfoName,
                        TaxSchemeName = CompanyInfo.TaxOffice,
                        CountryName = "TÜRKİYE",
                        CityName = "",
                        CitySubdivisionName = "",
                        StreetName = CompanyInfo.Address,
                        ElectronicMail = CompanyInfo.Email,
                        WebsiteURI = CompanyInfo.WebSite,
                        Telefax = "",
                        Telephone = CompanyInfo.Gsm,
                        Person_FirstName = CompanyInfo.TaxNumber.Length == 11 ? CompanyInfo.CompanyInfoName : "",
                        Person_FamilyName = CompanyInfo.TaxNumber.Length == 11 ? CompanyInfo.CompanyInfoName : ""
                    }
                };

                // With an 11-digit tax number on the address, the first name is CustomerName and
                // the family name is SurName, or CustomerName again when SurName is empty. Other
                // lengths leave both empty. PartyName always joins name and surname with a space.
                invoice.customer = new BusinessLayer.HizliService.Customer
                {
                    IdentificationID = address.TaxNumber,
                    PartyName = customer.CustomerName + " " + customer.SurName,
                    TaxSchemeName = address.TaxOffice,
                    CountryName = "TÜRKİYE",
                    CityName = "",
                    CitySubdivisionName = "",
                    StreetName = address.Address,
                    ElectronicMail = address.Email,
                    WebsiteURI = "",
                    Telefax = "",
                    Telephone = address.Gsm,
                    Person_FirstName = address.TaxNumber.Length == 11 ? customer.CustomerName : "",
                    Person_FamilyName = address.TaxNumber.Length == 11 ? (customer.SurName.Length == 0 ? customer.CustomerName : customer.SurName) : "",
                };


                var AdditionalDocumentReferences = new List<BusinessLayer.HizliService.AdditionalDocumentReference>();
                // Exactly one additional reference is sent, with a fixed ID and type, dated on the
                // transaction date.
                AdditionalDocumentReferences.Add(new BusinessLayer.HizliService.AdditionalDocumentReference()
                {
                    ID = "101.00001.0000010019",
                    IssueDate = eCommerce.TransactionDate.ToShortDate(),
                    DocumentType = "FATURAKODLIST",
                    DocumentTypeCode = ""
                });

                invoice.additionalDocumentReferences = AdditionalDocumentReferences.ToArray();


                var despatchsArray = new List<BusinessLayer.HizliService.Despatchs>();

                // Despatch data comes from static ECommerceDocumentDefinitions, not from
                // eCommerce, and is added only when a despatch number is set; otherwise despatchs
                // is an empty array.
                if (!String.IsNullOrEmpty(ECommerceDocumentDefinitions.DespatchDocumentNumber))
                {
                    despatchsArray.Add(new BusinessLayer.HizliService.Despatchs
                    {
                        DespatchDocumentID = ECommerceDocumentDefinitions.DespatchDocumentNumber,
                        DespatchDocumentIssueDate = ECommerceDocumentDefinitions.DespatchDocumentDate.ToShortDate()
                    });
                }


                invoice.despatchs = despatchsArray.ToArray();

                var InvoiceLineArray = new List<BusinessLayer.HizliService.InvoiceLine>();

                var lineTaxArray = new List<BusinessLayer.HizliService.LineTax>();

                var items = eCommerce.ListCommerceDetail;


                var kdvList = TransformationManagerHelper.GetKDVMatrah(items);
                // Line IDs start at 0 and rise by one per detail row, so three rows get IDs 0, 1
                // and 2.
                int index = 0;

                if (items != null)
                {
                    foreach (var item in items)
                    {
                        // One list is reused for every row. It is cleared here and copied by
                        // ToArray below before the next clear, so each line keeps its own single
                        // KDV entry.
                        lineTaxArray.Clear();
                        // Tax_Base is always 100; the rate comes from item.KDV and the amount is
                        // the absolute KDVTotal.
                        lineTaxArray.Add(new BusinessLayer.HizliService.LineTax
                        {
                            Tax_Code = "0015",
                            Tax_Name = "KDV",
                            Tax_Base = 100,
                            Tax_Perc = item.KDV.ToDecimal(),
                            Tax_Amnt = Math.Abs(item.KDVTotal).ToDecimal(),
                            Tax_Exem = "",
                            Tax_Exem_Code = ""
                        });


                        // Quantities, prices, discounts and totals are sent as absolute values, so
                        // a row with Amount -2 and Total -50 goes out as 2 and 50. The unit code
                        // is looked up from the row's UnitID.
                        InvoiceLineArray.Add(new BusinessLayer.HizliService.InvoiceLine
                        {
                            ID = index++,
                            Item_Name = item.InventoryName,
                            Quantity_Amount = Math.Abs(item.Amount).ToDecimal(),
                            Price_Amount = Math.Abs(item.UnitPrice).ToDecimal(),
                            Quantity_Unit_User = TransformationManagerHelper.GetUnitCode(EUnitDefinition.GetUnitDefinition(item.UnitID)),
                            Allowance_Percent = Math.Abs(item.Discount1).ToDecimal(),
                            Allowance_Amount = Math.Abs(item.DiscountTotal).ToDecimal(),
                            Price_Total = Math.Abs(item.Total).ToDecimal(),
                            lineTaxes = lineTaxArray.ToArray()
                        });
                    }


                    // When ListCommerceDetail is null, invoiceLines is left unset rather than
                    // empty.
                    invoice.invoiceLines = InvoiceLineArray.ToArray();
                }

                BusinessLayer.HizliService.GibUserList user = null;

                // Only non-archive invoices need the receiver's registered alias. If the lookup by
                // the customer's tax number fails, the service's message is returned and nothing
                // is sent.
                if (productTag != 3)
                {
                    user = hizliServiceClient.GetGibUserList(1, "PK", invoice.customer.IdentificationID);
                    if (!user.IsSucceeded)
                    {
                        business.IsSucceeded = false;
                        business.Message = user.Message;
                        return business;
                    }
                }

                // DestinationUrn takes the first alias in the lookup result; for profile 3 it is
                // empty because no lookup ran.
                inputInvoiceModels.Add(new BusinessLayer.HizliService.InputInvoiceModel
                {
                    AppType = productTag,
                    SourceUrn = sourceurn,
                    DestinationIdentifier = invoice.customer.IdentificationID,
                    DestinationUrn = productTag == 3 ? "" : user.gibUserLists[0].Alias,
                    IsDraft = false,
                    IsDraftSend = false,
                    InvoiceModel = invoice,
                    UpdateDocument = false,
                    IsPreview = false,
                });

                // One invoice goes out per call, so only element 0 of the returned array is read.
                business = hizliServiceClient.SendInvoiceModel(inputInvoiceModels.ToArray())[0];
            }

            hizliServiceClient.Close();

            // For example, productTag 3 and UUID "u1" give the message "3~u1", which SendInvoice
            // splits on '~' to recover the UUID.
            if(business.IsSucceeded) business.Message = productTag.ToString()+"~"+ uuid;

            return business;
        }

        /// <summary>
        /// Fetches the document as a PDF, writes it to the e-invoice folder as UUID + ".PDF"
        /// (File.Create replaces an existing file), and opens it with Process.Start through the
        /// shell. When the service reports failure nothing is written and false is returned.
        /// </summary>
        public bool PreviewInvoice(int inoviceType, string UUID)
        {
            HizliServiceClient hizliServiceClient = new HizliServiceClient();

            using (new OperationContextScope(hizliServiceClient.InnerChannel))
            {
                HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                httpRequestMessageProperty.Headers.Add("username", username);
                httpRequestMessageProperty.Headers.Add("password", password);

                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                DocumentContent content = hizliServiceClient.GetDocumentFile(inoviceType.ToInt32(), UUID, "PDF", false);
                if (content.IsSucceeded)
                {
                    FileStream file = File.Create(Helper.GetEInvoicePath() + UUID + ".PDF");
                    file.Write(content.DocumentFile, 0, content.DocumentFile.Length);
                    file.Close();

                    Process.Start(Helper.GetEInvoicePath() + UUID + ".PDF");
                }
                return content.IsSucceeded;
            }
        }

        /// <summary>
        /// Any exception is swallowed, so on failure gibUser stays the empty GibUserList made above
        /// and its list is handed to ToGibUser. The IsSucceeded flag of a returned result is not
        /// checked here.
        /// </summary>
        public GIBUSER GetGibUserList(string pk)
        {
            var gibUser = new GibUserList();
            try
            {
                HizliServiceClient hizliServiceClient = new HizliServiceClient();

                using (new OperationContextScope(hizliServiceClient.InnerChannel))
                {
                    HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                    httpRequestMessageProperty.Headers.Add("username", username);
                    httpRequestMessageProperty.Headers.Add("password", password);

                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                    gibUser = hizliServiceClient.GetGibUserList(1, "PK", pk);
                }
            }
            catch (Exception)
            {
            }

            return TransformationManagerHelper.ToGibUser(gibUser.gibUserLists);
        }

        /// <summary>
        /// Sends the response code "RED" for a single document under the basic e-invoice
        /// application type and returns the service's success flag.
        /// </summary>
        public bool RejectInvoice(ApplicationReponseDocumentInfo applicationReponseDocumentInfo)
        {
            HizliServiceClient hizliServiceClient = new HizliServiceClient();

            using (new OperationContextScope(hizliServiceClient.InnerChannel))
            {
                HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                httpRequestMessageProperty.Headers.Add("username", username);
                httpRequestMessageProperty.Headers.Add("password", password);

                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                List<ApplicationReponseDocumentInfo> applicationReponseDocumentInfos = new List<ApplicationReponseDocumentInfo>();
                applicationReponseDocumentInfos.Add(applicationReponseDocumentInfo);

                var sendApplicationResponse = new SendApplicationResponse
                {
                    AppType = ProfileId.TEMELFATURA.ToInt32(),
                    ResponseCode = "RED",
                    ResponseDescription = "RED EDİYORUM",
                    Documents = applicationReponseDocumentInfos.ToArray()
                };

                return hizliServiceClient.SendApplicationResponse(sendApplicationResponse).IsSucceeded;
            }
        }

        /// <summary>
        /// Same shape as RejectInvoice but sends the response code "KABUL".
        /// </summary>
        public bool AcceptInvoice(ApplicationReponseDocumentInfo applicationReponseDocumentInfo)
        {
            HizliServiceClient hizliServiceClient = new HizliServiceClient();

            using (new OperationContextScope(hizliServiceClient.InnerChannel))
            {
                HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                httpRequestMessageProperty.Headers.Add("username", username);
                httpRequestMessageProperty.Headers.Add("password", password);

                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                List<ApplicationReponseDocumentInfo> applicationReponseDocumentInfos = new List<ApplicationReponseDocumentInfo>();
                applicationReponseDocumentInfos.Add(applicationReponseDocumentInfo);

                var sendApplicationResponse = new SendApplicationResponse
                {
                    AppType = ProfileId.TEMELFATURA.ToInt32(),
                    ResponseCode = "KABUL",
                    ResponseDescription = "KABUL EDİYORUM",
                    Documents = applicationReponseDocumentInfos.ToArray()
                };

                return hizliServiceClient.SendApplicationResponse(sendApplicationResponse).IsSucceeded;
            }
        }

        /// <summary>
        /// Cancels by UUID with a fixed description and returns only the success flag.
        /// </summary>
        public bool CancelEArsivInvoice(string UUID)
        {
            HizliServiceClient hizliServiceClient = new HizliServiceClient();

            using (new OperationContextScope(hizliServiceClient.InnerChannel))
            {
                HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                httpRequestMessageProperty.Headers.Add("username", username);
                httpRequestMessageProperty.Headers.Add("password", password);

                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                return hizliServiceClient.CancelEArsivInvoice(UUID, "iPTAL EDİYORUM").IsSucceeded;
            }
        }

        /// <summary>
        /// Passes the profile as its integer value plus the series prefix and returns the service's
        /// model unchanged.
        /// </summary>
        public BusinessLayer.HizliService.InvoiceIdAndDateModel GetLastInvoiceIdAndDate(BusinessLayer.HizliServiceEfatura.HizliServiceEnum.ProfileId inoviceType, string seriNo)
        {

            BusinessLayer.HizliService.HizliServiceClient hizliServiceClient = new BusinessLayer.HizliService.HizliServiceClient();

            using (new OperationContextScope(hizliServiceClient.InnerChannel))
            {
                HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                httpRequestMessageProperty.Headers.Add("username", username);
                httpRequestMessageProperty.Headers.Add("password", password);

                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                return hizliServiceClient.GetLastInvoiceIdAndDate(inoviceType.ToInt32(), seriNo);
            }
        }

        /// <summary>
        /// Searches by issue date between startDate and finishDate with the "ALL" filter for one
        /// application type. Returns null when the call throws or the response has no documents;
        /// GetInvoice treats that null as an empty list.
        /// </summary>
        public INVOICE[] GetInvoiceList(int appType, DateTime startDate, DateTime finishDate)
        {
            DocumentList documentIds = null;
            try
            {
                string searchDateType = "IssueDate";
                int appTypeValue = appType;
 

                HizliServiceClient hizliServiceClient = new HizliServiceClient();

                using (new OperationContextScope(hizliServiceClient.InnerChannel))
                {
                    HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                    httpRequestMessageProperty.Headers.Add("username", username);
                    httpRequestMessageProperty.Headers.Add("password", password);

                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;

                    documentIds = hizliServiceClient.GetDocumentList(appTypeValue, searchDateType, startDate, finishDate, false, false, false, "ALL");
                }

            }
            catch (Exception ex)
            {
                // A Message is stored only if a response was already assigned before the
                // exception; in either case the method goes on to map whatever documentIds holds.
                if (documentIds != null)
                    documentIds.Message = ex.Message;
            }
            // Each document becomes an INVOICE whose header keeps both sides: sender identifier
            // and title, receiver identifier and title, issue date, payable amount, status and
            // profile.
            return documentIds?.documents?.Select(d => new INVOICE
            {
                ID = d.DocumentId,
                UUID = d.UUID,
                HEADER = new INVOICEHEADER { SENDER = d.SourceIdentifier, SUPPLIER = d.SourceTitle, RECEIVER = d.TargetIdentifier, CUSTOMER = d.TargetTitle, CDATE = d.IssueDate,
                    PAYABLE_AMOUNT = new AMOUNT { Value = d.PayableAmount }, STATUS = d.DocumentStatus, INVOICE_TYPE = d.ProfileId }
            }).ToArray();
        }


        /// <summary>
        /// Login, GetUserList and GetInvoiceHtml throw NotSupportedException. LogOut does nothing,
        /// because every call carries its own credentials.
        /// </summary>
        public EFatura.Response.LoginResponse Login()
        {
            throw new NotSupportedException();
        }


        public void LogOut()
        {
        }

        public void GetUserList()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reuses the GetGibUserList lookup; a null result gives null, otherwise alias, identifier
        /// and title are copied.
        /// </summary>
        public GibUserInfo CheckUserByIdentifier(string taxNumber)
        {
            var user = GetGibUserList(taxNumber);
            return user == null ? null : new GibUserInfo { Alias = user.ALIAS, Identifier = user.IDENTIFIER, Title = user.TITLE };
        }

        /// <summary>
        /// On success CreateInovice's message is "&lt;profile&gt;~&lt;uuid&gt;"; on failure it is the
        /// provider's reason.
        /// </summary>
        public EFatura.Response.SendInvoiceResponse SendInvoice(ECommerce ecommerce)
        {
            // Always sends with the SATIS invoice type code. Uuid is the part after '~' in the
            // success message, and ErrorMessage is filled only on failure.
            var result = CreateInovice(ecommerce, InvoiceTypeCode.SATIS);
            return new EFatura.Response.SendInvoiceResponse { Status = result.IsSucceeded, ErrorMessage = result.IsSucceeded ? null : result.Message,
                DocumentNo = ecommerce.CommerceDocument.DocumentNo, Uuid = result.IsSucceeded ? result.Message.Split('~')[1] : null };
        }

        /// <summary>
        /// The service lists one application type at a time: 2 the received e-invoices, 1 and 3
        /// the sent e-invoices and e-archive invoices.
        /// </summary>
        public List<InvoiceResponse> GetInvoice(InvoiceRequest request)
        {
            // Received lists query type 2; otherwise types 1 and 3 are queried and joined in that
            // order. A DocumentNo, trimmed, must equal the ID exactly, so " A1 " matches "A1"; an
            // empty DocumentNo keeps every document.
            bool received = request.Duration == InvoiceDuraction.IN;
            return (received ? new[] { 2 } : new[] { 1, 3 })
                .SelectMany(appType => GetInvoiceList(appType, request.StartDate, request.EndDate) ?? new INVOICE[0])
                .Where(c => string.IsNullOrEmpty(request.DocumentNo) || c.ID == request.DocumentNo.Trim())
                .Select(c => new InvoiceResponse
                {
                    FaturaNo = c.ID,
                    ETTN = c.UUID,
                    FaturaTarihi = c.HEADER.CDATE.ToLongDateString(),
                    GibFaturaTuru = c.HEADER.INVOICE_TYPE,
                    Tutar = c.HEADER.PAYABLE_AMOUNT.Value,
                    Musteri = received ? c.HEADER.SUPPLIER : c.HEADER.CUSTOMER,
                    MusteriVKN = received ? c.HEADER.SENDER : c.HEADER.RECEIVER,
                    Statu = TransformationManagerHelper.GetPortalStatusTR(c.HEADER.STATUS)
                }).ToList();
        }

        /// <summary>
        /// Runs GetInvoice with the same request and opens a PDF for every match. Received
        /// documents use type 2; sent ones use 3 when GibFaturaTuru is "EARSIVFATURA" and 1
        /// otherwise. Each preview's result is ignored.
        /// </summary>
        public void PreviewInvoice(InvoiceRequest request)
        {
            foreach (var invoice in GetInvoice(request))
                PreviewInvoice(request.Duration == InvoiceDuraction.IN ? 2 : invoice.GibFaturaTuru == "EARSIVFATURA" ? 3 : 1, invoice.ETTN);
        }

        /// <summary>
        /// Only request.Uuid is used; the accept goes out under the basic e-invoice application
        /// type.
        /// </summary>
        public bool AcceptInvoice(InvoiceRequest request)
        {
            return AcceptInvoice(new ApplicationReponseDocumentInfo { UUID = request.Uuid });
        }

        /// <summary>
        /// Only request.Uuid is used, as in AcceptInvoice.
        /// </summary>
        public bool RejectInvoice(InvoiceRequest request)
        {
            return RejectInvoice(new ApplicationReponseDocumentInfo { UUID = request.Uuid });
        }

        /// <summary>
        /// Only request.Uuid is passed on.
        /// </summary>
        public bool CancelEArsivInvoice(InvoiceRequest request)
        {
            return CancelEArsivInvoice(request.Uuid);
        }

        public string GetInvoiceHtml(string ettn)
        {
            throw new NotSupportedException();
        }
    }
}
