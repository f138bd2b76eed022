/*
 * Carries one customer's balance, limit, PlasiyerUser fields and group data, together with query
 * filters and aging totals split into day ranges from 0–30 up to 151 and above.
 */
using System;

namespace Model.Mobil
{
    public class ECustomerAging
    {
        public string CustomerCode;
        public double Balance = 0;//borc
        public int CurrencyID;
        public string Name;
        public string Surname;
        public int PlasiyerUserID;
        public string PlasiyerUserName;
        public double Limit;
        public int CustomerGroupID = 0;
        public int CustomerGroupID2 = 0;
        public int CustomerID = 0;

        /// <summary>
        /// The constructor does not set these dates, so they stay DateTime.MinValue until assigned;
        /// CompanyID and the group and customer IDs also start at zero.
        /// </summary>
        public System.DateTime DateStartDate;
        public System.DateTime DateFinishDate;
        public byte DateStatus;
        public int BranchID;
        public int CompanyID;
        public int FilterUserID;
        public int ExpiryDay;
        /// <summary>
        /// Six buckets named by day range, from 0–30 through 151 and up; the constructor sets each
        /// to zero.
        /// </summary>
        public double ExpiryBalance0_30;
        public double ExpiryBalance31_60;
        public double ExpiryBalance61_90;
        public double ExpiryBalance91_120;
        public double ExpiryBalance121_150;
        public double ExpiryBalance151_Up;

        public ECustomerAging()
        {
            string empty = "";
            CustomerCode = empty;
            CurrencyID = 0;
            Name = empty;
            Surname = empty;
            PlasiyerUserID = 0;
            PlasiyerUserName = empty;
            Limit = 0;
            DateStatus = 0;
            BranchID = 0;
            FilterUserID = 0;
            ExpiryDay = 0;
            ExpiryBalance0_30 = 0;
            ExpiryBalance31_60 = 0;
            ExpiryBalance61_90 = 0;
            ExpiryBalance91_120 = 0;
            ExpiryBalance121_150 = 0;
            ExpiryBalance151_Up = 0;
        }
    }
}
