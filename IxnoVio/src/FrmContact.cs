/*
 * Shows a read-only about box whose label shows the application version, a fixed web line, and the
 * signed-in company, user and remaining licence days.
 */
using System;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmContact : Form
    {
        public FrmContact()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // Built only once in the constructor, so UserInfo changes made while the form is open
            // do not show.
            lblInfo.Text = "Sürüm: " + Application.ProductVersion + Environment.NewLine +
                "Web: www.vendor.example" + Environment.NewLine + Environment.NewLine +
                "Firma: " + UserInfo.CompanyName + Environment.NewLine +
                "Kullanıcı: " + UserInfo.UserName + Environment.NewLine +
                "Kalan Lisans Süresi: " + UserInfo.RemainingDays;
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();
    }
}
