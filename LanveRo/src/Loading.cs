using System.Drawing;
using System.Windows.Forms;

namespace LanveRo
{
    /// <summary>
    /// The small "please wait" window that LoadingHelper shows while a long job runs.
    /// </summary>
    public class Loading : Form
    {
        public Loading()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(220, 60);
            Controls.Add(new Label { Text = "Lütfen Bekleyiniz...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
