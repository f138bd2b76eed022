/*
 * Saves a bank POS definition, with its id, name, company and user, through spAddBankPos and
 * returns the integer GetDataTableID yields.
 */
using LanveRo;
using System.Data;
using System.Data.SqlClient;
using Entity = Model;

namespace DataAccess.SetBusinnessManager
{
    public class DBankPos
    {
        public static int SetBankPos(Entity.EBankPos bankPos)
        {
            using (LanveRo.HasSQLConnection hasCon = new HasSQLConnection(LanveRo.Security.HasConnStr))
            {
                hasCon.DataCommand.Parameters.Add("@posID", SqlDbType.Int).Value = bankPos.PosID;
                hasCon.DataCommand.Parameters.Add("@name", SqlDbType.VarChar).Value = bankPos.BankPosName;
                hasCon.DataCommand.Parameters.Add("@logo", SqlDbType.VarChar).Value = "";
                hasCon.DataCommand.Parameters.Add("@companyID", SqlDbType.VarChar).Value = bankPos.CompanyID;
                hasCon.DataCommand.Parameters.Add("@userID", SqlDbType.VarChar).Value = bankPos.UserID;

                return hasCon.GetDataTableID("spAddBankPos", CommandType.StoredProcedure);
            }
        }
    }
}
