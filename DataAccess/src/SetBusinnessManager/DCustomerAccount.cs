/*
 * Records customer account movements and installment payments. SetCustomerAccount first saves an
 * attached bank transaction if there is one, then writes the entry through spAddCustomerAccount
 * and recomputes the customer's balance through DCustomer.UpdateCustomerBalance.
 * SetCustomerInstallment spreads one payment over the unpaid installment rows returned by
 * GetBusinessManager.DCustomerAccount, may then record a follow-up entry through
 * SetCustomerAccount, and refreshes the balance. The delete methods either remove an entry through
 * spDeleteCustomerAccount or remove the bank transaction linked to an entry, and
 * SetMobilCustomerAccount delegates to SetCustomerAccount.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccess.GetBusinessManager;
using LanveRo;
using Model;

namespace DataAccess.SetBusinnessManager
{
    public class DCustomerAccount
    {
        /// <summary>
        /// Returns either a bank transaction ID or a customer account ID, depending on the path.
        /// With a BankTransaction and no customer (CustomerID null or 0), only the bank transaction
        /// is saved and its ID is returned; otherwise the result of spAddCustomerAccount is
        /// returned.
        /// </summary>
        public static int SetCustomerAccount(ECustomerAccount customerAccount)
        {
            if (customerAccount.BankTransaction != null)
            {
                // Without a customer, the bank transaction's Detail is overwritten with the
                // literal "SATIŞ" before it is saved.
                if (customerAccount.CustomerID == null || customerAccount.CustomerID == 0)
                    customerAccount.BankTransaction.Detail = "SATIŞ";

                // The saved bank transaction's ID is stored on the entry so it is passed as
                // @BankTransactionID below. Because it is assigned here, .Value in the early
                // return always has a value.
                customerAccount.BankTransactionID =
                    DBankTransaction.SetBankTransaction(customerAccount.BankTransaction);

                if (customerAccount.CustomerID == null || customerAccount.CustomerID == 0)
                    return customerAccount.BankTransactionID.Value;
            }

            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                s.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value =
                    customerAccount.CompanyID;
                // Optional links are sent as DBNull.Value when unset, so the procedure sees NULL
                // rather than 0 for a missing check, installment, bank transaction or customer.
                s.DataCommand.Parameters.Add("@CheckAndVoucherID", SqlDbType.Int).Value =
                    customerAccount.CheckAndVoucherId != null
                        ? (object) customerAccount.CheckAndVoucherId
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@InstallmentID", SqlDbType.Int).Value =
                    customerAccount.InstallmentID != null
                        ? (object) customerAccount.InstallmentID
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@BankTransactionID", SqlDbType.Int).Value =
                    customerAccount.BankTransactionID != null
                        ? (object) customerAccount.BankTransactionID
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value =
                    customerAccount.CustomerID != null
                        ? (object) customerAccount.CustomerID
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@RecordDate", SqlDbType.Date).Value =
                    customerAccount.RecordDate != null
                        ? (object) customerAccount.RecordDate
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@PaymentDate", SqlDbType.Date).Value =
                    customerAccount.PaymentDate != null
                        ? (object) customerAccount.PaymentDate
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@PromiseDate", SqlDbType.Date)
                    .Value = customerAccount.PromiseDate != null
                        ? (object) customerAccount.PromiseDate
                        : DBNull.Value;
                s.DataCommand.Parameters.Add("@Receivable", SqlDbType.Money).Value =
                    customerAccount.Receivable;
                s.DataCommand.Parameters.Add("@Debt", SqlDbType.Money).Value =
                    customerAccount.Debt;
                s.DataCommand.Parameters.Add("@Currency", SqlDbType.Money).Value =
                    customerAccount.Currency;
                s.DataCommand.Parameters.Add("@CurrencyEntityID", SqlDbType.Int).Value =
                    customerAccount.CurrencyEntityID;
                s.DataCommand.Parameters.Add("@Transaction1EntityID", SqlDbType.Int).Value =
                    customerAccount.Transaction1EntityID;
                s.DataCommand.Parameters.Add("@Transaction2EntityID", SqlDbType.Int).Value =
                    customerAccount.Transaction2EntityID;
                s.DataCommand.Parameters.Add("@LocationEntityID", SqlDbType.Int).Value =
                    customerAccount.LocationEntityID;
                s.DataCommand.Parameters.Add("@Description", SqlDbType.NVarChar).Value =
                    customerAccount.Description.GetNullOrValue();
                s.DataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value =
                    customerAccount.IsActive != null ? (object) customerAccount.IsActive : DBNull.Value;
                s.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value =
                    customerAccount.IsDeleted;
                s.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value =
                    customerAccount.UserID;
                s.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value =
                    customerAccount.BranchID;
                s.DataCommand.Parameters.Add("@CustomerAccountID", SqlDbType.Int).Value =
                    customerAccount.CustomerAccountID;
                s.DataCommand.Parameters.Add("@CommerceID", SqlDbType.Int).Value =
                    customerAccount.CommerceID != null
                        ? (object) (customerAccount.CommerceID)
                        : DBNull.Value;

                var id = s.GetDataTableID("spAddCustomerAccount", CommandType.StoredProcedure);

                // Balance upkeep runs for any non-null CustomerID, including 0 when no bank
                // transaction took the early return. It is skipped for entries whose
                // LocationEntityID is ticariIslemFaturaAcikEksiltilsin.
                if (customerAccount.CustomerID != null)
                {
                    if (customerAccount.LocationEntityID != (int) EnumEntity.ticariIslemFaturaAcikEksiltilsin)
                    {
                        var CustomerID = customerAccount.CustomerID.ToInt32();
                        // This DCustomer is the one in this namespace, and it rewrites the stored
                        // Balance column. The GetBusinessManager one below supplies the balance
                        // that refreshes the ECustomer returned by ECustomer.GetCustomer, when
                        // there is one.
                        DCustomer.UpdateCustomerBalance(customerAccount.CompanyID, CustomerID);
                        var eCust = ECustomer.GetCustomer(CustomerID);
                        if (eCust != null)
                            eCust.Balance = GetBusinessManager.DCustomer.GetCustomerBalance(CustomerID);
                    }
                }
                return id;
            }
        }

        /// <summary>
        /// Deletes an entry through spDeleteCustomerAccount, passing the company and user along
        /// with it; the procedure's returned ID is discarded.
        /// </summary>
        public static void SetDeleteCustomerAccount(int customerAccountID, int userID, int companyID)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                s.DataCommand.Parameters.Add("@CustomerAccountID", SqlDbType.Int).Value = customerAccountID;
                s.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;
                s.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;

                s.GetDataTableID("spDeleteCustomerAccount", CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Looks up the BankTransactionID stored on the given entry and deletes that bank
        /// transaction through DBankTransaction. This method issues no delete of its own against
        /// CustomerAccount.
        /// </summary>
        public static void DeleteCustomerAccountAndBankTrans(int customerAccountID)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var sql = @"SELECT BankTransactionID FROM CustomerAccount
                        WHERE CustomerAccountID = @CustomerAccountID";

                s.DataCommand.Parameters.Add("@customerAccountID", SqlDbType.Int).Value = customerAccountID;
                var dt = s.GetDataRow(sql);

                var bankTransactionID = dt["BankTransactionID"].ToInt32();
                DBankTransaction.DeleteBankTransaction(bankTransactionID);
            }
        }

        /// <summary>
        /// Applies customerAccount's amount to the customer's unpaid installments and returns
        /// whether the last update changed a row; an empty unpaid set returns false.
        /// customerAccount is modified in place when a follow-up entry is recorded.
        /// </summary>
        public static bool SetCustomerInstallment(ECustomerAccount customerAccount)
        {
            var dtUnpaid = GetBusinessManager.DCustomerAccount.GetUnpaidCustomerInstallment(customerAccount);

            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var payment = 0.0;
                var isSalesInvoice = false;
                bool success = false;
                int commerceId = 0,
                    nonzeroCommerceId = 0;
                

                // Only the sale type pays off Debt, and only the sale-return type pays off
                // Receivable. For any other Transaction2EntityID, payment stays 0.0 and the Debt
                // query is used.
                if (customerAccount.Transaction2EntityID == (int) EnumEntity.ticariIslemDekontAcikSatis) // satış
                    payment = customerAccount.Debt.ToDouble();
                else if (customerAccount.Transaction2EntityID == (int) EnumEntity.ticariIslemDekontAcikSatisIade) // satış iade
                {
                    isSalesInvoice = true;
                    payment = customerAccount.Receivable.ToDouble();
                }

                var qry = "";
                

                // The payment is spread over the unpaid rows in the order they come back. A row
                // whose Remaining is less than what is left takes its whole Remaining, and the
                // rest moves on; the first row that can absorb the rest takes it and ends the
                // loop. For example, 150 against rows with Remaining 100 and 80 adds 100 to the
                // first row and 50 to the second.
                foreach (DataRow dr in dtUnpaid.Rows)
                {
                    var customerAccountID = dr["CustomerAccountID"].ToInt32();
                    var remaining = dr["Remaining"].ToDouble();
                    commerceId = dr["CommerceID"].ToInt32();

                    // Keeps the last non-zero CommerceID among the processed rows for the
                    // follow-up entry below.
                    if(commerceId > 0)
                        nonzeroCommerceId = commerceId;

                    // The two queries differ only in which column grows: Receivable for the return
                    // case, Debt otherwise. Description gets the new text appended, not replaced.
                    if (isSalesInvoice)
                        qry =
                            "update CustomerAccount set Receivable=Receivable + @Payment, Description+=@Description, PaymentDate=@PaymentDate where CustomerAccountID=@CustomerAccountID";
                    else
                        qry =
                            "update CustomerAccount set Debt=Debt + @Payment, Description+=@Description, PaymentDate=@PaymentDate where CustomerAccountID=@CustomerAccountID";


                    if (remaining < payment)
                    {
                        payment = payment - remaining;
                        s.DataCommand.Parameters.Add("@Payment", SqlDbType.Money).Value = remaining;
                        s.DataCommand.Parameters.Add("@CustomerAccountID", SqlDbType.Int).Value = customerAccountID;
                        s.DataCommand.Parameters.Add("@Description", SqlDbType.VarChar).Value =
                            (object) customerAccount.Description ?? DBNull.Value;
                        s.DataCommand.Parameters.Add("@PaymentDate", SqlDbType.Date).Value =
                            (object) customerAccount.PaymentDate ?? DBNull.Value;
                        // success reflects only the latest update, so each new row's result
                        // overwrites the earlier one.
                        success = s.RunCommand(qry) > 0;
                    }

                    else
                    {
                        s.DataCommand.Parameters.Add("@Payment", SqlDbType.Money).Value = payment;
                        s.DataCommand.Parameters.Add("@CustomerAccountID", SqlDbType.Int).Value = customerAccountID;
                        s.DataCommand.Parameters.Add("@Description", SqlDbType.VarChar).Value =
                            (object) customerAccount.Description ?? DBNull.Value;
                        s.DataCommand.Parameters.Add("@PaymentDate", SqlDbType.Date).Value =
                            (object) customerAccount.PaymentDate ?? DBNull.Value;
                        success = s.RunCommand(qry) > 0;
                        break;
                    }
                }

                // When a processed row had a CommerceID, the same entry object is reused to write
                // an account entry through SetCustomerAccount, with PromiseDate set to its
                // RecordDate. If a BankTransaction is present, LocationEntityID and
                // Transaction1EntityID are switched to
                // ticariIslemDekontAcikTaksitOdemesiCreditCard and kasaPosCikan, and a note is
                // appended to Description. SetCustomerAccount then saves that bank transaction as
                // well.
                if (nonzeroCommerceId > 0 && success)
                {
                    customerAccount.CommerceID = nonzeroCommerceId;
                    customerAccount.PromiseDate = customerAccount.RecordDate;
                    if (customerAccount.BankTransaction != null)
                    {
                        customerAccount.LocationEntityID =
                            (int) EnumEntity.ticariIslemDekontAcikTaksitOdemesiCreditCard;
                        customerAccount.Transaction1EntityID = (int) EnumEntity.kasaPosCikan;
                        customerAccount.Description = customerAccount.Description +
                                                      " (Taksit Tahsilatı Pos ile Yapıldı)";
                    }
                    SetCustomerAccount(customerAccount);
                }
                // Whatever the CommerceID, the customer's stored balance is recomputed after the
                // payment, as SetCustomerAccount does.
                if (success)
                {
                    var CustomerID = customerAccount.CustomerID.ToInt32();
                    DCustomer.UpdateCustomerBalance(customerAccount.CompanyID, CustomerID);
                    var eCust = ECustomer.GetCustomer(CustomerID);
                    if (eCust != null)
                        eCust.Balance = GetBusinessManager.DCustomer.GetCustomerBalance(CustomerID);
                }
                return success;
            }
        }

        /// <summary>
        /// Delegates to SetCustomerAccount, so it returns either a bank transaction ID or a
        /// customer account ID under the same rules.
        /// </summary>
        public static int SetMobilCustomerAccount(ECustomerAccount eCustomerAccount)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                return SetCustomerAccount(eCustomerAccount);
            }
        }
    }
}
