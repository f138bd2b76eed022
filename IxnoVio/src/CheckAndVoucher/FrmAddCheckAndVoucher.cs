/*
 * Adds, edits or deletes one cheque or note and keeps the customer-account rows tied to it in
 * step. The constructor fills the lookups and, for an existing record, loads that record and its
 * current Cek account rows. Save writes the cheque record first, then the local copy, then calls
 * SaveAccount twice: once for the customer on the card and once for an endorsee. The loaded record
 * and account rows do not change while the form is open, so each save compares the edited values
 * with what was there at opening.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.CheckAndVoucher
{
    /// <summary>
    /// Çek/senet ekle (0) or edit. The cheque is saved at once (spAddCheckAndVoucher) and kept in the cache the
    /// due-date reminder reads. It posts on the customer's account as a Çek/Senet movement: a customer's cheque
    /// or note as a collection, the firm's own as a payment; a bounced one (Karşılıksız) posts nothing, and an
    /// endorsed one (Ciro Edildi) is also a payment to the endorsee.
    /// </summary>
    public partial class FrmAddCheckAndVoucher : Form
    {
        /// <summary>
        /// Type and status IDs the saving logic branches on; any type ID up to CustomerNote counts
        /// as the customer's own paper.
        /// </summary>
        const int CustomerNote = 141, Endorsed = 152, Bounced = 153;
        /// <summary>
        /// The record as loaded at opening, or null for a new cheque; its ID, location and payment
        /// date are carried into every save.
        /// </summary>
        readonly ECheckAndVoucher old;
        /// <summary>
        /// Account rows of this cheque as they stood at opening. For a new cheque this stays empty,
        /// so SaveAccount finds no old row and only adds.
        /// </summary>
        readonly DataRow[] accounts = new DataRow[0];

        public FrmAddCheckAndVoucher(int checkAndVoucherID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpCheckAndVoucherTypes(lookUpType);
            LookUpEdits.FillLookUpCheckAndVoucherStatus(lookUpStatus);
            LookUpEdits.FillLookUpPriceCurrency(lookUpCurrency);
            // The bank account starts with nothing chosen rather than the first entry.
            LookUpEdits.FillLookUpBankAccount(lookUpBankAccount).EditValue = null;
            LookUpEdits.FillLookUpCustomer(searchLookUpCiroCustomer);
            // The record is found by scanning the company's whole list. If nothing matches, old
            // stays null and the form behaves as it does for a new cheque.
            if (checkAndVoucherID > 0)
                old = Repository.GetListCheckAndVoucher(new ECheckAndVoucher { CompanyID = UserInfo.CompanyID }).Find(u => u.CheckAndVoucherID == checkAndVoucherID);
            btnDelete.Visible = old != null;
            if (old == null)
            {
                // Default type and status for a new entry; both dates start as today.
                lookUpType.EditValue = 140;
                lookUpStatus.EditValue = 150;
                dateRecordDate.DateTime = datePromiseDate.DateTime = DateTime.Now;
                return;
            }
            pnlCustomer.SelectedCustomerID = old.CustomerID;
            lookUpType.EditValue = old.RecordTypeID;
            lookUpStatus.EditValue = old.StatusID;
            lookUpCurrency.EditValue = old.CurrencyID;
            lookUpBankAccount.EditValue = old.BankAccountID;
            searchLookUpCiroCustomer.EditValue = old.CiroCustomerID;
            txtDocumentNumber.Text = old.DocumentNumber;
            // Save puts the amount into only one of Receivable and Debt, so their sum gives it
            // back; for example, 0 + 750 shows 750.
            txtTotal.SetNumericText(old.Receivable + old.Debt);
            dateRecordDate.DateTime = old.RecordDate.ToDateTime();
            datePromiseDate.DateTime = old.PromiseDate.ToDateTime();
            txtDetail.Text = old.Detail;
            // Account rows are fetched for the Cek entity with the promise date as both start and
            // end, then narrowed to this cheque's ID. SaveAccount matches against this set by
            // customer ID.
            accounts = Repository.GetListCustomerAccount(UserInfo.CompanyID, 0, EnumEntity.Cek.ToInt32(), datePromiseDate.DateTime, datePromiseDate.DateTime)
                .Select("CheckAndVoucherID = " + checkAndVoucherID);
        }

        /// <summary>
        /// Keeps the cheque's movement on one customer's account in step: the old row is updated, or deleted
        /// when the customer changed or the movement is gone, and a new row is added for a new customer.
        /// </summary>
        void SaveAccount(ECheckAndVoucher cv, int? oldCustomerID, int? customerID, bool isCollection, bool isDeleted)
        {
            // Finds the row held for the old customer, or 0. Example: old customer 5 with row 30
            // and new customer 7: row 30 is deleted and a new row is added with ID 0. If customer
            // 5 is kept, row 30 is rewritten in place.
            int oldID = accounts.FirstOrDefault(r => r["CustomerID"].ToInt32() == oldCustomerID.ToInt32())?["CustomerAccountID"].ToInt32() ?? 0;
            bool same = oldCustomerID.ToInt32() == customerID.ToInt32();
            if (oldID > 0 && (!same || isDeleted))
                BussinessManager.SetDeleteCustomerAccount(oldID, UserInfo.UserID, UserInfo.CompanyID);
            // After a delete, or when there is no positive target customer, nothing is posted.
            if (isDeleted || customerID.ToInt32() <= 0)
                return;
            double total = cv.Receivable + cv.Debt;
            // The side is reversed from the cheque record. A collection of 1,000 goes in as Debt
            // 1,000 with CashCollection as the second transaction entity; a payment goes in as
            // Receivable with CashPaid. The payment date is the record date.
            BussinessManager.SetCustomerAccount(new ECustomerAccount
            {
                CustomerAccountID = same ? oldID : 0,
                CheckAndVoucherId = cv.CheckAndVoucherID,
                CustomerID = customerID,
                CompanyID = UserInfo.CompanyID,
                BranchID = UserInfo.BranchID,
                UserID = UserInfo.UserID,
                RecordDate = cv.RecordDate,
                PaymentDate = cv.RecordDate,
                PromiseDate = cv.PromiseDate,
                Receivable = isCollection ? 0 : total,
                Debt = isCollection ? total : 0,
                Currency = cv.CurrencyValue,
                CurrencyEntityID = cv.CurrencyID.ToInt32(),
                Transaction1EntityID = EnumEntity.Cek.ToInt32(),
                Transaction2EntityID = (isCollection ? EnumEntity.CashCollection : EnumEntity.CashPaid).ToInt32(),
                LocationEntityID = cv.LocationID.ToInt32(),
                Description = cv.DocumentNumber + " " + cv.Detail,
                IsActive = true
            });
        }

        /// <summary>
        /// For deletes too, the whole record is rebuilt from the form and sent with IsDeleted set.
        /// </summary>
        void Save(bool isDeleted)
        {
            int typeID = lookUpType.EditValue.ToInt32(), statusID = lookUpStatus.EditValue.ToInt32();
            double total = txtTotal.GetNumericText();
            // Müşteri Çeki/Senedi are the customer's, to be collected; Firma Çeki/Senedi the firm's, to be paid.
            bool isCustomers = typeID <= CustomerNote;
            // A new cheque gets ID 0 and the KadikoyKasa location; an existing one keeps its own.
            // The amount goes to Receivable for the customer's paper and to Debt for the firm's.
            var cv = new ECheckAndVoucher
            {
                CheckAndVoucherID = old?.CheckAndVoucherID ?? 0,
                CustomerID = pnlCustomer.SelectedCustomerID,
                CiroCustomerID = searchLookUpCiroCustomer.EditValue.ToInt32(),
                BankAccountID = lookUpBankAccount.EditValue.ToInt32(),
                RecordTypeID = typeID,
                StatusID = statusID,
                LocationID = old?.LocationID ?? EnumEntity.KadikoyKasa.ToInt32(),
                CurrencyID = lookUpCurrency.EditValue.ToInt32(),
                CurrencyValue = lookUpCurrency.EditValue.ToInt32().GetCurrencyValue(),
                DocumentNumber = txtDocumentNumber.Text,
                Detail = txtDetail.Text,
                RecordDate = dateRecordDate.DateTime.Date,
                PaymentDate = old?.PaymentDate,
                PromiseDate = datePromiseDate.DateTime.Date,
                Receivable = isCustomers ? total : 0,
                Debt = isCustomers ? 0 : total,
                UserID = UserInfo.UserID,
                BranchID = UserInfo.BranchID,
                CompanyID = UserInfo.CompanyID,
                IsDeleted = isDeleted,
                IsAddedServer = true
            };
            // The cheque is stored first because its returned ID is needed on the account rows. A
            // result of 0 or less shows an error and leaves the form open with no account changes.
            cv.CheckAndVoucherID = BussinessManager.SetCheckAndVoucher(cv);
            if (cv.CheckAndVoucherID <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            if (isDeleted)
                ECheckAndVoucher.DeleteCheckAndVoucher(cv.CheckAndVoucherID);
            else
                ECheckAndVoucher.SetCheckAndVoucher(cv);
            // A bounced cheque is treated as a delete for the customer's row: any old row is
            // removed and none is added, while the cheque record itself stays.
            SaveAccount(cv, old?.CustomerID, cv.CustomerID, isCustomers, isDeleted || statusID == Bounced);
            // Endorsee row: the old endorsee ID is passed only if the old status was Endorsed, and
            // the new one only if the new status is Endorsed. This row is posted as a payment.
            SaveAccount(cv, old?.StatusID == Endorsed ? old.CiroCustomerID : null, statusID == Endorsed ? cv.CiroCustomerID : null, false, isDeleted);
            MyMessageBox.MyMboxInformation();
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Customer, type, status and a positive amount are required; the other fields may be
            // left empty.
            if (pnlCustomer.SelectedCustomerID.ToInt32() <= 0 || lookUpType.EditValue.ToInt32() <= 0 || lookUpStatus.EditValue.ToInt32() <= 0 || txtTotal.GetNumericText() <= 0)
            {
                MyMessageBox.MyMboxWarning("Cari, Tip, Durum ve Tutar Giriniz");
                return;
            }
            Save(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete button is shown only for a loaded record, so Save(true) runs with an
            // existing ID.
            if (MyMessageBox.MyMboxConfirm("Çek/Senedi Silmek İstiyor Musunuz?") == DialogResult.Yes)
                Save(true);
        }
    }
}
