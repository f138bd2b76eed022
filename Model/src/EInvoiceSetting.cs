/*
 * Serializable page layout for printed documents. It holds the paper definition and type, the
 * transaction type, four integer margins, how many inventory lines fit on a page, and the owning
 * user. It may also hold a list of per-field detail settings. Unlike the other model types, it has
 * no base class and keeps its own UserID.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EInvoiceSetting
    {
        public EInvoiceSetting() { }   
        
        /// <summary>
        /// Fills every scalar field but not ListInvoiceSettingDetail, which stays null until it is
        /// assigned.
        /// </summary>
        public EInvoiceSetting(int invoiceSettingID, string paperDefineName, string transType, string paperType, int marginLeft, int marginTop, int marginRight,
            int marginBottom, int inventoryCountOfPage, int userID)
        {
            InvoiceSettingID = invoiceSettingID;
            PaperDefineName = paperDefineName;
            TransType = transType;
            PaperType = paperType;
            MarginLeft = marginLeft;
            MarginTop = marginTop;
            MarginRight = marginRight;
            MarginBottom = marginBottom;
            InventoryCountOfPage = inventoryCountOfPage;
            UserID = userID;
        }
        int invoiceSettingID;
        [DataMember]
        public int InvoiceSettingID
        {
            get { return invoiceSettingID; }
            set { invoiceSettingID = value; }
        }

        string paperDefineName;
        [DataMember]
        public string PaperDefineName
        {
            get { return paperDefineName; }
            set { paperDefineName = value; }
        }

        string transType;
        [DataMember]
        public string TransType
        {
            get { return transType; }
            set { transType = value; }
        }

        string paperType;
        [DataMember]
        public string PaperType
        {
            get { return paperType; }
            set { paperType = value; }
        }

        int marginLeft;
        [DataMember]
        public int MarginLeft
        {
            get { return marginLeft; }
            set { marginLeft = value; }
        }

        int marginTop;
        [DataMember]
        public int MarginTop
        {
            get { return marginTop; }
            set { marginTop = value; }
        }
        int marginRight;
        [DataMember]
        public int MarginRight
        {
            get { return marginRight; }
            set { marginRight = value; }
        }
        int marginBottom;
        [DataMember]
        public int MarginBottom
        {
            get { return marginBottom; }
            set { marginBottom = value; }
        }
            

        /// <summary>
        /// Stored as given; nothing here uses it to split lines across pages.
        /// </summary>
        int inventoryCountOfPage;
        [DataMember]
        public int InventoryCountOfPage
        {
            get { return inventoryCountOfPage; }
            set { inventoryCountOfPage = value; }
        }

        int userID;
        [DataMember]
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// Null by default from both constructors, so readers must check it before iterating. Each
        /// detail carries the parent's ID in its own InvoiceSettingID.
        /// </summary>
        List<EInvoiceSettingDetail> listInvoiceSettingDetail;
        [DataMember]
        public List<EInvoiceSettingDetail> ListInvoiceSettingDetail
        {
            get { return listInvoiceSettingDetail; }
            set { listInvoiceSettingDetail = value; }
        }

    }
}
