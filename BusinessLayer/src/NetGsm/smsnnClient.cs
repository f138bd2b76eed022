#pragma warning disable 1591

namespace BusinessLayer.NetGsm {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://sms/", ConfigurationName="NetGsm.smsnn")]
    public interface smsnn {
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        smsGonder1NV2Response1 smsGonder1NV2(smsGonder1NV2Request request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://sms/")]
    public partial class smsGonder1NV2 {
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string username;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string password;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string header;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string msg;
        [XmlElement("gsm", Form=XmlSchemaForm.Unqualified)] public string[] gsm;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string encoding;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string startdate;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string stopdate;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string bayikodu;
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public int filter;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://sms/")]
    public partial class smsGonder1NV2Response {
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string @return;
    }

    [MessageContract(IsWrapped=false)]
    public partial class smsGonder1NV2Request {
        [MessageBodyMember(Namespace="http://sms/", Order=0)]
        [XmlElement(Namespace="http://sms/")]
        public smsGonder1NV2 smsGonder1NV2;
    }

    [MessageContract(IsWrapped=false)]
    public partial class smsGonder1NV2Response1 {
        [MessageBodyMember(Namespace="http://sms/", Order=0)]
        [XmlElement(Namespace="http://sms/")]
        public smsGonder1NV2Response smsGonder1NV2Response;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class smsnnClient : ClientBase<smsnn> {

        public smsnnClient() :
                this(ServiceSettings.GetBinding(ServiceSettings.NetGsmUrl), new EndpointAddress(ServiceSettings.NetGsmUrl)) {
        }

        public smsnnClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string smsGonder1NV2(string username, string password, string header, string msg, string[] gsm, string encoding, string startdate, string stopdate, string bayikodu, int filter) {
            var inValue = new smsGonder1NV2 { username = username, password = password, header = header, msg = msg, gsm = gsm, encoding = encoding, startdate = startdate, stopdate = stopdate, bayikodu = bayikodu, filter = filter };
            return ServiceSettings.Call(() => Channel.smsGonder1NV2(new smsGonder1NV2Request { smsGonder1NV2 = inValue }).smsGonder1NV2Response.@return);
        }
    }
}
#pragma warning restore 1591
