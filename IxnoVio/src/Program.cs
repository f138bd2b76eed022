using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio
{
    static class Program
    {
        /// <summary>
        /// Reads the settings, builds the connection string, points the service clients at their
        /// addresses, signs the user in (FrmLogin loads the caches) and runs the main form with the
        /// background sync started.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The code reads and writes numbers and dates in the Turkish culture.
            CultureInfo culture = new CultureInfo("tr-TR");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var settings = Properties.Settings.Default;
            Security.ServerName = settings.Server;
            Security.DbName = settings.DbName;
            Security.ServerUserID = settings.UserID;
            Security.ServerPassword = settings.UserPassword;
            Security.KeyHashAlgorithm();
            ServiceSettings.EdmUrl = settings.EdmUrl;
            ServiceSettings.HizliUrl = settings.HizliUrl;
            ServiceSettings.GibEArsivUrl = settings.GibEArsivUrl;
            ServiceSettings.NetGsmUrl = settings.NetGsmUrl;
            ServiceSettings.MselUrl = settings.MselUrl;
            ServiceSettings.PaycellUrl = settings.PaycellUrl;
            ServiceSettings.TcmbUrl = settings.TcmbUrl;
            ServiceSettings.WeldeTraUrl = settings.WeldeTraUrl;
            RemoteFileTransaction.ServerFTPAdress = settings.ServerFTPAdress;
            RemoteFileTransaction.ServerUserName = settings.ServerUserName;
            RemoteFileTransaction.ServerPass = settings.ServerPass;
            new SQLiteDbHelper().Init();

            using (FrmLogin login = new FrmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            SetOtoProcess.StartSetOtoProcess();
            FrmMain frmMain = new FrmMain();
            MyControls.MainForm = frmMain;
            Application.Run(frmMain);
        }
    }
}
