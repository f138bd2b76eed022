/*
 * Shows an inventory analysis for the user's company in a grid, and lets the user reload, print or
 * export it. The constructor sets up the filters: the month lookup is set to the current month,
 * and both date boxes are set to the current date. GetData reads the date checkbox, the month and
 * both dates, and passes all of them in one call to Repository.GetInventoryAnalysis. It then
 * rebinds the grid. Load and the query button both run GetData.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio
{
    public partial class FrmInventoryAnalysis : Form
    {
        public FrmInventoryAnalysis()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpMonth(lookUpMonth);
            // The lookup is filled first, so the month number (for example 3 in March) has an item
            // to select.
            lookUpMonth.EditValue = DateTime.Now.Month;
            dateFinishDate.EditValue = dateStartDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // With the date box the period is the two dates, otherwise the chosen month of this year.
            gridControlInventoryAnalysis.DataSource = Repository.GetInventoryAnalysis(UserInfo.CompanyID, checkDate.Checked, lookUpMonth.EditValue.ToInt32(),
                dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime());
            // Widths are fitted after binding, so they match the rows just loaded.
            gridViewInventoryAnalysis.BestFitColumns();
        }

        private void FrmInventoryAnalysis_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void FrmInventoryAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewInventoryAnalysis);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // Printing and export use the rows already in the grid and do not query again.
            MyControls.Print(gridControlInventoryAnalysis, "STOK ANALİZİ");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlInventoryAnalysis);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlInventoryAnalysis);
        }
    }
}
