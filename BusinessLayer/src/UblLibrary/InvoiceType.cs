/*
 * Maps a UBL invoice to plain classes for XmlSerializer. InvoiceType is the root, and its fields
 * point to cac aggregate classes. Those end in small cbc leaf holders that carry a text value plus
 * an optional schemeID, unitCode or currencyID attribute. The many empty subclasses of the leaf
 * holders only give each element its own class; the element names come from the fields. One static
 * serializer, built from InvoiceType, is shared by SerializeF, which writes the object out as
 * text, and DeserializeF, which reads such text back into a new object.
 */
#pragma warning disable 1591

namespace BusinessLayer.UblLibrary {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// UBL-TR 2.1 invoice classes in the xsd-generated shape, holding only the elements the
    /// e-invoice providers fill.
    /// </summary>
    public static class UblNs {
        /// <summary>
        /// These are the four namespaces the fields below place their elements in; SerializeF
        /// declares them once on the root, with the invoice namespace as the default and cac, cbc
        /// and ext as prefixes.
        /// </summary>
        public const string Inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
    }

    [Serializable]
    [XmlType(Namespace=UblNs.Inv)]
    [XmlRoot("Invoice", Namespace=UblNs.Inv, IsNullable=false)]
    public partial class InvoiceType {
        /// <summary>
        /// XmlArray gives one UBLExtensions wrapper in the ext namespace with a UBLExtension child
        /// per entry; a null array writes no wrapper at all.
        /// </summary>
        [XmlArray(Namespace=UblNs.Ext)]
        [XmlArrayItem("UBLExtension", IsNullable=false)]
        public UBLExtensionType[] UBLExtensions;
        /// <summary>
        /// XmlSerializer writes these fields in the order they are declared, so this list fixes the
        /// order of the invoice's child elements; reordering fields reorders the output.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public UBLVersionIDType UBLVersionID;
        [XmlElement(Namespace=UblNs.Cbc)] public CustomizationIDType CustomizationID;
        [XmlElement(Namespace=UblNs.Cbc)] public ProfileIDType ProfileID;
        [XmlElement(Namespace=UblNs.Cbc)] public IDType ID;
        [XmlElement(Namespace=UblNs.Cbc)] public CopyIndicatorType CopyIndicator;
        [XmlElement(Namespace=UblNs.Cbc)] public UUIDType UUID;
        /// <summary>
        /// DateType writes its DateTime as xs:date, so a value with a time of day is written as
        /// yyyy-MM-dd and the time is lost; reading it back gives midnight.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public IssueDateType IssueDate;
        [XmlElement(Namespace=UblNs.Cbc)] public InvoiceTypeCodeType InvoiceTypeCode;
        /// <summary>
        /// With no wrapper the array is flattened: each entry becomes its own cbc:Note element
        /// directly under Invoice, and a null or empty array writes none.
        /// </summary>
        [XmlElement("Note", Namespace=UblNs.Cbc)] public NoteType[] Note;
        [XmlElement(Namespace=UblNs.Cbc)] public DocumentCurrencyCodeType DocumentCurrencyCode;
        /// <summary>
        /// NumericType holds a double, so a line count of 3 is written as 3; the caller sets it,
        /// and nothing here ties it to the length of the InvoiceLine array.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public LineCountNumericType LineCountNumeric;
        /// <summary>
        /// Both reference lists use DocumentReferenceType; only the element name set here tells a
        /// despatch reference from an additional one.
        /// </summary>
        [XmlElement("DespatchDocumentReference", Namespace=UblNs.Cac)] public DocumentReferenceType[] DespatchDocumentReference;
        [XmlElement("AdditionalDocumentReference", Namespace=UblNs.Cac)] public DocumentReferenceType[] AdditionalDocumentReference;
        [XmlElement(Namespace=UblNs.Cac)] public SupplierPartyType AccountingSupplierParty;
        [XmlElement(Namespace=UblNs.Cac)] public CustomerPartyType AccountingCustomerParty;
        [XmlElement(Namespace=UblNs.Cac)] public PaymentTermsType PaymentTerms;
        /// <summary>
        /// Flattened like Note: one TaxTotal element per entry, in array order.
        /// </summary>
        [XmlElement("TaxTotal", Namespace=UblNs.Cac)] public TaxTotalType[] TaxTotal;
        [XmlElement(Namespace=UblNs.Cac)] public MonetaryTotalType LegalMonetaryTotal;
        /// <summary>
        /// Each entry becomes one InvoiceLine element, and all of them come after
        /// LegalMonetaryTotal because of the declaration order.
        /// </summary>
        [XmlElement("InvoiceLine", Namespace=UblNs.Cac)] public InvoiceLineType[] InvoiceLine;

