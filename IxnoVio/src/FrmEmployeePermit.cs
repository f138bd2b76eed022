/*
 * Enters, edits and deletes employee leave records in a side editor and lists them in a grid
 * filtered by the employee picked in the selector. The permit field holds the record being edited;
 * SetEditor replaces it and fills the controls, and Save stamps it with the user's ids and sends
 * it through the business layer. Save is shared by saving and deleting, and on success it clears
 * the editor and reloads the grid. Changing either date recomputes the day count, inclusive of
 * both ends.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmEmployeePermit : Form
    {
        /// <summary>
        /// The record Save and delete act on; it is never null after the constructor, since every
        /// path assigns it through SetEditor.
        /// </summary>
        EEmployeePermit permit;

        /// <summary>
        /// A permitID of 0 enters new leave, for employeeID when it is given; any other id opens that
        /// entry. The grid lists the leave of the picked employee, or of every employee.
        /// </summary>
        public FrmEmployeePermit(int permitID, int employeeID)
        {
            InitializeComponent();
            gridViewPermit.Columns.AddField("PermitID");
            gridViewPermit.Columns.AddVisible("Employee", "Personel");
            gridViewPermit.Columns.AddVisible("TransactionName", "İzin Tipi");
            gridViewPermit.Columns.AddVisible("StartDate", "Başlangıç");
            gridViewPermit.Columns.AddVisible("FinishDate", "Bitiş");
            gridViewPermit.Columns.AddVisible("Day", "Gün").Summary.Add(SummaryItemType.Sum, "Day", "{0:n0}");
            gridViewPermit.Columns.AddVisible("Detail", "Açıklama");
            MyControls.SetForm(this);
            gridViewPermit.Columns["StartDate"].DisplayFormat.FormatString = gridViewPermit.Columns["FinishDate"].DisplayFormat.FormatString = "d";
            MyControls.SetSimpleButton(btnSave);
            // The type list is filled before SetEditor so that an existing record's type id finds
            // its item.
            LookUpEdits.FillLookUpEmployeePermitTransType(lookUpPermitType);
            // SetEditor must run before GetData, because it sets the selected employee that
            // GetData filters on.
            SetEditor(permitID > 0 ? Repository.GetEmployeePermit(permitID) : new EEmployeePermit { EmployeeID = employeeID });
            GetData();
        }

        void GetData()
        {
            gridControlPermit.DataSource = Repository.GetListEmployeePermit(new EEmployeePermit { CompanyID = UserInfo.CompanyID, EmployeeID = ucSelectEmployee1.SelectedEmployeeID });
            gridViewPermit.BestFitColumns();
        }

        void SetEditor(EEmployeePermit p)
        {
            permit = p;
            // An EmployeeID of 0, as from the New button or after a save, keeps the employee
            // already in the selector.
            if (p.EmployeeID > 0)
                ucSelectEmployee1.SelectedEmployeeID = p.EmployeeID;
            if (p.PermitID == 0)
            {
                // For a new record the type and day values are not reset; setting the dates can
                // recompute the day count through date_EditValueChanged.
                dateStart.DateTime = dateFinish.DateTime = DateTime.Today;
                memoDetail.Text = "";
                return;
            }
            lookUpPermitType.EditValue = p.TransactionEntityID;
            dateStart.DateTime = p.StartDate;
            dateFinish.DateTime = p.FinishDate;
            // The stored day count is set after the dates, so it replaces the count the date
            // handlers just computed and keeps any hand-made change.
            spinDay.Value = p.Day.ToInt32();
            memoDetail.Text = p.Detail;
        }

        /// <summary>
        /// The day count covers both ends: 3 to 5 March is 3 days. It can still be changed by hand.
        /// </summary>
        private void date_EditValueChanged(object sender, EventArgs e)
        {
            // Finish before start would give a negative count, so it is held at 0: 10 to 8 March
            // gives -2 + 1 = -1, shown as 0.
            spinDay.Value = Math.Max(0, (dateFinish.DateTime.Date - dateStart.DateTime.Date).Days + 1);
        }

        private void gridViewPermit_RowClick(object sender, RowClickEventArgs e)
        {
            int permitID = gridViewPermit.GetRowCellValue(e.RowHandle, "PermitID").ToInt32();
            if (permitID > 0)
                SetEditor(Repository.GetEmployeePermit(permitID));
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            SetEditor(new EEmployeePermit());
        }

        bool Save()
        {
            permit.UserID = UserInfo.UserID;
            permit.BranchID = UserInfo.BranchID;
            permit.CompanyID = UserInfo.CompanyID;
            // A result of 0 or below is treated as failure; the editor then keeps its values so
            // the user can retry.
            if (BussinessManager.SetEmployeePermit(permit) <= 0)
            {
                MyMessageBox.MyMboxError();
                return false;
            }
            SetEditor(new EEmployeePermit());
            GetData();
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Equal dates pass this check and give a one-day leave.
            if (ucSelectEmployee1.SelectedEmployeeID <= 0 || dateFinish.DateTime < dateStart.DateTime)
            {
                MyMessageBox.MyMboxWarning("Personel ve Tarihleri Kontrol Ediniz");
                return;
            }
            permit.EmployeeID = ucSelectEmployee1.SelectedEmployeeID;
            permit.TransactionEntityID = lookUpPermitType.EditValue.ToInt32();
            // Only the date part is stored, so a time picked in the editor never shifts the range.
            permit.StartDate = dateStart.DateTime.Date;
            permit.FinishDate = dateFinish.DateTime.Date;
            permit.Day = spinDay.Value.ToInt32();
            permit.Detail = memoDetail.Text;
            if (Save())
                MyMessageBox.MyMboxInformation();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A PermitID of 0 means the record was never saved, so there is nothing to delete.
            if (permit.PermitID == 0)
            {
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes)
                return;
            // Deletion goes through the same Save call with IsDeleted set, so it also clears the
            // editor and reloads the grid; unlike saving, no information message follows.
            permit.IsDeleted = true;
            Save();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            // Reloads for whichever employee the selector now shows.
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlPermit, "İZİN LİSTESİ", true);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlPermit);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlPermit);
        }
    }
}
