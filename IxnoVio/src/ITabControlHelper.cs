using System.Windows.Forms;

namespace IxnoVio
{
    /// <summary>The fast-sales screen's tab control of product groups.</summary>
    public class ITabControlHelper : TabControl
    {
    }
}
