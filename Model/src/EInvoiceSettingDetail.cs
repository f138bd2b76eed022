/*
 * Serializable placement of one named field on a printed document. It holds the field's name,
 * SettingNameTr and caption, an integer Start and Length, a row and column number, and the owning
 * user. InvoiceSettingID links each detail to its EInvoiceSetting parent. The class only stores
 * these values; nothing here checks their ranges or lays anything out.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EInvoiceSettingDetail
    {
        public EInvoiceSettingDetail() { }   
        /// <summary>
        /// Copies every argument onto its property. No value is validated, so negative or
        /// overlapping Start and Length values are kept as given.
        /// </summary>
        public EInvoiceSettingDetail(int invoiceSettingDetailID, int invoiceSettingID, string settingName, string settingNameTr, string settingCaption, int start,
            int length, int rowNumber, int columnNumber, int userID)
        {
            InvoiceSettingDetailID = invoiceSettingDetailID;
            InvoiceSettingID = invoiceSettingID;
            SettingName = settingName;
            SettingNameTr = settingNameTr;
            SettingCaption = settingCaption;
            Start = start;
            Length = length;
            RowNumber = rowNumber;
            ColumnNumber = columnNumber;
            UserID = userID;
        }

        int invoiceSettingDetailID;
        [DataMember]
        public int InvoiceSettingDetailID
        {
            get { return invoiceSettingDetailID; }
            set { invoiceSettingDetailID = value; }
        }

        /// <summary>
        /// Foreign link to the parent setting. It is stored separately from the parent's own detail
        /// list, so the two are kept in step only by whoever builds them.
        /// </summary>
        int invoiceSettingID;
        [DataMember]
        public int InvoiceSettingID
        {
            get { return invoiceSettingID; }
            set { invoiceSettingID = value; }
        }

        string settingName;
        [DataMember]
        public string SettingName
        {
            get { return settingName; }
            set { settingName = value; }
        }

        string settingNameTr;
        [DataMember]
        public string SettingNameTr
        {
            get { return settingNameTr; }
            set { settingNameTr = value; }
        }

        string settingCaption;
        [DataMember]
        public string SettingCaption
        {
            get { return settingCaption; }
            set { settingCaption = value; }
        }

        int start;
        [DataMember]
        public int Start
        {
            get { return start; }
            set { start = value; }
        }

        int length;
        [DataMember]
        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        int rowNumber;
        [DataMember]
        public int RowNumber
        {
            get { return rowNumber; }
            set { rowNumber = value; }
        }
        int columnNumber;
        [DataMember]
        public int ColumnNumber
        {
            get { return columnNumber; }
            set { columnNumber = value; }
        }

        /// <summary>
        /// This class has no base class, so it holds its own user ID.
        /// </summary>
        int userID;
        [DataMember]
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
    }
}
