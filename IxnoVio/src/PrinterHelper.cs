using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace IxnoVio
{
    public static class PrinterHelper
    {
        /// <summary>The names of the printers installed on this machine.</summary>
        public static List<string> GetPrintList() => PrinterSettings.InstalledPrinters.Cast<string>().ToList();
    }
}
