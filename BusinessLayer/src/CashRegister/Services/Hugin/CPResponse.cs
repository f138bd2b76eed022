namespace BusinessLayer.CashRegister.Services.Hugin
{
    /// <summary>
    /// A printer reply "code|param|param…": code 0 is success and the params follow in order;
    /// otherwise the field after the code is the printer's error message.
    /// </summary>
    public class CPResponse
    {
        readonly string[] fields;
        int next = 1;

        public CPResponse(string response)
        {
            fields = (response ?? "").Split('|');
            ErrorCode = int.TryParse(fields[0], out int code) ? code : -1;
            if (ErrorCode != 0)
                ErrorMessage = fields.Length > 1 ? fields[1] : "Yazarkasadan geçersiz yanıt: " + response;
        }

        public int ErrorCode { get; }

        public string ErrorMessage { get; }

        public string GetNextParam()
        {
            return next < fields.Length ? fields[next++] : null;
        }
    }
}
