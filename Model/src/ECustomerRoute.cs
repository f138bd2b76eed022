/*
 * Holds one link between a customer, a route and a PlasiyerID as a serializable data contract. Its
 * four ids are plain get/set properties, while CompanyID, CreatedDate and IsDeleted come from the
 * EntityBase base class.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ECustomerRoute: EntityBase
    {
        public ECustomerRoute()
        {
        }

        /// <summary>
        /// Assigns through the properties, including the EntityBase members. The four int ids share
        /// a type, so a swapped pair such as routeID and customerID still compiles and stores the
        /// wrong value.
        /// </summary>
        public ECustomerRoute(int customerRouteID, int routeID, int customerID, int plasiyerID, int companyID, DateTime createDate, bool isDeleted)
        {
           this.CustomerRouteID = customerRouteID;
           this.RouteID = routeID;
           this.CustomerID = customerID;
           this.PlasiyerID = plasiyerID;
           this.CompanyID = companyID;
           this.CreatedDate = createDate;
           this.IsDeleted = isDeleted;
        }

        int customerRouteID;
        [DataMember]
        public int CustomerRouteID
        {
            get { return customerRouteID; }
            set { customerRouteID = value; }
        }

        int routeID;
        [DataMember]
        public int RouteID
        {
            get { return routeID; }
            set { routeID = value; }
        }

        int customerID;
        [DataMember]
        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        int plasiyerID;
        [DataMember]
        public int PlasiyerID
        {
            get { return plasiyerID; }
            set { plasiyerID = value; }
        }
    }
}
