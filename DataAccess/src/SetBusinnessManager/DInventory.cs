/*
 * Saves inventory products and the stock data that goes with them by calling stored procedures
 * over HasSQLConnection. SetInventory sends the product fields to spAddInventory and takes back
 * the product ID. It then saves each unit through DInventoryUnit.SetInventoryUnit and, when an
 * opening amount is given, books that amount as a commerce record through InsertFastCommerce and
 * DCommerce.SetCommerce. Each public method opens its own connection, fills DataCommand.Parameters
 * and runs one procedure. The unit saves open connections of their own while the outer one is
 * still inside its using block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using LanveRo;
using Model.ReturnLists;

namespace DataAccess.SetBusinnessManager
{
    public class DInventory
    {
        /// <summary>
        /// Returns a pack holding the product ID from spAddInventory and the IDs of the saved
        /// units, in list order. If the procedure returns 0, no units are saved and no opening
        /// stock is booked, so the pack holds 0 and an empty list.
        /// </summary>
        public static EInventoryPack SetInventory(EInventory inventory)
        {
            var inventoryPack = new EInventoryPack();
            // Unit IDs are added in the same order as ListInventoryUnit, so callers can match them
            // to their units by index.
            var listUnitsID = new List<int>();
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddInventory";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = inventory.InventoryID;
                con.DataCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = inventory.Code.GetNullOrValue();
                con.DataCommand.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = inventory.ProductName.GetNullOrValue();
                con.DataCommand.Parameters.Add("@CurrencyEntityID", SqlDbType.Int).Value = inventory.CurrencyEntityID;
                con.DataCommand.Parameters.Add("@PurchasePrice", SqlDbType.Money).Value = inventory.PurchasePrice;
                con.DataCommand.Parameters.Add("@Price1", SqlDbType.Money).Value = inventory.Price1;
                con.DataCommand.Parameters.Add("@Price2", SqlDbType.Money).Value = inventory.Price2;
                con.DataCommand.Parameters.Add("@Price3", SqlDbType.Money).Value = inventory.Price3;
                con.DataCommand.Parameters.Add("@Isk1", SqlDbType.Float).Value = inventory.Isk1;
                con.DataCommand.Parameters.Add("@Isk2", SqlDbType.Float).Value = inventory.Isk2;
                con.DataCommand.Parameters.Add("@Isk3", SqlDbType.Float).Value = inventory.Isk3;
                // The cast to object lets ?? combine a nullable value with DBNull.Value, so an
                // unset field reaches the procedure as SQL NULL instead of as a missing value.
                con.DataCommand.Parameters.Add("@KDV", SqlDbType.TinyInt).Value = inventory.KDV ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@KDVKind", SqlDbType.Bit).Value = inventory.KDVKind ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@CategoryID", SqlDbType.Int).Value = inventory.CategoryID;
                con.DataCommand.Parameters.Add("@MarkID", SqlDbType.Int).Value = inventory.MarkID ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@ShelfNumber", SqlDbType.VarChar).Value = inventory.ShelfNumber ?? ((object)DBNull.Value); ;
                con.DataCommand.Parameters.Add("@Detail", SqlDbType.VarChar).Value = inventory.Detail.GetNullOrValue();
                con.DataCommand.Parameters.Add("@IsShowOnAddition", SqlDbType.Bit).Value = inventory.IsShowOnAddition ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@IsFastSales", SqlDbType.Bit).Value = inventory.IsFastSales ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@IsActive", SqlDbType.Bit).Value = inventory.IsActive ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@IsReturnDeposit", SqlDbType.Bit).Value = inventory.IsReturnDeposit ?? ((object)DBNull.Value);
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = inventory.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = inventory.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = inventory.CompanyID;
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = inventory.IsDeleted;

                #endregion
                // The ID read back here decides everything that follows, and 0 counts as no
                // product saved.
                int invID = con.GetDataTableID(spName, CommandType.StoredProcedure);
                #region InventoryUnit Add
                if (inventory.ListInventoryUnit != null && invID != 0)
                {
                    // The ID is written back onto the model because InsertFastCommerce reads
                    // inventory.InventoryID to attach the opening stock to this product.
                    inventory.InventoryID = invID;
                    foreach (EInventoryUnit invUnit in inventory.ListInventoryUnit)
                    {
                        // Each unit needs the parent ID before it is saved, because
                        // spAddInventoryUnits takes @InventoryID from the unit itself.
                        invUnit.InventoryID = invID;
                        int unitID = DInventoryUnit.SetInventoryUnit(invUnit);
                        // The returned unit ID is stored on the unit and also collected for the
                        // pack.
                        invUnit.InventoryUnitID = unitID;
                        listUnitsID.Add(unitID);
                        EInventoryUnit.SetInventoryUnit(invUnit);
                    }
                }
                #endregion

                // Opening stock runs only when invID is set and the unit list has at least one
                // unit, since InsertFastCommerce indexes ListInventoryUnit[0].
                if (inventory.Amount > 0 && invID != 0 && inventory.ListInventoryUnit != null && inventory.ListInventoryUnit.Count > 0)
                {
                    InsertFastCommerce(inventory);

                }

                inventoryPack.InventoryID = invID;
                inventoryPack.ListInventoryUnitsID = listUnitsID;
                return inventoryPack;
            }
        }

        /// <summary>
        /// Books the product's opening amount as a one-line commerce record priced at the purchase
        /// price. The line takes its barcode, coefficient and unit ID from the first unit, so the
        /// list must not be empty (SetInventory checks this). An Amount of 0 or less does nothing.
        /// </summary>
        private static void InsertFastCommerce(EInventory inventory)
        {
            if (inventory.Amount > 0)
            {
                var commerceDetail = new ECommerceDetail
                {
                    Amount = inventory.Amount,
                    Barcode = inventory.ListInventoryUnit[0].Barcode,
                    BranchID = inventory.BranchID,
                    Coefficient = inventory.ListInventoryUnit[0].Coofficient,
                    CommerceDetailID = 0,
                    CommerceID = 0,
                    CurrencyTypeEntityID = inventory.CurrencyEntityID,
                    CurrencyValue = 1,
                    InventoryID = inventory.InventoryID,
                    InventoryName = inventory.ProductName,
                    IsActive = true,
                    IsDeleted = false,
                    KDV = inventory.KDV,
                    KDVKind = inventory.KDVKind,
                    SerialNumber = "",
                    UnitID = inventory.ListInventoryUnit[0].UnitID,
                    UnitPrice = inventory.PurchasePrice,
                    UserID = inventory.UserID,
                    CompanyID = inventory.CompanyID
                };
                #region SetCommerceDetailTotals

                double unitPrice;
                double templateKdv;
                // KDV is nullable on the product; a null rate is booked as no tax.
                double kdv = commerceDetail.KDV.GetValueOrDefault();
                // Gross line value is Amount × PurchasePrice × the first unit's coefficient; for
                // example 10 × 5 × 2 = 100.
                double sKdvTotal = inventory.Amount * (Double) inventory.PurchasePrice * inventory.ListInventoryUnit[0].Coofficient;

                // When KDVKind is false, the value counts as tax-inclusive and the net is backed
                // out. With KDV 18, 100 / 1.18 ≈ 84.75 net and ≈ 15.25 tax. A null KDVKind does
                // not equal false, so it takes the else branch.
                if (commerceDetail.KDVKind == false )
                {
                    unitPrice = sKdvTotal / (1 + kdv / 100);
                    templateKdv = (unitPrice * (1 + kdv / 100)) - unitPrice;
                }
                else
                {
                    // When KDVKind is true or null, the value counts as net and tax goes on top.
                    // With KDV 18, 100 stays the net and the tax is 18.
                    unitPrice = sKdvTotal;
                    templateKdv = (sKdvTotal * (1 + kdv / 100)) - unitPrice;
                }

                // Despite its name, unitPrice holds the whole line's net value, not a per-unit
                // price.
                commerceDetail.SubTotal = unitPrice;
                commerceDetail.KDVTotal = templateKdv;
                // The total is net plus tax: 100 in the tax-inclusive example and 118 in the
                // tax-exclusive one.
                commerceDetail.Total = commerceDetail.SubTotal + commerceDetail.KDVTotal;

                #endregion
                var eCommerceDetails = new List<ECommerceDetail>();
                eCommerceDetails.Add(commerceDetail);

                // With only one line, the header copies that line's net and tax. TransactionDate
                // and TransactionTime both take the current local time, and the enum entities are
                // turned into their integer IDs with Convert.ToInt32.
                var commerce = new ECommerce
                {
                    BranchID = inventory.BranchID,
                    CommerceID = 0,
                    Description = "Depo Miktar Girişi",
                    EnvironmentEntityID = Convert.ToInt32(EnumEntity.ENV004),
                    IsActive = false,
                    IsDeleted = false,
                    IsValidated = true,
                    KDVTotal = commerceDetail.KDVTotal,
                    ListCommerceDetail = eCommerceDetails,
                    PaymentEntityID = Convert.ToInt32(EnumEntity.PYM004),
                    SubTotal = commerceDetail.SubTotal,
                    TransactionDate = DateTime.Now,
                    CurrencyID = Convert.ToInt32(EnumEntity.DV_TL),
                    TransactionEntityID = Convert.ToInt32(EnumCommerceTransactions.OpeningAmount),
                    TransactionTime = DateTime.Now,
                    UserID = inventory.UserID,
                    CompanyID = inventory.CompanyID
                };

                #region SetCommerceTotals

                // The header Total is recomputed from the copied parts, so it equals the single
                // line's Total.
                commerce.Total = commerce.KDVTotal + commerce.SubTotal;
                #endregion

                // The result of SetCommerce is not read, so SetInventory returns the same pack
                // whatever happens to the stock record.
                DCommerce.SetCommerce(commerce);

            }
        }

        /// <summary>
        /// Sends one bulk price change, filtered by mark and category. The three flags and the
        /// amount pass through unchanged, and the procedure decides how to apply them. The returned
        /// value comes from GetDataTableID.
        /// </summary>
        public static int UpdateInventoryMultiPrice(EUpdateInventoryPrice updateInventoryPrice)        
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spUpdateInventoryMultiPrice";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@MarkID", SqlDbType.Int).Value = updateInventoryPrice.MarkID;
                con.DataCommand.Parameters.Add("@CategoryID", SqlDbType.Int).Value = updateInventoryPrice.CategoryID;
                con.DataCommand.Parameters.Add("@UpdatePrice", SqlDbType.Bit).Value = updateInventoryPrice.UpdatePrice;
                con.DataCommand.Parameters.Add("@UpdatePriceType", SqlDbType.Bit).Value = updateInventoryPrice.UpdatePriceType;
                con.DataCommand.Parameters.Add("@UpdateType", SqlDbType.Bit).Value = updateInventoryPrice.UpdateType;
                con.DataCommand.Parameters.Add("@Amount", SqlDbType.Money).Value = updateInventoryPrice.Amount;
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = updateInventoryPrice.UserID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = updateInventoryPrice.CompanyID;
                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Runs spResetLiveInventory for one user, branch and company. RunCommand is used here
        /// instead of GetDataTableID, so the returned value is whatever RunCommand gives, not an ID
        /// read from a table.
        /// </summary>
        public static int SetResetLiveStock(int userID, int branchID, int companyID)       
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spResetLiveInventory";
                #region DataCommand.Parameters
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = branchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = companyID;    
                #endregion
                return con.RunCommand(spName, CommandType.StoredProcedure);
            }
        }
    }
}
