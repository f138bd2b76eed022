/*
 * Builds and settles a quick sale held in a DataTable bound to gridViewFastSales. Scanned or
 * chosen items enter through addInventoryToList, which either raises the amount on a matching row
 * or appends a new row priced from the inventory card, optionally taking a weight from
 * ControlScale. RowCalculate then fills discount, tax and totals for the focused row only, so
 * every caller moves focus to the changed row first. TotalCalculate sums all rows into the footer
 * boxes and hands focus back to the barcode box. Function keys drive the form, and AddCommerce
 * turns the grid and footer totals into an ECommerce record, saved to the server when online or to
 * the local SQLite store otherwise.
 */
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using FastReport.Preview;
using LanveRo;
using Model;
using Model.ReturnLists;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmFastSales : Form
    {
        void addInventoryToList(Model.EInventory inventory,  Model.EInventoryUnit inventoryUnit, string amount)
        {
            

            // The configured scale name is read on every call; together with
            // defaultSettings.ScalesPort it decides whether KG rows take their amount from
            // ControlScale instead of the amount argument.
            string scale = ConfigHelper.GetDefaultSetting("ScaleName").ToString(); 
          

                // Stock blocking applies only when InventoryControlEntityID equals 149; any other
                // value lets the sale go below the stock level. The check uses the amount
                // argument, before any scale reading: a stock of 2 and an amount of "3" gives -1,
                // so the call warns and returns with the grid unchanged.
                if (Extensions.ToInt32(defaultSettings.InventoryControlEntityID) == 149)
                {

                    double stock = GetInventoryLiveStock(inventory, inventoryUnit);

                    if (stock - Extensions.ToDouble(amount) < 0)
                    {
                        MyMessageBox.MyMboxWarning(inventory.ProductName + " Adlı Stoğunuz Depoda Bulunmadığı İçin Satış Yapamazsınız\n Yinede Satış Yapmak İstiyorsanız Ayarlar Kısmında Değişlik Yapabilirsiniz");

                        return;
                    }
                }





                // If the grid is not bound to a DataTable, the merge search is skipped and the
                // call returns at the null check below without adding anything.
                DataTable source = gridControlFastSales.DataSource as DataTable;
                if (source != null)
                {
                    // This pre-check compares InventoryID only, so it can pass while the loop
                    // finds no row with the same unit; the loop then ends and a new row for the
                    // other unit is appended.
                    bool flag = source.AsEnumerable().Any((DataRow u) => Extensions.ToInt32(u["InventoryID"]) == inventory.InventoryID);
                    if (flag)
                    {
                        for (int i = 0; i < gridViewFastSales.RowCount; i++)
                        {
                            // Cells are read by visible row index through the view, so merging
                            // follows the grid's current row order.
                            int unitId = Extensions.ToInt32(gridViewFastSales.GetRowCellValue(i, gridColumnUnitID));
                            int inventoryID = Extensions.ToInt32(gridViewFastSales.GetRowCellValue(i, gridColumnInventoryID));
                            // A row with an empty UnitName never counts as a KG row in the checks
                            // below.
                            string unitName = gridViewFastSales.GetRowCellValue(i, gridColumnUnitName).ToString();
                            if (inventoryUnit != null)
                            {
                                if (inventoryID == inventory.InventoryID && inventoryUnit.UnitID == unitId)
                                {
                                    int rowHandle = i;
                                    double num2 = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnAmount));

                                    // For a KG row with both scale settings present, the scale
                                    // weight replaces the passed amount; a null reading becomes
                                    // "0", so the row keeps its old amount.
                                    if (unitName.Equals("KG") && defaultSettings.ScalesPort.Trim().Length > 0 && scale.Trim().Length > 0)
                                        amount = ControlScale(scale) ?? "0";

                                    num2 += Extensions.ToDouble(amount);
                                    // Focus moves to the changed row before RowCalculate because
                                    // RowCalculate reads and writes only the focused row.
                                    gridViewFastSales.SetRowCellValue(rowHandle, gridColumnAmount, num2);
                                    gridViewFastSales.FocusedRowHandle = rowHandle;
                                    PlaySound();
                                    RowCalculate(true);
                                    return;
                                }
                            }
                            else
                            {
                                // With no unit given, the first row with the same InventoryID
                                // takes the amount, whatever unit that row has.
                                if (inventoryID == inventory.InventoryID)
                                {
                                    int rowHandle = i;
                                    double num2 = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnAmount));

                                    if (unitName.Equals("KG") && defaultSettings.ScalesPort.Trim().Length > 0 && scale.Trim().Length > 0)
                                        amount = ControlScale(scale) ?? "0";

                                    num2 += Extensions.ToDouble(amount);
                                    gridViewFastSales.SetRowCellValue(rowHandle, gridColumnAmount, num2);
                                    gridViewFastSales.FocusedRowHandle = rowHandle;
                                    PlaySound();
                                    RowCalculate(true);
                                    return;
                                }
                            }
                        }
                    }
                }
                if (source == null) return;
                // IsActive is nullable; only an explicit false blocks the item, while null is
                // treated as active.
                bool? isActive = inventory.IsActive;
                if (isActive == false)
                {
                    MyMessageBox.MyMboxWarning("Bu ürün pasif edilmiştir. Lütfen Stok kart listesinden aktif ediniz");
                }
                else
                {


                    // The new row is only shown after Rows.Add below, so leaving earlier leaves
                    // the grid unchanged.
                    DataRow dataRow = source.NewRow();
                    dataRow["InventoryID"] = inventory.InventoryID;
                    dataRow["Code"] = inventory.Code;
                    if (inventoryUnit != null)
                    {
                        dataRow["Barcode"] = inventoryUnit.Barcode;
                        dataRow["Coofficient"] = inventoryUnit.Coofficient;
                        dataRow["UnitID"] = inventoryUnit.UnitID;
                        // The unit name comes from the unit definition, and it is this name that
                        // the KG checks compare against.
                        dataRow["UnitName"] = EUnitDefinition.GetUnitDefinition(inventoryUnit.UnitID).UnitDefinitionName;
                    }
                    else
                    {

                        // Without a unit, the first unit of the inventory card is used; errors
                        // while copying its fields are swallowed, which can leave those columns
                        // partly filled. When the card has no units the unit columns stay empty,
                        // and RowCalculate later treats an empty coefficient as 1.
                        if (inventory.ListInventoryUnit.Count > 0)
                        {
                            inventoryUnit = inventory.ListInventoryUnit[0];
                            try
                            {
                                dataRow["Barcode"] = inventoryUnit.Barcode;
                                dataRow["Coofficient"] = inventoryUnit.Coofficient;
                                dataRow["UnitID"] = inventoryUnit.UnitID;
                                dataRow["UnitName"] = EUnitDefinition.GetUnitDefinition(inventoryUnit.UnitID).UnitDefinitionName;
                            }
                            catch
                            {


                            }
                        }
                    }
                    dataRow["InventoryName"] = inventory.ProductName;
                    dataRow["Mark"] = "";
                    // Mark stays an empty string unless MarkID is set and positive.
                    if (inventory.MarkID.HasValue && Extensions.ToInt32(inventory.MarkID) > 0) dataRow["Mark"] = EMark.GetMark(Extensions.ToInt32(inventory.MarkID)).Name;


                    // IsScalesValid decides here with a stricter test than the merge branch above:
                    // it also rejects certain barcode prefixes and compares KG without regard to
                    // case.
                    if (IsScalesValid(dataRow,scale, defaultSettings))
                    {
                        string weight = (ControlScale(scale) ?? "0");
                        dataRow["Amount"] = Convert.ToDouble(weight.Replace(".", ","));
                    }
                    else
                    {
                        dataRow["Amount"] = Extensions.ToDouble(amount);
                    }

                    // A missing KDV becomes 0, so the row carries a 0 percent rate.
                    dataRow["KDV"] = inventory.KDV ?? ((object)0);
                    // A true KDVKind is stored as "Hariç" and anything else as "Dahil";
                    // AddCommerce maps "Hariç" back to true, and RowCalculate treats only "Dahil"
                    // as a price that already contains the tax.
                    string text2 = Extensions.ToBoolean(inventory.KDVKind) ? "Hariç" : "Dahil";
                    dataRow["KDVKind"] = text2;
                    // Discounts and totals start at 0; RowCalculate overwrites the totals once the
                    // row is focused.
                    dataRow["Discount1"] = 0;
                    dataRow["Discount2"] = 0;
                    dataRow["Discount3"] = 0;
                    dataRow["SerialNumber"] = 0;
                    dataRow["SubTotal"] = 0;
                    dataRow["KDVTotal"] = 0;
                    dataRow["Total"] = 0;
                    string text5 = "";
                    // With no settings loaded Price1 is used. A SalePriceType other than Price1,
                    // Price2 or Price3 leaves UnitPrice empty, and RowCalculate then sets it to 0.
                    if (defaultSettings == null)
                    {
                        text5 = "Price1";
                    }
                    else
                    {
                        text5 = defaultSettings.SalePriceType;
                    }

                    if (text5.Equals("Price1"))
                    {
                        dataRow["UnitPrice"] = Extensions.ToDouble(inventory.Price1);
                    }
                    else if (text5.Equals("Price2"))
                    {
                        dataRow["UnitPrice"] = Extensions.ToDouble(inventory.Price2);
                    }
                    else if (text5.Equals("Price3"))
                    {
                        dataRow["UnitPrice"] = Extensions.ToDouble(inventory.Price3);
                    }
                    int currencyEntityID = Extensions.ToInt32(inventory.CurrencyEntityID);
                    // The ExchangeRate column holds the name of the entity whose EntityID equals
                    // the card's CurrencyEntityID; gridView1_ValidateRow later looks that name up
                    // among ECurrency records.
                    string ExchangeRate = EEntity.GetEntity().Where((EEntity u) => u.EntityID == currencyEntityID).FirstOrDefault().EntityName;
                    dataRow["ExchangeRate"] = ExchangeRate;
                    // Currency starts as a multiplier of 1; TotalCalculate multiplies each row's
                    // totals by it, and gridView1_ValidateRow can replace it with the matching
                    // currency's SalesPrice.
                    dataRow["Currency"] = 1;
                    dataRow["CurrencyTypeEntityID"] = currencyEntityID;
                    // AddCommerce copies CommerceDetailID, BranchID and UserID from these cells
                    // into each ECommerceDetail.
                    dataRow["CommerceDetailID"] = 0;
                    dataRow["IsDeleted"] = false;
                    dataRow["BranchID"] = UserInfo.BranchID;
                    dataRow["UserID"] = UserInfo.UserID;
                    source.Rows.Add(dataRow);
                    // The new row is appended last, so focusing RowCount - 1 puts it under
                    // RowCalculate.
                    gridViewFastSales.FocusedRowHandle = gridViewFastSales.RowCount - 1;
                    PlaySound();
                    RowCalculate(true);
                }
        }

        /// <summary>
        /// Recomputes discount, tax and totals for the focused row, then refreshes the footer
        /// through TotalCalculate when isCalculateAmount is true. Gross is Amount × UnitPrice ×
        /// Coofficient, and the three discount percentages are applied one after another to the
        /// shrinking value, so 10 and 10 leave 81 percent, not 80.
        /// </summary>
        private void RowCalculate(bool isCalculateAmount = true)
        {
            // An empty grid zeroes the footer boxes and returns to the barcode box without calling
            // TotalCalculate.
            if (gridViewFastSales.RowCount == 0)
            {
                txtCashIsk.Text = (txtTotalKDV.Text = (txtSubTotal.Text = (txtTotal.Text = (txtLongTotal.Text = "0"))));
                txtBarcode.Text = "";
                txtBarcode.Focus();
                return;
            }

            // Empty coefficient and price cells are filled with 1 and 0 first, so the product
            // below always has values to work with.
            if (gridViewFastSales.GetFocusedRowCellValue(gridColumnCoofficient).ToString() == "") gridViewFastSales.SetFocusedRowCellValue(gridColumnCoofficient, 1);
            if (gridViewFastSales.GetFocusedRowCellValue(gridColumnUnitPrice).ToString() == "") gridViewFastSales.SetFocusedRowCellValue(gridColumnUnitPrice, 0);
            double num = Extensions.ToDouble(gridViewFastSales.GetFocusedRowCellValue(gridColumnAmount));
            double num2 = Extensions.ToDouble(gridViewFastSales.GetFocusedRowCellValue(gridColumnUnitPrice));
            gridViewFastSales.SetFocusedRowCellValue(gridColumnUnitPrice , num2);
            double num3 = Extensions.ToDouble(gridViewFastSales.GetFocusedRowCellValue(gridColumnCoofficient));
            double num4 = num * num2 * num3;
            double num5 = num4;
            double num6 = Extensions.ToDouble(gridViewFastSales.GetFocusedRowCellValue(gridColumnDiscount1));
            double num7 = Extensions.ToDouble(gridViewFastSales.GetFocusedRowCellValue(gridColumnDiscount2));
            double num8 = Extensions.ToDouble(gridViewFastSales.GetFocusedRowCellValue(gridColumnDiscount3));
            double num9 = Extensions.ToDouble(gridViewFastSales.GetFocusedRowCellValue(gridColumnKDV));
            string text = gridViewFastSales.GetFocusedRowCellValue(gridColumnKDVKind).ToString();
            double num11;
            double num12;
            // Example for "Dahil": Amount 2, UnitPrice 59, coefficient 1 and KDV 18 give a gross
            // of 118 and a net of 118 / 1.18 = 100; a 10 percent Discount1 leaves 90 and
            // DiscountTotal 10, the tax is 90 × 0.18 = 16.2 and the total is 106.2.
            if (text == "Dahil")
            {
                num11 = num4 / (1.0 + num9 / 100.0);
                num5 = num11;
                num11 -= num11 * num6 / 100.0;
                num11 -= num11 * num7 / 100.0;
                num11 -= num11 * num8 / 100.0;
                num5 -= num11;
                gridViewFastSales.SetFocusedRowCellValue(gridColumnDiscountTotal, num5);
                num11 -= num11 * Extensions.ToDouble(0) / 100.0;
                num12 = num11 * (1.0 + num9 / 100.0) - num11;
            }
            else
            {
                // Any other KDVKind treats the price as net: Amount 2 at 50 with coefficient 1 is
                // 100, a 10 percent Discount1 makes 90 and DiscountTotal 10, and KDV 18 adds 16.2
                // for a total of 106.2.
                num4 -= num4 * num6 / 100.0;
                num4 -= num4 * num7 / 100.0;
                num4 -= num4 * num8 / 100.0;
                num5 -= num4;
                gridViewFastSales.SetFocusedRowCellValue(gridColumnDiscountTotal, num5);
                num4 -= num4 * Extensions.ToDouble(0) / 100.0;
                num11 = num4;
                num12 = num4 * (1.0 + num9 / 100.0) - num11;
            }
            // Stored values are rounded to UserInfo.SalesPrice decimal places, and Math.Round
            // throws if that count is outside 0 to 15. The total is rounded from the unrounded
            // subtotal plus tax.
            gridViewFastSales.SetFocusedRowCellValue(gridColumnKDVTotal, Math.Round(num12, Extensions.ToInt32(UserInfo.SalesPrice)));
            gridViewFastSales.SetFocusedRowCellValue(gridColumnSubTotal, Math.Round(num11, Extensions.ToInt32(UserInfo.SalesPrice)));
            gridViewFastSales.SetFocusedRowCellValue(gridColumnTotal, Math.Round(num11 + num12, Extensions.ToInt32(UserInfo.SalesPrice)));
            if (isCalculateAmount) TotalCalculate();
        }

        /// <summary>
        /// Sums every row's SubTotal, KDVTotal and DiscountTotal, each multiplied by that row's
        /// Currency, then applies the footer's cash and percentage discounts to the gross.
        /// </summary>
        void TotalCalculate()
        {
            double subTotal = 0.0;
            double kdvToplam = 0.0;
            double discountTotal = 0.0;
            double discountPrice = 0.0;
            double discountAmount = 0.0;

            for (int i = 0; i < gridViewFastSales.RowCount; i++)
            {
                double currency = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnCurrency));
                subTotal += Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnSubTotal)) * currency;
                kdvToplam += Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnKDVTotal)) * currency;
                discountTotal += Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnDiscountTotal)) * currency;
            }

            discountPrice = txtCashIsk.GetNumericText();
            discountAmount = txtPercentIsk.GetNumericText();

            // The cash amount comes off first and the percentage is taken of what remains: 90 +
            // 16.2 = 106.2, less 6.2 cash is 100, less 5 percent is 95, so txtIskTotal shows 11.2.
            double num = subTotal + kdvToplam;
            double num2 = num;
            num -= discountPrice;
            num -= num * (discountAmount / 100.0);

            txtSubTotal.SetNumericText(subTotal);
            txtIskTotal.SetNumericText(num2 - num);
            txtTotalKDV.SetNumericText(kdvToplam);
            txtTotal.SetNumericText(num);
            // txtLongTotal copies the formatted text of txtTotal instead of formatting the number
            // again.
            txtLongTotal.Text = txtTotal.Text;

            // Display runs only when displaycom holds a value.
            if (!string.IsNullOrEmpty(displaycom))
                Display();

            lblInfo.Text = gridViewFastSales.RowCount.ToString();
            // The item lookup and toplamMiktar are cleared so the next item starts empty, and
            // focus returns to the barcode box.
            lookUpInventoryCode.EditValue = null;
            lookUpInventoryCode.Text = "";
            toplamMiktar = "";

            FocusedBarcode();
        }



        /// <summary>
        /// Empties the barcode box and gives it focus, so the next scan starts in an empty box.
        /// </summary>
        void FocusedBarcode()
        {
            txtBarcode.Text = "";
            txtBarcode.Select();
            txtBarcode.Focus();
        }
        /// <summary>
        /// Maps keys to form actions: F2 saves the sale with NakitOdeme payment, F3 does the same
        /// and prints, F6 opens another FrmFastSales, F8 closes after confirmation, Escape clears
        /// the form and Delete removes a row. Keys not listed do nothing here.
        /// </summary>
        private void FrmFastSales_KeyDown(object sender, KeyEventArgs e)
        {
                if (e.KeyCode == Keys.F1)
                {
                    // F1 opens the Amount cell of the last row for editing.
                    FocusedGridView(gridViewFastSales, "Amount");

                }
                else if (e.KeyCode == Keys.F2)
                {
                    AddCommerce(EnumEntity.NakitOdeme);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    AddCommerce(EnumEntity.NakitOdeme, true);
                }
                else if (e.KeyCode == Keys.F4)
                {
                    ShowRunningCustomerAccount();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    ShowRunningPosAccount();
                }
                else if (e.KeyCode == Keys.F6)
                {
                    // Each F6 creates a separate form instance with its own grid and sale.
                    FrmFastSales app = new FrmFastSales();
                    app.Show();
                }
                else if (e.KeyCode == Keys.F7)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                else if (e.KeyCode == Keys.F8)
                {
                    if (MyMessageBox.MyMboxQuestions("Kapatılsın mı?") != DialogResult.Yes) return;
                    Close();
                }
                else if (e.KeyCode == Keys.F9)
                {
                    ShowSettingForm();
                }
                else if (e.KeyCode == Keys.F10)
                {
                    txtCashIsk.SelectAll();
                    txtCashIsk.Focus();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    SetClearForm();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    DeletedRow();
                }
        }
        /// <summary>
        /// Focuses the last row and the column named columnsName, turns on focused-cell and
        /// focused-row highlighting and opens the editor with its text selected, so typing replaces
        /// the value. columnsName must be the name of a column in gv.
        /// </summary>
        void FocusedGridView(GridView gv, string columnsName)
        {
            gv.FocusedRowHandle = gv.RowCount - 1;
            gv.OptionsBehavior.AutoSelectAllInEditor = true;
            gv.FocusedColumn = gv.Columns.First();
            gv.FocusedColumn = gv.Columns[columnsName];
            gv.OptionsSelection.EnableAppearanceFocusedCell = true;
            gv.OptionsSelection.EnableAppearanceFocusedRow = true;
            gv.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;

            gv.ShowEditor();
        }
        /// <summary>
        /// Enter is turned into a Down key press so data entry moves to the next row.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{DOWN}");
        }
        /// <summary>
        /// Works on the focused row: the ExchangeRate name is matched to an ECurrency by
        /// CurrencyName and, on a match, its SalesPrice becomes the row's Currency multiplier; with
        /// no match the old multiplier stays. The row is then flagged as price-changed and
        /// recalculated together with the totals.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
                string doviz = gridViewFastSales.GetFocusedRowCellValue(gridColumnExchangeRate).ToString();
                var result = (from u in ECurrency.GetCurrencies()
                              where u.CurrencyName == doviz
                              select u).FirstOrDefault();
                if (result != null)
                    gridViewFastSales.SetFocusedRowCellValue(gridColumnCurrency, result.SalesPrice);
                gridViewFastSales.SetFocusedRowCellValue(gridColumnIsPriceChanged, true);
                RowCalculate(true);
        }

        /// <summary>
        /// Returns false and tells the user to set up general settings when none exist for the
        /// current branch and user.
        /// </summary>
        bool UserDefaultSettingControl()
        {
            if (Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID) == null)
            {

                MessageBox.Show("Lütfen Ayarlar ksmınıdan Genel Ayarlar bölümünden ayarlarınız yapınız.");
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Turns the grid and footer into an ECommerce and saves it. The steps run in order:
        /// empty-grid and settings checks, an optional document with the next number, one
        /// ECommerceDetail per row, customer and currency by payment type, an optional
        /// cash-register step, then the save. A failed step returns with the grid kept; only a
        /// successful save clears the form, after printing when isPrint is true.
        /// </summary>
        void AddCommerce(EnumEntity paymentEntity, bool isPrint=false)
        {
           

                if (gridViewFastSales.RowCount == 0)
                {
                    MyMessageBox.MyMboxWarning("Lütfen Listeye Ürün Ekleyiniz!");
                    return;
                }
                else
                {
                    if (!UserDefaultSettingControl()) return;
                }



                Model.ECommerceDocument eCommerceDocument = null;

                // A document is created only when settings exist and DocumentTypeEntityID is
                // positive; otherwise CommerceDocument stays null.
                Model.EDefaultSettings defaultSettings = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
                if (defaultSettings != null && Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID).DocumentTypeEntityID > 0)
                {

                    if (eCommerceDocument == null) eCommerceDocument = new Model.ECommerceDocument();
                    Model.EDefaultSettings setting = defaultSettings;
                    eCommerceDocument.ActualDeliveryDate = Extensions.ToDateTime(DateTime.Now);
                    eCommerceDocument.Description = "Hızlı Satış";
                    eCommerceDocument.DocumentDate = Extensions.ToDateTime(DateTime.Now);
                    eCommerceDocument.DocumentTime = System.DateTime.Now.ToShortTimeString();
                    eCommerceDocument.DocumentEntityID = Extensions.ToInt32(Model.EnumEntity.FaturaSatislar);
                    // The next number is the stored DocumentNo plus one, so "41" gives "42". It is
                    // written back through SetDefaultSettings here, before the sale itself is
                    // saved; defaultSettings and setting are the same object.
                    eCommerceDocument.DocumentNo = (Extensions.ToInt64(setting.DocumentNo) + 1).ToString();
                    eCommerceDocument.UserID = UserInfo.UserID;
                    eCommerceDocument.BranchID = UserInfo.BranchID;
                    eCommerceDocument.CompanyID = UserInfo.CompanyID;
                    eCommerceDocument.IsDeleted = false;
                    // BillTotal parses the displayed total text rather than reading it through
                    // GetNumericText.
                    eCommerceDocument.BillTotal = Extensions.ToDouble(txtTotal.Text);
                    defaultSettings.DocumentNo = eCommerceDocument.DocumentNo;
                    Model.EDefaultSettings.SetDefaultSettings(setting);

                    
                }

                List<Model.ECommerceDetail> list = new List<Model.ECommerceDetail>();
                for (int i = 0; i < gridViewFastSales.RowCount; i++)
                {
                    // Every detail amount is stored as a negative value: 3 becomes -3 and -3 stays
                    // -3.
                    double amount = Math.Abs(Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnAmount)))*-1;
                    // InventoryID and KDV use "as int?", which yields null unless the cell holds a
                    // boxed int; KDVKind is true only for "Hariç".
                    Model.ECommerceDetail item = new Model.ECommerceDetail
                    {
                        Amount = amount,
                        Barcode = gridViewFastSales.GetRowCellValue(i, gridColumnBarcode).ToString(),
                        Coefficient = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnCoofficient)),
                        CommerceDetailID = Extensions.ToInt32(gridViewFastSales.GetRowCellValue(i, gridColumnCommerceDetailID)),
                        CurrencyTypeEntityID = Extensions.ToInt32(gridViewFastSales.GetRowCellValue(i, gridColumnCurrencyTypeEntityID)),
                        CurrencyValue = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnCurrency)),
                        Discount1 = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnDiscount1)),
                        Discount2 = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnDiscount2)),
                        Discount3 = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnDiscount3)),
                        InventoryID = (gridViewFastSales.GetRowCellValue(i, gridColumnInventoryID) as int?),
                        InventoryName = gridViewFastSales.GetRowCellValue(i, gridColumnProductName).ToString(),
                        IsAddedServer = false,
                        KDV = (gridViewFastSales.GetRowCellValue(i, gridColumnKDV) as int?),
                        KDVKind = gridViewFastSales.GetRowCellValue(i, gridColumnKDVKind).ToString() == "Hariç",
                        KDVTotal = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnKDVTotal)),
                        SerialNumber = "",
                        IsActive = true,
                        SubTotal = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnSubTotal)),
                        Total = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnTotal)),
                        UnitID = Extensions.ToInt32(gridViewFastSales.GetRowCellValue(i, gridColumnUnitID)),
                        UnitName = gridViewFastSales.GetRowCellValue(i, gridColumnUnitName).ToString(),
                        UnitPrice = Extensions.ToDouble(gridViewFastSales.GetRowCellValue(i, gridColumnUnitPrice)),
                        UserID = Extensions.ToInt32(gridViewFastSales.GetRowCellValue(i, gridColumnUserID)),
                        BranchID = Extensions.ToInt32(gridViewFastSales.GetRowCellValue(i, gridColumnBranchID)),
                        CompanyID = UserInfo.CompanyID,
                        IsDeleted = false
                    };
                    list.Add(item);
                }
                // Footer totals come from the text boxes, so they reflect the last TotalCalculate.
                // CurrencyID starts as DV_TL and can be replaced by the customer's currency below.
                Model.ECommerce eCommerce = new Model.ECommerce
                {
                    CommerceID = 0,
                    CommerceCustomer = null,
                    CustomerID = null,
                    Description = "Hızlı Satış",
                    EnvironmentEntityID = Extensions.ToInt32(Model.EnumEntity.Satis),
                    IsAddedServer = true,
                    IsDeleted = false,
                    KDVTotal = txtTotalKDV.GetNumericText(),
                    ListCommerceDetail = list,
                    CommerceDocument = eCommerceDocument,
                    PaymentEntityID = Extensions.ToInt32(paymentEntity),
                    GeneralDiscount = txtIskTotal.GetNumericText(),
                    SubTotal = txtSubTotal.GetNumericText(),
                    Total = txtTotal.GetNumericText(),
                    TransactionEntityID = Extensions.ToInt32(Model.EnumCommerceTransactions.OnMuhasebe),
                    TransactionDate = System.DateTime.Now,
                    TransactionTime =System.DateTime.Now,
                    UserID = UserInfo.UserID,
                    CurrencyID = Extensions.ToInt32(Model.EnumEntity.DV_TL),
                    BranchID = UserInfo.BranchID,
                    CompanyID = UserInfo.CompanyID,
                    CommerceCustomerAccount = null,
                    ListCustomerAccount = null,
                    IsValidated = true,
                    IsActive = true,
                    IsETransformation = false
                };
                // For POS payment (FrmPosCollection) the first entry of EObjects.ListCustomerAccounts
                // gives the customer, so that list needs at least one entry. For open-account payment
                // (FrmCustomerCollection) EObjects.CustomerAccount has to be set.
                if (paymentEntity == EnumEntity.Pos)
                {
                    eCommerce.ListCustomerAccount = EObjects.ListCustomerAccounts;
                    eCommerce.CustomerID = eCommerce.ListCustomerAccount[0].CustomerID;
                }
                else if (paymentEntity == EnumEntity.Customer)
                {
                    eCommerce.CommerceCustomerAccount = EObjects.CustomerAccount;
                    eCommerce.CustomerID = eCommerce.CommerceCustomerAccount.CustomerID;
                }
                // Any positive CustomerID loads the customer into the form's Customer field and
                // switches the sale to the customer's currency.
                if (Extensions.ToInt32(eCommerce.CustomerID) > 0)
                {
                    Customer = ECustomer.GetCustomer(Extensions.ToInt32(eCommerce.CustomerID));
                    eCommerce.CurrencyID = Customer.CurrencyID;
                }
                // The fallback customer is the one named "Muhtelif"; if none exists the sale stops
                // with a warning and nothing is saved.
                if (Customer == null && eCommerce.IsETransformation)
                {
                    Customer = (from i in ECustomer.GetCustomer()
                                where i.CustomerName == "Muhtelif"
                                select i).FirstOrDefault();
                    if (Customer == null)
                    {
                        MyMessageBox.MyMboxWarning("Lütfen cari adı Muhtelif olarak yeni bir cari tanımlayınız..!");
                        return;
                    }
                    eCommerce.CustomerID = new int?(Customer.CustomerID);
                }
                // With UserInfo.CashRegister set, StartCashRgister must return true or the sale
                // stops before it is stored.
                if (UserInfo.CashRegister)
                {
                        if (!StartCashRgister(eCommerce)) return;
                }
                // Out of the server's reach the sale is kept in the local store; FrmMain's uploader
                // sends it on. A store that fails to keep it gives 0, the failed save below.
                ECommercePack eCommercePack = LanveRo.Helper.IsInternet() ? BussinessManager.SetCommerce(eCommerce)
                    : new ECommercePack { CommerceID = new SQLiteDbHelper().AddCommerce(eCommerce) ? -1 : 0 };
                // CommerceID 0 means failure on either path; the offline path's -1 counts as
                // success, so the form is cleared even though no server ID exists.
                if (eCommercePack.CommerceID == 0)
                {
                    MyMessageBox.MyMboxError(eCommercePack.ErrorMessage);
                    return;
                }
                else
                {
                    // Printing uses the ECommerce object and happens before the form is cleared;
                    // EObjects.NewObjects follows only a successful save, so after a failure the
                    // EObjects account data stay as they were for a retry.
                    if (isPrint)
                    {
                        Print(eCommerce);
                    } 
                    SetClearForm();
                    EObjects.NewObjects();
                }

        }



        /// <summary>
        /// Returns true only when all of these hold: Barcode does not start with "28", "21" or
        /// "27", UnitName equals KG in any case, and both defaultSettings.ScalesPort and scaleName
        /// are non-blank after trimming. Barcode "2800123" with unit "kg" gives false; barcode
        /// "1234567" with unit "kg" and both settings present gives true.
        /// </summary>
        public bool IsScalesValid(DataRow dRow,string scaleName, EDefaultSettings defaultSettings)
        {
            if (!dRow["Barcode"].ToString().StartsWith("28") &&
                !dRow["Barcode"].ToString().StartsWith("21") &&
                !dRow["Barcode"].ToString().StartsWith("27") && dRow["UnitName"].ToString().Equals("KG", StringComparison.OrdinalIgnoreCase) &&
                defaultSettings.ScalesPort.Trim().Length > 0 &&
                scaleName.Trim().Length > 0)
            {
                return true;
            }

            else
                return false;


        }

    }
}
