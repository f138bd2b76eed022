/*
 * Plain public fields for a company's name, contact details and login credentials.
 */
namespace Model.Mobil
{
    public class ECompanyInfo
    {
        public string CompanyInfoName;
        public string Gsm;

        public string Email;

        public string UserName;

        public string Password;
    }
}
