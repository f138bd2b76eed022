/*
 * Zeroes the live stock of the branch's products after the user confirms. It passes the signed-in
 * user, branch and company to BussinessManager.ResetLiveStok and then shows an information box.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio
{
    public partial class FrmResetLiveStock : Form
    {
        public FrmResetLiveStock()
        {
            InitializeComponent();
            MyControls.SetForm(this);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.MyMboxConfirm("Bütün Ürünlerin Stoğu Sıfırlansın Mı?") != DialogResult.Yes)
                return;
            BussinessManager.ResetLiveStok(UserInfo.UserID, UserInfo.BranchID, UserInfo.CompanyID);
            MyMessageBox.MyMboxInformation();
        }
    }
}
