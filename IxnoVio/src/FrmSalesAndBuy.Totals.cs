/*
 * Recomputes the document totals from the line grid and shows them in the read-only total boxes.
 * It first applies the cash general discount and then the percent general discount, formats every
 * total in the selected customer's currency, and shows the profit in the status bar coloured by
 * its sign. Each row is formatted in its own row's currency. A coefficient of zero becomes 1 after
 * a row update, and pressing Enter in either general-discount box runs the recalculation again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using LanveRo;
using Model;
using Model.Enums;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmSalesAndBuy : Form
    {
        #region [M.E]

        /// <summary>
        /// Run this after any change to the grid rows or the general discounts. Besides the totals,
        /// it moves focus to the barcode box and puts the quantity box back to 1.
        /// </summary>
        private void TotalCalculate()
        {
            double Total = 0;
            double SubTotal = 0;
            double KDVTotal = 0;
            double Isk = 0;
            double CashIsk = 0;
            double PercentIsk = 0;
            // RowCount counts only the rows the view shows, so a filtered-out row is left out of
            // every sum.
            for (int i = 0; i < gridViewSalesAndBuy.RowCount; i++)
            {
                // Coefficient is always 1 here, so each row adds its cell value unchanged.
                int Coefficient = 1;
                SubTotal += gridViewSalesAndBuy.GetRowCellValue(i, gridColumnSubTotal).ToDouble() * Coefficient;
                KDVTotal += gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDVTotal).ToDouble() * Coefficient;
                Isk += gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscountTotal).ToDouble() * Coefficient;
            }

            // The summed row discounts (Isk) are only displayed. They are not taken off Total
            // here.
            Total = SubTotal + KDVTotal;

            CashIsk = txtCashIsk.GetNumericText();
            PercentIsk = txtPercentIsk.GetNumericText();

            // Cash comes off before the percentage, so the percentage applies to the reduced
            // amount. Example: subtotal 100 plus KDV 18 gives 118, a cash discount of 18 leaves
            // 100, and 10 percent then leaves 90.
            Total -= CashIsk;
            Total -= Total * (PercentIsk / 100);

            // One culture, taken from the customer's currency, is set on all four boxes so that
            // they format alike. It must be set before SetNumericText writes the values.
            CultureInfo mCultureInfo = CurrencyHelper.GetCultureInfoByCurrencyID(pnlCustomer.SelectedCurrencyID);
            txtKDVTotal._CultureInfo = mCultureInfo;
            txtSubTotal._CultureInfo = mCultureInfo;
            txtIskTotal._CultureInfo = mCultureInfo;
            txtTotal._CultureInfo = mCultureInfo;

            txtSubTotal.SetNumericText(SubTotal);
            txtIskTotal.SetNumericText(Isk);
            txtKDVTotal.SetNumericText(KDVTotal);
            txtTotal.SetNumericText(Total);
            // Focus goes back to the barcode box so the next scan is entered at once.
            txtBarcode.Focus();



            DataTable dataTable;
            double profit;
            // If the grid's data source is not a DataTable, the as-cast gives null, so the profit
            // stays 0 and is shown in blue.
            dataTable = gridControlSalesAndBuy.DataSource as DataTable;

            profit = 0;
            if (dataTable != null)
                profit = CommerceHelper.GetProfit(dataTable);

            if (profit > 0)
                barStaticItemProfit.ItemAppearance.Normal.ForeColor = Color.Green;
            else if (profit < 0)
                barStaticItemProfit.ItemAppearance.Normal.ForeColor = Color.Red;
            else
                barStaticItemProfit.ItemAppearance.Normal.ForeColor = Color.RoyalBlue;

            barStaticItemProfit.Caption = CommerceHelper.FormatC2(profit, pnlCustomer.SelectedCurrencyID, UserInfo.SalesPrice);

            // Setting Text also changes EditValue, so txtAmonut's EditValueChanged handler from
            // the designer runs.
            txtAmonut.Text = "1";
        }

        /// <summary>
        /// Applies one visibility to the POS, running-account, installment and credit-card buttons
        /// together. The cash, transfer and cancel buttons are not changed.
        /// </summary>
        void SetDetailTransactionsVisibility(BarItemVisibility barItemVisibility)
        {
            barButtonItemPos.Visibility = barButtonItemRunningAccount.Visibility = barButtonItemInstallment.Visibility = barButtonItemCreditCard.Visibility = barItemVisibility;
        }

        /// <summary>
        /// Returns the status of the service response. When that status is false, the error message
        /// is shown before false is returned.
        /// </summary>
        bool SendEInvoice(ECommerce eCommerce)
        {
            var response = BusinessLayer.TransformationManager.Instance.SendInvoice(eCommerce);
            if (!response.Status)
                MyMessageBox.MyMboxError(response.ErrorMessage);

            return response.Status;
        }

        #endregion
        #region [E]

        private void backgroundWorkerCustomerControl_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (pnlCustomer.Customer.ListAddress[0].TaxNumber.Length>9)
            {

            }
        }

        /// <summary>
        /// Formats the money columns in the culture of each row's own currency, so lines in
        /// different currencies show their own symbols. UnitPrice keeps the column's c2 format
        /// string, and the other columns use the general currency format. Price1 to Price3 take
        /// their currency from CurrencyTypeEntityID, and all the other columns take it from
        /// CurrencyID.
        /// </summary>
        private void gridViewSalesAndBuy_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;
                // Rows with no list-source index have no CurrencyID to read, so they keep their
                // default text.
                if (e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

                // The (int) cast throws if the currency cell is empty. The empty catch then keeps
                // the default display text.
                if (e.Column.FieldName == "UnitPrice")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:" + gridViewSalesAndBuy.Columns["UnitPrice"].DisplayFormat.FormatString + "}", e.Value);
                else if (e.Column.FieldName == "KDVTotal")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Price1")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyTypeEntityID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Price2")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyTypeEntityID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Price3")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyTypeEntityID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "SubTotal")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Total")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Profit")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "DiscountTotal")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Discount1")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Discount2")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
                else if (e.Column.FieldName == "Discount3")
                    e.DisplayText = string.Format(CurrencyHelper.GetCultureInfoByCurrencyID((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CurrencyID")), "{0:C}", e.Value);
            }
            catch (Exception)
            {
            }
        }
        private void gridViewSalesAndBuy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }
        private void gridViewSalesAndBuy_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Negative handles, such as the new-item row, are skipped.
            if (e.RowHandle < 0) return;
            try
            {
                // Reads the coefficient from the focused row rather than from e.RowHandle. A value
                // of "0" is replaced by 1, and any exception, such as a null cell, is ignored.
                if (gridViewSalesAndBuy.GetRowCellValue(gridViewSalesAndBuy.FocusedRowHandle, "Coofficient").ToString() == "0")
                    gridViewSalesAndBuy.SetRowCellValue(gridViewSalesAndBuy.FocusedRowHandle, "Coofficient", 1);

            }
            catch { }
        }

        private void txtCashIsk_KeyDown(object sender, KeyEventArgs e)
        {
            // txtPercentIsk is wired to this handler as well, so Enter in either discount box
            // recalculates.
            if (e.KeyCode == Keys.Return)
                TotalCalculate();
        }
        #endregion

        private void lookUpEditTevkifat_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button acts, setting the value to 0. The Combo button is left to the
            // editor's own dropdown.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lookUpEditTevkifat.EditValue = 0;
        }
    }
}
