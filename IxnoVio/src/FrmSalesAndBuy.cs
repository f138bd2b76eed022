/*
 * Provides a WinForms screen for entering a commerce document's lines, such as a purchase, a sale,
 * a return, an order or a stock transfer, in a DevExpress grid backed by an in-memory DataTable.
 * The constructor builds the table and styles the total boxes; Load then adapts captions and
 * toolbar items to the transaction kind and calls GetDataInfo, which fills lookups, sets defaults
 * and loads an existing document when a commerce ID is given. Lines enter through the barcode box,
 * the stock-code box or the automatic fill at load, and all three routes go through
 * AddInventoryToList. Keyboard shortcuts on the form delete rows, clear the form, focus the amount
 * cell and start the save or account flows.
 */
using BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using LanveRo;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static IxnoVio.RunningAccountManager;

namespace IxnoVio
{
	public partial class FrmSalesAndBuy : Form
	{
		/// <summary>
		/// Chosen once in the constructor; Load branches on it to choose the title, the visible
		/// toolbar items and the panels.
		/// </summary>
		readonly Model.EnumCommerceTransactions _commerceTransactions;
		double liveStock = 0;
		/// <summary>
		/// Set only in the constructor, from the optional isSalesCopy argument; it stays false when
		/// that argument is left out.
		/// </summary>
		readonly bool IsSalesCopy = false;
		private Model.EDefaultSettings _defaltSettings;

		/// <summary>
		/// Replaced with a new, empty document in every constructor call, so each form instance
		/// starts from its own document object.
		/// </summary>
		Model.ECommerceDocument commerceDocument;

		/// <summary>
		/// Zero means a new document: GetDataInfo loads existing data only when this is greater
		/// than zero, and Load runs its automatic line fill only when it is zero. Unlike
		/// _CustomerID, this field is not readonly.
		/// </summary>
		int _CommerceID;
		/// <summary>
		/// Zero, the default, leaves the customer panel untouched; GetDataInfo presets the customer
		/// only for a positive value.
		/// </summary>
		readonly int _CustomerID;

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.GroupControl gCInventory;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtBarcode;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit txtCode;
		private DevExpress.XtraEditors.TextEdit txtAmonut;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnSettings;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCashTransaction;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRunningAccount;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCreditCard;
		private DevExpress.XtraBars.BarButtonItem barButtonItemInstallment;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPos;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCancel;
		private DevExpress.XtraBars.BarCheckItem barCheckItemProfit;
		private DevExpress.XtraBars.BarStaticItem barStaticItemProfit;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEmployee;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraBars.Bar bar3;
		public DevExpress.XtraGrid.GridControl gridControlSalesAndBuy;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewSalesAndBuy;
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
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyValue;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitID;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyTypeEntityID;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCommerceDetailID;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsDeleted;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnBranchID;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserID;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsPriceChanged;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		public CurrencyTextEdit txtIskTotal;
		public DevExpress.XtraEditors.LabelControl labelControl2;
		public CurrencyTextEdit txtTotal;
		public DevExpress.XtraEditors.LabelControl labelControl49;
		public CurrencyTextEdit txtSubTotal;
		public DevExpress.XtraEditors.LabelControl labelControl40;
		public CurrencyTextEdit txtKDVTotal;
		public DevExpress.XtraEditors.LabelControl labelControl39;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		public DevExpress.XtraEditors.MemoEdit txtDefinition;
		private DevExpress.XtraEditors.LabelControl labelControl37;
		private DevExpress.XtraEditors.LabelControl labelControl38;
		public DevExpress.XtraEditors.DateEdit dateTransactionDate;
		private System.Windows.Forms.TextBox txtLiveStock;
		private System.Windows.Forms.TextBox txtUnitName;
		private System.Windows.Forms.CheckBox chbOtoPrint;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnProfit;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txtBillNo;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraEditors.CheckEdit chbInventorySettings;
		private DevExpress.XtraEditors.CheckEdit chbOtoAmonut;
		private DevExpress.XtraEditors.CheckEdit chbIsActivity;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrice1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrice2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrice3;
		private DevExpress.XtraEditors.SearchLookUpEdit lookUpInventory;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCmbKdvKind;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCmbCurrency;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		public DevExpress.XtraEditors.DateEdit dtDespatchDocumenDate;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txtDespatchDocumentNumber;
		private DevExpress.XtraEditors.CheckEdit chbTrdETransformation;
		private System.ComponentModel.BackgroundWorker backgroundWorkerCustomerControl;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrencyID;
		private DevExpress.XtraEditors.TimeEdit txtTransactionTime;
		private UcSelectCustomer pnlCustomer;
		private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
		private DevExpress.XtraEditors.GroupControl gCETransformant;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl pnlTransferInventory;
		public DevExpress.XtraEditors.LookUpEdit lookUpReceivableBranch;
		private System.Windows.Forms.Label label2;
		public DevExpress.XtraEditors.LookUpEdit lookUpSendBranch;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTransfer;
		public DevExpress.XtraEditors.LabelControl labelControl9;
		private CurrencyTextEdit txtPercentIsk;
		private CurrencyTextEdit txtCashIsk;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnMark;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditTevkifat;
		private DevExpress.XtraEditors.LabelControl labelControl10;

