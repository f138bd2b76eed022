/*
 * Changes rows of the CompanyMessage table. Two methods set IsActive to 0 for a given ID, one
 * deletes the row outright, and one inserts a message through spAddCompanyMessage and returns the
 * int from GetDataTableID. Each method creates and disposes its own HasSQLConnection and binds
 * values as parameters, not into the SQL text.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.SetBusinnessManager
{
    public class DCompanyMessage
    {
        /// <summary>
        /// Only message.ID is read from the message object, and the row is deactivated rather than
        /// removed.
        /// </summary>
        public static void SetCompanyGeneral(ECompanyMessage message)
        {
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                SqlEdit.DataCommand.Parameters.Add("@ID", SqlDbType.Int).Value = message.ID;
                // The int that RunCommand returns is discarded, so the caller gets no count of
                // matched rows.
                SqlEdit.RunCommand("Update CompanyMessage Set IsActive=0 where ID=@ID");
            }
        }

        public static void  DeleteCompanyMessage(int Id)
        {
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                SqlEdit.DataCommand.Parameters.Add("@ID", SqlDbType.Int).Value = Id;
                // This removes the row itself, unlike the two IsActive updates, which leave it in
                // the table.
                SqlEdit.RunCommand("DELETE FROM CompanyMessage where ID=@ID");
            }
        }
        public static void   UpdateCompanyMessage(int Id)
        {
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                SqlEdit.DataCommand.Parameters.Add("@ID", SqlDbType.Int).Value = Id;
                SqlEdit.RunCommand("Update CompanyMessage Set IsActive=0 where ID=@ID");
            }
        }
        public static int SetCompanyMessage(ECompanyMessage eCompanyMessage)
        {
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                var strCommand = "spAddCompanyMessage";
                SqlEdit.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCompanyMessage.CompanyID;
                SqlEdit.DataCommand.Parameters.Add("@Message", SqlDbType.NVarChar).Value = eCompanyMessage.Message;
                SqlEdit.DataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value = eCompanyMessage.IsActive;
                SqlEdit.DataCommand.Parameters.Add("@IsGeneral", SqlDbType.Bit).Value = eCompanyMessage.IsGeneral;
                return SqlEdit.GetDataTableID(strCommand, CommandType.StoredProcedure);
            }
        }
    }
}
