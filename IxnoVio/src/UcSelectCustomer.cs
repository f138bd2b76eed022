/*
 * Lets the user pick a customer from a search lookup and shows that customer's balance and limit.
 * Each change of the lookup value loads the customer and refreshes both labels through the Balance
 * and Limit setters. For a real customer it also takes over the customer's currency and raises
 * CustomerChanged.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Customer picker over the customer cache; shows the picked customer's balance and limit.
    /// </summary>
    public partial class UcSelectCustomer : UserControl
    {
        public event CustomerSelectPanelDelegate CustomerChanged;
        private double balance, limit;

        public UcSelectCustomer()
        {
            InitializeComponent();
            LookUpEdits.FillLookUpCustomer(lookUpCustomer);
        }

        public string CaptionText { get => groupControlCustomer.Text; set => groupControlCustomer.Text = value; }
        public ECustomer Customer { get; set; }
        /// <summary>
        /// The default 7 holds until a customer is picked; clearing the pick keeps the last
        /// customer's currency.
        /// </summary>
        public int SelectedCurrencyID { get; set; } = 7;
        /// <summary>
        /// Setting it writes EditValue, so a changed value runs the handler below and reloads
        /// everything.
        /// </summary>
        public int? SelectedCustomerID { get => lookUpCustomer.EditValue.ToInt32(); set => lookUpCustomer.EditValue = value; }
        public double Balance { get => balance; set { balance = value; lblBalance.Text = "Bakiye: " + value.ToFormatMoney(); } }
        public double Limit { get => limit; set { limit = value; lblLimit.Text = "Limit: " + value.ToFormatMoney(); } }

        private void lookUpCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // The balance is read from the server, so it includes every movement saved so far.
            Customer = ECustomer.GetCustomer(SelectedCustomerID.ToInt32());
            Balance = Customer == null ? 0 : Repository.GetCustomerBalance(Customer.CustomerID);
            Limit = Customer == null ? 0 : Customer.Limit;
            // With no customer both labels are already zeroed; returning here keeps the currency
            // and skips the event, so listeners never hear of a cleared pick.
            if (Customer == null) return;
            SelectedCurrencyID = Customer.CurrencyID;
            CustomerChanged?.Invoke(Customer);
        }
    }
}