		public FrmSalesAndBuy(Model.EnumCommerceTransactions commerceTransactions, int commerceID, bool isSalesCopy = false, int customerID = 0)
		{
			// InitializeComponent has to run first, because every later step reads or sets
			// designer-created controls, and the grid view and its columns only exist after it.
			InitializeComponent();
			// This turns off the WinForms check that throws when a control is touched from a
			// thread other than the one that created it; the form also holds a BackgroundWorker.
			Control.CheckForIllegalCrossThreadCalls = false;
			MyControls.SetForm(this);
			// The grid gets its DataTable here, before the view options below are set and before
			// Load adds any lines. CreateDataTable also applies the price formats.
			CreateDataTable();
			gridViewSalesAndBuy.OptionsBehavior.Editable = true;
			gridViewSalesAndBuy.OptionsView.ShowFooter = false;
			gridViewSalesAndBuy.ClearSorting();

			txtKDVTotal.Properties.Appearance.BackColor = ColorTranslator.FromHtml("#00C000");
			txtSubTotal.Properties.Appearance.BackColor = ColorTranslator.FromHtml("#00C000");
			txtIskTotal.Properties.Appearance.BackColor = ColorTranslator.FromHtml("#00C000");
			txtTotal.Properties.Appearance.BackColor = ColorTranslator.FromHtml("#00C000");

			txtCashIsk.Properties.Appearance.BackColor = ColorTranslator.FromHtml("#00C000");
			txtPercentIsk.Properties.Appearance.BackColor = ColorTranslator.FromHtml("#00C000");

			txtKDVTotal.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
			txtSubTotal.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
			txtIskTotal.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
			txtCashIsk.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
			txtPercentIsk.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
			txtTotal.Font = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);

			// The transaction date, the time editor and the dispatch-document date all start at
			// the current moment; loading an existing document may overwrite them later.
			dateTransactionDate.EditValue = DateTime.Now;
			txtTransactionTime.Time = DateTime.Now.ToDateTime();
			dtDespatchDocumenDate.EditValue = DateTime.Now;

			_commerceTransactions = commerceTransactions;
			commerceDocument = new Model.ECommerceDocument();
			_CommerceID = commerceID;
			_CustomerID = customerID;
			IsSalesCopy = isSalesCopy;
			gridColumnProfit.Visible = false;

			// Both discount entry boxes, the cash one and the percent one, are enabled only when
			// the current user holds the sales-screen discount authority.
			txtCashIsk.Enabled = txtPercentIsk.Enabled = Helper.UserAuthorityHelper.CheckAuth(UserAuthorityEntity.SatisEkranindaIskontoUygulama);
		}
		private void FrmSalesAndBuy_KeyDown(object sender, KeyEventArgs e)
		{
			// Shortcut map: Delete removes the focused row, Esc clears the form, F1 jumps to the
			// Amount cell of the last row, F2 and F5 save as a sales invoice and a sales dispatch
			// respectively, whatever kind the form was opened as, and F3 and F4 open the
			// running-account and POS flows.
			if (e.KeyCode == Keys.Delete)
				DeleteFocusedRow();
			else if (e.KeyCode == Keys.Escape)
				SetClearForm();
			else if (e.KeyCode == Keys.F1)
				FocusedgridView(gridViewSalesAndBuy, "Amount");
			else if (e.KeyCode == Keys.F2)
				AddCommerce(Model.EnumEntity.SalesInvoice);
			else if (e.KeyCode == Keys.F3)
				ShowRunningAccount();
			else if (e.KeyCode == Keys.F4)
				ShowPosAccount();
			else if (e.KeyCode == Keys.F5)
				AddCommerce(Model.EnumEntity.SalesDispatch);
		}

