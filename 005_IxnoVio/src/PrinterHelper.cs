using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace IxnoVio
{
    public static class PrinterHelper
    {
        /// <summary>The names of the printers installed on this machine.</summary>
        public static IEnumerable<string> GetPrintList() => PrinterSettings.InstalledPrinters.Cast<string>();
    }
}
