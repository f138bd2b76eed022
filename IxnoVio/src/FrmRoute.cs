/*
 * Keeps two linked grids. Clicking a route on the left puts its name in the text box and loads its
 * customers on the right. The shared route field decides what Save, Delete and Add act on. Route
 * edits go through BussinessManager.SetRoute and then into the ERoute cache, from which the left
 * grid is rebuilt. Customer edits go straight through BussinessManager, and the right grid is then
 * requeried. Save, New and Delete all end in GetRoute, which drops the selection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Rut işlemleri: the company's routes (spAddRoute, kept in the ERoute cache) and the customers each route visits
    /// with their salesman (plasiyer, a user), saved through spAddCustomerRoute.
    /// </summary>
    public partial class FrmRoute : Form
    {
        /// <summary>
        /// The selected route, or null while a new name is being typed. When null, Save sends
        /// RouteID 0 and the customer grid stays empty.
        /// </summary>
        ERoute route;

        public FrmRoute()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpCustomer(lookUpCustomer);
            LookUpEdits.FillLookUpUser(lookUpPlasiyer);
            lookUpPlasiyer.EditValue = UserInfo.UserID;
            GetRoute();
        }

        void GetRoute()
        {
            route = null;
            txtRouteName.Text = "";
            // ToList makes a new list of the same ERoute objects as the cache. Removing one from
            // the cache therefore shows in the grid only after this rebind.
            gridControlRoute.DataSource = ERoute.GetRoute().Where(u => !u.IsDeleted).OrderBy(u => u.RouteName).ToList();
            GetCustomerRoute();
        }

        void GetCustomerRoute()
        {
            // With no route selected, the grid is emptied without a query.
            gridControlCustomerRoute.DataSource = route == null ? null : Repository.GetCustomerRoute(route.RouteID);
        }

        private void gridViewRoute_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            route = gridViewRoute.GetFocusedRow() as ERoute;
            txtRouteName.Text = route?.RouteName;
            GetCustomerRoute();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRouteName.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Rut Adı Giriniz");
                return;
            }
            // RouteID is 0 when nothing is selected, otherwise the selected route's ID.
            ERoute r = new ERoute { RouteID = route?.RouteID ?? 0, RouteName = txtRouteName.Text.Trim(), CompanyID = UserInfo.CompanyID };
            r.RouteID = BussinessManager.SetRoute(r);
            // A returned ID of zero or less counts as failure, and the cache is left untouched.
            if (r.RouteID <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            ERoute.SetRoute(r);
            GetRoute();
            MyMessageBox.MyMboxInformation();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            GetRoute();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (route == null || MyMessageBox.MyMboxConfirm(route.RouteName + " Silinsin mi?") != DialogResult.Yes) return;
            // Deletion goes through the same SetRoute call with IsDeleted set, and its result is
            // not checked.
            BussinessManager.SetRoute(new ERoute { RouteID = route.RouteID, RouteName = route.RouteName, CompanyID = UserInfo.CompanyID, IsDeleted = true });
            // The removal matches by reference, because the focused row is one of the cache's own
            // ERoute objects.
            ERoute.GetRoute().Remove(route);
            GetRoute();
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            if (route == null || lookUpCustomer.EditValue == null)
            {
                MyMessageBox.MyMboxWarning("Rut ve Cari Seçiniz");
                return;
            }
            using (DataTable dt = new DataTable())
            {
                // Columns in the order of customerRoute_type; a customer already on the route is not added twice.
                dt.Columns.Add("CustomerRouteID", typeof(int));
                dt.Columns.Add("CustomerID", typeof(int));
                dt.Columns.Add("RouteID", typeof(int));
                dt.Columns.Add("PlasiyerID", typeof(int));
                dt.Columns.Add("CompanyID", typeof(int));
                // A single row with CustomerRouteID 0. The plasiyer defaults to the signed-in
                // user, as set in the constructor.
                dt.Rows.Add(0, lookUpCustomer.EditValue.ToInt32(), route.RouteID, lookUpPlasiyer.EditValue.ToInt32(), UserInfo.CompanyID);
                BussinessManager.SetCustomerRoute(dt);
            }
            // Clearing the customer means the next Add needs a fresh pick.
            lookUpCustomer.EditValue = null;
            GetCustomerRoute();
        }

        private void btnRemoveCustomer_Click(object sender, EventArgs e)
        {
            int customerRouteID = gridViewCustomerRoute.GetFocusedRowCellValue("CustomerRouteID").ToInt32();
            // An ID of zero or less stops the handler before the confirm box.
            if (customerRouteID <= 0 || MyMessageBox.MyMboxConfirm(gridViewCustomerRoute.GetFocusedRowCellValue("Customer") + " Rutdan Çıkarılsın mı?") != DialogResult.Yes) return;
            BussinessManager.SetDeleteCustomerRoute(customerRouteID);
            GetCustomerRoute();
        }
    }
}
