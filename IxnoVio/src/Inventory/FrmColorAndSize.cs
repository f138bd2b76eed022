/*
 * Manages two independent lists, colours and sizes, each with a grid, a name box and New, Save and
 * Delete buttons following the same steps. Selecting a row puts its object into color or size; New
 * clears it so Save creates an entry with id 0 through SetInventoryColor or SetInventorySize. When
 * a row is selected, Save renames that object in place and Delete marks it deleted. In both cases
 * it is flagged as not sent rather than removed. Each list is reloaded after every change, hiding
 * deleted entries and clearing the selection.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio.Inventory
{
    // Colours and sizes are kept in the cache as not sent; SetOtoProcess sends them and gives them their ids.
    public partial class FrmColorAndSize : Form
    {
        /// <summary>
        /// The colour selected in the grid; null means the next save creates a new colour.
        /// </summary>
        EInventoryColor color;
        /// <summary>
        /// The size selected in the grid, with the same null rule as color.
        /// </summary>
        EInventorySize size;

        public FrmColorAndSize()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewColor.OptionsView.ColumnAutoWidth = true;
            gridViewSize.OptionsView.ColumnAutoWidth = true;
            MyControls.SetSimpleButton(btnSaveColor);
            MyControls.SetSimpleButton(btnSaveSize);
            GetColors();
            GetSizes();
        }

        #region Color
        void GetColors()
        {
            // Soft-deleted colours are hidden here, since deletion only sets a flag.
            gridControlColor.DataSource = EInventoryColor.GetInventoryColor().Where(u => !u.IsDeleted).OrderBy(u => u.Name).ToList();
            // Runs after the rebinding so the editor ends empty and the next save creates a new
            // colour.
            NewColor();
        }

        void NewColor()
        {
            color = null;
            txtColorName.Text = "";
        }

        void SetColorEditor(object row)
        {
            color = row as EInventoryColor;
            txtColorName.Text = color?.Name;
        }

        private void gridViewColor_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => SetColorEditor(gridViewColor.GetFocusedRow());

        /// <summary>
        /// Also covers clicking the already-focused row, which raises no focus change.
        /// </summary>
        private void gridViewColor_RowClick(object sender, RowClickEventArgs e) => SetColorEditor(gridViewColor.GetRow(e.RowHandle));

        private void btnNewColor_Click(object sender, EventArgs e) => NewColor();

        private void btnSaveColor_Click(object sender, EventArgs e)
        {
            if (txtColorName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen renk adını giriniz..!");
                return;
            }
            if (color == null)
                EInventoryColor.SetInventoryColor(new EInventoryColor(0, txtColorName.Text.Trim(), UserInfo.UserID, UserInfo.BranchID, UserInfo.CompanyID, false, false));
            else
            {
                color.Name = txtColorName.Text.Trim();
                // Clearing the flag puts the renamed colour back in line to be sent.
                color.IsAddedServer = false;
            }
            GetColors();
        }

        private void btnDeleteColor_Click(object sender, EventArgs e)
        {
            // Delete needs a selected colour, since NewColor and every reload clear it.
            if (color == null)
            {
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm() == DialogResult.No)
                return;
            // A soft delete: the entry stays with IsDeleted set and not sent, so the removal can
            // be sent; GetColors then leaves it out.
            color.IsDeleted = true;
            color.IsAddedServer = false;
            GetColors();
        }
        #endregion

        #region Size
        void GetSizes()
        {
            // Same filter and order as the colours: deleted sizes are hidden and names sorted.
            gridControlSize.DataSource = EInventorySize.GetInventorySize().Where(u => !u.IsDeleted).OrderBy(u => u.Name).ToList();
            NewSize();
        }

        void NewSize()
        {
            size = null;
            txtSizeName.Text = "";
        }

        void SetSizeEditor(object row)
        {
            size = row as EInventorySize;
            txtSizeName.Text = size?.Name;
        }

        private void gridViewSize_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => SetSizeEditor(gridViewSize.GetFocusedRow());

        private void gridViewSize_RowClick(object sender, RowClickEventArgs e) => SetSizeEditor(gridViewSize.GetRow(e.RowHandle));

        private void btnNewSize_Click(object sender, EventArgs e) => NewSize();

        private void btnSaveSize_Click(object sender, EventArgs e)
        {
            if (txtSizeName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen beden adını giriniz..!");
                return;
            }
            // With nothing selected a new size with id 0 is stored; otherwise the selected one is
            // renamed and flagged as not sent.
            if (size == null)
                EInventorySize.SetInventorySize(new EInventorySize(0, txtSizeName.Text.Trim(), UserInfo.UserID, UserInfo.BranchID, UserInfo.CompanyID, false, false));
            else
            {
                size.Name = txtSizeName.Text.Trim();
                size.IsAddedServer = false;
            }
            GetSizes();
        }

        private void btnDeleteSize_Click(object sender, EventArgs e)
        {
            if (size == null)
            {
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm() == DialogResult.No)
                return;
            // As with colours, the size is only flagged; GetSizes hides it from the list.
            size.IsDeleted = true;
            size.IsAddedServer = false;
            GetSizes();
        }
        #endregion
    }
}
