using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio
{
    /// <summary>
    /// The home screen FrmMain opens inside itself at start: who is signed in and the user's sales and
    /// collections of the day (ViewCommerce).
    /// </summary>
    public partial class FrmMyMain : Form
    {
        public FrmMyMain()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            lblWelcome.Text = "Hoş Geldiniz, " + UserInfo.NameAndSurname + " (" + UserInfo.BranchName + ")";
            GetDayCommerce();
        }

        void GetDayCommerce()
        {
            lblDate.Text = DateTime.Now.ToLongDateString();
            gridControlDayCommerce.DataSource = Repository.GetDayCommerce(UserInfo.CompanyID, UserInfo.UserID);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetDayCommerce();
        }
    }
}
