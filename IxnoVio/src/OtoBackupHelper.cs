/*
 * Exports three data sets to timestamped Excel files in a folder read from the app settings.
 * StartBackup checks that the folder exists first. If it does, StartBackup returns a background
 * task that exports the stock card list, the customer card list and the live stock list in that
 * order, with a one-second pause after each of the first two. If the folder does not exist,
 * StartBackup turns the OtoBackup setting off, warns the user, and returns a task that does
 * nothing, so callers can await the result either way.
 */
namespace IxnoVio
{
    using BusinessLayer;
    using LanveRo;
    using Model;
    using System;
    using System.Data;
    using System.Threading.Tasks;

    public static class OtoBackupHelper
    {
        public static Task StartBackup()
        {
            string backupFilePath = ConfigHelper.GetDefaultSetting("OtoBackupFilePath").ToString();
            string fileName = "Stok Kart Listesi";

            if (LanveRo.Helper.IsDirectoryExists(backupFilePath))
            {
                // The lambda captures fileName and reassigns it between exports, so each
                // GetFileName call sees the label for the list it is writing.
                return Task.Run(() =>
                {
                    DataTable dataTable = Repository.GetInventoryDetail(new EInventory { CompanyID = UserInfo.CompanyID });
                    LanveRo.Helper.ExportExcel(dataTable, GetFileName(fileName));

                    System.Threading.Thread.Sleep(1000);

                    fileName = "Cari Kart Listesi";
                    dataTable = Repository.GetListCustomer(new ECustomer { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID });
                    LanveRo.Helper.ExportExcel(dataTable, GetFileName(fileName));

                    System.Threading.Thread.Sleep(1000);

                    fileName = "Canlı Stok Listesi";
                    var liveStockList = Repository.GetLiveStock(new ELiveStockRequest { CompanyID = UserInfo.CompanyID, BranchID = UserInfo.BranchID });
                    // The live stock list comes back as an entity list, so it is turned into a
                    // DataTable first; the other two lists are already tables.
                    LanveRo.Helper.ExportExcel(liveStockList.ListEntityToDataTable(), GetFileName(fileName));
                });
            }

            // Config dosyasındaki OtoBackup ı false yap
            ConfigHelper.SetDefaultSetting("OtoBackup", false);
            MyMessageBox.MyMboxWarning("Yedekleme doya yolu bulunamadı. Lütfen ayarlar kısmından yedekleme doya yolu belirtiniz..!");

            // This empty task lets callers await the no-folder case the same way as a real backup.
            return Task.Run(() =>
            {
            });
        }

        /// <summary>
        /// Reads the folder setting again on each call and builds "name_yyyy-MM-dd HH-mm-ss.xlsx"
        /// there. The time uses hyphens because colons are not allowed in Windows file names.
        /// </summary>
        public static string GetFileName(string fileName)
            => System.IO.Path.Combine(ConfigHelper.GetDefaultSetting("OtoBackupFilePath").ToString(), $"{fileName}_{DateTime.Now:yyyy-MM-dd HH-mm-ss}.xlsx");
    }
}
