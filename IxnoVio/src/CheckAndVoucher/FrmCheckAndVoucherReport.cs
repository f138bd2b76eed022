/*
 * Lists the company's cheques and notes whose promise date falls in the chosen range, sorted by
 * promise date, with footer sums of Receivable and Debt. Each query reloads the whole company list
 * and filters it in memory. The grid can be printed or exported. Editing a row through a double
 * click refreshes the list once that form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using IxnoVio.Helper;
using LanveRo;
using Model;

namespace IxnoVio.CheckAndVoucher
{
    /// <summary>
    /// Çek-senet raporu: the company's cheques and notes due in a period (from today to a month on at
    /// first), optionally of one type and status; a double click opens one for editing.
    /// </summary>
    public partial class FrmCheckAndVoucherReport : Form
    {
        public FrmCheckAndVoucherReport()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpCheckAndVoucherTypes(lookUpType);
            LookUpEdits.FillLookUpCheckAndVoucherStatus(lookUpStatus);
            dateStartDate.DateTime = DateTime.Now;
            dateFinishDate.DateTime = DateTime.Now.AddMonths(1);
            // Footer totals under the Receivable and Debt columns, shown with two decimals.
            gridViewCheckAndVoucher.Columns["Receivable"].Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
            gridViewCheckAndVoucher.Columns["Debt"].Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            GetData();
        }

        void GetData()
        {
            // A type or status of 0 matches every record.
            int typeID = lookUpType.EditValue.ToInt32(), statusID = lookUpStatus.EditValue.ToInt32();
            // Both bounds are cut to midnight and are inclusive. Save stores promise dates the
            // same way, so a cheque due on the finish day is shown.
            DateTime start = dateStartDate.DateTime.Date, finish = dateFinishDate.DateTime.Date;
            gridControlCheckAndVoucher.DataSource = Repository.GetListCheckAndVoucher(new ECheckAndVoucher { CompanyID = UserInfo.CompanyID })
                .Where(u => u.PromiseDate >= start && u.PromiseDate <= finish && (typeID == 0 || u.RecordTypeID == typeID) && (statusID == 0 || u.StatusID == statusID))
                .OrderBy(u => u.PromiseDate).ToList();
            gridViewCheckAndVoucher.BestFitColumns();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlCheckAndVoucher, "ÇEK-SENET RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlCheckAndVoucher);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlCheckAndVoucher);
        }

        private void gridViewCheckAndVoucher_DoubleClick(object sender, EventArgs e)
        {
            int id = gridViewCheckAndVoucher.GetFocusedRowCellValue("CheckAndVoucherID").ToInt32();
            // Nothing opens for a row without a positive ID, or for a user lacking the
            // cheque-entry authority.
            if (id <= 0 || !UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CekSenetEklemeIslemleri))
                return;
            // The edit form shares this form's MDI parent, and its closing triggers a requery so
            // edits and deletes show up.
            var frm = new FrmAddCheckAndVoucher(id) { MdiParent = MdiParent };
            frm.FormClosed += (s, a) => GetData();
            frm.Show();
        }
    }
}
