/*
 * Lets the user pick a branch and then a user of that branch. The constructor fills both lookups
 * through LookUpEdits, with users loaded for branch 0. Each later branch change reloads the user
 * lookup for the new SelectedBranchID.
 */
using System;
using System.Windows.Forms;
using LanveRo;

namespace IxnoVio.UserControls
{
    /// <summary>
    /// Branch and user picker; the user list follows the picked branch (0 = every branch).
    /// </summary>
    public partial class UcSelectBranchAndUser : UserControl
    {
        public UcSelectBranchAndUser()
        {
            InitializeComponent();
            LookUpEdits.FillLookUpBranch(lookUpBranch);
            // The user list is filled before any branch is picked, so it starts from 0, the same
            // value SelectedBranchID reads for an empty branch lookup.
            LookUpEdits.FillLookUpUser(lookUpUser, 0);
        }

        public string CaptionText { get => groupControlBranchAndUser.Text; set => groupControlBranchAndUser.Text = value; }
        /// <summary>
        /// EditValue is read through ToInt32, so an empty or unreadable selection gives 0 instead
        /// of throwing.
        /// </summary>
        public int SelectedBranchID { get => lookUpBranch.EditValue.ToInt32(); set => lookUpBranch.EditValue = value; }
        public int SelectedUserID { get => lookUpUser.EditValue.ToInt32(); set => lookUpUser.EditValue = value; }

        private void lookUpBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every branch change and rebuilds the user list from the branch now selected.
            LookUpEdits.FillLookUpUser(lookUpUser, SelectedBranchID);
        }
    }
}
