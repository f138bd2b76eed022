/*
 * Holds one shared user, branch and company record in static fields.
 */
using Model;

namespace BusinessLayer
{
    public static class CompanyInformation
    {
        public static EUser User;
        public static EBranch Branch;
        public static ECompanyInfo CompanyInfo;

        /// <summary>
        /// Until called, all three fields are null.
        /// </summary>
        public static void CreateCompanyInformation()
        {
            User = new EUser();
            Branch = new EBranch();
            CompanyInfo = new ECompanyInfo();
        }
    }
}
