/*
 * Lists the movements of one chosen inventory item for the user's company, a branch and a date
 * range. The constructor fills the item and branch lookups, preselects the user's branch and sets
 * the range to the past month. The Query button runs GetData, which binds the results to the grid.
 * The print and export buttons output whatever the grid currently holds.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio
{
    public partial class FrmInventoryMovements : Form
    {
        public FrmInventoryMovements()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpInventory(searchLookUpInventory);
            LookUpEdits.FillLookUpBranch(lookUpBranch);
            lookUpBranch.EditValue = UserInfo.BranchID;
            // The start is one calendar month before the moment the form opens.
            dateStartDate.EditValue = DateTime.Now.AddMonths(-1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            int inventoryID = searchLookUpInventory.EditValue.ToInt32();
            // An ID of 0 stops with a warning and leaves the grid's earlier rows in place.
            if (inventoryID == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen Ürün Seçiniz.");
                return;
            }
            // Branch 0 (none chosen) lists the movements of every branch.
            gridControlInventoryMovements.DataSource = Repository.GetCommerceDetail(inventoryID, UserInfo.CompanyID, lookUpBranch.EditValue.ToInt32(),
                dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime());
            // Column widths are refitted after each new binding so they match the new rows.
            gridViewInventoryMovements.BestFitColumns();
        }

        private void FrmInventoryMovements_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewInventoryMovements);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // The print title joins a fixed heading with the item text shown in the lookup.
            MyControls.Print(gridControlInventoryMovements, "ÜRÜN HAREKETLERİ - " + searchLookUpInventory.Text);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlInventoryMovements);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlInventoryMovements);
        }
    }
}