		/// <summary>
		/// Moves focus to the last row and opens an in-place editor on the named column, selecting
		/// its whole content so that typing replaces the value. The focus goes to the first column
		/// before the named one, and columnsName must match a column in gv.Columns.
		/// </summary>
		private void FocusedgridView(DevExpress.XtraGrid.Views.Grid.GridView gv, string columnsName)
		{
			gv.FocusedRowHandle = gv.RowCount - 1;
			gv.OptionsBehavior.AutoSelectAllInEditor = true;
			gv.FocusedColumn = gv.Columns.First();
			gv.FocusedColumn = gv.Columns[columnsName];
			gv.OptionsSelection.EnableAppearanceFocusedCell = true;
			gv.OptionsSelection.EnableAppearanceFocusedRow = true;
			gv.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
			gv.ShowEditor();
		}

		private void FrmSalesAndBuy_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Passes the sales grid view to MyControls.SetGridColumsPath while the form is
			// closing.
			MyControls.SetGridColumsPath(gridViewSalesAndBuy);
		}

		private void FrmSalesAndBuy_Load(object sender, EventArgs e)
		{
			// Each branch below adapts only the title, the captions and the visibility of toolbar
			// items and panels for one transaction kind; a kind not listed keeps the designer
			// defaults and still reaches GetDataInfo below.
			if (_commerceTransactions == Model.EnumCommerceTransactions.PurchaseInvoice)
			{
				Text = "Alış | Stok Girişi";
				barButtonItemPos.Visibility = BarItemVisibility.Never;
				barStaticItemProfit.Visibility = BarItemVisibility.Never;
				barCheckItemProfit.Visibility = BarItemVisibility.Never;
			}
			else if (_commerceTransactions == Model.EnumCommerceTransactions.PurchasePeturnInvoice)
			{
				Text = "Alış İade";
				barButtonItemCashTransaction.Caption = "Peşin [F2]";
				barButtonItemPos.Visibility = BarItemVisibility.Never;
				barStaticItemProfit.Visibility = BarItemVisibility.Never;
				barCheckItemProfit.Visibility = BarItemVisibility.Never;
				// In a purchase return the detail transaction items stay visible but are disabled,
				// while the order and transfer branches hide them.
				SetDetailTransactionsEnabled(false);
			}
			else if (_commerceTransactions == Model.EnumCommerceTransactions.SalesInvoice)
			{
				// The e-transformation group is shown only for sales invoices when the company is
				// set up for e-invoicing. The auto-send checkbox takes the stored
				// IsOtoSendEInvoice default, and the panel is raised to 138 pixels so the group
				// fits.
				if (BusinessLayer.CompanyInformation.CompanyInfo.IsEInvoice.ToBoolean())
				{
					chbTrdETransformation.Checked = ConfigHelper.GetDefaultSetting("IsOtoSendEInvoice").ToBoolean();
					gCETransformant.Visible = true;
					panelControl2.Height = 138;
				}
				gridColumnProfit.Visible = true;
				Text = "Satış";
				barButtonItemCreditCard.Visibility = BarItemVisibility.Never;
				barButtonItemCashTransaction.Caption = "Peşin [F2]";
			}
			else if (_commerceTransactions == Model.EnumCommerceTransactions.SalesPeturnInvoice)
			{
				gridColumnProfit.Visible = true;
				Text = "Satış İade";
				barButtonItemCreditCard.Visibility = BarItemVisibility.Never;
				barButtonItemCashTransaction.Caption = "Peşin [F2]";
			}
			else if (_commerceTransactions == Model.EnumCommerceTransactions.SalesOrder)
			{
				gridColumnProfit.Visible = true;
				Text = "Sipariş İşlemleri";
				barButtonItemCreditCard.Visibility = BarItemVisibility.Never;
				// Orders cannot be marked through chbIsActivity: it is forced off and disabled,
				// and the cash button caption turns into a finish action.
				chbIsActivity.Enabled = false;
				chbIsActivity.Checked = false;
				SetDetailTransactionsVisibility(BarItemVisibility.Never);
				barButtonItemCashTransaction.Caption = "İşlemi Bitir";
			}
			else if (_commerceTransactions == Model.EnumCommerceTransactions.InventoryTransfer)
			{
				gridColumnProfit.Visible = true;
				Text = "Stok Transfer İşlemleri";
				barButtonItemCreditCard.Visibility = BarItemVisibility.Never;
				SetDetailTransactionsVisibility(BarItemVisibility.Never);
				barButtonItemCashTransaction.Visibility = BarItemVisibility.Never;
				barButtonItemTransfer.Visibility = BarItemVisibility.Always;
				// A transfer works between branches, not with a customer, so the customer and
				// branch/user panels are hidden and the sending and receiving branch lookups are
				// filled in their place.
				pnlBranchAndUser.Visible = false;
				pnlCustomer.Visible = false;

				gCETransformant.Visible = false;
				pnlTransferInventory.Visible = true;
				LookUpEdits.FillLookUpBranch(lookUpSendBranch);
				LookUpEdits.FillLookUpBranch(lookUpReceivableBranch);
			}
			GetDataInfo();
			txtBarcode.Select();

			// The | binds tighter than &&, so this reads as a new document AND (company 149 OR
			// company 907). Only on a new document do these companies get the pre-filled line
			// list.
			if (_CommerceID == 0 && UserInfo.CompanyID == 149 | UserInfo.CompanyID == 907)
			{
				var lstunit = Model.EUnitDefinition.GetUnitDefinition().ToList();
				var lst = Model.EInventory.GetInventory().ToList();
				// Every inventory item that is not deleted and has units contributes one
				// zero-amount line for each unit whose definition name does not contain "ADET".
				// For example, an item with two such units adds two lines, and each added line is
				// followed by a 100 ms pause on this thread.
				foreach (var item in lst)
				{
					if (!item.IsDeleted)
					{
						if (item.ListInventoryUnit != null)
						{
							foreach (var unit in item.ListInventoryUnit)
							{
								if (!lstunit.Where(u => u.UnitID == unit.UnitID).FirstOrDefault().UnitDefinitionName.Contains("ADET"))
								{
									AddInventoryToList(item, unit, "0");
									Thread.Sleep(100);
								}
							}
						}
					}
				}
			}
			// The handler is attached only after GetDataInfo has set the initial customer, so any
			// change event raised during that setup does not reach it.
			pnlCustomer.CustomerChanged += PnlCustomer_CustomerChanged;
		}

		private void FrmSalesAndBuy_Enter(object sender, EventArgs e)
		{
			// The row totals are worked out again whenever the form becomes active, so a change
			// made in another window shows up when the user comes back.
			RowCalculate(true);
		}

		private void txtCode_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Return triggers a lookup, and the match is an exact code among items that are
			// not deleted. The unit passed on is null, and the amount is taken from the amount
			// box, which txtAmonut_EditValueChanged keeps from being empty.
			if (e.KeyCode != Keys.Return)
				return;
			Model.EInventory product = Model.EInventory.GetInventory().Where(u => u.Code == txtCode.Text && u.IsDeleted == false).FirstOrDefault();
			if (product != null)
				AddInventoryToList(product, null, txtAmonut.Text);
			else
				MyMessageBox.MyMboxWarning("Aranılan Stok Kodu Bulunamadı.");
			// The code box is cleared whether or not a product was found, so a miss leaves only
			// the warning behind.
			txtCode.Text = "";
		}

		private void txtAmonut_EditValueChanged(object sender, EventArgs e)
		{
			// An emptied amount box is set back to "1", so the code lookup always has an amount
			// string to pass on.
			if (txtAmonut.Text.Length == 0)
				txtAmonut.Text = "1";
		}

		private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
		{
			string barkod = txtBarcode.Text;
			if (e.KeyCode != Keys.Return)
				return;
			if (barkod.Trim().Length == 0)
				return;

			// With |, all three StartsWith calls are evaluated. A barcode of at least 13 characters
			// with any of these prefixes is treated as a weighed barcode, and other barcodes go to
			// the plain lookup below.
			if (barkod.Length >= 13 && (barkod.StartsWith("27") | barkod.StartsWith("28") | barkod.StartsWith("21")))
			{
				// For the "28" and "21" prefixes, the first 7 characters are matched against a
				// stored unit barcode, and that unit decides which product the line is for.
				if (barkod.StartsWith("28") || barkod.StartsWith("21"))
				{
					Model.EInventoryUnit invUnit = Model.EInventoryUnit.GetInventoryUnit().Where(u => u.Barcode == barkod.Substring(0, 7)).FirstOrDefault();
					if (invUnit != null)
					{
						Model.EInventory product = Model.EInventory.GetInventory(invUnit.InventoryID);
						// Characters 7 to 12 are the quantity scaled by 10000. For example,
						// "001500" gives 1500 / 10000 = 0.15. A barcode shorter than 13 characters
						// does not reach this branch.
						string amount = ((txtBarcode.Text.Substring(7, 6).ToDouble()) / 10000).ToString();
						AddInventoryToList(product, invUnit, amount);
					}
					else
						MyMessageBox.MyMboxWarning("Ürün birim kısmında hata var\nAranılan Barkod Bulunamadı.");
				}
				else if (barkod.StartsWith("27"))
				{
					// For the "27" prefix, characters 2 to 6 are the product code. For example, a
					// barcode starting "2712345001500" gives code "12345" and amount 1500 / 10000
					// = 0.15. The line uses the first unit found for that product, and an unknown
					// code adds nothing and shows no message.
					Model.EInventory product = Model.EInventory.GetInventory().Where(u => u.Code == barkod.Substring(2, 5)).FirstOrDefault();
					if (product != null)
					{
						var invUnit = Model.EInventoryUnit.GetInventoryUnit().Where(u => u.InventoryID == product.InventoryID).FirstOrDefault();
						string amount = ((txtBarcode.Text.Substring(7, 6).ToDouble()) / 10000).ToString();
						AddInventoryToList(product, invUnit, amount);
					}
				}
			}
			else
			{
				// Plain barcodes default to one piece. An amount can be typed in front with "*":
				// for example, "3*8690001" adds 3 of barcode "8690001", and text after a second
				// "*" is ignored.
				string amount = "1";
				if (barkod.Contains("*"))
				{
					var parameter = barkod.Split('*');
					amount = parameter[0];
					barkod = parameter[1];
				}
				var invUnit = Model.EInventoryUnit.GetInventoryUnitByBarcode(barkod);
				if (invUnit != null)
				{
					Model.EInventory product = Model.EInventory.GetInventory(invUnit.InventoryID);
					// An inactive or deleted product stops the lookup before the box is cleared,
					// so the scanned text stays in the barcode box next to the warning.
					if (!product.IsActive.ToBoolean())
					{
						MyMessageBox.MyMboxWarning("Bu stok kartı devredışı bırakılmış satılamaz..!");
						return;
					}
					if (product.IsDeleted.ToBoolean())
					{
						MyMessageBox.MyMboxWarning("Bu stok kartı silinmiş satılamaz..!");
						return;
					}
					// The unit passed on is the one whose product and barcode both match; if no
					// unit matches both, null is passed to AddInventoryToList.
					invUnit = Model.EInventoryUnit.GetInventoryUnit().Where(u => u.InventoryID == product.InventoryID && u.Barcode == barkod).FirstOrDefault();
					AddInventoryToList(product, invUnit, amount);
				}
				else
					MyMessageBox.MyMboxWarning("Hatalı Barkod...");
			}
			// Reached after every handled Return except the two early returns for inactive or
			// deleted products, so the box is ready for the next scan.
			txtBarcode.Text = "";
		}

		void CreateDataTable()
		{
			// The column names have to match the field names of the grid columns, because the grid
			// binds to this table by name. Note the types: UnitID is a double, and Profit and
			// ExchangeRate are held as strings.
			DataTable dt = new DataTable();
			dt.Columns.Add("InventoryID", typeof(int));
			dt.Columns.Add("InventoryCode", typeof(string));
			dt.Columns.Add("Barcode", typeof(string));
			dt.Columns.Add("InventoryName", typeof(string));
			dt.Columns.Add("Amount", typeof(double));
			dt.Columns.Add("UnitName", typeof(string));
			dt.Columns.Add("Mark", typeof(string));
			dt.Columns.Add("Coofficient", typeof(double));
			dt.Columns.Add("UnitPrice", typeof(double));
			dt.Columns.Add("Price1", typeof(double));
			dt.Columns.Add("Price2", typeof(double));
			dt.Columns.Add("Price3", typeof(double));
			dt.Columns.Add("KDV", typeof(int));
			dt.Columns.Add("KDVKind", typeof(string));
			dt.Columns.Add("Discount1", typeof(double));
			dt.Columns.Add("Discount2", typeof(double));
			dt.Columns.Add("Discount3", typeof(double));
			dt.Columns.Add("SerialNumber", typeof(string));
			dt.Columns.Add("SubTotal", typeof(double));
			dt.Columns.Add("KDVTotal", typeof(double));
			dt.Columns.Add("Profit", typeof(string));
			dt.Columns.Add("Total", typeof(double));
			dt.Columns.Add("ExchangeRate", typeof(string));
			dt.Columns.Add("CurrencyValue", typeof(double));
			dt.Columns.Add("DiscountTotal", typeof(double));
			dt.Columns.Add("UnitID", typeof(double));
			dt.Columns.Add("CurrencyTypeEntityID", typeof(int));
			dt.Columns.Add("CommerceDetailID", typeof(int));
			dt.Columns.Add("CurrencyID", typeof(int));
			dt.Columns.Add("IsDeleted", typeof(bool));
			dt.Columns.Add("BranchID", typeof(int));
			dt.Columns.Add("UserID", typeof(int));
			dt.Columns.Add("IsPriceChanged", typeof(bool));
			// GetFormats runs after the DataSource is set, and it looks the view columns up by
			// name.
			gridControlSalesAndBuy.DataSource = dt;
			GetFormats();
		}

		void GetFormats()
		{
			// "c" followed by the configured digit count builds a .NET currency format. For
			// example, a SalesPrice of 2 gives "c2", which shows two decimals with the current
			// culture's currency symbol.
			gridViewSalesAndBuy.Columns["UnitPrice"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
			gridViewSalesAndBuy.Columns["SubTotal"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
			gridViewSalesAndBuy.Columns["KDVTotal"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;
			gridViewSalesAndBuy.Columns["Total"].DisplayFormat.FormatString = "c" + UserInfo.SalesPrice;

			// The total boxes use the same digit count as the grid price columns, so the figures
			// in the footer boxes round the same way as the line figures.
			txtTotal.NumberOfDigitAfterdoublePoint = UserInfo.SalesPrice.ToInt32();
			txtSubTotal.NumberOfDigitAfterdoublePoint = UserInfo.SalesPrice.ToInt32();
			txtKDVTotal.NumberOfDigitAfterdoublePoint = UserInfo.SalesPrice.ToInt32();
			txtIskTotal.NumberOfDigitAfterdoublePoint = UserInfo.SalesPrice.ToInt32();
		}

		void GetDataInfo()
		{
			// The inventory search lookup and the tevkifat lookup are filled on every load, before
			// any existing document data is read in.
			LookUpEdits.FillLookUpInventory(lookUpInventory);
			LookUpEdits.FillLookUpTevkifat(lookUpEditTevkifat);
			if (_CustomerID > 0)
				pnlCustomer.SelectedCustomerID = _CustomerID;
			// Branch and user always start as the signed-in user's values, and loading an existing
			// document may replace them later.
			pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
			pnlBranchAndUser.SelectedUserID = UserInfo.UserID;
			txtBarcode.Focus();
			// GetBillNo runs before GetDataInformations, so for an existing document the loaded
			// data comes after the bill number was filled in.
			GetBillNo();

			if (_CommerceID > 0)
				GetDataInformations();
		}
	}
}
