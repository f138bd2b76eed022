/*
 * Contract exposing a Hugin FP300 printer, its connection and log calls.
 */
using Hugin.POS.CompactPrinter.FP300;

namespace BusinessLayer.CashRegister.Services.Hugin
{
    public interface IBridge
    {
        void Log(string log);
        void Log();
        ICompactPrinter Printer { get; }
        IConnection Connection { get; }
    }
}
