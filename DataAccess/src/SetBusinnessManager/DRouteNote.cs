/*
 * Saves one note for a customer on a route through spAddRouteNote and returns the ID that
 * GetDataTableID reads back.
 */
using System;
using System.Data;
using LanveRo;
using Model;
using Model.ReturnLists;
using System.Data.SqlClient;

namespace DataAccess.SetBusinnessManager
{
    public class DRouteNote
    {
        /// <summary>
        /// RouteID, CustomerID and TransDate are sent as given, with no null handling. Only Detail
        /// can reach the procedure as SQL NULL.
        /// </summary>
        public static int SetRouteNote(ERouteNote rotaDetail)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {

                #region DataCommand.Parameters

                con.DataCommand.Parameters.Add("@RouteNoteID", SqlDbType.Int).Value = rotaDetail.RouteNoteID;
                con.DataCommand.Parameters.Add("@RouteID", SqlDbType.Int).Value = rotaDetail.RouteID;
                con.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = rotaDetail.CustomerID;
                // A null detail text becomes DBNull.Value, so the note can be saved with no text.
                con.DataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = rotaDetail.Detail ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@TransDate", SqlDbType.DateTime).Value = rotaDetail.TransDate;
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = rotaDetail.IsDeleted;
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = rotaDetail.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = rotaDetail.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = rotaDetail.CompanyID;
             
                #endregion
                return con.GetDataTableID("spAddRouteNote", CommandType.StoredProcedure);

           
       }
        }
    }
}
