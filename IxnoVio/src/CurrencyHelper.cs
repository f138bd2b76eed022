/*
 * Currency helpers: they read buy or sell rates for a currency id, convert prices between
 * currencies through those rates, and pick a display culture for each currency id. They also
 * format amounts next to a currency code and set a grid column's display format.
 * GetConvertedCurrency builds on GetCurrencyValue, and FormatC2 and SetGridCellFormat use
 * GetCultureInfoByCurrencyID. The only shared state is the per-code culture cache used by
 * FormatCurrency.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using Model;


namespace IxnoVio
{
    public static class CurrencyHelper
    {
        public static double GetCurrencyValue(this int currencyID, EnumCommerceTransactions tableType = EnumCommerceTransactions.CustomerInvoice)
        {
            // An unknown currency id gets a rate of 1, so amounts in it pass through conversion
            // unchanged.
            double tasnifFiyati = 1;
            ECurrency currency = ECurrency.GetCurrencies(currencyID);
            if (currency != null)
                tasnifFiyati = tableType == EnumCommerceTransactions.BuyInvoice
                                ? currency.BuyPrice
                                : currency.SalesPrice;
            return tasnifFiyati;
        }
        /// <summary>
        ///  500 $
        ///  Buyrutunca eldeki Bütün dövizi TL ye çevir.
        ///  * Tl
        ///  * 1 Dolar = 4 TL
        ///  * Tl = 2000 tl = 500 usd
        ///  
        ///  500 *  3.2393
        /// </summary>
        public static double GetConvertedCurrency(int activeCurrencyId, int inventoryCurrencyId, EnumCommerceTransactions entityCommerceTable, double unitPrice)
        {
            // The price is moved into the base currency with the inventory currency's rate, then
            // into the active currency: 500 at rate 4 into a rate-1 currency gives 2000. A zero
            // active rate gives Infinity or NaN.
            return Math.Round(unitPrice * GetCurrencyValue(inventoryCurrencyId, entityCommerceTable) / GetCurrencyValue(activeCurrencyId, entityCommerceTable), 4);
        }

        /// <summary>
        /// Checks whether the Culture puts the currency symbol first
        /// </summary>
        /// <param name="culture"></param>
        /// <returns></returns>
        public static bool StartsWithCurrencySymbol(this CultureInfo culture)
        {
            // Patterns 0 ("$n") and 2 ("$ n") put the symbol before the number; for right-to-left
            // cultures the answer is flipped.
            var result = culture.NumberFormat.CurrencyPositivePattern == 0
                      || culture.NumberFormat.CurrencyPositivePattern == 2;
            return culture.TextInfo.IsRightToLeft ? !result : result;
        }
        /// <summary>
        /// Returns the CultureInfo based on the currency name id
        /// </summary>
        /// <param name="currency"></param>
        /// <returns></returns>
        public static CultureInfo GetCultureInfoByCurrencyID(int currency)
        {
            CultureInfo cul;
            // A new CultureInfo is made on each call, so changing its NumberFormat does not touch
            // a shared instance; unknown ids fall back to tr-TR.
            switch (currency)
            {
                case (int)EnumEntity.DV_TL:
                    cul = new CultureInfo("tr-TR");
                    break;
                case (int)EnumEntity.DV_USD:
                    cul = new CultureInfo("en-US");
                    // Pattern 1 shows negative dollar amounts as "-$n".
                    cul.NumberFormat.CurrencyNegativePattern = 1;
                    break;
                case (int)EnumEntity.DV_EURO:
                    cul = new CultureInfo("fr-FR");
                    break;
                default:
                    cul = new CultureInfo("tr-TR");
                    break;

            }
            return cul;
        }
        /// <summary>
        /// Cached per currency code: a clone of the current culture taken at first use, so later
        /// culture changes do not reach codes already cached.
        /// </summary>
        private static readonly ConcurrentDictionary<string, CultureInfo> _currencyCodeToLocale = new ConcurrentDictionary<string, CultureInfo>();
        public static string FormatCurrency(this double decimalValue, string currencyCode = "", bool IsRightSide = false)
        {
            // GetOrAdd may run the factory more than once under concurrency, but only one clone is
            // stored for each code.
            var culture = _currencyCodeToLocale.GetOrAdd(currencyCode, (_) =>
            {
                var clone = CultureInfo.CurrentCulture.Clone() as CultureInfo;
                clone.NumberFormat.CurrencySymbol = currencyCode;
                return clone;

            });
            // "N2" gives two decimals with the clone's separators and leaves out a currency
            // symbol, so the code is added by hand: 1234.5 with "USD" on the right under en-US
            // shows "1,234.50 USD".
            if (IsRightSide)
            {

                return decimalValue.ToString("N2", culture) + " " + currencyCode;
            }
            else
            {

                return currencyCode + " " + decimalValue.ToString("N2", culture);
            }
        }
        /// <summary>
        /// Grid View Kolonunda kalan dövizi Döviz halinde gösterir.CultureInfo olarak ayarlar.
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="gridView"></param>
        /// <param name="columnName"></param>
        /// <param name="rowIndex"></param>
        public static void SetGridCellFormat(GridControl gridControl, GridView gridView, string columnName, int rowIndex)
        {
            // The culture comes from the companion "<columnName>CurrencyID" cell of the given row
            // but is set on the whole column, so the last call decides the format for every row.
            gridView.Columns[columnName].DisplayFormat.Format = GetCultureInfoByCurrencyID(gridView.GetRowCellValue(rowIndex, columnName + "CurrencyID").ToInt32());
        }

    }
}
