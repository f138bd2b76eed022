/*
 * Returns the ViewBankCreditCard rows for the company in the given EBankCreditCard as a DataTable.
 * The rows are filtered on the view's IsDeleted1 column being 0.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DBankCreditCart
    {
        public static DataTable GetBankCreditCard(EBankCreditCard eBankCreditCard)
        {
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                var query = "Select * From ViewBankCreditCard where CompanyID=@companyID and IsDeleted1=0";
                cnn.DataCommand.Parameters.Add("@companyID", SqlDbType.Int).Value = eBankCreditCard.CompanyID;
                return cnn.GetDataTable(query);
            }
        }
    }
}
