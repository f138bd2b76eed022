/*
 * Records when a fixture is given to or taken back from a customer, using an editor panel above a
 * grid of the company's fixture records. The fixtureID field links the editors to one record: New
 * sets it to 0, a grid double-click loads the focused row's ID and values, and Save sends it with
 * the editor values to BussinessManager.SetCustomerFixture. After a successful save or any delete,
 * GetData reloads the grid and New clears the editors, so they no longer point at the record just
 * changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerFixture : Form
    {
        /// <summary>
        /// ID of the record shown in the editors, or 0 while they hold a new entry; it is sent as
        /// FixtureID on save.
        /// </summary>
        int fixtureID;

        public FrmCustomerFixture()
        {
            InitializeComponent();
            // FixtureID and CustomerID are added as hidden columns; the delete and double-click
            // handlers read these values from the focused DataRow.
            gridViewFixture.Columns.AddField("FixtureID");
            gridViewFixture.Columns.AddField("CustomerID");
            gridViewFixture.Columns.AddVisible("Customer", "Cari");
            gridViewFixture.Columns.AddVisible("TransName", "İşlem");
            gridViewFixture.Columns.AddVisible("FixtureNo", "Demirbaş No");
            gridViewFixture.Columns.AddVisible("FixtureType", "Demirbaş Türü");
            gridViewFixture.Columns.AddVisible("TransDate", "İşlem Tarihi");
            gridViewFixture.Columns.AddVisible("Detail", "Açıklama");
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            // GetData runs before New, so the grid is filled before the editors are given their
            // defaults.
            GetData();
            New();
        }

        void GetData()
        {
            gridControlFixture.DataSource = Repository.GetListCustomerFixture(0, UserInfo.CompanyID);
        }

        void New()
        {
            // Selecting index 0 picks the first of the combo's two items, and the date defaults to
            // the current moment.
            fixtureID = 0;
            pnlCustomer.SelectedCustomerID = null;
            comboTransName.SelectedIndex = 0;
            txtFixtureNo.Text = txtFixtureType.Text = memoDetail.Text = "";
            dateTransDate.EditValue = DateTime.Now;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An ID that converts to 0 counts as no customer picked, and the save stops with a
            // warning.
            if (pnlCustomer.SelectedCustomerID.ToInt32() == 0)
            {
                MyMessageBox.MyMboxWarning("Cari Seçimi Yapınız..!");
                return;
            }
            if (txtFixtureNo.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen demirbaş numarasını giriniz..!");
                return;
            }
            // Fixture number and type are trimmed, but the detail text is stored as typed;
            // TransName is the combo's visible text.
            int id = BussinessManager.SetCustomerFixture(new ECustomerFixture
            {
                FixtureID = fixtureID,
                CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                TransName = comboTransName.Text,
                FixtureNo = txtFixtureNo.Text.Trim(),
                FixtureType = txtFixtureType.Text.Trim(),
                TransDate = dateTransDate.DateTime,
                Detail = memoDetail.Text,
                UserID = UserInfo.UserID,
                BranchID = UserInfo.BranchID,
                CompanyID = UserInfo.CompanyID
            });
            // An ID of 0 or below is treated as failure; the editors keep their values so the user
            // can retry.
            if (id <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            GetData();
            New();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            New();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The focused row is null when nothing is selected, and the handler then warns instead
            // of deleting.
            var row = gridViewFixture.GetFocusedDataRow();
            if (row == null)
            {
                MyMessageBox.MyMboxWarning("Silme İşlemi İçin Kayıt Seçiniz.");
                return;
            }
            if (MyMessageBox.MyMboxConfirm() != DialogResult.Yes)
                return;
            // After the delete the editors are cleared too, so a record that was loaded for
            // editing is not saved again by mistake.
            BussinessManager.SetDeleteCustomerFixture(row["FixtureID"].ToInt32());
            GetData();
            New();
        }

        /// <summary>
        /// Loads the row into the editors; saving then updates that fixture.
        /// </summary>
        private void gridViewFixture_DoubleClick(object sender, EventArgs e)
        {
            var row = gridViewFixture.GetFocusedDataRow();
            // A double-click with no focused row does nothing.
            if (row == null) return;
            fixtureID = row["FixtureID"].ToInt32();
            pnlCustomer.SelectedCustomerID = row["CustomerID"].ToInt32();
            comboTransName.EditValue = row["TransName"].ToString();
            txtFixtureNo.Text = row["FixtureNo"].ToString();
            txtFixtureType.Text = row["FixtureType"].ToString();
            dateTransDate.EditValue = row["TransDate"].ToDateTime();
            memoDetail.Text = row["Detail"].ToString();
        }
    }
}
