/*
 * Runs one table's open order: the category grid filters the product grid, and the right grid
 * shows the order lines. The constructor binds the categories, then loads the products for the
 * focused category, then loads the table's order. Each change to the lines goes through Calculate
 * and then Save, which writes the whole _commerce and calls GetCommerce, so _commerce and the
 * right grid are rebuilt from stored data after every action. The right grid is bound to the
 * DataTable from GetCommerceTable, while the buttons act on _commerce.ListCommerceDetail, matched
 * by CommerceDetailID.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;
using Model.ReturnLists;

namespace IxnoVio
{
    /// <summary>
    /// The order (adisyon) of one table: a Commerce of the table (Addition, cash) that stays IsActive false while the
    /// table is taken. Adding or treating (ikram: Discount1 100) a line saves the whole order again, a removed line is
    /// flagged deleted, and closing the bill sets the order active. The bill prints on XtraReportAddition.
    /// </summary>
    public partial class FrmTableInventory : Form
    {
        /// <summary>
        /// Fixed for the form's lifetime; used both to look up the order and to link a newly saved
        /// order to the table.
        /// </summary>
        readonly int _tableID;
        /// <summary>
        /// Replaced on every GetCommerce call, either by the stored order or by a new unsaved one.
        /// </summary>
        ECommerce _commerce;

        public FrmTableInventory(int tableID, string tableName)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            _tableID = tableID;
            lblTable.Text = tableName;
            // Keeps only categories shown on additions and not deleted, ordered by OrderNumber and
            // then by name.
            gridControlCategory.DataSource = EInventoryCategory.GetInventoryCategory().Where(u => u.IsShowOnAddition.ToBoolean() && !u.IsDeleted)
                .OrderBy(u => u.OrderNumber).ThenBy(u => u.InventoryCategoryName).ToList();
            // GetInventory reads the focused category row, so it must run after the category grid
            // is bound.
            GetInventory();
            GetCommerce();
        }

        void GetInventory()
        {
            int categoryID = gridViewCategory.GetFocusedRowCellValue("CategoryID").ToInt32();
            // IsActive != false also keeps products whose IsActive is unset.
            gridControlInventory.DataSource = EInventory.GetInventory().Where(u => u.CategoryID == categoryID && u.IsShowOnAddition.ToBoolean() && u.IsActive != false && !u.IsDeleted)
                .OrderBy(u => u.ProductName).ToList();
        }

        void GetCommerce()
        {
            // Only the first row's CommerceID is used to load the order; the whole table is what
            // the right grid shows.
            DataTable dt = Repository.GetCommerceTable(_tableID);
            if (dt.Rows.Count > 0)
            {
                _commerce = Repository.GetCommerce(dt.Rows[0]["CommerceID"].ToInt32());
                // A loaded order comes with an empty document and account, which must not be written back.
                _commerce.CommerceDocument = null;
                _commerce.CommerceCustomerAccount = null;
            }
            else
                _commerce = new ECommerce
                {
                    TableID = _tableID,
                    Description = "Adisyon",
                    TransactionEntityID = (int)EnumCommerceTransactions.Addition,
                    PaymentEntityID = (int)EnumEntity.Cash,
                    EnvironmentEntityID = (int)EnumEntity.Satis,
                    CurrencyID = (int)EnumEntity.DV_TL,
                    TransactionDate = DateTime.Now,
                    TransactionTime = DateTime.Now,
                    IsActive = false,
                    IsValidated = true,
                    CommerceDocument = null,
                    CommerceCustomerAccount = null,
                    CommerceCustomer = null,
                    UserID = UserInfo.UserID,
                    BranchID = UserInfo.BranchID,
                    CompanyID = UserInfo.CompanyID
                };
            // The grid shows dt, while the total label sums Total over _commerce's lines; both
            // come from the same load.
            gridControlCommerce.DataSource = dt;
            lblTotal.Text = "TOPLAM: " + _commerce.ListCommerceDetail.Sum(u => u.Total).ToFormatMoney();
        }

        /// <summary>
        /// As in fast sales: a KDV-included price (KDVKind false) is taken out of KDV first, then the discount applies.
        /// </summary>
        static void Calculate(ECommerceDetail d)
        {
            double kdv = d.KDV.ToDouble();
            // Coefficient scales the price by the unit. For example Amount 2, UnitPrice 5 and
            // Coefficient 12 give 120 before KDV and discount.
            double subTotal = d.Amount * d.UnitPrice * d.Coefficient;
            if (!d.KDVKind.ToBoolean()) subTotal = CommerceHelper.CalculateKdvExcluding(subTotal, kdv);
            subTotal = CommerceHelper.CalculateDiscount(subTotal, d.Discount1);
            d.SubTotal = Math.Round(subTotal, 2);
            // KDV is taken from the unrounded discounted subtotal. For example a subtotal of 100
            // with KDV 8 gives KDVTotal 8 and Total 108.
            d.KDVTotal = Math.Round(subTotal * kdv / 100, 2);
            d.Total = d.SubTotal + d.KDVTotal;
        }

        /// <summary>
        /// Existing lines are updated by their ID and new ones added. An order left with no line is dropped, which
        /// frees the table.
        /// </summary>
        void Save()
        {
            // Header totals are sums of the rounded line values and are set before either branch.
            _commerce.SubTotal = _commerce.ListCommerceDetail.Sum(u => u.SubTotal);
            _commerce.KDVTotal = _commerce.ListCommerceDetail.Sum(u => u.KDVTotal);
            _commerce.Total = _commerce.ListCommerceDetail.Sum(u => u.Total);
            if (_commerce.ListCommerceDetail.Count == 0)
            {
                // This branch runs after the last line is removed; an order that was never saved,
                // with CommerceID 0, writes nothing.
                if (_commerce.CommerceID > 0) BussinessManager.DeleteCommerce(UserInfo.CompanyID, UserInfo.UserID, _commerce.CommerceID, true);
            }
            else
            {
                // A CommerceID of 0 in the result means the save failed. GetCommerce still runs
                // afterwards and replaces _commerce, so a line added just before a failed save
                // does not stay in it.
                ECommercePack pack = BussinessManager.SetCommerce(_commerce);
                if (pack.CommerceID == 0) MyMessageBox.MyMboxError(pack.ErrorMessage);
                else BussinessManager.SetTableIDCommerce(pack.CommerceID, _tableID);
            }
            // The reload gives the lines the CommerceDetailID values of the stored rows, which
            // FocusedLine matches on.
            GetCommerce();
        }

        ECommerceDetail FocusedLine()
        {
            int id = gridViewCommerce.GetFocusedRowCellValue("CommerceDetailID").ToInt32();
            // A missing or zero id gives null, so Treat and Delete do nothing when no saved line
            // is focused.
            return _commerce.ListCommerceDetail.FirstOrDefault(u => id > 0 && u.CommerceDetailID == id);
        }

        private void gridViewCategory_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetInventory();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // This handler also serves the product grid's DoubleClick. It does nothing unless an
            // EInventory row is focused and the amount is positive.
            if (!(gridViewInventory.GetFocusedRow() is EInventory inventory) || spinAmount.Value <= 0) return;
            var settings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            // With no settings, or any SalePriceType other than Price2 or Price3, Price1 is used.
            string priceType = settings == null ? "Price1" : settings.SalePriceType;
            // The first unit supplies barcode, unit and coefficient; with no unit, UnitID is 0 and
            // the coefficient 1, and a coefficient of 0 or less also becomes 1.
            EInventoryUnit unit = inventory.ListInventoryUnit?.FirstOrDefault();
            var line = new ECommerceDetail
            {
                InventoryID = inventory.InventoryID,
                InventoryName = inventory.ProductName,
                Barcode = unit?.Barcode,
                UnitID = unit?.UnitID ?? 0,
                Coefficient = unit != null && unit.Coofficient > 0 ? unit.Coofficient : 1,
                Amount = spinAmount.Value.ToDouble(),
                UnitPrice = priceType == "Price2" ? inventory.Price2 : priceType == "Price3" ? inventory.Price3 : inventory.Price1,
                KDV = inventory.KDV ?? 0,
                KDVKind = inventory.KDVKind,
                CurrencyTypeEntityID = inventory.CurrencyEntityID,
                CurrencyValue = 1,
                SerialNumber = "",
                IsActive = true,
                UserID = UserInfo.UserID,
                BranchID = UserInfo.BranchID,
                CompanyID = UserInfo.CompanyID
            };
            Calculate(line);
            _commerce.ListCommerceDetail.Add(line);
            Save();
            spinAmount.Value = 1;
        }

        private void btnTreat_Click(object sender, EventArgs e)
        {
            var line = FocusedLine();
            if (line == null) return;
            // A treated line stays on the bill at no charge; pressing again charges it again.
            line.Discount1 = line.Discount1 == 100 ? 0 : 100;
            // Recalculates so the changed discount reaches SubTotal, KDVTotal and Total before
            // saving.
            Calculate(line);
            Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var line = FocusedLine();
            if (line == null || MyMessageBox.MyMboxConfirm(line.InventoryName + " Silinsin mi?") != DialogResult.Yes) return;
            // The row is deleted in the store and then removed from the list, so Save does not
            // write it back and drops the order if it was the last line.
            BussinessManager.DeleteCommerceDetailRow(line.CommerceDetailID);
            _commerce.ListCommerceDetail.Remove(line);
            Save();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report is filled from _commerce's lines, not from the grid, and takes only name,
            // amount, unit price and total.
            if (_commerce.ListCommerceDetail.Count == 0)
            {
                MyMessageBox.MyMboxWarning("Masada Açık Adisyon Yok");
                return;
            }
            var settings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            AllReports.XtraReportAddition report = new AllReports.XtraReportAddition();
            report.LoadLayout(LanveRo.Helper.GetReportPath("XtraReportAddition", false));
            var lines = report.dataSetReportTables1.CommerceDetailList;
            foreach (var item in _commerce.ListCommerceDetail)
            {
                DataRow row = lines.NewRow();
                row["InventoryName"] = item.InventoryName;
                row["Amount"] = item.Amount;
                row["UnitPrice"] = item.UnitPrice;
                row["Total"] = item.Total;
                lines.Rows.Add(row);
            }
            report.ShowPrintMarginsWarning = false;
            // With no settings PrinterName is null.
            report.PrinterName = settings?.PrinterName;
            report.Print();
        }

        private void btnCloseAddition_Click(object sender, EventArgs e)
        {
            // A new order that was never saved has CommerceID 0, so there is nothing to close.
            if (_commerce.CommerceID == 0)
            {
                MyMessageBox.MyMboxWarning("Masada Açık Adisyon Yok");
                return;
            }
            if (MyMessageBox.MyMboxConfirm("Hesap Kapatılsın mı?\nToplam: " + _commerce.Total.ToFormatMoney()) != DialogResult.Yes) return;
            BussinessManager.SetIsActiveCommerce(UserInfo.CompanyID, UserInfo.UserID, _commerce.CommerceID, true);
            // The automatic print reuses the print handler, which still sees the lines held in
            // _commerce.
            if (EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID)?.IsAutoAdditionPrint == true)
                btnPrint_Click(sender, e);
            // Setting DialogResult closes a modally shown form and tells the caller the bill was
            // closed.
            DialogResult = DialogResult.OK;
        }
    }
}
