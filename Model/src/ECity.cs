/*
 * Holds the cities, each carrying its districts, in one static list that SetCity swaps out whole
 * and GetCity hands back by reference.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Model
{
    /// <summary>
    /// A city with its districts; the whole list is loaded at once.
    /// </summary>
    [DataContract]
    public class ECity
    {
        [DataMember] public int CityID { get; set; }
        [DataMember] public string City { get; set; }
        [DataMember] public List<EDistrict> EDistricts { get; set; }

        static List<ECity> ListCity = new List<ECity>();

        public static List<ECity> GetCity()
        {
            return ListCity;
        }

        public static void SetCity(List<ECity> listCity)
        {
            // A null argument leaves an empty list, so GetCity never returns null and callers can
            // enumerate it without a check.
            ListCity = listCity ?? new List<ECity>();
        }
    }

    [DataContract]
    public class EDistrict
    {
        [DataMember] public int DistrictID { get; set; }
        [DataMember] public int CityID { get; set; }
        [DataMember] public string District { get; set; }
    }
}
