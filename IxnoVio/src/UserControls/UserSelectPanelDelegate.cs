/*
 * Declares a void callback signature whose single parameter is an EUser.
 */
using Model;

namespace IxnoVio.UserControls
{
    public delegate void UserSelectPanelDelegate(EUser eUser);
}
