/*
 * Manages customer groups in one window. A grid lists the cached groups that are not deleted,
 * sorted by name, and a name box edits the group held in the group field. A fresh blank group is
 * made on open and after every save or delete. Double-clicking a row makes that row the edited
 * group. Both save and delete go through Save, which posts the group and updates the cache; the
 * grid is then reloaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmAddCustomerGroup : Form
    {
        /// <summary>
        /// Either a new group from New or a grid row picked by double click.
        /// </summary>
        ECustomerGroup group;

        public FrmAddCustomerGroup()
        {
            InitializeComponent();
            gridViewGroup.Columns.AddVisible("Name", "Grup Adı");
            gridViewGroup.Columns.AddVisible("CreatedDate", "Kayıt Tarihi");
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            GetData();
            New();
        }

        void GetData()
        {
            // Deleted groups are filtered out here as well as being removed from the cache by
            // Save.
            gridControlGroup.DataSource = ECustomerGroup.GetCustomerGroup().Where(u => !u.IsDeleted).OrderBy(u => u.Name).ToList();
        }

        void New()
        {
            group = new ECustomerGroup { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID, CreatedDate = DateTime.Now };
            txtName.Text = "";
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen grup adını giriniz..!");
                return;
            }
            group.Name = txtName.Text.Trim();
            // On failure the form is not reset, so the typed name stays for a retry.
            if (!Save(group)) return;
            GetData();
            New();
        }

        /// <summary>
        /// Sends the group to the server and keeps the cache in step: a saved group with its id,
        /// a deleted one taken out.
        /// </summary>
        static bool Save(ECustomerGroup customerGroup)
        {
            // An id of 0 or less is a failed save, and the group's id and flags are left as they
            // were.
            int id = BussinessManager.SetCustomerGroups(customerGroup);
            if (id <= 0)
            {
                MyMessageBox.MyMboxError();
                return false;
            }
            customerGroup.CustomerGroupID = id;
            customerGroup.IsAddedServer = true;
            if (customerGroup.IsDeleted)
                ECustomerGroup.GetCustomerGroup().Remove(customerGroup);
            else
                ECustomerGroup.SetCustomerGroup(customerGroup);
            return true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            New();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Works on the focused row, which can differ from the group shown in the name box.
            if (!(gridViewGroup.GetFocusedRow() is ECustomerGroup row))
            {
                MyMessageBox.MyMboxWarning("Silme İşlemi İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes)
                return;
            row.IsDeleted = true;
            // A failed delete clears the flag again, so the row stays listed.
            if (!Save(row)) row.IsDeleted = false;
            GetData();
            New();
        }

        private void gridViewGroup_DoubleClick(object sender, EventArgs e)
        {
            if (!(gridViewGroup.GetFocusedRow() is ECustomerGroup row)) return;
            // The row itself becomes the edited group, so saving renames it in place.
            group = row;
            txtName.Text = row.Name;
        }
    }
}
