/*
 * Wrapper whose FiscalItems list becomes the JSON body printed by the Hugin printer.
 */
using System.Collections.Generic;

namespace BusinessLayer.CashRegister.Model
{
    public class JSONDocument
    {
        public List<Fiscalitem> FiscalItems = new List<Fiscalitem>();
    }
}
