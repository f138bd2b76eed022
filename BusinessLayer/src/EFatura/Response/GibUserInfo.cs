/*
 * Carries one user's alias, identifier and title back to callers.
 */
namespace BusinessLayer.EFatura.Response
{
    public class GibUserInfo
    {
        public string Alias { get; set; }
        public string Identifier { get; set; }
        public string Title { get; set; }
    }
}
