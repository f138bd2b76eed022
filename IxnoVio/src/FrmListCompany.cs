/*
 * Shows a grid of companies and, for the focused one, its expiry date, its users and a branch
 * lookup. GetDataInformations reloads the whole company list and restores the focus, and
 * GetCompany fills the detail controls from the focused row; GetCompany also runs whenever the
 * focus moves. The expiry, demo, block, delete and add-user handlers read SelectedCompanyID, write
 * through BussinessManager or DCompany, then call GetDataInformations so the grid shows the new
 * state. The modules button only opens a dialog and reloads nothing.
 */
using BusinessLayer;
using DataAccess.SetBusinnessManager;
using IxnoVio.CompanyInfo;
using LanveRo;
using System;
using System.Windows.Forms;

namespace IxnoVio
{
    /// <summary>
    /// The vendor's (company 260) list of companies: licence expiry, demo, block, delete, modules
    /// (FrmCompanyModuleActive), and each company's users and new branches/users.
    /// </summary>
    public partial class FrmListCompany : Form
    {
        public FrmListCompany()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewCompany.OptionsView.ColumnAutoWidth = gridViewUser.OptionsView.ColumnAutoWidth = true;
            // Loads the list as soon as the controls exist, so the form opens already filled.
            GetDataInformations();
        }

        /// <summary>
        /// Read fresh on each access, so after a reload it follows the newly focused row; the
        /// handlers treat 0 as no company selected.
        /// </summary>
        int SelectedCompanyID => gridViewCompany.GetFocusedRowCellValue("CompanyID").ToInt32();

        /// <summary>
        /// The demo and block handlers write the opposite of this value, so each click toggles the
        /// flag shown in the grid.
        /// </summary>
        bool IsSet(string fieldName) => gridViewCompany.GetFocusedRowCellValue(fieldName).ToBoolean();

        void GetDataInformations()
        {
            // The focused handle is saved before rebinding because a new DataSource moves the
            // focus.
            int row = gridViewCompany.FocusedRowHandle;
            gridControlCompany.DataSource = Repository.GetListCompanyInfo();
            // Clamped to 0..RowCount-1: a saved row 7 with 5 rows left gives Min(7,4)=4; with no
            // rows Min(7,-1)=-1 and Max(0,-1)=0.
            gridViewCompany.FocusedRowHandle = Math.Max(0, Math.Min(row, gridViewCompany.RowCount - 1));
            // Called directly so the details refresh even when the focused handle stays the same
            // after the reload.
            GetCompany();
        }

        void GetCompany()
        {
            // The date editor shows the stored expiry; btnExpair_Click writes back whatever the
            // editor then holds.
            dtExpair.EditValue = gridViewCompany.GetFocusedRowCellValue("ExpairDate");
            gridControlUser.DataSource = Repository.GetDataListCompanyInfoUser(SelectedCompanyID);
            LookUpEdits.FillLookUpBranch(lookUpBranch, SelectedCompanyID);
        }

        private void gridViewCompany_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) => GetCompany();

        private void btnModules_Click(object sender, EventArgs e)
        {
            if (SelectedCompanyID > 0)
                new FrmCompanyModuleActive(SelectedCompanyID).ShowDialog();
        }

        private void btnExpair_Click(object sender, EventArgs e)
        {
            // An empty editor gives no DateTime, so the handler returns without saving.
            if (SelectedCompanyID == 0 || !(dtExpair.EditValue is DateTime))
                return;
            BussinessManager.UpdateCompanyExpairDate(SelectedCompanyID, dtExpair.DateTime);
            GetDataInformations();
        }

        private void btnDemo_Click(object sender, EventArgs e)
        {
            if (SelectedCompanyID == 0)
                return;
            BussinessManager.SetIsDemoCompany(SelectedCompanyID, !IsSet("IsDemo"));
            GetDataInformations();
        }

        private void btnBlock_Click(object sender, EventArgs e)
        {
            if (SelectedCompanyID == 0)
                return;
            BussinessManager.SetIsBlockedCompany(SelectedCompanyID, !IsSet("IsBlocked"));
            GetDataInformations();
        }

        // The company and its users are marked deleted; the login refuses them from then on.
        private void btnDeleteCompany_Click(object sender, EventArgs e)
        {
            // Declining the confirmation leaves the company untouched.
            if (SelectedCompanyID == 0 || MyMessageBox.MyMboxConfirm() == DialogResult.No)
                return;
            DCompany.SetDeleteCompanyID(SelectedCompanyID);
            GetDataInformations();
        }

        // A new branch name adds the branch with its first user; otherwise the user joins the
        // chosen branch. New users start with no authority.
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            string branchName = txtBranchName.Text.Trim(), userName = txtUserName.Text.Trim();
            // Needs a company, a user name, a password (not trimmed) and either a new branch name
            // or a branch picked in the lookup.
            if (SelectedCompanyID == 0 || userName.Length == 0 || txtPassword.Text.Length == 0 || (branchName.Length == 0 && lookUpBranch.EditValue.ToInt32() == 0))
            {
                MyMessageBox.MyMboxWarning("Şube, kullanıcı adı ve şifre giriniz..!");
                return;
            }
            // The duplicate-name check runs before either insert, so neither a branch nor a user
            // is created for a taken name.
            if (BussinessManager.IsCheckUserName(userName))
            {
                MyMessageBox.MyMboxWarning("Bu kullanıcı adı kullanılıyor. Lütfen başka bir kullanıcı adı seçiniz.");
                return;
            }
            // A typed branch name wins: if the lookup also has a branch, that choice is ignored.
            if (branchName.Length > 0)
                BussinessManager.SetBranchAndUser(SelectedCompanyID, branchName, userName, txtPassword.Text, txtNameAndSurname.Text.Trim());
            else
                BussinessManager.SetUser(SelectedCompanyID, lookUpBranch.EditValue.ToInt32(), userName, txtPassword.Text, txtNameAndSurname.Text.Trim());
            // The reload runs GetCompany, which refills the user grid and the branch lookup, so a
            // branch just created can be picked next time.
            txtBranchName.Text = txtUserName.Text = txtPassword.Text = txtNameAndSurname.Text = "";
            GetDataInformations();
        }
    }
}
