using System;
using System.Windows.Forms;

namespace IxnoVio.Inventory
{
    public partial class FrmScalesMark : Form
    {
        public FrmScalesMark()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            radioGroupScalesMark.SelectedIndex = FrmInventoryList.scalesMark;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // FrmInventoryList writes the PLU file in the layout chosen here (0: separated, else fixed columns).
            FrmInventoryList.scalesMark = radioGroupScalesMark.SelectedIndex;
            DialogResult = DialogResult.OK;
        }
    }
}
