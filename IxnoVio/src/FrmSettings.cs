/*
 * Loads and saves general settings for the current branch and user. They come from two stores: a
 * defaults record read and written through Model.EDefaultSettings, and named values read and
 * written through ConfigHelper. The constructor fills the page-template, printer and serial-port
 * lists and wires the cash register visibility handlers. It then calls GetDataInformations, which
 * pushes the stored values into the controls. btnSave_Click reads the controls back, updates the
 * shared UserInfo session values, calls CashRegisterLogin and finally stores the defaults record
 * before closing. CashRegisterLogin is public static and reads only UserInfo, so it does not
 * depend on this form's controls.
 */
using BusinessLayer.CashRegister.Helper;
using BusinessLayer.CashRegister.Model;
using BusinessLayer.CashRegister.Services;
using DevExpress.XtraEditors;
using LanveRo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace IxnoVio
{
    /// <summary>
    /// This window loads the per-branch and per-user defaults record plus config values, and writes
    /// both back on save. It also refreshes the session's UserInfo and logs in to the cash register
    /// when that option is enabled.
    /// </summary>
    public class FrmSettings : Form
    {
        /// <summary>
        /// Its items carry the EditValues 147, 148 and 149 set in the designer. btnSave_Click
        /// stores that value, not the index, as InventoryControlEntityID.
        /// </summary>
        private RadioGroup radioGroup1;
        private ComboBox cmbPrinters;
        private CheckEdit checkAutoAdditionPrint;
        private ComboBox cmbPageKind;
        private SpinEdit spinEditDocumentCount;
        private LabelControl labelControl31;
        private CheckEdit checkAutoPrint;
        private LabelControl labelControl35;
        private LabelControl labelControl34;
        private LabelControl labelControl33;
        private SimpleButton btnSave;
        private GroupControl groupControl1;
        private LabelControl labelControl27;
        private TextEdit txtDocumentNo;
        /// <summary>
        /// Items are listed as sale price 1, 2 and 3. Both load and save map SelectedIndex 0–2 to
        /// the strings "Price1" to "Price3" rather than storing the item text.
        /// </summary>
        private ComboBox lookUpPrice;
        /// <summary>
        /// The three items added in the designer are replaced by FillPorts with serial port names.
        /// The chosen Text is saved as ScalesPort.
        /// </summary>
        private ComboBox cmbScales;
        private LabelControl labelControl1;
        private CheckEdit checkIsCoofficient;
        private LabelControl labelControl2;
        private TextEdit txtScaleName;
        private LabelControl labelControl4;
        private TextEdit txtSalesPrice;
        private LabelControl labelControl3;
        private TextEdit txtPurchasePrice;
        private CheckEdit chbShowFastSales;
        private CheckEdit chbShowMoney;
        private System.Windows.Forms.GroupBox groupBox1;
        private TextEdit txtImageY;
        private LabelControl labelControl6;
        private TextEdit txtImageX;
        private LabelControl labelControl5;
        private SimpleButton btnOtoBackupFilePath;
        private CheckEdit chbOtoBackup;
        private System.Windows.Forms.Label lblOtoBackupFilePath;
        private CheckEdit chbTransferSafe;
        private GroupControl gcCashRegisterSetting;
        /// <summary>
        /// Item order is "Incenico", "Hugin", "Paycell". The index is what gets saved, compared
        /// with UserInfo.CashRegisterType and cast to EntityCashRegisterType.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCashRegisterType;
        private LabelControl labelControl7;
        private CheckEdit chbCashRegister;
        private TextEdit txtSeriNo;
        private LabelControl labelControl11;
        private TextEdit txtMerchantId;
        private LabelControl labelControl10;
        private TextEdit txtSecretKey;
        private LabelControl labelControl9;
        private TextEdit txtApiKey;
        private LabelControl labelControl8;
        private PanelControl pnlPaycell;
        private PanelControl pnlHugin;
        private TextEdit txtDevicePort;
        private LabelControl labelControl14;
        private TextEdit txtDeviceIpAddresi;
        private LabelControl labelControl13;
        private TextEdit txtDeviceSeriNo;
        private LabelControl labelControl12;
        /// <summary>
        /// Filled again by FillPorts, which is the only code that reads it.
        /// </summary>
        private string[] ports = SerialPort.GetPortNames();
        private System.ComponentModel.IContainer components = null;

        public FrmSettings()
        {
            InitializeComponent();
            // These calls act on existing controls, so they must follow InitializeComponent, which
            // creates them.
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            // The group and both inner panels start hidden whatever the designer set. Only the
            // handlers attached next can reveal them.
            pnlHugin.Visible = gcCashRegisterSetting.Visible = pnlPaycell.Visible = false;

            // Handlers are attached before GetDataInformations runs, so the loaded values reveal
            // the right panels. If no settings record exists, loading stops early and all cash
            // register panels stay hidden.
            chbCashRegister.CheckedChanged += ChbCashRegister_CheckedChanged;
            cmbCashRegisterType.SelectedIndexChanged += CmbCashRegisterType_SelectedIndexChanged; ;

            // The lists are filled before GetDataInformations assigns Text. These are DropDownList
            // combos, so they can only show items already in their lists.
            GetPageKinds();
            FillPrinters();
            FillPorts();
            GetDataInformations();
        }

        /// <summary>
        /// pnlPaycell and pnlHugin sit at almost the same spot inside gcCashRegisterSetting, so
        /// this handler keeps at most one of them visible. Index 0 shows neither panel.
        /// </summary>
        private void CmbCashRegisterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indexes follow the item order of cmbCashRegisterType: 1 shows the Hugin fields,
            // 2 shows the Paycell fields, and anything else, including -1, hides both.
            if (cmbCashRegisterType.SelectedIndex == 2)
            {
                pnlPaycell.Visible = true;
                pnlHugin.Visible = false;
            }
            else if (cmbCashRegisterType.SelectedIndex == 1)
            {
                pnlHugin.Visible = true;
                pnlPaycell.Visible = false;
            }
            else
            {
                pnlHugin.Visible = pnlPaycell.Visible = false;
            }

        }

        /// <summary>
        /// Only the outer group is toggled. The inner panels keep their own Visible state, so
        /// checking the box again brings back the panel for the current type.
        /// </summary>
        private void ChbCashRegister_CheckedChanged(object sender, EventArgs e)
        {
            gcCashRegisterSetting.Visible = chbCashRegister.Checked;
        }

        /// <summary>
        /// Copies stored settings into the controls: the defaults record fields when a record
        /// exists, then every ConfigHelper value. The config keys read here are the same strings
        /// btnSave_Click writes, so renaming one on only one side breaks the round trip.
        /// </summary>
        private void GetDataInformations()
        {
            // The result may be null, and every use of defaultSettings below is guarded by a null
            // check or the early return.
            var defaultSettings = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            // With no settings record yet for this branch and user, its fields keep the screen's
            // defaults; the settings kept in user.config load either way.
            if (defaultSettings != null)
            {
                txtDocumentNo.Text = defaultSettings.DocumentNo;
                // Indexes 0 to 2 follow the item order of radioGroup1. Saving writes back the item's
                // EditValue rather than the index. An ID matching none of the three leaves nothing
                // selected.
                if (defaultSettings.InventoryControlEntityID == ((int)Model.EnumEntity.CanliStokKontroluYapilmasin)) radioGroup1.SelectedIndex = 0;
                else if (defaultSettings.InventoryControlEntityID == ((int)Model.EnumEntity.CanliStokKontroluUyari)) radioGroup1.SelectedIndex = 1;
                else if (defaultSettings.InventoryControlEntityID == ((int)Model.EnumEntity.CanliStokKontroluEngelle)) radioGroup1.SelectedIndex = 2;
                checkAutoAdditionPrint.Checked = defaultSettings.IsAutoAdditionPrint.ToBoolean();
                checkAutoPrint.Checked = defaultSettings.IsPrint.ToBoolean();
                checkIsCoofficient.Checked = defaultSettings.IsCoofficient.ToBoolean();
                // PaperType is matched against template names without their extension, as
                // GetPageKinds builds them.
                cmbPageKind.Text = defaultSettings.PaperType;
                cmbPrinters.Text = defaultSettings.PrinterName;
                cmbScales.Text = defaultSettings.ScalesPort;
            }

            // These two checkboxes are true in the designer, and the stored values replace that
            // default here.
            chbShowFastSales.Checked = ConfigHelper.GetDefaultSetting("ShowFastSales").ToBoolean();
            chbShowMoney.Checked = ConfigHelper.GetDefaultSetting("ShowMoney").ToBoolean();
            txtScaleName.Text = ConfigHelper.GetDefaultSetting("ScaleName").ToString();
            txtPurchasePrice.Text = ConfigHelper.GetDefaultSetting("PurchasePrice").ToString();
            txtSalesPrice.Text = ConfigHelper.GetDefaultSetting("SalesPrice").ToString();
            // btnSave_Click stores ImageX and ImageY as integers, and they are shown here as text.
            txtImageX.Text = ConfigHelper.GetDefaultSetting("ImageX").ToString();
            txtImageY.Text = ConfigHelper.GetDefaultSetting("ImageY").ToString();

            // The spin editor limits input to 1–255, which always fits in a byte.
            if (defaultSettings != null)
                spinEditDocumentCount.EditValue = defaultSettings.PrintingDocumentNumber.ToByte();

            chbTransferSafe.Checked = ConfigHelper.GetDefaultSetting("TransferSafe").ToBoolean();
            chbOtoBackup.Checked = ConfigHelper.GetDefaultSetting("OtoBackup").ToBoolean();
            // The label's text is the only holder of the backup path on this form. btnSave_Click
            // reads it back from the same label.
            lblOtoBackupFilePath.Text = ConfigHelper.GetDefaultSetting("OtoBackupFilePath").ToString();

            chbCashRegister.Checked = ConfigHelper.GetDefaultSetting("CashRegister").ToBoolean();
            // The stored value must be between -1 and 2, since setting SelectedIndex outside that
            // range throws. Because the handlers were attached in the constructor, this assignment
            // and the Checked one above also show the matching panels.
            cmbCashRegisterType.SelectedIndex = ConfigHelper.GetDefaultSetting("CashRegisterType").ToInt32();

            // Both credential sets are loaded whatever type is selected, so switching the type on
            // screen keeps the other device's values, and save writes both sets.
            txtApiKey.Text = ConfigHelper.GetDefaultSetting("ApiKey").ToString();
            txtSecretKey.Text = ConfigHelper.GetDefaultSetting("SecretKey").ToString();
            txtMerchantId.Text = ConfigHelper.GetDefaultSetting("MerchantId").ToString();
            txtSeriNo.Text = ConfigHelper.GetDefaultSetting("SeriNo").ToString();

            txtDeviceIpAddresi.Text = ConfigHelper.GetDefaultSetting("DeviceIpAddresi").ToString();
            txtDeviceSeriNo.Text = ConfigHelper.GetDefaultSetting("DeviceSerialNo").ToString();
            // This replaces the designer's default port text with the stored value.
            txtDevicePort.Text = ConfigHelper.GetDefaultSetting("DevicePort").ToString();

            // Assigning false when Checked is already false raises no CheckedChanged event, so the
            // path controls are hidden here explicitly.
            if (chbOtoBackup.Checked == false)
            {
                lblOtoBackupFilePath.Visible = false;
                btnOtoBackupFilePath.Visible = false;
            }

            // Only "Price1" and "Price2" map explicitly, and any other stored value selects the
            // third price.
            if (defaultSettings == null) return;
            // For example, a stored "Price2" selects index 1, while "Price3", an empty string or
            // any unknown text all select index 2.
            if (defaultSettings.SalePriceType.ToString().Equals("Price1")) lookUpPrice.SelectedIndex = 0;
            else if (defaultSettings.SalePriceType.ToString().Equals("Price2")) lookUpPrice.SelectedIndex = 1;
            else lookUpPrice.SelectedIndex = 2;
        }

        /// <summary>
        /// Adds the names returned by PrinterHelper.GetPrintList without clearing the list first.
        /// It runs once, from the constructor.
        /// </summary>
        private void FillPrinters()
        {
            cmbPrinters.Items.AddRange(PrinterHelper.GetPrintList().ToArray());
        }

        /// <summary>
        /// Replaces cmbScales's items with the serial port names the system reports when the form
        /// opens.
        /// </summary>
        private void FillPorts()
        {
            try
            {

                ports = SerialPort.GetPortNames(); //Comportlari getirme
                // This removes the items added in the designer, so only real port names remain. If
                // GetPortNames throws, the list is left empty.
                cmbScales.Items.Clear(); // combobox boşalt
                // Names are added in the order GetPortNames returns them. That order is not
                // guaranteed to be sorted.
                foreach (string port in ports)
                {
                    cmbScales.Items.Add(port); // combobox ekle
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Builds the page-kind list from the file names in the report folder. That folder is the
        /// directory part of the path LanveRo.Helper.GetReportPath returns for an empty name.
        /// </summary>
        private void GetPageKinds()
        {
            cmbPageKind.Items.Clear();
            string startupPath = Path.GetDirectoryName(LanveRo.Helper.GetReportPath("", true));
            if (Directory.Exists(startupPath))
            {
                // Every file directly in the folder is listed, whatever its extension. Subfolders
                // are not searched.
                string[] fileNames = Directory.GetFiles(startupPath); //dosyalarin tamamini al
                foreach (string fileName in fileNames)
                {
                    // Both separators are checked so the name part is found whichever one the path
                    // uses. With neither present, pos is -1 and Substring(0) keeps the whole
                    // string.
                    int pos = fileName.LastIndexOfAny(new[] { '\\', '/' });
                    string newFileName = fileName.Substring(pos + 1);
                    // This assumes every file has a five-character ".repx" extension. For example,
                    // "Fatura.repx" (length 11) becomes Remove(6), giving "Fatura". A name shorter
                    // than five characters would throw.
                    newFileName = newFileName.Remove(newFileName.Length - 5); //repx uzantilari kapat
                    cmbPageKind.Items.Add(newFileName);
                }
            }
            else
            {
                // The folder is created so that later openings find it. The list stays empty this
                // time.
                Directory.CreateDirectory(startupPath);
            }
            // The first template is only a fallback. GetDataInformations later applies the stored
            // PaperType.
            if (cmbPageKind.Items.Count > 0)
                cmbPageKind.SelectedIndex = 0;
        }

        /// <summary>
        /// Validates the backup path, then copies the screen into the defaults record, ConfigHelper
        /// and UserInfo. It then calls CashRegisterLogin, saves the record, confirms and closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // This check runs before any write, so returning here leaves every setting unchanged.
            if (chbOtoBackup.Checked == true && string.IsNullOrEmpty(lblOtoBackupFilePath.Text))
            {
                MyMessageBox.MyMboxWarning("Lütfen yedekleme yapılacak dosya yolu seçiniz..!");
                return;
            }

            // The record is fetched again rather than kept from loading, so fields this form does
            // not set keep their stored values.
            var defaultsettings = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
            // When no record exists for this branch and user, a fresh one is built with
            // DefaultSettingsID 0.
            if (defaultsettings == null)
            {
                defaultsettings = new Model.EDefaultSettings();
                defaultsettings.DefaultSettingsID = 0;
            }
            // The owner fields are reset from the session on every save, even for an existing
            // record.
            defaultsettings.UserID = UserInfo.UserID;
            defaultsettings.BranchID = UserInfo.BranchID;
            defaultsettings.CompanyID = UserInfo.CompanyID;
            defaultsettings.DocumentNo = txtDocumentNo.Text;
            // DocumentTypeEntityID is always set to FaturaSatislar, whatever was stored before.
            defaultsettings.DocumentTypeEntityID = (int)Model.EnumEntity.FaturaSatislar; //hizli satis
            // Stores the selected item's value (147, 148 or 149 from the designer).
            // GetDataInformations compares it with the EnumEntity members.
            defaultsettings.InventoryControlEntityID = radioGroup1.EditValue.ToInt32();
            defaultsettings.IsAutoAdditionPrint = checkAutoAdditionPrint.Checked;
            defaultsettings.IsCoofficient = checkIsCoofficient.Checked;
            defaultsettings.IsPrint = checkAutoPrint.Checked;
            defaultsettings.PaperType = cmbPageKind.Text;
            defaultsettings.PrinterName = cmbPrinters.Text;
            defaultsettings.PrintingDocumentNumber = spinEditDocumentCount.EditValue.ToByte();
            defaultsettings.SalePriceType = lookUpPrice.Text;

            // If nothing is selected (-1), SalePriceType is saved as an empty string.
            string str = "";
            if (lookUpPrice.SelectedIndex == 0) str = "Price1";
            else if (lookUpPrice.SelectedIndex == 1) str = "Price2";
            else if (lookUpPrice.SelectedIndex == 2) str = "Price3";
            defaultsettings.SalePriceType = str;
            defaultsettings.ScalesPort = cmbScales.Text;
            // IsAddedServer is set to false on every save, for new and existing records alike.
            defaultsettings.IsAddedServer = false;

            // UserInfo is updated directly so the running session uses the new precision values
            // without reloading config.
            UserInfo.SalesPrice = txtSalesPrice.Text;
            UserInfo.PurchasePrice = txtPurchasePrice.Text;

            ConfigHelper.SetDefaultSetting("PurchasePrice", txtPurchasePrice.Text);
            ConfigHelper.SetDefaultSetting("SalesPrice", txtSalesPrice.Text);
            ConfigHelper.SetDefaultSetting("ShowFastSales", chbShowFastSales.Checked);
            ConfigHelper.SetDefaultSetting("ShowMoney", chbShowMoney.Checked);
            ConfigHelper.SetDefaultSetting("ScaleName", txtScaleName.Text);
            // These two are the only typed text fields converted to integers before storing.
            ConfigHelper.SetDefaultSetting("ImageX", txtImageX.Text.ToInt32());
            ConfigHelper.SetDefaultSetting("ImageY", txtImageY.Text.ToInt32());

            ConfigHelper.SetDefaultSetting("OtoBackup", chbOtoBackup.Checked);
            ConfigHelper.SetDefaultSetting("TransferSafe", chbTransferSafe.Checked);
            ConfigHelper.SetDefaultSetting("OtoBackupFilePath", lblOtoBackupFilePath.Text);

            // This must run before CashRegisterType is written to UserInfo below. It compares the
            // session's current type with the type picked on the screen, so it is true only when
            // the user picked a different device.
            CashRegisterHelper.IsChangeCashRegsiterType = (int)UserInfo.CashRegisterType != cmbCashRegisterType.SelectedIndex;

            // The config writes come before the UserInfo updates, and both come before
            // CashRegisterLogin, which reads only UserInfo.
            ConfigHelper.SetDefaultSetting("CashRegister", chbCashRegister.Checked);
            ConfigHelper.SetDefaultSetting("CashRegisterType", cmbCashRegisterType.SelectedIndex);
            ConfigHelper.SetDefaultSetting("ApiKey", txtApiKey.Text);
            ConfigHelper.SetDefaultSetting("SecretKey", txtSecretKey.Text);
            ConfigHelper.SetDefaultSetting("MerchantId", txtMerchantId.Text);
            ConfigHelper.SetDefaultSetting("SeriNo", txtSeriNo.Text);

            ConfigHelper.SetDefaultSetting("DeviceIpAddresi", txtDeviceIpAddresi.Text);
            ConfigHelper.SetDefaultSetting("DeviceSerialNo", txtDeviceSeriNo.Text);
            ConfigHelper.SetDefaultSetting("DevicePort", txtDevicePort.Text);

            // Updating the session here means the rest of the running program sees the new device
            // settings without reading config again.
            UserInfo.CashRegister = chbCashRegister.Checked;
            // The cast assumes the list order Incenico, Hugin, Paycell matches the values of
            // EntityCashRegisterType. Reordering the designer items changes what gets saved.
            UserInfo.CashRegisterType = (Model.EntityCashRegisterType)cmbCashRegisterType.SelectedIndex;
            UserInfo.ApiKey = txtApiKey.Text;
            UserInfo.SecretKey = txtSecretKey.Text;
            UserInfo.MerchantId = txtMerchantId.Text;
            UserInfo.SeriNo = txtSeriNo.Text;

            UserInfo.DeviceSeriNo = txtDeviceSeriNo.Text;
            UserInfo.DeviceIpAddres = txtDeviceIpAddresi.Text;
            UserInfo.DevicePort = txtDevicePort.Text;

            #region Api Yazar Kasa Login


            // Login runs only when the cash register is enabled, and always after the config
            // writes above; the sign-in (FrmLogin) logs in through the same method.
            CashRegisterLogin();

            #endregion



            // The settings record is written last, after config and the device login.
            Model.EDefaultSettings.SetDefaultSettings(defaultsettings);
            // If SetDefaultSettings throws, the exception leaves this method before the message
            // and Close, so the form stays open.
            MyMessageBox.MyMboxInformation("İşlem Başarılı");
            Close();
        }

        /// <summary>
        /// Logs in to the session's cash register (UserInfo) when it is enabled, for GENEL AYARLAR'
        /// save and for the sign-in. A non-empty Message or no answer is treated as a failure. It only
        /// shows an error, and the save or sign-in still continues.
        /// </summary>
        public static void CashRegisterLogin()
        {
            if (UserInfo.CashRegister)
            {
                // This is set on every call while the register is enabled, before Login, so
                // CashRegisterHelper follows the session's type even if login then fails.
                CashRegisterHelper.CaseRegisterType = UserInfo.CashRegisterType;
                // The fields for both device kinds are sent whatever the type, taken straight from
                // the values btnSave_Click copied into UserInfo.
                var loginModel = new LoginRequest
                {
                    ApiKey = UserInfo.ApiKey,
                    SecretKey = UserInfo.SecretKey,
                    MerchantId = UserInfo.MerchantId,
                    DeviceSeriNo = UserInfo.DeviceSeriNo,
                    DevicePort = UserInfo.DevicePort,
                    DeviceIpAddress = UserInfo.DeviceIpAddres,
                };

                // No answer at all (the service can't be reached) is a failed login too.
                var loginResponse = CashRegisterManager.Instance.Login(loginModel) ?? new LoginResponse { Message = "Cihaza ulaşılamadı." };

                // An error only shows a dialog. Nothing is returned, so the caller cannot tell
                // whether login succeeded.
                if (!string.IsNullOrEmpty(loginResponse.Message))
                {
                    MessageBox.Show("Lütfen Cihaz ayarlarını  Kontrol Ediniz:" + loginResponse.Message, "", MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                }

                // The token is overwritten whether or not login reported an error.
                CashRegisterHelper.Token = loginResponse.AccessToken;
            }
        }

        /// <summary>
        /// Wired in InitializeComponent, so it also runs when GetDataInformations changes Checked
        /// from false to true. Unchecking hides the controls but keeps the path text.
        /// </summary>
        private void chbOtoBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (chbOtoBackup.Checked)
            {
                lblOtoBackupFilePath.Visible = true;
                btnOtoBackupFilePath.Visible = true;
            }
            else
            {
                lblOtoBackupFilePath.Visible = false;
                btnOtoBackupFilePath.Visible = false;
            }
        }

        /// <summary>
        /// The chosen folder is held only in the label's text until btnSave_Click writes it to
        /// config.
        /// </summary>
        private void btnOtoBackupFilePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "Yedekleme işlemi için dosya yolu seçiniz.";
            // Cancelling clears the path. If auto-backup stays on, the next save is then blocked
            // by the empty-path check.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                lblOtoBackupFilePath.Text = folderBrowserDialog.SelectedPath;
            else
                lblOtoBackupFilePath.Text = "";
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the controls and sets the item lists whose order the code
        /// relies on: radioGroup1's values, lookUpPrice and cmbCashRegisterType. It also wires the
        /// btnSave, btnOtoBackupFilePath and chbOtoBackup events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.cmbScales = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpPrice = new System.Windows.Forms.ComboBox();
            this.cmbPrinters = new System.Windows.Forms.ComboBox();
            this.checkAutoAdditionPrint = new DevExpress.XtraEditors.CheckEdit();
            this.cmbPageKind = new System.Windows.Forms.ComboBox();
            this.spinEditDocumentCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.checkAutoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcCashRegisterSetting = new DevExpress.XtraEditors.GroupControl();
            this.pnlPaycell = new DevExpress.XtraEditors.PanelControl();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.txtApiKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMerchantId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.pnlHugin = new DevExpress.XtraEditors.PanelControl();
            this.txtDevicePort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeviceIpAddresi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeviceSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCashRegisterType = new System.Windows.Forms.ComboBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chbCashRegister = new DevExpress.XtraEditors.CheckEdit();
            this.chbTransferSafe = new DevExpress.XtraEditors.CheckEdit();
            this.lblOtoBackupFilePath = new System.Windows.Forms.Label();
            this.btnOtoBackupFilePath = new DevExpress.XtraEditors.SimpleButton();
            this.chbOtoBackup = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtImageY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtImageX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chbShowFastSales = new DevExpress.XtraEditors.CheckEdit();
            this.chbShowMoney = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurchasePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtScaleName = new DevExpress.XtraEditors.TextEdit();
            this.checkIsCoofficient = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentNo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoAdditionPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashRegisterSetting)).BeginInit();
            this.gcCashRegisterSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaycell)).BeginInit();
            this.pnlPaycell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHugin)).BeginInit();
            this.pnlHugin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevicePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceIpAddresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCashRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTransferSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOtoBackup.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowFastSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScaleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCoofficient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(336, 111);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(147)), "Stok Kontrolleri Yapılmasın"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(148)), "Uyarı Versin."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(149)), "Satış Engellensin.")});
            this.radioGroup1.Size = new System.Drawing.Size(362, 82);
            this.radioGroup1.TabIndex = 7;
            this.radioGroup1.ToolTip = "Canlı Stok Kontrolü";
            // 
            // cmbScales
            // 
            this.cmbScales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScales.FormattingEnabled = true;
            this.cmbScales.Items.AddRange(new object[] {
            "Satış Fiyatı 1",
            "Satış Fiyatı 2",
            "Satış Fiyatı 3"});
            this.cmbScales.Location = new System.Drawing.Point(124, 157);
            this.cmbScales.Name = "cmbScales";
            this.cmbScales.Size = new System.Drawing.Size(207, 21);
            this.cmbScales.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 161);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Terazi Portu";
            // 
            // lookUpPrice
            // 
            this.lookUpPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lookUpPrice.FormattingEnabled = true;
            this.lookUpPrice.Items.AddRange(new object[] {
            "Satış Fiyatı 1",
            "Satış Fiyatı 2",
            "Satış Fiyatı 3"});
            this.lookUpPrice.Location = new System.Drawing.Point(124, 88);
            this.lookUpPrice.Name = "lookUpPrice";
            this.lookUpPrice.Size = new System.Drawing.Size(207, 21);
            this.lookUpPrice.TabIndex = 6;
            // 
            // cmbPrinters
            // 
            this.cmbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinters.FormattingEnabled = true;
            this.cmbPrinters.Location = new System.Drawing.Point(124, 111);
            this.cmbPrinters.Name = "cmbPrinters";
            this.cmbPrinters.Size = new System.Drawing.Size(207, 21);
            this.cmbPrinters.TabIndex = 5;
            // 
            // checkAutoAdditionPrint
            // 
            this.checkAutoAdditionPrint.Location = new System.Drawing.Point(201, 226);
            this.checkAutoAdditionPrint.Name = "checkAutoAdditionPrint";
            this.checkAutoAdditionPrint.Properties.Caption = "Adisyon Yazdır";
            this.checkAutoAdditionPrint.Size = new System.Drawing.Size(90, 20);
            this.checkAutoAdditionPrint.TabIndex = 3;
            // 
            // cmbPageKind
            // 
            this.cmbPageKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageKind.FormattingEnabled = true;
            this.cmbPageKind.Location = new System.Drawing.Point(124, 134);
            this.cmbPageKind.Name = "cmbPageKind";
            this.cmbPageKind.Size = new System.Drawing.Size(207, 21);
            this.cmbPageKind.TabIndex = 7;
            // 
            // spinEditDocumentCount
            // 
            this.spinEditDocumentCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDocumentCount.Location = new System.Drawing.Point(124, 203);
            this.spinEditDocumentCount.Name = "spinEditDocumentCount";
            this.spinEditDocumentCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDocumentCount.Properties.IsFloatValue = false;
            this.spinEditDocumentCount.Properties.Mask.EditMask = "N00";
            this.spinEditDocumentCount.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditDocumentCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDocumentCount.Size = new System.Drawing.Size(207, 20);
            this.spinEditDocumentCount.TabIndex = 6;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(6, 93);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(87, 13);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Text = "Geçerli Satış Fiyatı";
            // 
            // checkAutoPrint
            // 
            this.checkAutoPrint.Location = new System.Drawing.Point(125, 226);
            this.checkAutoPrint.Name = "checkAutoPrint";
            this.checkAutoPrint.Properties.Caption = "Oto Yazdır";
            this.checkAutoPrint.Size = new System.Drawing.Size(75, 20);
            this.checkAutoPrint.TabIndex = 1;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(3, 207);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(86, 13);
            this.labelControl35.TabIndex = 5;
            this.labelControl35.Text = "Yazdırılacak Bel.S.";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(6, 136);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(75, 13);
            this.labelControl34.TabIndex = 4;
            this.labelControl34.Text = "Kağıt Tipi Seçimi";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(5, 114);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(58, 13);
            this.labelControl33.TabIndex = 3;
            this.labelControl33.Text = "Yazıcı Seçimi";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(206, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(124, 36);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.groupControl1.Appearance.BorderColor = System.Drawing.Color.White;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Appearance.Options.UseBorderColor = true;
            this.groupControl1.Controls.Add(this.gcCashRegisterSetting);
            this.groupControl1.Controls.Add(this.chbCashRegister);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.chbTransferSafe);
            this.groupControl1.Controls.Add(this.lblOtoBackupFilePath);
            this.groupControl1.Controls.Add(this.btnOtoBackupFilePath);
            this.groupControl1.Controls.Add(this.chbOtoBackup);
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Controls.Add(this.chbShowFastSales);
            this.groupControl1.Controls.Add(this.chbShowMoney);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtSalesPrice);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtPurchasePrice);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtScaleName);
            this.groupControl1.Controls.Add(this.checkIsCoofficient);
            this.groupControl1.Controls.Add(this.cmbScales);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lookUpPrice);
            this.groupControl1.Controls.Add(this.cmbPrinters);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.checkAutoAdditionPrint);
            this.groupControl1.Controls.Add(this.txtDocumentNo);
            this.groupControl1.Controls.Add(this.labelControl33);
            this.groupControl1.Controls.Add(this.cmbPageKind);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.spinEditDocumentCount);
            this.groupControl1.Controls.Add(this.labelControl35);
            this.groupControl1.Controls.Add(this.labelControl31);
            this.groupControl1.Controls.Add(this.checkAutoPrint);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(724, 441);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Belge/Fatura Ayarları";
            // 
            // gcCashRegisterSetting
            // 
            this.gcCashRegisterSetting.Controls.Add(this.pnlPaycell);
            this.gcCashRegisterSetting.Controls.Add(this.pnlHugin);
            this.gcCashRegisterSetting.Controls.Add(this.cmbCashRegisterType);
            this.gcCashRegisterSetting.Controls.Add(this.labelControl7);
            this.gcCashRegisterSetting.Location = new System.Drawing.Point(341, 200);
            this.gcCashRegisterSetting.Name = "gcCashRegisterSetting";
            this.gcCashRegisterSetting.Size = new System.Drawing.Size(357, 149);
            this.gcCashRegisterSetting.TabIndex = 25;
            this.gcCashRegisterSetting.Text = "Yazar Kasa Ayarları";
            // 
            // pnlPaycell
            // 
            this.pnlPaycell.Controls.Add(this.txtSeriNo);
            this.pnlPaycell.Controls.Add(this.txtApiKey);
            this.pnlPaycell.Controls.Add(this.labelControl11);
            this.pnlPaycell.Controls.Add(this.labelControl8);
            this.pnlPaycell.Controls.Add(this.txtMerchantId);
            this.pnlPaycell.Controls.Add(this.labelControl9);
            this.pnlPaycell.Controls.Add(this.labelControl10);
            this.pnlPaycell.Controls.Add(this.txtSecretKey);
            this.pnlPaycell.Location = new System.Drawing.Point(7, 49);
            this.pnlPaycell.Name = "pnlPaycell";
            this.pnlPaycell.Size = new System.Drawing.Size(350, 93);
            this.pnlPaycell.TabIndex = 26;
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(71, 69);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(274, 20);
            this.txtSeriNo.TabIndex = 16;
            // 
            // txtApiKey
            // 
            this.txtApiKey.Location = new System.Drawing.Point(71, 4);
            this.txtApiKey.Name = "txtApiKey";
            this.txtApiKey.Size = new System.Drawing.Size(274, 20);
            this.txtApiKey.TabIndex = 10;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(6, 70);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(63, 13);
            this.labelControl11.TabIndex = 15;
            this.labelControl11.Text = "Cihaz Seri No";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 7);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Api Key";
            // 
            // txtMerchantId
            // 
            this.txtMerchantId.Location = new System.Drawing.Point(71, 47);
            this.txtMerchantId.Name = "txtMerchantId";
            this.txtMerchantId.Size = new System.Drawing.Size(274, 20);
            this.txtMerchantId.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 13);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "Secret Key";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 50);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(59, 13);
            this.labelControl10.TabIndex = 13;
            this.labelControl10.Text = "Merchant ID";
            // 
            // txtSecretKey
            // 
            this.txtSecretKey.Location = new System.Drawing.Point(71, 25);
            this.txtSecretKey.Name = "txtSecretKey";
            this.txtSecretKey.Size = new System.Drawing.Size(274, 20);
            this.txtSecretKey.TabIndex = 12;
            // 
            // pnlHugin
            // 
            this.pnlHugin.Controls.Add(this.txtDevicePort);
            this.pnlHugin.Controls.Add(this.labelControl14);
            this.pnlHugin.Controls.Add(this.txtDeviceIpAddresi);
            this.pnlHugin.Controls.Add(this.labelControl13);
            this.pnlHugin.Controls.Add(this.txtDeviceSeriNo);
            this.pnlHugin.Controls.Add(this.labelControl12);
            this.pnlHugin.Location = new System.Drawing.Point(4, 49);
            this.pnlHugin.Name = "pnlHugin";
            this.pnlHugin.Size = new System.Drawing.Size(353, 97);
            this.pnlHugin.TabIndex = 26;
            // 
            // txtDevicePort
            // 
            this.txtDevicePort.Location = new System.Drawing.Point(70, 45);
            this.txtDevicePort.Name = "txtDevicePort";
            this.txtDevicePort.Text = "4444";
            this.txtDevicePort.Size = new System.Drawing.Size(275, 20);
            this.txtDevicePort.TabIndex = 16;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(5, 48);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(20, 13);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "Port";
            // 
            // txtDeviceIpAddresi
            // 
            this.txtDeviceIpAddresi.Location = new System.Drawing.Point(70, 24);
            this.txtDeviceIpAddresi.Name = "txtDeviceIpAddresi";
            this.txtDeviceIpAddresi.Size = new System.Drawing.Size(275, 20);
            this.txtDeviceIpAddresi.TabIndex = 14;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(5, 27);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(49, 13);
            this.labelControl13.TabIndex = 13;
            this.labelControl13.Text = "IP Addresi";
            // 
            // txtDeviceSeriNo
            // 
            this.txtDeviceSeriNo.Location = new System.Drawing.Point(70, 3);
            this.txtDeviceSeriNo.Name = "txtDeviceSeriNo";
            this.txtDeviceSeriNo.Size = new System.Drawing.Size(275, 20);
            this.txtDeviceSeriNo.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(63, 13);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "Cihaz Seri No";
            // 
            // cmbCashRegisterType
            // 
            this.cmbCashRegisterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCashRegisterType.FormattingEnabled = true;
            this.cmbCashRegisterType.Items.AddRange(new object[] {
            "Incenico",
            "Hugin",
            "Paycell"});
            this.cmbCashRegisterType.Location = new System.Drawing.Point(72, 26);
            this.cmbCashRegisterType.Name = "cmbCashRegisterType";
            this.cmbCashRegisterType.Size = new System.Drawing.Size(275, 21);
            this.cmbCashRegisterType.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(4, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Yazar Kasa";
            // 
            // chbCashRegister
            // 
            this.chbCashRegister.Location = new System.Drawing.Point(125, 319);
            this.chbCashRegister.Name = "chbCashRegister";
            this.chbCashRegister.Properties.Caption = "Yazar Kasa Kullanımı";
            this.chbCashRegister.Size = new System.Drawing.Size(205, 20);
            this.chbCashRegister.TabIndex = 24;
            // 
            // chbTransferSafe
            // 
            this.chbTransferSafe.Location = new System.Drawing.Point(125, 298);
            this.chbTransferSafe.Name = "chbTransferSafe";
            this.chbTransferSafe.Properties.Caption = "Günlük Kasada Devir Tutarı Gösterilsin";
            this.chbTransferSafe.Size = new System.Drawing.Size(217, 20);
            this.chbTransferSafe.TabIndex = 23;
            // 
            // lblOtoBackupFilePath
            // 
            this.lblOtoBackupFilePath.AutoSize = true;
            this.lblOtoBackupFilePath.Location = new System.Drawing.Point(130, 388);
            this.lblOtoBackupFilePath.Name = "lblOtoBackupFilePath";
            this.lblOtoBackupFilePath.Size = new System.Drawing.Size(0, 13);
            this.lblOtoBackupFilePath.TabIndex = 22;
            // 
            // btnOtoBackupFilePath
            // 
            this.btnOtoBackupFilePath.Location = new System.Drawing.Point(125, 361);
            this.btnOtoBackupFilePath.Name = "btnOtoBackupFilePath";
            this.btnOtoBackupFilePath.Size = new System.Drawing.Size(206, 23);
            this.btnOtoBackupFilePath.TabIndex = 21;
            this.btnOtoBackupFilePath.Text = "Dosya yolu seçiniz";
            this.btnOtoBackupFilePath.Click += new System.EventHandler(this.btnOtoBackupFilePath_Click);
            // 
            // chbOtoBackup
            // 
            this.chbOtoBackup.Location = new System.Drawing.Point(125, 340);
            this.chbOtoBackup.Name = "chbOtoBackup";
            this.chbOtoBackup.Properties.Caption = "Otomatik Yedekleme Yapılsın";
            this.chbOtoBackup.Size = new System.Drawing.Size(217, 20);
            this.chbOtoBackup.TabIndex = 20;
            this.chbOtoBackup.CheckedChanged += new System.EventHandler(this.chbOtoBackup_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtImageY);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.txtImageX);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Location = new System.Drawing.Point(336, 26);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(362, 81);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hızlı Satış Resim Boyutları";
            // 
            // txtImageY
            // 
            this.txtImageY.Location = new System.Drawing.Point(49, 42);
            this.txtImageY.Margin = new System.Windows.Forms.Padding(2);
            this.txtImageY.Name = "txtImageY";
            this.txtImageY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImageY.Size = new System.Drawing.Size(94, 20);
            this.txtImageY.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 42);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Uzunluk";
            // 
            // txtImageX
            // 
            this.txtImageX.Location = new System.Drawing.Point(49, 23);
            this.txtImageX.Margin = new System.Windows.Forms.Padding(2);
            this.txtImageX.Name = "txtImageX";
            this.txtImageX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImageX.Size = new System.Drawing.Size(94, 20);
            this.txtImageX.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 23);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Genişlik";
            // 
            // chbShowFastSales
            // 
            this.chbShowFastSales.EditValue = true;
            this.chbShowFastSales.Location = new System.Drawing.Point(125, 280);
            this.chbShowFastSales.Name = "chbShowFastSales";
            this.chbShowFastSales.Properties.Caption = "Hızlı Satışı Ana Ekranda Gösterilsin";
            this.chbShowFastSales.Size = new System.Drawing.Size(217, 20);
            this.chbShowFastSales.TabIndex = 17;
            // 
            // chbShowMoney
            // 
            this.chbShowMoney.EditValue = true;
            this.chbShowMoney.Location = new System.Drawing.Point(125, 262);
            this.chbShowMoney.Name = "chbShowMoney";
            this.chbShowMoney.Properties.Caption = "Hızlı Satışta Para Buttonlarını Gösterilsin";
            this.chbShowMoney.Size = new System.Drawing.Size(217, 20);
            this.chbShowMoney.TabIndex = 16;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(117, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Satış Faturası Hasasiyeti";
            // 
            // txtSalesPrice
            // 
            this.txtSalesPrice.Location = new System.Drawing.Point(124, 44);
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSalesPrice.Size = new System.Drawing.Size(206, 20);
            this.txtSalesPrice.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Alış Faturası Hasasiyeti";
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.Location = new System.Drawing.Point(124, 23);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPurchasePrice.Size = new System.Drawing.Size(206, 20);
            this.txtPurchasePrice.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 184);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Terazi Adı";
            // 
            // txtScaleName
            // 
            this.txtScaleName.Location = new System.Drawing.Point(124, 180);
            this.txtScaleName.Name = "txtScaleName";
            this.txtScaleName.Size = new System.Drawing.Size(206, 20);
            this.txtScaleName.TabIndex = 10;
            // 
            // checkIsCoofficient
            // 
            this.checkIsCoofficient.Location = new System.Drawing.Point(125, 244);
            this.checkIsCoofficient.Name = "checkIsCoofficient";
            this.checkIsCoofficient.Properties.Caption = "Birim Katsayısı Dahil Edilsin";
            this.checkIsCoofficient.Size = new System.Drawing.Size(167, 20);
            this.checkIsCoofficient.TabIndex = 9;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(5, 68);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(42, 13);
            this.labelControl27.TabIndex = 2;
            this.labelControl27.Text = "Belge No";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(124, 66);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(206, 20);
            this.txtDocumentNo.TabIndex = 1;
            // 
            // FrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 441);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.Text = "Genel Ayarlar";
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoAdditionPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashRegisterSetting)).EndInit();
            this.gcCashRegisterSetting.ResumeLayout(false);
            this.gcCashRegisterSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaycell)).EndInit();
            this.pnlPaycell.ResumeLayout(false);
            this.pnlPaycell.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHugin)).EndInit();
            this.pnlHugin.ResumeLayout(false);
            this.pnlHugin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevicePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceIpAddresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCashRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTransferSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOtoBackup.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowFastSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScaleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCoofficient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
