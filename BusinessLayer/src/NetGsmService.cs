/*
 * Sends SMS messages through the NetGsm client and turns its reply string into an ESmsResponse.
 * Replies longer than four characters count as success; shorter ones are mapped to messages by
 * SmsServiceHelper.
 */
using BusinessLayer.NetGsm;
using Model;

namespace BusinessLayer
{
    public class NetGsmService : ISmsServiceBase
    {
        private static smsnnClient _client;

        /// <summary>
        /// Returns _client when it is set, otherwise a new smsnnClient for that access.
        /// </summary>
        private smsnnClient client => (_client==null ? new smsnnClient() : _client);

        public ESmsResponse SendSms(ESmsRequest smsRequest)
        {
            ESmsResponse eSmsResponse = new ESmsResponse();

            string result = client.smsGonder1NV2(smsRequest.ECompanySmsInfo.UserName, smsRequest.ECompanySmsInfo.Password
                  , smsRequest.ECompanySmsInfo.Header,smsRequest.Message,smsRequest.Gsm,
                  "TR", "", "", "",0);

            // For example, "30" is a short error code and goes to KontrolErrorMessage below. On
            // success Error stays unset, and on failure Success keeps its default.
            if (result.Length > 4)
            {
                eSmsResponse.Success = true;
                return eSmsResponse;
            }


            eSmsResponse.Error = SmsServiceHelper.KontrolErrorMessage(result);
            return eSmsResponse;

        }
    }
}
