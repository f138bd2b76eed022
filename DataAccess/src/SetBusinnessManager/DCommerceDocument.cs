/*
 * Writes the header of a commerce transfer document by copying each field of an ECommerceDocument
 * into a parameter of the spAddCommerceDocument stored procedure. It returns the integer that
 * GetDataTableID gives back, or 0 when the header fails the branch and user check.
 */
using Model;
using System;
using System.Data;
using LanveRo;
using System.Data.SqlClient;

namespace DataAccess.SetBusinnessManager
{
    // سربرگ عملیات روی آبجکت شناسایی تجارت
    public class DCommerceDocument
    {
        // تابع ثبت اطلاعات سربرگ سند حواله تجاری
        public static int SetCommerceDocument(ECommerceDocument commerceDocument)
        {
            using (HasSQLConnection conn = new HasSQLConnection(Security.HasConnStr))
            {
                // A header without a positive BranchID and UserID gets 0 before any parameter is
                // added or the procedure runs. For example, BranchID 0 returns 0, and the using
                // block still disposes the connection.
                if(commerceDocument.BranchID < 1 || commerceDocument.UserID < 1) return 0;
                string sp = "spAddCommerceDocument";
                // Parameter names must match those the procedure declares. This includes
                // @ExpenceAndIncomeID, which is filled from the ExpenseAndIncomeID property.
                conn.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = commerceDocument.CompanyID;
                conn.DataCommand.Parameters.Add("@DocumentEntityID", SqlDbType.Int).Value = commerceDocument.DocumentEntityID;
                conn.DataCommand.Parameters.Add("@Seri", SqlDbType.NVarChar).Value = commerceDocument.Seri.GetNullOrValue();
                conn.DataCommand.Parameters.Add("@DocumentNo", SqlDbType.NVarChar).Value = commerceDocument.DocumentNo.GetNullOrValue();
                // Casting an empty nullable to object gives null, and ?? swaps it for DBNull.Value
                // so the procedure receives NULL. The same pattern is used for the other nullable
                // fields below.
                conn.DataCommand.Parameters.Add("@DocumentDate", SqlDbType.Date).Value = (object) commerceDocument.DocumentDate ?? DBNull.Value;
                // The time is turned into a string and then parsed by the ToTimeSpan extension to
                // fill the Time parameter.
                conn.DataCommand.Parameters.Add("@DocumentTime", SqlDbType.Time).Value = commerceDocument.DocumentTime.ToString().ToTimeSpan();
                conn.DataCommand.Parameters.Add("@ActualDeliveryDate", SqlDbType.Date).Value = (object) commerceDocument.ActualDeliveryDate ?? DBNull.Value;
                conn.DataCommand.Parameters.Add("@Description", SqlDbType.NVarChar).Value = commerceDocument.Description.GetNullOrValue();
                conn.DataCommand.Parameters.Add("@AddressID", SqlDbType.Int).Value = (object)commerceDocument.AddressID ?? DBNull.Value;
                conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = (object)commerceDocument.CommerceID ?? DBNull.Value;
                conn.DataCommand.Parameters.Add("@CustomerAccountID", SqlDbType.Int).Value = (object)commerceDocument.CustomerAccountID ?? DBNull.Value;
                conn.DataCommand.Parameters.Add("@BillTotal", SqlDbType.Money).Value = commerceDocument.BillTotal;
                conn.DataCommand.Parameters.Add("@ExpenceAndIncomeID", SqlDbType.Int).Value = (object)commerceDocument.ExpenseAndIncomeID ?? DBNull.Value;
                conn.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = commerceDocument.UserID;
                conn.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = commerceDocument.BranchID;
                conn.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = commerceDocument.IsDeleted;
                conn.DataCommand.Parameters.Add("@DocumentID", SqlDbType.Int).Value = commerceDocument.DocumentID;
                // The command type is given explicitly here, unlike the detail methods, which pass
                // only the procedure name.
                return conn.GetDataTableID(sp, CommandType.StoredProcedure);
            }
        }
    }
}
