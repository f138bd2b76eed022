/*
 * Keeps commerce documents in one static in-memory list and also serves as their data contract.
 * Replace and delete are keyed by DocumentID, while the single-item lookup searches by CommerceID,
 * so several documents may share a CommerceID and the lookup returns the first in list order.
 * SetCommerceDocument removes any entry with the same nonzero DocumentID and then appends, so a
 * saved document moves to the end of the list. Mutators turn any exception into a false return.
 */
namespace Model
{
    #region Using

    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    [DataContract]
    public class ECommerceDocument : EntityBase
    {
        /// <summary>
        /// Static, so one list is shared by every caller for the life of the process.
        /// </summary>
        private static List<ECommerceDocument> listCommerceDocument = new List<ECommerceDocument>();

        #region Metodlar

        /// <summary>
        /// CommerceID is int?, so the comparison is lifted and documents with a null CommerceID
        /// never match. Example: documents 4 and 9 both carry CommerceID 12; a lookup for 12
        /// returns 4, but after document 4 is saved again it sits after 9 and the lookup returns 9.
        /// </summary>
        public static ECommerceDocument GetCommerceDocument(int commerceID)
        {
            return listCommerceDocument.Where(u => u.CommerceID== commerceID).FirstOrDefault();
        }

        /// <summary>
        /// Returns the live list, not a copy; changes made through it affect all later calls.
        /// </summary>
        public static List<ECommerceDocument> GetCommerceDocument()
        {
            return listCommerceDocument;
        }

