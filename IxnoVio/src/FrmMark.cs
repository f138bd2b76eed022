/*
 * Shows the non-deleted brands, sorted by name, in a grid and edits one brand at a time through a
 * single name box. Focusing or clicking a row loads that brand into the editor, and New clears it.
 * Save and delete both send the brand through SetMark, which updates the local cache only when the
 * server returns a nonzero ID. The grid is then reloaded, which also resets the editor.
 */
using BusinessLayer;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmMark : Form
    {
        // The brand being edited; null while a new one is entered.
        EMark mark;

        public FrmMark()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewMark.OptionsView.ColumnAutoWidth = true;
            MyControls.SetSimpleButton(btnSave);
            GetDataInformations();
        }

        void GetDataInformations()
        {
            // The reload ends in New, so after any save or delete the field is null and the next
            // save creates a brand unless a row is picked again.
            gridControlMark.DataSource = EMark.GetMark().Where(u => !u.IsDeleted).OrderBy(u => u.Name).ToList();
            New();
        }

        void New()
        {
            mark = null;
            txtName.Text = "";
        }

        void SetEditor(object row)
        {
            // A null row or one that is not an EMark gives null, which puts the editor back into
            // new-entry mode with an empty name.
            mark = row as EMark;
            txtName.Text = mark?.Name;
        }

        private void gridViewMark_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => SetEditor(gridViewMark.GetFocusedRow());

        private void gridViewMark_RowClick(object sender, RowClickEventArgs e) => SetEditor(gridViewMark.GetRow(e.RowHandle));

        private void btnNew_Click(object sender, EventArgs e) => New();

        // Sends the brand and keeps the cache in step; a deleted brand leaves the cache.
        bool SetMark(EMark item)
        {
            int markID = BussinessManager.SetInventoryMark(item);
            // A returned ID of 0 counts as failure, so the cache and grid are left unchanged.
            if (markID == 0)
                return false;
            // The server's ID replaces the item's, which is how a newly created brand gets its ID.
            item.MarkID = markID;
            item.IsAddedServer = true;
            if (item.IsDeleted)
                EMark.DeleteMark(markID);
            else
                EMark.SetMark(item);
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen marka adını giriniz..!");
                return;
            }
            // With no brand picked, a new one is stamped with the current user, branch and
            // company; otherwise the picked object is edited in place.
            var item = mark ?? new EMark { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
            item.Name = txtName.Text.Trim();
            if (SetMark(item))
                GetDataInformations();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (mark == null)
            {
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm() == DialogResult.No)
                return;
            // Deleting only sets the flag and sends the brand through the same save path; SetMark
            // then drops it from the cache, and the reload filters it out.
            mark.IsDeleted = true;
            if (SetMark(mark))
                GetDataInformations();
        }
    }
}
