#pragma warning disable 1591

namespace BusinessLayer.EFaturaEDM {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class REQUEST_HEADERType {
        public string SESSION_ID { get; set; }
        public string CLIENT_TXN_ID { get; set; }
        public DateTime ACTION_DATE { get; set; }
        [XmlIgnore()]
        public bool ACTION_DATESpecified { get; set; }
        public string REASON { get; set; }
        public string APPLICATION_NAME { get; set; }
        public string HOSTNAME { get; set; }
        public string CHANNEL_NAME { get; set; }
        public string COMPRESSED { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class REQUEST_ERRORType {
        public string ERROR_SHORT_DES { get; set; }
        public string ERROR_LONG_DES { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GIBUSER {
        public string IDENTIFIER { get; set; }
        public string ALIAS { get; set; }
        public string TITLE { get; set; }
        public string UNIT { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class INVOICE {
        public INVOICEHEADER HEADER { get; set; }
        public base64Binary CONTENT { get; set; }
        [XmlAttribute()]
        public string ID { get; set; }
        [XmlAttribute()]
        public string UUID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class INVOICEHEADER {
        public string SENDER { get; set; }
        public string RECEIVER { get; set; }
        public string SUPPLIER { get; set; }
        public string CUSTOMER { get; set; }
        public AMOUNT PAYABLE_AMOUNT { get; set; }
        public string FROM { get; set; }
        public string TO { get; set; }
        public string STATUS { get; set; }
        public DateTime CDATE { get; set; }
        public string INVOICE_TYPE { get; set; }
        public string INVOICE_SEND_TYPE { get; set; }
        public string ERP_STATUS { get; set; }
        public bool EARCHIVE { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class AMOUNT {
        [XmlText()]
        public decimal Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class base64Binary {
        [XmlText(DataType="base64Binary")]
        public byte[] Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetInvoiceRequestINVOICE_SEARCH_KEY {
        public int LIMIT { get; set; }
        [XmlIgnore()]
        public bool LIMITSpecified { get; set; }
        public string ID { get; set; }
        public string UUID { get; set; }
        public string DIRECTION { get; set; }
        public DateTime CR_START_DATE { get; set; }
        [XmlIgnore()]
        public bool CR_START_DATESpecified { get; set; }
        public DateTime CR_END_DATE { get; set; }
        [XmlIgnore()]
        public bool CR_END_DATESpecified { get; set; }
        public bool READ_INCLUDED { get; set; }
        [XmlIgnore()]
        public bool READ_INCLUDEDSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendInvoiceRequestRECEIVER {
        [XmlAttribute()]
        public string vkn { get; set; }
        [XmlAttribute()]
        public string alias { get; set; }
    }

    [MessageContract(WrapperName="CheckUserRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUserRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public GIBUSER USER;
    }

    [MessageContract(WrapperName="CheckUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUserResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        [XmlElement("USER")]
        public GIBUSER[] USER;
    }

    [MessageContract(WrapperName="LoginRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string USER_NAME;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string PASSWORD;
    }

    [MessageContract(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string SESSION_ID;
    }

    [MessageContract(WrapperName="GetInvoiceRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetInvoiceRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public GetInvoiceRequestINVOICE_SEARCH_KEY INVOICE_SEARCH_KEY;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string HEADER_ONLY;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public INVOICE_CONTENT_TYPE INVOICE_CONTENT_TYPE;
    }

    [MessageContract(WrapperName="GetInvoiceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetInvoiceResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        [XmlElement("INVOICE")]
        public INVOICE[] INVOICE;
    }

    [MessageContract(WrapperName="SendInvoiceResponseWithServerSignRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendInvoiceResponseWithServerSignRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string STATUS;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        [XmlElement("DESCRIPTION")]
        public string[] DESCRIPTION;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        [XmlElement("INVOICE")]
        public INVOICE[] INVOICE;
    }

    [MessageContract(WrapperName="SendInvoiceResponseWithServerSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendInvoiceResponseWithServerSignResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string REQUEST_RETURN;
    }

    [MessageContract(WrapperName="CancelInvoiceRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancelInvoiceRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        [XmlElement("INVOICE")]
        public INVOICE[] INVOICE;
    }

    [MessageContract(WrapperName="CancelInvoiceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancelInvoiceResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string REQUEST_RETURN;
    }

    [MessageContract(WrapperName="GetUserListRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserListRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER;
    }

    [MessageContract(WrapperName="GetUserListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserListResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        [XmlElement("Item")]
        public GIBUSER[] Items;
    }

    [MessageContract(WrapperName="SendInvoiceRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendInvoiceRequest {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public REQUEST_HEADERType REQUEST_HEADER;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public SendInvoiceRequestRECEIVER RECEIVER;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        [XmlElement("INVOICE")]
        public INVOICE[] INVOICE;
    }

    [MessageContract(WrapperName="SendInvoiceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendInvoiceResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string REQUEST_RETURN;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://tempuri.org/", ConfigurationName="EFaturaEDM.EFaturaEDMPort")]
    public interface EFaturaEDMPort {

        [OperationContract(Action="http://tempuri.org/CheckUser", ReplyAction="*")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="http://tempuri.org/CheckUser", Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        CheckUserResponse CheckUser(CheckUserRequest request);

        [OperationContract(Action="http://tempuri.org/Login", ReplyAction="*")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="http://tempuri.org/Login", Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        LoginResponse Login(LoginRequest request);

        [OperationContract(Action="http://tempuri.org/GetInvoice", ReplyAction="*")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="http://tempuri.org/GetInvoice", Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetInvoiceResponse GetInvoice(GetInvoiceRequest request);

        [OperationContract(Action="http://tempuri.org/SendInvoiceResponseWithServerSign", ReplyAction="*")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="http://tempuri.org/SendInvoiceResponseWithServerSign", Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest request);

        [OperationContract(Action="http://tempuri.org/CancelInvoice", ReplyAction="*")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="http://tempuri.org/CancelInvoice", Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        CancelInvoiceResponse CancelInvoice(CancelInvoiceRequest request);

        [OperationContract(Action="http://tempuri.org/GetUserList", ReplyAction="*")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="http://tempuri.org/GetUserList", Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetUserListResponse GetUserList(GetUserListRequest request);

        [OperationContract(Action="http://tempuri.org/SendInvoice", ReplyAction="*")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="http://tempuri.org/SendInvoice", Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        SendInvoiceResponse SendInvoice(SendInvoiceRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EFaturaEDMPortClient : ClientBase<EFaturaEDMPort> {

        public EFaturaEDMPortClient() :
                this(ServiceSettings.GetBinding(ServiceSettings.EdmUrl), new EndpointAddress(ServiceSettings.EdmUrl)) {
        }

        public EFaturaEDMPortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public GIBUSER[] CheckUser(CheckUserRequest request) => ServiceSettings.Call(() => Channel.CheckUser(request).USER ?? new GIBUSER[0]);

        public LoginResponse Login(LoginRequest request) => ServiceSettings.Call(() => Channel.Login(request));

        public INVOICE[] GetInvoice(GetInvoiceRequest request) => ServiceSettings.Call(() => Channel.GetInvoice(request).INVOICE ?? new INVOICE[0]);

        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest request) => ServiceSettings.Call(() => Channel.SendInvoiceResponseWithServerSign(request));

        public CancelInvoiceResponse CancelInvoice(CancelInvoiceRequest request) => ServiceSettings.Call(() => Channel.CancelInvoice(request));

        public GetUserListResponse GetUserList(GetUserListRequest request) => ServiceSettings.Call(() => Channel.GetUserList(request));

        public SendInvoiceResponse SendInvoice(SendInvoiceRequest request) => ServiceSettings.Call(() => Channel.SendInvoice(request));
    }
}
#pragma warning restore 1591
