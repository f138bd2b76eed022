// Stand-in for the SweetAlertSharp alert library (not served; the real one is WPF): a WinForms dialog with the same calls.
using System.Drawing;
using System.Windows.Forms;
using SweetAlertSharp.Enums;

namespace SweetAlertSharp.Enums
{
    public enum SweetAlertButton { OK, OK_Cancel, Yes_No }
    public enum SweetAlertImage { Info, No, Error, Question, Warning, Success }
}

namespace SweetAlertSharp
{
    public enum SweetAlertResult { None, OK, Cancel, Yes, No }

    public static class SweetAlert
    {
        /// <summary>Shows the message modally and returns the button pressed (closing the window counts as Cancel, or No for Yes/No).</summary>
        public static SweetAlertResult Show(string caption, string message, SweetAlertButton button, SweetAlertImage image)
        {
            using (Form form = new Form())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ClientSize = new Size(380, 150);
                // The image appears only as its name in capital letters, where the library dialog
                // shows an icon.
                form.Controls.Add(new Label { Text = image.ToString().ToUpperInvariant(), Bounds = new Rectangle(12, 12, 356, 20), Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold) });
                form.Controls.Add(new Label { Text = message, Bounds = new Rectangle(12, 36, 356, 66) });
                string[] texts = button == SweetAlertButton.Yes_No ? new[] { "Evet", "Hayır" } : button == SweetAlertButton.OK_Cancel ? new[] { "Tamam", "İptal" } : new[] { "Tamam" };
                DialogResult[] results = button == SweetAlertButton.Yes_No ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK, DialogResult.Cancel };
                for (int i = 0; i < texts.Length; i++)
                {
                    Button b = new Button { Text = texts[i], DialogResult = results[i], Bounds = new Rectangle(380 - 90 * (texts.Length - i), 112, 80, 26) };
                    form.Controls.Add(b);
                    if (i == 0) form.AcceptButton = b; else form.CancelButton = b;
                }
                switch (form.ShowDialog())
                {
                    case DialogResult.Yes: return SweetAlertResult.Yes;
                    case DialogResult.No: return SweetAlertResult.No;
                    case DialogResult.OK: return SweetAlertResult.OK;
                    default: return button == SweetAlertButton.Yes_No ? SweetAlertResult.No : SweetAlertResult.Cancel;
                }
            }
        }
    }
}
