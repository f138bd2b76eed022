using System.Linq;
using LanveRo;
using Model;

namespace IxnoVio.Helper
{
    /// <summary>
    /// Checks the signed-in user's authorities that Repository.LoadUserAuthority loaded into
    /// EUserAuthority.ListUserAuthority.
    /// </summary>
    public static class UserAuthorityHelper
    {
        public static bool CheckAuth(UserAuthorityEntity authority)
        {
            return EUserAuthority.ListUserAuthority.Any(i => i.EntityID == (int)authority && i.Value);
        }

        /// <summary>Shows the "no authority" message when the user lacks it.</summary>
        public static bool CheckAuthWithMessage(UserAuthorityEntity authority)
        {
            if (CheckAuth(authority))
                return true;
            MyMessageBox.MyMboxNotEnterAuthority();
            return false;
        }
    }
}
