/*
 * Records a customer's cash collection or payment, or in commerce mode builds an open-account
 * entry for a sale or purchase. The constructor reads the dto, shows or hides the fields that fit
 * the mode and, when editing an existing row, loads it into the editors. GetData fills the daily
 * grid with the current company's and user's account rows. btnSave_Click checks the customer and
 * the amount and fills an ECustomerAccount. In commerce mode it hands the entry back to the
 * caller; otherwise it saves the entry, may send an SMS and print a receipt, then resets the form
 * or closes it.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerCollection : Form
    {
        /// <summary>
        /// Set once in the constructor. IsCommerce picks the mode for the constructor, the
        /// customer-changed handler and save; CustomerAccountID &gt; 0 means an existing row is
        /// being edited.
        /// </summary>
        readonly CustomerAccountDto dto;

        /// <summary>
        /// IsCommerce=false: a cash collection or payment of a customer, saved here (CARİ › NAKİT
        /// ÖDEME/TAHSİLAT; a CustomerAccountID edits that entry). IsCommerce=true: the open-account
        /// payment of a sale or purchase: the entry is handed back in EObjects.CustomerAccount with
        /// DialogResult.OK and the caller saves it with the commerce.
        /// </summary>
        public FrmCustomerCollection(CustomerAccountDto customerAccountDto)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            dto = customerAccountDto;
            // Both dates start at the dto's date, or now when it has none; in commerce mode the
            // due date is moved later, when a customer is picked.
            dateTransactionDate.EditValue = datePromiseDate.EditValue = dto.DateTime ?? DateTime.Now;
            // Index 0 is Tahsilat (collection) and index 1 is Ödeme (payment); save, edit loading
            // and the receipt title rely on this order.
            radioGroupTransactionType.SelectedIndex = 0;
            // Only a positive ID preselects a customer; 0 leaves the picker empty.
            if (dto.CustomerID > 0)
                pnlCustomer.SelectedCustomerID = dto.CustomerID;

            if (dto.IsCommerce)
            {
                this.Text = "Açık Hesap (Cari)";
                txtTotal.SetNumericText(dto.Total);
                // In commerce mode the amount comes from the sale, so it is shown but locked; the
                // type choice, printing, SMS and the daily grid do not apply.
                txtTotal.Enabled = radioGroupTransactionType.Visible = chbOtoPrint.Visible = chbSendSms.Visible = groupControlDaily.Visible = false;
                // The customer can be changed only when the sale did not bring one.
                pnlCustomer.Enabled = dto.CustomerID == 0;
                // The grid is hidden, so the form is cut down to the top panel.
                ClientSize = new System.Drawing.Size(ClientSize.Width, pnlTop.Height);
                return;
            }
            // Down payment and due date belong only to commerce entries; a cash entry saves its
            // transaction date as the promise date.
            txtDownPayment.Visible = labelDownPayment.Visible = datePromiseDate.Visible = labelPromiseDate.Visible = false;
            // A missing company record hides the SMS box, the same as Sms being false.
            chbSendSms.Visible = CompanyInformation.CompanyInfo?.Sms == true;
            // "t" is the short-time pattern, so the column shows only the time of day.
            gridViewDaily.Columns.AddVisible("TransTime", "Saat").DisplayFormat.FormatString = "t";
            gridViewDaily.Columns.AddVisible("Customer", "Cari");
            gridViewDaily.Columns.AddVisible("TransName", "İşlem");
            gridViewDaily.Columns.AddVisible("Debt", "Tahsilat").Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            gridViewDaily.Columns.AddVisible("Receivable", "Ödeme").Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
            if (dto.CustomerAccountID > 0)
            {
                var account = Repository.GetCustomerAccount(dto.CustomerAccountID);
                pnlCustomer.SelectedCustomerID = account.CustomerID;
                // A stored row with Debt > 0 was a collection, and any other row a payment,
                // matching how save books them. For example, Debt 0 and Receivable 150 selects
                // Ödeme with 150.
                radioGroupTransactionType.SelectedIndex = account.Debt > 0 ? 0 : 1;
                txtTotal.SetNumericText(account.Debt > 0 ? account.Debt : account.Receivable);
                dateTransactionDate.EditValue = account.RecordDate;
                txtDescription.Text = account.Description;
            }
            GetData();
        }

        void GetData()
        {
            gridControlDaily.DataSource = Repository.GetDataDayCustomerAccount(UserInfo.CompanyID, UserInfo.UserID);
        }

        /// <summary>
        /// A sale's due date is the transaction date plus the customer's vade days.
        /// </summary>
        private void pnlCustomer_CustomerChanged(ECustomer eCustomer)
        {
            if (dto.IsCommerce)
                datePromiseDate.EditValue = dateTransactionDate.DateTime.AddDays(eCustomer.PromiseDay.ToInt32());
        }

        /// <summary>
        /// Receivable is what the customer owes the firm and Debt what the firm owes the customer,
        /// as on the installment screens: a sale (or a purchase return) is a receivable, a purchase
        /// or a sales return a debt; a cash collection is booked as Debt, a cash payment as
        /// Receivable.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A commerce amount is taken from the dto, not from the locked box.
            double total = dto.IsCommerce ? dto.Total : txtTotal.GetNumericText();
            // The customer is checked before the amount, so when both are missing only the
            // customer warning appears.
            if (pnlCustomer.SelectedCustomerID.ToInt32() == 0)
            {
                MyMessageBox.MyMboxWarning("Cari Seçimi Yapınız..!");
                return;
            }
            if (total <= 0)
            {
                MyMessageBox.MyMboxWarning("Tutar Giriniz");
                return;
            }
            // When editing, the stored row is reloaded so that fields not set below keep their
            // values. A new row takes the user and branch from the session. Commerce mode always
            // builds a new row.
            var account = dto.CustomerAccountID > 0 && !dto.IsCommerce ? Repository.GetCustomerAccount(dto.CustomerAccountID) : new ECustomerAccount { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID };
            account.CompanyID = UserInfo.CompanyID;
            account.CustomerID = pnlCustomer.SelectedCustomerID.ToInt32();
            account.CurrencyEntityID = pnlCustomer.SelectedCurrencyID;
            // The currency value is looked up with TAHSILAT in both modes.
            account.Currency = pnlCustomer.SelectedCurrencyID.GetCurrencyValue(EnumCommerceTransactions.TAHSILAT);
            account.RecordDate = account.PaymentDate = dateTransactionDate.DateTime;
            account.PromiseDate = dto.IsCommerce ? datePromiseDate.DateTime : dateTransactionDate.DateTime;
            account.Description = txtDescription.Text;
            account.IsActive = true;

            if (dto.IsCommerce)
            {
                // Alis and SalesPeturnInvoice are booked as Debt and any other commerce type as
                // Receivable. For example, a sale of 500 gives Receivable 500 and Debt 0.
                bool isDebt = dto.CommerceTransactions == EnumCommerceTransactions.Alis || dto.CommerceTransactions == EnumCommerceTransactions.SalesPeturnInvoice;
                account.Receivable = isDebt ? 0 : total;
                account.Debt = isDebt ? total : 0;
                account.DownPayment = txtDownPayment.GetNumericText();
                account.Transaction1EntityID = (int)EnumEntity.commerce;
                account.Transaction2EntityID = (int)dto.CommerceTransactions;
                account.LocationEntityID = (int)EnumEntity.Nakit;
                // Nothing is saved here; the caller reads EObjects.CustomerAccount after
                // DialogResult.OK.
                EObjects.CustomerAccount = account;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // A collection of 200 gives Debt 200 and Receivable 0; a payment of 200 gives the
            // reverse.
            bool isCollection = radioGroupTransactionType.SelectedIndex == 0;
            account.Debt = isCollection ? total : 0;
            account.Receivable = isCollection ? 0 : total;
            account.Transaction1EntityID = (int)EnumEntity.Cash;
            account.Transaction2EntityID = (int)(isCollection ? EnumEntity.CashCollection : EnumEntity.CashPaid);
            account.LocationEntityID = (int)EnumEntity.KadikoyKasa;
            // The balance is read before saving so the receipt can show it; Print reads the new
            // balance from the repository afterwards.
            double oldBalance = pnlCustomer.Balance;
            // A result of 0 or less counts as a failure. The entries stay filled so the user can
            // retry, and no SMS or printing follows.
            if (BussinessManager.SetCustomerAccount(account) <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            // The Visible check stops a hidden but checked box from sending.
            if (chbSendSms.Visible && chbSendSms.Checked)
            {
                var response = SmsServiceHelper.SendSms(pnlCustomer.Customer, total);
                if (!response.Success)
                    MyMessageBox.MyMboxWarning(response.Error);
            }
            // A printed receipt replaces the success message.
            if (chbOtoPrint.Checked)
                Print(oldBalance, total);
            else
                MyMessageBox.MyMboxInformation();

            // Editing ends after one save. A new entry clears the customer, amount and description
            // but keeps the dates and type, then reloads the grid so the new row shows.
            if (dto.CustomerAccountID > 0)
            {
                Close();
                return;
            }
            pnlCustomer.SelectedCustomerID = null;
            txtTotal.SetNumericText(0);
            txtDescription.Text = "";
            GetData();
        }

        private void Print(double oldBalance, double total)
        {
            // The title joins "Nakit " with the selected option's caption, for example "Nakit
            // Tahsilat".
            var ePrint = new ECommercePrint()
            {
                EnumPreviewOrPrint = EnumPreviewOrPrint.Print,
                Customer = pnlCustomer.Customer,
                Description = txtDescription.Text,
                NewBalance = Repository.GetCustomerBalance(pnlCustomer.SelectedCustomerID.ToInt32()),
                OldBalance = oldBalance,
                Total = total,
                TransDate = dateTransactionDate.DateTime,
                TransName = "Nakit " + radioGroupTransactionType.Properties.Items[radioGroupTransactionType.SelectedIndex].Description
            };
            new PrintHelper(ePrint).PrintCustomerColection();
        }
    }
}
