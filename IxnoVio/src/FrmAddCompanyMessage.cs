/*
 * Lets the user add company messages, make them passive or delete them, and reloads the grid from
 * Repository after each change. Saving needs a chosen company and a message that is not blank
 * after trimming. A new message is always stored as active, with its general flag taken from the
 * checkbox.
 */
using BusinessLayer;
using LanveRo;
using Model;
using System;
using System.Windows.Forms;

namespace IxnoVio
{
    /// <summary>
    /// The vendor's messages to companies; FrmCompanyMessage shows a company its latest active one
    /// at start, and closing a general message there makes it passive.
    /// </summary>
    public partial class FrmAddCompanyMessage : Form
    {
        public FrmAddCompanyMessage()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewMessage.OptionsView.ColumnAutoWidth = true;
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpCompany(lookUpCompany);
            GetDataInformations();
        }

        void GetDataInformations()
        {
            gridControlMessage.DataSource = Repository.GetCompanyMessage();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A company value that converts to 0 counts as none chosen.
            if (lookUpCompany.EditValue.ToInt32() == 0 || memoMessage.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen firma seçip mesajı giriniz..!");
                return;
            }
            BussinessManager.SetCompanyMessage(new ECompanyMessage { CompanyID = lookUpCompany.EditValue.ToInt32(), Message = memoMessage.Text.Trim(), IsActive = true, IsGeneral = chbIsGeneral.Checked });
            // Only the text is cleared, so the company and general flag stay set for the next
            // message.
            memoMessage.Text = "";
            GetDataInformations();
        }

        private void btnPassive_Click(object sender, EventArgs e)
        {
            // Uses the focused row's ID without asking, unlike delete.
            if (!(gridViewMessage.GetFocusedRow() is ECompanyMessage message))
                return;
            BussinessManager.UpdateCompanyMessage(message.ID);
            GetDataInformations();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only an explicit No stops the delete; any other dialog result goes ahead.
            if (!(gridViewMessage.GetFocusedRow() is ECompanyMessage message) || MyMessageBox.MyMboxConfirm() == DialogResult.No)
                return;
            BussinessManager.DeleteCompanyMessage(message.ID);
            GetDataInformations();
        }
    }
}
