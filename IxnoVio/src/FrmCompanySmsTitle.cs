using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// The company's ready SMS texts, one per SmsTitle in its order, stored under its description;
    /// a title not yet stored starts from the default text.
    /// </summary>
    public partial class FrmCompanySmsTitle : Form
    {
        public FrmCompanySmsTitle()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            GetList();
            cmbTitle_SelectedIndexChanged(cmbTitle, EventArgs.Empty);
        }

        void GetList()
        {
            // Building the request resets the cached list; the call fills it again from the server.
            Repository.GetCompanySmsTitle(new ECompanySmsTitle { CompanyID = UserInfo.CompanyID });
            gridControlSmsTitle.DataSource = ECompanySmsTitle.GetCompanySmsTitle().ToList();
        }

        private void cmbTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            memoMessage.Text = ECompanySmsTitle.GetCompanySmsTitle(cmbTitle.Text)?.Message ?? SmsServiceHelper.GetDefaultSmsMessage((SmsTitle)cmbTitle.SelectedIndex);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (memoMessage.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Mesaj Giriniz");
                return;
            }
            int titleID = ECompanySmsTitle.GetCompanySmsTitle(cmbTitle.Text)?.TitleID ?? 0;
            BussinessManager.SetCompanySmsTitle(new ECompanySmsTitle { TitleID = titleID, Title = cmbTitle.Text, Message = memoMessage.Text.Trim(), CompanyID = UserInfo.CompanyID });
            GetList();
            MyMessageBox.MyMboxInformation();
        }

        private void gridViewSmsTitle_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewSmsTitle.GetFocusedRow() is ECompanySmsTitle title)
                cmbTitle.EditValue = title.Title;
        }
    }
}
