/*
 * Pushes stock and price updates as form-encoded POSTs to the URL in ServiceSettings.WeldeTraUrl.
 * It uses a new HttpClient per call. The reply body is only printed to the console. All methods
 * are async void and swallow every exception, so callers cannot await them or learn that one
 * failed.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace BusinessLayer.WeldeTra
{
    public class WeldeTraService
    {
        private static string url => ServiceSettings.WeldeTraUrl;
        /// <summary>
        /// The called overload is async void, so this loop starts every request without waiting.
        /// The requests run concurrently, and this method returns before any of them finishes.
        /// </summary>
        public static void UpdateInventoryStock(List<EInventory> eInventories)
        {
            foreach (EInventory eInventory in eInventories)
            {
                UpdateInventoryStock(eInventory.Code, eInventory.LiveStock);
            }
        }


        /// <summary>
        /// Any failure, including a network error or a bad URL, is caught and ignored.
        /// </summary>
        public static async void UpdateInventoryStock(string inventoryCode, double liveStock)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // Stock is formatted with the current culture, so 12.5 is sent as "12,5" under
                    // a culture that uses a comma decimal separator.
                    var content = new FormUrlEncodedContent(new[]
                    {
                    new KeyValuePair<string, string>("process", "StockUpdateWithHSS"),
                    new KeyValuePair<string, string>("key", "YOUR_API_KEY"),
                    new KeyValuePair<string, string>("stock", liveStock.ToString()),
                    new KeyValuePair<string, string>("code",inventoryCode)
                });
                    var result = await client.PostAsync(url, content);
                    string resultContent = await result.Content.ReadAsStringAsync();
                    Console.WriteLine(resultContent);
                }
            }
            catch (Exception)
            {

            }
        }
        
        /// <summary>
        /// Sends the same fields as the stock update, plus the purchase price and three sale
        /// prices, and is just as fire-and-forget.
        /// </summary>
        public static async void UpdateInventory(EInventory eInventory)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("process", "StockUpdateWithHSS"),
                        new KeyValuePair<string, string>("key", "YOUR_API_KEY"),
                        new KeyValuePair<string, string>("code", eInventory.Code),
                        new KeyValuePair<string, string>("stock", eInventory.LiveStock.ToString()),
                        new KeyValuePair<string, string>("purchasePrice", eInventory.PurchasePrice.ToString()),
                        new KeyValuePair<string, string>("price1", eInventory.Price1.ToString()),
                        new KeyValuePair<string, string>("price2", eInventory.Price2.ToString()),
                        new KeyValuePair<string, string>("price3", eInventory.Price3.ToString()),
                });
                    var result = await client.PostAsync(url, content);
                    string resultContent = await result.Content.ReadAsStringAsync();
                    Console.WriteLine(resultContent);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
