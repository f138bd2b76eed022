/*
 * Drives the sales-and-purchase form's events. GetDataInformations loads a saved commerce record
 * into the customer panel, the document definitions, the header fields and the item grid. It sends
 * each saved line through AddInventoryToList, the same path the inventory lookup uses when an item
 * is picked. Row validation and row deletion both end in RowCalculate(true). Toolbar buttons
 * either call AddCommerce with an EnumEntity kind or open account, installment and settings
 * dialogs, and a settings change can reset the per-row price flags before PriceCalculate runs.
 */
using BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmSalesAndBuy : Form
    {
        #region Methods

        /// <summary>
        /// Rebuilds the form from the record found by _CommerceID. Customer and currency go to
        /// pnlCustomer, and document fields go to the static ECommerceDocumentDefinitions. Each
        /// detail line is replayed as if it had been picked from the lookup.
        /// </summary>
        void GetDataInformations()
        {
            var commerce = Repository.GetCommerce(_CommerceID);
            pnlCustomer.SelectedCustomerID = commerce.CustomerID;
            pnlCustomer.SelectedCurrencyID = commerce.CurrencyID;

            var document = commerce.CommerceDocument;
            ECommerceDocumentDefinitions.EditDescription = document.Description;
            ECommerceDocumentDefinitions.EditDocumentNo = document.DocumentNo;
            ECommerceDocumentDefinitions.EditDocumentEntityID = document.DocumentEntityID;
            ECommerceDocumentDefinitions.EditActualDeliveryDate = document.ActualDeliveryDate.ToDateTime();
            ECommerceDocumentDefinitions.EditDocumentDate = document.DocumentDate.ToDateTime();
            commerceDocument = document;
            txtBillNo.Text = document.DocumentNo;

            foreach (var transactionsDetail in commerce.ListCommerceDetail)
            {
                // The saved detail overrides the current inventory card. All three prices and
                // PurchasePrice take the saved UnitPrice, so reloaded lines keep the price they
                // were stored with.
                var inventory = EInventory.GetInventory(transactionsDetail.InventoryID.ToInt32());
                inventory.InventoryID = transactionsDetail.InventoryID.ToInt32();
                inventory.KDV = transactionsDetail.KDV;
                inventory.KDVKind = transactionsDetail.KDVKind;
                inventory.Price1 = inventory.Price2 = inventory.Price3 = transactionsDetail.UnitPrice;
                inventory.Isk1 = transactionsDetail.Discount1;
                inventory.Isk2 = transactionsDetail.Discount2;
                inventory.Isk3 = transactionsDetail.Discount3;
                inventory.PurchasePrice = transactionsDetail.UnitPrice;
                // Math.Abs makes the amount positive whatever sign it was stored with, so -3
                // becomes 3.
                inventory.Amount = Math.Abs(transactionsDetail.Amount.ToDouble());

                var inventoryUnit = new EInventoryUnit();
                inventoryUnit.Coofficient = transactionsDetail.Coefficient;
                inventoryUnit.Barcode = transactionsDetail.Barcode;
                inventoryUnit.UnitID = transactionsDetail.UnitID;
                // Overwrites the first unit slot with the saved coefficient, barcode and unit, so
                // ListInventoryUnit must already hold at least one entry.
                inventory.ListInventoryUnit[0] = inventoryUnit;

                AddInventoryToList(inventory, inventory.ListInventoryUnit[0], inventory.Amount.ToString());
                inventory.Dispose();
                transactionsDetail.Dispose();
            }
            commerce.Dispose();
            // Totals are first computed from the rebuilt grid. The header fields then take the
            // stored values, and TotalCalculate runs again once the stored GeneralDiscount is in
            // txtCashIsk.
            TotalCalculate();
            Refresh();

            dateTransactionDate.EditValue = commerce.TransactionDate;
            txtTransactionTime.Time = commerce.TransactionTime.ToDateTime();
            txtTotal.Text = commerce.Total.ToString();
            txtSubTotal.Text = commerce.SubTotal.ToString();
            txtKDVTotal.Text = commerce.KDVTotal.ToString();
            txtDefinition.Text = commerce.Description;
            txtCashIsk.SetNumericText(commerce.GeneralDiscount);
            // Only clears the checkbox; an active record leaves it unchanged.
            if (!commerce.IsActive.ToBoolean()) chbIsActivity.Checked = false;

            TotalCalculate();
        }

        /// <summary>
        /// Starts the background customer check only when the company uses e-invoice, a customer is
        /// set and no check is running. RunWorkerAsync throws on a busy BackgroundWorker.
        /// </summary>
        private void PnlCustomer_CustomerChanged(ECustomer eCustomer)
        {
            if (CompanyInformation.CompanyInfo.IsEInvoice.ToBoolean() && eCustomer != null && !backgroundWorkerCustomerControl.IsBusy)
            {
                backgroundWorkerCustomerControl.RunWorkerAsync();
            }
        }

        #endregion

        #region İnventory Lookupp Selection

        /// <summary>
        /// Adds the picked inventory with the quantity typed in txtAmonut. -1 is the empty value:
        /// the handler returns on it, and it is set back to -1 at the end so the lookup is ready
        /// for the next pick.
        /// </summary>
        private void lookUpInventory_EditValueChanged(object sender, EventArgs e)
        {
            EInventoryUnit inventoryUnit = null;
            if (lookUpInventory.EditValue.ToInt32() == -1) return;

            var unitName = lookUpInventory.Properties.View.GetFocusedRowCellValue("Birim");
            var inventory = EInventory.GetInventory().FirstOrDefault(u => u.InventoryID == lookUpInventory.EditValue.ToInt32());
            if (inventory == null) return;

            // The unit is found by matching the focused row's "Birim" text to a unit definition
            // name, then to that inventory's unit. If either step finds nothing, null is passed as
            // the unit.
            if (unitName != null)
            {
                var unitDefination = EUnitDefinition.GetUnitDefinition()
                    .Where(u => u.UnitDefinitionName == unitName.ToString()).FirstOrDefault();
                if (unitDefination != null)
                    inventoryUnit = EInventoryUnit.GetInventoryUnit().Where(u => u.InventoryID == inventory.InventoryID && u.UnitID == unitDefination.UnitID).FirstOrDefault();
            }

            AddInventoryToList(inventory, inventoryUnit, txtAmonut.Text);
            lookUpInventory.EditValue = -1;
        }

        /// <summary>
        /// The Plus button opens the add-inventory dialog; any other button refills the lookup.
        /// </summary>
        private void lookUpInventory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
                new Inventory.FrmAddInventory(0) { }.ShowDialog();
            else LookUpEdits.FillLookUpInventory(lookUpInventory);
        }

        #endregion

        /// <summary>
        /// Does nothing when no data row is focused. After the delete, the table's pending changes
        /// are accepted and the row totals are recomputed.
        /// </summary>
        private void DeleteFocusedRow()
        {
            if (gridViewSalesAndBuy.GetFocusedDataRow() == null) return;

            gridViewSalesAndBuy.DeleteRow(gridViewSalesAndBuy.FocusedRowHandle);

            gridControlSalesAndBuy.RefreshDataSource();
            gridView1.RefreshData();
            gridControlSalesAndBuy.Refresh();
            Refresh();
            ((DataTable)gridControlSalesAndBuy.DataSource).AcceptChanges();

            RowCalculate(true);
        }

        /// <summary>
        /// Prepares a new entry with an empty table from CreateDataTable, the current date and
        /// time, no customer, a zero profit caption and a fresh bill number from GetBillNo.
        /// </summary>
        void SetClearForm()
        {

            txtAmonut.Text = "1";
            txtIskTotal.Text = "0";
            txtKDVTotal.Text = "0";
            txtLiveStock.Text = "";
            txtUnitName.Text = "";
            txtSubTotal.Text = "0";
            txtTotal.Text = "0";
            txtDefinition.Text = "";
            gridControlSalesAndBuy.DataSource = null;
            CreateDataTable();

            dateTransactionDate.EditValue = DateTime.Now;
            txtTransactionTime.Text = DateTime.Now.ToShortTimeString();
            barStaticItemProfit.Caption = " 0 ₺";
            barStaticItemProfit.ItemAppearance.Normal.ForeColor = Color.RoyalBlue;
            pnlCustomer.SelectedCustomerID = null;

            GetBillNo();
        }
        /// <summary>
        /// The transfer, cash and installment buttons differ only in the EnumEntity kind passed to
        /// AddCommerce.
        /// </summary>
        private void barButtonItemTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddCommerce(EnumEntity.StockTransaction);
        }
        private void barButtonItemCancel_ItemClick(object sender, ItemClickEventArgs e) => SetClearForm();

        private void barButtonItemCashTransaction_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddCommerce(EnumEntity.AmountIn);
        }

        /// <summary>
        /// SalePriceType is read before and after the settings dialog, with "" standing in for
        /// missing settings. When the two values differ, every row's gridColumnIsPriceChanged is
        /// set to false before PriceCalculate, which runs in either case.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            var tempFrm = new FrmSettings() { StartPosition = FormStartPosition.CenterScreen };
            var previousSalePriceType = _defaltSettings != null ? _defaltSettings.SalePriceType : "";
            tempFrm.ShowDialog();


            if (
                  previousSalePriceType

                  != (_defaltSettings != null
                  ? _defaltSettings.SalePriceType
                  : "")
                  )
            {
                for (int i = 0; i < gridViewSalesAndBuy.RowCount; i++)
                    gridViewSalesAndBuy.SetRowCellValue(i, gridColumnIsPriceChanged, false);
            }
            PriceCalculate();
        }
        private void barCheckItemProfit_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemProfit.Checked)
                barStaticItemProfit.Visibility = BarItemVisibility.Always;
            else barStaticItemProfit.Visibility = BarItemVisibility.Never;
        }

        private void barButtonItemRunningAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowRunningAccount();
        }

        private void barButtonItemPos_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowPosAccount();
        }

        /// <summary>
        /// Stops unless GeneralAndEInvoiceControl passes. The payment plan is recorded only when
        /// the installment dialog returns OK; the dialog is given the customer, the current total
        /// and _commerceTransactions.
        /// </summary>
        private void barButtonItemInstallment_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GeneralAndEInvoiceControl()) return;
            var customerID = pnlCustomer.SelectedCustomerID.ToInt32();

            using (var frm = new FrmAddInstallment(customerID, true, txtTotal.GetNumericText(), _commerceTransactions) { StartPosition = FormStartPosition.CenterScreen })
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    AddCommerce(EnumEntity.PaymentPlan);
            }
        }

        private void barButtonItemCreditCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyMessageBox.MyMboxWarning("Yapım aşamasındadır\nİlginiz İçin Teşşekür Ederiz");
        }

        /// <summary>
        /// Enter is turned into a Down key press, so it moves to the next row.
        /// </summary>
        private void gridViewSalesAndBuy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{DOWN}");
        }

        /// <summary>
        /// Every row validation recomputes the totals through RowCalculate(true).
        /// </summary>
        private void gridViewSalesAndBuy_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            RowCalculate(true);
        }

        /// <summary>
        /// Negative handles, which are not data rows, are skipped. The stock value comes from
        /// txtLiveStock rather than from the row, so while that box shows a negative number every
        /// data row gets the coral background.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {

            if (e.RowHandle < 0)
                return;
            int stock = txtLiveStock.Text.ToInt32();
            if (stock < 0)
            {
                e.Appearance.BackColor = Color.FromArgb(150, Color.LightCoral);
                e.Appearance.BackColor2 = Color.White;
            }
        }

        /// <summary>
        /// The credit card and installment buttons are always enabled or disabled together.
        /// </summary>
        void SetDetailTransactionsEnabled(bool enabled)
        {
            barButtonItemCreditCard.Enabled = barButtonItemInstallment.Enabled = enabled;
        }
    }
}
