/*
 * Saves invoice print layouts. SetInvoiceSetting stores the header through spAddInvoiceSetting.
 * When details are given, it deletes this user's existing detail rows for that setting and inserts
 * all the details as one DataTable, so the details are replaced rather than added to.
 * CopyInvoiceSetting asks spCopyInvoiceSetting to copy a setting for a user and returns the new
 * ID.
 */
using System;
using System.Data;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DInvoiceSetting
    {
        public static int SetInvoiceSetting(EInvoiceSetting eInvoiceSetting)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {

                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@InvoiceSettingID", SqlDbType.Int).Value = eInvoiceSetting.InvoiceSettingID.ToInt32();
                // Null strings fall back to DBNull.Value and reach the procedure as SQL NULL.
                con.DataCommand.Parameters.Add("@PaperDefineName", SqlDbType.NVarChar).Value = eInvoiceSetting.PaperDefineName ?? ((object)DBNull.Value); 
                con.DataCommand.Parameters.Add("@TransType", SqlDbType.NVarChar).Value = eInvoiceSetting.TransType ?? ((object)DBNull.Value); ; 
                con.DataCommand.Parameters.Add("@PaperType", SqlDbType.NVarChar).Value = eInvoiceSetting.PaperType ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@MarginLeft", SqlDbType.Int).Value = eInvoiceSetting.MarginLeft;
                con.DataCommand.Parameters.Add("@MarginTop", SqlDbType.Int).Value = eInvoiceSetting.MarginTop;
                con.DataCommand.Parameters.Add("@MarginRight", SqlDbType.Int).Value = eInvoiceSetting.MarginRight;
                con.DataCommand.Parameters.Add("@MarginBottom", SqlDbType.Int).Value = eInvoiceSetting.MarginBottom;
                con.DataCommand.Parameters.Add("@InventoryCountOfPage", SqlDbType.Int).Value = eInvoiceSetting.InventoryCountOfPage;
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = eInvoiceSetting.UserID;
                const string spName4 = "spAddInvoiceSetting";


                #endregion

                #region InvoiceSetting Add

                // The header is saved first because each detail row needs the ID returned here.
                var invoiceSettingID = con.GetDataTableID(spName4, CommandType.StoredProcedure);
                // Details are touched only when the ID is positive and the list is non-null and
                // non-empty. An empty list leaves the existing details in place; it does not clear
                // them.
                if (eInvoiceSetting.ListInvoiceSettingDetail != null && invoiceSettingID > 0)
                {
                    if (eInvoiceSetting.ListInvoiceSettingDetail.Count > 0)
                    {
                        // The delete covers only rows whose UserID matches the header's user, and
                        // it runs on its own connection before the insert.
                        DInvoiceSettingDetail.SetDeletedInvoiceSettingDetail(invoiceSettingID, eInvoiceSetting.UserID);
                        using (var dt = new DataTable())
                        {
                            #region Columns

                            // Column order must match the values passed to Rows.Add below and the
                            // table type behind spAddInvoiceSettingDetail.
                            dt.Columns.Add("InvoiceSettingID", typeof(int));
                            dt.Columns.Add("SettingName", typeof(string));
                            dt.Columns.Add("SettingNameTr", typeof(string));
                            dt.Columns.Add("SettingCaption", typeof(string));
                            dt.Columns.Add("Start", typeof(int));
                            dt.Columns.Add("Length", typeof(int));
                            dt.Columns.Add("RowNumber", typeof(int));
                            dt.Columns.Add("ColumnNumber", typeof(int));
                            dt.Columns.Add("UserID", typeof(int));
      

                            #endregion
                            foreach (EInvoiceSettingDetail eCommerceDetail in eInvoiceSetting.ListInvoiceSettingDetail)
                            {
                                // Each row takes the saved header ID instead of any ID on the
                                // detail, while UserID comes from the detail itself.
                                dt.Rows.Add(invoiceSettingID, eCommerceDetail.SettingName, eCommerceDetail.SettingNameTr,
                                    eCommerceDetail.SettingCaption, eCommerceDetail.Start,
                                    eCommerceDetail.Length, eCommerceDetail.RowNumber, eCommerceDetail.ColumnNumber,eCommerceDetail.UserID);
                            }
                            // The insert runs on a separate connection from the delete, and its
                            // returned value is not read.
                            DInvoiceSettingDetail.SetInvoiceSettingDetail(dt);
                       
                        }

                    }
                }

                #endregion
                return invoiceSettingID;
            }
        }

        /// <summary>
        /// The procedure does the copying; this method only passes the source ID and user and
        /// returns the ID that GetDataTableID reads back.
        /// </summary>
        public static int CopyInvoiceSetting(int invoiceSettingID, int userID)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {

                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@InvoiceSettingID", SqlDbType.Int).Value = invoiceSettingID;                 
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                const string spName = "spCopyInvoiceSetting";
             
                #endregion

          
                var invoiceSettingIDNew = con.GetDataTableID(spName, CommandType.StoredProcedure);              

                return invoiceSettingIDNew;
            }
        }
    }
}
