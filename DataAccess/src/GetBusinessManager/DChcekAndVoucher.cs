/*
 * Reads a company's non-deleted checks and vouchers from ViewCheckAndVoucher and turns each row
 * into an ECheckAndVoucher object. The view is first loaded whole into a DataTable over one
 * disposable connection. Each DataRow is then mapped field by field, including the joined display
 * text such as bank, customer, currency and status names. The list is returned in the row order
 * the query gave.
 */
using System.Collections.Generic;
using System.Data;
using Model;
using LanveRo;

namespace DataAccess.GetBusinessManager
{
    public static class DChcekAndVoucher
    {
        public static List<ECheckAndVoucher> GetCheckAndVoucher(ECheckAndVoucher eCheckAndVoucher)
        {
            var result = new List<ECheckAndVoucher>();
            using (var cnn = new HasSQLConnection(Security.HasConnStr))
            {
                // Only CompanyID is read from the passed object; its other fields play no part in
                // the query.
                const string command = "select * from ViewCheckAndVoucher where CompanyID=@CompanyID and IsDeleted=0";
                cnn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eCheckAndVoucher.CompanyID;
                var dt = cnn.GetDataTable(command);
                foreach (DataRow dataRow in dt.Rows)
                {
                    ECheckAndVoucher obj = new ECheckAndVoucher
                    {
                        CheckAndVoucherID = dataRow["CheckAndVoucherID"].ToInt32(),
                        CustomerID = dataRow["CustomerID"] as int?,
                        CiroCustomerID = dataRow["CiroCustomerID"] as int?,
                        BankAccountID = dataRow["BankAccountID"] as int?,
                        RecordTypeID = dataRow["RecordTypeID"].ToInt32(),
                        LocationID = dataRow["LocationID"].ToInt32(),
                        StatusID = dataRow["StatusID"].ToInt32(),
                        CurrencyID = dataRow["CurrencyID"].ToInt32(),
                        CurrencyValue = dataRow["CurrencyValue"].ToDouble(),
                        DocumentNumber = dataRow["DocumentNumber"].ToString(),
                        Detail = dataRow["Detail"].ToString(),
                        RecordDate = dataRow["RecordDate"].ToDateTime(),
                        PaymentDate = dataRow["PaymentDate"] as System.DateTime?,
                        PromiseDate = dataRow["PromiseDate"] as System.DateTime?,
                        Debt = dataRow["Debt"].ToDouble(),
                        Receivable = dataRow["Receivable"].ToDouble(),
                        UserID = dataRow["UserID"].ToInt32(),
                        BranchID = dataRow["branchID"].ToInt32(),
                        CompanyID = dataRow["CompanyID"].ToInt32(),
                        AccountNo = dataRow["AccountNo"].ToString(),
                        BankName = dataRow["BankName"].ToString(),
                        BranchNo = dataRow["BranchNo"].ToString(),
                        CiroCustomer = dataRow["CiroCustomer"].ToString(),
                        Currency = dataRow["Currency"].ToString(),
                        Customer = dataRow["Customer"].ToString(),
                        Location = dataRow["Location"].ToString(),
                        Record = dataRow["Record"].ToString(),
                        Status = dataRow["Status"].ToString(),
                        IsAddedServer = true
                    };
                    // The list is created before the query runs, so an empty result returns an
                    // empty list, never null.
                    result.Add(obj);
                }

                return result;
            }
        }
    }
}
