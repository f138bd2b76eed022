/*
 * Runs the quick-sale screen. Barcodes typed or scanned into the barcode box, stock-code and stock
 * lookups all become grid rows through addInventoryToList, while the keypad and the plus/minus row
 * buttons edit the focused row's amount and call RowCalculate to refresh totals. The cash, card
 * and customer-account buttons lead to AddCommerce after any needed payment dialog.
 * StartCashRgister and CreateOrder turn a finished commerce into a cash-register order and start
 * its payment. Form fields are shared across handlers: toplam sums the banknote taps, toplamMiktar
 * builds the keypad amount, scaleReading holds the last scale value, and defaultSettings holds the
 * user's sale settings.
 */
using BusinessLayer;
using LanveRo;
using IxnoVio.CashRegister;
using IxnoVio.Configuration;
using IxnoVio.Customer;
using IxnoVio.Helper;
using IxnoVio.POS;
using IxnoVio.SahaConnectTransfer.RapidTransfer;
using IxnoVio.SettingsForms;
using IxnoVio.UserControls;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    public partial class FrmFastSales : Form
    {
        #region fonksiyonlar

        /// <summary>
        /// Prints the sale receipt, or the e-document form when IsETransformation is set. Balances
        /// are filled only when the sale has a customer account: OldBalance is the balance held on
        /// the form's Customer and NewBalance is read again from the repository. A cash sale prints
        /// both as 0.
        /// </summary>
        void Print(ECommerce commerce)
        {
            var printDto = new ECommercePrint
            {
                Commerce = commerce,
                Customer = Customer,
                EnumPreviewOrPrint = EnumPreviewOrPrint.Print,
                OldBalance = commerce.CommerceCustomerAccount == null ? 0 : Customer.Balance,
                NewBalance = commerce.CommerceCustomerAccount == null ? 0 : Repository.GetCustomerBalance(Customer.CustomerID),
            };

            if (commerce.IsETransformation)
            {
                new PrintHelper(printDto).PrintEInovice();
            }
            else
                new PrintHelper(printDto).Print();
        }

        /// <summary>
        /// Resets the screen for a new sale. It empties the info text, the banknote tally and the
        /// received and change boxes, then rebuilds the grid's table. RowCalculate(true) then
        /// brings the totals back to zero.
        /// </summary>
        void SetClearForm()
        {
            lblInfo.Text = "";
            toplam = 0;
            txtOverMoney.Text = txtReceivedMoney.Text = "0";
            gridControlFastSales.DataSource = null;
            CreateDataTable();
            RowCalculate(true);
        }

        /// <summary>
        /// Keypad digit: the button text is appended to toplamMiktar and the whole string is
        /// written to the focused row's amount, so pressing "1" then "2" sets the amount to "12".
        /// btnEnter_Click and btnDelete_Click clear toplamMiktar, so the next key starts a new
        /// number.
        /// </summary>
        private void BottomButtonClick(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            toplamMiktar += btn.Text;
            gridViewFastSales.SetFocusedRowCellValue(gridColumnAmount, toplamMiktar);
        }

        /// <summary>
        /// Ends keypad entry. It clears toplamMiktar, recalculates the rows and gives focus back to
        /// the barcode box for the next scan.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                toplamMiktar = "";
                RowCalculate(true);
                txtBarcode.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata Oluştu\n" + ex.Message);
            }
        }

        /// <summary>
        /// Backspace for the focused row's amount: "12" becomes "1" and "1" becomes "". When the
        /// cell is already empty, Substring(0, -1) throws and the catch sets the amount to "1"
        /// instead.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var tempMiktar = gridViewFastSales.GetFocusedRowCellValue(gridColumnAmount).ToString();
                gridViewFastSales.SetFocusedRowCellValue(gridColumnAmount, tempMiktar.Substring(0, tempMiktar.Length - 1));
                toplamMiktar = "";
            }
            catch
            {
                gridViewFastSales.SetFocusedRowCellValue(gridColumnAmount, "1");
            }
        }

        /// <summary>
        /// Only Enter with non-blank text does anything. After handling, focus returns to the
        /// barcode box, unless the user declines to add an unknown barcode, which also refocuses
        /// it.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            var txtBarcodeName = txtBarcode.Text;

            if (e.KeyCode != Keys.Return)
                return;

            if (txtBarcodeName.Trim().Length == 0)
                return;

            // Prefixes 21, 27 and 28 mark weighed-item barcodes of 13 characters and go through the
            // scale parsing. Any other code is looked up as a normal unit barcode.
            if (txtBarcodeName.Length >= 13 && (txtBarcodeName.StartsWith("27") || txtBarcodeName.StartsWith("28") || txtBarcodeName.StartsWith("21")))
            {
                KontrolByBarkod282127(txtBarcodeName);
            }
            else
            {
                // AddInventory returns true whenever the barcode matches a unit, even when the
                // item is then refused. The add-new prompt below therefore appears only for
                // unknown barcodes.
                if (AddInventory(txtBarcodeName))
                    return;

                if (MyMessageBox.MyMboxConfirm("Bakod bulunamadı. Eklemek ister misin?") != DialogResult.Yes)
                {
                    FocusedBarcode();
                    return;
                }

                AddFastInventoryAndAddInventoryListGrid(txtBarcodeName);
            }

            FocusedBarcode();
        }

        /// <summary>
        /// Opens the quick stock-card form pre-filled with the barcode. Only when that form returns
        /// OK is the barcode looked up again, so the new card lands in the grid.
        /// </summary>
        private void AddFastInventoryAndAddInventoryListGrid(string barkod)
        {
            FrmAddFastInventory frm = new FrmAddFastInventory(barkod);

            if (frm.ShowDialog() == DialogResult.OK)
                AddInventory(barkod);
        }

        /// <summary>
        /// Routes scale barcodes. Prefixes 28 and 21 are matched by their 7-character unit barcode,
        /// and prefix 27 is matched by a 5-character stock code.
        /// </summary>
        private void KontrolByBarkod282127(string barkod)
        {
            //Terazi
            if (barkod.StartsWith("28") || barkod.StartsWith("21"))
            {
                AddInventoryByBarkod2821(barkod);
            }
            else if (barkod.StartsWith("27"))
            {
                AddInventoryByBarkod27(barkod);
            }
        }

        /// <summary>
        /// Handles plain barcodes and the "amount*barcode" form: "3*8690000000000" adds three units
        /// of barcode "8690000000000". Without a star the amount is "1". It returns false only when
        /// no unit has the barcode. Inactive or deleted stock cards show a warning and still return
        /// true, so no row is added.
        /// </summary>
        private bool AddInventory(string barkod)
        {
            EInventoryUnit dID;

            var amount = "1";

            if (barkod.Contains("*"))
            {
                var split = barkod.Split('*');
                amount = split[0];
                barkod = split[1];
            }

            dID = EInventoryUnit.GetInventoryUnitByBarcode(barkod);

            if (dID != null)
            {
                var ent = EInventory.GetInventory(dID.InventoryID);

                if (!LanveRo.Extensions.ToBoolean(ent.IsActive))
                {
                    LanveRo.MyMessageBox.MyMboxWarning("Bu stok kartı devredışı bırakılmış satılamaz..!");
                    return true;
                }

                if (LanveRo.Extensions.ToBoolean(ent.IsDeleted))
                {
                    LanveRo.MyMessageBox.MyMboxWarning("Bu stok kartı silinmiş satılamaz..!");
                    return true;
                }

                // Looks up the unit row again by both stock ID and barcode, and passes it to
                // addInventoryToList.
                var eInventoryUnit = EInventoryUnit.GetInventoryUnit().Where(u => u.InventoryID == ent.InventoryID && u.Barcode == barkod).FirstOrDefault();
                addInventoryToList(ent, eInventoryUnit, amount);
                return true;
            }

            return false;
        }

        private bool AddInventoryByBarkod2821(string barkod)
        {
            // Scale barcode layout: the first 7 characters are the unit barcode and the next 6 are
            // the weight in ten-thousandths. For "2812345001250x" that gives barcode "2812345" and
            // 125 / 10000... read as 001250 / 10000 = 0.125. Barcodes shorter than 13 characters
            // do not reach this method.
            var tempBarkod = barkod.Substring(0, 7);
            // The six weight digits start right after the 7-character barcode. The amount is
            // passed to addInventoryToList as text.
            var tempMiktar = barkod.Substring(7, 6);

            EInventoryUnit eInventoryUnit = EInventoryUnit.GetInventoryUnit().Where(u => u.Barcode == tempBarkod).FirstOrDefault();

            if (eInventoryUnit != null)
            {
                EInventory eInv = EInventory.GetInventory(eInventoryUnit.InventoryID);
                string tempMiktar2 = (tempMiktar.ToDouble() / 10000).ToString();

                addInventoryToList(eInv, eInventoryUnit, tempMiktar2);
                return true;
            }
            else
            {
                MyMessageBox.MyMboxWarning("Ürün birim kısmında hata var\nAranılan Barkod Bulunamadı.");
                return false;
            }
        }

        /// <summary>
        /// For prefix 27 the stock card is found by its Code, taken from characters 2–6 of the
        /// barcode. For "2700123004500x" that is code "00123" and weight "004500" / 10000 = 0.45.
        /// The first unit row of that stock is used. On a miss it shows a warning and returns
        /// false.
        /// </summary>
        private bool AddInventoryByBarkod27(string barkod)
        {
            EInventory inv = EInventory.GetInventory().Where(u => u.Code == barkod.Substring(2, 5)).FirstOrDefault();

            if (inv != null)
            {
                EInventoryUnit eInventoryUnit = EInventoryUnit.GetInventoryUnit().Where(u => u.InventoryID == inv.InventoryID).FirstOrDefault(); ;
                // The weight is read from the barcode box text, which holds the same string that
                // txtBarcode_KeyDown passed in as barkod.
                string tempMiktar = (txtBarcode.Text.Substring(7, 6).ToDouble() / 10000).ToString();

                addInventoryToList(inv, eInventoryUnit, tempMiktar);
                return true;
            }
            else
            {
                MyMessageBox.MyMboxWarning("Ürün birim kısmında hata var\nAranılan Barkod Bulunamadı.");
                return false;
            }
        }

        #region grid doğrulaması

        /// <summary>
        /// Guard used before taking payment: with an empty grid it warns and returns false;
        /// otherwise it returns true.
        /// </summary>
        private bool HasRowControl()
        {
            bool flag = true;

            if (gridViewFastSales.RowCount == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen Ürün Ekleyiniz!");
                flag = false;
                return flag;
            }
            else
                return flag;
        }

        #endregion grid doğrulaması

        #region ödeme alma ekranları ve hesaplaması

        /// <summary>
        /// Customer-account sale: requires rows and a passing user default-setting check. The next
        /// bill number is the stored DocumentNo plus one, so "1041" gives "1042". The sale form is
        /// disabled while the collection dialog is open. Only an OK result saves the commerce, with
        /// printing decided by the document definitions.
        /// </summary>
        private void ShowRunningCustomerAccount()
        {
            if (!HasRowControl()) return;

            if (!UserDefaultSettingControl()) return;

            var defaultSetting = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);

            var incomingCollectionDto = new CustomerAccountDto()
            {
                IsCommerce = true,
                Total = txtTotal.GetNumericText(),
                CommerceTransactions = EnumCommerceTransactions.Sales,
                BillNo = (LanveRo.Extensions.ToInt64(defaultSetting.DocumentNo) + 1).ToString()
            };

            var frm = new FrmCustomerCollection(incomingCollectionDto);
            this.Enabled = false;

            frm.StartPosition = FormStartPosition.CenterScreen;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                AddCommerce(EnumEntity.Customer, ECommerceDocumentDefinitions.IsPrint);
            }

            this.Enabled = true;
        }

        private void ShowRunningPosAccount()
        {
            if (!HasRowControl()) return;
            // The POS dialog is created with the current total and disposed after use. An OK
            // result saves the sale as a card payment without printing.
            using (var frm = new FrmPosCollection(0, true, txtTotal.GetNumericText()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    AddCommerce(EnumEntity.Pos, false);
            }
        }

        /// <summary>
        /// Shows the purchase price of the focused row's stock card, but only to users with the
        /// purchase-price viewing authority. The check shows its own message when it fails.
        /// </summary>
        private void btnSeePrice_Click(object sender, EventArgs e)
        {
            if (!IxnoVio.Helper.UserAuthorityHelper.CheckAuthWithMessage(LanveRo.UserAuthorityEntity.AlisFiyatiGoruntuleme))
                return;

            double purchasFiyatı = EInventory.GetInventory(gridViewFastSales.GetFocusedRowCellValue(gridColumnInventoryID).ToInt32()).PurchasePrice.ToDouble();
            LanveRo.MyMessageBox.MyMboxInformation("Alış Fiyatı=" + purchasFiyatı + " TL");
        }

        #endregion ödeme alma ekranları ve hesaplaması

        #endregion fonksiyonlar

        #region events

        /// <summary>
        /// Restores the saved splitter position once, on the first paint, using the first flag. A
        /// stored value of 0 keeps the designer's layout. FrmFastSales_FormClosing saves the value
        /// under the same "X" key.
        /// </summary>
        private void panel7_Paint(object sender, PaintEventArgs e)
        {
            if (first)
            {
                var x = Extensions.ToInt32(ConfigHelper.GetDefaultSetting("X"));

                if (x != 0)
                    splitContainer1.SplitterDistance = x;

                first = false;
            }
        }

        private void FrmFastSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            ConfigHelper.SetDefaultSetting("X", splitContainer1.SplitterDistance);
            MyControls.SetGridColumsPath(gridViewFastSales);
        }

        /// <summary>
        /// Plays the message-box sound, then blocks the calling thread for half a second.
        /// </summary>
        private void PlaySound()
        {
            LanveRo.MyMessageBox.PlaySound();
            Thread.Sleep(500);
        }

        #region Textboxlar eventi

        #region Stok kodu lookUp kodu
        /// <summary>
        /// Ignores empty text and the "Stok kodu ara..." placeholder. Otherwise it adds one unit of
        /// the active, non-deleted stock card with that exact code, passing no unit row. When
        /// nothing matches, it warns and sends focus back to the barcode box.
        /// </summary>
        private void lookUpInventoryCode_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpInventoryCode.Text.Length == 0)
                return;

            if (lookUpInventoryCode.Text.Equals("Stok kodu ara..."))
                return;

            EInventory eInv = EInventory.GetInventory().Where(u => u.Code == lookUpInventoryCode.Text && !u.IsDeleted && LanveRo.Extensions.ToBoolean(u.IsActive)).FirstOrDefault();

            if (eInv != null)
                addInventoryToList(eInv, null, "1");
            else
            {
                LanveRo.MyMessageBox.MyMboxWarning("Aranılan Stok Kodu Bulunamadı.");
                txtBarcode.Focus();
            }

        }

        #endregion

        #region Stok lookup ekranı
        /// <summary>
        /// -1 means nothing is selected. After adding the item the editor is set back to -1 so the
        /// same stock can be chosen again, and that reset hits the -1 check here.
        /// </summary>
        private void lookUpInventory_EditValueChanged(object sender, EventArgs e)
        {
            EInventoryUnit eInv = null;

            if (lookUpInventory.EditValue.ToInt32() == -1)
                return;

            // The unit is taken from the "Birim" column of the lookup's focused row. It is matched
            // by name to a unit definition, then to that stock's unit row. When any step finds
            // nothing, the row is added with a null unit.
            var unitName = lookUpInventory.Properties.View.GetFocusedRowCellValue("Birim");
            var inventory = EInventory.GetInventory().Where(u => u.InventoryID == lookUpInventory.EditValue.ToInt32()).FirstOrDefault();

            if (inventory == null)
                return;

            if (unitName != null)
            {
                var unitDefination = EUnitDefinition.GetUnitDefinition().Where(u => u.UnitDefinitionName == unitName.ToString()).FirstOrDefault();

                if (unitDefination != null)
                    eInv = EInventoryUnit.GetInventoryUnit().Where(u => u.InventoryID == inventory.InventoryID && u.UnitID == unitDefination.UnitID).FirstOrDefault();
            }

            addInventoryToList(inventory, eInv, "1");
            lookUpInventory.EditValue = -1;
        }
        #endregion
        #endregion

        #region Display

        /// <summary>
        /// Sends the formatted total to the customer display. The port is opened and closed for
        /// each write, and any error is shown to the user.
        /// </summary>
        private void Display()
        {
            try
            {
                // The total is read as a number from its box, as the rest of the screen reads its totals.
                var number = (float)txtLongTotal.GetNumericText();

                var displayNumber = convertDisplay(number);
                displaySerialPort.Open();
                displaySerialPort.Write(displayNumber);
                displaySerialPort.Close();
            }
            catch (Exception ex)
            {
                LanveRo.MyMessageBox.MyMboxError(ex.Message);
            }
        }

        /// <summary>
        /// Right-aligns the two-decimal total on an eight-digit display, with the decimal point not
        /// counted as a digit. For 12.5 the text is "12.50" with 4 digits, so 8 − 4 = 4 leading
        /// dashes give "----12.50". The dashes then become spaces. A comma decimal separator is
        /// replaced by a dot first.
        /// </summary>
        private string convertDisplay(float deger)
        {
            string blankString = String.Empty;
            string finalString = String.Format("{0:0.00}", deger).Replace(",", ".");

            int count = 8;
            int removeListSize;

            for (int i = 0; i < count; i++)
            {
                blankString += "-";
            }

            removeListSize = finalString.Replace(".", "").Length;
            blankString = blankString.Remove(blankString.Length - removeListSize);
            blankString += finalString;

            blankString = blankString.Replace("-", " ");
            return blankString;
        }

        #endregion

        #region Terazi

        /// <summary>
        /// Picks the reader by scale name: "TEM", "SELES" or "CAS". Any other name shows a prompt
        /// and returns null. The reading is returned with dots turned into commas, so "1.250"
        /// becomes "1,250".
        /// </summary>
        private string ControlScale(string scaleName)
        {
            if (scaleName == "TEM")
                temScales();
            else if (scaleName == "SELES")
                selesScales();
            else if (scaleName == "CAS")
                casScales();
            else
            {
                MessageBox.Show("Lütfen terazi adını seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }

            var result = scaleReading;

            return result.Replace(".", ",");
        }
        /// <summary>
        /// TEM reader: sends "On" and "8888" on the shared serialPort, then reads lines until one
        /// starts with "+". That line loses spaces, the "+" and everything from "kg" on. It is
        /// taken only if it differs from the last value, which starts at "0"; otherwise the port is
        /// reopened and reading goes on. If the port is already open, it is only closed and the
        /// reading stays "0".
        /// </summary>
        public void temScales()
        {
            scaleReading = "0";

            if (!serialPort.IsOpen)
            {
                try
                {
                    serialPort.PortName = scalesCom;
                    serialPort.Open();
                    serialPort.Write("On");
                    serialPort.Write("8888");

                    int i = 0;

                    while (i < 1)
                    {
                        string incoming = serialPort.ReadLine();

                        if (incoming.StartsWith("+"))
                        {
                            serialPort.Close();

                            incoming = incoming.Replace(" ", "");
                            incoming = incoming.Replace("+", "");

                            int f = incoming.IndexOf("kg");

                            if (f > -1)
                            {
                                incoming = incoming.Substring(0, f);
                            }

                            if (incoming != scaleReading)
                            {
                                scaleReading = incoming;
                                i = 5;
                            }
                            else
                            {
                                serialPort.Open();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                    if (serialPort.IsOpen)
                        serialPort.Close();

                    MessageBox.Show("terazi:" + ex.Message);
                }
            }
            else { serialPort.Close(); }
        }

        /// <summary>
        /// SELES reader: an empty scalesCom falls back to "COM2". A new 9600-baud 8N1 port replaces
        /// serialPort. It reads one line and cuts it at every run of characters other than digits,
        /// commas and dots. The last non-blank piece that is not a lone "." becomes the reading, so
        /// "W: 1.250 kg" gives "1.250". Errors only close the port, which leaves the reading at
        /// "0".
        /// </summary>
        public void selesScales()
        {
            if (scalesCom.Equals(""))
                scalesCom = "COM2";

            serialPort = new SerialPort(scalesCom, 9600, Parity.None, 8, StopBits.One);


            scaleReading = "0";

            if (!serialPort.IsOpen)
            {
                try
                {
                    if (!serialPort.IsOpen)
                    {
                        try { serialPort.Open(); } catch (System.Exception) { serialPort.Close(); }

                        string incoming = serialPort.ReadLine();

                        IEnumerable<string> splitted = Regex.Split(incoming, @"[^0-9\,\.]+").Where(c => c != "." && c.Trim() != "");
                        foreach (var s in splitted)
                        {
                            scaleReading = s;
                        }

                        serialPort.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }

                }
            }
        }

        /// <summary>
        /// CAS reader: uses its own local port, not the serialPort field. It sends "$", waits 200
        /// ms and stores whatever text has arrived, unparsed, as the reading. A read failure closes
        /// the port and returns, leaving the previous reading. Other errors are shown in a message.
        /// </summary>
        public void casScales()
        {
            Application.DoEvents();
            var serialPort = new SerialPort();
            try
            {
                serialPort.PortName = scalesCom;
                if (!serialPort.IsOpen)
                    serialPort.Open();

                serialPort.Write("$");
                Thread.Sleep(200);

                string incData;

                try
                {
                    incData = serialPort.ReadExisting();
                }
                catch (Exception ex)
                {
                    serialPort.Close();
                    return;
                }

                scaleReading = incData;
                serialPort.Close();
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show("terazi3 :" + ex.Message);
            }
        }
        #endregion

        #region TextBox events

        #region txtTotalIsk
        /// <summary>
        /// Enter in the total discount box recalculates the totals.
        /// </summary>
        private void txtTotalIsk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TotalCalculate();
            }
        }
        #endregion Textboxlar eventi

        #region ödeme textbox apllay changesi

        /// <summary>
        /// Keeps the change box in step with the received amount. Text that is empty or only a
        /// currency sign is skipped, and zero received gives zero change. Otherwise change is
        /// received minus total, for example 100 − 72.5 = 27.5. The change goes negative when too
        /// little is paid.
        /// </summary>
        private void txtReceivedMoney_TextChanged(object sender, EventArgs e)
        {
            if (txtReceivedMoney.Text == "" || txtReceivedMoney.Text == "TL" || txtReceivedMoney.Text == "₺")
                return;

            if (txtReceivedMoney.GetNumericText() == 0)
            {
                txtOverMoney.SetNumericText(0);
                return;
            }

            txtOverMoney.SetNumericText(txtReceivedMoney.GetNumericText() - txtTotal.GetNumericText());
        }
        #endregion ödeme textbox apllay changesi

        #endregion Textbox events

        #region Button events
        /// <summary>
        /// Clears the whole sale, but only after the user confirms.
        /// </summary>
        private void barButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DialogResult.Yes == LanveRo.MyMessageBox.MyMboxConfirm("İşlemi Onaylıyor Musunuz?"))
                SetClearForm();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Saves the sale as a cash payment without printing; barButtonCashPrint_ItemClick does the
        /// same with printing.
        /// </summary>
        private void barButtonCash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddCommerce(EnumEntity.Cash, false);
        }

        private void barButtonPos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewFastSales.RowCount == 0)
            {
                LanveRo.MyMessageBox.MyMboxWarning("Lütfen Ürün Ekleyiniz!");
                return;
            }

            // Marks the sale as retail before the POS dialog opens.
            EObjects.enumCommerceTypes = EnumCommerceTypes.Perakende;
            var frm = new FrmPosCollection(0, true, txtTotal.GetNumericText());
            if (frm.ShowDialog() == DialogResult.OK)
                AddCommerce(EnumEntity.Pos, false);
        }
        private void barButtonAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowRunningCustomerAccount();
        }

        /// <summary>
        /// Opens a separate, independent quick-sale window next to this one; its grid and totals
        /// are its own.
        /// </summary>
        private void barButtonItemNewSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frmSatis = new FrmFastSales();
            frmSatis.Show();
        }

        private void barButtonItemSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowSettingForm();
        }

        private void barButtonCashPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddCommerce(EnumEntity.Cash, true);
        }

        private void barButtonMinimize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Minimized;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After confirmation, saves the grid column layout and closes. FrmFastSales_FormClosing
        /// then also stores the splitter position.
        /// </summary>
        private void barButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (LanveRo.MyMessageBox.MyMboxQuestions("Kapatılsın mı?") != DialogResult.Yes)
                return;

            MyControls.SetGridColumsPath(gridViewFastSales);
            Close();
        }

        /// <summary>
        /// Writes the focused row's unit price back to the stock card, into Price1, Price2 or
        /// Price3 as named by SalePriceType. Price1 is used when no settings are loaded, and any
        /// other type name changes no price before saving. An inventory ID of 0, when no row is
        /// focused, does nothing.
        /// </summary>
        private void seçiliÜrününFiyatınıGüncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var inventoryID = gridViewFastSales.GetFocusedRowCellValue(gridColumnInventoryID).ToInt32();
            var price = gridViewFastSales.GetFocusedRowCellValue(gridColumnUnitPrice).ToDouble();

            if (inventoryID == 0) return;

            var entInventory = EInventory.GetInventory(inventoryID);
            if (defaultSettings != null)
            {
                if (defaultSettings.SalePriceType == "Price1") entInventory.Price1 = price;
                if (defaultSettings.SalePriceType == "Price2") entInventory.Price2 = price;
                if (defaultSettings.SalePriceType == "Price3") entInventory.Price3 = price;
            }
            else
                entInventory.Price1 = price;

            BussinessManager.SetInventory(entInventory);
        }

        private void seçiliSatırSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewFastSales.GetFocusedDataRow() == null)
            {
                LanveRo.MyMessageBox.MyMboxWarning("Silinecek Satırı Seçin!");
            }
            else
            {
                gridViewFastSales.DeleteRow(gridViewFastSales.FocusedRowHandle);
                RowCalculate(true);
            }
        }

        /// <summary>
        /// Deletes the focused row and recalculates totals, warning when no row is focused. It is
        /// the same logic as the context-menu handler above, used by the grid's row delete button.
        /// </summary>
        private void DeletedRow()
        {
            if (gridViewFastSales.GetFocusedDataRow() == null)
            {
                LanveRo.MyMessageBox.MyMboxWarning("Silinecek Satırı Seçin!");
            }
            else
            {
                gridViewFastSales.DeleteRow(gridViewFastSales.FocusedRowHandle);
                RowCalculate(true);
            }
        }

        /// <summary>
        /// Reloads the user's settings and remembers the sale price type, using "Price1" when none
        /// exist, then opens the settings form without waiting for it. The scale port from the
        /// settings is copied to _incoming. If the price type differs from the remembered one,
        /// every row's price-changed flag is cleared. Any exception here is ignored.
        /// </summary>
        private void ShowSettingForm()
        {
            try
            {
                defaultSettings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
                string defaultSalePriority;

                if (defaultSettings != null)
                    defaultSalePriority = defaultSettings.SalePriceType;
                else
                    defaultSalePriority = "Price1";


                var frmSettings = new FrmSettings
                {
                    StartPosition = FormStartPosition.CenterScreen
                };

                frmSettings.Show();
                var SalePriceType = defaultSettings.SalePriceType;
                _incoming = defaultSettings.ScalesPort;

                if (!defaultSalePriority.Equals(SalePriceType.ToString()))
                {
                    for (int i = 0; i < gridViewFastSales.RowCount; i++)
                        gridViewFastSales.SetRowCellValue(i, gridColumnIsPriceChanged, false);
                }


            }
            catch (Exception)
            {
            }
        }

        #endregion Button events

        #region Repository butonları

        /// <summary>
        /// Adds tempAmount to the focused row's amount. A decrease is refused when the amount is 1
        /// or less, so 2 can go down to 1 but 1 stays 1. Increases are always applied. The totals
        /// are then recalculated and focus returns to the barcode box.
        /// </summary>
        private void UpdateRowAmount(double tempAmount)
        {
            double amount = gridViewFastSales.GetFocusedRowCellValue(gridColumnAmount).ToDouble();

            if (amount <= 1 && tempAmount < 0)
                return;

            gridViewFastSales.SetFocusedRowCellValue(gridColumnAmount, amount + tempAmount);
            RowCalculate(true);
            txtBarcode.Select();
        }

        #endregion Repository butonları

        #region alınan para event

        /// <summary>
        /// Each banknote picture box carries its value in Tag, which is added to the running
        /// toplam. Tapping 50 then 20 gives 70 received, and with a total of 62.5 the change box
        /// shows 7.5. SetClearForm resets toplam to 0.
        /// </summary>
        private void pbAlinanPara_Click(object sender, EventArgs e)
        {
            if (!(sender is PictureBox pb)) return;

            toplam += Extensions.ToInt32(pb.Tag);
            txtReceivedMoney.Text = CommerceHelper.FormatC2(toplam.ToDouble(), 7, "2");
            txtOverMoney.Text = CommerceHelper.FormatC2(toplam.ToDouble() - txtLongTotal.Text.Trim().Replace("₺", "").ToDouble(), 7, "2");
        }

        #endregion alınan para event

        #region satır Repository events

        private void repositoryDeleted_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DeletedRow();
        }

        private void repositoryAmountPlus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UpdateRowAmount(1);
        }

        private void repositoryAmountMinus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UpdateRowAmount(-1);
        }
        #endregion
        #endregion events

        #region Cash Register
        /// <summary>
        /// Sends the sale to the cash register, returning false at any step that fails. Above the
        /// configured MaxAmountWithoutInvoice, billing details must be entered first, and
        /// cancelling that dialog aborts the sale. A failed order is cancelled and its message
        /// shown. A failed payment is cancelled by its order code.
        /// </summary>
        private bool StartCashRgister(ECommerce commerce)
        {
            var billingInfo = new BusinessLayer.CashRegister.Model.BillingInformation();

            if (commerce.Total > Extensions.ToDouble(ConfigHelper.GetDefaultSetting("MaxAmountWithoutInvoice")))
            {
                var frmBilling = new FrmBillingInformation(null);

                if (frmBilling.ShowDialog() != DialogResult.OK)
                    return false;

                billingInfo = frmBilling.BillingInfo;
            }

            var orderResponse = CreateOrder(commerce, billingInfo);

            if (!orderResponse.Completed)
            {
                BusinessLayer.CashRegister.Services.CashRegisterManager.Instance.CancelOrder("");
                MyMessageBox.MyMboxError(orderResponse.Message);
                return false;
            }

            // For card sales, the amount charged is the Debt of the first POS account line. If
            // that differs from the register's total, the order is marked partial and the
            // difference becomes the remainder. A total of 150 with a POS debt of 100 leaves a
            // remainder of 50.
            if (commerce.PaymentEntityID == (int)EnumEntity.Pos)
            {
                double temp = orderResponse.TotalAmount;
                orderResponse.TotalAmount = commerce.ListCustomerAccount.Where(i => i.Transaction1EntityID == (int)EnumEntity.Pos).FirstOrDefault().Debt;

                if (temp != orderResponse.TotalAmount)
                {
                    orderResponse.IsPartial = true;
                    orderResponse.RemainderAmount = temp - orderResponse.TotalAmount;
                }
            }

            // A zero total from the register falls back to the sale total.
            orderResponse.TotalAmount = orderResponse.TotalAmount == 0 ? commerce.Total : orderResponse.TotalAmount;
            var entPaymet = commerce.PaymentEntityID == (int)EnumEntity.Pos ? EnumEntity.Pos : EnumEntity.Cash;

            // The PaymeePace register type gets a fixed default identity and name when no billing
            // identity was entered. billingInfo is never null at this point, so the check is
            // whether Identity was entered.
            if (UserInfo.CashRegisterType == EntityCashRegisterType.PaymeePace && billingInfo?.Identity == null)
            {
                billingInfo = new BusinessLayer.CashRegister.Model.BillingInformation()
                {
                    Identity = "11111111111",
                    Name = "Nihai"
                };
            }

            if (!PaymentStart(orderResponse, entPaymet, billingInfo))
            {
                MyMessageBox.MyMboxError("Ödeme alınamadı");
                BusinessLayer.CashRegister.Services.CashRegisterManager.Instance.CancelOrder(orderResponse.OrderCode);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the register order from the sale lines. The quantity is the absolute amount, and
        /// the unit price is the line total divided by it, so a total of 30 over an amount of 3
        /// gives price 10 and quantity 3. Prices are sent VAT-inclusive, with the tax rate from
        /// KDV. Card sales get the credit payment type and method; all others get cash.
        /// </summary>
        public BusinessLayer.CashRegister.Model.OrderResponse CreateOrder(ECommerce eCommerce, BusinessLayer.CashRegister.Model.BillingInformation billingInformation)
        {
            List<BusinessLayer.CashRegister.Model.Product> productList = new List<BusinessLayer.CashRegister.Model.Product>();

            foreach (var item in eCommerce.ListCommerceDetail)
            {
                productList.Add(new BusinessLayer.CashRegister.Model.Product()
                {
                    Id = item.InventoryID.Value,
                    Sku = item.InventoryID.ToString(),
                    Price = item.Total / Math.Abs(item.Amount),
                    Quantity = Math.Abs(item.Amount),
                    Title = item.InventoryName,
                    Unit = CommerceHelper.UnitName(item.UnitName),
                    TaxRate = Extensions.ToDouble(item.KDV),
                    VatInclude = true,
                });
            }

            var orderRequest = new BusinessLayer.CashRegister.Model.OrderRequest()
            {
                DiscountAmount = eCommerce.CashDiscount,
                BillingInformation = billingInformation,
                OrderCode = CommerceHelper.UnixDate(Extensions.ToDateTime(eCommerce.TransactionDate)),
                OrderDate = Extensions.ToDateTime(eCommerce.TransactionDate).ToString("yyyy-MM-dd HH:mm"),
                SerialNo = UserInfo.SeriNo,
                Products = productList,
                PaymentType = eCommerce.PaymentEntityID == (int)EnumEntity.Pos ? EnumHelper.ToDescriptionString(EntityPaymentType.Kredi) : EnumHelper.ToDescriptionString(EntityPaymentType.Nakit),
                PaymentMethod = eCommerce.PaymentEntityID == (int)EnumEntity.Pos ? EnumHelper.ToDescriptionString(EntityPaymentMethod.Kredi) : EnumHelper.ToDescriptionString(EntityPaymentMethod.Nakit),
            };

            // The order code comes from the transaction date in Unix form. It is also stored as
            // the sale's document number, so the saved document and the register order carry the
            // same code.
            eCommerce.CommerceDocument.DocumentNo = orderRequest.OrderCode;

           var orderResponse = BusinessLayer.CashRegister.Services.CashRegisterManager.Instance.CreateOrder(orderRequest);

            return orderResponse;
        }




        #endregion






    }
}
