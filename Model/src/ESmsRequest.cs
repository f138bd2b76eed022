/*
 * Bundles the SMS account, message text, target numbers and AppKey for one send request.
 */
namespace Model
{
    public class ESmsRequest
    {
        public ECompanySmsInfo ECompanySmsInfo { get; set; }

        public string Message { get; set; }

        public string[] Gsm { get; set; }

        public string AppKey { get; set; }
    }
}
