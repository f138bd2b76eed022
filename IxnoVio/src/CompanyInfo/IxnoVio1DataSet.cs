/*
 * Builds two report tables in code and exposes each one as a get-only property set in the
 * constructor. Tables and columns are looked up by name. The names here must therefore match
 * whatever fills and reads them; renaming one breaks any lookup by the old name.
 */
using System;
using System.Data;

namespace IxnoVio.CompanyInfo
{
    /// <summary>
    /// The report tables ("DataSetReportTables"): the lines of a printed commerce and the rows of a
    /// label sheet.
    /// </summary>
    [Serializable]
    public class IxnoVio1DataSet : DataSet
    {
        public IxnoVio1DataSet()
        {
            DataSetName = "DataSetReportTables";
            Tables.Add(CommerceDetailList = new CommerceDetailListDataTable());
            Tables.Add(InventoryLabel = new InventoryLabelDataTable());
        }

        public CommerceDetailListDataTable CommerceDetailList { get; }
        public InventoryLabelDataTable InventoryLabel { get; }

        public class CommerceDetailListDataTable : DataTable
        {
            public CommerceDetailListDataTable() : base("CommerceDetailList")
            {
                // Text columns come first, then ten numeric columns stored as double, and KDVKind
                // is the only bool.
                foreach (string name in new[] { "Barcode", "InventoryName", "UnitDefinitionName", "CreatedDate", "TransactionDate", "TransactionEntityName" })
                    Columns.Add(name, typeof(string));
                foreach (string name in new[] { "Amount", "UnitPrice", "KDV", "KDVTotal", "Discount1", "Discount2", "Discount3", "DiscountTotal", "SubTotal", "Total" })
                    Columns.Add(name, typeof(double));
                Columns.Add("KDVKind", typeof(bool));
            }
        }

        public class InventoryLabelDataTable : DataTable
        {
            public InventoryLabelDataTable() : base("InventoryLabel")
            {
                // Every label column is a string, prices and discounts included, so values must be
                // formatted before they go in.
                foreach (string name in new[] { "Barcode", "InventoryCode", "ProductName", "UnitName", "Mark", "Price", "UserName", "Discount", "DiscountedPrice" })
                    Columns.Add(name, typeof(string));
            }
        }
    }
}
