/*
 * Declares a void callback signature whose single parameter is an EInventoryCategory.
 */
using Model;

namespace IxnoVio
{
    public delegate void CategorySelectPanelDelegate(EInventoryCategory employee);
}
