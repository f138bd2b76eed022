/*
 * Reads active company messages and maps them into ECompanyMessage objects through a data reader.
 * One overload fetches the latest active message of a single company. The other lists the active
 * messages of all companies together with each company's name.
 */
using System.Collections.Generic;
using Model;
using System.Data.SqlClient;
using System.Data;
using LanveRo;

namespace DataAccess.GetBusinessManager
{
    public class DCompanyMessage
    {
        /// <summary>
        /// Only CompanyID of the argument is used. TOP 1 with ORDER BY CreateDate DESC means the
        /// list holds at most one message, the most recently created active one, and is empty when
        /// the company has none.
        /// </summary>
        public static List<ECompanyMessage> GetCompanyMessage(ECompanyMessage eCompanyMessage)
        {
            List<ECompanyMessage> list = new List<ECompanyMessage>();
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"SELECT TOP 1 * FROM CompanyMessage WHERE IsActive=1 AND CompanyID=@CompanyID ORDER BY CreateDate DESC";
                datacon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCompanyMessage.CompanyID;
                var dr = datacon.GetDataReader(sql);

                while (dr.Read())
                {
                    ECompanyMessage ec = new ECompanyMessage
                    {
                        ID = dr["ID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        IsActive = dr["IsActive"].ToBoolean(),
                        IsGeneral = dr["IsGeneral"].ToBoolean(),
                        Message = dr["Message"].ToString(),
                    };
                    list.Add(ec);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns active messages across companies. The inner join drops any message whose
        /// CompanyID has no CompanyInfo row, and the company's Name is copied into CompanyName.
        /// </summary>
        public static List<ECompanyMessage> GetCompanyMessage()
        {
            List<ECompanyMessage> list = new List<ECompanyMessage>();
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"SELECT cm.*, c.Name FROM CompanyMessage  cm
                                 inner join CompanyInfo c on cm.CompanyID = c.CompanyID
                                 WHERE IsActive = 1";
                var dr = datacon.GetDataReader(sql);

                // Rows are read inside the using block, so the reader is consumed while the
                // connection wrapper is still open.
                while (dr.Read())
                {
                    ECompanyMessage ec = new ECompanyMessage
                    {
                        ID = dr["ID"].ToInt32(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        IsActive = dr["IsActive"].ToBoolean(),
                        IsGeneral = dr["IsGeneral"].ToBoolean(),
                        Message = dr["Message"].ToString(),
                        CompanyName=dr["Name"].ToString()
                    };
                    list.Add(ec);
                }
            }
            return list;
        }
    }
}
