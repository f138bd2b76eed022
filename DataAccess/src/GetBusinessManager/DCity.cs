/*
 * Builds the city list with each city's districts attached. GetCity first calls GetDistrict, which
 * reads the whole District table over its own connection and closes it before returning. GetCity
 * then opens a second connection, reads City row by row and gives each city the districts whose
 * CityID matches.
 */
using System.Collections.Generic;
using System.Linq;
using LanveRo;
using Model;

namespace DataAccess.GetBusinessManager
{
    public class DCity
    {
        public static List<ECity> GetCity()
        {
            List<ECity> liECities = new List<ECity>();
            List<EDistrict> listDistrict = GetDistrict();

            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                var dr = cnn.GetDataReader("Select * from City");
                while (dr.Read())
                {
                    var eCity = new ECity
                    {
                        City = dr["City"].ToString(),
                        CityID = dr["CityID"].ToInt32(),
                        EDistricts = listDistrict.Where(i => i.CityID == dr["CityID"].ToInt32()).ToList()
                    };
                    liECities.Add(eCity);
                }
            }

            return liECities;
        }

        public static List<EDistrict> GetDistrict()
        {
            List<EDistrict> liEDistricts = new List<EDistrict>();
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                var dr = cnn.GetDataReader("Select * from District");
                while (dr.Read())
                {
                    var eDistrict = new EDistrict
                    {
                        District = dr["District"].ToString(),
                        DistrictID = dr["DistrictID"].ToInt32(),
                        CityID = dr["CityID"].ToInt32()
                    };
                    liEDistricts.Add(eDistrict);
                }
            }

            return liEDistricts;
        }
    }
}
