/*
 * Gathers fixed string values under names in one static class, so other code can refer to them by
 * name instead of retyping the literals. Because each is a const, its value is built into any
 * calling code when that code compiles, so changing one here means rebuilding the callers.
 */
namespace IxnoVio
{
    public static class Consts
    {
        /// <summary>
        /// All the values are plain strings, and no two are the same text, including pairs such as
        /// PASSWORD and USER_PASSWORD.
        /// </summary>
        public const string USER_NAME = "UserName";
        public const string PASSWORD = "Password";
        public const string SHOW_MONEY = "ShowMoney";
        public const string THEMA = "Thema";
        public const string DISPLAY_PORT = "DisplayPort";
        public const string SCALE_NAME = "ScaleName";
        public const string IMAGE_X = "ImageX";
        public const string IMAGE_Y = "ImageY";
        /// <summary>
        /// These names are longer than their values: PANEL_X holds just "X" and PANEL_Y just "Y".
        /// </summary>
        public const string PANEL_X = "X";
        public const string PANEL_Y = "Y";
        public const string IS_OTO_SEND_E_INVOICE = "IsOtoSendEInvoice";
        public const string SHOW_FAST_SALES_BUTTON = "ShowFastSales";
        public const string PURCHASE_PRICE = "PurchasePrice";
        public const string SALES_PRICE = "SalesPrice";
        public const string TRANSFER_SAFE = "TransferSafe";
        public const string OTO_BACKUP = "OtoBackup";
        public const string OTOBACKUP_FILE_PATH = "OtoBackupFilePath";
        public const string CASH_REGISTER = "CashRegister";
        public const string CASH_REGISTER_TYPE = "CashRegisterType";
        public const string API_KEY = "ApiKey";
        public const string SECRET_KEY = "SecretKey";
        public const string MERCHANT_ID = "MerchantId";
        public const string SERI_NO = "SeriNo";
        public const string DEVICE_IP_ADDRES = "DeviceIpAddresi";
        public const string DEVICE_PORT = "DevicePort";
        public const string DEVICE_SERI_NO = "DeviceSerialNo";
        public const string SERVER = "Server";
        public const string DB_NAME = "DbName";
        public const string USER_ID = "UserID";
        public const string USER_PASSWORD = "UserPassword";
        public const string LIVE_STOCK_BARCODE_GROUP_BY = "LiveStockBarkodGroupBy";

        public const string MAX_AMOUNT_WITHOUT_INVOICE = "MaxAmountWithoutInvoice";
    }
}
