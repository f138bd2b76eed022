/*
 * Runs a fast-sales screen. On load it binds an empty DataTable to the sales grid as the sale
 * lines and builds one tab for each category that holds fast-sale products. It also reads the
 * serial port settings for a customer display and a scale, and fills the two inventory lookups.
 * Selecting a tab rebuilds that tab's picture tiles. Clicking a tile finds the product by the ID
 * stored in the tile's Tag and passes it to addInventoryToList. Tabs and tiles are linked only by
 * the uppercased category name, which is both the tab text and the filter in the tile query, so
 * LoadTabControlCategory must run before LoadTabControlInventory. GetInventoryLiveStock sums the
 * repository's live stock rows for one item.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using LanveRo;
using Model;
using BusinessLayer;
using System.IO.Ports;
using System.IO;
using IxnoVio.Helper;
using Tulpep.NotificationWindow;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Popup;

namespace IxnoVio
{
    public partial class FrmFastSales : Form
    {
        public ECustomer Customer { get; set; }
        public FrmFastSales()
        {
            InitializeComponent();
        }

        private int toplam;
        private string scaleReading;
        /// <summary>
        /// Null until LoadDisplayPortAndScalePort runs. It stays null when no default settings
        /// exist for the current branch and user.
        /// </summary>
        private EDefaultSettings defaultSettings = null;
        string toplamMiktar = "";
        /// <summary>
        /// Both ports start as COM2. scalesCom is later taken from the default settings and
        /// displaycom from the DisplayPort config entry.
        /// </summary>
        string displaycom = "COM2";
        string scalesCom = "COM2";
        /// <summary>
        /// Only its port name and line settings are set, in LoadDisplayPortAndScalePort; nothing in
        /// this class opens it.
        /// </summary>
        SerialPort displaySerialPort = new SerialPort();//Müşteri ekranı port
        string _incoming = "0";
        SerialPort serialPort = new SerialPort();
        bool first = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonCash;
        private DevExpress.XtraBars.BarButtonItem barButtonPos;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel7;
        private CurrencyTextEdit txtTotal;
        private CurrencyTextEdit txtTotalKDV;
        private CurrencyTextEdit txtCashIsk;
        private CurrencyTextEdit txtSubTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnSeePrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton btnEnter;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraGrid.GridControl gridControlFastSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFastSales;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInventoryID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInventoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCoofficient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKDV;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKDVKind;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiscountTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiscount1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiscount2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiscount3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKDVTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyTypeEntityID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCommerceDetailID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBranchID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsPriceChanged;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private System.Windows.Forms.Label lblInfo;
        private CurrencyTextEdit txtLongTotal;
        private CurrencyTextEdit txtReceivedMoney;
        private CurrencyTextEdit txtOverMoney;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraBars.BarButtonItem barButtonAccount;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCmbCurrency;
        private DevExpress.XtraBars.BarButtonItem barButtonCreditCadt;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewSales;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpInventoryCode;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ITabControlHelper tabControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSetting;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonCashPrint;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pc5;
        private System.Windows.Forms.PictureBox pc10;
        private System.Windows.Forms.PictureBox pc20;
        private System.Windows.Forms.PictureBox pc50;
        private System.Windows.Forms.PictureBox pc100;
        private System.Windows.Forms.PictureBox pc200;
        private DevExpress.XtraEditors.PanelControl pnlSayilar;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraBars.BarButtonItem barButtonMinimize;
        private DevExpress.XtraBars.BarButtonItem barButtonClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMark;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seçiliÜrününFiyatınıGüncelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seçiliSatırSilToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private CurrencyTextEdit txtPercentIsk;
        private System.Windows.Forms.Label label1;
        private CurrencyTextEdit txtIskTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmountPlus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryAmountPlus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmountMinus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryAmountMinus;


        #region Events

        /// <summary>
        /// The order of steps matters: the grid columns get their formats inside CreateDataTable,
        /// and the category tabs must exist before LoadTabControlInventory indexes
        /// TabPages[SelectedIndex].
        /// </summary>
        private void FrmFastSales_Load(object sender, EventArgs e)
        {
            // This static Control setting turns off the cross-thread check for every control in
            // the process. Code on other threads, such as SerialPort events that arrive off the UI
            // thread, can then touch controls without an InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
            txtBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            MyControls.GetGridColumsPath(gridViewFastSales);
            // With no sort, rows stay in the order they are added to the bound DataTable.
            gridViewFastSales.ClearSorting();
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridViewFastSales.Columns)//Grid kısmındaki başlıkların fontunu değişir
                item.AppearanceHeader.Font = new Font("Arial", 9, FontStyle.Bold);
            CreateDataTable();

            LoadTabControlCategory();
            LoadDisplayPortAndScalePort();
            LoadLookUp();
            // One permission check controls both discount boxes. Without it the user can see the
            // cash and percentage discount boxes but cannot type in them.
            txtCashIsk.Enabled = txtPercentIsk.Enabled = UserAuthorityHelper.CheckAuth(UserAuthorityEntity.SatisEkranindaIskontoUygulama);
            var showmoney = Extensions.ToBoolean(ConfigHelper.GetDefaultSetting("ShowMoney"));
            // When the ShowMoney setting converts to false, all six banknote pictures are hidden
            // together.
            pc5.Visible = pc10.Visible = pc20.Visible = pc50.Visible = pc100.Visible = pc200.Visible = showmoney;
            // With no fast-sale categories there is no tab to index, so tiles are not loaded.
            // Otherwise the first tab is selected and its tiles are built directly here instead of
            // being left to the change handler.
            if (tabControl1.TabPages.Count > 0)
            {
                tabControl1.SelectedIndex = 0;
                LoadTabControlInventory();
            }
            gridViewFastSales.BestFitColumns();
            // Focus goes to the barcode box, so typed or scanned input lands there as soon as the
            // form opens.
            txtBarcode.Select();

        }
        #endregion

        #region Functions
        void LoadLookUp()
        {
            LookUpEdits.FillLookUpInventory(lookUpInventory);
            LookUpEdits.FillLookUpInventoryCode(lookUpInventoryCode);

        }

        /// <summary>
        /// Tab Control a kategoriler yüklenir
        /// </summary>
        private void LoadTabControlCategory()
        {
            // Only categories that are not deleted are used, sorted by OrderNumber, so the tabs
            // appear in that order.
            var inventoryCategories = (from c in EInventoryCategory.GetInventoryCategory()
                                       where !c.IsDeleted
                                       orderby c.OrderNumber
                                       select c).ToList();
            var inventories = (from u in EInventory.GetInventory()
                               where u.IsFastSales == true
                               select u);
            var i = 0;
            foreach (var item in inventoryCategories)
            {
                // A category gets a tab only if at least one IsFastSales item has its CategoryID.
                // Categories with no fast-sale items never show.
                bool andVar = inventories.Any(u => u.CategoryID == item.CategoryID);
                if (andVar)
                {
                    // The tab text is the uppercased category name, so "Drinks" becomes "DRINKS".
                    // LoadTabControlInventory matches tiles to the category by this text, not by
                    // CategoryID.
                    tabControl1.TabPages.Add(item.InventoryCategoryName.ToUpper());
                    tabControl1.Dock = DockStyle.Fill;
                    i++;
                }
            }
        }


        /// <summary>
        /// seri portlar yüklenir
        /// </summary>
        void LoadDisplayPortAndScalePort()
        {
            // The settings are looked up per branch and user. They also supply the scale port
            // below.
            defaultSettings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            if (defaultSettings == null)
            {
                MyMessageBox.MyMboxWarning("Lütfen Ayarlar kısmından fatura aylarları yapınız");
                // Returning here leaves both port names at COM2, and the display port gets no line
                // settings.
                return;
            }
            scalesCom = defaultSettings.ScalesPort;


            displaycom = ConfigHelper.GetDefaultSetting("DisplayPort").ToString();//müşteri Ekranı

            // An empty DisplayPort value skips the display port setup.
            if (!string.IsNullOrEmpty(displaycom))
            {
                // The line settings are 2400 baud, 8 data bits and one stop bit. Parity and
                // handshake keep SerialPort's defaults of none.
                displaySerialPort.BaudRate = 2400;
                displaySerialPort.DataBits = 8;
                displaySerialPort.StopBits = System.IO.Ports.StopBits.One;
                displaySerialPort.PortName = displaycom;
            }
        }
        /// <summary>
        /// Tab Control a ürünler yüklenir
        /// </summary>
        void LoadTabControlInventory()
        {

            // Tile width and height in pixels come from the ImageX and ImageY settings. The
            // caption strip takes the same width as the tile.
            int ImageX = Extensions.ToInt32(ConfigHelper.GetDefaultSetting("ImageX"));
            int ImageY = Extensions.ToInt32(ConfigHelper.GetDefaultSetting("ImageY"));

            // The tab is cleared first, so returning to a tab rebuilds its tiles from a new query
            // instead of adding a second set.
            tabControl1.TabPages[tabControl1.SelectedIndex].Controls.Clear();
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Dock = DockStyle.Fill;
            flowLayoutPanel.Controls.Clear();
            flowLayoutPanel.AutoScroll = true;
            flowLayoutPanel.BackColor = Color.White;
            // Only the outer panel is attached here. The flow panel is attached inside the loop,
            // so a category with no matching active items leaves the tab holding an empty panel.
            tabControl1.TabPages[tabControl1.SelectedIndex].Controls.Add(panel);
            string tabName = tabControl1.TabPages[tabControl1.SelectedIndex].Text;

            // This is a cross join narrowed to items whose category's uppercased name equals the
            // tab text. The items must be fast-sale, not deleted and active, and are sorted by
            // product name.
            var inventories = (from c in EInventory.GetInventory()
                               where c.IsFastSales == true
                               from c2 in EInventoryCategory.GetInventoryCategory()
                               where c2.InventoryCategoryName.ToUpper() == tabName && c.CategoryID == c2.CategoryID
                               && !(c.IsDeleted.ToBoolean()) && c.IsActive == true
                               orderby c.ProductName
                               select c);

            foreach (var item in inventories)
            {
                PictureBox pcb = new PictureBox();
                // The Tag holds the InventoryID that FastScreenClick reads back. Every tile shares
                // that one Click handler, so Tag is the only link to the product.
                pcb.Tag = item.InventoryID;
                string path = $"{LanveRo.Helper.GetFatSales}\\{item.ProductName}.jpg";
                // A tile gets a picture only when a JPG named exactly after the product exists in
                // the GetFatSales folder. Otherwise the tile shows its orange background.
                if (File.Exists(path))
                    pcb.Image = System.Drawing.Image.FromFile(path);
                Label lbltanim = new Label();
                // Line breaks are removed from the product name so the caption stays one line of
                // text. Price1 is appended as money in parentheses.
                lbltanim.Text = item.ProductName.Replace("\n", "").Replace("\r", "").Trim() + " (" + item.Price1.ToFormatMoney() + ")"; ;
                // Height depends on the full caption including the price. "TEA (2.00)" has 10
                // characters and gets a 15-pixel strip; a 20-character caption gets 30 pixels.
                lbltanim.Size = new Size(ImageX, lbltanim.Text.Length <= 15 ? 15 : 30);
                lbltanim.BackColor = Color.FromArgb(0, 192, 0);
                lbltanim.Font = new Font("Consolas", 8f, FontStyle.Bold);
                lbltanim.ForeColor = Color.White;
                lbltanim.TextAlign = ContentAlignment.TopCenter;
                pcb.BackColor = Color.Orange;
                pcb.Text = item.ProductName;
                pcb.Size = new Size(ImageX, ImageY);
                pcb.SizeMode = PictureBoxSizeMode.CenterImage;
                pcb.BorderStyle = BorderStyle.Fixed3D;
                pcb.Click += FastScreenClick;
                pcb.Controls.Add(lbltanim);
                // The caption is a child of the picture box docked to its bottom, so it covers the
                // lower part of the image. Clicks on the caption strip go to the label, not to the
                // picture box's Click handler.
                lbltanim.Dock = DockStyle.Bottom;
                flowLayoutPanel.Controls.Add(pcb);
                // Adding the same flow panel on each pass keeps one instance in place. It is
                // attached only once the first item exists.
                panel.Controls.Add(flowLayoutPanel);
            }
        }

        /// <summary>
        /// Dataable oluşturulur ve grid view e columnlar oluşturulur.
        /// </summary>
        private void CreateDataTable()
        {
            // Each call builds a new, empty table, which replaces any rows already bound to the
            // grid.
            DataTable DtMain = new DataTable();

            // These column names must match the grid columns' field names, because the format
            // lines below look up grid columns by these names.
            DtMain.Columns.Add("InventoryID", typeof(int));
            DtMain.Columns.Add("Code", typeof(string));
            DtMain.Columns.Add("Barcode", typeof(string));
            DtMain.Columns.Add("InventoryName", typeof(string));
            DtMain.Columns.Add("Amount", typeof(double));
            DtMain.Columns.Add("UnitName", typeof(string));
            DtMain.Columns.Add("Mark", typeof(string));
            DtMain.Columns.Add("Coofficient", typeof(double));
            DtMain.Columns.Add("UnitPrice", typeof(double));
            DtMain.Columns.Add("KDV", typeof(int));
            DtMain.Columns.Add("KDVKind", typeof(string));
            DtMain.Columns.Add("Discount1", typeof(int));
            DtMain.Columns.Add("Discount2", typeof(int));
            DtMain.Columns.Add("Discount3", typeof(int));
            DtMain.Columns.Add("SerialNumber", typeof(string));
            DtMain.Columns.Add("SubTotal", typeof(double));
            DtMain.Columns.Add("KDVTotal", typeof(double));
            DtMain.Columns.Add("Total", typeof(double));
            DtMain.Columns.Add("ExchangeRate", typeof(string));
            DtMain.Columns.Add("Currency", typeof(double));
            DtMain.Columns.Add("DiscountTotal", typeof(double));
            DtMain.Columns.Add("UnitID", typeof(double));
            DtMain.Columns.Add("CurrencyTypeEntityID", typeof(int));
            DtMain.Columns.Add("CommerceDetailID", typeof(int));

            DtMain.Columns.Add("IsDeleted", typeof(bool));
            DtMain.Columns.Add("BranchID", typeof(int));
            DtMain.Columns.Add("UserID", typeof(int));
            DtMain.Columns.Add("IsPriceChanged", typeof(bool));
            gridControlFastSales.DataSource = DtMain;





            // The format is "c" followed by the digit count in UserInfo.SalesPrice; a value of 2
            // gives "c2", currency with two decimals. The discount columns hold integers but still
            // display as currency. The same count sets the decimal places of the four total boxes.
            gridViewFastSales.Columns["UnitPrice"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
            gridViewFastSales.Columns["Discount1"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
            gridViewFastSales.Columns["Discount2"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
            gridViewFastSales.Columns["Discount3"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
            gridViewFastSales.Columns["SubTotal"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
            gridViewFastSales.Columns["KDVTotal"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
            gridViewFastSales.Columns["Total"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
            txtCashIsk.ReadOnly = false;
            txtTotal.NumberOfDigitAfterdoublePoint = Extensions.ToInt32(UserInfo.SalesPrice);
            txtSubTotal.NumberOfDigitAfterdoublePoint = Extensions.ToInt32(UserInfo.SalesPrice);
            txtTotalKDV.NumberOfDigitAfterdoublePoint = Extensions.ToInt32(UserInfo.SalesPrice);
            txtCashIsk.NumberOfDigitAfterdoublePoint = Extensions.ToInt32(UserInfo.SalesPrice);
        }

        /// <summary>
        /// Every tab change rebuilds the tiles of the newly selected tab and queries inventory
        /// again.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTabControlInventory();
        }
        private void FastScreenClick(object sender, EventArgs e)
        {
            // The cast requires the sender to be one of the picture tiles wired in
            // LoadTabControlInventory.
            PictureBox pictureBox = (PictureBox)sender;
            int inventoryID = Extensions.ToInt32(pictureBox.Tag);
            // The product is looked up again by ID instead of keeping a reference from when the
            // tile was built. If no item matches, null is passed on.
            var inventory = EInventory.GetInventory()
                .Where(s => s.InventoryID == inventoryID)
                .FirstOrDefault();
            addInventoryToList(inventory, null, "1");//Urunlerın gridviewe eklenmesi
        }

/// <summary>
/// Asks the repository for the live stock of one item in the current company and branch and returns
/// the total of StockState. When a unit is given, the request is narrowed to that unit's barcode
/// and UnitID. The inventory argument must not be null, because its InventoryID is read straight
/// away.
/// </summary>
private double GetInventoryLiveStock(EInventory inventory, EInventoryUnit inventoryUnit)
        {
            // Without a unit, Barcode is sent empty and UnitID as 0. The user, category and
            // currency filters are sent as 0, and IsDate is false with both dates set to now.
            ELiveStockRequest request = new ELiveStockRequest
            {
                InventoryID = inventory.InventoryID,
                CompanyID = UserInfo.CompanyID,
                BranchID = UserInfo.BranchID,
                UserID = 0,
                CommerceState = '0',
                IsDate = false,
                DateStart = DateTime.Now,
                DateFinish = DateTime.Now,
                Barcode = inventoryUnit?.Barcode ?? "",
                CategoryID = 0,
                UnitID = inventoryUnit?.UnitID ?? 0,
                CurrencyTypeEntityID = 0,
            };
            var liveStockList = Repository.GetLiveStock(request);
            // A null or empty result counts as zero stock rather than an error.
            if (liveStockList == null || liveStockList.Count == 0)
                return 0;
            // All returned rows are added together; StockState values of 12 and -3 give 9.
            return liveStockList.Sum(i => i.StockState);
        }
       
        #endregion
    }
}
