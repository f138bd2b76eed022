/*
 * A data contract for a bank's id and name, with a process-wide static list. SetBank replaces the
 * entry with the same nonzero BankID, or adds a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EBank
    {
        public EBank() { }

        public EBank(int bankID, string name, bool isAddedServer)
        {
            BankID = bankID;
            BankName = name;
            IsAddedServer = isAddedServer;
        }

        [DataMember] public int BankID { get; set; }
        [DataMember] public string BankName { get; set; }
        [DataMember] public bool IsAddedServer { get; set; }

        /// <summary>
        /// GetBank returns this instance itself, so callers share and can change it.
        /// </summary>
        static List<EBank> ListBank = new List<EBank>();

        public static List<EBank> GetBank()
        {
            return ListBank;
        }

        public static bool SetBank(EBank eBank)
        {
            try
            {
                // Banks with id 0 are never matched, so each one is appended and several can sit
                // in the list together.
                if (eBank.BankID != 0)
                    ListBank.RemoveAll(u => u.BankID == eBank.BankID);
                ListBank.Add(eBank);
                return true;
            }
            catch (Exception)
            {
                // A null eBank throws when BankID is read and ends here as false.
                return false;
            }
        }
    }
}
