/*
 * Declares a void callback signature whose single parameter is an ERoute.
 */
using Model;

namespace IxnoVio.UserControls
{
    public delegate void RouteSelectPanelDelegate(ERoute route);
}
