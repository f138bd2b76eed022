using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Rut notları: the notes the salesmen leave at the customers of a route (ViewRouteNote), between two days.
    /// With no route chosen every route is listed.
    /// </summary>
    public partial class FrmRouteNote : Form
    {
        public FrmRouteNote()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpRouteName(lookUpRoute);
            dateStart.EditValue = DateTime.Today;
            dateEnd.EditValue = DateTime.Today;
            GetRouteNote();
        }

        void GetRouteNote()
        {
            gridControlRouteNote.DataSource = Repository.GetListRouteNote(new ERouteNote
            {
                CompanyID = UserInfo.CompanyID,
                RouteID = lookUpRoute.EditValue.ToInt32(),
                StartDate = dateStart.EditValue.ToDateTime(),
                EndDate = dateEnd.EditValue.ToDateTime()
            });
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetRouteNote();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            MyControls.Print(gridControlRouteNote, "Rut Notları");
        }
    }
}
