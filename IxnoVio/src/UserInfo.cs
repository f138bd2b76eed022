/*
 * Keeps one shared set of user, company, branch, licence and cash-register device values as static
 * auto-properties with no logic of their own. Any code in the process can read or overwrite them
 * at any time, so the last write wins and nothing keeps related values consistent.
 */
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Being static, the class has no instances; until assigned, strings are null, ints zero, bools
    /// false.
    /// </summary>
    public static class UserInfo
    {
        public static int UserID { get; set; }
        public static string UserName { get; set; }
        public static string NameAndSurname { get; set; }
        public static string CompanyName { get; set; }
        public static string Gsm { get; set; }
        public static string WebSite { get; set; }
        public static string TaxOffice { get; set; }
        public static string TaxNumber { get; set; }
        public static string Address { get; set; }
        public static string Message { get; set; }
        public static string UserPass { get; set; }
        public static int BranchID { get; set; }
        public static string BranchName { get; set; }
        public static int CompanyID { get; set; }
        public static bool IsDemo { get; set; }
        public static bool IsMobil { get; set; }
        public static bool EnterStatus { get; set; }
        /// <summary>
        /// Stored as a string while ExpairDay is an int; nothing here keeps the two in step.
        /// </summary>
        public static string RemainingDays { get; set; }
        public static int ExpairDay { get; set; }
        public static string PurchasePrice { get; set; }
        public static string SalesPrice { get; set; }
        public static bool CashRegister { get; set; }
        /// <summary>
        /// Its type comes from the Model namespace, the only reason for the using directive.
        /// </summary>
        public static EntityCashRegisterType CashRegisterType { get; set; }
        public static string ApiKey { get; set; }
        public static string SecretKey { get; set; }
        public static string SeriNo { get; set; }
        public static string MerchantId { get; set; }
        public static string DeviceSeriNo { get; set; }
        public static string DeviceIpAddres { get; set; }
        public static string DevicePort { get; set; }
    }
}
