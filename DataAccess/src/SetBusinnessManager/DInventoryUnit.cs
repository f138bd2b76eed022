/*
 * Saves product units and keeps their barcode matched in tables that store a copy of it.
 * SetInventoryUnit sends one unit to spAddInventoryUnits and returns its ID; SetInventory calls it
 * once for each unit, after setting the parent product ID. The second method rewrites the barcode
 * in CommerceDetail and InventoryCounting rows for one unit of one product.
 */
using System.Data;
using Model;
using LanveRo;

namespace DataAccess.SetBusinnessManager
{
    public class DInventoryUnit
    {
        /// <summary>
        /// The unit's InventoryID must already hold the parent product ID. Coofficient is sent as
        /// Float, and InsertFastCommerce uses the same value as a quantity multiplier.
        /// </summary>
        public static int SetInventoryUnit(EInventoryUnit iu)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                const string spName = "spAddInventoryUnits";
                #region DataCommand.Parameters

                con.DataCommand.Parameters.Add("@InventoryUnitID", SqlDbType.Int).Value = iu.InventoryUnitID;
                con.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = iu.InventoryID;
                con.DataCommand.Parameters.Add("@UnitID", SqlDbType.Int).Value = iu.UnitID;
                con.DataCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar).Value = iu.Barcode.GetNullOrValue();
                con.DataCommand.Parameters.Add("@Coofficient", SqlDbType.Float).Value = iu.Coofficient;
                con.DataCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = iu.UserID;
                con.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = iu.BranchID;
                con.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = iu.CompanyID;
                con.DataCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = iu.IsDeleted;

                #endregion
                return con.GetDataTableID(spName, CommandType.StoredProcedure);
            }

        }

        public static bool UpdateInventoryUnitBarcodeCommerceDetailAndInventoryCounting(EInventoryUnit iu)
        {
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
          
                // Both UPDATE statements run as one batch that shares the three parameters. Rows
                // are matched by UnitID and InventoryID, so every stored line for that unit of
                // that product gets the new barcode.
                string cmdText = @"UPDATE CommerceDetail Set Barcode=@Barcode
                               Where UnitID=@UnitID AND InventoryID=@InventoryID
                               UPDATE InventoryCounting SET Barcode=@Barcode
                               Where UnitID=@UnitID AND InventoryID=@InventoryID";


                #region DataCommand.Parameters

                con.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = iu.InventoryID;
                con.DataCommand.Parameters.Add("@UnitID", SqlDbType.Int).Value = iu.UnitID;
                con.DataCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar).Value = iu.Barcode.GetNullOrValue();
                #endregion
                // Returns true only when RunCommand gives a value above zero.
                return con.RunCommand(cmdText)>0;
            }

        }
    }
}
