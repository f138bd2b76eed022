/*
 * Writes activity log entries and error records to the database through stored procedures. Each
 * method opens its own HasSQLConnection from Security.HasConnStr, adds typed parameters to that
 * connection's DataCommand, and returns the integer that GetDataTableID yields; the using block
 * disposes the connection afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;
using Model.ReturnLists;

namespace DataAccess.SetBusinnessManager
{
    public class DLog
    {
        public static int SetLogs(ELog eLog)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddLog";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eLog.UserID;
                // Unlike SetErrorLogs, these values get no DBNull substitution.
                con.DataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = eLog.Detail;
                // The entity id is sent under the parameter name @TransID.
                con.DataCommand.Parameters.Add("@TransID", SqlDbType.Int).Value = eLog.LogEntityID;
                #endregion
                // Parameters must already be on DataCommand here, because this call runs the
                // procedure with them.
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Stores an exception record with its message and SQL text. Null properties are
        /// passed to the provider as DBNull.
        /// </summary>
        public static int SetErrorLogs(EError eError)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddError";
                #region DataCommand.Parameters
                // The cast to object lets ?? pair each value with DBNull.Value, which has a
                // different type.
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = (object)eError.CompanyID ?? DBNull.Value;
                con.DataCommand.Parameters.Add("@Exception", SqlDbType.NVarChar).Value = (object)eError.Exception ?? DBNull.Value;
                con.DataCommand.Parameters.Add("@Message", SqlDbType.NVarChar).Value = (object)eError.Message ?? DBNull.Value;
                con.DataCommand.Parameters.Add("@Sql", SqlDbType.NVarChar).Value = (object)eError.Sql ?? DBNull.Value;                 
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }
    }
}
