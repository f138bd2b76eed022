/*
 * Entry point for saves coming from the mobile side: each set method forwards one entity or list
 * to the matching SetBusinnessManager class and returns that class's result, mostly the ID of the
 * saved record. SetDataBaseConStr writes server settings into the static LanveRo.Security state,
 * and the data classes open their connections from Security.HasConnStr. Because that state is
 * static, it is shared by every MobilSET instance and every thread in the process. Three methods
 * (counting, route, deposit, fixture lists) build their DataTables inline before handing them on,
 * while the rest pass the entity straight through.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using DataAccess.Helper;
using Model.Mobil;
using ECompanyInfo = Model.Mobil.ECompanyInfo;
using ECustomerAccount = Model.ECustomerAccount;

namespace DataAccess
{
    public class MobilSET
    {
        /// <summary>
        /// Expects at least four entries in this order: server, database, user ID, password. With
        /// fewer entries an IndexOutOfRangeException is thrown after the earlier settings have
        /// already been written; a null array throws before any are set.
        /// </summary>
        public void SetDataBaseConStr(string[] strings)
        {
            LanveRo.Security.ServerName = strings[0];
            LanveRo.Security.DbName = strings[1];
            LanveRo.Security.ServerUserID = strings[2];
            LanveRo.Security.ServerPassword = strings[3];

            // Runs only after all four settings are assigned, so it works with the new values
            // rather than the previous ones.
            LanveRo.Security.KeyHashAlgorithm();
        }
        public int setCompany(ECompanyInfo eCompanyInfo)
        {
        return    DataAccess.SetBusinnessManager.DCompany.SetCompanyInfo(eCompanyInfo);
        }
        public bool isCheckUserName(string userName)
        {
           return DataAccess.SetBusinnessManager.DCompany.IsCheckUserName(userName);
        }

        public int setInventoryCategory(EInventoryCategory eInventoryCategory)
        {
          return  DataAccess.SetBusinnessManager.DInventoryCategory.SetInventoryCategory(eInventoryCategory);
        }

        public int setInventoryDefiniton(EUnitDefinition eUnitDefinition)
        {
            return DataAccess.SetBusinnessManager.DUnitDefinition.SetUnitDefinition(eUnitDefinition);

        }
        public int setInventoryUnit(EInventoryUnit eInventoryUnit)
        {
            return DataAccess.SetBusinnessManager.DInventoryUnit.SetInventoryUnit(eInventoryUnit);
        }
        /// <summary>
        /// Only InventoryID is taken from the object SetInventory returns; every other member of it
        /// is dropped.
        /// </summary>
        public int setInventory(EInventory eInventory)
        {
            return DataAccess.SetBusinnessManager.DInventory.SetInventory(eInventory).InventoryID;
        }

        /// <summary>
        /// Builds a table of counted stock lines and sends it in one call. When the list is null or
        /// empty, nothing is sent and 0 is returned. Rows here are filled by column name, so the
        /// column order matters less than in the positional builders below.
        /// </summary>
        public int setInventoryCounting(List<EInventoryCounting> eInventoryCountings)
        {
            DataTable dt = new DataTable(); // inventoryCounting Mobil den gelen parametre tablosu

            dt.Columns.Add("InventoryID", typeof(int));     //0
            dt.Columns.Add("UnitID", typeof(int));          //1
            dt.Columns.Add("Barcode", typeof(string));
            dt.Columns.Add("LiveStock", typeof(double));
            dt.Columns.Add("Counted", typeof(double));
            dt.Columns.Add("Difference", typeof(double));
            dt.Columns.Add("Amount", typeof(double));
            dt.Columns.Add("CreatedDate", typeof(DateTime));
            dt.Columns.Add("CompanyID", typeof(int));
            dt.Columns.Add("BranchID", typeof(int));
            dt.Columns.Add("UserID", typeof(int));

            if (eInventoryCountings != null)
            {
                foreach (EInventoryCounting e in eInventoryCountings)
                {
                    DataRow dr = dt.NewRow();
                    dr["InventoryID"] = e.InventoryID;
                    dr["UnitID"] = e.UnitID;
                    dr["Barcode"] = e.Barcode;
                    dr["LiveStock"] = e.LiveStock;
                    dr["Counted"] = e.Counted;
                    dr["Difference"] = e.Difference;
                    dr["Amount"] = e.Amount;
                    // CreatedDate is not read from the entity: every row gets the local time at
                    // which it was built, so all rows of one call carry nearly the same time.
                    dr["CreatedDate"] = DateTime.Now;
                    dr["CompanyID"] = e.CompanyID;
                    dr["BranchID"] = e.BranchID;
                    dr["UserID"] = e.UserID;
                    dt.Rows.Add(dr);
                }
            }

            // Zero rows happen only when the list was null or empty; that path returns 0 without
            // calling the database. A 0 result can therefore also mean nothing was sent.
            if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                return DataAccess.SetBusinnessManager.DInventoryCounting.SetInventoryCounting(dt);
            return 0;

        }
        public int setCustomerGroup(ECustomerGroup eCustomerGroup)
        {
            return DataAccess.SetBusinnessManager.DCustomerGroup.SetCustomerGroups(eCustomerGroup);
        }
        public int setCustomer (ECustomer eCustomer)
        {
            // As with setInventory, only CustomerID is passed back from the returned customer
            // object.
            return DataAccess.SetBusinnessManager.DCustomer.SetCustomer(eCustomer).CustomerID;
        }

        public int setCustomerAccount(ECustomerAccount eCommerce)
        {
            return DataAccess.SetBusinnessManager.DCustomerAccount.SetMobilCustomerAccount(eCommerce);

        }

        public int setCustomerLocation(List<ECustomerLocation> eCustomerLocation)
        {
            return DataAccess.SetBusinnessManager.DCustomerLocation.SetCustomerLocation(eCustomerLocation);
        }

        public int[] setCommerce(ECommerce eCommerce)
        {
            // The int array from SetMobilCommerce is returned unchanged; what each element means
            // is decided there.
            return DataAccess.SetBusinnessManager.DCommerce.SetMobilCommerce(eCommerce);
        }

        public int setBankTrans(EBankTransaction eBankTransaction)
        {
            return DataAccess.SetBusinnessManager.DBankTransaction.SetBankTransaction(eBankTransaction);
        }

        public int setIncomeAndExpence(EIncomeAndExpence eIncomeAndExpence)
        {
            return DataAccess.SetBusinnessManager.DSafe.SetIncomeAndExpence(eIncomeAndExpence);
        }
        public int setPrintSetting(EPrintSetting ePrintSetting)
        {
            return DataAccess.SetBusinnessManager.DPrintSetting.SetMobilPrintSetting(ePrintSetting);
        }

        public int setInvoiceSetting(EInvoiceSetting eInvoiceSetting)
        {
            return DataAccess.SetBusinnessManager.DInvoiceSetting.SetInvoiceSetting(eInvoiceSetting);
        }

        /// <summary>
        /// Unlike setInventoryCounting, an empty list still reaches SetCustomerRoute as a table
        /// with no rows, and a null list throws at the foreach.
        /// </summary>
        public int setCustomerRoute(List<ECustomerRoute> list)
        {
            using (DataTable dt = new DataTable())
            {
                dt.Columns.Add("CustomerRouteID", typeof(int)); ;       // 0
                dt.Columns.Add("CustomerID", typeof(int)); ;            // 1
                dt.Columns.Add("RouteID", typeof(int));                 // 2
                dt.Columns.Add("PlasiyerID", typeof(int));              ;// 3
                dt.Columns.Add("CompanyID", typeof(int));                // 4

                foreach (ECustomerRoute ecustomerRoute in list)
                {
                    {
                        // CustomerRouteID is always the literal 0 for every row, whatever the
                        // entity holds; the other four values follow the column order by position.
                        dt.Rows.Add(0, ecustomerRoute.CustomerID, ecustomerRoute.RouteID, ecustomerRoute.PlasiyerID,  ecustomerRoute.CompanyID);
                    }
                }

                return DataAccess.SetBusinnessManager.DCustomerRoute.SetCustomerRoute(dt);

            }
        }




        public int setRouteNote(ERouteNote eRotaDetail)
        {
            return DataAccess.SetBusinnessManager.DRouteNote.SetRouteNote(eRotaDetail);
        }



        /// <summary>
        /// TransDate and Deposit are declared as string columns, so the table carries them as text.
        /// A null list throws at the foreach; an empty list is still forwarded as a table with no
        /// rows.
        /// </summary>
        public int setCustomerDeposit(List<ECustomerDeposit> list)
        {
            using (DataTable dt = new DataTable())
            {
                dt.Columns.Add("CustomerID", typeof(int));       // 0
                dt.Columns.Add("TransDate", typeof(string));     // 1
                dt.Columns.Add("Deposit", typeof(string));      // 2
                dt.Columns.Add("IsWasDelivered", typeof(bool)); // 3
                dt.Columns.Add("UserID", typeof(int));          // 4
                dt.Columns.Add("BranchID", typeof(int));        // 5
                dt.Columns.Add("CompanyID", typeof(int));       // 6

                foreach (var customerDeposit in list)
                {
                    // The seven values are positional and must follow the column order above:
                    // CustomerID first, CompanyID last.
                    dt.Rows.Add(
                        customerDeposit.CustomerID,
                        customerDeposit.TransDate,
                        customerDeposit.Deposit,
                        customerDeposit.IsWasDelivered,
                        customerDeposit.UserID,
                        customerDeposit.BranchID,
                        customerDeposit.CompanyID
                        );
                }
                return DataAccess.SetBusinnessManager.DCustomerDeposit.SetCustomerDeposit(dt);

            }
        }


        /// <summary>
        /// Same pattern as setCustomerDeposit, with ten positional columns. The date is again
        /// carried as text in TransDate.
        /// </summary>
        public int setCustomerFixture(List<ECustomerFixture> list)
        {
            using (DataTable dt = new DataTable())
            {
                dt.Columns.Add("CustomerID", typeof(int));       // 0
                dt.Columns.Add("FixtureNo", typeof(string));     // 1
                dt.Columns.Add("FixtureBarcode", typeof(string));// 2
                dt.Columns.Add("FixtureType", typeof(string));   // 3
                dt.Columns.Add("TransName", typeof(string));    // 4
                dt.Columns.Add("TransDate", typeof(string));    // 5
                dt.Columns.Add("Detail", typeof(string));         // 6
                dt.Columns.Add("UserID", typeof(int));          // 7
                dt.Columns.Add("BranchID", typeof(int));        // 8
                dt.Columns.Add("CompanyID", typeof(int));       // 9

                foreach (ECustomerFixture customerFixture in list)
                {
                    dt.Rows.Add(
                        customerFixture.CustomerID,
                        customerFixture.FixtureNo,
                        customerFixture.FixtureBarcode,
                        customerFixture.FixtureType,
                        customerFixture.TransName,
                        customerFixture.TransDate,
                        customerFixture.Detail,
                        customerFixture.UserID,
                        customerFixture.BranchID,
                        customerFixture.CompanyID
                        );
                }
                return DataAccess.SetBusinnessManager.DCustomerFixture.SetCustomerFixture(dt);

            }
        }
    }
}
