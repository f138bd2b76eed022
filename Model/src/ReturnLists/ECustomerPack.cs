/*
 * Pairs a customer ID with the IDs of that customer's addresses.
 */
using System.Collections.Generic;

namespace Model.ReturnLists
{
    public class ECustomerPack
    {
        public int CustomerID { get; set; }

        public List<int> ListCustomerAdressesID { get; set; }
    }
}
