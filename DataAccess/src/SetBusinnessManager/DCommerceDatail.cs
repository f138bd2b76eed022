/*
 * Saves and soft-deletes the body rows of a commerce transfer document. SetCommerceDetail splits
 * its table into new rows (ID zero or below) and existing rows (ID above zero) and sends each
 * group to spAddCommerceDetail in a separate call. SetMobilCommerceDetail sends the whole table in
 * one call. Each method opens its own HasSQLConnection, which the using block disposes.
 */
using System.Data;
using System.Linq;
using Model;
using LanveRo;
using System.Data.SqlClient;

namespace DataAccess.SetBusinnessManager
{
    // بدنه عملیات روی آبجکت شناسایی تجارت
    public class DCommerceDatail
    {
        // تابع ثبت اطلاعات بدنه سند حواله تجاری
        public static int SetCommerceDetail(DataTable dtCommerceDatail)
        {
            using (HasSQLConnection conn = new HasSQLConnection(Security.HasConnStr))
            {

                DataTable dtCommerceDatailInsert=new DataTable();
                DataTable dtCommerceDatailUpdate=new DataTable();
               
                try
                {
                    // CopyToDataTable throws when no row matches, and the empty catch then keeps
                    // the empty table created above. For IDs 0, -1 and 5, this table gets the rows
                    // with 0 and -1.
                    dtCommerceDatailInsert = dtCommerceDatail.AsEnumerable().Where(u => u["CommerceDetailID"].ToInt32() <= 0).CopyToDataTable();
                }
                catch
                {
                    
                }
                try
                {                
                     // For IDs 0, -1 and 5, only the row with 5 lands here.
                     dtCommerceDatailUpdate = dtCommerceDatail.AsEnumerable().Where(u => u["CommerceDetailID"].ToInt32() > 0).CopyToDataTable();
                    
                }
                catch
                {
                   
                }
                int result=0;
                if (dtCommerceDatailInsert.Rows.Count > 0)
                {
                    // The scalar parameter takes the first column of the first row, and the split
                    // table is passed whole as @commerceDetail_type.
                    SqlParameter[] array =
                    {
                        new SqlParameter("@CommerceDetailID",dtCommerceDatailInsert.Rows[0][0].ToInt32()),
                        new SqlParameter("@commerceDetail_type",dtCommerceDatailInsert)
                    };
                    result = conn.GetDataCell("[spAddCommerceDetail]", array).ToInt32();
                }
                if (dtCommerceDatailUpdate.Rows.Count > 0)
                {
                    // Empties the shared command's parameters so the second call does not carry
                    // any left from the insert call.
                    conn.DataCommand.Parameters.Clear();

                    SqlParameter[] array =
                    {
                        new SqlParameter("@CommerceDetailID",dtCommerceDatailUpdate.Rows[0][0].ToInt32()),
                        new SqlParameter("@commerceDetail_type",dtCommerceDatailUpdate)
                    };
                // When both groups exist, the caller gets only this call's value and the insert
                // call's result is dropped.
                return conn.GetDataCell("[spAddCommerceDetail]", array).ToInt32();
                }
                return result;


            }
        }

        // تابع حذف اطلاعات بدنه سند حواله
        public static int DeleteCommerceDetail(int commerceID)
        {
            using (HasSQLConnection conn = new HasSQLConnection(Security.HasConnStr))
            {
                // Soft delete that marks the detail and customer account rows of one CommerceID in
                // a two-statement batch sharing one parameter.
                string qry = @"Update CommerceDetail SET IsDeleted=1 WHERE CommerceID=@CommerceID
                               Update CustomerAccount SET IsDeleted=1 WHERE CommerceID=@CommerceID";
                conn.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value = commerceID;
                return conn.RunCommand(qry);
            }
        }
        // تابع ثبت اطلاعات بدنه سند حواله تجاری
        public static int SetMobilCommerceDetail(DataTable dtCommerceDatail)
        {
            using (HasSQLConnection conn = new HasSQLConnection(Security.HasConnStr))
            {
                // There is no split by ID here, and reading Rows[0] needs at least one row.
                SqlParameter[] array =
                {
                    new SqlParameter("@CommerceDetailID",dtCommerceDatail.Rows[0][0].ToInt32()),
                    new SqlParameter("@commerceDetail_type",dtCommerceDatail)
                };
                return conn.GetDataCell("[spAddCommerceDetail]", array).ToInt32();
            }
        }
    }
}
