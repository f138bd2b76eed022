/*
 * Saves one unit definition through spAddUnitDefinition and returns the ID that GetDataTableID
 * reads back.
 */
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DUnitDefinition
    {
        /// <summary>
        /// Sends only the ID, the name and the company; unlike the other savers, no user, branch or
        /// delete flag is passed.
        /// </summary>
        public static int SetUnitDefinition(EUnitDefinition unitDefinition)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {

                const string spName = "spAddUnitDefinition";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@UnitID", SqlDbType.Int).Value = unitDefinition.UnitID;
                con.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value = unitDefinition.UnitDefinitionName.GetNullOrValue();
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = unitDefinition.CompanyID;

                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }
    }
}
