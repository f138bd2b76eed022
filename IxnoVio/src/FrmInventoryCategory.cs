/*
 * Edits inventory categories. The grid lists the cached categories that are not deleted, sorted by
 * order number and then by name. The field `category` holds the row picked in the grid, or null
 * when a new category is being entered. Save and delete both go through SetCategory, which sends
 * the item to the server and, on success, updates the local cache. A successful call reloads the
 * grid and the parent lookup and clears the editor.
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
    public partial class FrmInventoryCategory : Form
    {
        // The category being edited; null while a new one is entered.
        EInventoryCategory category;

        public FrmInventoryCategory()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // Columns stretch to fill the grid's width, so their total width follows the form's
            // width.
            gridViewCategory.OptionsView.ColumnAutoWidth = true;
            MyControls.SetSimpleButton(btnSave);
            GetDataInformations();
        }

        void GetDataInformations()
        {
            // Sorting is by order number, then by name: order 1 "Zeytin" comes before order 2
            // "Ayran", and rows with the same order number sort by name. A null order number sorts
            // first.
            gridControlCategory.DataSource = EInventoryCategory.GetInventoryCategory().Where(u => !u.IsDeleted).OrderBy(u => u.OrderNumber).ThenBy(u => u.InventoryCategoryName).ToList();
            LookUpEdits.FillLookUpInventoryCategory(lookUpParentCategory);
            // Runs last, so each reload ends with an empty editor and no selected row.
            New();
        }

        void New()
        {
            category = null;
            txtName.Text = "";
            // 0 is the editor's value for "no parent", the same value SetEditor uses for a null
            // ParentCategoryID.
            lookUpParentCategory.EditValue = 0;
            spinOrderNumber.Value = 0;
            checkIsShowOnAddition.Checked = false;
        }

        void SetEditor(object row)
        {
            // When the row is not a category, `category` becomes null but the fields keep their
            // text, so Save would then add a new category built from that text.
            category = row as EInventoryCategory;
            if (category == null)
                return;
            txtName.Text = category.InventoryCategoryName;
            lookUpParentCategory.EditValue = category.ParentCategoryID ?? 0;
            spinOrderNumber.Value = category.OrderNumber ?? 0;
            checkIsShowOnAddition.Checked = category.IsShowOnAddition.ToBoolean();
        }

        private void gridViewCategory_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => SetEditor(gridViewCategory.GetFocusedRow());

        /// <summary>
        /// FocusedRowChanged does not fire when the focused row is clicked again, so RowClick is
        /// needed to reload that row's stored values into the editor.
        /// </summary>
        private void gridViewCategory_RowClick(object sender, RowClickEventArgs e) => SetEditor(gridViewCategory.GetRow(e.RowHandle));

        private void btnNew_Click(object sender, EventArgs e) => New();

        // Sends the category and keeps the cache in step; a deleted category leaves the cache.
        bool SetCategory(EInventoryCategory item)
        {
            int categoryID = BussinessManager.SetInventoryCategory(item);
            // The server returns 0 when it fails. Nothing is cached or reloaded, so the editor
            // keeps the values that were typed.
            if (categoryID == 0)
                return false;
            item.CategoryID = categoryID;
            item.IsAddedServer = true;
            if (item.IsDeleted)
                EInventoryCategory.DeleteInventoryCategory(categoryID);
            else
                EInventoryCategory.SetInventoryCategory(item);
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen kategori adını giriniz..!");
                return;
            }
            // A new category takes the current user, branch and company. An edited one keeps its
            // own.
            var item = category ?? new EInventoryCategory { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
            int parentID = lookUpParentCategory.EditValue.ToInt32();
            item.InventoryCategoryName = txtName.Text.Trim();
            item.ParentCategoryID = parentID;
            // The parent's name comes from the cache, so the grid can show it without another
            // fetch. It is null when parentID is 0 or not found.
            item.ParentCategoryName = EInventoryCategory.GetInventoryCategory(parentID)?.InventoryCategoryName;
            item.OrderNumber = spinOrderNumber.Value.ToInt32();
            item.IsShowOnAddition = checkIsShowOnAddition.Checked;
            if (SetCategory(item))
                GetDataInformations();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (category == null)
            {
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
                return;
            }
            // Only No cancels; any other result goes on with the delete.
            if (MyMessageBox.MyMboxConfirm() == DialogResult.No)
                return;
            // This is a soft delete: the same record is sent with the flag set, and SetCategory
            // then removes it from the cache.
            category.IsDeleted = true;
            if (SetCategory(category))
                GetDataInformations();
        }
    }
}