        /// <summary>
        /// Built once when the type is first used and shared by SerializeF and DeserializeF, since
        /// constructing an XmlSerializer generates its reader and writer code, which is costly.
        /// </summary>
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(InvoiceType));

        /// <summary>
        /// UTF-8 text that starts with the 38-character declaration &lt;?xml version="1.0" encoding="utf-8"?&gt;.
        /// </summary>
        public virtual string SerializeF() {
            // Supplying this set replaces the serializer's default xsi and xsd declarations; the
            // empty prefix makes the invoice namespace the default, so the root is written as a
            // bare Invoice element.
            var ns = new XmlSerializerNamespaces();
            ns.Add("", UblNs.Inv);
            ns.Add("cac", UblNs.Cac);
            ns.Add("cbc", UblNs.Cbc);
            ns.Add("ext", UblNs.Ext);
            using (var stream = new MemoryStream()) {
                // UTF8Encoding(false) writes no byte-order mark, so the bytes start with the
                // declaration; Indent puts each element on its own line.
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    serializer.Serialize(writer, this, ns);
                // Reached only after the inner using has disposed the writer, which flushes what
                // it buffered into the stream; reading the stream before that point could return
                // cut-off text.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Leading U+FEFF characters are trimmed, so text decoded together with a byte-order mark
        /// starts at the declaration. A null input throws at TrimStart, and a root other than
        /// Invoice in the invoice namespace makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static InvoiceType DeserializeF(string input) {
            using (var reader = new StringReader(input.TrimStart('\uFEFF')))
                return (InvoiceType)serializer.Deserialize(reader);
        }
    }

    [Serializable] [XmlType(Namespace=UblNs.Ext)]
    public partial class UBLExtensionType {
        /// <summary>
        /// ExtensionContentType declares no members, so this is written as an empty
        /// ExtensionContent element, and any content read from one is dropped.
        /// </summary>
        public ExtensionContentType ExtensionContent;
    }

