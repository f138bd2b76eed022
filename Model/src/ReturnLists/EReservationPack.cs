/*
 * Holds an addition reservation ID together with a customer ID.
 */
namespace Model.ReturnLists
{
    public class EReservationPack
    {
        public int AdditionReservationID { get; set; }

        public int CustomerID { get; set; }
    }
}
