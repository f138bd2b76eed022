using System.ComponentModel;

namespace Model
{
    public enum EnumCommerceTypes
    {
        Ins,
        Outs,
        Perakende
    }

    public enum EnumPreviewOrPrint
    {
        Preview,
        Print
    }

    /// <summary>
    /// In the order of the settings combo box (Incenico, Hugin, Paycell); the index is stored.
    /// </summary>
    public enum EntityCashRegisterType
    {
        PaymeePace = 0,
        Hugin = 1,
        Paycell = 2
    }

    /// <summary>
    /// Description = the payment_type text the cash register services take.
    /// </summary>
    public enum EntityPaymentType
    {
        [Description("CASH")] Nakit,
        [Description("POS")] Kredi,
        [Description("NORMAL")] Normal,
        [Description("LOYALTY")] Loyalty
    }

    /// <summary>
    /// Description = the payment_method text the cash register services take.
    /// </summary>
    public enum EntityPaymentMethod
    {
        [Description("CASH")] Nakit,
        [Description("CC")] Kredi,
        [Description("CREDIT")] Credit,
        [Description("BANK")] Bank,
        [Description("CASH_OR_CREDIT")] CashOrCredit
    }

    /// <summary>
    /// Description = the payment status text the cash register services answer.
    /// </summary>
    public enum EntityPaymentResult
    {
        [Description("SUCCESS")] Success,
        [Description("WAIT_FOR_PAYMENT")] WaitForPayment,
        [Description("ERROR")] Error
    }

    /// <summary>
    /// Stored by name (ToString / Enum.Parse ignoring case).
    /// </summary>
    public enum SmsCompanyName
    {
        NetGsm,
        Mutlucell
    }

    /// <summary>
    /// Description = ECompanySmsTitle.Title of the ready message.
    /// </summary>
    public enum SmsTitle
    {
        [Description("Tahsilat")] Collection,
        [Description("Satış")] Sales,
        [Description("Alış")] Purchase
    }
}
