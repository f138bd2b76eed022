/*
 * Runs a background loop that pushes every locally held record not yet flagged IsAddedServer
 * through the DataAccess setter calls, then copies each returned id back onto the local object.
 * StartSetOtoProcess sets the shared static IsRunning flag and starts one thread on EngineProcess.
 * StopSetOtoProcess clears the flag and aborts that thread, so it must be called after a start.
 * Each pass reads module switches from CompanyInformation.CompanyInfo and skips whole groups of
 * records that are switched off. Failures are shown in message boxes, and those routed through
 * FirstReport share one set of keys so that each key is shown at most once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;
using DataAccess.SetBusinnessManager;
using System.Threading;
using System.Windows.Forms;
using LanveRo;
using ReturnLists = Model.ReturnLists;

namespace BusinessLayer
{
    /// <summary>
    /// Kayıt atmak için gerekli servicelere yollar.Yollamanın nedeni ise ona göre eklenecek id leri almak.
    /// </summary>
    public class SetOtoProcess
    {
        /// <summary>
        /// Read only at the top of each loop iteration. Clearing it on its own lets the pass
        /// already in progress run to its end before the loop exits.
        /// </summary>
        public static bool IsRunning = true;
        /// <summary>
        /// Holds only the thread from the latest StartSetOtoProcess call. If start is called twice,
        /// the earlier thread is no longer reachable from here.
        /// </summary>
        static Thread ThreadEngine;
        /// <summary>
        /// IsRunning is set before the thread starts, so the new thread passes its first loop check
        /// even after an earlier stop. The thread is created with default settings, which makes it
        /// a foreground thread that keeps the process alive while it runs.
        /// </summary>
        public static void StartSetOtoProcess()
        {
            IsRunning = true;
            ThreadEngine = new Thread(new ThreadStart(EngineProcess));
            ThreadEngine.Start();
        }

        /// <summary>
        /// If StartSetOtoProcess was never called, ThreadEngine is null and Abort throws a
        /// NullReferenceException. The ThreadAbortException that Abort raises in the worker is
        /// excluded by the catch filter in EngineProcess, so stopping shows no error box.
        /// </summary>
        public static void StopSetOtoProcess()
        {
            IsRunning = false;
            ThreadEngine.Abort();
        }

        /// <summary>
        /// Each pass waits three seconds and then sends every unsent record, module by module. The
        /// order matters: settings, stock, customers, sales, bank, cash, restaurant, cheques, then
        /// staff. Any exception ends the current pass and is reported once, and the next pass
        /// retries whatever is still flagged as unsent.
        /// </summary>
        static void EngineProcess()
        {
            // The flag is tested before the sleep, so a stop request between passes still waits
            // out the remaining sleep and runs one more pass unless Abort ends the thread first.
            while (IsRunning)
            {
                // The sleep comes before the work, so the first pass starts three seconds after
                // StartSetOtoProcess and not at once.
                System.Threading.Thread.Sleep(3000);
                // Records handled earlier in a pass keep their flags and ids even when a later
                // record throws. Only the remaining modules are skipped, until the next pass.
                try
                {
                    #region Default
                    IEnumerable<EDefaultSettings> ListDefaultSettingser =
                           EDefaultSettings.GetDefaultSettings().Where(u => !u.IsAddedServer);
                    // ToList takes a snapshot of the filtered records, so the loop works on a
                    // fixed set even if the underlying source changes while the sends run.
                    List<EDefaultSettings> ListDefaultSettingsss = ListDefaultSettingser.ToList();
                    foreach (EDefaultSettings item in ListDefaultSettingsss)
                    {
                        // Only a positive id marks the record as sent. Otherwise it stays unsent
                        // and is resent in the next pass.
                        int num = DDefaultSettings.SetDefaultSettings(item);
                        if (num > 0)
                        {
                            item.IsAddedServer = true;
                            item.DefaultSettingsID = num;
                        }
                    }
                    #endregion
                    #region Inventory
                    #region Inventory
                    // ToBoolean turns the module switch into a flag. When it is false,
                    // inventories, categories, marks, units, colours and sizes are all skipped for
                    // this pass.
                    if (CompanyInformation.CompanyInfo.Inventory.ToBoolean())
                    {
                        IEnumerable<EInventory> ListInventory =
                            EInventory.GetInventory().Where(u => !u.IsAddedServer);
                        List<EInventory> Inventories = ListInventory.ToList();
                        foreach (EInventory item in Inventories)
                        {
                            // The returned pack holds the new inventory id plus one unit id for
                            // each unit the call handled, in the same order as
                            // item.ListInventoryUnit.
                            ReturnLists.EInventoryPack num = DInventory.SetInventory(item);
                            if (num.InventoryID > 0)
                            {
                                item.IsAddedServer = true;
                                item.InventoryID = num.InventoryID;
                                // The bound is the number of returned unit ids, and each is paired
                                // by position with item.ListInventoryUnit. The local list must
                                // have at least that many entries, or an
                                // ArgumentOutOfRangeException ends the pass. A unit id of zero or
                                // less leaves that unit's local id unchanged.
                                for (int x = 0; x < num.ListInventoryUnitsID.Count; x++)
                                {
                                    if (num.ListInventoryUnitsID[x] > 0)
                                        item.ListInventoryUnit[x].InventoryUnitID = num.ListInventoryUnitsID[x];
                                    if (num.InventoryID > 0)
                                        item.ListInventoryUnit[x].InventoryID = num.InventoryID;
                                }
                                // An opening stock amount is booked only in the pass where the
                                // inventory first gets its id, because the item is flagged as sent
                                // just above and is not selected again.
                                if (item.Amount > 0)
                                {
                                    // The detail takes the barcode, coefficient and unit id from
                                    // the first unit only, so ListInventoryUnit must not be empty
                                    // here. The purchase price is used as the unit price.
                                    ECommerceDetail ComDetail = new ECommerceDetail
                                    {
                                        Amount = item.Amount,
                                        Barcode = item.ListInventoryUnit[0].Barcode,
                                        BranchID = item.BranchID,
                                        Coefficient = item.ListInventoryUnit[0].Coofficient,
                                        CommerceDetailID = 0,
                                        CommerceID = 0,
                                        CurrencyTypeEntityID = item.CurrencyEntityID,
                                        CurrencyValue = 1,
                                        InventoryID = item.InventoryID,
                                        InventoryName = item.ProductName,
                                        IsActive = true,
                                        IsDeleted = false,
                                        KDV = item.KDV,
                                        KDVKind = item.KDVKind,
                                        SerialNumber = "",
                                        UnitID = item.ListInventoryUnit[0].UnitID,
                                        UnitPrice = item.PurchasePrice,
                                        UserID = item.UserID,
                                        CompanyID = item.CompanyID
                                    };
                                    double Price;
                                    double NewKDVTotal;
                                    double KDV = (double)ComDetail.KDV;
                                    // The base total is amount times purchase price times the
                                    // first unit's coefficient. For example, amount 10, price 5
                                    // and coefficient 2 give 100.
                                    double TotalWithoutKDV =
                                        item.Amount * (double)item.PurchasePrice * (double)item.ListInventoryUnit[0].Coofficient;
                                    #region KDV
                                    // With KDVKind false, the base total is treated as already
                                    // including KDV, where KDV is a percent. With KDV 18 and a
                                    // base of 100, Price = 100 / 1.18 ≈ 84.75 and NewKDVTotal ≈
                                    // 15.25, so the total stays 100.
                                    if (ComDetail.KDVKind == false)
                                    {
                                        Price = TotalWithoutKDV / (1 + (KDV / 100));
                                        NewKDVTotal = (Price * (1 + (KDV / 100))) - Price;
                                    }
                                    else
                                    {
                                        // With KDVKind true, KDV is added on top. With KDV 18 and
                                        // a base of 100, Price is 100, NewKDVTotal is 18 and the
                                        // total is 118.
                                        Price = TotalWithoutKDV;
                                        NewKDVTotal = (TotalWithoutKDV * (1 + (KDV / 100))) - Price;
                                    }
                                    #endregion
                                    ComDetail.SubTotal = Price;
                                    ComDetail.KDVTotal = NewKDVTotal;
                                    ComDetail.Total = ComDetail.SubTotal + ComDetail.KDVTotal;
                                    List<ECommerceDetail> ComDetailses = new List<ECommerceDetail>();
                                    ComDetailses.Add(ComDetail);
                                    // The header has exactly one detail, so its SubTotal and
                                    // KDVTotal are copied straight from that detail. CommerceID 0
                                    // marks a new record, and both the transaction date and the
                                    // time are taken when the header is built.
                                    ECommerce Commerce = new ECommerce
                                    {
                                        BranchID = item.BranchID,
                                        CommerceID = 0,
                                        Description = "Depo Miktar Girişi",
                                        EnvironmentEntityID = Convert.ToInt32(EnumEntity.PeronalSpeceficCommerce),
                                        IsActive = false,
                                        IsDeleted = false,
                                        IsValidated = true,
                                        KDVTotal = ComDetail.KDVTotal,
                                        ListCommerceDetail = ComDetailses,
                                        PaymentEntityID = Convert.ToInt32(EnumEntity.SalePlacementPayment),
                                        SubTotal = ComDetail.SubTotal,
                                        TransactionDate = DateTime.Now,
                                        CurrencyID = Convert.ToInt32(EnumEntity.DV_TL),
                                        TransactionEntityID = Convert.ToInt32(EnumCommerceTransactions.OpeningAmount),
                                        TransactionTime = DateTime.Now,
                                        UserID = item.UserID,
                                        CompanyID = item.CompanyID
                                    };
                                    Commerce.Total = Commerce.KDVTotal + Commerce.SubTotal;
                                    // The returned pack is not read here. Whatever the outcome,
                                    // the inventory already carries IsAddedServer and its new id.
                                    DCommerce.SetCommerce(Commerce);
                                }

                            }
                        }
                        #endregion
                        #region InventoryCategory
                        // Categories, marks, units, colours and sizes are sent after the
                        // inventories within the same switch, each with the same positive-id rule.
                        IEnumerable<EInventoryCategory> ListInventoryCategory =
                                EInventoryCategory.GetInventoryCategory().Where(u => !u.IsAddedServer);
                        List<EInventoryCategory> InventoryCategories = ListInventoryCategory.ToList();
                        foreach (EInventoryCategory item in InventoryCategories)
                        {
                            int num = DInventoryCategory.SetInventoryCategory(item);
                            if (num > 0)
                            {
                                item.CategoryID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region Mark
                        IEnumerable<EMark> ListMark =
                                EMark.GetMark().Where(u => !u.IsAddedServer);
                        List<EMark> LMark = ListMark.ToList();
                        foreach (EMark item in LMark)
                        {
                            int num = DInventoryMark.SetInventoryMark(item);
                            if (num > 0)
                            {
                                item.MarkID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region Unit
                        IEnumerable<EUnitDefinition> ListUnitDefinition =
                                EUnitDefinition.GetUnitDefinition().Where(u => !u.IsAddedServer);
                        List<EUnitDefinition> UnitDefinitions = ListUnitDefinition.ToList();
                        foreach (EUnitDefinition item in UnitDefinitions)
                        {
                            int num = DUnitDefinition.SetUnitDefinition(item);
                            if (num > 0)
                            {
                                item.UnitID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region InventoryColor
                        IEnumerable<EInventoryColor> ListInventoryEColor =
                            EInventoryColor.GetInventoryColor().Where(i => !i.IsAddedServer);
                        // There is no ToList here, so GetInventoryColor and the filter run lazily
                        // as the loop enumerates them. The same holds for sizes and for the bank
                        // lists below.
                        foreach (EInventoryColor item in ListInventoryEColor)
                        {
                            int num = DInventoryColor.SetInventoryColor(item);
                            if (num > 0)
                            {
                                item.InventoryColorID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region InventorySize
                        IEnumerable<EInventorySize> ListInventorySize =
                            EInventorySize.GetInventorySize().Where(i => !i.IsAddedServer);
                        foreach (EInventorySize item in ListInventorySize)
                        {
                            int num = DInventorySize.SetInventorySize(item);
                            if (num > 0)
                            {
                                item.InventorySizeID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    #region Customer
                    // Customer groups go before customers, and customers go before their account
                    // movements.
                    if (CompanyInformation.CompanyInfo.Customer.ToBoolean())
                    {
                        #region customergroup
                        IEnumerable<ECustomerGroup> ListCustomerGruop =
                                ECustomerGroup.GetCustomerGroup().Where(u => !u.IsAddedServer);
                        List<ECustomerGroup> LcustomerGroup = ListCustomerGruop.ToList();
                        foreach (ECustomerGroup item in LcustomerGroup)
                        {
                            int num = DCustomerGroup.SetCustomerGroups(item);
                            if (num > 0)
                            {
                                item.CustomerGroupID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region customer
                        IEnumerable<ECustomer> ListCutomer =
                                ECustomer.GetCustomer().Where(u => !u.IsAddedServer);
                        foreach (ECustomer item in ListCutomer.ToList())
                        {
                            //Cariyi Ver
                            ReturnLists.ECustomerPack ReturnCustomer = DCustomer.SetCustomer(item);
                            // A zero or negative CustomerID counts as a failed send. In that case
                            // the customer stays unsent, and no route or address ids are written.
                            if (ReturnCustomer.CustomerID > 0)
                            {
                                // The route is matched by exact RouteName equality, and the first
                                // match wins. When no route matches, no route row is sent, but the
                                // customer is still flagged as sent.
                                if (!item.RutName.IsNullOrEmpty() && item.RutName.Length > 0)
                                {
                                    ERoute CurrentRoute = ERoute.GetRoute().Where(e => e.RouteName == item.RutName).ToList().FirstOrDefault();
                                    if (CurrentRoute != null)
                                    {
                                        // The table carries one row in the column order above,
                                        // with CustomerRouteID 0 for a new link. The result of
                                        // SetCustomerRoute is not checked, and no later pass
                                        // retries the link because the customer gets flagged
                                        // below.
                                        using (DataTable dtbl = new DataTable())
                                        {
                                            dtbl.Columns.Add("CustomerRouteID", typeof(int));
                                            dtbl.Columns.Add("CustomerID", typeof(int));
                                            dtbl.Columns.Add("RouteID", typeof(int));
                                            dtbl.Columns.Add("PlasiyerID", typeof(int));
                                            dtbl.Columns.Add("CompanyID", typeof(int));
                                            dtbl.Rows.Add(0, ReturnCustomer.CustomerID, CurrentRoute.RouteID.ToInt32(), item.PlasiyerID, item.CompanyID);
                                            DCustomerRoute.SetCustomerRoute(dtbl);
                                        }
                                    }
                                }
                                item.CustomerID = ReturnCustomer.CustomerID;
                                item.IsAddedServer = true;
                                // Address ids are paired by position with item.ListAddress, which
                                // must hold at least as many entries as the returned list. Ids of
                                // zero or less keep the local address id.
                                if (ReturnCustomer.ListCustomerAdressesID != null)
                                {
                                    for (int adresCount = 0; adresCount < ReturnCustomer.ListCustomerAdressesID.Count; adresCount++)
                                    {
                                        if (ReturnCustomer.ListCustomerAdressesID[adresCount] > 0)
                                            item.ListAddress[adresCount].AddressID = ReturnCustomer.ListCustomerAdressesID[adresCount];
                                        if (ReturnCustomer.CustomerID > 0)
                                            item.ListAddress[adresCount].CustomerID = ReturnCustomer.CustomerID;
                                    }
                                }
                            }
                            else
                            {
                                // This box does not go through FirstReport, so it appears again on
                                // every pass in which the customer fails. MessageBox.Show is
                                // modal, so the worker waits here until the user closes it.
                                MessageBox.Show(item.CustomerName + " " + item.SurName + " Cari kartı eklemede hata oluştu",
                                              "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        #endregion
                        #region customerAccount
                        // Movements that already have a CommerceID are left out by this filter and
                        // are not sent in this block.
                        IEnumerable<ECustomerAccount> ListCustomerIncomeExpences =
                                ECustomerAccount.GetCustomerAccount().Where(u => !u.IsAddedServer && !u.CommerceID.HasValue);
                        foreach (ECustomerAccount item in ListCustomerIncomeExpences.ToList())
                        {
                            #region CustomerAccount
                            int num = DCustomerAccount.SetCustomerAccount(item);
                            if (num > 0)
                            {
                                item.CustomerAccountID = num;
                                item.IsAddedServer = true;
                            }
                            else
                            {
                                // The key is built from the local CustomerAccountID, so a given
                                // movement is reported only once. The message shows Debt when it
                                // is positive and Receivable otherwise.
                                if (FirstReport("CustomerAccount" + item.CustomerAccountID))
                                    MessageBox.Show((item.Debt > 0 ? item.Debt.ToString() : item.Receivable.ToString()) + " Tutarında ki Cari hareketinde hata oluştu"
                                               , "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // On failure the movement stays unsent and is retried in the
                                // next pass.
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                    #region Sale
                    if (CompanyInformation.CompanyInfo.Sale.ToBoolean())
                    {
                        #region ECommerce
                        // Commerce records are walked from the last to the first. Each one is
                        // deleted locally after a successful send. A failed sale is reported once
                        // and stays unsent for the next pass.
                        List<ECommerce> ListECommerce =
                                ECommerce.GetCommerce().Where(u => !u.IsAddedServer).ToList();
                        // The index runs from Count - 1 down to 0 over the snapshot list, so the
                        // local deletes inside the loop do not shift the positions still to be
                        // visited.
                        for (int x = ListECommerce.Count - 1; x >= 0; x--)
                        {
                            ECommerce Commerce = ListECommerce[x];
                            ReturnLists.ECommercePack num = DCommerce.SetCommerce(Commerce);
                            if (num.CommerceID > 0)
                            {
                                Commerce.IsAddedServer = true;
                                // The local delete uses the record's own CommerceID, not the id in
                                // the returned pack.
                                ECommerce.DeleteCommerce(Commerce.CommerceID);
                            }
                            else
                            {
                                // MyMboxError is used here instead of MessageBox.Show, and the key
                                // uses the local CommerceID, so the error for one sale is shown
                                // once.
                                if (FirstReport("Commerce" + Commerce.CommerceID))
                                    MyMessageBox.MyMboxError(Commerce.Total + "Tutarında ki satışta hata oluştu");
                            }
                        }
                        #endregion
                        #region ECommerceDocument
                        // As with customer movements, documents that already have a CommerceID are
                        // skipped by this filter.
                        IEnumerable<ECommerceDocument> ListDocument =
                                ECommerceDocument.GetCommerceDocument().Where(u => !u.IsAddedServer && !u.CommerceID.HasValue);
                        foreach (ECommerceDocument item in ListDocument.ToList())
                        {
                            int num = DCommerceDocument.SetCommerceDocument(item);
                            if (num > 0)
                            {
                                item.IsAddedServer = true;
                                item.DocumentID = num;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    #region Bank
                    // Bank records go in this order: accounts, credit cards, POS accounts,
                    // transactions, then POS entries. Each record gets its server id only when the
                    // returned id is positive.
                    if (CompanyInformation.CompanyInfo.Bank.ToBoolean())
                    {
                        #region EBankAccount
                        IEnumerable<EBankAccount> ListBankAccount =
                             EBankAccount.GetBankAccount().Where(u => !u.IsAddedServer);
                        foreach (EBankAccount item in ListBankAccount)
                        {
                            int num = DBankAccount.SetBankAccount(item);
                            if (num > 0)
                            {
                                item.BankAccountID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region EBankCreditCard
                        IEnumerable<EBankCreditCard> ListBankCreditCard =
                             EBankCreditCard.GetBankCreditCard().Where(u => !u.IsAddedServer);
                        foreach (EBankCreditCard item in ListBankCreditCard)
                        {
                            int num = DBankCreditCart.SetBankCreditCard(item);
                            if (num > 0)
                            {
                                item.CreditCardID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region EBankPosAccount
                        IEnumerable<EBankPosAccount> ListBankPosAccount =
                             EBankPosAccount.GetBankPosAccount().Where(u => !u.IsAddedServer);
                        foreach (EBankPosAccount item in ListBankPosAccount)
                        {
                            // Only BankPosAccountID is read from the returned pack.
                            ReturnLists.EBankPosAccountPack num = DBankPosAccount.SetBankPosAccount(item);
                            if (num.BankPosAccountID > 0)
                            {
                                item.PosAccountID = num.BankPosAccountID;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region EBankTransaction
                        IEnumerable<EBankTransaction> ListBankTransaction =
                             EBankTransaction.GetBankTransaction().Where(u => !u.IsAddedServer);
                        foreach (EBankTransaction item in ListBankTransaction)
                        {
                            int num = DBankTransaction.SetBankTransaction(item);
                            if (num > 0)
                            {
                                item.BankTransactionID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region EBankPos
                        IEnumerable<EBankPos> ListBankPoses =
                             EBankPos.GetBankPos().Where(u => !u.IsAddedServer);
                        foreach (EBankPos item in ListBankPoses)
                        {
                            int num = DBankPos.SetBankPos(item);
                            if (num > 0)
                            {
                                item.PosID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    #region Safe
                    // Income and expense cards are sent before the movements that use them.
                    if (CompanyInformation.CompanyInfo.Safe.ToBoolean())
                    {
                        #region income and expence card
                        List<EIncomeAndExpenceCard> ListIncomeAndExpencesCard =
                                EIncomeAndExpenceCard.GetIncomeAndExpenceCard().Where(u => !u.IsAddedServer).ToList();
                        foreach (EIncomeAndExpenceCard item in ListIncomeAndExpencesCard)
                        {
                            int num = DSafe.SetIncomeAndExpenceCard(item);
                            if (num > 0)
                            {
                                item.IncomeAndExpenceCardID = num;
                                item.IsAddedServer = true;
                            }
                        }
                        #endregion
                        #region income and expence
                        List<EIncomeAndExpence> ListIncomeAndExpences =
                                EIncomeAndExpence.GetExpenceAndIncome().Where(u => !u.IsAddedServer).ToList();
                        foreach (EIncomeAndExpence itemIE in ListIncomeAndExpences)
                        {
                            // On success, the new movement id is written into any attached bank
                            // transaction before that transaction is sent. The transaction's own
                            // result is not checked, and the movement is flagged as sent in either
                            // case.
                            int num = DSafe.SetIncomeAndExpence(itemIE);
                            if (num > 0)
                            {
                                itemIE.IncomeAndExpenceID = num;
                                if (itemIE.EBankTransaction != null)
                                {
                                    itemIE.EBankTransaction.ExpenceAndIncomeID = itemIE.IncomeAndExpenceID;
                                    DBankTransaction.SetBankTransaction(itemIE.EBankTransaction);
                                }
                                itemIE.IsAddedServer = true;
                            }
                            else
                            {
                                // A failed cash movement stays unsent and is retried in the next
                                // pass.
                            }

                        }
                        #endregion
                    }
                    #endregion
                    #region ArtMode
                    // Floors go first, then tables, then reservations.
                    if (CompanyInformation.CompanyInfo.AdditionModule.ToBoolean())
                    {
                        #region eFloor
                        List<EFloor> ListFloor = EFloor.GetFloor().Where(u => !u.IsAddedServer).ToList();
                        foreach (EFloor item in ListFloor)
                        {
                            int num = DFloor.SetFloor(item);
                            if (num > 0)
                            {
                                item.IsAddedServer = true;
                                item.FloorID = num;
                            }
                        }
                        #endregion
                        #region ETable
                        List<ETable> ListTable = ETable.GetTable().Where(u => !u.IsAddedServer).ToList();
                        foreach (ETable item in ListTable)
                        {
                            int num = DTable.SetTable(item);
                            if (num > 0)
                            {
                                item.IsAddedServer = true;
                                item.TableID = num;
                            }
                        }
                        #endregion
                        #region EReservation
                        IEnumerable<EReservation> ListReservation = EReservation.GetAdditionReservation().Where(u => !u.IsAddedServer);
                        foreach (EReservation item in ListReservation.ToList())
                        {
                            // The reservation id is set only when positive. The pack's CustomerID
                            // is handled separately below.
                            ReturnLists.EReservationPack Pack = DReservation.SetAdditionReservation(item);
                            if (Pack.AdditionReservationID > 0)
                            {
                                item.ReservationID = Pack.AdditionReservationID;
                                item.IsAddedServer = true;
                            }
                            // The customer is updated whenever the pack carries a non-zero
                            // CustomerID, even if the reservation itself failed. item.Customer
                            // must be non-null in that case, and the result of SetCustomer is
                            // ignored.
                            if (Pack.CustomerID != 0)
                            {
                                item.Customer.CustomerID = Pack.CustomerID;
                                DCustomer.SetCustomer(item.Customer);
                            }
                        }
                        #endregion
                    }
                    #endregion
                    #region Check and Voucher
                    if (CompanyInformation.CompanyInfo.CheckAndVoucher.ToBoolean())
                    {
                        #region ECheckAndVoucher
                        // Cheques follow the same pattern: a positive returned id sets
                        // CheckAndVoucherID and the sent flag.
                        List<ECheckAndVoucher> ListChkVoucher = ECheckAndVoucher.GetCheckAndVoucher().Where(u => !u.IsAddedServer).ToList();
                        foreach (ECheckAndVoucher item in ListChkVoucher)
                        {
                            int num = DCheckAndVoucher.SetCheckAndVoucher(item);
                            if (num > 0)
                            {
                                item.IsAddedServer = true;
                                item.CheckAndVoucherID = num;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    #region Employee
                    if (CompanyInformation.CompanyInfo.Employee.ToBoolean())
                    {
                        // Staff records are marked as sent, with their server id, only when the
                        // server returns a positive id. Otherwise they are retried in the next
                        // pass. Groups and departments go first so that employees can refer to
                        // them.
                        List<EEmployeeGroup> ListEmployeeGroup = EEmployeeGroup.GetEmployeeGroup().Where(u => !u.IsAddedServer).ToList();
                        foreach (EEmployeeGroup item in ListEmployeeGroup)
                        {
                            int num = DEmployee.SetEmployeeGroup(item);
                            if (num > 0)
                            {
                                item.IsAddedServer = true;
                                item.GroupID = num;
                            }
                        }
                        List<EEmployeeDepartment> ListEmployeeDepartment = EEmployeeDepartment.GetEmployeeDepartment().Where(u => !u.IsAddedServer).ToList();
                        foreach (EEmployeeDepartment item in ListEmployeeDepartment)
                        {
                            int num = DEmployee.SetEmployeeDepartment(item);
                            if (num > 0)
                            {
                                item.IsAddedServer = true;
                                item.DepartmentID = num;
                            }
                        }
                        // Employees are sent last in the pass, after their groups and departments
                        // have been handled in the same pass.
                        List<EEmployee> ListEmployee = EEmployee.GetEmployee().Where(u => !u.IsAddedServer).ToList();
                        foreach (EEmployee item in ListEmployee)
                        {
                            int num = DEmployee.SetEmployee(item);
                            if (num > 0)
                            {
                                item.IsAddedServer = true;
                                item.EmployeeID = num;
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception ex) when (!(ex is ThreadAbortException))
                {
                    // The error is reported once per message, as the sends above report theirs.
                    if (FirstReport("Pass" + ex.Message))
                        MyMessageBox.MyMboxError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Holds the keys already reported, prefixed by kind: CustomerAccount, Commerce or Pass.
        /// Nothing here removes a key, so each key is reported at most once while the process runs.
        /// </summary>
        private static readonly HashSet<string> ReportedErrors = new HashSet<string>();

        /// <summary>
        /// HashSet.Add returns true only when the key was not yet present. For example, the first
        /// call with Commerce5 returns true and any later call returns false. The lock guards the
        /// shared static set against callers on more than one thread.
        /// </summary>
        private static bool FirstReport(string key)
        {
            lock (ReportedErrors)
            {
                return ReportedErrors.Add(key);
            }
        }

    }
}
