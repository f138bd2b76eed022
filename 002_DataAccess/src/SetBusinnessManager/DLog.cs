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
                con.DataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value = eLog.Detail;
                con.DataCommand.Parameters.Add("@TransID", SqlDbType.Int).Value = eLog.LogEntityID;
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Stores an exception record with its message and SQL text. All values are passed
        /// unmapped, so null properties are handed to the provider as they are.
        /// </summary>
        public static int SetErrorLogs(EError eError)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddError";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eError.CompanyID;
                con.DataCommand.Parameters.Add("@Exception", SqlDbType.NVarChar).Value = eError.Exception;
                con.DataCommand.Parameters.Add("@Message", SqlDbType.NVarChar).Value = eError.Message;
                con.DataCommand.Parameters.Add("@Sql", SqlDbType.NVarChar).Value = eError.Sql;                 
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }
    }
}
