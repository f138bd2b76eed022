/*
 * Saves a reservation, first creating a customer card when the reservation has none. It picks an
 * insert or update statement depending on whether ReservationID is 0, runs it, and returns an
 * EReservationPack. The pack holds the newly created customer ID (or 0 when an existing customer
 * was used) and the command's result.
 */
using System;
using LanveRo;
using System.Data;
using System.Data.SqlClient;
using Entity = Model;
using Model;
using Model.ReturnLists;

namespace DataAccess.SetBusinnessManager
{
    public class DReservation
    {
        public static EReservationPack SetAdditionReservation(Entity.EReservation additionReservation)
        {
            using (HasSQLConnection hasCon = new HasSQLConnection(Security.HasConnStr))
            {
                EReservationPack eReservationPack = new EReservationPack();

                // CustomerID 0 means no card yet. In that case a customer is saved from
                // additionReservation.Customer on a separate call, before the reservation
                // statement, because the reservation row needs that ID. For example, a reservation
                // with CustomerID 0 whose new customer gets ID 15 is stored with customerID 15,
                // and the pack's CustomerID is 15.
                int _CustomerID = additionReservation.CustomerID;
                if (_CustomerID == 0)
                {
                    _CustomerID = DataAccess.SetBusinnessManager.DCustomer.SetCustomer(additionReservation.Customer).CustomerID;
                    eReservationPack.CustomerID = _CustomerID;   //Müþteri kartý oluþturuldu
                }
                else
                    eReservationPack.CustomerID = 0;             //müþteri kartý daha önce oluþturulduðu için dokunulmadý

                // The update statement is the default and is kept when ReservationID is not 0; it
                // also writes IsDeleted.
                string cmd = "update AReservation set TableID=@tableID, CustomerID=@customerID,\r\n                           PeopleNumber=@peopleNumber, ReservationDate=@reservationDate,\r\n                           ReservationTime=@reservationTime, reservationNote=@reservationNote,\r\n                           IsDeleted=@isDeleted, UserID=@UserID, BranchID=@BranchID,CompanyID=@companyID\r\n                           where ReservationID=@reservationID";

                // ReservationID 0 selects the insert instead. The insert text does not set
                // ReservationID or IsDeleted.
                if (additionReservation.ReservationID == 0)
                    cmd = "Insert into AReservation(tableID, customerID, peopleNumber, reservationDate,\r\n                           reservationTime, reservationNote, userID, branchID,companyID)\r\n                           values(@tableID, @customerID, @peopleNumber, @reservationDate, @reservationTime,\r\n                                  @reservationNote, @UserID, @branchID,@companyID)";

              
                    // All parameters are added for both statements; the insert text simply does
                    // not reference @reservationID or @isDeleted.
                    hasCon.DataCommand.Parameters.Add("@reservationID", SqlDbType.Int).Value = additionReservation.ReservationID;
                    hasCon.DataCommand.Parameters.Add("@tableID", SqlDbType.Int).Value = additionReservation.TableID==null?(object)DBNull.Value:additionReservation.TableID;
                    // _CustomerID is either the caller's existing ID or the one just created
                    // above, never the raw 0.
                    hasCon.DataCommand.Parameters.Add("@customerID", SqlDbType.Int).Value = _CustomerID;
                    hasCon.DataCommand.Parameters.Add("@peopleNumber", SqlDbType.Int).Value = additionReservation.PeopleNumber == null ? (object)DBNull.Value : additionReservation.PeopleNumber;
                    hasCon.DataCommand.Parameters.Add("@reservationDate", SqlDbType.DateTime).Value = additionReservation.ReservationDate == null ? (object)DBNull.Value : additionReservation.ReservationDate;
                    hasCon.DataCommand.Parameters.Add("@reservationTime", SqlDbType.Time).Value = additionReservation.ReservationTime == null ? (object)DBNull.Value : additionReservation.ReservationTime;
                    hasCon.DataCommand.Parameters.Add("@reservationNote", SqlDbType.VarChar).Value = additionReservation.ReservationNote == null ? (object)DBNull.Value : additionReservation.ReservationNote;
                    hasCon.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = additionReservation.UserID;
                    hasCon.DataCommand.Parameters.Add("@branchID", SqlDbType.Int).Value = additionReservation.BranchID;
                    hasCon.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = additionReservation.CompanyID;
                    hasCon.DataCommand.Parameters.Add("@isDeleted", SqlDbType.Bit).Value = additionReservation.IsDeleted;

                // AdditionReservationID receives RunCommand's return value. Neither statement
                // selects the new reservation key back, so this is not the inserted ReservationID.
                int v= hasCon.RunCommand(cmd);
                eReservationPack.AdditionReservationID = v;
                return eReservationPack;
                }
            }
        }
    }
