/*
 * Keeps Employee in step with the search lookup: every value change looks the employee up again by
 * the selected ID.
 */
using System;
using System.Windows.Forms;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Employee picker over the employee cache.
    /// </summary>
    public partial class UcSelectEmployee : UserControl
    {
        public UcSelectEmployee()
        {
            InitializeComponent();
            LookUpEdits.FillLookUpEmployee(lookUpEmployee);
        }

        public EEmployee Employee { get; set; }
        /// <summary>
        /// Writing the ID sets EditValue, so a changed value reloads Employee through the handler
        /// below.
        /// </summary>
        public int SelectedEmployeeID { get => lookUpEmployee.EditValue.ToInt32(); set => lookUpEmployee.EditValue = value; }

        private void lookUpEmployee_EditValueChanged(object sender, EventArgs e)
        {
            Employee = EEmployee.GetEmployee(SelectedEmployeeID);
        }
    }
}
