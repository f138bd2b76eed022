/*
 * Lists a customer's installment entries for a date range in a grid and books a collection or a
 * payment against them. GetList queries the repository, drops the excluded transaction types, adds
 * a Remaining amount and a paid state to each row, and binds the result to the grid. Clicking a
 * row copies its remaining amount into the total field and its ID into customerAccountID.
 * btnSave_Click checks the form and that an unpaid row exists, then Save builds an
 * ECustomerAccount, adds a bank transaction when a POS account is chosen, hands it to the business
 * layer, prints or confirms, and reloads. The context menu deletes the focused row and reloads.
 */
using BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using IxnoVio.Helper;
using Model;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace IxnoVio
{
    public class FrmInstallmentList : Form
    {
        private GridColumn gridColumnPromiseDate;
        private GridColumn gridColumnPaymentState;
        private GridColumn gridColumnTransaction2EntityID;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private RadioGroup radioGroupTransactionType;
        private LabelControl labelControl14;
        private PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControlInstallmentPayment;
        private GridView gridViewInstallmentPayment;
        private GridColumn gridColumnCustomerAccountID;
        private GridColumn gridColumnRecordDate;
        private GridColumn gridColumnReceivable;
        private GridColumn gridColumnDebt;
        private GridColumn gridColumnTransaction1EntityName;
        private GridColumn gridColumnTransaction2EntityName;
        private GridColumn gridColumnCurrencyName;
        private GridColumn gridColumnPaymentDate;
        private GridColumn gridColumnDescription;
        private PanelControl panelControl3;
        private LabelControl labelControl3;
        private CurrencyTextEdit txtTotal;
        private SimpleButton btnSave;
        private MemoEdit txtDescription;
        private DateEdit dateTransactionDate;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private DateEdit dateFinishDate;
        private DateEdit dateStartDate;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private UcSelectCustomer pnlCustomer;
        private Label label1;
        private GridColumn gridColumnCustomer;
        private GridColumn gridColumnSurName;
        /// <summary>
        /// Read only in the Load handler, where it seeds the customer panel and decides whether the
        /// list loads at once. Later queries use the panel's current selection instead.
        /// </summary>
        private int customerID = 0;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// EditValue 0 stands for no POS account, which means cash. Save treats any value above 0
        /// as a POS account ID.
        /// </summary>
        public LookUpEdit lookUpPos;
        private System.Windows.Forms.CheckBox chbOtoPrint;
        /// <summary>
        /// Set by a row click to that row's CustomerAccountID and reset to 0 after a successful
        /// save. btnSave_Click passes it to Save.
        /// </summary>
        private int customerAccountID = 0;
        private GridColumn gridColumnRemaining;
        /// <summary>
        /// Owns contextMenuStrip1, which is created with this container, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A customerID of 0 opens the form without a preselected customer.
        /// </summary>
        public FrmInstallmentList(int customerID)
        {
            // Runs first because every later line in the constructor reaches controls that are
            // created here.
            InitializeComponent();
            this.customerID = customerID;

            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            // The POS list is filled once here. After that, only the Glyph button of the lookup
            // refills it.
            LookUpEdits.FillLookUpPosAccount(this.lookUpPos);
        }

        /// <summary>
        /// Loads Taksit entries for the selected customer and date range, then adds the client-side
        /// PaymentState and Remaining columns the grid binds to.
        /// </summary>
        private void GetList()
        {
            DateTime startDate = dateStartDate.EditValue.ToDateTime();
            DateTime finishDate = dateFinishDate.EditValue.ToDateTime();
            // The customer comes from the panel, not the customerID field, so a query follows
            // whatever customer is selected now. The Taksit enum is passed as its int value.
            DataTable dt = Repository.GetListCustomerAccount(UserInfo.CompanyID, pnlCustomer.SelectedCustomerID.ToInt32(), Convert.ToInt32(EnumEntity.Taksit), startDate, finishDate);
            try
            {
                // Rows whose second entity ID is in this list are left out. CopyToDataTable throws
                // when no row matches, so the catch clears the unfiltered table instead, which
                // keeps its columns so the two added below still bind.
                dt = dt.Select("(CustomerAccountTransaction2EntityID not in(30,31,32,33,34,35,51,52))").CopyToDataTable();
            }
            catch (Exception)
            {
                dt.Clear();
            }

            // These columns are not part of the query result. They are computed per row on every
            // load.
            dt.Columns.Add("PaymentState", typeof(string));
            // Remaining is typed as double so that the grid's Sum summary over that column adds
            // numbers rather than text.
            dt.Columns.Add("Remaining", typeof(double));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                double receivable = dt.Rows[i]["Receivable"].ToDouble();
                double debt = dt.Rows[i]["Debt"].ToDouble();

                // Remaining is the absolute gap, so the direction doesn't matter. For example,
                // receivable 0 and debt 250 gives 250, and 100 against 100 gives 0. Only an exact
                // 0 marks the row as paid.
                double remaining = receivable - debt;
                remaining = Math.Abs(remaining);
                dt.Rows[i]["Remaining"] = remaining;

                // The test is exact equality on doubles, so a fractional leftover such as 0.004
                // still shows as unpaid.
                if (remaining == 0)
                    dt.Rows[i]["PaymentState"] = "Ödendi";
                else
                    dt.Rows[i]["PaymentState"] = "Ödenmedi";
            }
            // Each load replaces the bound table. btnSave_Click later casts DataSource back to a
            // DataTable to look for unpaid rows.
            gridControlInstallmentPayment.DataSource = dt;
        }

        /// <summary>
        /// If the settings can't be read, a warning is shown and the checkbox keeps its unchecked
        /// designer state.
        /// </summary>
        private void CheckedOtoPrint()
        {
            try
            {
                // The settings are looked up by the current branch and user. A failure here is
                // reported by the catch below rather than stopping the form.
                var eDefaulSettings = EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
                chbOtoPrint.Checked = eDefaulSettings.IsPrint.ToBoolean();
            }
            catch
            {
                MyMessageBox.MyMboxWarning("Lütfen ayarlar kısmından ayalarınızı yapınız");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check reads the panel's selection, not the customerID given to the constructor.
            if (pnlCustomer.SelectedCustomerID.ToInt32() > 0)
            {
                // The amount field starts as a formatted zero, so this catches only a cleared
                // field. A zero amount passes.
                if (txtTotal.Text.IsNullOrEmpty())
                {
                    MyMessageBox.MyMboxWarning("Tutar Kısmını Giriniz..!");
                    return;
                }
                // This reads the grid view's row count. Before any query has run, the count is 0
                // and the save stops here.
                if (gridViewInstallmentPayment.RowCount == 0)
                {
                    MyMessageBox.MyMboxWarning("Taksit Listei Boş..!");
                    return;
                }
                // Load sets this editor to the current time, so it is null only when the user has
                // cleared it.
                if (dateTransactionDate.EditValue == null)
                {
                    MyMessageBox.MyMboxWarning("İşlem Tarihi Seçiniz..!");
                    return;
                }
                try
                {
                    DataTable dt = gridControlInstallmentPayment.DataSource as DataTable;

                    // This only tests that at least one unpaid row exists, because CopyToDataTable
                    // throws on an empty result. Save reads the form fields, not this table.
                    dt = dt.AsEnumerable().Where(i => i["PaymentState"].ToString() == "Ödenmedi").CopyToDataTable();
                }
                catch (Exception)
                {
                    MyMessageBox.MyMboxWarning("Ödenecek taksit bulunmadı..!");
                    return;
                }

                // Passes the ID of the last clicked row, which Save takes as its parameter.
                Save(this.customerAccountID);
            }
            else
                MessageBox.Show("Cari Seçimi Yapınız..!");
        }

        private void Save(int customerAccountID)
        {
            try
            {
                ECustomerAccount customerAccount = new ECustomerAccount();
                customerAccount.BranchID = UserInfo.BranchID;
                customerAccount.UserID = UserInfo.UserID;
                customerAccount.CompanyID = UserInfo.CompanyID;
                // The currency value is looked up under TAHSILAT, whichever radio option is
                // chosen.
                customerAccount.Currency = pnlCustomer.SelectedCurrencyID.GetCurrencyValue(EnumCommerceTransactions.TAHSILAT);
                customerAccount.CurrencyEntityID = pnlCustomer.SelectedCurrencyID;
                customerAccount.CustomerID = pnlCustomer.SelectedCustomerID.ToInt32();
                // The record date and the payment date both take the single transaction date
                // entered on the form.
                customerAccount.RecordDate = dateTransactionDate.EditValue.ToDateTime();
                customerAccount.PaymentDate = dateTransactionDate.EditValue.ToDateTime();
                customerAccount.Transaction1EntityID = Convert.ToInt32(EnumEntity.Taksit);
                // GetNumericText turns the formatted currency text into a number, for example
                // "₺150,00" into 150.
                double total = txtTotal.GetNumericText();

                string type = "";
                // Index 0 is a collection booked as Debt, and index 1 is a payment booked as
                // Receivable. With no option selected (-1), neither the amount nor
                // Transaction2EntityID is set, and the description suffix stays empty.
                if (radioGroupTransactionType.SelectedIndex == 0)
                {
                    customerAccount.Debt = total;
                    type = " Tahsilatı";
                    customerAccount.Transaction2EntityID = Convert.ToInt32(EnumEntity.Taksit_Tahsilat);
                }
                else if (radioGroupTransactionType.SelectedIndex == 1)
                {
                    type = " Ödeme";
                    customerAccount.Receivable = total;
                    customerAccount.Transaction2EntityID = Convert.ToInt32(EnumEntity.Taksit_Odeme);
                }
                // MaxLength 30 limits only the typed part. The type suffix is appended after it
                // with a space.
                customerAccount.Description = txtDescription.Text + " " + type;
                customerAccount.IsActive = true;
                customerAccount.LocationEntityID = (int)EnumEntity.OtherCity;

                // A POS account counts as chosen only when the value is above 0. Load, Clear and
                // Undo set it to 0, which saves the entry as cash. With a POS, a bank transaction
                // is attached and the location changes from OtherCity to CommonSavings.
                if (lookUpPos.EditValue.ToInt32() > 0)
                {
                    EBankTransaction bankTransaction = new EBankTransaction();

                    bankTransaction.BankTransactionID = 0;
                    // Save is reached only after btnSave_Click has checked that a customer is
                    // selected, so this condition holds whenever the line runs.
                    if (pnlCustomer.SelectedCustomerID.ToInt32() > 0)
                        bankTransaction.CustomerID = pnlCustomer.SelectedCustomerID.ToInt32();

                    // The bank account is taken from the chosen POS account's record, not from a
                    // separate field on the form.
                    EBankPosAccount bankAcc = EBankPosAccount.GetBankPosAccount(lookUpPos.EditValue.ToInt32());
                    bankTransaction.BankAccountID = bankAcc.BankAccountID;
                    bankTransaction.Currency = pnlCustomer.SelectedCurrencyID.GetCurrencyValue(EnumCommerceTransactions.TAHSILAT);
                    bankTransaction.CurrencyEntityID = pnlCustomer.SelectedCurrencyID;
                    // The bank transaction type follows the radio choice in the same way as
                    // Transaction2EntityID.
                    bankTransaction.TransactionEntityID = radioGroupTransactionType.SelectedIndex == 0 ? (int)EnumEntity.BankHavale : (int)EnumEntity.BankTHavale;
                    // Only one of Debt and Receivable was set above, so this is the entered total.
                    // For example, a 150 collection sets Debt to 150 and Total to 150. A zero or
                    // negative total falls through to Receivable.
                    bankTransaction.Total = customerAccount.Debt > 0 ? customerAccount.Debt : customerAccount.Receivable;
                    bankTransaction.InstallmentCount = 1;
                    bankTransaction.UserID = UserInfo.UserID;
                    bankTransaction.BranchID = UserInfo.BranchID;
                    bankTransaction.CompanyID = UserInfo.CompanyID;
                    // This reads the editor's DateTime property, while the account entry converts
                    // its EditValue. Both come from the same transaction date editor.
                    bankTransaction.TransactionDate = dateTransactionDate.DateTime;
                    // The POS note is added to the typed description whichever radio option is
                    // chosen.
                    bankTransaction.Detail = txtDescription.Text + " (Taksit Tahsilatı Pos ile Yapıldı)";
                    customerAccount.LocationEntityID = (int)EnumEntity.CommonSavings;
                    customerAccount.BankTransaction = bankTransaction;
                }

                // On success the receipt is printed before GetList reloads the grid, so
                // PaymentState reflects the new entry only after printing.
                if (BusinessLayer.BussinessManager.SetCustomerInstallment(customerAccount))
                {
                    // The ID is cleared, so it stays 0 until the user clicks another row.
                    customerAccountID = 0;
                    if (chbOtoPrint.Checked)
                        Print((customerAccount.BankTransaction != null ? "Pos ile " : "Nakit "));
                    else
                        MyMessageBox.MyMboxInformation("İşlem Başarılı");

                    EObjects.NewObjects();

                    GetList();
                }
                else
                    MyMessageBox.MyMboxError("Hata Oluştu");
            }
            catch
            {
                // Any exception raised while the entry is built or saved ends in the same generic
                // error message. The grid is then not reloaded.
                MyMessageBox.MyMboxError("Hata Oluştu");
            }
        }


        private void Print(string transName)
        {
            // Pauses the UI thread for 100 ms before the balance is queried.
            Thread.Sleep(100);

            ECustomer eCustomer = this.pnlCustomer.Customer;

            // NewBalance is read again from the repository after the save, while OldBalance comes
            // from the customer panel's Balance property.
            double balance = Repository.GetCustomerBalance(pnlCustomer.SelectedCustomerID.ToInt32());

            // Index 0 adds "Taksit Tahsilatı". Any other index, including -1, adds "Taksit Ödeme".
            transName += (radioGroupTransactionType.SelectedIndex == 0 ? "Taksit Tahsilatı" : "Taksit Ödeme");

            ECommercePrint ePrint = new ECommercePrint()
            {
                EnumPreviewOrPrint = EnumPreviewOrPrint.Print,
                Customer = eCustomer,
                Description = txtDescription.Text,
                NewBalance = balance,
                OldBalance = pnlCustomer.Balance,
                Total = this.txtTotal.GetNumericText(),
                TransDate = dateTransactionDate.EditValue.ToDateTime(),
                TransName = transName
            };
            PrintHelper printHelper = new PrintHelper(ePrint);
            // The amount printed is read again from the total field, not taken from the saved
            // entry.
            printHelper.PrintCustomerColection();
        }

        private void FrmInstallmentList_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewInstallmentPayment);
        }

        /// <summary>
        /// The permission and confirmation are checked before the focused row, so the user is asked
        /// even when no row is focused.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without the permission, the helper shows its own message and nothing is deleted.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuSilme))
            {
                return;
            }
            if (MyMessageBox.MyMboxConfirm("İşlemi Onaylıyor Musunuz?") != DialogResult.Yes)
                return;
            if (gridViewInstallmentPayment.GetFocusedDataRow() == null)
                return;

            // Deletion is by the CustomerAccountID of the focused row, not by a multi-selection.
            int customerAccountID = gridViewInstallmentPayment.GetFocusedRowCellValue(gridColumnCustomerAccountID).ToInt32();

            // The success message and the reload follow this call whatever it returns.
            BusinessLayer.BussinessManager.SetDeleteCustomerAccount(customerAccountID, UserInfo.UserID, UserInfo.CompanyID);
            MyMessageBox.MyMboxInformation("İşlem Başarılı");
            GetList();
        }

        private void FrmInstallmentList_Load(object sender, EventArgs e)
        {
            gridViewInstallmentPayment.OptionsView.ColumnAutoWidth = true;
            // The default range runs from 1 January of this year to 31 December five years ahead,
            // so future installments show up.
            dateStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dateFinishDate.EditValue = new DateTime(DateTime.Now.Year + 5, 12, 31);
            // The transaction date defaults to the current time, so the null check in
            // btnSave_Click fails only after the user clears the field.
            dateTransactionDate.DateTime = DateTime.Now;
            // The constructor's customer ID is pushed into the panel here, and 0 leaves it empty.
            pnlCustomer.SelectedCustomerID = customerID;

            // Starts in cash mode, so a save books no bank transaction until a POS account is
            // picked.
            lookUpPos.EditValue = 0;

            // The list loads automatically only when the form was opened for a customer. With 0,
            // the user must select a customer and query.
            if (customerID > 0)
                GetList();

            // Runs after any automatic load, so a missing-settings warning appears once the grid
            // is already filled.
            CheckedOtoPrint();
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlInstallmentPayment);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlInstallmentPayment);
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // Prints the grid contents under the "Taksit Listesi" title.
            MyControls.Print(gridControlInstallmentPayment, "Taksit Listesi", false);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetList();
        }

        private void gridViewInstallmentPayment_RowClick(object sender, RowClickEventArgs e)
        {
            // The handler reads the focused row, not the event's row handle.
            double receivable = gridViewInstallmentPayment.GetFocusedRowCellValue(gridColumnReceivable).ToDouble();
            double debt = gridViewInstallmentPayment.GetFocusedRowCellValue(gridColumnDebt).ToDouble();
            // The clicked row's remaining amount becomes the default total, and its ID is kept in
            // customerAccountID.
            txtTotal.SetNumericText(Math.Abs(receivable - debt));
            this.customerAccountID = gridViewInstallmentPayment.GetFocusedRowCellValue(gridColumnCustomerAccountID).ToInt32();
        }

        private void lookUpPos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clear and Undo mean cash (0), and Glyph reloads the POS list. Plus opens FrmPos
            // modelessly, so a new account appears only after a Glyph reload.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)
            {
                lookUpPos.EditValue = 0;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                LookUpEdits.FillLookUpPosAccount(lookUpPos);
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.PosEkle))
                {
                    return;
                }
                FrmBankPosAccount frmPos = new FrmBankPosAccount();
                // The new form is not tied to this one. The lookup refreshes only when the user
                // clicks Glyph.
                frmPos.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the context menu that was created with it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, FormClosing, grid RowClick, delete menu, save
        /// button, POS lookup and query/export/print button events. The radio group gets no
        /// selected value here. The total field starts as "₺0,00" under the tr-TR culture, the
        /// description field is limited to 30 characters, and the customer panel starts with
        /// SelectedCurrencyID 7 and customer 0. The CustomerAccountID and Transaction2EntityID
        /// columns are bound but hidden. Receivable, Debt and Remaining show Sum summaries in the
        /// "c2" format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInstallmentList));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.labelControl8 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.radioGroupTransactionType = new RadioGroup();
            this.labelControl14 = new LabelControl();
            this.panelControl2 = new PanelControl();
            this.gridControlInstallmentPayment = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.gridViewInstallmentPayment = new GridView();
            this.gridColumnCustomerAccountID = new GridColumn();
            this.gridColumnRecordDate = new GridColumn();
            this.gridColumnReceivable = new GridColumn();
            this.gridColumnDebt = new GridColumn();
            this.gridColumnTransaction1EntityName = new GridColumn();
            this.gridColumnTransaction2EntityName = new GridColumn();
            this.gridColumnCurrencyName = new GridColumn();
            this.gridColumnPaymentDate = new GridColumn();
            this.gridColumnPromiseDate = new GridColumn();
            this.gridColumnDescription = new GridColumn();
            this.gridColumnPaymentState = new GridColumn();
            this.gridColumnTransaction2EntityID = new GridColumn();
            this.gridColumnCustomer = new GridColumn();
            this.gridColumnSurName = new GridColumn();
            this.panelControl3 = new PanelControl();
            this.chbOtoPrint = new System.Windows.Forms.CheckBox();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpPos = new LookUpEdit();
            this.labelControl3 = new LabelControl();
            this.txtTotal = new CurrencyTextEdit();
            this.btnSave = new SimpleButton();
            this.txtDescription = new MemoEdit();
            this.dateTransactionDate = new DateEdit();
            this.panelControl1 = new PanelControl();
            this.label1 = new Label();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.pnlCustomer = new UcSelectCustomer();
            this.labelControl1 = new LabelControl();
            this.dateFinishDate = new DateEdit();
            this.dateStartDate = new DateEdit();
            this.gridColumnRemaining = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallmentPayment)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallmentPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(4, 167);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 48;
            this.labelControl8.Text = "Açıklama";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(4, 143);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "İşlem Tarihi";
            // 
            // radioGroupTransactionType
            // 
            this.radioGroupTransactionType.Location = new System.Drawing.Point(88, 75);
            this.radioGroupTransactionType.Name = "radioGroupTransactionType";
            this.radioGroupTransactionType.Properties.GlyphAlignment = HorzAlignment.Default;
            this.radioGroupTransactionType.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Taksit Tahsil Et"),
                new RadioGroupItem(null, "Taksit Öde")});
            this.radioGroupTransactionType.Size = new System.Drawing.Size(152, 63);
            this.radioGroupTransactionType.TabIndex = 45;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(4, 83);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(44, 13);
            this.labelControl14.TabIndex = 46;
            this.labelControl14.Text = "İşlem Tipi";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControlInstallmentPayment);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(245, 100);
            this.panelControl2.Margin = new Padding(2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(702, 411);
            this.panelControl2.TabIndex = 60;
            // 
            // gridControlInstallmentPayment
            // 
            this.gridControlInstallmentPayment.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlInstallmentPayment.Dock = DockStyle.Fill;
            this.gridControlInstallmentPayment.Location = new System.Drawing.Point(2, 2);
            this.gridControlInstallmentPayment.MainView = this.gridViewInstallmentPayment;
            this.gridControlInstallmentPayment.Name = "gridControlInstallmentPayment";
            this.gridControlInstallmentPayment.Size = new System.Drawing.Size(698, 407);
            this.gridControlInstallmentPayment.TabIndex = 44;
            this.gridControlInstallmentPayment.ViewCollection.AddRange(new BaseView[] {
                this.gridViewInstallmentPayment});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(87, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            this.deleteToolStripMenuItem.Text = "Sil";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // gridViewInstallmentPayment
            // 
            this.gridViewInstallmentPayment.Columns.AddRange(new GridColumn[] {
                this.gridColumnCustomerAccountID,
                this.gridColumnRecordDate,
                this.gridColumnReceivable,
                this.gridColumnDebt,
                this.gridColumnTransaction1EntityName,
                this.gridColumnTransaction2EntityName,
                this.gridColumnCurrencyName,
                this.gridColumnPaymentDate,
                this.gridColumnPromiseDate,
                this.gridColumnDescription,
                this.gridColumnPaymentState,
                this.gridColumnTransaction2EntityID,
                this.gridColumnCustomer,
                this.gridColumnSurName,
                this.gridColumnRemaining});
            this.gridViewInstallmentPayment.GridControl = this.gridControlInstallmentPayment;
            this.gridViewInstallmentPayment.Name = "gridViewInstallmentPayment";
            this.gridViewInstallmentPayment.RowClick += new RowClickEventHandler(this.gridViewInstallmentPayment_RowClick);
            // 
            // gridColumnCustomerAccountID
            // 
            this.gridColumnCustomerAccountID.Caption = "CustomerAccountID";
            this.gridColumnCustomerAccountID.FieldName = "CustomerAccountID";
            this.gridColumnCustomerAccountID.Name = "gridColumnCustomerAccountID";
            // 
            // gridColumnRecordDate
            // 
            this.gridColumnRecordDate.Caption = "Kayıt Tarihi";
            this.gridColumnRecordDate.FieldName = "RecordDate";
            this.gridColumnRecordDate.Name = "gridColumnRecordDate";
            // 
            // gridColumnReceivable
            // 
            this.gridColumnReceivable.Caption = "Alacak";
            this.gridColumnReceivable.DisplayFormat.FormatString = "c2";
            this.gridColumnReceivable.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumnReceivable.FieldName = "Receivable";
            this.gridColumnReceivable.Name = "gridColumnReceivable";
            this.gridColumnReceivable.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Receivable", "{0:c2}")});
            this.gridColumnReceivable.Visible = true;
            this.gridColumnReceivable.VisibleIndex = 2;
            // 
            // gridColumnDebt
            // 
            this.gridColumnDebt.Caption = "Borç";
            this.gridColumnDebt.DisplayFormat.FormatString = "c2";
            this.gridColumnDebt.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumnDebt.FieldName = "Debt";
            this.gridColumnDebt.Name = "gridColumnDebt";
            this.gridColumnDebt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debt", "{0:c2}")});
            this.gridColumnDebt.Visible = true;
            this.gridColumnDebt.VisibleIndex = 3;
            // 
            // gridColumnTransaction1EntityName
            // 
            this.gridColumnTransaction1EntityName.Caption = "İşlem Türü";
            this.gridColumnTransaction1EntityName.FieldName = "CustomerAccountTrans1Name";
            this.gridColumnTransaction1EntityName.Name = "gridColumnTransaction1EntityName";
            this.gridColumnTransaction1EntityName.Visible = true;
            this.gridColumnTransaction1EntityName.VisibleIndex = 5;
            // 
            // gridColumnTransaction2EntityName
            // 
            this.gridColumnTransaction2EntityName.Caption = "Ödeme Türü";
            this.gridColumnTransaction2EntityName.FieldName = "CustomerAccountTrans2Name";
            this.gridColumnTransaction2EntityName.Name = "gridColumnTransaction2EntityName";
            this.gridColumnTransaction2EntityName.Visible = true;
            this.gridColumnTransaction2EntityName.VisibleIndex = 6;
            // 
            // gridColumnCurrencyName
            // 
            this.gridColumnCurrencyName.Caption = "Döviz";
            this.gridColumnCurrencyName.FieldName = "CurrencyName";
            this.gridColumnCurrencyName.Name = "gridColumnCurrencyName";
            this.gridColumnCurrencyName.Visible = true;
            this.gridColumnCurrencyName.VisibleIndex = 7;
            // 
            // gridColumnPaymentDate
            // 
            this.gridColumnPaymentDate.Caption = "Ödeme Tar.";
            this.gridColumnPaymentDate.FieldName = "PaymentDate";
            this.gridColumnPaymentDate.Name = "gridColumnPaymentDate";
            this.gridColumnPaymentDate.Visible = true;
            this.gridColumnPaymentDate.VisibleIndex = 8;
            // 
            // gridColumnPromiseDate
            // 
            this.gridColumnPromiseDate.Caption = "Vade Tar.";
            this.gridColumnPromiseDate.FieldName = "PromiseDate";
            this.gridColumnPromiseDate.Name = "gridColumnPromiseDate";
            this.gridColumnPromiseDate.Visible = true;
            this.gridColumnPromiseDate.VisibleIndex = 9;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Açıklama";
            this.gridColumnDescription.FieldName = "Description";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 10;
            // 
            // gridColumnPaymentState
            // 
            this.gridColumnPaymentState.Caption = "Ödeme Durumu";
            this.gridColumnPaymentState.FieldName = "PaymentState";
            this.gridColumnPaymentState.Name = "gridColumnPaymentState";
            this.gridColumnPaymentState.Visible = true;
            this.gridColumnPaymentState.VisibleIndex = 11;
            // 
            // gridColumnTransaction2EntityID
            // 
            this.gridColumnTransaction2EntityID.Caption = "Transaction2EntityID";
            this.gridColumnTransaction2EntityID.FieldName = "CustomerAccountTransaction2EntityID";
            this.gridColumnTransaction2EntityID.Name = "gridColumnTransaction2EntityID";
            // 
            // gridColumnCustomer
            // 
            this.gridColumnCustomer.Caption = "Cari Adı";
            this.gridColumnCustomer.FieldName = "CustomerName";
            this.gridColumnCustomer.Name = "gridColumnCustomer";
            this.gridColumnCustomer.Visible = true;
            this.gridColumnCustomer.VisibleIndex = 0;
            // 
            // gridColumnSurName
            // 
            this.gridColumnSurName.Caption = "Unvanı/Soyadı";
            this.gridColumnSurName.FieldName = "CustomerSurname";
            this.gridColumnSurName.Name = "gridColumnSurName";
            this.gridColumnSurName.Visible = true;
            this.gridColumnSurName.VisibleIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chbOtoPrint);
            this.panelControl3.Controls.Add(this.groupControl3);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.radioGroupTransactionType);
            this.panelControl3.Controls.Add(this.txtTotal);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.txtDescription);
            this.panelControl3.Controls.Add(this.dateTransactionDate);
            this.panelControl3.Dock = DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(0, 100);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(245, 411);
            this.panelControl3.TabIndex = 61;
            // 
            // chbOtoPrint
            // 
            this.chbOtoPrint.AutoSize = true;
            this.chbOtoPrint.Location = new System.Drawing.Point(86, 248);
            this.chbOtoPrint.Name = "chbOtoPrint";
            this.chbOtoPrint.Size = new System.Drawing.Size(76, 17);
            this.chbOtoPrint.TabIndex = 51;
            this.chbOtoPrint.Text = "Oto Yazdir";
            this.chbOtoPrint.UseVisualStyleBackColor = true;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.lookUpPos);
            this.groupControl3.Dock = DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(2, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(241, 51);
            this.groupControl3.TabIndex = 50;
            this.groupControl3.Text = "Pos Hesabı";
            // 
            // lookUpPos
            // 
            this.lookUpPos.Dock = DockStyle.Fill;
            this.lookUpPos.Location = new System.Drawing.Point(2, 23);
            this.lookUpPos.Name = "lookUpPos";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.lookUpPos.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Plus),
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Undo)});
            this.lookUpPos.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.lookUpPos.Properties.NullText = "Pos Seçimi";
            this.lookUpPos.Properties.PopupResizeMode = ResizeMode.FrameResize;
            this.lookUpPos.Properties.PopupWidth = 500;
            this.lookUpPos.Size = new System.Drawing.Size(237, 24);
            this.lookUpPos.TabIndex = 10;
            this.lookUpPos.ButtonClick += new ButtonPressedEventHandler(this.lookUpPos_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "İşlem Tutar";
            // 
            // txtTotal
            // 
            this.txtTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtTotal.EditValue = "₺0,00";
            this.txtTotal.FormatCharacter = "c";
            this.txtTotal.Location = new System.Drawing.Point(88, 53);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtTotal.RightToLeft = RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(152, 20);
            this.txtTotal.TabIndex = 27;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(131, 266);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(109, 40);
            this.btnSave.TabIndex = 43;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(88, 165);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 30;
            this.txtDescription.Size = new System.Drawing.Size(152, 81);
            this.txtDescription.TabIndex = 40;
            // 
            // dateTransactionDate
            // 
            this.dateTransactionDate.EditValue = null;
            this.dateTransactionDate.Location = new System.Drawing.Point(88, 141);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateTransactionDate.Size = new System.Drawing.Size(152, 20);
            this.dateTransactionDate.TabIndex = 38;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.pnlButton);
            this.panelControl1.Controls.Add(this.pnlCustomer);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dateFinishDate);
            this.panelControl1.Controls.Add(this.dateStartDate);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(947, 100);
            this.panelControl1.TabIndex = 59;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "İşlem Tarih";
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(294, 0);
            this.pnlButton.Margin = new Padding(4);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(266, 98);
            this.pnlButton.TabIndex = 59;
            this.pnlButton.ClickQuery += new EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new EventHandler(this.pnlButton_ClickExcelExport);
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Balance = 0D;
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Customer = null;
            this.pnlCustomer.Limit = 0D;
            this.pnlCustomer.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomer.Margin = new Padding(4);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.SelectedCurrencyID = 7;
            this.pnlCustomer.SelectedCustomerID = 0;
            this.pnlCustomer.Size = new System.Drawing.Size(293, 77);
            this.pnlCustomer.TabIndex = 58;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(188, 81);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "-";
            // 
            // dateFinishDate
            // 
            this.dateFinishDate.EditValue = null;
            this.dateFinishDate.Location = new System.Drawing.Point(194, 77);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateFinishDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateFinishDate.Size = new System.Drawing.Size(100, 20);
            this.dateFinishDate.TabIndex = 18;
            // 
            // dateStartDate
            // 
            this.dateStartDate.EditValue = null;
            this.dateStartDate.Location = new System.Drawing.Point(86, 77);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateStartDate.Size = new System.Drawing.Size(100, 20);
            this.dateStartDate.TabIndex = 19;
            // 
            // gridColumnRemaining
            // 
            this.gridColumnRemaining.Caption = "Kalan";
            this.gridColumnRemaining.DisplayFormat.FormatString = "c2";
            this.gridColumnRemaining.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumnRemaining.FieldName = "Remaining";
            this.gridColumnRemaining.Name = "gridColumnRemaining";
            this.gridColumnRemaining.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Remaining", "{0:c2}")});
            this.gridColumnRemaining.Visible = true;
            this.gridColumnRemaining.VisibleIndex = 4;
            // 
            // FrmInstallmentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 511);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmInstallmentList";
            this.Text = "Taksti Listesi- Taksit Al/Öde";
            this.FormClosing += new FormClosingEventHandler(this.FrmInstallmentList_FormClosing);
            this.Load += new EventHandler(this.FrmInstallmentList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstallmentPayment)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstallmentPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
