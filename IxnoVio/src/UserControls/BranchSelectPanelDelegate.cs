/*
 * Declares a void callback signature whose single parameter is an EBranch.
 */
using Model;

namespace IxnoVio.UserControls
{
    public delegate void BranchSelectPanelDelegate(EBranch eBranch);
}
