using System.Windows.Forms;

namespace IxnoVio.Helper
{
    public static class FormExtensions
    {
        /// <summary>Opens the form as a tab of the main form, as MyControls.OpenForm does.</summary>
        public static void OpenForm(this Form form) => MyControls.OpenForm(form);
    }
}
