/*
 * Keeps one rate record per currency id in a static list. SetCurrency replaces any entry with the
 * same CurrencyID, the two GetCurrencies overloads read from the list, and DeleteCurrencies
 * empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// Today's rate of a currency; CurrencyID is its Entity id (7 TL, 8 USD, 9 EURO).
    /// </summary>
    [DataContract]
    public class ECurrency
    {
        [DataMember] public int CurrencyID { get; set; }
        [DataMember] public string CurrencyName { get; set; }
        [DataMember] public double SalesPrice { get; set; }
        [DataMember] public double BuyPrice { get; set; }

        static List<ECurrency> ListCurrency = new List<ECurrency>();

        public static ECurrency GetCurrencies(int currencyID)
        {
            // Returns null when no rate has been set for the id.
            return ListCurrency.Where(u => u.CurrencyID == currencyID).FirstOrDefault();
        }

        public static List<ECurrency> GetCurrencies()
        {
            return ListCurrency;
        }

        public static bool SetCurrency(ECurrency eCurrency)
        {
            try
            {
                // Removing first keeps the id unique, so setting id 8 twice leaves one entry; a
                // null argument throws here and the method reports false.
                ListCurrency.RemoveAll(u => u.CurrencyID == eCurrency.CurrencyID);
                ListCurrency.Add(eCurrency);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void DeleteCurrencies()
        {
            ListCurrency.Clear();
        }
    }
}
