using BusinessLayer;
using LanveRo;
using Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmLogs : Form
    {
        // user: the user whose logs are shown first; null lists every user of the company.
        public FrmLogs(EUser user)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            gridViewLogs.OptionsView.ColumnAutoWidth = true;
            LookUpEdits.FillLookUpUser(lookUpUser);
            if (user != null)
                lookUpUser.EditValue = user.UserID;
            dtStart.DateTime = DateTime.Today.AddDays(-7);
            dtFinish.DateTime = DateTime.Today;
            GetDataInformations();
        }

        void GetDataInformations()
        {
            DataTable dt = Repository.GetUserLogs(lookUpUser.EditValue.ToInt32(), dtStart.DateTime, dtFinish.DateTime);
            // spLog reads every company's log when no user is given, so only this company's users stay.
            var users = EUser.GetUser().Select(u => u.UserID).ToList();
            foreach (DataRow row in dt.Select())
                if (!users.Contains(row["UserID"].ToInt32()))
                    row.Delete();
            dt.AcceptChanges();
            gridControlLogs.DataSource = dt;
        }

        private void btnQuery_Click(object sender, EventArgs e) => GetDataInformations();
    }
}
