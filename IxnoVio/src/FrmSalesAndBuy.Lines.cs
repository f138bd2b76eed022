/*
 * Builds the grid lines of a sales or purchase document and the records and checks around them.
 * AddInventoryToList checks live stock through GetInventoryLiveStock, then either merges the
 * quantity into a matching row (HasItBeenAddedBefore) or converts prices (ControlCurrency) and
 * appends a new DataTable row. RowCalculate then works only on the focused grid row and chains
 * into InventoryLiveStockCalculate and TotalCalculate. The methods share the liveStock,
 * _defaltSettings, _commerceTransactions and _CommerceID fields. RowCalculate reads
 * _defaltSettings.IsCoofficient without a null check, so the settings must be loaded first, for
 * example by GetBillNo. The two dialog methods call GeneralAndEInvoiceControl before calling
 * AddCommerce.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanveRo;
using Model;
using Binding = System.Windows.Forms.Binding;
using DataTable = System.Data.DataTable;
using Control = System.Windows.Forms.Control;
using TextBox = System.Windows.Forms.TextBox;
using BusinessLayer;
using IxnoVio.Stock.StockCard;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;

namespace IxnoVio
{
    public partial class FrmSalesAndBuy : Form
    {
        /// <summary>
        /// Only builds an in-memory account entry and does not save it. The currency rate is fixed
        /// at 1, and the payment and record dates both take the document's transaction date. The
        /// receivable and debt amounts are passed in, so the caller decides which side the document
        /// affects.
        /// </summary>
        private ECustomerAccount AddCustomerAccount(int? customerID, EnumEntity transactionEntityID, double receivable, double debt, int branID, int userID)
        {
            var customerAccount = new ECustomerAccount
            {
                CommerceID = _CommerceID,
                CustomerID = customerID.ToInt32(),
                BranchID = branID,
                UserID = userID,
                CurrencyEntityID = EnumEntity.Currency.ToInt32(),
                Transaction1EntityID = EnumEntity.Cash.ToInt32(),
                PaymentDate = dateTransactionDate.EditValue.ToDateTime(),
                RecordDate = dateTransactionDate.EditValue.ToDateTime(),
                Debt = debt,
                Receivable = receivable,
                Description = txtDefinition.Text,
                Transaction2EntityID = transactionEntityID.ToInt32(),
                LocationEntityID = EnumEntity.KadikoyKasa.ToInt32(),
                IsActive = chbIsActivity.Checked.ToBoolean(),
                Currency = 1d
            };
            return customerAccount;
        }
        private void GetBillNo()
        {
            try
            {
                // Reloads the settings on every call and stores them in the shared field, which
                // AddInventoryToList and RowCalculate later read.
                _defaltSettings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
                string billNo = _defaltSettings.DocumentNo;
                // If DocumentNo is null, Length throws and the catch shows the settings warning.
                // An empty number leaves txtBillNo as it is.
                if (billNo.Length > 0)
                {
                    chbOtoPrint.Checked = _defaltSettings.IsPrint.ToBoolean();
                    // The next bill number is the last stored document number plus one, so "1041"
                    // becomes "1042". Leading zeros are lost in the long conversion, so "0041"
                    // gives "42".
                    string s = (billNo.ToInt64() + 1).ToString();
                    txtBillNo.Text = s;
                }
            }
            catch
            {
                // Any exception, including missing settings, ends up here, and the form keeps
                // working without a bill number.
                MyMessageBox.MyMboxWarning("Lütfen ayarlar kısmından ayalarınızı yapınız");
            }
        }
        private void ShowRunningAccount()
        {
            // Nothing opens unless the line, party and e-invoice checks pass.
            if (!GeneralAndEInvoiceControl()) return;
            // The collection dialog gets the current document total, date, bill number and
            // transaction kind, so the payment it records matches this document.
            var frmCustomerCollection = new Customer.FrmCustomerCollection(new CustomerAccountDto
            {
                CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                Total = txtTotal.GetNumericText(),
                CommerceID = _CommerceID,
                DateTime = dateTransactionDate.EditValue.ToDateTime(),
                BillNo = txtBillNo.Text,
                CommerceTransactions = _commerceTransactions,
                IsCommerce = true
            });
            frmCustomerCollection.StartPosition = FormStartPosition.CenterScreen;
            if (frmCustomerCollection.ShowDialog() == DialogResult.OK)
            {
                // The document is saved as a receivable only when the user confirms the collection
                // dialog; cancelling leaves the form unchanged.
                AddCommerce(EnumEntity.Receivables);
            }
        }

        private void ShowPosAccount()
        {
            if (!GeneralAndEInvoiceControl()) return;
            int customerID = pnlCustomer.SelectedCustomerID.ToInt32();
            // The POS dialog is disposed when the using block ends, after AddCommerce has run on
            // an OK result.
            using (var posCollection = new FrmPosCollection(customerID, true, txtTotal.GetNumericText()))
                if (posCollection.ShowDialog() == DialogResult.OK)
                    AddCommerce(EnumEntity.PosAmount);
        }
        /// <summary>
        /// Returns false at the first failed check, after showing its own warning, so callers only
        /// need to stop. The checks run in a fixed order: lines exist, then customer, user and
        /// branch, then the e-invoice rules.
        /// </summary>
        private bool GeneralAndEInvoiceControl()
        {

            if (gridViewSalesAndBuy.RowCount == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen Ürün Ekleyiniz!");
                return false;
            }
            // Opening balances and inventory transfers need no customer, user or branch, so these
            // three checks are skipped for them.
            if (_commerceTransactions != EnumCommerceTransactions.OpeningAmount && _commerceTransactions != EnumCommerceTransactions.InventoryTransfer)
            {
                if (pnlCustomer.SelectedCustomerID == 0)
                {
                    MyMessageBox.MyMboxWarning("Lütfen Cari Seçiniz");
                    return false;
                }

                if (pnlBranchAndUser.SelectedUserID.ToInt32() == 0)
                {
                    MyMessageBox.MyMboxWarning("Lütfen Kullanıcı Seçiniz!");
                    return false;
                }
                if (pnlBranchAndUser.SelectedBranchID.ToInt32() == 0)
                {
                    MyMessageBox.MyMboxWarning("Lütfen Şube Seçiniz!");
                    return false;
                }
            }

            if (chbTrdETransformation.Checked)
            {
                // For e-invoices the user confirms first, and only then are the customer's data
                // checked. Answering anything but Yes cancels the action.
                if (!(DialogResult.Yes == MyMessageBox.MyMboxQuestions("E-fatura göndermek istediğinze emin misiniz?"))) return false;
                // Tax number, email and address all come from the customer's first address entry,
                // ListAddress[0].
                if (string.IsNullOrEmpty(pnlCustomer.Customer.ListAddress[0].TaxNumber))
                {
                    MyMessageBox.MyMboxWarning("Lütfen Cari VKN bilgisini giriniz...");
                    return false;
                }

                if (string.IsNullOrEmpty(pnlCustomer.Customer.ListAddress[0].Email))
                {
                    MyMessageBox.MyMboxWarning("Lütfen Cari Email bilgisini giriniz...");
                    return false;
                }
                if (string.IsNullOrEmpty(pnlCustomer.Customer.ListAddress[0].Address))
                {
                    MyMessageBox.MyMboxWarning("Lütfen Cari Adres bilgisini giriniz...");
                    return false;
                }
                // A despatch date is only required when a despatch document number has been typed;
                // whitespace alone counts as no number.
                if (txtDespatchDocumentNumber.Text.Trim().Length > 0 && dtDespatchDocumenDate.EditValue == null)
                {
                    MyMessageBox.MyMboxWarning("Lütfen irsaliye tarihini seçiniz...");
                    return false;
                }
                // A negative TotalDays means the chosen date is later than now.
                if (txtDespatchDocumentNumber.Text.Trim().Length > 0 && DateTime.Now.Subtract(dtDespatchDocumenDate.EditValue.ToDateTime()).TotalDays < 0)
                {
                    MyMessageBox.MyMboxWarning("İrsaliye tarihi bu günden sonraki bir tarih seçilemez...");
                    return false;
                }
                if (DateTime.Now.Subtract(dateTransactionDate.EditValue.ToDateTime()).TotalDays < 0)
                {
                    MyMessageBox.MyMboxWarning("Fatura tarihi bu günden sonraki bir tarih seçilemez...");
                    return false;
                }

                // The invoice date may lie at most seven days back, measured by TotalDays against
                // the current moment, so seven days and a few hours already fails.
                if (DateTime.Now.ToDateTime().Subtract(dateTransactionDate.EditValue.ToDateTime()).TotalDays > 7)
                {
                    MyMessageBox.MyMboxWarning("7 günden fazla süre geçtiği için fatura kesemezsiniz.");
                    return false;
                }


            }
            return true;
        }
        /// <summary>
        /// Returns the inventory unchanged for a document that already has an ID. Otherwise it
        /// converts the purchase price and the three sale prices from the item's currency into the
        /// customer's selected currency. The conversion follows the transaction kind, and the
        /// converted values are written onto the same inventory object.
        /// </summary>
        private EInventory ControlCurrency(EInventory inventory)
        {
            EInventory inventoryT = inventory;
            if (_CommerceID > 0)
                return inventoryT;
            else
            {
                inventoryT.PurchasePrice = CurrencyHelper.GetConvertedCurrency(pnlCustomer.SelectedCurrencyID, inventoryT.CurrencyEntityID, _commerceTransactions, inventoryT.PurchasePrice.ToDouble());
                inventoryT.Price1 = CurrencyHelper.GetConvertedCurrency(pnlCustomer.SelectedCurrencyID, inventoryT.CurrencyEntityID, _commerceTransactions, inventoryT.Price1.ToDouble());
                inventoryT.Price2 = CurrencyHelper.GetConvertedCurrency(pnlCustomer.SelectedCurrencyID, inventoryT.CurrencyEntityID, _commerceTransactions, inventoryT.Price2.ToDouble());
                inventoryT.Price3 = CurrencyHelper.GetConvertedCurrency(pnlCustomer.SelectedCurrencyID, inventoryT.CurrencyEntityID, _commerceTransactions, inventoryT.Price3.ToDouble());
                return inventoryT;
            }
        }
        /// <summary>
        /// Returns true when the item's quantity was merged into an existing row, and false when
        /// the caller must add a new row. Merging only happens when chbInventorySettings is checked
        /// and the item is already in the table.
        /// </summary>
        private bool HasItBeenAddedBefore(DataTable dt, EInventory tempInventory, EInventoryUnit inventoryUnit, string amount)
        {
            if (dt.AsEnumerable().Any(u => u["InventoryID"].ToInt32() == tempInventory.InventoryID && chbInventorySettings.Checked))
            {
                for (int i = 0; i < gridViewSalesAndBuy.RowCount; i++)
                {
                    var unitId = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnUnitID).ToInt32();
                    var _inventoryId = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnInventoryID).ToInt32();
                    // With a unit given, a row matches only if both item and unit agree, so the
                    // same item in another unit gets its own row. Without a unit, the first row
                    // with the same item matches.
                    if (inventoryUnit != null)
                    {
                        if (_inventoryId == tempInventory.InventoryID && inventoryUnit.UnitID == unitId)
                        {
                            // Eğer satırlardaki birim ve urünin stoğu daha önce eklenmiş ise miktarları topluyoruz,
                            int id = i;
                            // The first matching row's quantity grows by the new amount, so 2
                            // existing plus "3" gives 5. That row is then focused because
                            // RowCalculate works on the focused row.
                            double amountT = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnAmount).ToDouble();
                            amountT += amount.ToDouble();
                            gridViewSalesAndBuy.SetRowCellValue(id, gridColumnAmount, amountT);
                            gridViewSalesAndBuy.FocusedRowHandle = id;
                            RowCalculate();
                            return true;
                        }
                    }

                    else
                    {
                        if (_inventoryId == tempInventory.InventoryID)
                        {
                            int id = i;
                            double _amount = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnAmount).ToDouble();
                            // In this branch the added quantity is read from txtAmonut, not from
                            // the amount argument.
                            _amount += txtAmonut.Text.ToDouble();
                            gridViewSalesAndBuy.SetRowCellValue(id, gridColumnAmount, _amount);
                            gridViewSalesAndBuy.FocusedRowHandle = id;
                            RowCalculate();
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Adds one item to the document grid. Inactive items are refused, and stock is checked
        /// when needed. An existing row is reused when possible; otherwise a priced,
        /// currency-converted row is appended and calculated.
        /// </summary>
        private void AddInventoryToList(EInventory inventory, EInventoryUnit inventoryUnit, string amount)
        {
            var tempInventory = inventory;
            // A null item is ignored without any message.
            if (tempInventory == null) return;
            if (tempInventory.IsActive == false)
            {
                MyMessageBox.MyMboxWarning("Bu ürün pasif edilmiştir. Lütfen Stok kart listesinden aktif ediniz");
                return;
            }

            // Stock is checked only while the document is new (_CommerceID 0) and stock control is
            // not set to AsDisabled.
            if (_CommerceID == 0 && !(_defaltSettings.InventoryControlEntityID.ToInt32() == EnumEntity.AsDisabled.ToInt32()))
            {
                // With no unit given, the item's first unit is used for the stock lookup, as for
                // the row below.
                int stockUnitID = inventoryUnit != null ? inventoryUnit.UnitID : (tempInventory.ListInventoryUnit.Count > 0 ? tempInventory.ListInventoryUnit[0].UnitID : 0);
                // GetInventoryLiveStock also writes liveStock and the stock and unit text boxes as
                // side effects.
                liveStock = GetInventoryLiveStock(tempInventory.InventoryID, stockUnitID);
                // In force-sale mode a sales receipt is refused outright when stock is zero or
                // less. The other mode checked below only asks the user.
                if (_defaltSettings.InventoryControlEntityID.ToInt32() == EnumEntity.InventoryControlToForceSale.ToInt32()
                    && _commerceTransactions == EnumCommerceTransactions.SalesReceipt)
                {
                    if (liveStock.ToInt32() <= 0)
                    {
                        MyMessageBox.MyMboxWarning(tempInventory.ProductName +
                                                   " adlı stoğunuz depoda bulunmadığı için satış yapamazsınız\n " +
                                                   "Yinede satış yapmak istiyorsanız ayarlar kısmında değişlik yapabilirsiniz");
                        return;
                    }
                }
                // In this mode the user may still sell without stock after confirming; answering
                // anything but Yes cancels the add.
                if (_defaltSettings.InventoryControlEntityID.ToInt32() == EnumEntity.InventoryControl.ToInt32()
                    && _commerceTransactions == EnumCommerceTransactions.SalesReceipt)
                {
                    liveStock = GetInventoryLiveStock(tempInventory.InventoryID, stockUnitID);
                    if (liveStock.ToInt32() <= 0)
                        if (!(DialogResult.Yes == MyMessageBox.MyMboxQuestions(tempInventory.ProductName +
                                                                               " adlı stoğunuz depoda bulunmuyor yinede satış yapmak istiyor musunuz?"))) return;
                }
            }
            // The grid must be bound to a DataTable; otherwise nothing is added, even after the
            // stock checks.
            DataTable dt = gridControlSalesAndBuy.DataSource as DataTable;
            if (dt != null)
            {
                if (HasItBeenAddedBefore(dt, tempInventory, inventoryUnit, amount))
                    return;
            }

            if (dt == null) return;

            // Currency conversion happens before the prices are copied, so every price written
            // into the row is already in the customer's currency.
            tempInventory = ControlCurrency(tempInventory);

            var newRow = dt.NewRow();
            newRow["InventoryID"] = tempInventory.InventoryID;
            newRow["InventoryCode"] = tempInventory.Code;
            // Without an explicit unit the item's first unit is used. Lookup failures in the catch
            // below are ignored and leave those unit cells unset.
            if (inventoryUnit != null)
            {
                newRow["Barcode"] = inventoryUnit.Barcode;
                newRow["Coofficient"] = inventoryUnit.Coofficient;
                newRow["UnitID"] = inventoryUnit.UnitID;
                newRow["UnitName"] = EUnitDefinition.GetUnitDefinition(inventoryUnit.UnitID).UnitDefinitionName;
            }
            else
            {
                if (tempInventory.ListInventoryUnit.Count > 0)
                {
                    inventoryUnit = tempInventory.ListInventoryUnit[0];
                    try
                    {
                        newRow["Barcode"] = inventoryUnit.Barcode;
                        newRow["Coofficient"] = inventoryUnit.Coofficient;
                        newRow["UnitID"] = inventoryUnit.UnitID;
                        newRow["UnitName"] = EUnitDefinition.GetUnitDefinition(inventoryUnit.UnitID).UnitDefinitionName;
                    }
                    catch
                    {
                    }
                }
            }
            newRow["InventoryName"] = tempInventory.ProductName;

            // Mark is set to an empty string when the item has no positive mark ID.
            if (tempInventory.MarkID.HasValue && tempInventory.MarkID.ToInt32() > 0)
                newRow["Mark"] = EMark.GetMark(tempInventory.MarkID.ToInt32()).Name;
            else
                newRow["Mark"] = "";

            newRow["Amount"] = amount.ToDouble();
            newRow["KDV"] = tempInventory.KDV.GetValueOrDefault();
            string priceType = "";
            // RowCalculate treats "Dahil" as tax-included, taking tax out of the gross price, and
            // treats any other value as tax added on top.
            string kdv = tempInventory.KDVKind.ToBoolean() ? "Hariç" : "Dahil";
            newRow["KDVKind"] = kdv;
            newRow["Discount1"] = tempInventory.Isk1;
            newRow["Discount2"] = tempInventory.Isk2;
            newRow["Discount3"] = tempInventory.Isk3;
            // The totals start at zero here and are filled in by the RowCalculate call at the end.
            newRow["SerialNumber"] = 0;
            newRow["SubTotal"] = 0;
            newRow["KDVTotal"] = 0;
            newRow["Total"] = 0;
            priceType = "";
            // Buying and purchase returns use the purchase price. Every other transaction uses a
            // price chosen for the customer, in the order below.
            if (_commerceTransactions == EnumCommerceTransactions.Buy || _commerceTransactions == EnumCommerceTransactions.ReturnBuy)
                newRow["UnitPrice"] = tempInventory.PurchasePrice.ToDouble();
            else
            {
                // A customer-specific price greater than zero overrides every price type and
                // leaves the customer's discount unused.
                double customerPrice = BusinessLayer.Repository.GetCustomerPrice(pnlCustomer.SelectedCustomerID.ToInt32(), tempInventory.InventoryID.ToInt32());
                if (customerPrice > 0)
                {
                    newRow["UnitPrice"] = customerPrice.ToDouble();
                }
                else if (pnlCustomer.Customer != null)
                {

                    priceType = pnlCustomer.Customer.PriceType;

                    double iskonto = pnlCustomer.Customer.Discount;

                    //isk1 sadece 0 olululrsa müşterinin iskontosu atanıyor.
                    newRow["Discount1"] = newRow["Discount1"].ToDouble().Equals(0) ? iskonto : newRow["Discount1"].ToDouble();


                    // A customer price type other than empty or "Price1" picks Price2 for "Price2"
                    // and Price3 for any other value.
                    if (!string.IsNullOrEmpty(priceType) && !pnlCustomer.Customer.PriceType.Equals("Price1"))
                    {
                        priceType = pnlCustomer.Customer.PriceType;
                        if (priceType == "Price2")
                        {
                            newRow["UnitPrice"] = tempInventory.Price2.ToDouble();

                        }
                        else
                        {
                            newRow["UnitPrice"] = tempInventory.Price3.ToDouble();

                        }
                    }
                    else
                    {
                        // Customers without their own type, and the no-customer branch below, fall
                        // back to the default sale price type, or "Price1" when no settings are
                        // loaded.
                        priceType = _defaltSettings == null ? priceType = "Price1" : _defaltSettings.SalePriceType;
                        if (priceType == "Price1")
                        {
                            newRow["UnitPrice"] = tempInventory.Price1;
                        }
                        else if (priceType == "Price2")
                        {
                            newRow["UnitPrice"] = tempInventory.Price2;
                        }
                        else
                        {
                            newRow["UnitPrice"] = tempInventory.Price3;
                        }
                    }
                }
                else
                {
                    priceType = _defaltSettings == null ? priceType = "Price1" : _defaltSettings.SalePriceType;
                    if (priceType == "Price1")
                    {
                        newRow["UnitPrice"] = tempInventory.Price1;
                    }
                    else if (priceType == "Price2")
                    {
                        newRow["UnitPrice"] = tempInventory.Price2;
                    }
                    else
                    {
                        newRow["UnitPrice"] = tempInventory.Price3;
                    }
                }
            }

            int currencyEntityID = EnumEntity.Currency.ToInt32();
            currencyEntityID = tempInventory.CurrencyEntityID.ToInt32();
            // The ExchangeRate column gets the currency entity's name, while CurrencyValue gets
            // the rate for this transaction kind.
            var currency = EEntity.GetEntity().FirstOrDefault(u => u.EntityID == currencyEntityID).EntityName;
            double currencyValue = CurrencyHelper.GetCurrencyValue(currencyEntityID, _commerceTransactions);
            newRow["ExchangeRate"] = currency;
            newRow["CurrencyValue"] = currencyValue;
            newRow["CurrencyTypeEntityID"] = currencyEntityID;
            newRow["CurrencyID"] = pnlCustomer.SelectedCurrencyID;
            newRow["CommerceDetailID"] = 0; ;
            newRow["Price1"] = tempInventory.Price1;
            newRow["Price2"] = tempInventory.Price2;
            newRow["Price3"] = tempInventory.Price3;
            newRow["IsDeleted"] = false;
            newRow["BranchID"] = UserInfo.BranchID;
            newRow["UserID"] = UserInfo.UserID;
            dt.Rows.Add(newRow);
            // The new row is focused because RowCalculate and the stock display only work on the
            // focused row.
            gridViewSalesAndBuy.FocusedRowHandle = gridViewSalesAndBuy.RowCount - 1;
            RowCalculate();
        }
        /// <summary>
        /// Re-prices every line from the default sale price type and recalculates it. This only
        /// happens for sales invoices; every other transaction type returns at the check below.
        /// </summary>
        private void PriceCalculate()
        {
            DataTable dt = gridControlSalesAndBuy.DataSource as DataTable;
            if (dt == null) return;
            EnumCommerceTypes commerceTypes;
            if (_commerceTransactions == EnumCommerceTransactions.SalesInvoice)
                commerceTypes = EnumCommerceTypes.Outs;
            else
                commerceTypes = EnumCommerceTypes.Ins;
            if (commerceTypes != EnumCommerceTypes.Outs) return;

            // This local variable hides the field of the same name, so the form's stored settings
            // are not refreshed here.
            EDefaultSettings _defaltSettings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            if (_defaltSettings == null)
                dt = CommerceHelper.SetCommerceDetailFromPriceID(dt, "Price1");
            else
                dt = CommerceHelper.SetCommerceDetailFromPriceID(dt, _defaltSettings.SalePriceType);
            gridControlSalesAndBuy.DataSource = dt;
            // Each row is focused in turn because RowCalculate only works on the focused row.
            for (int i = 0; i < gridViewSalesAndBuy.RowCount; i++)
            {
                gridViewSalesAndBuy.FocusedRowHandle = i;
                RowCalculate(false);
            }
        }
        /// <summary>
        /// Recalculates the focused row's discount, subtotal, tax, total and, on sales receipts,
        /// profit, all rounded to UserInfo.SalesPrice decimals. It then refreshes the stock display
        /// and the document totals. An empty grid resets the totals to "0".
        /// </summary>
        private void RowCalculate(bool isCalculateAmount = true)
        {
            if (gridViewSalesAndBuy.RowCount == 0)
            {
                txtLiveStock.Text = txtUnitName.Text = "";
                txtSubTotal.Text = txtKDVTotal.Text = txtTotal.Text = "0";
            }
            else
            {
                // Blank cells are set first, coefficient to 1 and price to 0, so the calculations
                // below have values to read.
                if (gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnCoofficient).ToString() == "")
                    gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnCoofficient, 1);
                if (gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnUnitPrice).ToString() == "")
                    gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnUnitPrice, 0);
                double amount = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnAmount).ToDouble();
                double unitPrice = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnUnitPrice).ToDouble();
                gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnUnitPrice, unitPrice.ToString());
                // The unit coefficient is used only when the settings enable it; otherwise every
                // unit counts as 1.
                double coofficient = _defaltSettings.IsCoofficient
                    ? gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnCoofficient).ToDouble()
                    : 1;
                int inventoryID =
                    gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnInventoryID).ToInt32();
                double temptotal = amount * unitPrice * coofficient;
                double discountTotal = temptotal;
                double isk1 = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnDiscount1).ToDouble();
                double isk2 = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnDiscount2).ToDouble();
                double isk3 = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnDiscount3).ToDouble();
                double kdv = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnKDV).ToDouble();
                string kdvkind = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnKDVKind).ToString();
                double subTotal;
                double KDVTotal;
                // Tax included: amount 2 at 59 with tax 18 gives 118, and 118 / 1.18 = 100. A 10
                // discount then gives 90, a discount total of 10 and tax of 16.2. The three
                // discounts compound, so 10 and 10 leave 81, not 80.
                if (kdvkind == "Dahil")
                {
                    subTotal = temptotal / (1 + (kdv / 100));
                    discountTotal = subTotal;
                    subTotal = subTotal - subTotal * isk1 / 100;
                    subTotal = subTotal - subTotal * isk2 / 100;
                    subTotal = subTotal - subTotal * isk3 / 100;
                    discountTotal = discountTotal - subTotal;
                    gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnDiscountTotal, discountTotal);
                    subTotal = subTotal - subTotal * 0 / 100;
                    KDVTotal = subTotal * (1 + (kdv / 100)) - subTotal;
                }
                else
                {
                    // Tax excluded: amount 2 at 50 gives 100. A 10 discount leaves 90 as the
                    // subtotal, with tax 90 × 0.18 = 16.2.
                    temptotal = temptotal - temptotal * isk1 / 100;
                    temptotal = temptotal - temptotal * isk2 / 100;
                    temptotal = temptotal - temptotal * isk3 / 100;
                    discountTotal = discountTotal - temptotal;
                    gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnDiscountTotal,
                        Math.Round(discountTotal, UserInfo.SalesPrice.ToInt32()));
                    temptotal = temptotal - temptotal * 0 / 100;
                    subTotal = temptotal;
                    KDVTotal = temptotal * (1 + (kdv / 100)) - subTotal;
                }

                // Profit on a sales receipt is the gross line (subtotal plus tax) minus purchase
                // price × amount × coefficient. It is stored as a currency-formatted string, for
                // example 106.2 − 80 = 22.2.
                if (_commerceTransactions.ToInt32() == EnumCommerceTransactions.SalesReceipt.ToInt32())
                {
                    double purchasePrice = 0;
                    EInventory inventory = EInventory.GetInventory(inventoryID);
                    purchasePrice = inventory.PurchasePrice.ToDouble() * amount.ToDouble() * coofficient.ToDouble();
                    var ss = ((subTotal.ToDouble() + KDVTotal.ToDouble()) - purchasePrice).ToString("c" + UserInfo.SalesPrice);
                    gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnProfit, ss);
                }
                // The subtotal and tax are converted into the customer's currency from the
                // currency held in the focused row's gridColumnCurrencyID cell. This happens
                // before the total is formed.
                int currencyTypeEntityID = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnCurrencyID).ToInt32();
                KDVTotal = CurrencyHelper.GetConvertedCurrency(pnlCustomer.SelectedCurrencyID, currencyTypeEntityID, _commerceTransactions, KDVTotal.ToDouble());
                subTotal = CurrencyHelper.GetConvertedCurrency(pnlCustomer.SelectedCurrencyID, currencyTypeEntityID, _commerceTransactions, subTotal.ToDouble());
                // The total is the sum of the already converted subTotal and KDVTotal.
                double total = (subTotal + KDVTotal).ToDouble();
                gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnKDVTotal,
                    Math.Round(KDVTotal, UserInfo.SalesPrice.ToInt32()));
                gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnSubTotal,
                    Math.Round(subTotal, UserInfo.SalesPrice.ToInt32()));
                gridViewSalesAndBuy.SetFocusedRowCellValue(gridColumnTotal,
                    Math.Round(total, UserInfo.SalesPrice.ToInt32()));
                InventoryLiveStockCalculate();
                TotalCalculate();
            }
        }
        /// <summary>
        /// Shows the expected stock after this line. Sales receipts and purchase returns subtract
        /// the line quantity, and all other transactions add it. With 10 in stock, a sale of 3
        /// shows 7.
        /// </summary>
        private void InventoryLiveStockCalculate()
        {
            //Depodaki ürün miktarı bulunuyor
            if (liveStock.ToInt32() == 0)
                GetInventoryLiveStock(gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnInventoryID).ToInt32(),
                    gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnUnitID).ToInt32());
            //Satış sırasında depodaki ürünün miktarı düşürülüyor
            double amount = gridViewSalesAndBuy.GetFocusedRowCellValue(gridColumnAmount).ToDouble();
            // Only sales receipts and purchase returns count as outgoing here, unlike
            // PriceCalculate, which checks for sales invoices.
            EnumCommerceTypes commerceType;
            if (_commerceTransactions == EnumCommerceTransactions.SalesReceipt ||
                _commerceTransactions == EnumCommerceTransactions.PurchaseReturn)
                commerceType = EnumCommerceTypes.Outs;
            else
                commerceType = EnumCommerceTypes.Ins;
            if (commerceType == EnumCommerceTypes.Outs)
                liveStock -= amount;
            else
                liveStock += amount;

            txtLiveStock.Text = liveStock.ToString();
            // liveStock is cleared after display, so the next line fetches its stock again instead
            // of reusing this value.
            liveStock = 0;
        }
        /// <summary>
        /// Queries the repository for the stock of one item and unit in the selected branch, with
        /// UserID 0. It returns the first entry's StockState, and also writes it into liveStock,
        /// txtLiveStock and txtUnitName.
        /// </summary>
        private double GetInventoryLiveStock(int inventoryID, int unitID)
        {
            int branchID = pnlBranchAndUser.SelectedBranchID.ToInt32();


            // The item is loaded outside the try block, so the catch below can name the product in
            // its message.
            var inventory = EInventory.GetInventory(inventoryID);
            try
            {

                liveStock = 0;
                var liveStockRequest = new ELiveStockRequest
                {
                    InventoryID = inventoryID,
                    CompanyID = UserInfo.CompanyID,
                    BranchID = branchID,
                    UserID = 0,
                    UnitID = unitID
                };
                var inventoryLiveStockList = BusinessLayer.Repository.GetLiveStock(liveStockRequest);
                // With no stock entries the display shows 0. The unit name is still filled in when
                // the item has any units defined.
                if (inventoryLiveStockList == null || inventoryLiveStockList.Count == 0)
                {
                    txtLiveStock.Text = "0";
                    if (inventory.ListInventoryUnit.Count != 0)
                    {

                        txtUnitName.Text =
                            EUnitDefinition.GetUnitDefinition(unitID).UnitDefinitionName;

                    }

                    return 0;
                }

                // Only the first returned entry is used, even when the repository returns several.
                liveStock = inventoryLiveStockList.First().StockState;
                txtLiveStock.Text = liveStock.ToString();
                txtUnitName.Text = inventoryLiveStockList.First().UnitDefinitionName.ToString();
            }
            catch (Exception)
            {
                // Any failure in the query or unit lookup is reported as a unit problem for this
                // product and treated as zero stock.
                MyMessageBox.MyMboxWarning("Hata Oluştu:"
                                           + inventory.ProductName +
                                           " adlı ürünün birimi hatalı lütfen yeniden birim tanımlayınız");
                return 0;
            }

            return liveStock;
        }
    }
}
