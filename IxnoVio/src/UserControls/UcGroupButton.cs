/*
 * Turns each of its four buttons' clicks into an event of its own, which the report forms
 * subscribe to.
 */
using System;
using System.Windows.Forms;

namespace IxnoVio.UserControls
{
    /// <summary>
    /// The report screens' buttons: query, print, PDF and Excel export.
    /// </summary>
    public partial class UcGroupButton : UserControl
    {
        public event EventHandler ClickQuery, ClickPrint, ClickPdfExport, ClickExcelExport;

        public UcGroupButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sender passed on is this control rather than the inner button; with no subscriber a
        /// click does nothing.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e) => ClickQuery?.Invoke(this, e);
        private void btnPrint_Click(object sender, EventArgs e) => ClickPrint?.Invoke(this, e);
        private void btnPdfExport_Click(object sender, EventArgs e) => ClickPdfExport?.Invoke(this, e);
        private void btnExcelExport_Click(object sender, EventArgs e) => ClickExcelExport?.Invoke(this, e);
    }
}
