#pragma warning disable 1591

namespace BusinessLayer.EFaturaEDM {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum USERTYPE {
        
        USER,
        
        ARCHIVE,
        
        EARCHIVE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum INVOICE_CONTENT_TYPE {
        
        XML,
        
        PDF,
        
        HTML,
        
        ALL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkEnvelopeRequestMARKValue {
        
        ///<summary>
        ///<para>Okundu</para>
        ///</summary>
        READ,
        
        ///<summary>
        ///<para>Okunmadı</para>
        ///</summary>
        UNREAD,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkInvoiceRequestMARKValue {
        
        ///<summary>
        ///<para>Okundu</para>
        ///</summary>
        READ,
        
        ///<summary>
        ///<para>Okunmadı</para>
        ///</summary>
        UNREAD,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SIGNTYPE {
        
        HSM_CUSTOMER,
        
        HSM_ENTEGRATOR,
        
        HSM_CLIENT_SIGNED,
        
        TOKEN_CUSTOMER,
        
        TOKEN_ENTEGRATOR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum USERCONTENTTYPE {
        
        PROCESSUSER,
        
        CANCELUSER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum GetUserListBinaryRequestTYPE {
        
        CSV,
        
        XML,
    }
}

#pragma warning restore 1591
