/*
 * Static facade that hands each business-layer call straight to the matching data-access class,
 * returning whatever it returns. The only method with real logic is SetCommerce, which saves a
 * commerce record and, when an electronic document is requested, calls SendEInvoice. SendEInvoice
 * checks the customer's tax number, looks the customer up on the transformation service, numbers
 * the document through ETransformationMaxInvoiceNumber, sends it, and then records the new status.
 * If sending fails, SetCommerce soft-deletes the saved record so that no commerce is kept without
 * its document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer.EFatura.Response;
using DataAccess.SetBusinnessManager;
using LanveRo;
using Model;
using Model.ReturnLists;


namespace BusinessLayer
{
    /// <summary>
    /// Holds no state, so every method can be called on its own; the e-document methods share data
    /// only through the ECommerce object passed between them.
    /// </summary>
    public class BussinessManager
    {
        public static void DeleteFloor(int floorid)
        {
            DataAccess.SetBusinnessManager.DFloor.DeleteFloor(floorid);
        }

        /// <summary>
        /// The bool comes unchanged from DTable.DeleteTable; this layer adds no checks of its own.
        /// </summary>
        public static bool DeleteTable(int tableid)
        {
            return DataAccess.SetBusinnessManager.DTable.DeleteTable(tableid);
        }

        public static int SetTable(ETable at)
        {
            return DataAccess.SetBusinnessManager.DTable.SetTable(at);
        }

        public static void SetTableIDCommerce(int commerceID, int tableID)
        {
            DataAccess.SetBusinnessManager.DTable.SetTableIDCommerce(commerceID, tableID);
        }

        public static void DeleteCommerceDetailRow(int id)
        {
            DataAccess.SetBusinnessManager.DTable.DeleteCommerceDetailRow(id);
        }

        /// <summary>
        /// Only toggles the active flag through DCommerce; the record itself is kept.
        /// </summary>
        public static void SetIsActiveCommerce(int companyID, int userID, int comerceID, bool isActive)
        {
            DCommerce.SetCommerceIsActive(companyID, userID, comerceID, isActive);
        }

        /// <summary>
        /// SetCommerce calls this with isDeleted set to true to roll back a commerce whose
        /// electronic document could not be issued.
        /// </summary>
        public static void DeleteCommerce(int companyID, int userID, int comerceID, bool isDeleted)
        {
            DCommerce.DeleteCommerce(companyID, userID, comerceID, isDeleted);
        }

        /// <summary>
        /// Saves the commerce first and issues the electronic document afterwards, so the document
        /// can carry the new CommerceID; any error message left on the result triggers a soft
        /// delete of the saved record.
        /// </summary>
        public static ECommercePack SetCommerce(ECommerce commerce)
        {
            var result = DCommerce.SetCommerce(commerce);
            // A zero CommerceID or an empty detail-ID list means the save produced nothing usable,
            // so the result is returned as is and no document is sent.
            if (result.CommerceID == 0 || result.ListCommerceDetailsID.Count == 0)
            {
                return result;
            }
            if (commerce.IsETransformation)
            {
                //e-fatura veya e-arşiv fatura kesimi yapılacak...
                commerce.CommerceID = result.CommerceID;
                // SendEInvoice fills in CommerceCustomer and CommerceDocument on the same commerce
                // object it is given, so the caller's object is changed by this call.
                var response = SendEInvoice(commerce);
                if (!response.Status)
                    result.ErrorMessage = response.ErrorMessage;
                else
                {
                    result.DocumentNo = response.DocumentNo;
                }
            }

            // The check also catches an ErrorMessage already set by DCommerce.SetCommerce, so a
            // saved record is removed whether the store step or the sending step reported the
            // error.
            if (result.CommerceID > 0 && !string.IsNullOrEmpty(result.ErrorMessage))
            {
                // Soft delete under the caller's company and user; the result still carries the
                // removed CommerceID together with the error message.
                DeleteCommerce(commerce.CompanyID, commerce.UserID, result.CommerceID, true);
            }
            return result;
        }

        /// <summary>
        /// Picks the series and entity for the next document and writes the next running number
        /// into commerce.CommerceDocument. A customer with a GibTag gets the e-invoice series and
        /// EFatura. Everyone else gets the e-archive series and EAr6.
        /// </summary>
        public static void ETransformationMaxInvoiceNumber(ECommerce commerce)
        {
            // The attached CommerceCustomer is used when present, so a GibTag that SendEInvoice
            // set on it is seen here. Otherwise the customer is loaded by CustomerID.
            var customer = commerce.CommerceCustomer ?? ECustomer.GetCustomer((int)commerce.CustomerID);
            // The e-archive series and entity are the default, and they are replaced only when the
            // customer has a non-empty GibTag.
            string invoiceSerialNumber = CompanyInformation.CompanyInfo.EArchiveSerialNumber;
            int documentEntityID = (int)EnumEntity.EAr6;
            if (!string.IsNullOrEmpty(customer.GibTag))
            {
                invoiceSerialNumber = CompanyInformation.CompanyInfo.EInvoiceSerialNumber;
                documentEntityID = (int)EnumEntity.EFatura;
            }

            // Fallback used when no document of this series and entity exists yet: the series,
            // then the current year, then 1 padded to nine digits, for example series plus year
            // plus 000000001.
            string invoiceNumber = invoiceSerialNumber + DateTime.Now.Year.ToString() + 1.ToString().PadLeft(9, '0');

            // The data layer returns the highest stored number for this series, entity, company
            // and user without the series prefix, or "0" when there is none.
            string documentNumber = DataAccess.GetBusinessManager.DETransformation.ETransformationMaxInvoiceNumber(invoiceSerialNumber, documentEntityID, commerce.CompanyID, commerce.UserID);

            // The returned number is parsed as a whole number and incremented, then the series is
            // put in front again. A stored 17 becomes the series followed by 18. This replaces the
            // padded fallback.
            if (!documentNumber.Equals("0"))
                invoiceNumber = invoiceSerialNumber + ((Extensions.ToInt64(documentNumber)) + 1).ToString();

            // Writes only into CommerceDocument, which must already be set on the commerce; the
            // number is not saved here.
            commerce.CommerceDocument.DocumentNo = invoiceNumber;
            commerce.CommerceDocument.Seri = invoiceSerialNumber;
            commerce.CommerceDocument.DocumentEntityID = documentEntityID;

        }

        /// <summary>
        /// Called by SendEInvoice once the service accepts the document, so that the status written
        /// to ETransformationEntityID is stored.
        /// </summary>
        public static void UpdateCommerceETransformationStatus(ECommerce commerce)
        {
            DCommerce.UpdateCommerceETransformationStatus(commerce);
        }

        public static SendInvoiceResponse SendEInvoice(ECommerce commerce)
        {

            // Loads the customer once and attaches it, so ETransformationMaxInvoiceNumber later
            // sees the same object and any GibTag written on it.
            if (commerce.CommerceCustomer == null)
            {
                var customer = ECustomer.GetCustomer((int)commerce.CustomerID);
                commerce.CommerceCustomer = customer;
            }
            // Expects the customer to have at least one address; only the first one supplies the
            // tax number.
            var address = commerce.CommerceCustomer.ListAddress[0];

            var taxCode = address.TaxNumber;

            // Empty or shorter-than-nine-character tax numbers stop here with a failed response,
            // before the service is contacted or a number is reserved.
            if (string.IsNullOrEmpty(taxCode) || taxCode.Length < 9)
                return new EFatura.Response.SendInvoiceResponse() { Status = false, ErrorMessage = "Müşteri VKN bilgisi bulunamadı." };

            // A non-null result means the tax number is registered with the service; its Alias
            // becomes the GibTag that selects the e-invoice series.
            var gibUser = TransformationManager.Instance.CheckUserByIdentifier(taxCode);

            if (gibUser != null)
                commerce.CommerceCustomer.GibTag = gibUser.Alias;

            // Must run after the GibTag is set, otherwise a registered customer would be numbered
            // in the e-archive series.
            ETransformationMaxInvoiceNumber(commerce);

            var response = TransformationManager.Instance.SendInvoice(commerce);

            // On failure nothing is written back; the response and its ErrorMessage go to
            // SetCommerce, which then soft-deletes the record.
            if (response.Status)
            {
                // Marks the commerce as waiting for ERP approval and stores that status through
                // UpdateCommerceETransformationStatus.
                commerce.ETransformationEntityID = Extensions.ToInt32(EnumEntity.WaitingERPApproval);
                UpdateCommerceETransformationStatus(commerce);
            }


            return response;
        }

        public static int SetCommerceDocument(ECommerceDocument commerce)
        {
            return DCommerceDocument.SetCommerceDocument(commerce);
        }

        public static void SetDeleteBankAccount(int bankPosAccountID)
        {
            DBankPosAccount.SetDeleteBankPosAccount(bankPosAccountID);
        }

        public static int SetBankCreditCard(EBankCreditCard creditCard)
        {
            return DBankCreditCart.SetBankCreditCard(creditCard);
        }

        public static void DeleteBankTransaction(int bankTransactionID)
        {
            DBankTransaction.DeleteBankTransaction(bankTransactionID);
        }

        /// <summary>
        /// Passes the company, the new branch name and the first user's credentials together to one
        /// data-layer call.
        /// </summary>
        public static void SetBranchAndUser(int companyID, string brancName, string userName, string password, string userNameAndSurname)
        {
            DCompany.SetBranchAndUser(companyID, brancName, userName, password, userNameAndSurname);
        }

        public static void SetUser(int companyID, int branchID, string userName, string password, string userNameAndSurname)
        {
            DCompany.SetUser(companyID, branchID, userName, password, userNameAndSurname);
        }

        public static bool IsCheckUserName(string userName)
        {
            return DCompany.IsCheckUserName(userName);
        }

        public static void SetDeletedUser(int companyID, bool isDeleted)
        {
            DCompany.SetDeletedUser(companyID, isDeleted);
        }

        public static void SetUpdateIsBlockedUser(int companyID, bool isBlocked)
        {
            DCompany.SetUpdateIsBlockedUser(companyID, isBlocked);
        }

        /// <summary>
        /// The new password is passed to DCompany.SetUpdateUserPassword as given; no processing
        /// happens in this layer.
        /// </summary>
        public static void SetUpdatePasswordUser(int userId, string newPass)
        {
            DCompany.SetUpdateUserPassword(userId, newPass);
        }

        /// <summary>
        /// The start and end times of day are passed through unchanged to bound when the user is
        /// active.
        /// </summary>
        public static void SetUpdateUserActiveTime(int userId, TimeSpan start, TimeSpan end)
        {
            DCompany.SetUpdateUserActiveTime(userId, start, end);
        }

        public static void SetUserMailInfo(EMail eMail)
        {
            DCompany.SetUserMailInfo(eMail);
        }

        public static void SetUserAuthority(EUserAuthority u)
        {
            DUserAuthority.SetUserAuthority(u);
        }

        /// <summary>
        /// Returns the data layer's bool unchanged for the installment save.
        /// </summary>
        public static bool SetCustomerInstallment(ECustomerAccount ca)
        {
            return DCustomerAccount.SetCustomerInstallment(ca);
        }

        public static void SetDeleteCustomerAccount(int customerAccountID, int userID, int companyID)
        {
            DCustomerAccount.SetDeleteCustomerAccount(customerAccountID, userID, companyID);
        }

        public static int SetCustomerAccount(ECustomerAccount eCustomerAccount)
        {
            return DCustomerAccount.SetCustomerAccount(eCustomerAccount);
        }

        public static ECustomerPack SetCustomer(ECustomer customer)
        {
            return DCustomer.SetCustomer(customer);
        }

        /// <summary>
        /// The whole list of customer prices goes to the data layer in one call, and its int result
        /// is returned.
        /// </summary>
        public static int SetCustomerInventoryPrice(List<ECustomerPrice> eCustomerPrices)
        {
            return DCustomer.SetCustomerInventoryPrice(eCustomerPrices);
        }

        public static void DeleteCustomerInventoryPrice(int id)
        {
            DCustomer.DeleteCustomerInventoryPrice(id);
        }

        public static void UpdateCustomerBalance(int companyID, int customerID)
        {
            DCustomer.UpdateCustomerBalance(companyID, customerID);
        }

        public static int SetCustomerGroups(ECustomerGroup definition)
        {
            return DCustomerGroup.SetCustomerGroups(definition);
        }

        public static int SetCustomerFixture(ECustomerFixture eCustomerFixture)
        {
            return DCustomerFixture.SetCustomerFixture(eCustomerFixture);
        }

        public static int SetDeleteCustomerFixture(int fixtureID)
        {
            return DCustomerFixture.SetDeleteCustomerFixture(fixtureID);
        }

        /// <summary>
        /// Sipariş Rut silme
        /// </summary>
        /// <param name="customerRouteID"></param>
        public static void SetDeleteCustomerRoute(int customerRouteID)
        {
            DCustomerRoute.SetDeleteCustomerRoute(customerRouteID);
        }

        /// <summary>
        /// Sipariş Rut Save
        /// </summary>
        /// <param name="dt"></param>
        public static void SetCustomerRoute(DataTable dt)
        {
            DCustomerRoute.SetCustomerRoute(dt);
        }

        public static EInventoryPack SetInventory(EInventory inventory)
        {
            return DInventory.SetInventory(inventory);
        }

        /// <summary>
        /// One data-layer call updates the unit barcode together with commerce details and
        /// inventory counting, and its bool result is returned.
        /// </summary>
        public static bool UpdateInventoryUnitBarcodeCommerceDetailAndInventoryCounting(EInventoryUnit inventory)
        {
            return DInventoryUnit.UpdateInventoryUnitBarcodeCommerceDetailAndInventoryCounting(inventory);
        }

        public static int SetInventoryUnit(EInventoryUnit eInventory)
        {
            return DInventoryUnit.SetInventoryUnit(eInventory);
        }


        public static int UpdateInventoryMultiPrice(EUpdateInventoryPrice updateInventoryPrice)
        {
            return DInventory.UpdateInventoryMultiPrice(updateInventoryPrice);
        }

        /// <summary>
        /// Delegates to DInventory.SetResetLiveStock for the given user, branch and company, and
        /// returns its int result.
        /// </summary>
        public static int ResetLiveStok(int userID, int branchID, int companyID)
        {
            return DInventory.SetResetLiveStock(userID, branchID, companyID);
        }

        public static int SetInventoryCategory(EInventoryCategory category)
        {
            return DInventoryCategory.SetInventoryCategory(category);
        }

        public static int SetUnitDefinition(EUnitDefinition definition)
        {
            return DUnitDefinition.SetUnitDefinition(definition);
        }

        public static int SetInventoryMark(EMark mark)
        {
            return DInventoryMark.SetInventoryMark(mark);
        }

        /// <summary>
        /// The counting rows arrive as a DataTable and are forwarded as is.
        /// </summary>
        public static void SetInventoryCounting(DataTable dt1)
        {
            DInventoryCounting.SetInventoryCounting(dt1);
        }

        public static void SetCompanyInfo(ECompanyInfo companyInfo)
        {
            DCompany.SetCompanyInfo(companyInfo);
        }
        /// <summary>
        /// Overload for the mobile ECompanyInfo model; C# picks it by the argument's type, and both
        /// forward to DCompany.SetCompanyInfo.
        /// </summary>
        public static void SetCompanyInfo(Model.Mobil.ECompanyInfo companyInfo)
        {
            DCompany.SetCompanyInfo(companyInfo);
        }

        public static void SetCompanyMessage(ECompanyMessage eCompanyMessage)
        {
            DCompanyMessage.SetCompanyMessage(eCompanyMessage);
        }

        public static void SetCompanyGeneralMessage(ECompanyMessage companyMessage)
        {
            DCompanyMessage.SetCompanyGeneral(companyMessage);
        }

        public static void DeleteCompanyMessage(int Id)
        {
            DCompanyMessage.DeleteCompanyMessage(Id);
        }

        /// <summary>
        /// Only the message Id is passed; which fields change is decided in
        /// DCompanyMessage.UpdateCompanyMessage.
        /// </summary>
        public static void UpdateCompanyMessage(int Id)
        {
            DCompanyMessage.UpdateCompanyMessage(Id);
        }

        public static void UpdateCompanyExpairDate(int companyId, DateTime expairDate)
        {
            DCompany.UpdateCompanyExpairDate(companyId, expairDate);
        }

        public static void SetIsBlockedCompany(int companyID, bool isBlocked)
        {
            DCompany.SetUpdateIsBlockedCompanyID(companyID, isBlocked);
        }

        public static void SetIsDemoCompany(int companyID, bool isDemo)
        {
            DCompany.SetUpdateIsDemoCompanyID(companyID, isDemo);
        }

        /// <summary>
        /// Takes only the company ID; the module is switched on for that company in the data layer.
        /// </summary>
        public static void SetRutModulActive(int companyID)
        {
            DCompany.SetRutModulActive(companyID);
        }

        public static void SetAdditionModulActive(int companyID)
        {
            DCompany.SetAdditionModulActive(companyID);
        }

        public static int SetEmployeeSalary(EEmployeeSalary salary)
        {
            return DEmployee.SetEmployeeSalary(salary);
        }

        public static int SetEmployeePermit(EEmployeePermit p)
        {
            return DEmployee.SetEmployeePermit(p);
        }

        public static int SetEmployeeScore(EEmployeeScore score)
        {
            return DEmployee.SetEmployeeScore(score);
        }

        public static int SetRoute(ERoute eRoute)
        {
            return DRoute.SetRoute(eRoute);
        }

        /// <summary>
        /// The income or expense entry is removed by its ID through DSafe.
        /// </summary>
        public static void SetDeleteIncomeAndExpence(int ieid)
        {
            DSafe.SetDeleteIncomeAndExpence(ieid);
        }

        public static int SetCheckAndVoucher(ECheckAndVoucher eCheckAndVoucher)
        {
            return DCheckAndVoucher.SetCheckAndVoucher(eCheckAndVoucher);
        }

        public static int SetCompanySmsInfo(ECompanySmsInfo eCompanySmsInfo)
        {
            return DCompanySmsInfo.SetCompanySmsInfo(eCompanySmsInfo);
        }

        public static int SetCompanySmsTitle(ECompanySmsTitle eCompanySmsTitle)
        {
            return DCompanySmsTitle.SetCompanySmsTitle(eCompanySmsTitle);
        }

        public static int SetInvoiceSetting(EInvoiceSetting eInvoiceSetting)
        {
            return DInvoiceSetting.SetInvoiceSetting(eInvoiceSetting);
        }

        /// <summary>
        /// Copies an existing invoice setting under the given user and returns the data layer's int
        /// result.
        /// </summary>
        public static int CopyInvoiceSetting(int invoiceSettingID, int userID)
        {
            return DInvoiceSetting.CopyInvoiceSetting(invoiceSettingID, userID);
        }
    }
}
