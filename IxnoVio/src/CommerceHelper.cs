/*
 * Helpers for sales documents: they build the next bill number from the saved default settings,
 * total profit and VAT over invoice detail lines, apply discount and VAT percentages, map unit
 * names, give Unix timestamps, and update a cached employee balance. Each method stands alone, and
 * none keeps state of its own. The settings and inventory lookups use UserInfo and the
 * business-layer entities, and amount formatting comes from CurrencyHelper.
 */
using BusinessLayer;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace IxnoVio
{
    public static class CommerceHelper
    {
        public static string GetBillNo()
        {
            // Settings are read for the current branch and user, so each pair has its own document
            // number sequence.
            Model.EDefaultSettings item = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            if (item == null) return "";
            string sOrderNo = item.DocumentNo;
            if (sOrderNo.Trim() == "") return "";
            // The split point is the first digit from 1 to 9; if there is none, index is -1 and
            // Substring throws ArgumentOutOfRangeException.
            int index = sOrderNo.IndexOfAny(new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9' });
            var number = LanveRo.Extensions.ToInt64(sOrderNo.Substring(0, index));
            number++;
            sOrderNo = "";
            // The result is index zeros followed by the incremented number, so its length can
            // differ from the stored number.
            for (int i = 0; i < index; i++)
                sOrderNo += "0";
            sOrderNo += number.ToString();
            return sOrderNo;
        }
        public static double GetProfit(DataTable dtCommerceDetail)
        {
            double Maliyet = 0.0;
            double Gelir = 0.0;
            // Revenue is the sum of UnitPrice times Amount, and cost is the inventory purchase
            // price times Amount; the profit is revenue minus cost.
            for (int i = 0; i < dtCommerceDetail.Rows.Count; i++)
            {
                // An exception in a row skips that row's remaining steps and the loop moves on, so
                // revenue already added for the row stays in the total.
                try
                {
                    double Amount = LanveRo.Extensions.ToDouble(dtCommerceDetail.Rows[i]["Amount"]);
                    double UnitPrice = LanveRo.Extensions.ToDouble(dtCommerceDetail.Rows[i]["UnitPrice"]);
                    Gelir += (UnitPrice * Amount);
                    int InventoryID = LanveRo.Extensions.ToInt32(dtCommerceDetail.Rows[i]["InventoryID"]);
                    var inventory = EInventory.GetInventory(InventoryID);
                    Maliyet += (LanveRo.Extensions.ToDouble(inventory.PurchasePrice) * Amount);
                }
                catch (Exception)
                {

                }
            }
            double KarMiktari = Gelir - Maliyet;

            return KarMiktari;
        }
        public static string FormatC2(this double tutar, int currencyId = 7, string c = "2")
        {
            // The precision after "c" comes from UserInfo.SalesPrice, and the culture is chosen by
            // currency id, which sets the symbol and separators.
            return tutar.ToString("c" + UserInfo.SalesPrice, CurrencyHelper.GetCultureInfoByCurrencyID(currencyId));
        }

        public static DataTable SetCommerceDetailFromPriceID(DataTable dtCommerceDetail, string priceID = "Price1")
        {
            return dtCommerceDetail;
        }

   

        public static void EmployeeBalanceUpdateWithThread(EEmployeeSalary eEmployeeSalary)
        {
            if (eEmployeeSalary == null) return;
            // The update runs on a new thread and the caller returns at once; the null check
            // happens before the thread is started.
            new Thread(() => EmployeeBalanceUpdate(eEmployeeSalary)).Start();
        }

        public static void EmployeeBalanceUpdate(EEmployeeSalary eEmployeeSalary)
        {
            // EmployeeID 0 and employees missing from the cached listEmployee are ignored, so only
            // the in-memory balance changes.
            if (eEmployeeSalary.EmployeeID == 0) return;
            EEmployee item = EEmployee.listEmployee.FirstOrDefault(u => u.EmployeeID == eEmployeeSalary.EmployeeID);
            if (item == null) return;
            // Signs are stripped from both sides: Debt 300 and Receivable -100 add 200 to the
            // balance.
            item.Balance += LanveRo.Extensions.ToDouble((Math.Abs(LanveRo.Extensions.ToDouble(eEmployeeSalary.Debt)) - Math.Abs(LanveRo.Extensions.ToDouble(eEmployeeSalary.Receivable))));
        }
        public static string CalculateVatBase(List<ECommerceDetail> listCommerceDetail)
        {
            List<KeyValuePair<int, double>> listKeyValue = new List<KeyValuePair<int, double>>();
            foreach (var item in listCommerceDetail)
            {
                int key = LanveRo.Extensions.ToInt32(item.KDV);
                double value = item.KDVTotal;

                listKeyValue.Add(new KeyValuePair<int, double>(key, value));
            }
            // GroupBy keeps the order in which each rate first appears. For rates 18, 8, 18 with
            // totals 10, 5, 2 the text is "% 18 KDV 12" then "% 8 KDV 5", each on its own line. An
            // empty list returns "".
            List<KeyValuePair<int, double>> result = listKeyValue
                            .GroupBy(kvp => kvp.Key)
                            .Select(g =>
                                new KeyValuePair<int, double>(
                                    g.Key,
                                    g.Sum(u => u.Value))).ToList();
            string s = "";
            for (int i = 0; i < result.Count; i++)
                s += "% " + result[i].Key + " KDV " + result[i].Value + " " + Environment.NewLine;
            return s;
        }
        /// <summary>
        ///  UnitId metin değeri alınır
        ///  UnitName internet sitesinde karşılığlı ile olur.
        /// </summary>
        /// <param name="unitName"></param>
        /// <returns></returns>
        public static string UnitName(string unitName)
        {
            // Matching ignores case under the current culture, and unknown names fall back to
            // "ADET"; a null name throws.
            if (unitName.Equals("Adet", StringComparison.CurrentCultureIgnoreCase) || unitName.Equals("Ad", StringComparison.CurrentCultureIgnoreCase))
                return "ADET";
            else if (unitName.Equals("Kg", StringComparison.CurrentCultureIgnoreCase) || unitName.Equals("Kilo", StringComparison.CurrentCultureIgnoreCase))
                return "KG";
            else if (unitName.Equals("Gr", StringComparison.CurrentCultureIgnoreCase) || unitName.Equals("Gram", StringComparison.CurrentCultureIgnoreCase))
                return "GR";
            else if (unitName.Equals("Lt", StringComparison.CurrentCultureIgnoreCase) || unitName.Equals("Litre", StringComparison.CurrentCultureIgnoreCase))
                return "LT";
            else if (unitName.Equals("Pk", StringComparison.CurrentCultureIgnoreCase) || unitName.Equals("Paket", StringComparison.CurrentCultureIgnoreCase))
                return "PAKET";
            else if (unitName.Equals("Koli", StringComparison.CurrentCultureIgnoreCase))
                return "KOLI";
            else return "ADET";

        }
        public static string UnixDate(DateTime dateTime)
        {
            DateTime dateTimev = dateTime;
            // The epoch has an unspecified Kind and subtraction ignores Kind, so the input is
            // counted as given, with no time zone conversion; the cast drops fractional seconds,
            // and earlier dates give negative values.
            var totalSeconds = (Int64)(dateTimev - new DateTime(1970, 1, 1)).TotalSeconds;
            return totalSeconds.ToString();
        }

 

        /// <summary>
        ///  İndirimli Fiyat Hesaplama
        /// </summary>
        /// <param name="unitPrice"></param>
        /// <param name="discount"></param>
        /// <returns></returns>
        public static double CalculateDiscount(double unitPrice, double discount)
        {
            // The discount is a percentage: 200 with 15 gives 170.
            return unitPrice - (unitPrice * discount / 100);
        }
        /// <summary>
        ///  KDV dahil Fiyat Hesaplama
        /// </summary>
        /// <param name="excludingTotal"></param>
        /// <param name="kdv"></param>
        /// <returns></returns>
        public static double CalculateKdvIncluding(double excludingTotal, double kdv)
        {
            // 100 at rate 18 gives 118.
            return (excludingTotal * (1 + (kdv / 100)));

        }
        /// <summary>
        ///  KDV Hariç Fiyat Hesaplama
        /// </summary>
        /// <param name="includingTotal"></param>
        /// <param name="kdv"></param>
        /// <returns></returns>
        public static double CalculateKdvExcluding(double includingTotal, double kdv)
        {
            // This reverses CalculateKdvIncluding: 118 at rate 18 gives 100.
            return (includingTotal / (1 + (kdv / 100)));
        }
    }
}
