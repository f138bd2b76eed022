using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Kat işlemleri. A save changes only the EFloor cache (IsAddedServer=false) and SetOtoProcess sends it
    /// (spAddAFloor); a delete flags the floor deleted on the server and takes it out of the cache.
    /// </summary>
    public partial class FrmAddFloor : Form
    {
        EFloor floor;

        public FrmAddFloor()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            GetFloor();
        }

        void GetFloor()
        {
            floor = null;
            txtName.Text = "";
            gridControlFloor.DataSource = EFloor.GetFloor().Where(u => !u.IsDeleted).OrderBy(u => u.Name).ToList();
        }

        private void gridViewFloor_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            floor = gridViewFloor.GetFocusedRow() as EFloor;
            txtName.Text = floor?.Name;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Kat Adı Giriniz");
                return;
            }
            EFloor f = floor ?? new EFloor { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
            f.Name = txtName.Text.Trim();
            f.IsAddedServer = false;
            // A floor being edited is already in the cache as this same object.
            if (floor == null) EFloor.SetFloor(f);
            GetFloor();
            MyMessageBox.MyMboxInformation();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            GetFloor();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (floor == null || MyMessageBox.MyMboxConfirm(floor.Name + " Silinsin mi?") != DialogResult.Yes) return;
            // A floor not yet sent has no ID; taking it out of the cache keeps it from being sent.
            if (floor.FloorID > 0) BussinessManager.DeleteFloor(floor.FloorID);
            EFloor.GetFloor().Remove(floor);
            GetFloor();
        }
    }
}
