/*
 * Reads the units of a product, each with its own barcode and coefficient, and resolves a barcode
 * back to its product. Each method opens its own HasSQLConnection. GetInventoryUnitsByInventoryID
 * serves DInventory's code lookup, and the barcode lookup calls DInventory.GetInventory by id, so
 * the two classes call into each other.
 */
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DataAccess.GetBusinessManager
{
    public class DInventoryUnits
    {
        /// <summary>
        /// Maps spInventoryUnitBarcode rows, filtered by company, branch, product and unit, into
        /// EInventoryUnit objects. It reads the LiveStock and BranchID columns that the private
        /// mapper in DInventory skips, and flags each unit IsAddedServer.
        /// </summary>
        public static List<EInventoryUnit> GetInventoryUnits(EInventoryUnit eInventoryUnit)
        {
            List<EInventoryUnit> list = new List<EInventoryUnit>();
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                dbConnection.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eInventoryUnit.CompanyID;
                dbConnection.DataCommand.Parameters.Add("@BranchID", SqlDbType.Int).Value = eInventoryUnit.BranchID;
                dbConnection.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = eInventoryUnit.InventoryID;
                dbConnection.DataCommand.Parameters.Add("@UnitID", SqlDbType.Int).Value = eInventoryUnit.UnitID;

                SqlDataReader dr = dbConnection.GetDataReader("spInventoryUnitBarcode", CommandType.StoredProcedure);
                while (dr.Read())
                {
                    EInventoryUnit einventoryUnit = new EInventoryUnit()
                    {
                        InventoryUnitID = dr["InventoryUnitID"].ToInt32(),
                        InventoryID = dr["InventoryID"].ToInt32(),
                        UnitID = dr["UnitID"].ToInt32(),
                        Barcode = dr["Barcode"].ToString(),
                        Coofficient = dr["Coofficient"].ToDouble(),
                        LiveStock = dr["LiveStock"].ToDouble(),
                        CreatedDate = dr["CreatedDate"].ToDateTime(),
                        IsDeleted = dr["IsDeleted"].ToBoolean(),
                        CompanyID = dr["CompanyID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        IsAddedServer = true
                    };
                    list.Add(einventoryUnit);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the non-deleted ViewInventoryUnits rows of one product as a DataTable; an
        /// unknown id gives an empty table.
        /// </summary>
        public static DataTable GetInventoryUnitsByInventoryID(int  inventoryID)
        {
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                string query = "Select * from ViewInventoryUnits where IsDeleted=0 and InventoryID=@InventoryID";
                dbConnection.DataCommand.Parameters.Add("@InventoryID", SqlDbType.Int).Value = inventoryID;
                return dbConnection.GetDataTable(query);
            }
        }

        /// <summary>
        /// Looks up a barcode and returns the product it belongs to, or null when no non-deleted
        /// unit carries that barcode.
        /// </summary>
        public static EInventory GetInventoryUnitBarcode(string  barcode)
        {
            EInventory einventory = null;
            using (var dbConnection = new HasSQLConnection(Security.HasConnStr))
            {
                // When several units share the barcode, top 1 with ORDER BY InventoryUnitID desc
                // picks the highest id; for example, ids 4 and 9 give 9.
                string query = "Select top 1 * from InventoryUnits where IsDeleted=0 and Barcode=@Barcode ORDER BY InventoryUnitID desc";

                dbConnection.DataCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar).Value = barcode;
                DataTable dt = dbConnection.GetDataTable(query);

                if (dt.Rows.Count > 0)
                {
                    int inventoryID = dt.Rows[0]["InventoryID"].ToInt32();
                     // The product is loaded through a second connection while this one is still
                     // open. If that product is deleted, DInventory.GetInventory returns an
                     // unpopulated object, not null.
                     einventory = DInventory.GetInventory(inventoryID);
                }
                
            }
            return einventory;
        }
    }
}
