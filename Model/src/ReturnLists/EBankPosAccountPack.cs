/*
 * Pairs a bank POS account ID with the IDs of its installments.
 */
using System.Collections.Generic;

namespace Model.ReturnLists
{
    public class EBankPosAccountPack
    {
        public int BankPosAccountID { get; set; }

        public List<int> ListBankPosInstallmentsID { get; set; }
    }
}
