// Build-only: FrmMain's own files (src/FrmMain*.cs) wait for the forms they open; until they compile, the
// screens that do compile see the main form through this piece. Deleted when FrmMain*.cs join the build.
namespace IxnoVio
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public void SetActiveWindow(System.Windows.Forms.Form frm) => ActivateMdiChild(frm);
    }
}
