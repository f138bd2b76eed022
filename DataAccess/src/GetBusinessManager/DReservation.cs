/*
 * Loads the active reservation of one table into an EReservation. The row is read through a data
 * reader over a per-call connection.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DReservation
    {
        public static EReservation GetReservastion(int tableID)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                const string command = "Select * from AReservation where TableID=@tableid and IsDeleted=0";
                cnn.DataCommand.Parameters.Add("tableid", SqlDbType.Int).Value = tableID;
                var dr = cnn.GetDataReader(command);
                EReservation reservation = new EReservation();
                // If several rows match, each read overwrites the fields, so the last row read
                // wins. If none match, the new EReservation is returned with its default values,
                // never null.
                while (dr.Read())
                {
                    reservation.PeopleNumber = dr["PeopleNumber"].ToInt32();
                    reservation.ReservationNote = dr["ReservationNote"].ToString();
                    reservation.ReservationDate = dr["ReservationDate"].ToDateTime();
                    reservation.ReservationTime = dr["ReservationTime"].ToString();
                    reservation.CustomerID = dr["CustomerID"].ToInt32();
                }
                return reservation;
            }
        }
    }
}
