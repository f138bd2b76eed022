#pragma warning disable 1591

namespace BusinessLayer.HizliService {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    static class HizliNs {
        public const string Data = "http://schemas.datacontract.org/2004/07/HizliWebApp.Services";
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class OutputInvoiceModel {
        [DataMember] public bool IsSucceeded { get; set; }
        [DataMember] public string Message { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class ResultModel {
        [DataMember] public bool IsSucceeded { get; set; }
        [DataMember] public string Message { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class InputInvoiceModel {
        [DataMember] public int AppType { get; set; }
        [DataMember] public string SourceUrn { get; set; }
        [DataMember] public string DestinationIdentifier { get; set; }
        [DataMember] public string DestinationUrn { get; set; }
        [DataMember] public bool IsDraft { get; set; }
        [DataMember] public bool IsDraftSend { get; set; }
        [DataMember] public bool UpdateDocument { get; set; }
        [DataMember] public bool IsPreview { get; set; }
        [DataMember] public InvoiceModel InvoiceModel { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class InvoiceModel {
        [DataMember] public InvoiceHeader invoiceheader { get; set; }
        [DataMember] public PaymentMeans[] paymentMeans { get; set; }
        [DataMember] public Supplier supplier { get; set; }
        [DataMember] public Customer customer { get; set; }
        [DataMember] public AdditionalDocumentReference[] additionalDocumentReferences { get; set; }
        [DataMember] public Despatchs[] despatchs { get; set; }
        [DataMember] public InvoiceLine[] invoiceLines { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class InvoiceHeader {
        [DataMember] public string UUID { get; set; }
        [DataMember] public string Invoice_ID { get; set; }
        [DataMember] public string IssueDate { get; set; }
        [DataMember] public string IssueTime { get; set; }
        [DataMember] public string ProfileID { get; set; }
        [DataMember] public string InvoiceTypeCode { get; set; }
        [DataMember] public string XSLT_Adi { get; set; }
        [DataMember] public string DocumentCurrencyCode { get; set; }
        [DataMember] public string Note { get; set; }
        [DataMember] public NoteModel[] Notes { get; set; }
        [DataMember] public decimal LineExtensionAmount { get; set; }
        [DataMember] public decimal AllowanceTotalAmount { get; set; }
        [DataMember] public decimal TaxInclusiveAmount { get; set; }
        [DataMember] public decimal PayableAmount { get; set; }
        [DataMember] public decimal CalculationRate { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class NoteModel {
        [DataMember] public string Note { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class PaymentMeans {
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class Supplier {
        [DataMember] public Customer supplierParty { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class Customer {
        [DataMember] public string IdentificationID { get; set; }
        [DataMember] public string PartyName { get; set; }
        [DataMember] public string TaxSchemeName { get; set; }
        [DataMember] public string CountryName { get; set; }
        [DataMember] public string CityName { get; set; }
        [DataMember] public string CitySubdivisionName { get; set; }
        [DataMember] public string StreetName { get; set; }
        [DataMember] public string ElectronicMail { get; set; }
        [DataMember] public string WebsiteURI { get; set; }
        [DataMember] public string Telefax { get; set; }
        [DataMember] public string Telephone { get; set; }
        [DataMember] public string Person_FirstName { get; set; }
        [DataMember] public string Person_FamilyName { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class AdditionalDocumentReference {
        [DataMember] public string ID { get; set; }
        [DataMember] public string IssueDate { get; set; }
        [DataMember] public string DocumentType { get; set; }
        [DataMember] public string DocumentTypeCode { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class Despatchs {
        [DataMember] public string DespatchDocumentID { get; set; }
        [DataMember] public string DespatchDocumentIssueDate { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class InvoiceLine {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Item_Name { get; set; }
        [DataMember] public string Quantity_Unit_User { get; set; }
        [DataMember] public decimal Quantity_Amount { get; set; }
        [DataMember] public decimal Price_Amount { get; set; }
        [DataMember] public decimal Allowance_Percent { get; set; }
        [DataMember] public decimal Allowance_Amount { get; set; }
        [DataMember] public decimal Price_Total { get; set; }
        [DataMember] public LineTax[] lineTaxes { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class LineTax {
        [DataMember] public string Tax_Code { get; set; }
        [DataMember] public string Tax_Name { get; set; }
        [DataMember] public string Tax_Exem { get; set; }
        [DataMember] public string Tax_Exem_Code { get; set; }
        [DataMember] public decimal Tax_Base { get; set; }
        [DataMember] public decimal Tax_Perc { get; set; }
        [DataMember] public decimal Tax_Amnt { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class GibUserList {
        [DataMember] public bool IsSucceeded { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public GibUser[] gibUserLists { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class GibUser {
        [DataMember] public string Identifier { get; set; }
        [DataMember] public string Alias { get; set; }
        [DataMember] public string Title { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class DocumentContent {
        [DataMember] public bool IsSucceeded { get; set; }
        [DataMember] public byte[] DocumentFile { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class SendApplicationResponse {
        [DataMember] public int AppType { get; set; }
        [DataMember] public string ResponseCode { get; set; }
        [DataMember] public string ResponseDescription { get; set; }
        [DataMember] public ApplicationReponseDocumentInfo[] Documents { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class ApplicationReponseDocumentInfo {
        [DataMember] public string UUID { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class DocumentList {
        [DataMember] public string Message { get; set; }
        [DataMember] public DocumentModel[] documents { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class DocumentModel {
        [DataMember] public string DocumentId { get; set; }
        [DataMember] public string DocumentStatus { get; set; }
        [DataMember] public DateTime IssueDate { get; set; }
        [DataMember] public decimal PayableAmount { get; set; }
        [DataMember] public string ProfileId { get; set; }
        [DataMember] public string SourceIdentifier { get; set; }
        [DataMember] public string SourceTitle { get; set; }
        [DataMember] public string TargetIdentifier { get; set; }
        [DataMember] public string TargetTitle { get; set; }
        [DataMember] public string UUID { get; set; }
    }

    [DataContract(Namespace=HizliNs.Data)]
    public partial class InvoiceIdAndDateModel {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="HizliService.IHizliService")]
    public interface IHizliService {
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserList", ReplyAction="http://tempuri.org/IHizliService/GetGibUserListResponse")]
        GibUserList GetGibUserList(int AppType, string UserType, string Identifier);

        [OperationContract(Action="http://tempuri.org/IHizliService/SendInvoiceModel", ReplyAction="http://tempuri.org/IHizliService/SendInvoiceModelResponse")]
        OutputInvoiceModel[] SendInvoiceModel(InputInvoiceModel[] InputInvoices);

        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentFile", ReplyAction="http://tempuri.org/IHizliService/GetDocumentFileResponse")]
        DocumentContent GetDocumentFile(int AppType, string UUID, string Type, bool IsDraft);

        [OperationContract(Action="http://tempuri.org/IHizliService/SendApplicationResponse", ReplyAction="http://tempuri.org/IHizliService/SendApplicationResponseResponse")]
        ResultModel SendApplicationResponse(SendApplicationResponse Response);

        [OperationContract(Action="http://tempuri.org/IHizliService/CancelEArsivInvoice", ReplyAction="http://tempuri.org/IHizliService/CancelEArsivInvoiceResponse")]
        ResultModel CancelEArsivInvoice(string UUID, string CancelReason);

        [OperationContract(Action="http://tempuri.org/IHizliService/GetLastInvoiceIdAndDate", ReplyAction="http://tempuri.org/IHizliService/GetLastInvoiceIdAndDateResponse")]
        InvoiceIdAndDateModel GetLastInvoiceIdAndDate(int AppType, string Serial);

        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentList", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListResponse")]
        DocumentList GetDocumentList(int AppType, string DateType, DateTime StartDate, DateTime EndDate, bool IsNew, bool IsExported, bool IsDraft, string DocumentStatus);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HizliServiceClient : ClientBase<IHizliService>, IHizliService {

        public HizliServiceClient() :
                this(ServiceSettings.GetBinding(ServiceSettings.HizliUrl), new EndpointAddress(ServiceSettings.HizliUrl)) {
        }

        public HizliServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public GibUserList GetGibUserList(int AppType, string UserType, string Identifier) => ServiceSettings.Call(() => Channel.GetGibUserList(AppType, UserType, Identifier));

        public OutputInvoiceModel[] SendInvoiceModel(InputInvoiceModel[] InputInvoices) => ServiceSettings.Call(() => Channel.SendInvoiceModel(InputInvoices));

        public DocumentContent GetDocumentFile(int AppType, string UUID, string Type, bool IsDraft) => ServiceSettings.Call(() => Channel.GetDocumentFile(AppType, UUID, Type, IsDraft));

        public ResultModel SendApplicationResponse(SendApplicationResponse Response) => ServiceSettings.Call(() => Channel.SendApplicationResponse(Response));

        public ResultModel CancelEArsivInvoice(string UUID, string CancelReason) => ServiceSettings.Call(() => Channel.CancelEArsivInvoice(UUID, CancelReason));

        public InvoiceIdAndDateModel GetLastInvoiceIdAndDate(int AppType, string Serial) => ServiceSettings.Call(() => Channel.GetLastInvoiceIdAndDate(AppType, Serial));

        public DocumentList GetDocumentList(int AppType, string DateType, DateTime StartDate, DateTime EndDate, bool IsNew, bool IsExported, bool IsDraft, string DocumentStatus) => ServiceSettings.Call(() => Channel.GetDocumentList(AppType, DateType, StartDate, EndDate, IsNew, IsExported, IsDraft, DocumentStatus));
    }
}
#pragma warning restore 1591
