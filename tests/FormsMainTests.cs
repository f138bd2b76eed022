/*
 * Signs the fixture's user into the main window and drives it through a real message loop to check
 * two behaviours: closing it, with the close prompt shown on each attempt, and refreshing its
 * caches after an authority is revoked. Both tests share one DbFixture through IClassFixture, and
 * the constructor calls DbFixture.Connect before each test so it starts on the fixture's
 * connection. Private fields of FrmMain are reached by reflection to click its status-bar and
 * ribbon items. The close test also checks that the sync sends a settings change and that the
 * auto-backup writes its export files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The main window after the fixture's user signs in, as Program.Main runs it: its close and its cache refresh.</summary>
    public class FormsMainTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// One instance shared by every test in this class through IClassFixture, so both tests
        /// work on the same company, branch and user.
        /// </summary>
        readonly DbFixture f;

        public FormsMainTests(DbFixture fixture)
        {
            DbFixture.Connect();
            f = fixture;
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and
        /// GetValue then throws, so a renamed designer field fails the test at this point.
        /// </summary>
        static T Field<T>(FrmMain form, string name) => (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void Closing_AnsweredNo_KeepsTheSyncRunning_AndAnsweredYes_AsksOnceEachTimeAndLeavesTheAutoBackup()
        {
            // The stock item and the customer give the auto-backup exports something to list,
            // which the asserts at the end look for.
            f.Inventory("Silgi", 2, 5);
            f.Customer("Deniz");
            // Each run gets its own temp folder, so the Single() calls at the end find only this
            // run's export files.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "yedek" + Guid.NewGuid().ToString("N"))).FullName;
            // Turns the auto-backup on and points it at the folder. The finally block switches it
            // off again so that other tests write no exports.
            ConfigHelper.SetDefaultSetting("OtoBackup", true);
            ConfigHelper.SetDefaultSetting("OtoBackupFilePath", folder);
            try
            {
                var main = f.SignIn();
                // Starts the background sync, which has to keep running after the first close for
                // the sent check below.
                SetOtoProcess.StartSetOtoProcess();
                bool sent = false;
                // Queued with BeginInvoke from Shown, so the close sequence runs on the UI thread
                // once the window is visible and Application.Run is pumping messages.
                main.Shown += (s, e) => main.BeginInvoke(new Action(() =>
                {
                    // First close: the window must stay open, because the sync check that follows
                    // needs the running process.
                    main.Close();
                    // Answered No: a settings change made now is still sent to the server by the sync.
                    var settings = EDefaultSettings.GetDefaultSettings(f.BranchID, f.UserID) ?? f.Own(new EDefaultSettings());
                    settings.DocumentNo = "FS-000777";
                    // Marks the row as not yet on the server, so the running sync has something to
                    // send.
                    settings.IsAddedServer = false;
                    EDefaultSettings.SetDefaultSettings(settings);
                    // Polls the server table up to 150 × 100 ms = 15 s for the new document number
                    // and stops as soon as it appears.
                    for (int i = 0; i < 150 && !sent; i++)
                    {
                        Thread.Sleep(100);
                        sent = DataAccess.GetBusinessManager.DDefaultSettings.GetDataDefaultSettings(f.Own(new EDefaultSettings())).Rows
                            .Cast<System.Data.DataRow>().Any(r => r["DocumentNo"].ToString() == "FS-000777");
                    }
                    // Second close: the asserts below expect this one to end the window.
                    main.Close();
                }));
                // Answer runs the loop and supplies the answers. The text it returns holds the
                // prompts that were shown, which the next assert counts.
                string shown = DbFixture.Answer(() => Application.Run(main), null, DialogResult.No);
                // Two prompts, one for each Close call.
                Assert.Equal(2, Regex.Matches(shown, "Program Tamamen Kapatılsın mı?").Count);
                Assert.True(sent);
                Assert.True(main.IsDisposed);
            }
            finally { ConfigHelper.SetDefaultSetting("OtoBackup", false); }
            // Export names begin with the list name and an underscore. Single() fails if the
            // backup wrote no file for a list or wrote more than one.
            string Backup(string name) => File.ReadAllText(Directory.GetFiles(folder, name + "_*.xlsx").Single());
            Assert.Contains("Silgi", Backup("Stok Kart Listesi"));
            Assert.Contains("Deniz", Backup("Cari Kart Listesi"));
            Assert.Contains("Silgi", Backup("Canlı Stok Listesi"));
        }

        [Fact]
        public void Refresh_AfterAnAuthorityIsTakenAway_RefusesItsItem()
        {
            var main = f.SignIn();
            // Keeps the global flag's old value so the finally block can restore it for other
            // tests.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true; // a touch of the form from the loading thread throws
            try
            {
                string shown = DbFixture.Answer(() =>
                {
                    main.Show();
                    // Revokes the authority in the store after the window has loaded its own copy,
                    // so only a refresh can make the window see the change.
                    BussinessManager.SetUserAuthority(new EUserAuthority { EntityID = (int)UserAuthorityEntity.YetkilerAnaMenusu, UserID = f.UserID, Value = false });
                    // The wait loop treats a disabled form as still refreshing. It allows up to
                    // 400 × 50 ms = 20 s and calls DoEvents, so work marshalled back to the UI
                    // thread can finish.
                    Field<ToolStripStatusLabel>(main, "btnRefreshData").PerformClick();
                    for (int i = 0; i < 400 && !main.Enabled; i++) { Application.DoEvents(); Thread.Sleep(50); }
                    // Clicks the ribbon item that the revoked authority gates, which must now
                    // refuse to open.
                    Field<BarButtonItem>(main, "barButtonItem54").PerformClick();
                });
                Assert.True(main.Enabled);
                // No message text containing "hata" may appear, which rules out an error box
                // raised by the loading thread's cross-thread access.
                Assert.DoesNotContain("hata", shown);
                Assert.Contains("Bu işlem İçin Yetkiniz Yok.", shown);
                Assert.DoesNotContain(main.MdiChildren, u => u is FrmUserAuthority);
            }
            finally { main.Dispose(); Control.CheckForIllegalCrossThreadCalls = check; }
        }
    }
}
