/*
 * Saves one EDefaultSettings record of document, printing, scale-port and inventory-control
 * defaults through spAddDefaultSettings, scoped by user, branch and company, and returns the
 * procedure's integer result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DDefaultSettings
    {
        public static int SetDefaultSettings(EDefaultSettings defaultSettings)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var SpName = "spAddDefaultSettings";
                s.DataCommand.Parameters.Add("@DefaultSettingsID", SqlDbType.Int).Value =
                    defaultSettings.DefaultSettingsID;
                s.DataCommand.Parameters.Add("@DocumentTypeEntityID", SqlDbType.Int).Value =
                    defaultSettings.DocumentTypeEntityID;
                s.DataCommand.Parameters.Add("@DocumentNo", SqlDbType.NVarChar).Value =
                    defaultSettings.DocumentNo.GetNullOrValue();
                // SalePriceType is assigned directly, unlike the other text fields, which pass
                // through GetNullOrValue.
                s.DataCommand.Parameters.Add("@SalePriceType", SqlDbType.NVarChar).Value =
                    defaultSettings.SalePriceType;
                // IsPrint, IsAutoAdditionPrint and PrintingDocumentNumber are nullable and become
                // DBNull.Value when unset. IsCoofficient is always sent as its own value.
                s.DataCommand.Parameters.Add("@IsPrint", SqlDbType.Bit).Value =
                    defaultSettings.IsPrint != null ? (object) defaultSettings.IsPrint : DBNull.Value;
                s.DataCommand.Parameters.Add("@IsAutoAdditionPrint", SqlDbType.Bit).Value =
                    defaultSettings.IsAutoAdditionPrint != null
                        ? (object) defaultSettings.IsAutoAdditionPrint
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@IsCoofficient", SqlDbType.Bit).Value =
                    defaultSettings.IsCoofficient;
                s.DataCommand.Parameters.Add("@PrinterName", SqlDbType.NVarChar).Value =
                    defaultSettings.PrinterName.GetNullOrValue();
                s.DataCommand.Parameters.Add("@ScalesPort", SqlDbType.NVarChar).Value =
                    defaultSettings.ScalesPort.GetNullOrValue();
                // TinyInt limits the document count to the range 0 to 255.
                s.DataCommand.Parameters.Add("@PrintingDocumentNumber", SqlDbType.TinyInt).Value =
                    defaultSettings.PrintingDocumentNumber != null ? (object) defaultSettings.PrintingDocumentNumber : DBNull.Value;
                s.DataCommand.Parameters.Add("@PaperType", SqlDbType.NVarChar).Value =
                    defaultSettings.PaperType.GetNullOrValue();
                s.DataCommand.Parameters.Add("@InventoryControlEntityID", SqlDbType.Int).Value =
                    defaultSettings.InventoryControlEntityID;
                s.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value =
                    defaultSettings.UserID;
                s.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value =
                    defaultSettings.BranchID;
                s.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value =
                    defaultSettings.CompanyID;
                return s.GetDataTableID(SpName, CommandType.StoredProcedure);
            }
        }
    }
}
