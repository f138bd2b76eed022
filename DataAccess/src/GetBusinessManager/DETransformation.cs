/*
 * Finds the document number most recently created for a given series, document entity and company,
 * and returns it without its first three characters.
 */
using System.Linq;
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public static class DETransformation
    {
        /// <summary>
        /// Only numbers exactly 16 characters long are considered, so the result is the remaining
        /// 13 characters. A userID of 0 searches across all users.
        /// </summary>
        public static string ETransformationMaxInvoiceNumber(string documentSeri, int documentEntityID,int companyID,int userID)
        {
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                string sql = @"select top 1 DocumentNo from CommerceDocument
                                        WHERE IsDeleted=0 
                                        AND LEN(DocumentNo)= 16
                                        AND CompanyID =@CompanyID 
                                        AND (@UserID=0 OR UserID=@UserID) 
                                        AND Seri =@Seri
                                        AND DocumentEntityID =@DocumentEntityID
                                        ORDER BY CreatedDate desc";

                datacon.DataCommand.Parameters.Add("Seri", SqlDbType.NVarChar).Value = documentSeri;
                datacon.DataCommand.Parameters.Add("DocumentEntityID", SqlDbType.Int).Value = documentEntityID;
                datacon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                datacon.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                DataTable dt = datacon.GetDataTable(sql);
                // The newest match is chosen by CreatedDate, not by the largest number.
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString().Substring(3);
            }
            // When no matching document exists, the string "0" is returned instead.
            return "0";
        }
    }
}
