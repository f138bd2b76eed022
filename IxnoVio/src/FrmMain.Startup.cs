/*
 * Handles the MDI main ribbon window's startup, shutdown, menu and ribbon buttons, two reminder
 * timers, a background uploader and a manual data refresh. Most button handlers check a user
 * authority through UserAuthorityHelper before opening a child form. The form then opens as an MDI
 * child inside this window, as a separate window, or as a modal dialog. Load applies the theme,
 * shows the company message, fills the currency labels and starts EngineProcess on threadSqlite,
 * which the closing handler later aborts. The two timers poll for checks due today and for new
 * orders, and each raises a popup whose click opens a report. The refresh button disables the
 * form, reloads the cached company, user and module data on a worker, and re-enables the form
 * through Invoke.
 */
using BusinessLayer;
using LanveRo;
using IxnoVio.CheckAndVoucher;
using IxnoVio.Common;
using IxnoVio.Customer;
using IxnoVio.Helper;
using IxnoVio.Inventory;
using Model;
using Model.ReturnLists;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Tulpep.NotificationWindow;

namespace IxnoVio
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void barButtonItemEmpolyeePermission_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The permit form is built with both constructor arguments zero and opened as an MDI
            // child, so it stays inside the main window's client area.
            var frm = new FrmEmployeePermit(0, 0);
            frm.MdiParent = this;
            frm.Show();
        }
        private void barButtonItemListEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened as an MDI child, so it lives within the main window and closes with it.
            var frm = new FrmEmployeeList();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItemScoreCalculate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same MDI child pattern as the other employee screens, and no authority
            // check runs before it opens.
            var frm = new FrmEmployeeScore();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItemEmployeeExtra_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog makes this form modal: the handler blocks here and the main window takes
            // no input until the form is closed.
            var frm = new FrmEmployeeExtra(0);
            frm.ShowDialog();
        }

        private void barButtonItemCompanySmsInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // CheckAuthWithMessage returns false when the user lacks the SMS company-settings
            // authority, and the handler then returns before any form is created.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SmsFirmaAyarlariDuzenleme)) return;
            (_ = new FrmCompanySmsInfo()).OpenForm();
        }

        /// <summary>
        /// Unlike the SMS settings handler above, no authority check runs before this form opens.
        /// </summary>
        private void barButtonItemCompanySmsTitle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            (_ = new FrmCompanySmsTitle()).OpenForm();   
        }

        /// <summary>
        /// Startup order: register the bonus skins before applying the saved one. An empty "Thema"
        /// setting falls back to "VS2010". Next come the title, CompanyControl, filling the theme
        /// combo and hooking its change event after the fill. Then the company message, currencies,
        /// licence date, the home child form and the uploader of sales kept offline.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The saved theme name. An empty string means no theme was stored, and the ternary
            // below switches to the default theme.
            string _selectSkin = ConfigHelper.GetDefaultSetting("Thema").ToString() ;
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle(_selectSkin.Length > 0 ? _selectSkin : "VS2010");
            this.Text = "HAS Saha Satış Yazılım -(" + UserInfo.UserName + ")";
            CompanyControl();
            foreach (SkinContainer skin in DevExpress.Skins.SkinManager.Default.Skins)
                repositoryItemComboBoxThema.Items.Add(skin.SkinName);

            repositoryItemComboBoxThema.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;

            // Company messages are fetched for the logged-in company only. A null result and an
            // empty list are both treated as nothing to show.
            List<ECompanyMessage> sms = Repository.GetCompanyMessage(new ECompanyMessage()
            {
                CompanyID = UserInfo.CompanyID
            });

            if (sms != null)
            {
                // Only the first message is shown, and it is modal, so the rest of Load waits
                // until the user closes it.
                if (sms.Count > 0)
                    new FrmCompanyMessage(sms.FirstOrDefault()).ShowDialog();
            }

            // The currency labels are filled here and again by both currency refresh buttons,
            // which call the same method.
            LoadCurrencies();

            // The renewal date is today plus UserInfo.ExpairDay days; with ExpairDay 30 the label
            // shows the date thirty days from now. Any dots in the short-date text are replaced by
            // slashes.
            lblExpairDate.Text = "Lisans Yenileme Tarihi: " + DateTime.Now.AddDays(UserInfo.ExpairDay).ToShortDate().Replace(".", "/");
            // The home screen becomes the first MDI child. It opens only after the company message
            // dialog has been closed.
            var frmMain = new FrmMyMain();
            frmMain.MdiParent = this;
            frmMain.Show(); 

            statusStrip1.Visible = true;
            // Called last, so the uploader thread begins only after every other startup step has
            // finished.
            StartSqliteCommerce();
        }

        /// <summary>
        /// Asks before closing. Yes runs the shutdown steps, No cancels the close, and any other
        /// answer lets the close go on without them. The order is: e-invoice logout when the
        /// company uses e-invoice, the optional backup, stopping the automatic process, aborting
        /// the upload thread, then exiting. It runs once, inside OnClosing's Application.Exit.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When exiting is false the handler returns at once, so no question is asked and the
            // close is not cancelled.
            if (!exiting) return;
            DialogResult result = MyMessageBox.MyMboxQuestions("Program Tamamen Kapatılsın mı?");
            if (result == DialogResult.Yes)
            {
                // The e-invoice logout runs only when the company's IsEInvoice value converts to
                // true.
                if (CompanyInformation.CompanyInfo.IsEInvoice.ToBoolean())
                {
                    TransformationManager.Instance.LogOut();
                }

                bool otoBackup = ConfigHelper.GetDefaultSetting("OtoBackup").ToBoolean();
                if (otoBackup)
                {
                    // Wait blocks the closing handler until the backup task finishes, so the exit
                    // steps below run only after the backup is done.
                    OtoBackupHelper.StartBackup().Wait();
                }

                SetOtoProcess.StopSetOtoProcess();

                // The null-conditional covers the case where StartSqliteCommerce never ran and
                // threadSqlite is still null.
                threadSqlite?.Abort();
                // ExitThread ends the message loop on this thread, and Exit then closes the
                // application's remaining windows.
                Application.ExitThread();
                Application.Exit();
            }
            else if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void ribbonControl1_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl = sender as DevExpress.XtraBars.Ribbon.RibbonControl;
            // CalcHitInfo maps the click point to the ribbon element under it. Only clicks on a
            // page header go any further.
            DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo hitInfo = ribbonControl.CalcHitInfo(e.Location);
            if (hitInfo.HitTest == RibbonHitTest.PageHeader)
            {
                RibbonPageViewInfo pageViewInfo = hitInfo.PageInfo;
                string pageName = pageViewInfo.Page.ToString();
                // The page is matched by its string form against this fixed text, so if the two
                // ever differ the click opens nothing.
                if (pageName == "HIZLI SATIŞ")
                {
                    // Opened as a top-level window rather than an MDI child. No authority check
                    // runs here, unlike btnFasatSales_Click.
                    var frm = new FrmFastSales();
                    frm.Show();
                }
            }
        }

        private void btnFasatSales_Click(object sender, EventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisFaturasi)) return;
            // The fast sales form opens as its own window, while the regular sales form in
            // btnSales_Click becomes an MDI child.
            FrmFastSales frm = new FrmFastSales();
            frm.Show();
        }

        private void btnSales_Click(object sender, EventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.SatisFaturasi)) return;
            // The same form serves sales and purchases: Satis selects sales mode, and btnBuy_Click
            // passes Alis to this constructor.
            FrmSalesAndBuy frm = new FrmSalesAndBuy(EnumCommerceTransactions.Satis, 0);
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.AlisFaturasi)) return;
            FrmSalesAndBuy frm = new FrmSalesAndBuy(EnumCommerceTransactions.Alis, 0);
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            // The add-customer authority is checked first. The form is then built with 0 and
            // opened through OpenForm.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariKartiEkle)) return;
            (_ = new FrmAddCustomer(0)).OpenForm();
        }

        private void btnCustomerExtra_Click(object sender, EventArgs e)
        {
            // The extract report needs the customer extract viewing authority and is built with 0,
            // like the add-customer form.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme)) return;
            (_ = new FrmCustomerExtract(0)).OpenForm();

        }

        private void btnCollection_Click(object sender, EventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariNakitTahsilatveodeme)) return;
            // The collection screen is opened outside any commerce document: IsCommerce is false
            // and the transaction type is Satis.
            FrmCustomerCollection frm = new FrmCustomerCollection(new CustomerAccountDto()
            {
                CommerceTransactions = EnumCommerceTransactions.Satis,
                IsCommerce = false
            });

            frm.OpenForm();
        }

        private void btnAddFastInventory_Click(object sender, EventArgs e)
        {
            // The inventory card form is built with 0 and opened only for users with the stock
            // card authority.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartEkle)) return;
            (_ = new FrmAddInventory(0)).OpenForm();
        }


        /// <summary>
        /// Stock transfer reuses the sales-and-buy form with the Satis transaction type,
        /// guarded by the stock-transfer authority.
        /// </summary>
        private void btnBranchTransfer_Click(object sender, EventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokTransferiYapma)) return;
            FrmSalesAndBuy frm = new FrmSalesAndBuy(EnumCommerceTransactions.Satis, 0);
            frm.MdiParent = this;
            frm.Show();
        }

        private void timerCheckAndVoucher_Tick(object sender, EventArgs e)
        {
            // With no internet connection the timer is stopped and disposed, so check reminders
            // end for the rest of the session. Nothing in this code creates the timer again.
            if (!LanveRo.Helper.IsInternet())
            {
                timerCheckAndVoucher.Stop();
                timerCheckAndVoucher?.Dispose();
                return;
            }

            try
            {
                // Looks for a check or voucher whose promise date gives the same short-date text
                // as today. Only the first match is announced, even when several fall due on the
                // same day.
                var last = ECheckAndVoucher.GetCheckAndVoucher()
                    .Where(i => i.PromiseDate.ToShortDate() == DateTime.Now.ToShortDate())?.FirstOrDefault();

                // As long as a match exists, every tick shows a new popup. This repeats until one
                // of the popups is clicked and Popup_ClickCheckAndVoucher stops the timer.
                if (last != null)
                {
                    MyMessageBox.PlaySoundWarning();
                    // Pauses half a second between the warning sound and the popup, on the thread
                    // that runs the tick.
                    Thread.Sleep(500);
                    PopupNotifier popup = new PopupNotifier();
                    popup.Image = Properties.Resources.noti;
                    popup.TitleText = "HAS Saha Satış - Hatırlatma";
                    popup.TitleFont = new Font("Times New Roman", 14, FontStyle.Bold);
                    popup.TitleColor = Color.Red;
                    popup.ContentFont = new Font("Times New Roman", 12);
                    popup.ContentColor = Color.Black;
                    popup.ContentText = last.DocumentNumber + " Numaralı çekinizi vade tarihi gelmiştir";
                    // Delay is in milliseconds, so this popup stays up for 40 seconds.
                    // AnimationInterval and AnimationDuration below are each 1000 ms.
                    popup.Delay = 40000;
                    popup.ShowGrip = true;
                    popup.AnimationInterval = 1000;
                    popup.AnimationDuration = 1000;
                    popup.Popup();
                    // Each popup gets its own click handler, so clicking any popup that is still
                    // open brings up the report.
                    popup.Click += Popup_ClickCheckAndVoucher;
                }
            }
            catch (Exception)
            {
                // Any failure in the lookup is swallowed and the timer keeps running, so the next
                // tick tries again.
                return;
            }
        }

        private void timerOrder_Tick(object sender, EventArgs e)
        {
            if (!LanveRo.Helper.IsInternet())
            {
                timerOrder.Stop();
                timerOrder?.Dispose();
                return;
            }
            try
            {
                // GetOrder returns a number for the company, and any value above zero is treated
                // as a new order.
                var controlCurrentDay = Repository.GetOrder(UserInfo.CompanyID);

                if (controlCurrentDay > 0)
                {
                    MyMessageBox.PlaySoundWarning();
                    Thread.Sleep(500);
                    PopupNotifier popup = new PopupNotifier();
                    popup.Image = Properties.Resources.noti;
                    popup.TitleText = "HAS Saha Satış - Hatırlatma";
                    popup.TitleFont = new Font("Times New Roman", 14, FontStyle.Bold);
                    popup.TitleColor = Color.Red;
                    popup.ContentFont = new Font("Times New Roman", 12);
                    popup.ContentColor = Color.Black;
                    popup.ContentText = " Yeni bir siparişiniz var. Görüntülemek için lütfen tıklayınız";
                    // The order popup stays visible for 20 seconds, half as long as the check
                    // reminder.
                    popup.Delay = 20000;
                    popup.ShowGrip = true;
                    popup.AnimationInterval = 1000;
                    popup.AnimationDuration = 1000;
                    popup.Popup();
                    // A click opens the order report. Unlike the check reminder, the order timer
                    // keeps running after the click.
                    popup.Click += Popup_ClickOrder;
                }
            }
            catch
            {
                // On any error the order timer is stopped but not disposed, unlike the offline
                // branch above, which does both.
                timerOrder.Stop();
            }
        }

        private void Popup_ClickCheckAndVoucher(object sender, EventArgs e)
        {
            // Stopping the timer here ends the repeated due-check popups once the user has opened
            // the report.
            timerCheckAndVoucher.Stop();
            var frm = new FrmCheckAndVoucherReport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void Popup_ClickOrder(object sender, EventArgs e)
        {
            // The commerce report is opened in order mode through the named model argument.
            var frm = new FrmCommerceReport(model: EnumCommerceTransactions.Siparis);
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnCurrencyRefresh_Click(object sender, EventArgs e)
        {
            LoadCurrencies();
        }

        private void LoadCurrencies()
        {
            // LoadCurrency refreshes the rates before the two lookups read them by their entity
            // ids.
            Repository.LoadCurrency();
            ECurrency usd = ECurrency.GetCurrencies((int)EnumEntity.DV_USD);
            ECurrency avro = ECurrency.GetCurrencies((int)EnumEntity.DV_EURO);
            // Buy and sell prices use separate decimal counts. With PurchasePrice 2 and SalesPrice
            // 4 the format strings are N2 and N4, so the buy price shows two decimals and the sell
            // price four, both with group separators.
            lblUsd2.Text = "USD: " + usd.BuyPrice.ToString("N" + UserInfo.PurchasePrice) + "/" + usd.SalesPrice.ToString("N" + UserInfo.SalesPrice);
            lblEuro2.Text = " EURO: " + avro.BuyPrice.ToString("N" + UserInfo.PurchasePrice) + "/" + avro.SalesPrice.ToString("N" + UserInfo.SalesPrice);
        }

        public void SetActiveWindow(Form frm)
        {
            // A public entry point through which other code can bring a given MDI child of this
            // window to the front.
            ActivateMdiChild(frm);
        }

        /// <summary>
        /// Stores the thread in threadSqlite so that closing the form can abort it, and so
        /// EngineProcess can abort itself. A background thread, so a close that skips the abort
        /// does not keep the program running.
        /// </summary>
        private void StartSqliteCommerce()
        {
            threadSqlite = new Thread(EngineProcess) { IsBackground = true };
            threadSqlite.Start();
        }

        /// <summary>
        /// Runs on threadSqlite in an endless loop. Each pass waits 30 seconds and then sends the
        /// sales held in the local SQLite store to the server.
        /// </summary>
        void EngineProcess()
        {
            while (true)
            {
                // With no internet connection the thread aborts itself. Nothing here starts the
                // uploader again, and unsent sales stay in the local store.
                if (!LanveRo.Helper.IsInternet())
                {
                    threadSqlite.Abort();
                    return;
                }
                // The 30-second wait comes before each pass, so the first upload happens about 30
                // seconds after startup.
                Thread.Sleep(30000);
                // A new helper is created on every pass, and it reads the list of stored sales as
                // it stands at that moment.
                SQLiteDbHelper dbHelper = new SQLiteDbHelper();
                var eCommerceValues = dbHelper.GetListCommerce();
                foreach (ECommerce eCommerce in eCommerceValues)
                {
                    ECommercePack eCommercePack = BussinessManager.SetCommerce(eCommerce);
                    // A stored sale is deleted locally only when the server returns a positive
                    // CommerceID. Any other result leaves the sale in place to be sent again on
                    // the next pass.
                    if (eCommercePack.CommerceID > 0)
                    {
                        dbHelper.DeleteCommerce(eCommerce);
                    }
                }
            }
        }

        private void btnRefreshData_ButtonClick(object sender, EventArgs e)
        {
            // Both reminder timers are stopped so that no popup appears while the data is being
            // reloaded.
            timerOrder?.Stop();
            timerCheckAndVoucher?.Stop();
            // Disabling the form and hiding the button keep a second refresh from starting until
            // the final Invoke in LoadData restores them.
            Enabled = false;
            btnRefreshData.Visible = false;
            // This thread only starts the Task in LoadData and then ends; the actual loading
            // happens inside that Task.
            Thread thread = new Thread(LoadData);
            thread.Start();
        }

        /// <summary>
        /// Runs on a plain thread started by the refresh button, and the body runs again on a pool
        /// task through Task.Run. The form stays disabled until the Invoke at the end runs, so that
        /// block must run whether the loads succeed or throw. The status text, the repaints and the
        /// error box go through Invoke too, on the form's thread.
        /// </summary>
        private void LoadData()
        {
            // Task.Run returns at once. Each Invoke inside the task blocks it until the form's
            // thread has run the delegate.
            Task.Run(() =>
            {
                try
                {
                    // Company information is rebuilt first. The module flag checks further down
                    // read CompanyInformation.CompanyInfo after these earlier loads have run.
                    CompanyInformation.CreateCompanyInformation();
                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Kullanıcı Bilgiler Yükleniyor..."));
                    Repository.LoadCurrentUser(new EntityBase()
                    {
                        CompanyID = UserInfo.CompanyID,
                        UserID = UserInfo.UserID
                    });
                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Şube Bilgiler Yükleniyor..."));
                    Repository.LoadCurrentBranch(new EntityBase()
                    {
                        CompanyID = UserInfo.CompanyID,
                        BranchID = UserInfo.BranchID,
                        UserID = UserInfo.UserID
                    });
                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Firma Bilgiler Yükleniyor..."));
                    Repository.LoadCompanyInfo(new EntityBase()
                    {
                        CompanyID = UserInfo.CompanyID
                    });

                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Genel Bilgiler Yükleniyor..."));
                    Repository.LoadEntity();

                    // Refresh repaints the form on its own thread so the new status text is drawn.
                    // GC.Collect then forces a collection before the next load starts.
                    Invoke((MethodInvoker)Refresh);
                    GC.Collect();

                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Kullanıcı  Bilgiler Yükleniyor..."));
                    Repository.LoadUser(new EUser()
                    {
                        UserID = UserInfo.UserID,
                        BranchID = UserInfo.BranchID,
                        CompanyID = UserInfo.CompanyID
                    });
                    Invoke((MethodInvoker)Refresh);
                    GC.Collect();
                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Şube  Bilgiler Yükleniyor..."));
                    Repository.LoadBanch(new EBranch()
                    {
                        UserID = UserInfo.UserID,
                        BranchID = UserInfo.BranchID,
                        CompanyID = UserInfo.CompanyID
                    });

                    GC.Collect();
                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Kullanıcı Ayarları Yükleniyor..."));
                    Repository.LoadDefaultSettings(new EDefaultSettings()
                    {
                        UserID = UserInfo.UserID,
                        BranchID = UserInfo.BranchID,
                        CompanyID = UserInfo.CompanyID
                    });

                    Invoke((MethodInvoker)Refresh);
                    GC.Collect();
                    Invoke((MethodInvoker)(() => lblBilgi.Text = "Yetkiler Yükleniyor..."));
                    // The authority list is emptied first, so afterwards it holds only what
                    // LoadUserAuthority adds for the current user.
                    EUserAuthority.ListUserAuthority.Clear();
                    Repository.LoadUserAuthority(UserInfo.UserID);
                    Invoke((MethodInvoker)Refresh);
                    GC.Collect();

                    // Currency rates are reloaded without a status message. The USD and EURO
                    // labels are not updated here; only LoadCurrencies sets them.
                    Repository.LoadCurrency();

                    // Each module block runs only when its company flag converts to true. A
                    // company without the inventory module skips all seven inventory loads in this
                    // block.
                    if (CompanyInformation.CompanyInfo.Inventory.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Kategori Bilgiler Yükleniyor..."));
                        Repository.LoadGetInventoryCategory(new EInventoryCategory()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();

                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Marka Bilgiler Yükleniyor..."));
                        Repository.LoadInventoryMark(new EMark()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();

                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Birim Bilgiler Yükleniyor..."));
                        Repository.LoadDefinationUnit(new EUnitDefinition()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();


                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Renk Bilgiler Yükleniyor..."));
                        Repository.LoadInventoryColor(new EInventoryColor()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();


                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Beden Bilgiler Yükleniyor..."));
                        Repository.LoadInventorySize(new EInventorySize()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();


                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Stok Bilgiler Yükleniyor..."));
                        Repository.LoadInventoryUnit(new EInventoryUnit()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();


                        // Stock cards load under the status text set in the previous step, because
                        // no new message is shown for them.
                        Repository.LoadInventory(new EInventory()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    if (CompanyInformation.CompanyInfo.Customer.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Cari Grubu Bilgiler Yükleniyor..."));
                        Repository.LoadCustomerGroup(new ECustomerGroup()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();

                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Adres Bilgiler Yükleniyor..."));
                        Repository.LoadAddress(new EAddress()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();


                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Cari Bilgiler Yükleniyor..."));
                        Repository.LoadCustomer(new ECustomer()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    // Route data is loaded only when the route module flag is on, with a single
                    // status message and one repaint.
                    if (CompanyInformation.CompanyInfo.RutModule.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Rut  Bilgiler Yükleniyor..."));
                        Repository.LoadRoute(new ERoute()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    // The bank block loads banks, bank accounts, POS devices, POS accounts and
                    // credit cards. It shows one status message up front and repaints once at the
                    // end.
                    if (CompanyInformation.CompanyInfo.Bank.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Banka Bilgileri Yükleniyor..."));
                        Repository.LoadBank();

                        Repository.LoadBankAccount(new EBankAccount()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Repository.LoadBankPos(new EBankPos()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        }); Repository.LoadBankPosAccount(new EBankPosAccount()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });

                        Repository.LoadBankCreditCard(new EBankCreditCard()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    // Income and expense cards load only when the company's Safe flag is on.
                    if (CompanyInformation.CompanyInfo.Safe.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Masraf Kartları Yükleniyor..."));

                        Repository.LoadIncomeAndExpenceCard(new EIncomeAndExpenceCard()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    if (CompanyInformation.CompanyInfo.AdditionModule.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Adisyon Bilgileri Yükleniyor..."));

                        // Floors load before tables, each followed by its own repaint and
                        // collection.
                        Repository.LoadFloor(new EFloor()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();


                        Repository.LoadTable(new ETable()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    if (CompanyInformation.CompanyInfo.CheckAndVoucher.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Çek-Senet Bilgileri Yükleniyor..."));
                        Repository.LoadCheckAndVocuher(new ECheckAndVoucher()
                        {
                            UserID = UserInfo.UserID,
                            BranchID = UserInfo.BranchID,
                            CompanyID = UserInfo.CompanyID
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    // The employee block also loads cities and districts, so those are loaded only
                    // when the employee module flag is on.
                    if (CompanyInformation.CompanyInfo.Employee.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Personel Gurup Bilgileri Yükleniyor..."));
                        // Employee groups and departments are requested with the company id and a
                        // zero id, without user or branch.
                        Repository.LoadEmployeeGroup(new EEmployeeGroup()
                        {
                            CompanyID = UserInfo.CompanyID,
                            GroupID = 0
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();

                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Personel Departman Bilgileri Yükleniyor..."));
                        Repository.LoadEmployeeDepartment(new EEmployeeDepartment()
                        {
                            CompanyID = UserInfo.CompanyID,
                            DepartmentID = 0
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();

                        Invoke((MethodInvoker)(() => lblBilgi.Text = "İl ve İlçe Bilgileri Yükleniyor..."));
                        Repository.LoadCity();
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();

                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Personel Bilgileri Yükleniyor..."));
                        Repository.GetEmployee(new EEmployee()
                        {
                            CompanyID = UserInfo.CompanyID,
                            EmployeeID = 0
                        });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }

                    if (CompanyInformation.CompanyInfo.Sms.ToBoolean())
                    {
                        Invoke((MethodInvoker)(() => lblBilgi.Text = "Sms Bilgileri Yükleniyor..."));

                        // SMS company info and SMS titles are loaded only for companies with the
                        // Sms flag set, each followed by a repaint and a collection.
                        Repository.GetCompanySmsInfo(new ECompanySmsInfo()
                            { CompanyID = UserInfo.CompanyID });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                        Repository.GetCompanySmsTitle(new ECompanySmsTitle()
                            { CompanyID = UserInfo.CompanyID });
                        Invoke((MethodInvoker)Refresh);
                        GC.Collect();
                    }
                }
                catch (Exception)
                {
                    // Any exception stops the remaining loads and shows an error box on the form's
                    // thread. Execution then continues to the block below.
                    Invoke((MethodInvoker)(() => MyMessageBox.MyMboxError("Bir hata oluştu lütfen programı kapatıp tekrar giriş yapınız")));
                }

                // This block runs after both success and failure, because the catch does not
                // rethrow. It restores the form and the refresh button, clears the status text and
                // calls CompanyControl against the reloaded data.
                Invoke((MethodInvoker)delegate
                {
                    Enabled = true;
                    btnRefreshData.Visible = true;
                    lblBilgi.Text = "";
                    CompanyControl();
                });
            });
        }

        private void btnRefreshCurrency_ButtonClick(object sender, EventArgs e)
        {
            LoadCurrencies();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose, when disposing
            // is true. The base class then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
