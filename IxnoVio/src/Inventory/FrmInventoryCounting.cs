/*
 * Keeps a stock-count list in a DataTable bound to the grid and saves it as one counting. A
 * barcode read (Enter in the barcode box or the Add button) goes through AddBarcode, which looks
 * the unit up in live stock on its first read and adds to its row after that. SetCounted keeps
 * Counted, Difference and Amount in step, both on a read and when the user edits Counted in the
 * grid. dtCounting is shared by every handler, so CreateDataTable must run before any read. Saving
 * sends only the counting columns and then starts a new, empty list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Inventory
{
    public partial class FrmInventoryCounting : Form
    {
        /// <summary>
        /// The columns of the counting table type spAddInventoryCounting takes, in its order; the
        /// list's other columns are only shown or used for the value.
        /// </summary>
        static readonly string[] countingColumns = { "InventoryID", "UnitID", "Barcode", "LiveStock", "Counted", "Difference", "Amount", "CreatedDate", "CompanyID", "BranchID", "UserID" };
        DataTable dtCounting;

        public FrmInventoryCounting()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewCounting.OptionsBehavior.Editable = true;
            // Runs after InitializeComponent because it binds the new table to the grid.
            CreateDataTable();
        }

        void CreateDataTable()
        {
            // A new table is bound rather than the old one cleared, so after a save the grid shows
            // an empty list.
            dtCounting = new DataTable();
            // AddBarcode fills a row by position, so the column order here must match the values
            // it passes.
            dtCounting.Columns.Add("InventoryID", typeof(int));
            dtCounting.Columns.Add("UnitID", typeof(int));
            dtCounting.Columns.Add("Barcode", typeof(string));
            dtCounting.Columns.Add("LiveStock", typeof(double));
            dtCounting.Columns.Add("Counted", typeof(double));
            dtCounting.Columns.Add("Difference", typeof(double));
            dtCounting.Columns.Add("Amount", typeof(double));
            dtCounting.Columns.Add("CreatedDate", typeof(DateTime));
            dtCounting.Columns.Add("CompanyID", typeof(int));
            dtCounting.Columns.Add("BranchID", typeof(int));
            dtCounting.Columns.Add("UserID", typeof(int));
            dtCounting.Columns.Add("ProductName", typeof(string));
            dtCounting.Columns.Add("UnitName", typeof(string));
            dtCounting.Columns.Add("UnitValue", typeof(double));
            gridControlCounting.DataSource = dtCounting;
        }

        /// <summary>
        /// Finds the unit by its barcode with its live stock in the user's branch; a barcode read
        /// again adds to the count already in the list.
        /// </summary>
        void AddBarcode()
        {
            string barcode = txtBarcode.Text.Trim();
            if (barcode == "") return;
            // The spin box holds a decimal; the count columns are double.
            double counted = spinCounted.Value.ToDouble();
            // Only an exact match on the trimmed text finds a row already in the list.
            DataRow row = dtCounting.Rows.Cast<DataRow>().FirstOrDefault(r => r["Barcode"].ToString() == barcode);
            if (row == null)
            {
                // Only the first unit the lookup returns is used.
                var stock = Repository.GetLiveStock(new ELiveStockRequest { CompanyID = UserInfo.CompanyID, BranchID = UserInfo.BranchID, Barcode = barcode }).FirstOrDefault();
                if (stock == null)
                {
                    MyMessageBox.MyMboxWarning("Ürün Bulunamadı.");
                    return;
                }
                // The difference is valued at the purchase price of the base unit.
                row = dtCounting.Rows.Add(stock.InventoryID, stock.UnitID, stock.Barcode, stock.StockState, 0, 0, 0, DateTime.Now, UserInfo.CompanyID, UserInfo.BranchID,
                    UserInfo.UserID, stock.ProductName, stock.UnitDefinitionName, stock.Coefficient * stock.PurchasePrice);
            }
            // A new row starts at 0, so its first read sets Counted to the spin value; reading the
            // same barcode with 3 and then 2 gives 5.
            SetCounted(row, row["Counted"].ToDouble() + counted);
            gridViewCounting.BestFitColumns();
            txtBarcode.Text = "";
        }

        /// <summary>
        /// Live stock 10, counted 7 and UnitValue 2.5 give Difference -3 and Amount -7.5; a surplus
        /// gives a positive amount.
        /// </summary>
        static void SetCounted(DataRow row, double counted)
        {
            row["Counted"] = counted;
            row["Difference"] = counted - row["LiveStock"].ToDouble();
            // Rounded to two places, the same precision as the grid's sum of Amount.
            row["Amount"] = Math.Round(row["Difference"].ToDouble() * row["UnitValue"].ToDouble(), 2);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            AddBarcode();
            // The form's Enter key moves on to the next box; the reader goes on in this one.
            BeginInvoke(new Action(() => txtBarcode.Focus()));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddBarcode();
            txtBarcode.Focus();
        }

        /// <summary>
        /// Counted is the only editable grid column, so only it needs the other two values worked
        /// out again from the new value.
        /// </summary>
        private void gridViewCounting_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Counted")
                SetCounted(gridViewCounting.GetDataRow(e.RowHandle), e.Value.ToDouble());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            gridViewCounting.DeleteRow(gridViewCounting.FocusedRowHandle);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is asked or saved.
            if (dtCounting.Rows.Count == 0)
                return;
            if (MyMessageBox.MyMboxConfirm("Sayım Kaydedilsin Mi?") != DialogResult.Yes)
                return;
            // Projects the rows to the counting columns, in the order the array gives them.
            BussinessManager.SetInventoryCounting(dtCounting.DefaultView.ToTable(false, countingColumns));
            MyMessageBox.MyMboxInformation();
            CreateDataTable();
        }
    }
}
