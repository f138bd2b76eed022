/*
 * Declares a void callback signature whose single parameter is an ECustomer.
 */
using Model;

namespace IxnoVio
{
    public delegate void CustomerSelectPanelDelegate(ECustomer eCustomer);
}
