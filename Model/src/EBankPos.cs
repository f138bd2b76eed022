/*
 * A data contract for a POS terminal's id, name and logo text, plus a process-wide static list.
 * SetBankPos replaces an entry with the same nonzero PosID or appends a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A POS (card terminal) definition.
    /// </summary>
    [DataContract]
    public class EBankPos : EntityBase
    {
        public EBankPos() { }

        /// <summary>
        /// IsAddedServer and CompanyID are not declared in this class, so they come from
        /// EntityBase.
        /// </summary>
        public EBankPos(int posID, string name, string logo, bool isAddedServer, int companyID)
        {
            PosID = posID;
            BankPosName = name;
            Logo = logo;
            IsAddedServer = isAddedServer;
            CompanyID = companyID;
        }

        [DataMember] public int PosID { get; set; }
        [DataMember] public string BankPosName { get; set; }
        [DataMember] public string Logo { get; set; }

        /// <summary>
        /// GetBankPos returns this instance itself, so every caller shares the same list.
        /// </summary>
        static List<EBankPos> ListBankPos = new List<EBankPos>();

        public static List<EBankPos> GetBankPos()
        {
            return ListBankPos;
        }

        public static bool SetBankPos(EBankPos eBankPos)
        {
            try
            {
                // Terminals with PosID 0 are never matched and are simply appended. A null
                // eBankPos throws here and makes the method return false.
                if (eBankPos.PosID != 0)
                    ListBankPos.RemoveAll(u => u.PosID == eBankPos.PosID);
                ListBankPos.Add(eBankPos);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
