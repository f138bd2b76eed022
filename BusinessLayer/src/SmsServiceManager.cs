/*
 * Picks the SMS provider named by SmsCompanyName, creates it on first use, and keeps that one
 * instance for every later call.
 */
using Model;
using System;

namespace BusinessLayer
{
    public class SmsServiceManager
    {
        static ISmsServiceBase _instance;

        public static SmsCompanyName SmsCompanyName { get; set; }

        private static ISmsServiceBase CreateService()
        {
            // Once an instance exists, later changes to SmsCompanyName have no effect.
            if (_instance!=null)
            {
                return _instance;
            }
            else if (SmsCompanyName == SmsCompanyName.NetGsm)
            {
                NetGsmService netGsmService = new NetGsmService();
                _instance = netGsmService;
                return netGsmService;
            }
            else if (SmsCompanyName == SmsCompanyName.Mutlucell)
            {
                MutlucellService mutlucellService = new MutlucellService();
                _instance = mutlucellService;
                return mutlucellService;
            }

            // Any other provider value throws on every access until a supported one is set.
            throw new NotSupportedException();
        }

        public static ISmsServiceBase Instance
        {
            get
            {
                return CreateService();
            }
        }
    }
}
