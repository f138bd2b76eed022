/*
 * Lists the label layouts, with the standard label first and then every .repx file in the folder
 * of the standard label's path. The chosen name goes into FileName and the dialog returns OK.
 * Double-clicking an item and the button run the same handler.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IxnoVio.Inventory
{
    public partial class FrmSelectPrintLabel : Form
    {
        // The chosen label layout, as LanveRo.Helper.GetLabelPath takes it. A name with no saved layout prints the report's own 5 x 3 cm label.
        public string FileName { get; set; }

        const string standardLabel = "Standart Etiket";

        public FrmSelectPrintLabel()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            listBoxLabel.Items.Add(standardLabel);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(LanveRo.Helper.GetLabelPath(standardLabel)), "*.repx"))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                // A saved file named like the standard entry is skipped, so that entry is listed
                // only once.
                if (name != standardLabel)
                    listBoxLabel.Items.Add(name);
            }
            listBoxLabel.SelectedIndex = 0;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (listBoxLabel.SelectedItem == null)
                return;
            FileName = listBoxLabel.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
