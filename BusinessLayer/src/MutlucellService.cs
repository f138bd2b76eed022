/*
 * SMS provider entry whose SendSms always throws NotSupportedException.
 */
using Model;
using System;

namespace BusinessLayer
{
    public class MutlucellService : ISmsServiceBase
    {
        public ESmsResponse SendSms(ESmsRequest smsRequest)
        {
            throw new NotSupportedException();
        }
    }
}
