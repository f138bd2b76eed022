/*
 * Builds a new list of the twelve Turkish month names on each call.
 */
using System.Collections.Generic;

namespace Model
{
    public class EMonth
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public static List<EMonth> GetMonths()
        {
            var names = new[] { "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran", "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık" };
            var list = new List<EMonth>();
            for (int i = 0; i < names.Length; i++)
                list.Add(new EMonth { ID = i + 1, Name = names[i] });
            return list;
        }
    }
}
