/*
 * Declares a void callback signature whose single parameter is an EEmployee.
 */
using Model;

namespace IxnoVio
{
    public delegate void EmployeeSelectPanelDelegate(EEmployee employee);
}
