/*
 * Contract that sends one SMS request and returns its response.
 */
namespace BusinessLayer
{
    public interface ISmsServiceBase
    {
        Model.ESmsResponse SendSms(Model.ESmsRequest smsRequest);
    }
}
