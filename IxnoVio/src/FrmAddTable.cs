using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Masa ekle: the tables of each floor. A save changes only the ETable cache (IsAddedServer=false) and
    /// SetOtoProcess sends it (spAddATable); a delete flags the table deleted on the server and takes it out of the cache.
    /// </summary>
    public partial class FrmAddTable : Form
    {
        ETable table;

        public FrmAddTable()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpFloor(lookUpFloor);
            GetTable();
        }

        void GetTable()
        {
            table = null;
            txtName.Text = "";
            gridControlTable.DataSource = (from t in ETable.GetTable()
                                           join f in EFloor.GetFloor() on t.FloorID equals f.FloorID
                                           where !t.IsDeleted
                                           orderby f.Name, t.Name
                                           select new { FloorName = f.Name, t.Name, Table = t }).ToList();
        }

        private void gridViewTable_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            table = gridViewTable.GetFocusedRowCellValue("Table") as ETable;
            if (table == null) return;
            txtName.Text = table.Name;
            lookUpFloor.EditValue = table.FloorID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lookUpFloor.EditValue == null || txtName.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Kat ve Masa Adı Giriniz");
                return;
            }
            ETable t = table ?? new ETable { IsOpen = true, IsReservation = false, UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
            t.FloorID = lookUpFloor.EditValue.ToInt32();
            t.Name = txtName.Text.Trim();
            t.IsAddedServer = false;
            // A table being edited is already in the cache as this same object.
            if (table == null) ETable.SetTable(t);
            GetTable();
            MyMessageBox.MyMboxInformation();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            GetTable();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (table == null || MyMessageBox.MyMboxConfirm(table.Name + " Silinsin mi?") != DialogResult.Yes) return;
            // A table not yet sent has no ID; taking it out of the cache keeps it from being sent.
            if (table.TableID > 0) BussinessManager.DeleteTable(table.TableID);
            ETable.GetTable().Remove(table);
            GetTable();
        }
    }
}
