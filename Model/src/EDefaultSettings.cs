/*
 * Holds a user's sale-screen settings: document type, sale price type, document number, printing
 * choices, scale port, printer, paper type and stock control mode. They are cached in a static
 * list keyed by branch and user; SetDefaultSettings replaces the pair's entry and
 * GetDefaultSettings(branch, user) finds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A user's sale-screen settings; one per branch and user.
    /// </summary>
    [DataContract]
    public class EDefaultSettings : EntityBase
    {
        public EDefaultSettings() { }

        /// <summary>
        /// The id parameter goes to DefaultSettingsID; the non-nullable bool and byte arguments are
        /// stored into the nullable IsPrint, IsAutoAdditionPrint and PrintingDocumentNumber, so
        /// settings built this way always have values there.
        /// </summary>
        public EDefaultSettings(int id, int documentTypeEntityID, string salePriceType, string documentNo, bool isPrint, bool isAutoAdditionPrint,
            bool isCoofficient, string scalesPort, string printerName, byte printingDocumentNumber, string paperType,
            int inventoryControlEntityID, int branchID, int userID, bool isAddedServer)
        {
            DefaultSettingsID = id;
            DocumentTypeEntityID = documentTypeEntityID;
            SalePriceType = salePriceType;
            DocumentNo = documentNo;
            IsPrint = isPrint;
            IsAutoAdditionPrint = isAutoAdditionPrint;
            IsCoofficient = isCoofficient;
            ScalesPort = scalesPort;
            PrinterName = printerName;
            PrintingDocumentNumber = printingDocumentNumber;
            PaperType = paperType;
            InventoryControlEntityID = inventoryControlEntityID;
            BranchID = branchID;
            UserID = userID;
            IsAddedServer = isAddedServer;
        }

        [DataMember] public int DefaultSettingsID { get; set; }
        [DataMember] public int DocumentTypeEntityID { get; set; }
        [DataMember] public string SalePriceType { get; set; }
        [DataMember] public string DocumentNo { get; set; }
        [DataMember] public bool? IsPrint { get; set; }
        [DataMember] public bool? IsAutoAdditionPrint { get; set; }
        [DataMember] public bool IsCoofficient { get; set; }
        [DataMember] public string ScalesPort { get; set; }
        [DataMember] public string PrinterName { get; set; }
        /// <summary>
        /// Nullable, so an instance may carry no copy count; readers need GetValueOrDefault or a
        /// null check.
        /// </summary>
        [DataMember] public byte? PrintingDocumentNumber { get; set; }
        [DataMember] public string PaperType { get; set; }
        [DataMember] public int InventoryControlEntityID { get; set; }

        static List<EDefaultSettings> ListDefaultSettings = new List<EDefaultSettings>();

        public static EDefaultSettings GetDefaultSettings(int branchID, int userID)
        {
            // Returns null when the pair has no entry; unlike the id-keyed lists, the key here is
            // the pair, not DefaultSettingsID.
            return ListDefaultSettings.Where(u => u.BranchID == branchID && u.UserID == userID).FirstOrDefault();
        }

        public static List<EDefaultSettings> GetDefaultSettings()
        {
            return ListDefaultSettings;
        }

        /// <summary>
        /// Replaces the settings of the same branch and user.
        /// </summary>
        public static bool SetDefaultSettings(EDefaultSettings eDefaultSettings)
        {
            try
            {
                // Keyed on branch and user only, so an entry for branch 1 and user 5 is replaced
                // whatever its DefaultSettingsID; a null argument throws and the method returns
                // false.
                ListDefaultSettings.RemoveAll(u => u.BranchID == eDefaultSettings.BranchID && u.UserID == eDefaultSettings.UserID);
                ListDefaultSettings.Add(eDefaultSettings);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
