/*
 * Marks floors deleted and saves floors through spAddAFloor, each on its own connection opened per
 * call.
 */
using System;
using LanveRo;
using System.Data;
using System.Data.SqlClient;


using Entity = Model;

namespace DataAccess.SetBusinnessManager
{
    public class DFloor
    {
        /// <summary>
        /// Soft delete: the row stays and only IsDeleted is set to 1. Returns true when RunCommand
        /// reports more than zero; an ID that matches no floor gives false.
        /// </summary>
        public static bool DeleteFloor(int floorID)
        {
            using (HasSQLConnection hasCon = new HasSQLConnection(Security.HasConnStr))
            {
                hasCon.DataCommand.Parameters.Add("@floorid", SqlDbType.Int).Value = floorID;
             
                return hasCon.RunCommand("update  AFloor set IsDeleted=1 where FloorID=@floorid")>0;
            }
        }

        public static int SetFloor(Entity.EFloor aFloor)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                // A null Name is sent as DBNull. The IDs and IsDeleted are passed as they are, so
                // the same call carries the deleted flag into spAddAFloor.
                hasCon.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = (aFloor.Name == null ? (object)DBNull.Value : aFloor.Name);
                hasCon.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = aFloor.UserID;
                hasCon.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = aFloor.BranchID;
                hasCon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = aFloor.CompanyID;
                hasCon.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = aFloor.IsDeleted;
                hasCon.DataCommand.Parameters.Add("@FloorID", SqlDbType.Int).Value = aFloor.FloorID;
                return hasCon.GetDataTableID("spAddAFloor", CommandType.StoredProcedure);
            }
        }
    }
}
