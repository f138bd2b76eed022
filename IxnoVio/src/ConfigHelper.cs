using LanveRo;
using System;
using System.Runtime.InteropServices;

namespace IxnoVio
{
    public static class ConfigHelper
    {
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetDefaultPrinter(string Name);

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
                // The local PrinterSettings instance gets this name and the system default
                // printer is set through the spooler; true means the spooler accepted it.
                prnt.PrinterName = printerName;
                return SetDefaultPrinter(printerName);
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
                // Mono's provider writes every user setting into user.config, one still at its default as an
                // empty value (read back as "" at the next start); given its own value again, it is written as it is.
                foreach (System.Configuration.SettingsPropertyValue setting in Properties.Settings.Default.PropertyValues)
                    setting.PropertyValue = setting.PropertyValue;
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
