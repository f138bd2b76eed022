/*
 * Saves an address for a customer by loading the fields of an EAddress into named parameters on a
 * new HasSQLConnection. It then runs the stored procedure spAddAddress and returns the int that
 * GetDataTableID yields. The wrapper is created and disposed inside the one call, so no parameter
 * state carries over between calls.
 */
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.SetBusinnessManager
{
    public class DAddress
    {
        internal static int SetAddress(EAddress address)
        {
            using (var SqlEdit = new HasSQLConnection(Security.HasConnStr))
            {
                var strCommand = "spAddAddress";
                // The cast to object lets ?? test the boxed value. A null CustomerID is sent as
                // DBNull.Value, not as a null Value, which SqlClient would treat as an omitted
                // parameter.
                SqlEdit.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = (object)address.CustomerID ?? System.DBNull.Value;
                // String fields pass through GetNullOrValue, while the id and flag fields below
                // are assigned directly.
                SqlEdit.DataCommand.Parameters.Add("@Email", SqlDbType.NVarChar).Value = address.Email.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@Tel", SqlDbType.NVarChar).Value = address.Tel.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@Gsm", SqlDbType.NVarChar).Value = address.Gsm.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@Fax", SqlDbType.NVarChar).Value = address.Fax.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@Address", SqlDbType.NVarChar).Value = address.Address.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@TaxOffice", SqlDbType.NVarChar).Value = address.TaxOffice.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@TaxNumber", SqlDbType.NVarChar).Value = address.TaxNumber.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@TcNo", SqlDbType.NVarChar).Value = address.TcNo.GetNullOrValue();
                SqlEdit.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = address.UserID;
                SqlEdit.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = address.BranchID;
                SqlEdit.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = address.CompanyID;
                SqlEdit.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = address.IsDeleted;
                SqlEdit.DataCommand.Parameters.Add("@AddressID", SqlDbType.Int).Value = address.AddressID;
                return SqlEdit.GetDataTableID(strCommand, CommandType.StoredProcedure);
            }
        }
    }
}
