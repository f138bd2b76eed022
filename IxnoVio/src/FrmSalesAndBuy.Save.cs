/*
 * Saves the document being edited on this sales and purchase form, either as a normal commerce
 * record or as a stock transfer between two branches. After GeneralAndEInvoiceControl passes, it
 * refreshes the shared commerceDocument and the stored default settings. A normal payment builds
 * one ECommerce from the grid rows and the total boxes, attaches customer account movements taken
 * from EObjects according to the payment type, and saves it with BussinessManager.SetCommerce. A
 * transfer saves an outgoing record and then an incoming copy, deleting the outgoing one again if
 * the second save does not succeed. Only after a successful save does it print or preview if
 * asked, reset the form and EObjects, and show a success message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Model;
using Model.ReturnLists;
using LanveRo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastReport.Format;
using Tulpep.NotificationWindow;
using BusinessLayer.EFatura;

namespace IxnoVio
{
    public partial class FrmSalesAndBuy : Form
    {
        #region Methods
        /// <summary>
        /// paymentEntity picks the path: InventoryTransfer takes the two-record transfer branch,
        /// and every other value takes the normal save with customer account handling. Each early
        /// return leaves the form filled in, so the user can correct it and try again. Any
        /// exception ends in the catch at the bottom as an error box.
        /// </summary>
        public void AddCommerce(EnumEntity paymentEntity)
        {
            try
            {
                // When this returns false the method stops before commerceDocument or the default
                // settings are touched.
                if (!GeneralAndEInvoiceControl())
                    return;

                // User and branch come from the selection panel and are stamped on the document,
                // each detail and each account movement in the normal path. The transfer path
                // replaces them with users looked up per branch.
                int userID = pnlBranchAndUser.SelectedUserID.ToInt32();
                int branchID = pnlBranchAndUser.SelectedBranchID.ToInt32();

                // Settings are read for the logged-in branch and user from UserInfo, which need
                // not match the panel selection above.
                EDefaultSettings defaultSettings = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);
                
                // commerceDocument is refreshed only when settings exist and carry a positive
                // document type. Otherwise it keeps whatever values it already had, and it is
                // still attached to the saved commerce later.
                if (defaultSettings != null && Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID).DocumentTypeEntityID > 0)
                {
                    // Both document dates come from the transaction date picker. DocumentTime is
                    // the current clock time, not the value of txtTransactionTime.
                    commerceDocument.ActualDeliveryDate = dateTransactionDate.ToDateTime();
                    commerceDocument.UserID = userID;
                    commerceDocument.BranchID = branchID;
                    commerceDocument.CompanyID = UserInfo.CompanyID;
                    commerceDocument.DocumentDate = dateTransactionDate.ToDateTime();
                    commerceDocument.DocumentTime = DateTime.Now.ToShortTimeString();
                    // The document entity is EFatura only when the setting equals EFatura. Any
                    // other positive setting gives EAR.
                    commerceDocument.DocumentEntityID = defaultSettings.DocumentTypeEntityID.ToInt32() == EnumEntity.EFatura.ToInt32() ? EnumEntity.EFatura.ToInt32() : EnumEntity.EAR.ToInt32();

                    // A transfer overrides the choice above, whatever the setting says.
                    if (paymentEntity == EnumEntity.InventoryTransfer)
                        commerceDocument.DocumentEntityID = EnumEntity.InventoryTransfer.ToInt32();

                    commerceDocument.DocumentNo = txtBillNo.Text;
                    commerceDocument.Seri = "";
                    commerceDocument.IsDeleted = false;
                    commerceDocument.BillTotal = txtTotal.Text.ToDouble();

                    // The bill number and the IsAddedServer flag are written into the settings
                    // object so that SetDefaultSettings below stores them.
                    defaultSettings.DocumentNo = txtBillNo.Text;
                    defaultSettings.IsAddedServer = false;

                    // The despatch fields on ECommerceDocumentDefinitions are filled only when the
                    // e-transformation box is checked. Otherwise the number is cleared so an
                    // earlier document's value does not carry over. The date is left as it was.
                    if (chbTrdETransformation.Checked)
                    {
                        ECommerceDocumentDefinitions.DespatchDocumentDate = dtDespatchDocumenDate.EditValue.ToDateTime();
                        ECommerceDocumentDefinitions.DespatchDocumentNumber = txtDespatchDocumentNumber.Text;
                    }
                    else
                        ECommerceDocumentDefinitions.DespatchDocumentNumber = "";

                    EDefaultSettings.SetDefaultSettings(defaultSettings);
                }

                // Declared outside both branches because the print step at the end reads it on
                // either path. The transfer branch fills this same instance field by field.
                ECommerce commerce = new ECommerce();

                if (paymentEntity == EnumEntity.InventoryTransfer)
                {

                }
                else
                {
                    // For a sales copy, resetting _CommerceID to 0 makes the save create a new
                    // record instead of updating the copied one.
                    if (IsSalesCopy)
                        _CommerceID = 0;

                    int? customerID = null;
                    ECustomer customer = null;

                    customerID = pnlCustomer.SelectedCustomerID;

                    // A missing or zero customer ID is turned into null, so the cash pairing
                    // below, which tests customerID.HasValue, runs only for a real customer.
                    if (customerID.HasValue && customerID > 0)
                        customer = ECustomer.GetCustomer(pnlCustomer.SelectedCustomerID.ToInt32());
                    else
                        customerID = null;

                    if (customer != null)
                    {
                        // A blocked customer stops the save with a warning before any grid row is
                        // read.
                        if (customer.IsBlocked.ToBoolean())
                        {
                            MyMessageBox.MyMboxWarning("Bu cariye satış yapamazsınız\n Cari kara listede");
                            return;
                        }

                        commerce.CommerceCustomer = customer;
                    }

                    // Built fresh on every call from the grid, so nothing is left over from an
                    // earlier save.
                    List<ECommerceDetail> listCommerceDetail = new List<ECommerceDetail>();

                    // Rows whose amount is 0 are skipped entirely, so they are neither checked by
                    // the unit and inventory tests below nor saved.
                    for (int i = 0; i < gridViewSalesAndBuy.RowCount; i++)
                    {
                        double amount = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnAmount).ToDouble();

                        if (amount == 0)
                            continue;

                        ECommerceDetail eCommerceDetail = new ECommerceDetail();

                        // Returns and fast returns always store a negative amount, whatever sign
                        // was typed. For example 3 or -3 both become -3. Other transactions keep
                        // the grid value as it is.
                        if (_commerceTransactions == EnumCommerceTransactions.Return || _commerceTransactions == EnumCommerceTransactions.FastReturn)
                            amount = Math.Abs(gridViewSalesAndBuy.GetRowCellValue(i, gridColumnAmount).ToDouble()) * -1;
                        else
                            amount = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnAmount).ToDouble();

                        eCommerceDetail.Amount = amount;
                        eCommerceDetail.Barcode = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnBarcode).ToString();
                        eCommerceDetail.UserID = userID;
                        eCommerceDetail.InventoryCode = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnInventoryCode).ToString();
                        eCommerceDetail.BranchID = branchID;
                        eCommerceDetail.CompanyID = UserInfo.CompanyID;
                        eCommerceDetail.Coefficient = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCoofficient).ToDouble();
                        eCommerceDetail.CommerceDetailID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCommerceDetailID).ToInt32();
                        eCommerceDetail.CurrencyTypeEntityID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCurrencyTypeEntityID).ToInt32();
                        eCommerceDetail.CurrencyValue = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCurrencyValue).ToDouble();
                        eCommerceDetail.Discount1 = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscount1).ToDouble();
                        eCommerceDetail.Discount2 = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscount2).ToDouble();
                        eCommerceDetail.Discount3 = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscount3).ToDouble();
                        // The "as int?" cast gives null when the cell does not hold a boxed int,
                        // and the InventoryID test below then rejects the row.
                        eCommerceDetail.InventoryID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnInventoryID) as int?;
                        eCommerceDetail.InventoryName = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnProductName).ToString();
                        eCommerceDetail.IsAddedServer = false;
                        eCommerceDetail.KDV = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDV) as int?;
                        // KDVKind is true only when the cell text is exactly "Hariç". The raw text
                        // is also kept in KdvKindString.
                        eCommerceDetail.KDVKind = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDVKind).ToString() == "Hariç" ? true : false;
                        eCommerceDetail.KdvKindString = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDVKind).ToString();
                        eCommerceDetail.KDVTotal = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDVTotal).ToDouble();
                        eCommerceDetail.SerialNumber = "";
                        eCommerceDetail.IsActive = true;
                        eCommerceDetail.SubTotal = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnSubTotal).ToDouble();
                        eCommerceDetail.DiscountTotal = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscountTotal).ToDouble();
                        eCommerceDetail.Total = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnTotal).ToDouble();
                        eCommerceDetail.UnitID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnUnitID).ToInt32();
                        eCommerceDetail.UnitName = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnUnitName).ToString();
                        eCommerceDetail.Mark = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnMark).ToString();

                        // Rows are checked inside the loop, so the first bad row stops the whole
                        // save with a warning naming the product. SetCommerce is never reached, so
                        // nothing is stored.
                        if (eCommerceDetail.UnitID.ToInt32() == 0)
                        {
                            MyMessageBox.MyMboxWarning(eCommerceDetail.InventoryName.ToString() + " adlı ürün hatalı girilmiş (geçerli bir birimi yok lütfen kontrol edinizi)");
                            return;
                        }

                        // A null, zero or negative InventoryID is rejected here.
                        if (!(eCommerceDetail.InventoryID.ToInt32() > 0))
                        {
                            MyMessageBox.MyMboxWarning(eCommerceDetail.InventoryName.ToString() + " adlı ürün hatalı girilmiş");
                            return;
                        }

                        eCommerceDetail.UnitPrice = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnUnitPrice).ToDouble();
                        eCommerceDetail.IsDeleted = false;

                        listCommerceDetail.Add(eCommerceDetail);
                    }

                    // Replaces the instance created above, and with it the customer assigned a few
                    // lines earlier, which is set again here. The header totals come from the
                    // form's text boxes and are not summed from the detail rows. GeneralDiscount
                    // adds both discount boxes, so 10 and 5 give 15.
                    commerce = new ECommerce()
                    {
                        CommerceID = _CommerceID,
                        UserID = userID,
                        BranchID = branchID,
                        CompanyID = UserInfo.CompanyID,
                        CommerceCustomer = customer,
                        CustomerID = customerID,
                        Description = txtDefinition.Text,
                        EnvironmentEntityID = EnumEntity.RegularArchive.ToInt32(),
                        IsAddedServer = true,
                        IsDeleted = false,
                        IsETransformation = chbTrdETransformation.Checked,
                        KDVTotal = txtKDVTotal.GetNumericText(),
                        ListCommerceDetail = listCommerceDetail,
                        CommerceDocument = commerceDocument,
                        PaymentEntityID = paymentEntity.ToInt32(),
                        CurrencyID = pnlCustomer.SelectedCurrencyID,
                        GeneralDiscount = txtIskTotal.GetNumericText() + txtCashIsk.GetNumericText(),
                        SubTotal = txtSubTotal.GetNumericText(),
                        Total = txtTotal.GetNumericText(),
                        TransactionEntityID = _commerceTransactions.ToInt32(),
                        TransactionDate = dateTransactionDate.EditValue as DateTime?,
                        TransactionTime = txtTransactionTime.Time,
                        CommerceCustomerAccount = null,
                        ListCustomerAccount = null
                    };

                    // A cash sale with a customer is posted to the account as a pair of movements
                    // that cancel out, so the balance does not move. For a sale of 100, the sale
                    // posts 100 receivable and the CashCollection movement 100 debt.
                    if (customerID.HasValue && paymentEntity == EnumEntity.Cash)
                    {
                        // When this branch runs, the two-movement list becomes the commerce's
                        // ListCustomerAccount. It replaces the null set in the initializer.
                        List<ECustomerAccount> listCollection = new List<ECustomerAccount>();

                        // A sale and a purchase return take this pairing (money comes in); a purchase
                        // and a sales return the other one (document on debt, CashPaid on receivable).
                        if (_commerceTransactions == EnumCommerceTransactions.Satis || _commerceTransactions == EnumCommerceTransactions.BuyReturn)
                        {
                            // The transaction enum is cast straight to EnumEntity, so each
                            // EnumCommerceTransactions value used here must have the same number
                            // as the matching EnumEntity.
                            listCollection.Add(AddCustomerAccount(customerID, (EnumEntity)_commerceTransactions, txtTotal.Text.ToDouble(), 0, branchID, userID));
                            listCollection.Add(AddCustomerAccount(customerID, EnumEntity.CashCollection, 0, txtTotal.Text.ToDouble(), branchID, userID));
                        }
                        else
                        {
                            listCollection.Add(AddCustomerAccount(customerID, (EnumEntity)_commerceTransactions, 0, txtTotal.Text.ToDouble(), branchID, userID));
                            listCollection.Add(AddCustomerAccount(customerID, EnumEntity.CashPaid, txtTotal.Text.ToDouble(), 0, branchID, userID));
                        }

                        commerce.ListCustomerAccount = listCollection;
                    }

                    // BankPaid uses the single shared EObjects.CustomerAccount, filled before this
                    // call. Its branch and user, and those of its bank transaction when present,
                    // are overwritten with the current selection.
                    if (paymentEntity == EnumEntity.BankPaid)
                    {
                        EObjects.CustomerAccount.BranchID = branchID;
                        EObjects.CustomerAccount.UserID = userID;

                        if (EObjects.CustomerAccount.BankTransaction != null)
                        {
                            EObjects.CustomerAccount.BankTransaction.BranchID = branchID;
                            EObjects.CustomerAccount.BankTransaction.UserID = userID;
                        }

                        commerce.CommerceCustomerAccount = EObjects.CustomerAccount;
                    }
                    else if (paymentEntity == EnumEntity.CreditCard)
                    {
                        // Credit card payments use the shared list. Each entry and its bank
                        // transaction get the current branch and user, and the list itself is
                        // assigned to the commerce, so both point at the same objects until
                        // EObjects.NewObjects runs at the end.
                        for (int i = 0; i < EObjects.ListCustomerAccounts.Count; i++)
                        {
                            EObjects.ListCustomerAccounts[i].BranchID = branchID;
                            EObjects.ListCustomerAccounts[i].UserID = userID;


                            if (EObjects.ListCustomerAccounts[i].BankTransaction != null)
                            {
                                EObjects.ListCustomerAccounts[i].BankTransaction.BranchID = branchID;
                                EObjects.ListCustomerAccounts[i].BankTransaction.UserID = userID;
                            }
                        }

                        commerce.ListCustomerAccount = EObjects.ListCustomerAccounts;
                    }
                    else if (paymentEntity == EnumEntity.Open)
                    {
                        // An open account uses the shared single account record, like BankPaid,
                        // but without touching a bank transaction.
                        EObjects.CustomerAccount.BranchID = branchID;
                        EObjects.CustomerAccount.UserID = userID;

                        commerce.CommerceCustomerAccount = EObjects.CustomerAccount;

                        if (customer != null)
                        {
                            // The remaining debt is compared with the customer's limit, and a
                            // limit of 0 or less means no limit. For example a total of 1000 with
                            // a down payment of 200 gives 800, which exceeds a limit of 500, so
                            // the save stops.
                            double total = commerce.Total.ToDouble() - commerce.CommerceCustomerAccount.DownPayment.ToDouble();

                            if (customer.Limit.ToDouble() > 0 && customer.Limit.ToDouble() < total)
                            {
                                MyMessageBox.MyMboxWarning("Cari limitini aştınız");
                                return;
                            }
                        }
                    }
                    else if (paymentEntity == EnumEntity.POS)
                    {
                        // POS stamps and attaches the shared list as credit card does, and also
                        // attaches the single account record if one exists.
                        for (int i = 0; i < EObjects.ListCustomerAccounts.Count; i++)
                        {
                            EObjects.ListCustomerAccounts[i].BranchID = branchID;
                            EObjects.ListCustomerAccounts[i].UserID = userID;

                            if (EObjects.ListCustomerAccounts[i].BankTransaction != null)
                            {
                                EObjects.ListCustomerAccounts[i].BankTransaction.BranchID = branchID;
                                EObjects.ListCustomerAccounts[i].BankTransaction.UserID = userID;
                            }
                        }

                        commerce.ListCustomerAccount = EObjects.ListCustomerAccounts;

                        if (EObjects.CustomerAccount != null)
                            commerce.CommerceCustomerAccount = EObjects.CustomerAccount;
                    }

                    // IsValidated is always true on this path, while IsActive follows the activity
                    // checkbox.
                    commerce.IsValidated = true;
                    commerce.IsActive = chbIsActivity.Checked.ToBoolean();

                    // The single account record and its bank transaction take the description and
                    // the transaction date, so the movement is dated with the document and not
                    // with the moment of saving.
                    if (commerce.CommerceCustomerAccount != null)
                    {
                        commerce.CommerceCustomerAccount.Description = txtDefinition.Text;
                        commerce.CommerceCustomerAccount.RecordDate = commerce.TransactionDate;

                        if (commerce.CommerceCustomerAccount.BankTransaction != null)
                        {
                            commerce.CommerceCustomerAccount.BankTransaction.Detail = txtDefinition.Text;
                            commerce.CommerceCustomerAccount.BankTransaction.TransactionDate = commerce.TransactionDate;
                        }
                    }


                    if (commerce.ListCustomerAccount != null)
                    {
                        for (int i = 0; i < commerce.ListCustomerAccount.Count; i++)
                        {
                            // The description is appended rather than replaced, with no separator.
                            // An existing "X" and a definition "note" give "Xnote".
                            commerce.ListCustomerAccount[i].Description = commerce.ListCustomerAccount[i].Description + txtDefinition.Text;
                            commerce.ListCustomerAccount[i].RecordDate = commerce.TransactionDate;

                            if (commerce.ListCustomerAccount[i].BankTransaction != null)
                            {
                                commerce.ListCustomerAccount[i].BankTransaction.TransactionDate = commerce.TransactionDate;
                            }
                        }
                    }

                    // The e-transformation entity is set to a fixed ID only when the
                    // e-transformation box is checked.
                    if (commerce.IsETransformation)
                    {
                        commerce.ETransformationEntityID = 156;
                    }

                    // One save for the normal path. A non-empty ErrorMessage is shown and the
                    // method stops before printing or clearing the form.
                    ECommercePack commercePack = BusinessLayer.BussinessManager.SetCommerce(commerce);

                    if (!string.IsNullOrEmpty(commercePack.ErrorMessage))
                    {
                        MyMessageBox.MyMboxError(commercePack.ErrorMessage);
                        return;
                    }
                }

                if (paymentEntity == EnumEntity.InventoryTransfer)
                {
                    // This runs before the zero test below. If neither branch is chosen, 0 equals
                    // 0 and the same-branch warning appears, so the next check only catches the
                    // case where exactly one side is 0.
                    if (lookUpReceivableBranch.EditValue.ToInt32() == lookUpSendBranch.EditValue.ToInt32())
                    {
                        MyMessageBox.MyMboxWarning("Gönderen Şube İle Alan Şube Aynı Olamaz");
                        return;
                    }

                    int sendBranchID = lookUpSendBranch.EditValue.ToInt32();
                    int receivableBranchID = lookUpReceivableBranch.EditValue.ToInt32();

                    if (sendBranchID == 0 || receivableBranchID == 0)
                    {
                        MyMessageBox.MyMboxWarning("Lütfen şube/depo seçiniz");
                        return;
                    }

                    // Each user is the first non-deleted user found for a branch. ReceivableUserID
                    // is taken from the sending branch and sendUserID from the receiving branch.
                    // The outgoing record uses the first and the incoming record uses the second.
                    int ReceivableUserID = EUser.GetUser()
                        .Where(u => u.BranchID == sendBranchID && u.IsDeleted == false)
                        .FirstOrDefault()
                        .UserID;

                    int sendUserID = EUser.GetUser()
                        .Where(u => u.BranchID == receivableBranchID && u.IsDeleted == false)
                        .FirstOrDefault()
                        .UserID;

                    List<ECommerceDetail> listCommerceDetail = new List<ECommerceDetail>();

                    // Every row is taken here, including rows with amount 0. This loop has none of
                    // the unit or inventory checks of the normal path.
                    for (int i = 0; i < gridViewSalesAndBuy.RowCount; i++)
                    {
                        double amount = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnAmount).ToDouble();

                        ECommerceDetail eCommerceDetail = new ECommerceDetail();

                        // The outgoing record always holds negative quantities. For example 5 or
                        // -5 becomes -5, and the incoming copy below turns it back into 5.
                        amount = Math.Abs(amount) * -1;

                        eCommerceDetail.Amount = amount;
                        eCommerceDetail.Barcode = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnBarcode).ToString();
                        eCommerceDetail.Coefficient = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCoofficient).ToDouble();
                        eCommerceDetail.CommerceDetailID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCommerceDetailID).ToInt32();
                        eCommerceDetail.CurrencyTypeEntityID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCurrencyTypeEntityID).ToInt32();
                        eCommerceDetail.CurrencyValue = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnCurrencyValue).ToDouble();
                        eCommerceDetail.Discount1 = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscount1).ToDouble();
                        eCommerceDetail.Discount2 = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscount2).ToDouble();
                        eCommerceDetail.Discount3 = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnDiscount3).ToDouble();
                        eCommerceDetail.InventoryID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnInventoryID) as int?;
                        eCommerceDetail.InventoryName = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnProductName).ToString();
                        eCommerceDetail.IsAddedServer = false;
                        eCommerceDetail.KDV = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDV) as int?;
                        eCommerceDetail.KDVKind = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDVKind).ToString() == "Hariç" ? true : false;
                        eCommerceDetail.KdvKindString = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDVKind).ToString();
                        eCommerceDetail.KDVTotal = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnKDVTotal).ToDouble();
                        eCommerceDetail.SerialNumber = "";
                        eCommerceDetail.IsActive = true;
                        eCommerceDetail.SubTotal = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnSubTotal).ToDouble();
                        eCommerceDetail.Total = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnTotal).ToDouble();
                        eCommerceDetail.UnitID = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnUnitID).ToInt32();
                        eCommerceDetail.UnitName = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnUnitName).ToString();
                        eCommerceDetail.Mark = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnMark).ToString();

                        eCommerceDetail.UnitPrice = gridViewSalesAndBuy.GetRowCellValue(i, gridColumnUnitPrice).ToDouble();
                        // Outgoing details carry the sending branch and the user looked up for it.
                        eCommerceDetail.UserID = ReceivableUserID;
                        eCommerceDetail.BranchID = sendBranchID;
                        eCommerceDetail.CompanyID = UserInfo.CompanyID;
                        eCommerceDetail.IsDeleted = false;

                        listCommerceDetail.Add(eCommerceDetail);
                    }

                    // The same commerce instance is filled field by field. CustomerID is set to 0
                    // here and then to null further down, so the saved value is null.
                    commerce.CommerceID = 0;
                    commerce.CommerceCustomer = null;
                    commerce.CustomerID = 0;
                    commerce.EnvironmentEntityID = EnumEntity.RegularArchive.ToInt32();
                    commerce.IsAddedServer = false;
                    commerce.KDVTotal = txtKDVTotal.GetNumericText();
                    commerce.ListCommerceDetail = listCommerceDetail;
                    commerce.CommerceDocument = commerceDocument;
                    // A transfer is always saved with the Cash payment type and the DV_TL
                    // currency, whatever the customer panel shows.
                    commerce.PaymentEntityID = EnumEntity.Cash.ToInt32();
                    commerce.CurrencyID = EnumEntity.DV_TL.ToInt32();
                    // Only txtIskTotal is used here, while the normal path also adds txtCashIsk.
                    commerce.GeneralDiscount = txtIskTotal.GetNumericText();
                    commerce.SubTotal = txtSubTotal.GetNumericText();
                    commerce.Total = txtTotal.GetNumericText();
                    commerce.TransactionEntityID = EnumCommerceTransactions.InventoryTransfer.ToInt32();
                    commerce.TransactionDate = dateTransactionDate.EditValue.ToDateTime();
                    // TransactionTime is the current clock time, not the time box.
                    commerce.TransactionTime = DateTime.Now;
                    commerce.UserID = ReceivableUserID;
                    commerce.BranchID = sendBranchID;
                    commerce.CompanyID = UserInfo.CompanyID;
                    commerce.CommerceCustomerAccount = null;
                    commerce.ListCustomerAccount = null;
                    commerce.IsValidated = true;
                    commerce.CustomerID = null;
                    commerce.IsActive = chbIsActivity.Checked;
                    commerce.Description = lookUpSendBranch.Text + " ŞUBEDEN " + lookUpReceivableBranch.Text + " ŞUBESİNE GİDEN TRANSFER " + txtDefinition.Text;

                    commerce.ListCommerceDetail.ForEach(u => u.BranchID = sendBranchID);

                    // commerce1 starts as a Clone of the outgoing record, and the following lines
                    // assign its fields explicitly from commerce. Only the description, details,
                    // branch and user are changed to describe the receiving side.
                    ECommerce commerce1 = (ECommerce)commerce.Clone();

                    commerce1.CommerceCustomer = commerce.CommerceCustomer;
                    commerce1.CommerceCustomerAccount = commerce.CommerceCustomerAccount;
                    commerce1.CommerceDocument = commerce.CommerceDocument;
                    commerce1.CommerceID = commerce.CommerceID;
                    commerce1.CustomerID = commerce.CustomerID;
                    commerce1.Description = lookUpSendBranch.Text + " ŞUBEDEN " + lookUpReceivableBranch.Text + " ŞUBESİNE GELEN TRANSFER " + txtDefinition.Text;
                    commerce1.EnvironmentEntityID = commerce.EnvironmentEntityID;
                    commerce1.GeneralDiscount = commerce.GeneralDiscount;
                    commerce1.IsActive = commerce.IsActive;
                    commerce1.IsDeleted = commerce.IsDeleted;
                    commerce1.IsValidated = commerce.IsValidated;
                    commerce1.IsAddedServer = false;
                    commerce1.KDVTotal = commerce.KDVTotal;

                    List<ECommerceDetail> listCommerceDetail2 = new List<ECommerceDetail>();

                    // New detail objects are built so that changing Amount, branch and user does
                    // not alter the outgoing details. CommerceDetailID, Mark, UnitName,
                    // KdvKindString, CompanyID and IsDeleted are not copied and keep their
                    // defaults.
                    foreach (ECommerceDetail item in commerce.ListCommerceDetail)
                    {
                        ECommerceDetail eCommerceDetail = new ECommerceDetail();
                        eCommerceDetail.Amount = Math.Abs(item.Amount.ToDouble());   //Girişini çıkış çıkışın da girişini yapacağız
                        eCommerceDetail.Barcode = item.Barcode;
                        eCommerceDetail.Coefficient = item.Coefficient;
                        eCommerceDetail.CurrencyTypeEntityID = item.CurrencyTypeEntityID;
                        eCommerceDetail.CurrencyValue = item.CurrencyValue;
                        eCommerceDetail.Discount1 = item.Discount1;
                        eCommerceDetail.Discount2 = item.Discount2;
                        eCommerceDetail.Discount3 = item.Discount3;
                        eCommerceDetail.InventoryID = item.InventoryID;
                        eCommerceDetail.InventoryName = item.InventoryName;
                        eCommerceDetail.IsActive = item.IsActive;
                        eCommerceDetail.KDV = item.KDV;
                        eCommerceDetail.KDVKind = item.KDVKind;
                        eCommerceDetail.KDVTotal = item.KDVTotal;
                        eCommerceDetail.SerialNumber = item.SerialNumber;
                        eCommerceDetail.SubTotal = item.SubTotal;
                        eCommerceDetail.Total = item.Total;
                        eCommerceDetail.UnitID = item.UnitID;
                        eCommerceDetail.UnitPrice = item.UnitPrice;
                        eCommerceDetail.UserID = sendUserID;
                        eCommerceDetail.BranchID = receivableBranchID;
                        eCommerceDetail.IsAddedServer = false;

                        listCommerceDetail2.Add(eCommerceDetail);
                    }

                    commerce1.ListCommerceDetail = listCommerceDetail2;
                    commerce1.PaymentEntityID = commerce.PaymentEntityID;
                    commerce1.SubTotal = commerce.SubTotal;
                    commerce1.Total = commerce.Total;
                    commerce1.TransactionDate = commerce.TransactionDate;
                    commerce1.TransactionTime = commerce.TransactionTime;
                    commerce1.UserID = sendUserID;
                    commerce1.BranchID = receivableBranchID;
                    // The incoming record uses EnumEntity.InventoryTransfer, while the outgoing
                    // one uses EnumCommerceTransactions.InventoryTransfer.
                    commerce1.TransactionEntityID = EnumEntity.InventoryTransfer.ToInt32();

                    // isUpdate becomes true only when the second save returns a positive
                    // CommerceID, and it drives both the cleanup and the error below.
                    bool isUpdate = false;

                    // The incoming record is saved only after the outgoing one returns a positive
                    // CommerceID and at least one detail ID. If the first save fails, the second
                    // is never attempted; if the second fails or throws, the outgoing record is
                    // deleted again, so no stock leaves the sending branch without arriving.
                    ECommercePack commercePack = BusinessLayer.BussinessManager.SetCommerce(commerce);

                    if (commercePack.CommerceID > 0 && commercePack.ListCommerceDetailsID.Count > 0)
                    {
                        // The ID is kept because commercePack is overwritten by the second save.
                        // For example, a first save returning ID 12 with 3 detail IDs leads to
                        // saving commerce1, and if that fails, record 12 is deleted.
                        int sentCommerceID = commercePack.CommerceID;
                        try
                        {
                            commercePack = BusinessLayer.BussinessManager.SetCommerce(commerce1);

                            if (commercePack != null && commercePack.CommerceID > 0)
                                isUpdate = true;
                        }
                        finally
                        {
                            // The finally block also runs when the second save throws. The delete
                            // happens first and the exception then reaches the outer catch, which
                            // shows its message.
                            if (!isUpdate)
                                BusinessLayer.BussinessManager.DeleteCommerce(commerce.CompanyID, commerce.UserID, sentCommerceID, true);
                        }
                    }


                    // Reached when either save did not succeed. Returning here skips printing and
                    // keeps the form filled in.
                    if (!isUpdate)
                    {
                        MyMessageBox.MyMboxError("Hata Oluştu");
                        return;
                    }

                }

                // Printing runs only for documents that are not e-transformed and only with
                // auto-print checked. On a transfer, the record printed is the outgoing one.
                if (!commerce.IsETransformation && chbOtoPrint.Checked)
                {
                    ECommercePrint eCommercePrint = new ECommercePrint();

                    eCommercePrint.Commerce = commerce;
                    eCommercePrint.Customer = pnlCustomer.Customer;
                    eCommercePrint.EnumPreviewOrPrint = EnumPreviewOrPrint.Print;
                    eCommercePrint.OldBalance = pnlCustomer.Balance;
                    // The new balance is read after the save, while the old balance comes from the
                    // panel's earlier value. Both must be read before the panel is cleared below.
                    eCommercePrint.NewBalance = Repository.GetCustomerBalance(pnlCustomer.SelectedCustomerID.ToInt32());

                    PrintHelper printHelper = new PrintHelper(eCommercePrint);

                    // The branch names are set on the same eCommercePrint after the helper is
                    // built, before PrintInventoryTransfer is called.
                    if (paymentEntity == EnumEntity.InventoryTransfer)
                    {
                        eCommercePrint.SendBranch = lookUpSendBranch.Text;
                        eCommercePrint.ReceivableBranch = lookUpReceivableBranch.Text;

                        printHelper.PrintInventoryTransfer();
                    }
                    else
                        printHelper.Print();
                }

                if (commerce.IsETransformation && chbTrdETransformation.Checked && chbOtoPrint.Checked)
                {
                    // The invoice is looked up by document number in a window from seven days
                    // before to one day after the current time.
                    BusinessLayer.TransformationManager.Instance.PreviewInvoice(new BusinessLayer.EFatura.Response.InvoiceRequest
                    {
                        DocumentNo = commerce.CommerceDocument.DocumentNo,
                        StartDate = DateTime.Now.AddDays(-7),
                        EndDate = DateTime.Now.AddDays(1),
                        DownloadContent = true
                    });
                }

                // The form is reset only after a successful save. EObjects.NewObjects gives the
                // next document fresh account objects, separate from the ones now held by the
                // saved commerce.
                pnlCustomer.SelectedCustomerID = null;
                SetClearForm();
                EObjects.NewObjects();

                txtBillNo.Text = txtBillNo.Text.ToString();
                defaultSettings = Model.EDefaultSettings.GetDefaultSettings(UserInfo.BranchID, UserInfo.UserID);

                MyMessageBox.MyMboxInformation("İşlem Başarılı");
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is shown as an error box. Nothing in the
                // normal path is undone here.
                MyMessageBox.MyMboxError(ex.Message);
            }
        }
        #endregion
    }
}
