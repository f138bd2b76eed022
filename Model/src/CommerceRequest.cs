/*
 * Holds the filters for a commerce query: a date range, separate start and end time strings, and
 * customer, route, group, category, currency and environment IDs. It inherits the user, branch,
 * company and audit fields from EntityBase.
 */
using System;

namespace Model
{
    public class CommerceRequest : EntityBase
    {
        /// <summary>
        /// Currency starts at the fixed value 7 and the other ID filters at 0. CustomerGroupID is
        /// not set here, so it keeps the int default of 0.
        /// </summary>
        public CommerceRequest()
        {
            CurrencyID = 7;
            CategoryID = 0;
            CustomerID = 0;
            RouteID = 0;
            EnvironmentEntityID = 0;
        }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public int CurrencyID { get; set; }
        public int CustomerID { get; set; }
        public int RouteID { get; set; }
        public int CustomerGroupID { get; set; }
        public int CategoryID { get; set; }
        public string TransName { get; set; }
        public int EnvironmentEntityID { get; set; }
    }
}
