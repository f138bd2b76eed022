/*
 * Writes customer data. SetCustomer saves a customer through spAddCustomer, then saves each of its
 * addresses through DAddress.SetAddress, and returns the new customer ID and the address IDs
 * together in one ECustomerPack. UpdateCustomerBalance recomputes the stored Balance column from
 * dbo.fonkCustomerBalance, and DCustomerAccount also calls it after account entries change. The
 * price methods remove or write customer-specific inventory prices. The list overload packs the
 * rows into a DataTable, and the private overload sends that table as one table-valued parameter.
 * Every public method opens its own HasSQLConnection inside a using block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LanveRo;
using Model;
using Model.ReturnLists;

namespace DataAccess.SetBusinnessManager
{
    public class DCustomer
    {
        /// <summary>
        /// Returns a pack holding the customer ID from spAddCustomer and the IDs of the saved
        /// addresses, in the same order as customer.ListAddress. A null customer returns a new,
        /// unfilled pack without touching the database.
        /// </summary>
        public static ECustomerPack SetCustomer(ECustomer customer)
        {
            var r = new ECustomerPack();
            var ListCustomerAddressID = new List<int>();

            if (customer == null)
                return r;
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var SpName = "spAddCustomer";
                s.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value =
                    customer.CustomerID;
                s.DataCommand.Parameters.Add("@CustomerCode", SqlDbType.NVarChar).Value =
                    customer.CustomerCode.GetNullOrValue();
                s.DataCommand.Parameters.Add("@Name", SqlDbType.NVarChar).Value =
                    customer.CustomerName;
                s.DataCommand.Parameters.Add("@SurName", SqlDbType.NVarChar).Value =
                    customer.SurName.GetNullOrValue();
                s.DataCommand.Parameters.Add("@RutName", SqlDbType.NVarChar).Value =
                    customer.RutName.GetNullOrValue();
                s.DataCommand.Parameters.Add("@PriceType", SqlDbType.NVarChar).Value =
                    customer.PriceType.GetNullOrValue();
                // Nullable values are sent as DBNull.Value when unset. The cast to object is
                // needed because otherwise the two branches of the conditional have no common
                // type.
                s.DataCommand.Parameters.Add("@GroupID", SqlDbType.Int).Value =
                    customer.GroupID != null ? (object) customer.GroupID : DBNull.Value;
                s.DataCommand.Parameters.Add("@CurrencyID", SqlDbType.Int).Value =
                    customer.CurrencyID;
                s.DataCommand.Parameters.Add("@Limit", SqlDbType.Float).Value =
                    customer.Limit;
                s.DataCommand.Parameters.Add("@Discount", SqlDbType.Float).Value =
                    customer.Discount;
                // TinyInt holds 0 to 255, so the two day counts must fit that range.
                s.DataCommand.Parameters.Add("@RememberDay", SqlDbType.TinyInt).Value =
                    customer.RememberDay != null ? (object) customer.RememberDay : DBNull.Value;
                s.DataCommand.Parameters.Add("@PromiseDay", SqlDbType.TinyInt).Value =
                    customer.PromiseDay != null ? (object) customer.PromiseDay : DBNull.Value;
                s.DataCommand.Parameters.Add("@Detail", SqlDbType.NVarChar).Value =
                    customer.Detail.GetNullOrValue();
                s.DataCommand.Parameters.Add("@GibTag", SqlDbType.NVarChar).Value =
                    customer.GibTag.GetNullOrValue();
                s.DataCommand.Parameters.Add("@IsBlocked", SqlDbType.Bit).Value =
                    customer.IsBlocked != null ? (object) customer.IsBlocked : DBNull.Value;
                s.DataCommand.Parameters.Add("@PlasiyerID", SqlDbType.Int).Value =
                    customer.PlasiyerID;
                s.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value =
                    customer.UserID;
                s.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value =
                    customer.BranchID;
                s.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value =
                    customer.CompanyID;
                s.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value =
                    customer.IsDeleted;

                // The procedure's result is used as the customer ID. Addresses are saved only
                // after this step, so a new customer's ID exists to stamp onto them.
                var custID = s.GetDataTableID(SpName, CommandType.StoredProcedure);


                if (customer.ListAddress != null)
                {
                    foreach (var address in customer.ListAddress)
                    {
                        // An address whose CustomerID is below 1, such as 0, is given the ID just
                        // returned. An address that already carries an ID above 0 keeps it.
                        if (address.CustomerID.ToInt32() < 1)
                            address.CustomerID = custID;
                        // Each address is saved in its own call, one per list entry, and its
                        // returned ID is appended to the list.
                        var addressID = DAddress.SetAddress(address);
                        ListCustomerAddressID.Add(addressID);
                    }
                }
                r.CustomerID = custID;
                r.ListCustomerAdressesID = ListCustomerAddressID;
                return r;
            }
        }

        /// <summary>
        /// Recomputes one customer's stored Balance from the database function
        /// dbo.fonkCustomerBalance. The WHERE on both CompanyID and CustomerID limits the update to
        /// that company's row.
        /// </summary>
        public static void UpdateCustomerBalance(int CompanyID, int CustomerID)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var qry = @"Update Customer set Balance=dbo.fonkCustomerBalance(@CompanyID,@CustomerID)
	                           WHERE CompanyID=@CompanyID AND CustomerID=@CustomerID";
                s.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = CompanyID;
                s.DataCommand.Parameters.Add("@CustomerID", SqlDbType.Int).Value = CustomerID;
                s.RunCommand(qry);
            }
        }

        /// <summary>
        /// Removes every CustomerInventoryPrice row whose CustomerInventoryID column equals the
        /// given value.
        /// </summary>
        public static void DeleteCustomerInventoryPrice(int CustomerInventoryPriceID)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var qry = @"DELETE FROM CustomerInventoryPrice  WHERE CustomerInventoryID=@CustomerInventoryPriceID";
                s.DataCommand.Parameters.Add("@CustomerInventoryPriceID", SqlDbType.Int).Value =
                    CustomerInventoryPriceID;
                s.RunCommand(qry);
            }
        }

        /// <summary>
        /// Packs the prices into a DataTable and hands it to the private overload, which sends them
        /// all in one call; the result is that overload's integer. An empty list still sends an
        /// empty table, and a null list throws when the foreach starts.
        /// </summary>
        public static int SetCustomerInventoryPrice(List<ECustomerPrice> eCustomerPrices)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                // The column order here must match the positional values in Rows.Add below,
                // because each row is filled by position, not by name.
                var dt = new DataTable();
                dt.Columns.Add("CustomerID", typeof(int));
                dt.Columns.Add("InventoryID", typeof(int));
                dt.Columns.Add("Price", typeof(double));
                dt.Columns.Add("CompanyID", typeof(int));
                dt.Columns.Add("BranchID", typeof(int));
                dt.Columns.Add("UserID", typeof(int));

                foreach (var eCustomerPrice in eCustomerPrices)
                {
                    dt.Rows.Add(
                        eCustomerPrice.CustomerID,
                        eCustomerPrice.InventoryID,
                        eCustomerPrice.Price,
                        eCustomerPrice.CompanyID,
                        eCustomerPrice.BranchID,
                        eCustomerPrice.UserID);
                }
                return SetCustomerInventoryPrice(dt);
            }
        }

        static int SetCustomerInventoryPrice(DataTable dt)
        {
            using (var s = new HasSQLConnection(Security.HasConnStr))
            {
                var parameter = new SqlParameter[]
                {
                    new SqlParameter("@customerPrice_type", dt)
                };

                return s.GetDataCell("[spAddCustomerInventoryPrice]", parameter).ToInt32();
            }
        }
    }
}
