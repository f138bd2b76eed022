/*
 * Turns a list of commerce detail entities into a DataTable with one row per entity and 24 fixed
 * columns, so a whole set of detail lines can be handed on as a single table.
 */
using System.Collections.Generic;
using System.Data;
using Model;

namespace DataAccess.Helper
{
    public static class CommerceDetail
    {
        /// <summary>
        /// Extension method, so callers write list.ToTable(). Rows.Add fills columns by position,
        /// so the column list and the value list in the loop must stay in the same order. Inserting
        /// or moving a column without changing the Add call shifts every later value into the wrong
        /// column, or throws when a value can't be converted to that column's type. An empty list
        /// gives a table with all columns and no rows; a null list throws at the foreach.
        /// </summary>
        public static DataTable ToTable(this List<ECommerceDetail> eCommerceDetails)
        {   
            using (DataTable dt = new DataTable())// commerceDetail Mobil den gelen parametre tablosu
            {
                dt.Columns.Add("CommerceDetailID", typeof(int));    // 0
                dt.Columns.Add("CommerceID", typeof(int));          // 1
                dt.Columns.Add("InventoryID", typeof(int));         // 2
                dt.Columns.Add("Barcode", typeof(string));          // 3
                dt.Columns.Add("InventoryName", typeof(string));    // 4 
                dt.Columns.Add("Amount", typeof(double));           // 5
                dt.Columns.Add("Coefficient", typeof(double));      // 6
                dt.Columns.Add("UnitPrice", typeof(double));        // 7
                dt.Columns.Add("KDV", typeof(int));                 // 8
                dt.Columns.Add("KDVKind", typeof(string));          // 9
                dt.Columns.Add("Discount1", typeof(double));        // 10
                dt.Columns.Add("Discount2", typeof(double));        // 11
                dt.Columns.Add("Discount3", typeof(double));        // 12
                dt.Columns.Add("CurrencyTypeEntityID", typeof(int));// 13
                dt.Columns.Add("CurrencyValue", typeof(double));    // 14
                dt.Columns.Add("UnitID", typeof(int));              // 15
                dt.Columns.Add("SubTotal", typeof(double));         // 16
                dt.Columns.Add("KDVTotal", typeof(double));         // 17
                dt.Columns.Add("Total", typeof(double));            // 18
                dt.Columns.Add("IsActive", typeof(bool));           // 19
                dt.Columns.Add("IsDeleted", typeof(bool));          // 20
                dt.Columns.Add("UserID", typeof(int));              // 21
                dt.Columns.Add("BranchID", typeof(int));            // 22
                dt.Columns.Add("CompanyID", typeof(int));           // 23

                // Rows are added in list order with no filtering, so inactive or deleted lines go
                // into the table too, carrying their IsActive and IsDeleted flags.
                foreach (ECommerceDetail d in eCommerceDetails)
                {
                    // Twenty-four values, in the same order as the columns declared above; for
                    // example, the sixth value, d.Amount, lands in column 5, "Amount", typed
                    // double.
                    dt.Rows.Add(d.CommerceDetailID,d.CommerceID,d.InventoryID,d.Barcode,d.InventoryName,d.Amount,d.Coefficient,d.UnitPrice,d.KDV,d.KDVKind,d.Discount1, d.Discount2, d.Discount3, d.CurrencyTypeEntityID, d.CurrencyValue, d.UnitID, d.SubTotal, d.KDVTotal, d.Total, d.IsActive, d.IsDeleted, d.UserID, d.BranchID, d.CompanyID
                        );
                }

                return dt;
            }
        }
    }
}
