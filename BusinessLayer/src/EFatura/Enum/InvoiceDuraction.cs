/*
 * Invoice directions, where OUT is 0 and IN is 1.
 */
namespace BusinessLayer.EFatura.Enum
{
    public enum InvoiceDuraction
    {
        OUT,
        IN
    }
}
