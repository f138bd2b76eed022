/*
 * Lists stock cards in a checkbox-select grid, filtered by brand, category, branch and user. It
 * also runs bulk actions on the checked rows and exports them as labels, a scale file or an
 * uploaded XML. GetDataInformations is the single loader. The constructor, Load, the query button,
 * the refresh item and every bulk edit call it again to rebuild the grid from the repository. The
 * bulk edits share one pattern: load each entity by the ID in its row, change flags, clear
 * IsAddedServer, and save through EInventory.SetInventory. GetDataTable and GetDataTableScales
 * turn the selection into tables for label printing and for the scale file.
 */
using BusinessLayer;
using DevExpress.XtraEditors;
using LanveRo;
using IxnoVio.Helper;
using IxnoVio.UserControls;
using Model;
using Model.ReturnLists;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace IxnoVio.Inventory
{
    public partial class FrmInventoryList : Form
    {
        /// <summary>
        /// Looked up by form name when the instance is built. The as-cast leaves it null if no open
        /// form has that name and type, and the edit window is then shown without an MDI parent.
        /// </summary>
        private FrmMain frmMain = Application.OpenForms["FrmMain"] as FrmMain;
        /// <summary>
        /// Per-branch, per-user defaults loaded in the constructor. Only SalePriceType is read
        /// here, and both table builders fall back to the first sale price when this is null.
        /// </summary>
        Model.EDefaultSettings defaltSettings = null;
        /// <summary>
        /// Static, so it is shared by every instance. The scale export reads it only after its
        /// dialog returns OK; 0 selects the semicolon line format and any other value the
        /// space-separated one.
        /// </summary>
        public static int scalesMark { get; set; }
        /// <summary>
        /// When true, the grid is loaded from the repository's not-transacted query instead of the
        /// full detail query, and the window title changes to match.
        /// </summary>
        public bool _IsInventoryNotProsess { get; set; }
        public FrmInventoryList(bool isInventoryNotProsess = false)
        {
            InitializeComponent();
            // Static property, so this turns off the cross-thread access check for all controls in
            // the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            MyControls.SetForm(this);
            MyControls.SetBarManager(barManager1);
            MyControls.SetRadialMenu(radialMenu1);
            // Both lookups are filled before Load sets their values to 0, so the first query runs
            // unfiltered.
            LookUpEdits.FillLookUpInventoryCategory(lookUpInventoryCategory);
            LookUpEdits.FillLookUpInventoryMark(lookUpMark);
            _IsInventoryNotProsess = isInventoryNotProsess;
            this.Text = _IsInventoryNotProsess ? "İşlem görmeyen stok kartları" : "Stok kart listesi";
            defaltSettings = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            // Restores the saved column layout, which FormClosing stores with SetGridColumsPath.
            MyControls.GetGridColumsPath(gridViewInventory);
            #region GridSetting
            // Replaces the designer's {0:c} with a standard currency format whose precision comes
            // from settings. For example, a setting of 2 gives "c2", so 1234.5 is shown with two
            // decimals in the current culture's currency style.
            gridViewInventory.Columns["PurchasePrice"].DisplayFormat.FormatString = "c" + ConfigHelper.GetDefaultSetting("PurchasePrice").ToString();
            gridViewInventory.Columns["Price1"].DisplayFormat.FormatString = "c" + ConfigHelper.GetDefaultSetting("SalesPrice").ToString();
            gridViewInventory.Columns["Price2"].DisplayFormat.FormatString = "c" + ConfigHelper.GetDefaultSetting("SalesPrice").ToString();
            gridViewInventory.Columns["Price3"].DisplayFormat.FormatString = "c" + ConfigHelper.GetDefaultSetting("SalesPrice").ToString();
            #endregion
        }

        /// <summary>
        /// Queries the whole company's stock, then narrows it in memory by each filter holding a
        /// positive ID. The filters apply in order brand, category, branch, user, and each one
        /// works on the previous result.
        /// </summary>
        private void GetDataInformations()
        {
            // Both queries take only CompanyID. Branch and user narrowing happen afterwards, on
            // the MarkID, CategoryID, BranchID and UserID columns of the returned table.
            DataTable dt = _IsInventoryNotProsess ? Repository.GetNotTransInventory(new EInventory()
            {
                CompanyID = UserInfo.CompanyID
            }) : Repository.GetInventoryDetail(new EInventory()
            {
                CompanyID = UserInfo.CompanyID
            });
            // CopyToDataTable throws when its source has no rows, so a filter that matches nothing
            // lands in the catch.
            try
            {
                // A value of 0, which Load and the Delete buttons set, skips the filter. The
                // lambda reads the edit value again for every row.
                if (lookUpMark.EditValue.ToInt32() > 0)
                    dt = dt.AsEnumerable().Where(i => i["MarkID"].ToInt32() == lookUpMark.EditValue.ToInt32()).CopyToDataTable();
                if (lookUpInventoryCategory.EditValue.ToInt32() > 0)
                    dt = dt.AsEnumerable().Where(i => i["CategoryID"].ToInt32() == lookUpInventoryCategory.EditValue.ToInt32()).CopyToDataTable();
                if (ucSelectBranchAndUser1.SelectedBranchID.ToInt32() > 0)
                    dt = dt.AsEnumerable().Where(i => i["BranchID"].ToInt32() == ucSelectBranchAndUser1.SelectedBranchID.ToInt32()).CopyToDataTable();
                if (ucSelectBranchAndUser1.SelectedUserID.ToInt32() > 0)
                    dt = dt.AsEnumerable().Where(i => i["UserID"].ToInt32() == ucSelectBranchAndUser1.SelectedUserID.ToInt32()).CopyToDataTable();
            }
            catch (Exception)
            {
                // Empties whichever table dt last held, so the grid shows no rows but keeps its
                // columns. For example, a brand with no stock yields an empty list rather than an
                // error.
                dt.Clear();
            }
            this.gridControlInventory.DataSource = dt;
            // Re-evaluated on every load, so a change in the purchase-price viewing right shows
            // after the next query.
            gridColumnPurchasePrice.Visible = Helper.UserAuthorityHelper.CheckAuth(UserAuthorityEntity.AlisFiyatiGoruntuleme);

        }

        /// <summary>
        /// Builds one label row per checked grid row, with every value stored as a string. It
        /// returns null after a warning when nothing is checked, and the label print handler stops
        /// on null.
        /// </summary>
        DataTable GetDataTable()
        {
            // Uses the checkbox selection, not the focused row.
            int[] rowHandle = gridViewInventory.GetSelectedRows();
            if (rowHandle.Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen etiket yazdırmak ürünlerin seçiniz..!");
                return null;
            }
            DataTable dtProduct = new DataTable();
            dtProduct.Columns.Add("Barcode", typeof(string));
            dtProduct.Columns.Add("InventoryCode", typeof(string));
            dtProduct.Columns.Add("ProductName", typeof(string));
            dtProduct.Columns.Add("UnitName", typeof(string));
            dtProduct.Columns.Add("Mark", typeof(string));
            dtProduct.Columns.Add("Price", typeof(string));
            dtProduct.Columns.Add("UserName", typeof(string));
            dtProduct.Columns.Add("Discount", typeof(string));
            dtProduct.Columns.Add("DiscountedPrice", typeof(string));
            // Chooses which sale-price column goes on the label. The fallback for missing defaults
            // is the first sale price.
            String priceType = "";
            if (defaltSettings == null)
                priceType = "Price1";
            else
                priceType = defaltSettings.SalePriceType;

            string SalesPrice = string.Empty;
            for (int i = 0; i < rowHandle.Length; i++)
            {
                String barcode = gridViewInventory.GetRowCellValue(rowHandle[i], colBarcode).ToString();
                String code = gridViewInventory.GetRowCellValue(rowHandle[i], colCode).ToString();
                String productName = gridViewInventory.GetRowCellValue(rowHandle[i], colProductName).ToString();
                String unitName = gridViewInventory.GetRowCellValue(rowHandle[i], colUnitName).ToString();
                String Mark = gridViewInventory.GetRowCellValue(rowHandle[i], colMarkName).ToString();
                // Only the first discount column feeds the label; the other two are not read.
                double discount = Extensions.ToDouble(gridViewInventory.GetRowCellValue(rowHandle[i], colDiscount1));
                // "Price1" reads colPrice and "Price2" reads colPrice1. Every other value reads
                // colPrice2 (Price3). "Price1" is used when no defaults exist.
                SalesPrice = priceType.Equals("Price1") ? Extensions.ToFormatMoney(gridViewInventory.GetRowCellValue(rowHandle[i], colPrice))
                    : priceType.Equals("Price2") ? Extensions.ToFormatMoney(gridViewInventory.GetRowCellValue(rowHandle[i], colPrice1))
                    : Extensions.ToFormatMoney(gridViewInventory.GetRowCellValue(rowHandle[i], colPrice2));

                DataRow dr = dtProduct.NewRow();
                dr["Barcode"] = barcode;
                dr["InventoryCode"] = code;
                dr["ProductName"] = productName;
                dr["UnitName"] = unitName;
                dr["Price"] = SalesPrice;
                dr["Mark"] = Mark;
                // The discount is rounded to a whole number for display, so 12.6 becomes "%13".
                dr["Discount"] = "%" + Math.Round(discount, 0).ToString();
                // The formatted price string is parsed back to a number before the discount is
                // applied, and the result is formatted again for the label.
                dr["DiscountedPrice"] = CommerceHelper.CalculateDiscount(SalesPrice.ToDouble(), discount).ToFormatMoney();
                dr["UserName"] = UserInfo.UserName;
                dtProduct.Rows.Add(dr);
            }
            return dtProduct;
        }

        /// <summary>
        /// Shared by the radial menu's report item and the group button's print event, so both
        /// produce the same output.
        /// </summary>
        void Print()
        {
            MyControls.Print(gridControlInventory, "ÜRÜN LİSTESİ", true);
        }

        void ExportExcel()
        {
            MyControls.ExportExcel(gridControlInventory);

        }

        /// <summary>
        /// Reachable only from the group button; the radial menu has no PDF item of its own.
        /// </summary>
        void ExportPdf()
        {
            MyControls.ExportPDF(gridControlInventory);

        }

        /// <summary>
        /// Saves through the business layer. On success it writes the returned IDs back into the
        /// passed entity, matching units by index: entry i of ListInventoryUnitsID goes to
        /// ListInventoryUnit[i]. The entity therefore needs at least as many units as IDs returned.
        /// It returns false, leaving the entity unchanged, when the returned InventoryID is not
        /// positive.
        /// </summary>
        private bool SetInventory(EInventory inventory)
        {
            EInventoryPack inventoryPack = BussinessManager.SetInventory(inventory);
            if (inventoryPack.InventoryID > 0)
            {
                inventory.IsAddedServer = true;
                inventory.InventoryID = inventoryPack.InventoryID;
                // Only positive unit IDs overwrite. A 0 in the returned list keeps the unit's
                // existing InventoryUnitID but still stamps the new InventoryID.
                for (int i = 0; i < inventoryPack.ListInventoryUnitsID.Count; i++)
                {
                    if (inventoryPack.ListInventoryUnitsID[i] > 0)
                        inventory.ListInventoryUnit[i].InventoryUnitID = inventoryPack.ListInventoryUnitsID[i];
                    if (inventoryPack.InventoryID > 0)
                        inventory.ListInventoryUnit[i].InventoryID = inventoryPack.InventoryID;
                }
                return true;
            }
            return false;
        }

        private void barButtonItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works on the focused row only; the checkbox selection is ignored here.
            if (gridViewInventory.GetFocusedDataRow() == null)
            {
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
                return;
            }
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartDuzenle))
                return;
            // The edit window is opened modeless as an MDI child, so this list is not refreshed
            // when that window saves.
            int inventoryID = Convert.ToInt32(gridViewInventory.GetFocusedRowCellValue(colInventoryID));
            var frm = new FrmAddInventory(inventoryID.ToInt32()) { MdiParent = frmMain };
            frm.Show();
        }

        /// <summary>
        /// Soft-deletes every checked row: the entity and all its units are flagged IsDeleted and
        /// saved, and nothing is removed here. The authority check runs before the selection check.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartSil))
                return;
            int[] rowHandle = gridViewInventory.GetSelectedRows();
            if (rowHandle.Length == 0)
            {
                MyMessageBox.MyMboxWarning("Silme İşlemi İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm("İşlemi Onaylıyor Musunuz?") == DialogResult.No)
                return;
            for (int i = 0; i < rowHandle.Length; i++)
            {
                // Reloads the full entity by ID instead of using the grid row, so the save carries
                // all fields and units, not just the visible columns.
                EInventory inventory = EInventory.GetInventory(gridViewInventory.GetRowCellValue(rowHandle[i], colInventoryID).ToInt32());
                foreach (var item in inventory.ListInventoryUnit)
                {
                    item.IsDeleted = true;
                }
                inventory.IsDeleted = true;
                inventory.IsAddedServer = false;
                EInventory.SetInventory(inventory);
            }

            MyMessageBox.MyMboxInformation("İşlem Başarılı");
            // Waits 200 ms after the message box is closed and before the grid is reloaded.
            Thread.Sleep(200);
            GetDataInformations();
        }

        /// <summary>
        /// Sets IsActive to false on the checked rows. The guard tests the focused row, but the
        /// loop covers the checked rows; with a focused row and none checked, nothing is saved and
        /// success is still shown.
        /// </summary>
        private void barButtonItemPassive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartDuzenle))
                return;
            if (gridViewInventory.GetFocusedDataRow() == null)
            {
                MessageBox.Show("İşlem  İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm("İşlemi Onaylıyor Musunuz?") == DialogResult.No)
                return;
            int[] rowHandle = gridViewInventory.GetSelectedRows();
            for (int i = 0; i < rowHandle.Length; i++)
            {
                EInventory inventory = EInventory.GetInventory(gridViewInventory.GetRowCellValue(rowHandle[i], colInventoryID).ToInt32());
                inventory.IsAddedServer = false;
                inventory.IsActive = false;
                EInventory.SetInventory(inventory);
            }



            GetDataInformations();
            MyMessageBox.MyMboxInformation("İşlem Başarılı");
        }

        /// <summary>
        /// Mirror of the passive action with IsActive set to true. It has the same focused-row
        /// guard and the same loop over the checked rows.
        /// </summary>
        private void barButtonItemActive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartDuzenle))
                return;
            var dataRow = gridViewInventory.GetFocusedDataRow();
            if (dataRow == null)
            {
                MessageBox.Show("İşlem  İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm("İşlemi Onaylıyor Musunuz?") == DialogResult.No)
                return;
            int[] rowHandle = gridViewInventory.GetSelectedRows();
            for (int i = 0; i < rowHandle.Length; i++)
            {
                EInventory inventory = EInventory.GetInventory(gridViewInventory.GetRowCellValue(rowHandle[i], colInventoryID).ToInt32());
                inventory.IsAddedServer = false;
                inventory.IsActive = true;
                EInventory.SetInventory(inventory);
            }
            GetDataInformations();
            MyMessageBox.MyMboxInformation("İşlem Başarılı");
        }

        private void barButtonItemRefreshList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDataInformations();
        }

        private void barButtonItemReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print();
        }
        private void barButtonItemPrintLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dtPrints = GetDataTable();
            if (dtPrints == null)
                return;
            FrmSelectPrintLabel frmSelectPrintLabel = new FrmSelectPrintLabel();
            if (!(frmSelectPrintLabel.ShowDialog() == DialogResult.OK))
                return;
            PrintHelper printHelper = new PrintHelper(new ECommercePrint());
            printHelper.PrintLabel(EnumPreviewOrPrint.Print, frmSelectPrintLabel.FileName, dtPrints);
        }

        /// <summary>
        /// Marks each checked row to be shown on the addition screen. There is no confirmation or
        /// empty-selection check, so with nothing checked it only reloads and reports success.
        /// </summary>
        private void barButtonItemIsAddition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartDuzenle))
                return;
            int[] rowHandle = gridViewInventory.GetSelectedRows();
            for (int i = 0; i < rowHandle.Length; i++)
            {
                EInventory inventory = EInventory.GetInventory(gridViewInventory.GetRowCellValue(rowHandle[i], colInventoryID).ToInt32());
                inventory.IsShowOnAddition = true;
                inventory.IsAddedServer = false;
                EInventory.SetInventory(inventory);
            }
            GetDataInformations();
            MyMessageBox.MyMboxInformation("İşlem Başarılı");
        }

        /// <summary>
        /// Same pattern as the addition action, setting IsFastSales on the checked rows without
        /// confirmation.
        /// </summary>
        private void barButtonItemFastSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.StokKartDuzenle))
                return;
            int[] rowHandle = gridViewInventory.GetSelectedRows();
            for (int i = 0; i < rowHandle.Length; i++)
            {
                EInventory inventory = EInventory.GetInventory(gridViewInventory.GetRowCellValue(rowHandle[i], colInventoryID).ToInt32());
                inventory.IsFastSales = true;
                inventory.IsAddedServer = false;
                EInventory.SetInventory(inventory);
            }
            GetDataInformations();
            MyMessageBox.MyMboxInformation("İşlem Başarılı");
        }

        private void barButtonItemExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportExcel();
        }

        /// <summary>
        /// Uses the focused row's ID and opens the size and colour window modally, so this list
        /// waits until it closes.
        /// </summary>
        private void barButtonItemAddColorAndSize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int inventoryID = gridViewInventory.GetFocusedRowCellValue(colInventoryID).ToInt32();
            new FrmAdInventorySizeAndColor(inventoryID).ShowDialog();
        }

        /// <summary>
        /// Serializes the result of the parameterless GetInventory to XML and writes it to a local
        /// file. It then uploads that file under a fresh GUID name and shows the resulting link in
        /// an input box so the user can copy it.
        /// </summary>
        private void barButtonItemCreateXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string xmlString = LanveRo.Helper.XmlSerialize(EInventory.GetInventory());
            string tempPath = MyControls.ExportXMLFile(xmlString);
            // An empty path from the export helper ends the action before anything is uploaded.
            if (string.IsNullOrEmpty(tempPath)) return;
            // A new GUID per export gives each upload its own remote name, so an earlier link is
            // not overwritten.
            string randomDocName = Guid.NewGuid().ToString() + ".xml";
            MyMessageBox.MyMboxInformation("Link oluşturuluyor Lütfen tamam uyarısı alana kadar bekleyiniz");
            if (RemoteFileTransaction.UploadFile(tempPath, randomDocName))
            {
                string url = "https://xml-host.example/xml/" + randomDocName;
                MyMessageBox.InputBox("Demo Pazarlama", "XML Linkiniz:",
                    ref url);
                return;
            }
            MyMessageBox.MyMboxError("Hata Oluştu");
        }

        private void ucGroupButton1_ClickExcelExport(object sender, EventArgs e)
        {
            ExportExcel();
        }

        private void ucGroupButton1_ClickPdfExport(object sender, EventArgs e)
        {
            ExportPdf();
        }

        private void ucGroupButton1_ClickPrint(object sender, EventArgs e)
        {
            Print();
        }

        private void ucGroupButton1_ClickQuery(object sender, EventArgs e)
        {
            GetDataInformations();
        }
        /// <summary>
        /// Builds the scale rows (code, name, numeric price) from the checked rows. Each code must
        /// be exactly five characters long. One bad code aborts the whole export with a warning and
        /// null, even if earlier rows were already built.
        /// </summary>
        DataTable GetDataTableScales()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("InventoryCode", typeof(string));
            dt.Columns.Add("ProductName", typeof(string));
            dt.Columns.Add("Price", typeof(double));
            int[] rowHandle = gridViewInventory.GetSelectedRows();

            String priceType = "";
            if (defaltSettings == null)
                priceType = colPrice.Name;
            else
                priceType = defaltSettings.SalePriceType;

            // Maps the setting's price name to a grid column's Name: Price1 to colPrice, Price2 to
            // colPrice1, Price3 to colPrice2. Any other value is kept as it is, matches neither
            // test below, and so uses the first sale price. The label path sends such values to
            // the third price instead.
            priceType = priceType.Equals("Price1") ? colPrice.Name
                : priceType.Equals("Price2") ? colPrice1.Name
                : priceType.Equals("Price3") ? colPrice2.Name : priceType;
            for (int i = 0; i < rowHandle.Length; i++)
            {
                String code = gridViewInventory.GetRowCellValue(rowHandle[i], colCode).ToString();
                // Null-checks the string; a null cell would already have thrown on ToString above.
                if (string.IsNullOrEmpty(code) || code.Length != 5)
                {
                    MyMessageBox.MyMboxWarning("Stok Kodu (PLU) numarası 5 hane olmalı");
                    return null;
                }
                String productName = gridViewInventory.GetRowCellValue(rowHandle[i], colProductName).ToString();
                double SalesPrice = Extensions.ToDouble(gridViewInventory.GetRowCellValue(rowHandle[i], colPrice));
                SalesPrice = priceType.Equals(colPrice1.Name) ? gridViewInventory.GetRowCellValue(rowHandle[i], colPrice1).ToDouble()
                    : priceType.Equals(colPrice2.Name) ? gridViewInventory.GetRowCellValue(rowHandle[i], colPrice2).ToDouble() : SalesPrice;

                DataRow dr = dt.NewRow();
                dr["InventoryCode"] = code;
                // DataTable column lookup ignores case when the name is unique, so this writes the
                // ProductName column.
                dr["productName"] = productName;
                dr["Price"] = SalesPrice;

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Asks for the scale format, builds the rows, then writes one line per row to the scales
        /// path and opens that file in Explorer. Nothing is written if the dialog is cancelled or
        /// any code fails the five-character check.
        /// </summary>
        private void barButtonItemScales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmScalesMark frm = new FrmScalesMark();
            if (!(frm.ShowDialog() == DialogResult.OK))
                return;
            int mark = scalesMark;
            DataTable dt = GetDataTableScales();
            if (dt == null)
                return;
            string fileName = LanveRo.Helper.GetScalesPath();
            // Truncates first because OpenOrCreate does not. Without this, a shorter export would
            // leave the tail of the previous file in place.
            File.WriteAllText(fileName, string.Empty);
            FileStream fileStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            try
            {
                string decimalSeprator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                string groupSeprator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string productName = dt.Rows[i]["ProductName"].ToString();
                    string code = dt.Rows[i]["InventoryCode"].ToString();
                    // The double is formatted as money and then stripped of the currency symbols,
                    // so only the number with culture separators remains.
                    string price = dt.Rows[i]["Price"].ToString().ToFormatMoney().Replace("₺", "").Replace("TL", "");
                    // Under a culture whose decimal separator is not ".", the group separators are
                    // removed and that separator becomes ".". With "," as decimal and "." as
                    // group, 1.012,50 becomes 1012.50.
                    price = decimalSeprator == "." ? price.ToString()
                        : price.ToString().Replace(groupSeprator, "").Replace(decimalSeprator, ".");
                    // Pads any name shorter than 20 characters to exactly 21, so the Substring(0,
                    // 19) below never runs past the end. For example, a 4-character name gets 17
                    // spaces added.
                    int nameCap = productName.Length;
                    if (productName.Length < 20)
                    {
                        for (int j = 0; j <= Math.Abs(20 - nameCap); j++)
                        {
                            productName += " ";
                        }
                    }

                    // Format 0 writes index;code;name;price, with the padded name trimmed and
                    // commas turned into dots. The other format writes index, code, the untrimmed
                    // 19-character name, and code with "0" appended (string concatenation),
                    // separated by two spaces, followed by the price.
                    if (mark == 0)
                        streamWriter.WriteLine((i + 1).ToString() + ";" +
                            code + ";" +
                            productName.Substring(0, 19).Trim() + ";" +
                            price.Replace(",", ".")
                            );
                    else
                        streamWriter.WriteLine((i + 1).ToString() + "  " +
                            code +
                            productName.Substring(0, 19) + "  " +
                            code + 0 + "  " + price.ToString()
                            );
                    // Flushes after each line, so rows written before an exception stay in the
                    // file.
                    streamWriter.Flush();
                }
            }
            catch (Exception ex)
            {
                // On failure both streams are closed and the method returns before the completion
                // message and Explorer.
                MessageBox.Show(ex.Message);
                streamWriter.Close();
                fileStream.Close();
                return;
            }
            streamWriter.Close();
            fileStream.Close();
            MessageBox.Show("Dosya yolu:" + fileName, "Aktarım Tamamlandı",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The path is quoted so Explorer receives it as one argument even when it contains
            // spaces.
            Process.Start("explorer.exe", "\"" + fileName + "\"");
        }

        /// <summary>
        /// Saves the grid's column layout so the constructor can restore it next time.
        /// </summary>
        private void FrmInventoryList_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewInventory);
        }

        private void FrmInventoryList_Load(object sender, EventArgs e)
        {
            ucSelectBranchAndUser1.SelectedBranchID = 0;
            ucSelectBranchAndUser1.SelectedUserID = 0;
            // Overrides the designer's placeholder text with 0, which GetDataInformations treats
            // as no filter, before the first load.
            lookUpInventoryCategory.EditValue = lookUpMark.EditValue = 0;
            GetDataInformations();
        }

        /// <summary>
        /// The Delete or Close button resets the category to 0. The grid changes only at the next
        /// query, not at once.
        /// </summary>
        private void lookUpInventoryCategory_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
                lookUpInventoryCategory.EditValue = 0;
        }

        /// <summary>
        /// Same reset for the brand filter: 0 removes it from the next query.
        /// </summary>
        private void lookUpMark_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
                lookUpMark.EditValue = 0;
        }
    }
}
