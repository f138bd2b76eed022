/*
 * Marks restaurant tables deleted and saves them through spAddATable. It also marks a single
 * commerce detail line deleted and writes a table ID onto a commerce record, with each method
 * opening its own connection.
 */
using System;
using LanveRo;
using System.Data;
using System.Data.SqlClient;

using Entity = Model;

namespace DataAccess.SetBusinnessManager
{
    public class DTable
    {
        /// <summary>
        /// Soft delete: sets IsDeleted to 1 and keeps the row. Returns true only when RunCommand
        /// reports more than zero, so an unknown ID gives false.
        /// </summary>
        public static bool DeleteTable(int tableid)
        {
            using (HasSQLConnection hasCon = new HasSQLConnection(Security.HasConnStr))
            {
                hasCon.DataCommand.Parameters.Add("@tableid", SqlDbType.Int).Value = tableid;

                return hasCon.RunCommand("update ATable set IsDeleted=1 where TableID=@tableid") > 0;
            }
        }
       
        /// <summary>
        /// IsOpen, IsReservation and Name are sent as DBNull when null; the IDs and IsDeleted are
        /// passed as they are. Returns the integer GetDataTableID yields from spAddATable.
        /// </summary>
        public static int SetTable(Entity.ETable aTable)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                hasCon.DataCommand.Parameters.Add("@TableID", SqlDbType.Int).Value = aTable.TableID;
                hasCon.DataCommand.Parameters.Add("@FloorID", SqlDbType.Int).Value = aTable.FloorID;
                hasCon.DataCommand.Parameters.Add("@IsOpen", SqlDbType.Bit).Value = aTable.IsOpen == null ? (object)DBNull.Value : aTable.IsOpen;
                hasCon.DataCommand.Parameters.Add("@IsReservation", SqlDbType.Bit).Value = aTable.IsReservation==null?(object)DBNull.Value:aTable.IsReservation;
                hasCon.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = (aTable.Name == null ? (object)DBNull.Value : aTable.Name);
                hasCon.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = aTable.UserID;
                hasCon.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = aTable.BranchID;
                hasCon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = aTable.CompanyID;
                hasCon.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = aTable.IsDeleted;

                return hasCon.GetDataTableID("spAddATable", CommandType.StoredProcedure);
            }
        }

      
        /// <summary>
        /// Marks one CommerceDetail line as deleted rather than removing it. The RunCommand result
        /// is discarded, so a non-matching ID passes silently.
        /// </summary>
        public static void DeleteCommerceDetailRow(int id)
        {
            using (HasSQLConnection hasCon = new HasSQLConnection(Security.HasConnStr))
            {
                hasCon.DataCommand.Parameters.Add("@CommerceDetailID", SqlDbType.Int).Value = id;
             
                 hasCon.RunCommand("update CommerceDetail set IsDeleted=1 where CommerceDetailID=@CommerceDetailID");
            }
        }

        /// <summary>
        /// Writes table ID v onto the commerce record _CommerceID. For example,
        /// SetTableIDCommerce(42, 7) sets TableID 7 on commerce 42. It returns what RunCommand
        /// reports, which the delete methods in this class compare with 0 as a count of changed
        /// rows.
        /// </summary>
        public static int SetTableIDCommerce(int _CommerceID, int v)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                string cmd = "Update Commerce set TableID=@TableID where CommerceID=@commerceID";
                hasCon.DataCommand.Parameters.Add("@TableID", SqlDbType.Int).Value =v;
                hasCon.DataCommand.Parameters.Add("@commerceID", SqlDbType.Int).Value = _CommerceID;

                return hasCon.RunCommand(cmd);
            }
        }
    }
}
