/*
 * Holds one company's account record, extending EntityBase with branch and user links and many
 * serializable fields: contact and tax identifiers, user and branch limits, nullable module
 * switches, e-invoice settings, session data and an expiry date. A static list, shared by the
 * whole process, serves as an in-memory lookup. One GetCompanyInfo overload searches it by the
 * inherited CompanyID, and the other returns the list itself.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace Model {
    public class ECompanyInfo : EntityBase {
        public EBranch Branch { get; set; }
        public EUser User { get; set; }
        /// <summary>
        /// Shared by every instance and every caller, and read by both GetCompanyInfo overloads.
        /// </summary>
        static List<ECompanyInfo> listCompanyInfo = new List<ECompanyInfo>();
        /// <summary>
        /// Returns the first entry whose CompanyID matches, or null when none does, so later
        /// duplicates are never seen; with entries 3, 5, 5, asking for 5 gives the first 5.
        /// </summary>
        public static ECompanyInfo GetCompanyInfo (int companyID) {
            return listCompanyInfo.Where(u => u.CompanyID == companyID).FirstOrDefault();
        }
        /// <summary>
        /// Returns the live list, not a copy, so anything a caller adds or removes shows up in
        /// later lookups.
        /// </summary>
        public static List<ECompanyInfo> GetCompanyInfo () {
            return listCompanyInfo;
        }
        /// <summary>
        /// A bool already defaults to false, so this only makes the logged-out starting state
        /// explicit.
        /// </summary>
        public ECompanyInfo() {
            LoginOK = false;
        }

        #region Property

        [DataMember]
        public string CompanyInfoName { get; set; }
        [DataMember]
        public string Gsm { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string TaxOffice { get; set; }
        [DataMember]
        public string TaxNumber { get; set; }
        [DataMember]
        public string Address { get; set; }
        /// <summary>
        /// From here on, null on a flag or limit means no value was set, which is a different state
        /// from false or zero, so readers must handle all three.
        /// </summary>
        [DataMember]
        public bool? IsDemo { get; set; }
        [DataMember]
        public bool? IsBlocked { get; set; }
        [DataMember]
        public int? MaxBranchCount { get; set; }
        [DataMember]
        public int? MaxUserCount { get; set; }
        [DataMember]
        public bool? Inventory { get; set; }
        [DataMember]
        public bool? Sale { get; set; }
        [DataMember]
        public bool? OrderOffer { get; set; }
        [DataMember]
        public bool? Safe { get; set; }
        [DataMember]
        public bool? Customer { get; set; }
        [DataMember]
        public bool? Bank { get; set; }
        [DataMember]
        public bool? CheckAndVoucher { get; set; }
        [DataMember]
        public bool? Employee { get; set; }
        [DataMember]
        public bool? ScaleModule { get; set; }
        [DataMember]
        public bool? AdditionModule { get; set; }
        [DataMember]
        public bool? RutModule { get; set; }
        [DataMember]
        public bool? Offline { get; set; }
        [DataMember]
        public bool? IsMobil { get; set; }
        [DataMember]
        public bool? IsEInvoice { get; set; }
        /// <summary>
        /// Sms is a plain bool, unlike the nullable module switches around it, so an unset value
        /// reads as false rather than null.
        /// </summary>
        [DataMember]
        public bool Sms { get; set; }
        [DataMember]
        public string WebSite { get; set; }
        [DataMember]
        public string GibTag { get; set; }
        [DataMember]
        public string EArchiveSerialNumber { get; set; }
        [DataMember]
        public string EInvoiceSerialNumber { get; set; }
        [DataMember]
        public string MersisNumber { get; set; }
        [DataMember]
        public string TradeRegisterNumber { get; set; }
        [DataMember]
        public bool? IsIsDeleted { get; set; }
        [DataMember]
        public string SessionsID { get; set; }
        /// <summary>
        /// LoginOK is a data member, so it is serialized along with the stored company data.
        /// </summary>
        [DataMember]
        public bool LoginOK { get; set; }
        [DataMember]
        public string EInvoiceProviderCompany { get; set; }
        /// <summary>
        /// Null here means no expiry date is recorded.
        /// </summary>
        [DataMember]
        public DateTime? ExpairDate { get; set; }

        #endregion Property
    }
}
