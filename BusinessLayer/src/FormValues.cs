using System;

namespace BusinessLayer
{
    /// <summary>
    /// Results and error texts of the last e-invoice calls, shared with the screens.
    /// </summary>
    public static class FormValues
    {
        public static string sessionID;
        public static string checkUserEnter;
        public static string getInvoiceEnter;
        public static string sendInvoiceEnter;
        public static string gibUserListEnter;
        public static string ifHaveErrorDetail;
        public static Exception ifHaveError;
        public static string[] invoiceElements;
        public static EFaturaEDM.GIBUSER[] gibUserList;
    }
}
