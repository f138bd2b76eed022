/*
 * Lists unit definitions sorted by name and uses one text box both to add a unit and to rename the
 * selected one. Selecting a row puts its object into unitDefinition and its name into the box, and
 * New clears both so the next save creates a definition. Save sends through
 * BussinessManager.SetUnitDefinition and, only when it returns a nonzero id, stores the item with
 * that id marked as sent, then reloads the list.
 */
using BusinessLayer;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
using Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio.Inventory
{
    public partial class FrmAddInventoryUnit : Form
    {
        // The unit being renamed; null while a new one is entered.
        EUnitDefinition unitDefinition;

        public FrmAddInventoryUnit()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewUnit.OptionsView.ColumnAutoWidth = true;
            MyControls.SetSimpleButton(btnSave);
            GetDataInformations();
        }

        void GetDataInformations()
        {
            gridControlUnit.DataSource = EUnitDefinition.GetUnitDefinition().OrderBy(u => u.UnitDefinitionName).ToList();
            // Running after the rebinding leaves the editor empty even if focus lands on a row
            // while the grid reloads.
            New();
        }

        void New()
        {
            unitDefinition = null;
            txtName.Text = "";
        }

        void SetEditor(object row)
        {
            unitDefinition = row as EUnitDefinition;
            txtName.Text = unitDefinition?.UnitDefinitionName;
        }

        private void gridViewUnit_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => SetEditor(gridViewUnit.GetFocusedRow());

        /// <summary>
        /// Clicking the row that already has focus raises no focus change, so this reloads it, for
        /// example after New cleared the box.
        /// </summary>
        private void gridViewUnit_RowClick(object sender, RowClickEventArgs e) => SetEditor(gridViewUnit.GetRow(e.RowHandle));

        private void btnNew_Click(object sender, EventArgs e) => New();

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen birim adını giriniz..!");
                return;
            }
            var item = unitDefinition ?? new EUnitDefinition { CompanyID = UserInfo.CompanyID };
            item.UnitDefinitionName = txtName.Text.Trim();
            int unitID = BussinessManager.SetUnitDefinition(item);
            // Zero means the send failed; nothing is stored and the list is not reloaded.
            if (unitID == 0)
                return;
            item.UnitID = unitID;
            item.IsAddedServer = true;
            EUnitDefinition.SetUnitDefinition(item);
            GetDataInformations();
        }
    }
}
