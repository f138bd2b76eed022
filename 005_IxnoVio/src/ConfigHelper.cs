using LanveRo;
using System;

namespace IxnoVio
{
    public static class ConfigHelper
    {
        public static string GetDefaultPrinterName()
        {
            try
            {
                System.Drawing.Printing.PrinterSettings prnt = new System.Drawing.Printing.PrinterSettings();
                return prnt.PrinterName;
            }
            catch (Exception)
            {
                return "";
            }

        }
        public static bool SetDefaultPrinterName(string printerName)
        {
            try
            {
                System.Drawing.Printing.PrinterSettings prnt = new System.Drawing.Printing.PrinterSettings();
                // Only the local PrinterSettings instance gets this name; the system default
                // printer is left unchanged, and true means only that no exception was thrown.
                prnt.PrinterName = printerName;
                return true;
            }
            catch { return false; }

        }
        public static object GetDefaultSetting(string settingName)
        {
            try
            {
                // A missing setting name or a null value throws here and yields an empty string,
                // so callers cannot tell a missing setting from an empty one.
                return Properties.Settings.Default[settingName].ToString();
            }
            catch (Exception)
            {
                return "";
            }

        }
        public static void SetDefaultSetting(string settingName, object value)
        {
            try
            {
                Properties.Settings.Default[settingName] = value;
                // Save persists every pending change to Settings.Default, not just this one.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MyMessageBox.MyMboxError(ex.Message);
            }

        }          
    }

}
