/*
 * Manages the company's users and their authorities on one screen. GetUsers loads the user table,
 * drops deleted rows, puts focus back on a clamped row and ends in GetAuthorities. GetAuthorities
 * reloads the focused user's authorities, snapshots their values in stored, clears the password
 * box and fills the working hours. Every change of focused user runs GetAuthorities again. Save
 * sends only the authorities whose value differs from that snapshot, while block and delete rerun
 * GetUsers so the grid shows the change.
 */
using BusinessLayer;
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    /// <summary>
    /// The company's users: each one's authorities by main menu, password, working hours (the
    /// login refuses a user outside them) and block/delete.
    /// </summary>
    public partial class FrmUserAuthority : Form
    {
        List<EUserAuthority> authorities = new List<EUserAuthority>();
        // The values as stored, so only the changed authorities are sent.
        Dictionary<int, bool> stored = new Dictionary<int, bool>();

        public FrmUserAuthority()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewUser.OptionsView.ColumnAutoWidth = gridViewAuthority.OptionsView.ColumnAutoWidth = true;
            MyControls.SetSimpleButton(btnSave);
            // SetForm makes the grids read-only; here only the "Yetkili" box is edited.
            gridViewAuthority.OptionsBehavior.Editable = true;
            GetUsers();
        }

        /// <summary>
        /// The user handlers treat 0 here as no user selected and do nothing.
        /// </summary>
        int SelectedUserID => gridViewUser.GetFocusedRowCellValue("UserID").ToInt32();

        void GetUsers()
        {
            int row = gridViewUser.FocusedRowHandle;
            DataTable dt = Repository.GetDataListCompanyInfoUser(UserInfo.CompanyID);
            // Select() returns a separate array, so rows can be marked deleted while it is being
            // walked.
            foreach (DataRow r in dt.Select())
                if (r["IsDeleted"].ToBoolean())
                    r.Delete();
            // AcceptChanges removes the rows marked deleted, so Rows.Count below counts only the
            // users shown.
            dt.AcceptChanges();
            gridControlUser.DataSource = dt;
            // Keeps the old row in range: with old row 5 and 3 users left, Min(5, 2) gives 2; with
            // no users, Min(5, -1) is -1 and Max makes it 0.
            gridViewUser.FocusedRowHandle = Math.Max(0, Math.Min(row, dt.Rows.Count - 1));
            GetAuthorities();
        }

        void GetAuthorities()
        {
            int userID = SelectedUserID;
            authorities = Repository.GetUserAuthority(userID);
            // ToDictionary throws if two authorities share an EntityID.
            stored = authorities.ToDictionary(u => u.EntityID, u => u.Value);
            gridControlAuthority.DataSource = authorities;
            txtPassword.Text = "";
            // With no user selected, empty strings fill both time boxes instead of querying.
            List<string> time = userID > 0 ? Repository.GetUserActiveTime(userID) : new List<string> { "", "" };
            timeStart.EditValue = time[0].ToTimeSpan();
            timeEnd.EditValue = time[1].ToTimeSpan();
        }

        private void gridViewUser_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) => GetAuthorities();

        private void chbAll_CheckedChanged(object sender, EventArgs e)
        {
            authorities.ForEach(u => u.Value = chbAll.Checked);
            gridViewAuthority.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a checkbox that is still being edited so its value counts in the comparison
            // below.
            gridViewAuthority.PostEditor();
            // Both stored and authorities come from the same GetAuthorities call, so every
            // EntityID has a snapshot entry.
            foreach (var authority in authorities.Where(u => stored[u.EntityID] != u.Value))
                BussinessManager.SetUserAuthority(authority);
            // The signed-in user's own authorities take effect at once.
            if (SelectedUserID == UserInfo.UserID)
            {
                // The list is emptied first so the reload does not add to the old entries.
                EUserAuthority.ListUserAuthority.Clear();
                Repository.LoadUserAuthority(UserInfo.UserID);
            }
            GetAuthorities();
            MyMessageBox.MyMboxInformation();
        }

        private void btnPassword_Click(object sender, EventArgs e)
        {
            if (SelectedUserID == 0 || txtPassword.Text.Length == 0)
            {
                MyMessageBox.MyMboxWarning("Kullanıcı seçip yeni şifreyi giriniz..!");
                return;
            }
            BussinessManager.SetUpdatePasswordUser(SelectedUserID, txtPassword.Text);
            txtPassword.Text = "";
            MyMessageBox.MyMboxInformation();
        }

        // Equal start and end times leave the user free to sign in at any hour.
        private void btnActiveTime_Click(object sender, EventArgs e)
        {
            if (SelectedUserID == 0)
                return;
            BussinessManager.SetUpdateUserActiveTime(SelectedUserID, timeStart.Time.TimeOfDay, timeEnd.Time.TimeOfDay);
            MyMessageBox.MyMboxInformation();
        }

        private void btnBlock_Click(object sender, EventArgs e)
        {
            if (SelectedUserID == 0)
                return;
            // Flips the block flag shown on the focused row.
            BussinessManager.SetUpdateIsBlockedUser(SelectedUserID, !gridViewUser.GetFocusedRowCellValue("IsBlocked").ToBoolean());
            GetUsers();
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            int userID = SelectedUserID;
            if (userID == 0 || MyMessageBox.MyMboxConfirm() == DialogResult.No)
                return;
            BussinessManager.SetDeletedUser(userID, true);
            // Marks the user in the cached list as well, so that list agrees with the database.
            EUser.GetUser().Where(u => u.UserID == userID).ToList().ForEach(u => u.IsDeleted = true);
            GetUsers();
        }
    }
}
