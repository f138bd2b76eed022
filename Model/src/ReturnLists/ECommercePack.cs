/*
 * Groups a commerce record's ID, customer account, detail IDs, error message and document number.
 */
using System.Collections.Generic;


namespace Model.ReturnLists
{
    public class ECommercePack
    {
        /// <summary>
        /// Starts with zero IDs, an empty detail list and empty strings, so no member is null.
        /// </summary>
        public ECommercePack()
        {
            this.CommerceID = 0;
            this.CustomerAccountID = 0;
            this.ListCommerceDetailsID = new List<int>();
            this.ErrorMessage = "";
            this.DocumentNo = "";
        }

        public int CommerceID { get; set; }

        public int CustomerAccountID { get; set; }

        public List<int> ListCommerceDetailsID { get; set; }

        public string ErrorMessage { get; set; }

        public string DocumentNo { get; set; }
    }
}
