/*
 * Models a named route and holds every loaded route in the public static listRoute, which callers
 * may also reach directly. SetRoute removes any route with the same RouteID and appends the given
 * one, while GetRoute looks one up or returns the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ERoute : EntityBase
    {
        public static List<ERoute> listRoute = new List<ERoute>();
        
        private int routeID;
        [DataMember]
        public int RouteID { get { return routeID; } set { routeID = value; } }
        
        private string routeName;
        [DataMember]
        public string RouteName { get { return routeName; } set { routeName = value; } }

        public ERoute()
        {
        }

        /// <summary>
        /// CompanyID and CreatedDate come from EntityBase.
        /// </summary>
        public ERoute(int routeID, string routeName, int companyID, DateTime createDate, bool isDeleted)
        {
            this.RouteID = routeID;
            this.RouteName = routeName;
            this.CompanyID = companyID;
            this.CreatedDate = createDate;
            this.IsDeleted = isDeleted;
        }

        public static bool SetRoute(ERoute eRoute)
        {
            try
            {
                DeleteRoute(eRoute.RouteID);
                listRoute.Add(eRoute);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// floorID is matched against RouteID; returns null when no route has it.
        /// </summary>
        public static ERoute GetRoute(int floorID)
        {
            return listRoute.Where(u => u.RouteID == floorID).FirstOrDefault();
        }

        public static List<ERoute> GetRoute()
        {
            return listRoute;
        }

        /// <summary>
        /// Private and used only by SetRoute here; ID 0 is refused, so routes with RouteID 0
        /// accumulate rather than replace each other.
        /// </summary>
        private static bool DeleteRoute(int floorID)
        {
            try
            {
                if (floorID == 0)
                    return false;

                listRoute.Remove(listRoute.Where(u => u.RouteID == floorID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