        public static bool DeleteCommerceDocument(int commerceDocumentID)
        {
            try
            {
                // ID 0 is refused up front, so a document stored with DocumentID 0 can never be
                // removed individually.
                if (commerceDocumentID == 0)
                {
                    return false;
                }

                // Only the first entry with this DocumentID is removed. With no match, Remove gets
                // null, removes nothing and true is still returned.
                listCommerceDocument.Remove(listCommerceDocument.Where(u => u.DocumentID == commerceDocumentID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new instance from the arguments and upserts it by documentID. Because the
        /// delete step skips 0, each call with documentID 0 appends another entry instead of
        /// replacing one.
        /// </summary>
        public static bool SetCommerceDocument(int documentID, string seri, string documentNo,
            DateTime? documentDate, string documentTime, DateTime? actualDeliveryDate, int documentEntityID,
            string description, int? addressID, int? commerceID, int? customerAccountID, double billTotal,
          int? expenseAndIncomeID, int userID, int branchID, DateTime? createdDate, bool isDeleted, bool isAddedServer)
        {
            try
            {
                // Its result is ignored, so an empty or refused delete does not stop the add.
                DeleteCommerceDocument(documentID);

                listCommerceDocument.Add(new ECommerceDocument (documentID, seri , documentNo,
             documentDate,  documentTime,  actualDeliveryDate,  documentEntityID,
             description,  addressID,  commerceID,  customerAccountID,  billTotal,
            expenseAndIncomeID,  userID,  branchID,  createdDate, isDeleted,  isAddedServer));

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SetCommerceDocument(ECommerceDocument CommerceDocument)
        {
            try
            {
                // The caller's instance is stored by reference, not copied; a null argument throws
                // here and ends in false.
                DeleteCommerceDocument(CommerceDocument.DocumentID);

                listCommerceDocument.Add(CommerceDocument);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        #endregion

        public ECommerceDocument() { }
        /// <summary>
        /// UserID, BranchID, CreatedDate, IsDeleted and IsAddedServer are not declared in this
        /// class and are assigned through the base type.
        /// </summary>
        public ECommerceDocument
        (
        int documentID, string seri, string documentNo,
            DateTime? documentDate, string documentTime, DateTime? actualDeliveryDate, int documentEntityID,
            string description, int? addressID, int? commerceID, int? customerAccountID, double billTotal,
          int? expenseAndIncomeID, int userID, int branchID, DateTime? createdDate, bool isDeleted, bool isAddedServer
        )
        {
            DocumentID= documentID;
            DocumentEntityID= documentEntityID;
            Seri = seri;
            DocumentNo = documentNo;
            DocumentDate = documentDate;
            DocumentTime = documentTime;
            ActualDeliveryDate = actualDeliveryDate;
            Description = description;
            AddressID = addressID;
            // A document built with a null commerceID cannot be found by GetCommerceDocument(int).
            CommerceID = commerceID;
            CustomerAccountID = customerAccountID;
            BillTotal = billTotal;
            ExpenseAndIncomeID = expenseAndIncomeID;
             UserID= userID;
             BranchID= branchID;
             CreatedDate= createdDate;
             IsDeleted = isDeleted;
             IsAddedServer= isAddedServer;
        }



        #region Variables

        private int documentID;
        private string seri;
        private string description;
        private string documentNo;
        private DateTime? documentDate;
        /// <summary>
        /// Kept as a string apart from DocumentDate; nothing here combines or validates the two.
        /// </summary>
        private string documentTime;
        private DateTime? actualDeliveryDate;
        private int documentEntityID;
        private int? addressID;
        private int? commerceID;
        private int? customerAccountID;
        /// <summary>
        /// Stored as passed; nothing here sums detail lines into it.
        /// </summary>
        private double billTotal;
        private int? expenseAndIncomeID;

        #endregion

        #region Properties

        [DataMember]
        public int DocumentID
        {
            get { return documentID; }
            set
            {
                if (documentID != value)
                {
                    documentID = value;
                }
            }
        }

        [DataMember]
        public string Description 
		{
			get{return description;} 
			set
			{
				if(description != value)
				{
					description = value;
				}
			}
		}

        [DataMember]
        public string Seri 
		{
			get{return seri;} 
			set
			{
				if(seri != value)
				{
					seri = value;
				}
			}
		}

        [DataMember]
        public int DocumentEntityID
        {
            get { return documentEntityID; }
            set
            {
                if (documentEntityID != value)
                {
                    documentEntityID = value;
                }
            }
        }

        [DataMember]
        public string DocumentNo
        {
            get { return documentNo; }
            set
            {
                if (documentNo != value)
                {
                    documentNo = value;
                }
            }
        }

        [DataMember]
        public DateTime? DocumentDate
        {
            get { return documentDate; }
            set
            {
                if (documentDate != value)
                {
                    documentDate = value;
                }
            }
        }

        [DataMember]
        public string DocumentTime
        {
            get { return documentTime; }
            set
            {
                if (documentTime != value)
                {
                    documentTime = value;
                }
            }
        }

        [DataMember]
        public DateTime? ActualDeliveryDate
        {
            get { return actualDeliveryDate; }
            set
            {
                if (actualDeliveryDate != value)
                {
                    actualDeliveryDate = value;
                }
            }
        }

        [DataMember]
        public int? AddressID
        {
            get { return addressID; }
            set
            {
                if (addressID != value)
                {
                    addressID = value;
                }
            }
        }

        [DataMember]
        public int? CommerceID
        {
            get { return commerceID; }
            set
            {
                if (commerceID != value)
                {
                    commerceID = value;
                }
            }
        }

        [DataMember]
        public int? CustomerAccountID
        {
            get { return customerAccountID; }
            // Unlike most setters here it assigns without an equality check; the effect is the
            // same.
            set {customerAccountID = value;}
        }

        [DataMember]
        public double BillTotal
        {
            get { return billTotal; }
            set { billTotal = value; }
        }

        [DataMember]
        public int? ExpenseAndIncomeID
        {
            get { return expenseAndIncomeID; }
            set
            {
                if (expenseAndIncomeID != value)
                {
                    expenseAndIncomeID = value;
                }
            }
        }

        #endregion
    }
}