    [Serializable] [XmlType(Namespace=UblNs.Ext)]
    public partial class ExtensionContentType {
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class DocumentReferenceType {
        [XmlElement(Namespace=UblNs.Cbc)] public IDType ID;
        [XmlElement(Namespace=UblNs.Cbc)] public IssueDateType IssueDate;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class SupplierPartyType {
        /// <summary>
        /// Supplier and customer wrap the same PartyType, so a change to PartyType changes both
        /// parties in the output.
        /// </summary>
        public PartyType Party;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class CustomerPartyType {
        public PartyType Party;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class PartyType {
        /// <summary>
        /// WebsiteURI is declared first and so comes before PartyIdentification in each party.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public WebsiteURIType WebsiteURI;
        /// <summary>
        /// Flattened: one PartyIdentification element per entry, each with an ID whose schemeID
        /// attribute is written when set.
        /// </summary>
        [XmlElement("PartyIdentification")] public PartyIdentificationType[] PartyIdentification;
        public PartyNameType PartyName;
        public AddressType PostalAddress;
        public PartyTaxSchemeType PartyTaxScheme;
        public ContactType Contact;
        public PersonType Person;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class PartyIdentificationType {
        [XmlElement(Namespace=UblNs.Cbc)] public IDType ID;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class PartyNameType {
        [XmlElement(Namespace=UblNs.Cbc)] public NameType1 Name;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class AddressType {
        [XmlElement(Namespace=UblNs.Cbc)] public StreetNameType StreetName;
        [XmlElement(Namespace=UblNs.Cbc)] public CitySubdivisionNameType CitySubdivisionName;
        [XmlElement(Namespace=UblNs.Cbc)] public CityNameType CityName;
        /// <summary>
        /// Country sits inside the address with a code and a name; any null field is left out of
        /// the output.
        /// </summary>
        public CountryType Country;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class CountryType {
        [XmlElement(Namespace=UblNs.Cbc)] public IdentificationCodeType IdentificationCode;
        [XmlElement(Namespace=UblNs.Cbc)] public NameType1 Name;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class PartyTaxSchemeType {
        /// <summary>
        /// TaxSchemeType is also used by TaxCategoryType, so the party's tax scheme and each tax
        /// subtotal share the same Name and TaxTypeCode pair.
        /// </summary>
        public TaxSchemeType TaxScheme;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class TaxSchemeType {
        [XmlElement(Namespace=UblNs.Cbc)] public NameType1 Name;
        [XmlElement(Namespace=UblNs.Cbc)] public TaxTypeCodeType TaxTypeCode;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class ContactType {
        [XmlElement(Namespace=UblNs.Cbc)] public TelephoneType Telephone;
        [XmlElement(Namespace=UblNs.Cbc)] public ElectronicMailType ElectronicMail;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class PersonType {
        [XmlElement(Namespace=UblNs.Cbc)] public FirstNameType FirstName;
        [XmlElement(Namespace=UblNs.Cbc)] public FamilyNameType FamilyName;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class PaymentTermsType {
        /// <summary>
        /// Unlike the invoice's Note array, payment terms hold a single note.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public NoteType Note;
        [XmlElement(Namespace=UblNs.Cbc)] public PaymentDueDateType PaymentDueDate;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class TaxTotalType {
        [XmlElement(Namespace=UblNs.Cbc)] public TaxAmountType TaxAmount;
        /// <summary>
        /// Flattened: one TaxSubtotal element per entry under this TaxTotal.
        /// </summary>
        [XmlElement("TaxSubtotal")] public TaxSubtotalType[] TaxSubtotal;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class TaxSubtotalType {
        [XmlElement(Namespace=UblNs.Cbc)] public TaxableAmountType TaxableAmount;
        [XmlElement(Namespace=UblNs.Cbc)] public TaxAmountType TaxAmount;
        [XmlElement(Namespace=UblNs.Cbc)] public CalculationSequenceNumericType CalculationSequenceNumeric;
        /// <summary>
        /// The percent is written as given, with no scaling: 18 becomes 18 and 0.18 becomes 0.18,
        /// so the caller decides the scale.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public PercentType1 Percent;
        public TaxCategoryType TaxCategory;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class TaxCategoryType {
        public TaxSchemeType TaxScheme;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class MonetaryTotalType {
        /// <summary>
        /// The amount holders keep doubles with a currencyID attribute, written through XmlConvert
        /// in culture-invariant round-trip form: 10.5 gives 10.5, and an unrounded 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public LineExtensionAmountType LineExtensionAmount;
        [XmlElement(Namespace=UblNs.Cbc)] public TaxExclusiveAmountType TaxExclusiveAmount;
        [XmlElement(Namespace=UblNs.Cbc)] public TaxInclusiveAmountType TaxInclusiveAmount;
        [XmlElement(Namespace=UblNs.Cbc)] public AllowanceTotalAmountType AllowanceTotalAmount;
        [XmlElement(Namespace=UblNs.Cbc)] public PayableAmountType PayableAmount;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class InvoiceLineType {
        [XmlElement(Namespace=UblNs.Cbc)] public IDType ID;
        [XmlElement(Namespace=UblNs.Cbc)] public InvoicedQuantityType InvoicedQuantity;
        [XmlElement(Namespace=UblNs.Cbc)] public LineExtensionAmountType LineExtensionAmount;
        /// <summary>
        /// Flattened: one AllowanceCharge element per entry on the line, each with an indicator,
        /// factor, amount and base amount.
        /// </summary>
        [XmlElement("AllowanceCharge")] public AllowanceChargeType[] AllowanceCharge;
        /// <summary>
        /// A line carries a single TaxTotal, while InvoiceType holds an array of them.
        /// </summary>
        public TaxTotalType TaxTotal;
        public ItemType Item;
        public PriceType Price;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class AllowanceChargeType {
        /// <summary>
        /// IndicatorType writes its bool as true or false.
        /// </summary>
        [XmlElement(Namespace=UblNs.Cbc)] public ChargeIndicatorType ChargeIndicator;
        [XmlElement(Namespace=UblNs.Cbc)] public MultiplierFactorNumericType MultiplierFactorNumeric;
        [XmlElement(Namespace=UblNs.Cbc)] public AmountType2 Amount;
        [XmlElement(Namespace=UblNs.Cbc)] public BaseAmountType BaseAmount;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class ItemType {
        [XmlElement(Namespace=UblNs.Cbc)] public NameType1 Name;
    }

    [Serializable] [XmlType(Namespace=UblNs.Cac)]
    public partial class PriceType {
        [XmlElement(Namespace=UblNs.Cbc)] public PriceAmountType PriceAmount;
    }

    // Leaf holders (unqualified data types): a text value with the attributes the code sets.
    [Serializable] [XmlType(TypeName="IdentifierType", Namespace=UblNs.Cbc)]
    public partial class IdentifierType {
        /// <summary>
        /// Written as an attribute only when not null; a null schemeID leaves the element with its
        /// text alone.
        /// </summary>
        [XmlAttribute(DataType="normalizedString")] public string schemeID;
        [XmlText(DataType="normalizedString")] public string Value;
    }
    [Serializable] [XmlType(TypeName="TextType", Namespace=UblNs.Cbc)]
    public partial class TextType { [XmlText] public string Value; }
    [Serializable] [XmlType(TypeName="CodeType", Namespace=UblNs.Cbc)]
    public partial class CodeType { [XmlText(DataType="normalizedString")] public string Value; }
    [Serializable] [XmlType(TypeName="DateType", Namespace=UblNs.Cbc)]
    public partial class DateType { [XmlText(DataType="date")] public DateTime Value; }
    [Serializable] [XmlType(TypeName="IndicatorType", Namespace=UblNs.Cbc)]
    public partial class IndicatorType { [XmlText] public bool Value; }
    [Serializable] [XmlType(TypeName="NumericType", Namespace=UblNs.Cbc)]
    public partial class NumericType { [XmlText] public double Value; }
    [Serializable] [XmlType(TypeName="QuantityType", Namespace=UblNs.Cbc)]
    public partial class QuantityType { [XmlAttribute(DataType="normalizedString")] public string unitCode; [XmlText] public double Value; }
    [Serializable] [XmlType(TypeName="AmountType", Namespace=UblNs.Cbc)]
    public partial class AmountType2 { [XmlAttribute(DataType="normalizedString")] public string currencyID; [XmlText] public double Value; }

    [Serializable] public partial class IDType : IdentifierType { }
    [Serializable] public partial class UBLVersionIDType : IdentifierType { }
    [Serializable] public partial class CustomizationIDType : IdentifierType { }
    [Serializable] public partial class ProfileIDType : IdentifierType { }
    [Serializable] public partial class UUIDType : IdentifierType { }
    [Serializable] public partial class WebsiteURIType : IdentifierType { }
    [Serializable] public partial class NoteType : TextType { }
    [Serializable] public partial class NameType1 : TextType { }
    [Serializable] public partial class FirstNameType : TextType { }
    [Serializable] public partial class FamilyNameType : TextType { }
    [Serializable] public partial class StreetNameType : TextType { }
    [Serializable] public partial class CitySubdivisionNameType : TextType { }
    [Serializable] public partial class CityNameType : TextType { }
    [Serializable] public partial class TelephoneType : TextType { }
    [Serializable] public partial class ElectronicMailType : TextType { }
    [Serializable] public partial class InvoiceTypeCodeType : CodeType { }
    [Serializable] public partial class DocumentCurrencyCodeType : CodeType { }
    [Serializable] public partial class IdentificationCodeType : CodeType { }
    [Serializable] public partial class TaxTypeCodeType : CodeType { }
    [Serializable] public partial class IssueDateType : DateType { }
    [Serializable] public partial class PaymentDueDateType : DateType { }
    [Serializable] public partial class CopyIndicatorType : IndicatorType { }
    [Serializable] public partial class ChargeIndicatorType : IndicatorType { }
    [Serializable] public partial class LineCountNumericType : NumericType { }
    [Serializable] public partial class CalculationSequenceNumericType : NumericType { }
    [Serializable] public partial class MultiplierFactorNumericType : NumericType { }
    [Serializable] public partial class PercentType1 : NumericType { }
    [Serializable] public partial class InvoicedQuantityType : QuantityType { }
    [Serializable] public partial class TaxAmountType : AmountType2 { }
    [Serializable] public partial class TaxableAmountType : AmountType2 { }
    [Serializable] public partial class LineExtensionAmountType : AmountType2 { }
    [Serializable] public partial class TaxExclusiveAmountType : AmountType2 { }
    [Serializable] public partial class TaxInclusiveAmountType : AmountType2 { }
    [Serializable] public partial class AllowanceTotalAmountType : AmountType2 { }
    [Serializable] public partial class PayableAmountType : AmountType2 { }
    [Serializable] public partial class BaseAmountType : AmountType2 { }
    [Serializable] public partial class PriceAmountType : AmountType2 { }
}
#pragma warning restore 1591
