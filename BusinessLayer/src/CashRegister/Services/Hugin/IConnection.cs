namespace BusinessLayer.CashRegister.Services.Hugin
{
    /// <summary>
    /// Link to the fiscal printer; ToObject gives what the printer SDK talks through.
    /// </summary>
    public interface IConnection
    {
        void Open();
        bool IsOpen { get; }
        object ToObject();
        int BufferSize { get; set; }
    }
}
