/*
 * Holds an SMS account's credentials, header, provider and optional company ID as a data contract,
 * plus one process-wide instance kept in a static property. SetCompanySmsInfo stores that instance
 * and GetCompanySmsInfo returns it, yielding null until the setter has been called.
 */
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ECompanySmsInfo
    {
        [DataMember]
        public int SmsInfoID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Header { get; set; }

        [DataMember]
        public SmsCompanyName SmsCompanyName { get; set; }

        [DataMember]
        public int? CompanyID { get; set; }

        static ECompanySmsInfo _companySmsInfo { get; set; }

        public static void SetCompanySmsInfo(ECompanySmsInfo eCompanySmsInfo) => _companySmsInfo = eCompanySmsInfo;

        public static ECompanySmsInfo GetCompanySmsInfo() => _companySmsInfo;

        public ECompanySmsInfo()
        {
            // Defaults leave no string null and select NetGsm as the provider.
            SmsInfoID = 0;
            UserName = "";
            Password = "";
            Header = "";
            this.SmsCompanyName = SmsCompanyName.NetGsm;
        }
    }
}
